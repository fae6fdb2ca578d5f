using System;
using System.Collections;
using PRISMA.Exceptions;
using PRISMA.Middleware;

namespace PRISMA.Components.Ports
{
    /// <summary>
    /// Class thar represent the base elements of Ports
    /// </summary>
	[Serializable]
    public class Port
    {
        /// <summary>
        /// Port Name
        /// </summary>
        protected string portName;
        /// <summary>
        ///  Name of the interface that exports the Port.
        /// </summary>
        protected string interfaceName;
        /// <summary>
        /// Key of the port.
        /// </summary>
        protected string keyName;
        /// <summary>
        /// Lits of the suscribers of the port
        /// </summary>
        protected ArrayList subscribersList;

        #region public members
        /// <summary>
        /// Port Name.
        /// </summary>
        public string PortName
        {
            get
            {
                return portName;
            }
        }
        /// <summary>
        /// Get the interface name that exports the port.
        /// </summary>
        public string InterfaceName
        {
            get
            {
                return interfaceName;
            }
        }
        /// <summary>
        /// Resolved through the type manager on each access, not cached.
        /// </summary>
        public Type InterfaceType
        {
            get
            {
                return MiddlewareSystem.GetInstance().TypeManagementLayer.GetPRISMAType(InterfaceName);
            }
        }
        /// <summary>
        /// Port key
        /// </summary>
        public string KeyName
        {
            get
            {
                return keyName;
            }
        }
        /// <summary>
        ///  List of the suscribers of this port
        /// </summary>
        public ArrayList SubscribersList
        {
            get
            {
                return subscribersList;
            }
        }
        /// <summary>
		///  Constructor. 
		/// </summary>
		/// <param name="portName">Name of the port</param>
		/// <param name="interfaceName">Name of the interface that exports the port</param>
		public Port(string portName, string interfaceName)
		{
			this.portName = portName;
			this.interfaceName = interfaceName;
			subscribersList = new ArrayList();
		}

		/// <summary>
		/// Attach a suscriber in this port
		/// </summary>
		/// <param name="Ref">Suscriber Reference</param>
		/// <returns>Queue where the calls will be stored</returns>
		public virtual Queue AttachSubscriber (ISubscriber Ref)
		{
			// The base port takes no queued subscribers and returns null; OutPort overrides this.
			return null;
		}
        /// <summary>
		/// Attach a suscriber in this port
		/// </summary>
		/// <param name="name">Suscriber name</param>
		public virtual void AttachSubscriber(string name)
        {

        }
        /// <summary>
        /// Dettach a suscriber from a port.
        /// </summary>
        /// <param name="name">Suscriber name</param>
        public virtual void DettachSubscriber (string name)
		{
        }

        /// <summary>
        /// Notify a Method call zo listeners
        /// </summary>
        /// <param name="call">Method call structure</param>
        public virtual void Notify(MethodToListeners call)
		{
		}
        /// <summary>
        /// Obtain the numbers of suscribers of this port.
        /// </summary>
        public int Count
        {
            get
            {
                return subscribersList.Count;
            }
        }
        #endregion
	}

    /// <summary>
    /// Represent a in port of a component
    /// </summary>
    [Serializable]
    public class InPort:Port
    {
        #region protected members
        /// <summary>
        /// Reference of the component that exports the in port.
        /// </summary>
        protected IComponent component;
        /// <summary>
        /// Flag that indicate that the component is a system or a simple component.
        /// </summary>
        private bool isSystem;
        /// <summary>
        /// Reference of the aspect that implements the interface.
        /// </summary>
        protected Aspects.IAspect aspect;
        private PlayedRoleClass playedRole;
        /// <summary>
        /// Not serialised; after deserialisation it is null until Start or ImplementInterface runs,
        /// and RedirectService then skips the method check.
        /// </summary>
        [NonSerialized]
        private ArrayList methodsCollection;
        #endregion

