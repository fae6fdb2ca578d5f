/*
 * Declares transfer data that yields an ISubscriber through ToSubscriber.
 */
using PRISMA;

namespace PRISMA.Middleware
{
	public interface ISubscriberDataTransfer
	{
		ISubscriber ToSubscriber{get;}
	}
}
