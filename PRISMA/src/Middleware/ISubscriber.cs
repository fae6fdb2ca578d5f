/*
 * Declares a named subscriber that can be started and stopped, and that PrepareToMove packs into
 * transfer data.
 */
using PRISMA;

namespace PRISMA.Middleware{
	public interface ISubscriber{
		
			void getRequest();
			void Start();
			void Stop();
			void Abort();
			ISubscriberDataTransfer PrepareToMove();
			void Publish();
			string Name{get;}
            bool WasStopped { get; }
        }
} //namespace
