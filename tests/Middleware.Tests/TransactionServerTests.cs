/*
 * Drives the transaction manager of a server started with App.config through a remote proxy. It
 * nests a subcontext, then runs an architectural operation and an attachment inside a context that
 * is rolled back. It makes the same attachment again in a new context that commits. After the
 * server has stopped, the log file must hold a line for each of these steps.
 */
using System;
using System.IO;
using PRISMA.Middleware;
using PRISMA.Middleware.TransactionManagerLayer;
using Xunit;

namespace PRISMA.Tests
{
	/// <summary>A client drives the server's transaction manager; the server writes its log.</summary>
	public class TransactionServerTests
	{
		[Fact]
		public void ContextsCommitAndRollBackWithTheUndoOfArchitecturalOperations()
		{
			string tx, sub, other;
			using (ServerProcess server = new ServerProcess("App.config"))
			{
				TransactionManager tm = (TransactionManager)Middleware2MiddlewareLayer.GetConnectionToMiddleware("tcp://localhost").TransactionMgr;
				tx = tm.CreateTransactionalContext();
				sub = tm.CreateTransactionalContext(tx);
				Assert.Equal(tx, tm.RootOf(sub));
				Assert.Equal(tx, tm.ParentOf(sub));
				Assert.Equal(1, tm.NestingLevelOf(sub));
				tm.PruebaArquitectura(tx);
				// One attachment name for each direction between the two ports.
				string[] attachments = { "Attachment[SystemBank.Account]Port2[SystemBank]Port2", "Attachment[SystemBank]Port2[SystemBank.Account]Port2" };
				Assert.Equal(attachments, tm.NewAttachment("SystemBank.Account", "Port2", "tcp://localhost", "SystemBank", "Port2", "tcp://localhost", tx));
				tm.RollBack(tx);

				// The rollback removed the attachment, so a transaction that commits makes it again.
				other = tm.CreateTransactionalContext();
				Assert.Equal(attachments, tm.NewAttachment("SystemBank.Account", "Port2", "tcp://localhost", "SystemBank", "Port2", "tcp://localhost", other));
				tm.EndTransaction(other);
			}
			// Read after the using block, once Dispose has stopped the server.
			string log = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log", "transactionsLog.txt"));
			Assert.Contains("[MwTxMgr]: New transaction started: " + tx, log);
			Assert.Contains("[MwTxMgr]: New subtransaction started: " + sub + "; parent: " + tx, log);
			Assert.Contains("[UNDO] prueba arq en " + tx, log);
			Assert.Contains("[AOU] Code executed successfully", log);
			// The rollback must undo the architectural operations without an error.
			Assert.DoesNotContain("Error reverting architectural operations", log);
			Assert.Contains("[TxOR]: originator of " + tx + " rollbacked", log);
			Assert.Contains("[TxOR]: originator of " + other + " committed", log);
			Assert.Contains("[MwTxMgr]: Transaction finished: " + other, log);
		}
	}
}
