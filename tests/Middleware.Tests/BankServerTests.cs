using System;
using System.Collections;
using System.Threading;
using PRISMA.Middleware;
using PRISMA.Middleware.ElementManagement;
using Xunit;

namespace PRISMA.Tests
{
	/// <summary>Jobs 2 and 4: the server started with its configuration argument, used by a client.</summary>
	public class BankServerTests
	{
		static void WaitFor(ServerProcess server, string text)
		{
			for (int i = 0; i < 100 && !server.Text.Contains(text); i++)
				Thread.Sleep(100);
			Assert.Contains(text, server.Text);
		}

		[Fact]
		public void ServerLoadsTheBankAndAClientManagesIt()
		{
			using (ServerProcess server = new ServerProcess("App.config"))
			{
				I_ElementManagementServices em = Middleware2MiddlewareLayer.GetConnectionToMiddleware("tcp://localhost").ElementManagementLayer;
				ArrayList names = em.GetComponentsName();
				Assert.True(names.Contains("SystemBank"), "SystemBank");
				Assert.True(names.Contains("SystemBank.Port2"), "SystemBank.Port2");
				Assert.True(names.Contains("SystemBank.Account.Port2"), "SystemBank.Account.Port2");
				Assert.True(em.IsComponent("SystemBank.Account"));
				Assert.False(em.IsComponent("Nobody"));
				Assert.Equal(new ArrayList { "withdrawal" }, em.GetServicesInport("SystemBank.Account", "Port2"));
				string[] paramNames; Type[] paramTypes; int required;
				em.GetParametersService("SystemBank", "Port2", "withdrawal", out paramNames, out paramTypes, out required);
				Assert.Equal(new[] { "money" }, paramNames);
				Assert.Equal(new[] { typeof(double) }, paramTypes);
				Assert.Equal(1, required);
				Console.WriteLine(string.Join(";", em.GetPropertiesComponent("SystemBank.Account").ToArray()));

				// Through SystemBank's port and its binding to the account's aspect.
				em.InvokeService("SystemBank", "Port2", "withdrawal", new object[] { -5.0 });
				WaitFor(server, "BankInteraction aspect cannot process withdrawal because the precondition is not satisfied");
				Console.WriteLine(server.Text);
			}
		}
	}
}
