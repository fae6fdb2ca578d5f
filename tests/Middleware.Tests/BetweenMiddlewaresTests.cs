/*
 * Starts middlewares in separate network namespaces through MiddlewareNetwork and drives them with
 * text commands sent by Call. The commands include list, leader, add, remove, load, has, location,
 * type, move and invoke. Replies are plain strings: "ok", "True"/"False", space-separated URLs, or
 * a message that begins with "error:". Knows writes a middleware's known URLs before it starts.
 * Wait retries a condition for a bounded time and names it on failure.
 */
using System.IO;
using Xunit;

namespace PRISMA.Tests
{
	/// <summary>
	/// Services between middlewares, each middleware in a network namespace of its own.
	/// </summary>
	public class BetweenMiddlewaresTests
	{
		const string Mw1 = "tcp://middleware1", Mw2 = "tcp://middleware2", Mw3 = "tcp://middleware3";

		[Fact]
		public void MiddlewaresJoinFromMiddlewareTxtAndTheHeartbeatNoticesStoppedOnes()
		{
			using (MiddlewareNetwork net = new MiddlewareNetwork(3))
			{
				net.Start(1);
				// A lone middleware elects itself leader.
				Assert.Equal(Mw1, net.Call(1, "leader"));
				net.Knows(2, Mw1);
				// middleware3 starts knowing both others, and middleware2 knows only the first,
				// yet all three end up with the full list.
				net.Knows(3, Mw1, Mw2);
				net.Start(2);
				net.Start(3);
				string all = Mw1 + " " + Mw2 + " " + Mw3;
				MiddlewareNetwork.Wait(() => net.Call(1, "list") == all && net.Call(2, "list") == all && net.Call(3, "list") == all, 15, "all three know each other");
				Assert.Equal(Mw1, net.Call(3, "leader"));
				Assert.Contains(Mw3, File.ReadAllText(Path.Combine(net.Dir(2), "middleware.txt")));

				// After middleware3 stops, the heartbeat drops it from both remaining lists and
				// from middleware2's middleware.txt.
				net.Stop(3);
				MiddlewareNetwork.Wait(() => net.Call(1, "list") == Mw1 + " " + Mw2 && net.Call(2, "list") == Mw1 + " " + Mw2, 20, "the leader drops a stopped middleware");
				Assert.DoesNotContain(Mw3, File.ReadAllText(Path.Combine(net.Dir(2), "middleware.txt")));

				net.Stop(1);
				// Once the leader stops, middleware2 leads a network of one.
				MiddlewareNetwork.Wait(() => net.Call(2, "leader") == Mw2 && net.Call(2, "list") == Mw2, 15, "the other middleware leads once the leader stops");
			}
		}

		[Fact]
		public void AddMiddlewareUrlJoinsTwoNetworksAndRemoveMiddlewareUrlTakesOneOut()
		{
			using (MiddlewareNetwork net = new MiddlewareNetwork(2))
			{
				net.Start(1);
				// Adding a URL where nothing runs returns the server's exception text.
				Assert.Equal("error: Exception There is not a PRISMA Middleware running in that URL", net.Call(1, "add " + Mw2));
				net.Start(2);
				Assert.Equal(Mw2, net.Call(2, "list"));
				Assert.Equal("ok", net.Call(2, "add " + Mw1));
				string both = Mw1 + " " + Mw2;
				MiddlewareNetwork.Wait(() => net.Call(1, "list") == both && net.Call(2, "list") == both, 10, "both know each other");
				string leader = net.Call(1, "leader");
				Assert.Equal(leader, net.Call(2, "leader"));

				// If middleware1 leads, then other is 2 and lead is 1; otherwise other is 1 and
				// lead is 2.
				int other = leader == Mw1 ? 2 : 1, lead = 3 - other;
				net.Stop(other);
				// The stopped follower is removed by hand on the leader, which then saves its file
				// without it.
				Assert.Equal("ok", net.Call(lead, "remove tcp://middleware" + other));
				Assert.Equal("tcp://middleware" + lead, net.Call(lead, "list"));
				MiddlewareNetwork.Wait(() => !File.ReadAllText(Path.Combine(net.Dir(lead), "middleware.txt")).Contains("middleware" + other), 5, "middleware.txt saved without it");
			}
		}

