/*
 * Starts a server process, connects to it over tcp and subscribes to its logging layer through a
 * BroadcastEventWrapper. A message added by the client and the transaction manager's message for a
 * new context must both arrive, in that order. The assertion follows the calls with no wait, so
 * both messages must already be delivered when CreateTransactionalContext returns.
 */
using System.Collections;
using PRISMA.Middleware;
using PRISMA.Middleware.LoggingManagement;
using PRISMA.Middleware.TransactionManagerLayer;
using Xunit;

namespace PRISMA.Tests
{
	/// <summary>The middleware's messages reach a subscriber in another process.</summary>
	public class LoggingServerTests
	{
		[Fact]
		public void MessagesReachARemoteSubscriber()
		{
			using (ServerProcess server = new ServerProcess())
			{
				Middleware2MiddlewareLayer mw = Middleware2MiddlewareLayer.GetConnectionToMiddleware("tcp://localhost");
				ArrayList received = ArrayList.Synchronized(new ArrayList());
				BroadcastEventWrapper wrapper = new BroadcastEventWrapper();
				wrapper.MessageArrivedLocally += args => received.Add(args[0]);
				mw.LoggingLayer.MessageArrived += new PRISMAEventHandler(wrapper.LocallyHandleMessageArrived);

				mw.LoggingLayer.AddMessage("from the client");
				string tx = ((TransactionManager)mw.TransactionMgr).CreateTransactionalContext();
				Assert.Equal(new ArrayList { "from the client", "[MwTxMgr]: New transaction started: " + tx }, received);
			}
		}
	}
}
