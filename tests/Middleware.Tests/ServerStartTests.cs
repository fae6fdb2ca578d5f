/*
 * Starts a server and runs the client program against it for one list request. It then checks that
 * the server still ends on an empty input line after that client has gone.
 */
using System;
using System.Diagnostics;
using PRISMA.Middleware;
using Xunit;

namespace PRISMA.Tests
{
	public class ServerStartTests
	{
		[Fact]
		public void ServerPublishesTheMiddlewareAndEndsOnEnterAfterAClientHasGone()
		{
			using (ServerProcess server = new ServerProcess())
			{
				Assert.Contains("Machine details:", server.Text);
				// A client process connects, asks and ends before Enter is pressed.
				ProcessStartInfo info = new ProcessStartInfo("mono", "MwClient.exe");
				info.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
				info.UseShellExecute = false;
				info.RedirectStandardInput = true;
				info.RedirectStandardOutput = true;
				using (Process client = Process.Start(info))
				{
					client.StandardInput.WriteLine("tcp://localhost list");
					// Closing input ends the client's read loop after this one request.
					client.StandardInput.Close();
					// The whole answer equals one converted URL, so the list holds only the local
					// middleware.
					Assert.Equal(Middleware2MiddlewareLayer.ConvertURL("localhost"), client.StandardOutput.ReadLine());
					Assert.True(client.WaitForExit(10000));
				}
				server.Process.StandardInput.WriteLine();
				Assert.True(server.Process.WaitForExit(10000));
			}
		}
	}
}
