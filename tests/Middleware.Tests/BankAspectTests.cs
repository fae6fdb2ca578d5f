using System;
using System.IO;
using System.Reflection;
using System.Threading;
using PRISMA.Aspects;
using PRISMA.Components;
using PRISMA.Exceptions;
using PRISMA.Middleware;
using Xunit;

namespace PRISMA.Tests
{
	/// <summary>
	/// Job 3 and the transactional part of job 5 that the aspect takes: an account of the bank
	/// example created and started in this process by the middleware, as the server does.
	/// </summary>
	public class BankAspectTests
	{
		static readonly MiddlewareSystem core;
		static readonly IComponent account;

		static BankAspectTests()
		{
			// The transaction manager writes log\transactionsLog.txt of the current folder.
			Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
			core = MiddlewareSystem.GetInstance();
			Type type = Assembly.LoadFile(Path.GetFullPath("Assemblies/ArchitecturalElement.dll")).GetType("CuentaBancaria.Account");
			core.ElementManagementLayer.NewComponent(type, "tcp://localhost", "Account", "Account", 100.0);
			core.ElementManagementLayer.StartComponentInstance("Account");
			account = core.ElementManagementLayer.GetComponent("Account");
		}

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
			get { return (AspectBase)account.GetAspects()[0]; }
		}

		/// <summary>The aspect's field of that name, read through a memento of the aspect.</summary>
		static object Field(AspectMemento memento, string name)
		{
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

			foreach (double money in new[] { 0.0, -5.0, double.NaN })
				Assert.Throws<InvalidPreconditionException>(() => Withdraw(money));
			Assert.Equal(before - 30.0, Balance);

			// The protocol state as a rollback restores it, with the state END.
			AspectMemento memento = Aspect.GetAspectMemento("");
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
			Assert.Equal(tx, Aspect.GetAspectMemento("").ParentContextID);
			core.TransactionMngr.EndTransaction(tx);
			Assert.Equal("", Aspect.GetAspectMemento("").ParentContextID);
			Assert.Equal(before - 20.0, Balance);
		}
	}
}
