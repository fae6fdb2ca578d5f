using System;

namespace PRISMA.Middleware{
	/// <summary>
	/// Delegate implemented by the PRISMA's middleware to receive updates with the middleware's log 
	/// </summary>
	/// <param name="args"></param>
	public delegate void PRISMAEventHandler(object[] args);
	
	
	/// <summary>
	/// Interface to be implemented by a PRISMA component that wants to receive updates from
	/// the middleware's log.
	/// </summary>
	public interface IMessageBroadcast
	{
		/// <summary>
		/// Handlers receive an object array whose layout is set by whoever raises the event.
		/// </summary>
		event PRISMAEventHandler MessageArrived;
		
	}

	
		
}