        #region public members
        /// <summary>
        /// Aspect that implements the interface of the port.
        /// </summary>
        public Aspects.IAspect ImplementerAspect
        {
            get
            {
                return aspect;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name">Name of the port.</param>
        /// <param name="interfaceName">Interface that implements the port.</param>
        /// <param name="playedRoleName">Played role that is exporting the port.</param>
        /// <param name="component">Reference of the component tho export the port.</param>
        public InPort(string name, string interfaceName, string playedRoleName, IComponent component):base(name,interfaceName)
        {
            // The component is stored before the try, so a port still exists when aspect lookup
            // fails.
            this.component = component;
            try
            {
                //Obtain aspect reference
                this.aspect = this.component.GetAspect(interfaceName, playedRoleName);
                playedRole = aspect.PlayedRoleList[playedRoleName];


                // The key is interface name plus played role, for example "IStock"+"Seller" gives
                // "IStockSeller"; the collection indexers use the same concatenation.
                keyName = interfaceName + playedRoleName;
                ImplementInterface();
            }
            catch (Exception)
            {
                // On failure, aspect and methods stay null but the key is still set, so lookups by
                // interface and role still find the port.
                keyName = interfaceName + playedRoleName;
            }
            //Verificamos si es system;
            if (SystemBase.IsSystem(component.GetType())) isSystem = true;
            else isSystem = false;
        }

        /// <summary>
        /// Attach a subscriber by name if it is not attached yet.
        /// </summary>
        /// <param name="name">Suscriber name.</param>
		public override void AttachSubscriber (string name)
        {
            // Duplicate names are ignored.
            if(!subscribersList.Contains(name))
                subscribersList.Add(name);
		}

		/// <summary>
		/// Delete a suscriber from a port.
		/// </summary>
		/// <param name="name">Suscriber name.</param>
        public override void DettachSubscriber (string name)
		{
            if(subscribersList.Contains(name))
                subscribersList.Remove(name);
		}

        #endregion
        #region protected methods
        /// <summary>
		/// Enqueue a method call into the component
		/// </summary>
		/// <param name="methodName">Method name called</param>
        /// <param name="args">Method params</param>
        /// <returns> AsyncResult </returns>
        protected AsyncResult EnqueueService(string methodName, Delegate aspectDelegate, string txID, params object[] args)
        {
            AsyncResult result = null;

            // Systems enqueue by port and method name; plain components need a delegate, and
            // without one the result is null.
            if (isSystem)
                result = ((ISystem)component).EnqueueService(portName, aspectDelegate, methodName, txID, args);
            else if(aspectDelegate!=null)
                result = component.EnqueueService(playedRole.PlayedRoleName, aspectDelegate, txID, args);

            return result;
        }
        #endregion
        #region private members
        /// <summary>
		/// Implement the aspect if this has the wrong type
		/// </summary>
        public void ImplementInterface()
        {
            methodsCollection = aspect.GetValidMethod(playedRole);
        }
        #endregion

        #region


        /// <summary>
        /// Redirect a service to Component
        /// </summary>
        /// <param name="methodName">Method name called</param>
        /// <param name="args">Method parameters</param>
        public AsyncResult RedirectService(string serviceName, string txID, params object[] args)
        {
            Delegate methodDelegate=null;
            // Without a method list, no check is made and the call is enqueued with a null
            // delegate.
            if (methodsCollection != null)
            {
                //search delegate
                bool found = false;
                foreach (MethodStructure method in methodsCollection)
                    if (method.methodName == serviceName)
                    {
                        found = true;
                        methodDelegate = method.methodDelegate;
                        break;
                    }

                if (!found)
                {
                    // Returns a result that carries the error instead of throwing, so remote
                    // callers get it asynchronously.
                    AsyncResult asyncResult= new AsyncResult(0);
                    asyncResult.ThrowExceptionToClient(new Exception(serviceName + " is not implemented by this Component"));
                    return asyncResult;
                }
            }
            return EnqueueService(serviceName, methodDelegate, txID, args);
        }

        /// <summary>
        /// Start the Port
        /// </summary>
        public void Start()
        {
            // A port whose aspect lookup failed has nothing to rebuild.
            if(aspect!=null)
                ImplementInterface();
        }
        #endregion
        /// <summary>
        /// Show all the methods 
        /// </summary>
        public ArrayList AvailableMethods
        {
            get
            {
                ArrayList resultList = new ArrayList();
                if (methodsCollection != null)
                {
                    foreach (MethodStructure method in methodsCollection)
                        resultList.Add(method.methodName);
                }
                else
                {
                    // Falls back to reflecting on the interface type, so this lists every
                    // interface method, not just implemented ones.
                    System.Reflection.MethodInfo[] methods = this.InterfaceType.GetMethods();
                    foreach (System.Reflection.MethodInfo method in methods)
                        resultList.Add(method.Name);
                }
                return resultList;
            }
        }
    } //End class InPort

    /// <summary>
    /// Collection of all In ports of a component
    /// </summary>
    [Serializable]
    public class InPortsCollection:PortsCollection,IEnumerable
    {
        
        #region private members

        IComponent component;
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="component">Component that export the collection of ports.</param>

        public InPortsCollection(IComponent component)
        {
            this.component = component;
        }
        #region public members
        /// <summary>
        /// Reference of the component that contains the ports.
        /// </summary>
        public IComponent Component
        {
            get
            {
                return component;
            }
        }
        /// <summary>
        /// Get a port by name.
        /// </summary>
        public InPort this[string portName]
        {
            get
            {
                foreach(InPort port in portList)
                    if(port.PortName==portName)
                        return port;
                return null;
            }
        }

        /// <summary>
        /// Get a port by the interface name and the played role name that exports the port.
        /// </summary>
        public InPort this[string interfaceName, string subProcessName]
        {
            get
            {
                string key = interfaceName + subProcessName;
                foreach (InPort port in portList)
                    if (port.KeyName == key)
                        return port;
                return null;
            }
        }

        /// <summary>
        /// Add a port to the collection.
        /// </summary>
        /// <param name="interfaceName"></param>
        /// <param name="subProcessName"></param>
        public void Add(string portName, string interfaceName, string SubProcessName)
        {
            InPort port = null;
            // Both the interface/role key and the port name must be unique.
            if (this[interfaceName, SubProcessName] != null) 
                throw new Exception("This Port exist and Nobody can create one Port that already exists");
            if (this[portName] != null) 
                throw new Exception("This Port exist and Nobody can create one Port that already exists");
            try
            {
                // If construction fails, the error is logged and null is still added to the list.
                port = (InPort) Activator.CreateInstance(typeof(InPort), new object[4] { portName, interfaceName, SubProcessName, component });
            }
            catch (Exception e)
            {
                component.MiddlewareServer.LoggingLayer.AddMessage("[ERROR] --> " + portName + " type has not been created");
                component.MiddlewareServer.LoggingLayer.AddMessage("    --> [ERRORDATA] " + e.Message +" - StackTrace: " + e.StackTrace);
                
            }
            portList.Add(port);
        }
        /// <summary>
        /// Add a port to the collection
        /// </summary>
        /// <param name="interfaceName"></param>
        public void Add(string portName, string interfaceName)
        {
            InPort port = null;
            if (this[portName] != null) 
                throw new Exception("This Port exist and Nobody can create one Port that already exists");
            try
            {
                // An empty role name makes the key just the interface name.
                port = (InPort)Activator.CreateInstance(typeof(InPort), new object[4] { portName, interfaceName, "", component });
            }
            catch (Exception e)
            {
                component.MiddlewareServer.LoggingLayer.AddMessage("[ERROR] --> " + portName + " type has not been created");
                component.MiddlewareServer.LoggingLayer.AddMessage("    --> [ERRORDATA] " + e.Message + " - StackTrace: " + e.StackTrace);

            }
            portList.Add(port);
        }

        /// <summary>
        /// Start the ports of the port collection
        /// </summary>
        public void Start()
        {
            foreach (InPort port in portList)
            {
                port.Start();
            }
        }

        /// <summary>
        /// Remove a port.
        /// </summary>
        /// <param name="interfaceName"></param>
        /// <param name="subProcesses"></param>
        public override void Remove(string interfaceName, string subProcesses)
        {
            // Throws a NullReferenceException if no port matches the key.
            Remove(this[interfaceName, subProcesses].PortName.ToString());
        }

        /// <summary>
        /// Remove the port by name
        /// </summary>
        /// <param name="portName"></param>
        public override void Remove(string portName)
        {
            InPort ThePort = this[portName];
            if (ThePort != null)
            {
                // Ports that still have subscribers cannot be removed; unknown names are ignored.
                if (ThePort.Count > 0) throw new Exception("Can't delete a Port with Attachment associated");
                else portList.Remove(ThePort);
            }
        }
        #endregion
    }

    /// <summary>
    /// Class that represents the elements that attach to a subscriber
    /// </summary>
	[Serializable]
	public class ListenerPort
	{
		/// <summary>
		/// Queue where the listener is stored his method Calls
		/// </summary>
		private Queue queue;
		/// <summary>
		/// Listener Reference
		/// </summary>
		private ISubscriber listener;

        #region public members
        /// <summary>
		/// Get the suscriber queue
		/// </summary>
		public Queue Queue
		{
			get
			{
				return queue;
			}
		}
		/// <summary>
		/// Get the suscriber reference
		/// </summary>
		public ISubscriber Listener
		{
			get
			{
				return listener;
			}
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="Ref">Subscriber reference</param>
		public ListenerPort (ISubscriber Ref)
		{
			listener = Ref;
			// The queue is synchronised because the port enqueues while the listener dequeues on
			// its own thread.
			queue = Queue.Synchronized(new Queue());
		}
        #endregion
	}
}
