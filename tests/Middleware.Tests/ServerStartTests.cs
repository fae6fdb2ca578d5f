using PRISMA.Middleware;
using Xunit;

namespace PRISMA.Tests
{
	public class ServerStartTests
	{
		[Fact]
		public void ServerPublishesTheMiddlewareAndEndsOnEnter()
		{
			using (ServerProcess server = new ServerProcess())
			{
				Assert.Contains("Machine details:", server.Text);
				Middleware2MiddlewareLayer mw = Middleware2MiddlewareLayer.GetConnectionToMiddleware("tcp://localhost");
				Assert.Equal(Middleware2MiddlewareLayer.ConvertURL("localhost"), mw.getMiddlewareUrl());
				server.Process.StandardInput.WriteLine();
				Assert.True(server.Process.WaitForExit(10000));
			}
		}
	}
}
