using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using PRISMA.Bindings;
using PRISMA.Middleware;
using PRISMA.Middleware.ElementManagement;
using Xunit;

namespace PRISMA.Tests
{
	/// <summary>
	/// PRISMA-Server started with its configuration argument loads the bank, and a
	/// client manages its elements over remoting.
	/// </summary>
	public class BankServerTests
	{
		const string Refused = "BankInteraction aspect cannot process withdrawal because the precondition is not satisfied";

		/// <summary>Waits until the server has printed text the given number of times.</summary>
		static void WaitFor(ServerProcess server, string text, int times = 1)
		{
			for (int i = 0; i < 100 && Regex.Matches(server.Text, Regex.Escape(text)).Count < times; i++)
				Thread.Sleep(100);
			Assert.True(Regex.Matches(server.Text, Regex.Escape(text)).Count == times, text + " in:\n" + server.Text);
		}

		static I_ElementManagementServices Connect()
		{
			return Middleware2MiddlewareLayer.GetConnectionToMiddleware("tcp://localhost").ElementManagementLayer;
		}

		/// <summary>
		/// A refused withdrawal, sent through SystemBank's port, shows that the call reached the
		/// aspect. A system that is still starting refuses calls, so they are tried again.
		/// </summary>
		static void Withdraw(I_ElementManagementServices em)
		{
			for (int i = 0; ; i++)
				try
				{
					em.InvokeService("SystemBank", "Port2", "withdrawal", new object[] { -5.0 });
					return;
				}
				catch (Exception) when (i < 50)
				{
					Thread.Sleep(100);
				}
		}

		const string Started = "FunctionalAspect aspect has started";

		[Fact]
		public void ServerLoadsTheBankAndAClientManagesIt()
		{
			using (ServerProcess server = new ServerProcess("App.config"))
			{
				I_ElementManagementServices em = Connect();
				ArrayList names = em.GetComponentsName();
				foreach (string name in new[] { "SystemBank", "SystemBank.Port2", "SystemBank.Account", "SystemBank.Account.Port2" })
					Assert.True(names.Contains(name), name);
				Assert.True(em.IsComponent("SystemBank.Account"));
				Assert.Contains(em.GetPropertiesComponent("SystemBank.Account").ToArray(), p => ((string)p).StartsWith("BaseDistributionAspect_Location = tcp://"));
				Assert.Equal(new ArrayList { "withdrawal" }, em.GetServicesInport("SystemBank.Account", "Port2"));
				string[] paramNames; Type[] paramTypes; int required;
				em.GetParametersService("SystemBank", "Port2", "withdrawal", out paramNames, out paramTypes, out required);
				Assert.Equal(new[] { "money" }, paramNames);
				Assert.Equal(new[] { typeof(double) }, paramTypes);
				Assert.Equal(1, required);

				Withdraw(em);
				WaitFor(server, Refused);

				em.StopComponentInstance("SystemBank.Account");
				Withdraw(em);
				WaitFor(server, "This component: [SystemBank.Account] is in a moving state");
				em.StartComponentInstance("SystemBank.Account");
				WaitFor(server, Started, 2);
				Withdraw(em);
				WaitFor(server, Refused, 2);

				string binding = ComponentBinding.CreateName("SystemBank", "Port2", "SystemBank.Account", "Port2");
				em.RemoveBinding(binding);
				Withdraw(em);
				WaitFor(server, "There is not a binding in this System that connects to Port2 port.");
				em.AddBinding("SystemBank", "Port2", "Account", "Port2", "tcp://localhost");
				// A running system starts its bindings when it starts.
				em.StopComponentInstance("SystemBank");
				em.StartComponentInstance("SystemBank");
				WaitFor(server, Started, 3);
				Withdraw(em);
				WaitFor(server, Refused, 3);

				// A second account, of the type the server loaded, attached to the first one.
				Type account = Assembly.LoadFile(Path.GetFullPath("Assemblies/ArchitecturalElement.dll")).GetType("CuentaBancaria.Account");
				em.AddComponent("SystemBank", "Account2", account, "tcp://localhost", 50.0);
				em.StartComponentInstance("SystemBank.Account2");
				string[] attachments = em.NewAttachment("SystemBank.Account2", "Port2", "tcp://localhost", "SystemBank.Account", "Port2", "tcp://localhost");
				Assert.Equal(new[] { "Attachment[SystemBank.Account2]Port2[SystemBank.Account]Port2", "Attachment[SystemBank.Account]Port2[SystemBank.Account2]Port2" }, attachments);
				em.StartAttachment(attachments[0]);
				em.StartAttachment(attachments[1]);
				// Each attachment runs on a thread of its own, which must be up before it is stopped.
				Thread.Sleep(1000);
				em.RemoveAttachment(attachments[0]);

				// A secure removal stops the component and removes what joins it.
				em.RemoveComponent("SystemBank.Account", true);
				Assert.False(em.IsComponent("SystemBank.Account"));
				Assert.False(em.GetComponentsName().Contains("SystemBank.Account"));
				Withdraw(em);
				WaitFor(server, "There is not a binding in this System that connects to Port2 port.", 2);
			}
		}
	}
}
