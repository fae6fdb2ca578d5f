/*
 * Runs the bank example's account inside the test process through the middleware instance, created
 * and started once in the static constructor and shared by every test. Each test calls the
 * account's withdrawal service on Port2 and reads the balance from a memento of its first aspect.
 * The balance carries over from test to test, so each test compares against the balance it reads
 * at its start. Transaction tests open contexts with the transaction manager and check which
 * context the aspect has joined.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using PRISMA.Aspects;
using PRISMA.Components;
using PRISMA.Exceptions;
using PRISMA.Middleware;
using PRISMA.Middleware.TransactionManagerLayer;
using Xunit;

namespace PRISMA.Tests
{
	/// <summary>
	/// An account of the bank example created and started in this process by the middleware, as the server does.
	/// </summary>
	public class BankAspectTests
	{
		/// <summary>
		/// Shared by all tests: the static constructor fills both fields once, so a change one test
		/// makes to the account's state is seen by the others.
		/// </summary>
		static readonly MiddlewareSystem core;
		static readonly IComponent account;

		static BankAspectTests()
		{
			// The transaction manager writes log\transactionsLog.txt of the current folder.
			Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
			core = MiddlewareSystem.GetInstance();
			// A started server knows itself, where the account's distribution aspect finds its location.
			core.MWListManagement.SetInicialMWList(new System.Collections.ArrayList());
			// The path is relative, so this relies on the current folder having just been set to
			// the test's base folder.
			Type type = Assembly.LoadFile(Path.GetFullPath("Assemblies/ArchitecturalElement.dll")).GetType("CuentaBancaria.Account");
			// Registers the account as "Account" with 100.0 as its creation argument, then starts
			// it, because an instance that is only registered is not started.
			core.ElementManagementLayer.NewComponent(type, "tcp://localhost", "Account", "Account", 100.0);
			core.ElementManagementLayer.StartComponentInstance("Account");
			account = core.ElementManagementLayer.GetComponent("Account");
		}

		/// <summary>
		/// An empty txID makes the call outside any transaction. The call is polled for up to 100 ×
		/// 50 ms, about 5 s. A failure of the service surfaces when GetParameters is called (see
		/// the deposit check), which is how Assert.Throws around Withdraw sees it.
		/// </summary>
		static object[] Withdraw(double money, string txID = "")
		{
			AsyncResult result = account.InPorts["Port2"].RedirectService("withdrawal", txID, money);
			for (int i = 0; i < 100 && !result.HasResult(); i++)
				Thread.Sleep(50);
			Assert.True(result.HasResult());
			return result.GetParameters();
		}

		static AspectBase Aspect
		{
			// Index 0 is taken to be the aspect that holds both "money" and "state".
			get { return (AspectBase)account.GetAspects()[0]; }
		}

		/// <summary>The aspect's field of that name, read through a memento of the aspect.</summary>
		static object Field(AspectMemento memento, string name)
		{
			// Each row of the state is name, type and value, in columns 0, 1 and 2. An unknown
			// name throws an exception carrying that name.
			object[,] state = memento.GetState();
			for (int i = 0; i < state.GetLength(0); i++)
				if ((string)state[i, 0] == name)
					return state[i, 2];
			throw new Exception(name);
		}

		static double Balance
		{
			get { return (double)Field(Aspect.GetAspectMemento(""), "money"); }
		}

		[Fact]
		public void WithdrawalLowersTheBalanceAndRefusesNonPositiveAmountsAndOtherStates()
		{
			double before = Balance;
			Withdraw(30.0);
			Assert.Equal(before - 30.0, Balance);

			// Zero, a negative amount and NaN are each refused by the precondition, and the
			// balance stays at before − 30.
			foreach (double money in new[] { 0.0, -5.0, double.NaN })
				Assert.Throws<InvalidPreconditionException>(() => Withdraw(money));
			Assert.Equal(before - 30.0, Balance);

			// The protocol state as a rollback restores it, with the state END.
			AspectMemento memento = Aspect.GetAspectMemento("");
			// The rows are edited in place and that same memento is passed back to the aspect,
			// forcing its protocol state to END.
			object[,] state = memento.GetState();
			for (int i = 0; i < state.GetLength(0); i++)
				if ((string)state[i, 0] == "state")
					state[i, 2] = Enum.Parse((Type)state[i, 1], "END");
			Aspect.SetAspectMemento(memento);
			try
			{
				Assert.Throws<InvalidProtocolStateException>(() => Withdraw(10.0));
				Assert.Equal(before - 30.0, Balance);
			}
			finally
			{
				// Restores TRANSACTION even when an assertion fails, so the tests that share the
				// account can still withdraw.
				for (int i = 0; i < state.GetLength(0); i++)
					if ((string)state[i, 0] == "state")
						state[i, 2] = Enum.Parse((Type)state[i, 1], "TRANSACTION");
				Aspect.SetAspectMemento(memento);
			}
		}

		[Fact]
		public void AWithdrawalInATransactionJoinsItAndACommitKeepsIt()
		{
			double before = Balance;
			string tx = core.TransactionMngr.CreateTransactionalContext();
			Withdraw(20.0, tx);
			// Joining a transaction sets the aspect's parent context to that transaction. Ending
			// the transaction clears it back to "".
			Assert.Equal(tx, Aspect.GetAspectMemento("").ParentContextID);
			core.TransactionMngr.EndTransaction(tx);
			Assert.Equal("", Aspect.GetAspectMemento("").ParentContextID);
			Assert.Equal(before - 20.0, Balance);
		}

		[Fact]
		public void ACallOfAnotherTransactionWaitsUntilTheActiveOneEnds()
		{
			double before = Balance;
			TransactionManager tm = core.TransactionMngr;
			string first = tm.CreateTransactionalContext(), second = tm.CreateTransactionalContext();
			Withdraw(10.0, first);
			// Not awaited: while the first transaction is active, this call must stay unanswered
			// for 500 ms, and the balance must show only the first −10.
			AsyncResult waiting = account.InPorts["Port2"].RedirectService("withdrawal", second, 5.0);
			Thread.Sleep(500);
			Assert.False(waiting.HasResult());
			Assert.Equal(before - 10.0, Balance);

			tm.EndTransaction(first);
			// Once the first transaction ends, the waiting call runs and joins the second context.
			// After that ends, the balance is before − 15.
			for (int i = 0; i < 100 && !waiting.HasResult(); i++)
				Thread.Sleep(50);
			Assert.Equal(second, Aspect.GetAspectMemento("").ParentContextID);
			tm.EndTransaction(second);
			Assert.Equal(before - 15.0, Balance);
		}

		[Fact]
		public void TransactionsOfUnknownOrFailedContextsAreRefused()
		{
			TransactionManager tm = core.TransactionMngr;
			Assert.Equal("Transactional Context nothing not found", Assert.Throws<Exception>(() => tm.Commit("nothing")).Message);
			Assert.Equal("Context ID not found", Assert.Throws<Exception>(() => tm.EndTransaction("nothing")).Message);
			string tx = tm.CreateTransactionalContext();
			// A new context passes the check, and the same check throws once its consistency has
			// been set to false.
			tm.CheckTransaction(tx);
			tm.SetConsistecy(tx, false);
			Assert.Equal("The transaction within " + tx + " has failed.", Assert.Throws<Exception>(() => tm.CheckTransaction(tx)).Message);
		}

		[Fact]
		public void ServicesRunThroughTheirDelegateTypeAndOthersAreRefused()
		{
			// A service runs through a delegate type named after it plus "Delegate" and found in
			// the aspect's assembly. A name with no such type is refused with the assembly named.
			Assert.Equal("withdrawalDelegate", Delegates.CreateDelegate(Aspect, "withdrawal").GetType().Name);
			Assert.Equal("The GetAspectMementoDelegate Type is not found in " + Aspect.GetType().Assembly.FullName,
				Assert.Throws<Exception>(() => Delegates.CreateDelegate(Aspect, "GetAspectMemento")).Message);
			// The unknown service is refused only when the result is read, not when
			// RedirectService is called.
			AsyncResult result = account.InPorts["Port2"].RedirectService("deposit", "", 1.0);
			Assert.Equal("deposit is not implemented by this Component", Assert.Throws<Exception>(() => result.GetParameters()).Message);
		}

		[Fact]
		public void ElementsAreRefusedForOtherTypesTakenNamesAndUnknownPorts()
		{
			var em = core.ElementManagementLayer;
			Assert.Contains("is not a valid Component, Connector or System PRISMA type",
				Assert.Throws<Exception>(() => em.NewComponent(typeof(string), "tcp://localhost", "Text", "Text")).Message);
			Assert.Contains("Account component instance already exists",
				Assert.Throws<Exception>(() => em.NewComponent(account.GetType(), "tcp://localhost", "Account", "Account", 1.0)).Message);

			// Port9 is not a port of the Bank system, and Account has not been added to it, so
			// both bindings are refused.
			em.NewComponent(account.GetType().Assembly.GetType("CuentaBancaria.SystemBank"), "tcp://localhost", "Bank", "Bank");
			ISystem bank = (ISystem)em.GetComponent("Bank");
			Assert.Equal("Error - Port9 does not exist in Bank system",
				Assert.Throws<Exception>(() => bank.AddBinding("Port9", "Account", "Port2", "tcp://localhost")).Message);
			Assert.Equal("Error - Bank.Account is not a valid component or connector in Bank system",
				Assert.Throws<Exception>(() => bank.AddBinding("Port2", "Account", "Port2", "tcp://localhost")).Message);
		}
	}
}