		[Fact]
		public void GetLocationOfComponentFindsAComponentOnTheOtherMiddleware()
		{
			using (MiddlewareNetwork net = new MiddlewareNetwork(2))
			{
				// The probe assembly goes only into middleware2's Assemblies folder.
				string probe = Path.Combine(net.Dir(2), "Assemblies", "MwProbe.dll");
				File.Copy(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "MwProbe.dll"), probe);
				net.Start(1);
				net.Knows(2, Mw1);
				net.Start(2);
				MiddlewareNetwork.Wait(() => net.Call(1, "list") == Mw1 + " " + Mw2, 10, "middleware1 knows middleware2");
				Assert.Equal("ok", net.Call(2, "load " + probe + " probe1"));

				Assert.Equal("False", net.Call(1, "has probe1"));
				Assert.Equal("True", net.Call(2, "has probe1"));
				Assert.Equal(Mw2, net.Call(1, "location probe1"));
				// A component found on no middleware gives an empty location.
				Assert.Equal("", net.Call(1, "location nowhere"));
			}
		}

		[Fact]
		public void GetPRISMATypeFetchesAnAssemblyOnlyTheOtherMiddlewareHolds()
		{
			using (MiddlewareNetwork net = new MiddlewareNetwork(2))
			{
				string probe = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "MwProbe.dll");
				File.Copy(probe, Path.Combine(net.Dir(2), "Assemblies", "MwProbe.dll"));
				// An assembly's documentation file beside it is no assembly to search.
				File.WriteAllText(Path.Combine(net.Dir(2), "Assemblies", "MwProbe.xml"), "<doc/>");
				net.Start(1);
				net.Knows(2, Mw1);
				net.Start(2);
				MiddlewareNetwork.Wait(() => net.Call(1, "list") == Mw1 + " " + Mw2, 10, "middleware1 knows middleware2");
				Assert.False(File.Exists(Path.Combine(net.Dir(1), "Assemblies", "MwProbe.dll")));

				Assert.Equal("PRISMA.Tests.Probe", net.Call(1, "type Probe"));
				Assert.Equal("error: Exception \"Nothing\" type has not been found in any middleware", net.Call(1, "type Nothing"));
				// After the type lookup, middleware1 has an exact copy of the assembly.
				Assert.Equal(File.ReadAllBytes(probe), File.ReadAllBytes(Path.Combine(net.Dir(1), "Assemblies", "MwProbe.dll")));
			}
		}

		[Fact]
		public void MoveTakesTheBankAccountToTheOtherMiddlewareWhereItAnswersItsService()
		{
			const string Refused = "BankInteraction aspect cannot process withdrawal because the precondition is not satisfied";
			using (MiddlewareNetwork net = new MiddlewareNetwork(2))
			{
				// Only middleware1 loads the bank from App.config; middleware2 finds the account
				// through location.
				net.Start(1, "App.config");
				net.Knows(2, Mw1);
				net.Start(2);
				MiddlewareNetwork.Wait(() => net.Call(1, "list") == Mw1 + " " + Mw2, 10, "middleware1 knows middleware2");
				Assert.Equal(Mw1, net.Call(2, "location SystemBank.Account"));
				// Only a component with a distribution aspect moves.
				Assert.StartsWith("error:", net.Call(1, "move " + Mw2 + " SystemBank"));
				Assert.Equal("True", net.Call(1, "has SystemBank"));

				Assert.Equal("ok", net.Call(1, "move " + Mw2 + " SystemBank.Account"));
				Assert.Equal("False", net.Call(1, "has SystemBank.Account"));
				Assert.Equal("True", net.Call(2, "has SystemBank.Account"));
				Assert.Equal(Mw2, net.Call(1, "location SystemBank.Account"));

				// A withdrawal sent through SystemBank on middleware1 reaches the account on middleware2.
				MiddlewareNetwork.Wait(() => net.Call(1, "invoke SystemBank Port2 withdrawal -5") == "ok" && net.Text(2).Contains(Refused), 15, "the account answers on middleware2");
				Assert.DoesNotContain(Refused, net.Text(1));
			}
		}
	}
}
