using System;
using System.Collections;
using PRISMA.Middleware;


namespace PRISMA.Components.Ports
{
    /// <summary>
    /// Represent a Out port in a component
    /// </summary>
	[Serializable]
	public class OutPort:Port
	{
		private string playedRole;

        #region public Members
        /// <summary>
		/// Constructor
		/// </summary>
		/// <param name="portName">Name of the port</param>
		/// <param name="interfaceName">Interface name that export the port</param>
        public OutPort(string portName, string interfaceName, string playedRole) : base(portName,interfaceName)
		{
            this.playedRole = playedRole;
            // Same key scheme as InPort, interface name plus played role.
            keyName = interfaceName + playedRole;
		}

        /// <summary>
        /// Add a request to the Port
        /// </summary>
        /// <param name="method">name of the method to Rrquest</param>
        /// <param name="args">Parameters of the method call.</param>
        /// <returns></returns>
        public AsyncResult AddRequest(string method,string txID, params object[] args)
        {
            AsyncResult result=null;
            // A null argument list is treated as zero arguments.
            if (args == null) result = new AsyncResult(0);
            else result = new AsyncResult(args.Length);
            MethodToListeners call = new MethodToListeners(method, args,result,txID);
            Notify(call);
            return result;
        }


        #endregion
        #region Protected Members

        /// <summary>
        /// Notify a method Call to all suscribers of this port and starts the method.
        /// </summary>
        /// <param name="call">Method Structure</param>
        public override void Notify (MethodToListeners call)
		{
			// Each listener gets the same MethodToListeners object, so all of them share one
			// AsyncResult.
			foreach (ListenerPort listener in subscribersList) 
			{
				listener.Queue.Enqueue(call);
				// The request is enqueued before getRequest is called, so the listener finds it
				// when woken.
				listener.Listener.getRequest();
			}
		}

        /// <summary>
        /// Attach a listener and returns the queue reference where the directory listenerX will be stored methods calls that the port receive.
        /// </summary>
        /// <param name="Ref">Suscriber reference.</param>
        /// <returns>Queue where a listenerX will be stored.</returns>
        public override Queue AttachSubscriber(ISubscriber Ref)
        {
            ListenerPort lp = new ListenerPort (Ref);
            // The same subscriber can be attached more than once, and each attach gets its own
            // queue.
            subscribersList.Add (lp);		
            return lp.Queue;
        }

        /// <summary>
        /// Detach the first listener with the given name from the port.
        /// </summary>
        /// <param name="name">Suscriber name.</param>
        public override void DettachSubscriber(string name)
        {
            // Only the first match is removed, one attach at a time.
            for (int i = 0; i < subscribersList.Count; i++)
                if (((ListenerPort)subscribersList[i]).Listener.Name == name)
                {
                    subscribersList.RemoveAt(i);
                    break;
                }
        }

        #endregion
    } //End class OutPort

    /// <summary>
    /// Collection of all out Ports from Component or System
    /// </summary>
    [Serializable]
    public class OutPortsCollection : PortsCollection
    {
        #region public members
        /// <summary>
        /// Constructor
        /// </summary>
        public OutPortsCollection()
        {
        }

        /// <summary>
        /// Get a port by port name
        /// </summary>
        public OutPort this[string portName]
        {
            get
            {
                foreach (OutPort port in portList)
                    if (port.PortName == portName)
                        return port;
                return null;
            }
        }

        /// <summary>
        /// Get a port by Key Name
        /// </summary>
        public OutPort this[string interfaceName, string subProcessName]
        {
            get
            {
                string key = interfaceName + subProcessName;
                foreach (OutPort port in portList)
                    if (port.KeyName == key)
                        return port;
                return null;
            }
        }

        /// <summary>
        /// Add a port to the list
        /// </summary>
        /// <param name="interfaceName">Interface name that export the port.</param>
        public void Add(string portName, string interfaceName, string subProcessName)
        {
            // The port is built before the duplicate check, but it is added only if both the key
            // and the name are free.
            OutPort port = new OutPort(portName, interfaceName, subProcessName);
            if (this[interfaceName, subProcessName] != null || this[portName] != null) 
                throw new Exception("This Port exist and Nobody can create one Port that already exists");
            portList.Add(port);
        }


        /// <summary>
        ///  Delete a port
        /// </summary>
        /// <param name="interfaceName">Interface name that export the port.</param>
        /// <param name="subProcesses">Subprocesses that export the port</param>
        public override void Remove(string interfaceName, string subProcesses)
        {
            // Throws a NullReferenceException if no port has that key.
            Remove(this[interfaceName, subProcesses].PortName.ToString());
        }

        /// <summary>
        /// Remove a port by Port name
        /// </summary>
        /// <param name="portName">Port name</param>
        public override void Remove(string portName)
        {
            OutPort ThePort = this[portName];
            if (ThePort != null)
            {
                // Ports with attached listeners cannot be removed.
                if (ThePort.Count > 0) throw new Exception("Can't delete a Port with Attachment associated");
                else portList.Remove(ThePort);
            }
        }
        #endregion
    }//Class End OutPortCollection

}
