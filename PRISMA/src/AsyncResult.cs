using System;

namespace PRISMA
{
	
	/// <summary>
	/// Holds the outcome of one asynchronous call: the caller polls HasResult, then reads
	/// GetParameters. It is marshalled by reference, so a remote caller sees the same instance.
	/// </summary>
	public class AsyncResult: System.MarshalByRefObject
	{
		private bool hasresults;
		private object[] parameters;
		private System.Exception exception;
        private AsyncResult derivedResult;

		public AsyncResult(int paramNumber)
		{
			this.hasresults=false;
			this.parameters=new object[paramNumber];
		}

		public void SetParameters(object[] args)
		{
			lock(this)
			{
				parameters=args;
				hasresults=true;
				System.Threading.Monitor.PulseAll(this);
			}

		}

        public void SetDerivedParameters(AsyncResult derived)
        {
            lock (this)
            {
                this.derivedResult = derived;
            }
        }

		public void ThrowExceptionToClient(Exception ex)
		{
			lock(this)
			{
				// Only one level of wrapping is removed, so the client gets the exception that was
				// raised inside, not the one wrapping it.
				if (ex.InnerException!=null)
					this.exception=ex.InnerException;
				else
					this.exception=ex;
				
				hasresults=true; 
				System.Threading.Monitor.PulseAll(this);
			}
		}

		public bool HasResult()
		{
            // Once chained, readiness comes from the inner result and overwrites this object's own
            // flag.
            if (derivedResult != null)
                this.hasresults = derivedResult.HasResult();
			return hasresults;
		}

		public object[] GetParameters()
		{
		    // The return value is not from the .this object
            // but from its inner one (the one that is actually returned by the call to the component)
            if (this.derivedResult != null)
                this.parameters = derivedResult.GetParameters();
            else
                // Only the first layared of AsyncCalls can propagate exceptions.
                if (this.exception != null)
                    throw this.exception;
            return this.parameters;
		}

		/// <summary>
		/// Returning null gives the remoted object an unlimited lease, so it stays reachable for as
		/// long as a client holds a reference.
		/// </summary>
		public override Object InitializeLifetimeService() 
		{ 
			return null; 
		} 


	}
}
