namespace PRISMA.Middleware
{
	using System;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Class that acts as a wrapper between the remote "broadcast" event and
	/// the local handler SendMessageArrivedToLocalAttachments. These events
	/// are fired periodically to invoke this local method on the connector.
	/// </summary>
	public class BroadcastEventWrapper: MarshalByRefObject
	{

		/// <summary>
		/// Event for the peridic invocation of a remote middleware.
		/// </summary>
		private PRISMAEventHandler periodicInv;
		
		/// <summary>
		/// Event for the invocation of a remote middleware when its list is updated.
		/// </summary>
		private PRISMAEventHandler listUpdatedInv;

		/// <summary>
		/// For event handling.
		/// </summary>
		public event PRISMAEventHandler MessageArrivedLocally
		{
			// Synchronized on an instance accessor locks this object, so adds and removes on both
			// events never interleave on the same field.
			[ MethodImpl ( MethodImplOptions.Synchronized )]
			add
			{
				periodicInv += value;
			}

			[ MethodImpl ( MethodImplOptions.Synchronized )]
			remove
			{
				periodicInv -= value;
			}
		}
		
		/// <summary>
		/// For event handling.
		/// </summary>
		public event PRISMAEventHandler ListUpdatedLocally
		{
			[ MethodImpl ( MethodImplOptions.Synchronized )]
			add
			{
				listUpdatedInv += value;
			}

			[ MethodImpl ( MethodImplOptions.Synchronized )]
			remove
			{
				listUpdatedInv -= value;
			}
		}
		
		/// <summary>
		/// Local method that handles the peridic invocation and fires the
		/// sending method of the connector.
		/// </summary>
		/// <param name="args">The arguments to be sent.</param>
		public void LocallyHandleMessageArrived (object [] args)
		{
			// With no handler added the field is null and this call throws NullReferenceException,
			// so a subscriber must be attached before any broadcast arrives.
			periodicInv ( args );
		}
		
		/// <summary>
		/// Local method that handles the list update invocation and fires the
		/// sending method of the connector.
		/// </summary>
		/// <param name="args">The arguments to be sent.</param>
		public void LocallyHandleListUpdated (object [] args)
		{
			// Same rule as above: ListUpdatedLocally needs a handler before this runs.
			listUpdatedInv ( args );
		}
		 /// <summary>
		 /// Forces this class to have an infinite TTL.
		 /// </summary>
		public override object InitializeLifetimeService ()
		{
			// A null lease never expires, so the remoting proxy stays valid however long the
			// remote side waits between broadcasts.
			return null;
		}
	}
}
