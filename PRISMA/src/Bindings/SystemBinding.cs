using System;
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Reflection;
using System.Threading;
using PRISMA.Components.Ports;
using PRISMA.Components;
using PRISMA.Middleware;
using PRISMA.Exceptions;



namespace PRISMA.Bindings
{
    /// <summary>
    /// Class that contains the information about a System functionality
    /// </summary>
    [Serializable]
    public class SystemBinding : ISystemBindingServer, IDisposable
    {
        #region private members

        /// <summary>
        /// Retry budget for RedirectService while a binding is stopped; each try waits 250 ms, so
        /// five tries give about one second before the caller gets an IsMovingComponentException.
        /// </summary>
        private int timesToTry; //Times to Try to redirect a service
        private string name;
        private ISystem system;
        private MiddlewareSystem middleware;
        private SystemBindingServer server;
        private ComponentBindingsListCollection componentBindingsList;
        private PortBindingsListCollection portBindingsList;

        /// <summary>
        /// True only while the SystemBindingServer is marshalled under
        /// "&lt;componentName&gt;SystemBinding.soap".
        /// </summary>
        private bool isRegistered = false;
        /// <summary>
        /// Number of started bindings whose ComponentBindingServer is not local; the server is torn
        /// down when this drops back to zero.
        /// </summary>
        private int remoteBindings = 0;

        #endregion

        #region public members
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="system">Reference to system that belong this binding</param>
        /// <param name="middleware">Reference to middleware that contains this binding</param>
        public SystemBinding(ISystem system, MiddlewareSystem middleware)
        {
            // For example, a system named "Shop" gets the name "ShopSystemBinding", which is also
            // the base of its remoting URI.
            this.name = system.componentName + "SystemBinding";
            this.system = system;
            this.middleware = middleware;
            componentBindingsList = new ComponentBindingsListCollection();
            timesToTry = 5;
        }
        /// <summary>
        /// Name of the system binding
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
        }
        /// <summary>
        /// PRISMA.Net System to which this system binding belongs
        /// </summary>
        public ISystem SystemRef
        {
            get
            {
                return system;
            }
        }

        /// <summary>
        /// Publishes the server on demand for a distributed system; if it is already registered,
        /// the existing server is returned and no check is made.
        /// </summary>
        public SystemBindingServer RegisterSystemBindingServer(string name)
        {
            if (!isRegistered)
            {
                // Only components that the distribution layer knows as distributed may expose a
                // system binding server.
                if (!middleware.DistributionLayer.IsDistributedThisComponent(name))
                    throw new NotExistDistributionAspectException(name);
                CreateSystemBindingServer();
            }
            return server;
        }
        public void UnregisterSystemBindingServer()
        {
            // Keeps the server alive while any remote binding still depends on it.
            if (remoteBindings == 0 && isRegistered) DestroySystemBindingServer();
        }

        /// <summary>
        /// Retuns the Binding Server
        /// </summary>
        public SystemBindingServer Server
        {
            get
            {
                return server;
            }
        }

        /// <summary>
        /// Publishes the server on first use and counts one more remote binding; it pairs with
        /// UnRegister.
        /// </summary>
        private void Register()
        {
            if (!isRegistered)
                CreateSystemBindingServer();
            remoteBindings++;
        }
        /// <summary>
        /// If marshalling fails, the error is swallowed and isRegistered stays false, so the next
        /// Register or RegisterSystemBindingServer call tries again.
        /// </summary>
        private void CreateSystemBindingServer()
        {
            //Remote object
            server = new SystemBindingServer(this);
            try
            {
                RemotingServices.Marshal(server, system.componentName + "SystemBinding.soap", typeof(SystemBindingServer));
                isRegistered = true;
            }
            catch
            {
            }
        }
        private void UnRegister()
        {
            // The count is clamped at zero after the check, so an extra UnRegister cannot leave it
            // negative for later calls.
            remoteBindings--;
            if (remoteBindings == 0 && isRegistered) DestroySystemBindingServer();
            if (remoteBindings < 0) remoteBindings = 0;
        }
        private void DestroySystemBindingServer()
        {
            // Disconnect runs only on a published server; a failed Marshal can still leave server
            // non-null.
            if (server != null)
            {
                RemotingServices.Disconnect(server);
                server = null;
            }
            isRegistered = false;
        }

        /// <summary>
        /// Create a new Component Binding in this System Binding
        /// </summary>
        /// <param name="portName">Port of the System that join AO</param>
        /// <param name="componentName">Component that implement AO service</param>
        /// <param name="componentPortName">Port of the component that implements AO functionality</param>
        /// <param name="componentPath">URL of component </param>
        /// <returns>Return the created binding name component.</returns>
        public string CreateBinding(string systemPortName, string componentName, string componentPortName, string componentPath)
        {
            // The path is normalised before it is stored, so later comparisons against
            // MiddlewareURL use the same form.
            componentPath = Middleware2MiddlewareLayer.ConvertURL(componentPath);
            //Calculate bindingName
            string bindingName = ComponentBinding.CreateName(this.name, systemPortName, componentName, componentPortName);

            //Verify if name not exists;
            if (componentBindingsList.IsDefined(bindingName))
            {
                //SEND A EXCEPTION
                string message = "Error creating a ComponentBinding: [" + bindingName + "] is defined already.";
                throw new Exception(message);
            }

            // The system port's interface is passed on so the component side can bind a matching
            // interface.
            string interfaceName = system.OutPorts[systemPortName].InterfaceName;
            string middlewarePath = middleware.MiddlewareURL;

            ComponentBindingServer componentBinding;
            //Realizamos la distribucion en este mismo momento
            componentBinding = middleware.ElementManagementLayer.NewComponentBinding(componentName, componentPortName, componentPath, system.componentName, middlewarePath, systemPortName, interfaceName);

            //We have the system in this middleware so we don't have to create the RemoteObject connection to Middleware
            ComponentBindingData cbData = new ComponentBindingData(componentBinding.BindingName(), componentName,componentBinding.MyPath(), componentPortName, systemPortName, componentBinding); //Here we store the ComponentBinding Name
            componentBindingsList.Add(cbData);

            // The name comes from the created server, which may differ from the locally computed
            // bindingName.
            return componentBinding.BindingName();
        }

        /// <summary>
        /// Delete a BindingName
        /// </summary>
        /// <param name="bindingName">Binding Name </param>
        public void RemoveBinding(string bindingName)
        {
            //Remove the ID from the systemBinding
            ComponentBindingData cbData = componentBindingsList[bindingName];
            // The server is stopped before the entry is removed, so no call is routed to it after
            // removal.
            cbData.componentBindingServer.Stop();
            componentBindingsList.Remove(bindingName);
            //Remove the ID from the Middleware
            middleware.ElementManagementLayer.RemoveComponentBinding(bindingName);

            // Drops the remoting server if no remote binding remains.
            UnregisterSystemBindingServer();
        }

        /// <summary>
        /// Delete a BindingName
        /// </summary>
        /// <param name="systemPort">System implAO PortName</param>
        /// <param name="componentName">Component that implements AO service</param>
        /// <param name="componentPortName">Component port where service is implemented</param>
        public void RemoveBinding(string systemPort, string componentName, string portName)
        {
            RemoveBinding(ComponentBinding.CreateName(system.componentName, systemPort, componentName, portName));
        }

        /// <summary>
        /// List all ComponentBindings local tot this systembinding
        /// </summary>
        /// <returns>String collection of bindingNames</returns>
        public StringCollection ListComponentBindingsLocals(string URL)
        {
            // An empty collection means no binding points at that URL.
            StringCollection collection = new StringCollection();

            foreach (ComponentBindingData data in componentBindingsList)
                if (data.URLpath == URL)
                    collection.Add(data.bindingName);
            return collection;
        }

        /// <summary>
        /// Change the location of a Component Binding
        /// </summary>
        /// <param name="bindingName">Name of the Binding Name</param>
        /// <param name="newPath">URL of the new location</param>
        public void ChangeLocationOfComponentBinding(string bindingName, string newPath)
        {
            // Binding servers in this middleware are used directly; others are reached through a
            // remoting proxy, and each case adjusts the remote-binding count.
            ComponentBindingServer serverbinding;
            if (newPath == middleware.MiddlewareURL)
            {
                serverbinding = middleware.ElementManagementLayer.GetComponentBindingServer(bindingName);
                // Moving onto the local host removes one remote dependency.
                UnRegister();
                serverbinding.UnregisterServer();
            }
            else
            {
                //obtenemos la referencia al ServerBinding.
                string tcp="";
                if (!newPath.StartsWith("tcp://"))
                    tcp = "tcp://";
                int port = Middleware2MiddlewareLayer.serverPort;

                // Activator.GetObject builds a proxy without contacting the remote end, so a wrong
                // address fails only on the first call.
                serverbinding = (ComponentBindingServer) Activator.GetObject(typeof(ComponentBindingServer),tcp+newPath + ":" + port + "/" + bindingName+".soap");
                // Moving to another host adds a remote dependency and publishes the server if
                // needed.
                Register();
            }
            //actualizamos la referencia en la lista de componentBindings
            componentBindingsList.ChangeReference(serverbinding);

        }

        /// <summary>
        /// Add a new request to System AO port
        /// </summary>
        /// <param name="bindingName">Component Binding thah requests the System</param>
        /// <param name="methodName">Method requested</param>
        /// <param name="args">Method params</param>
        /// <returns>Result of the call</returns>
        public AsyncResult AddRequest(string bindingName, string methodName, string txID, object[] args)
        {
            // Linear search; the first entry with a matching binding name wins.
            bool found = false;
            string systemPortName = "";
            foreach (ComponentBindingData data in componentBindingsList)
            {
                if (data.bindingName == bindingName)
                {
                    found = true;
                    systemPortName = data.systemPortName;
                    break;
                }
            }
            if (found)
            {
                // Enqueues the call on the system's out port, which notifies its subscribers.
                return system.OutPorts[systemPortName].AddRequest(methodName, txID, args);
            }
            else return null;

        }

        /// <summary>
        /// Start all Bindings in this SystemBinding
        /// </summary>
        public void Start()
        {
            bool isRemoteBinding = false;
            // After deserialisation or migration, the middleware reference is refreshed to the
            // local singleton.
            middleware = MiddlewareSystem.GetInstance();

            // Iterates over a copy because the location steps can change entries in the live list.
            ArrayList list = componentBindingsList.Clone();

            //System Migration Algorithm
            ComponentBindingData bindingData;
            foreach (ComponentBindingData data in list)
            {
                // Reads the live entry, not the cloned one, so the updates apply to stored data.
                bindingData = componentBindingsList[data.bindingName];
                //Change the location of SystemBinding
                ChangeLocationOfSystemBinding(bindingData);

                Start(bindingData);
                // The server is published only if at least one component sits on another host.
                if (data.URLpath != middleware.MiddlewareURL)
                    isRemoteBinding = true;
            }
            if (isRemoteBinding)
                RegisterSystemBindingServer(system.componentName);
        }

        /// <summary>
        /// Change location of this system binding in the middleware which component is located
        /// </summary>
        /// <param name="bindingData">Binding Data of the Component Binding</param>
        private void ChangeLocationOfSystemBinding(ComponentBindingData bindingData)
        {
            // Retries until the component binding accepts the new system location; each failure
            // follows the component to the middleware it is moving to.
            bool ready = false;
            while (!ready)
            {
                try
                {
                    ChangeLocationOfComponentBinding(bindingData.bindingName, bindingData.URLpath);
                    bindingData.componentBindingServer.ChangeLocationOfSystemBinding(middleware.MiddlewareURL);
                    ready = true;

                }
                catch // System migration
                {
                    // Asks the component's last known middleware where the binding went; an empty
                    // string means it is not moving anywhere.
                    string newMiddlewarePath = Middleware2MiddlewareLayer.GetConnectionToMiddleware(bindingData.URLpath).ElementManagementLayer.GetsubscribersInMovement(bindingData.bindingName);
                    if (newMiddlewarePath.Equals(""))
                        throw new System.Exception("Attachment doesn't exist");
                    ChangeLocationOfComponentBinding(bindingData.bindingName, newMiddlewarePath);
                }
            }
        }

        /// <summary>
        /// Stop all Bindings in this SystemBinding
        /// </summary>
        public void Stop()
        {
            // Uses a copy so Stop(data) can run while the list might change.
            ArrayList list = componentBindingsList.Clone();
            foreach (ComponentBindingData data in list)
            {
                Stop(data);
            }
            // Tears the server down whatever the count is, then resets the count to match.
            if (isRegistered) DestroySystemBindingServer();
            remoteBindings = 0;
        }

        public void Abort()
        {
        }

        /// <summary>
        /// Start the publicity of all sublinks in this server 
        /// </summary>
        public void PublishComponentBindings()
        {
            // A copy is taken so that publishing cannot disturb the enumeration.
            ArrayList list = componentBindingsList.Clone();
            foreach (ComponentBindingData data in list)
            {
                data.componentBindingServer.Publish();
            }
        }

        /// <summary>
        /// Stop a Binding (Secure -> All request is done will be processed before shut down the binding)
        /// </summary>
        /// <param name="bindingName"></param>
        public void Stop(string bindingName)
        {
            try
            {
                // The indexer throws BindingNotFoundException for unknown names; it is logged
                // rather than passed on to remote callers.
                ComponentBindingData cbData = componentBindingsList[bindingName];
                Stop(cbData);
            }
            catch (BindingNotFoundException e)
            {
                middleware.LoggingLayer.AddMessage(e.Message);
            }
        }

        /// <summary>
        /// Start a Binding 
        /// </summary>
        /// <param name="bindingName"></param>
        public void Start(string bindingName)
        {
            try
            {
                ComponentBindingData cbData = componentBindingsList[bindingName];
                Start(cbData);
            }

            catch (BindingNotFoundException e)
            {
                middleware.LoggingLayer.AddMessage(e.Message);
            }

        }

        /// <summary>
        /// Start a bindingData object
        /// </summary>
        /// <param name="bindingData">Binding Data</param>
        private void Start(ComponentBindingData bindingData)
        {
            // Starting an entry that is already running does nothing, so the remote-binding count
            // is not raised twice.
            if (bindingData.stopped)
            {
                ComponentBindingServer serverBinding = bindingData.componentBindingServer;
                // A remote server adds a dependency on this system binding's remoting server; a
                // local one does not need its own remoting registration.
                if (!serverBinding.IsLocal())
                    Register();
                else
                    bindingData.componentBindingServer.UnregisterServer();

                // The delegate is bound before stopped is cleared, because RedirectService calls
                // it as soon as stopped is false.
                bindingData.redirectServiceDelegate = new ComponentBindingServer.RedirectServiceDelegate(serverBinding.RedirectService);
                bindingData.stopped = false;


                // A server that is waiting is left alone and is not started again.
                if(!serverBinding.Waiting) serverBinding.Start();
            }
        }
        /// <summary>
        /// Stop a bindingData Object 
        /// </summary>
        /// <param name="bindingData">Binding data </param>
        private void Stop(ComponentBindingData bindingData)
        {
            //We don't need to stop bindingData twice
            if (!bindingData.stopped)
            {
                // The flag is set first, so concurrent RedirectService calls start waiting before
                // the server stops.
                bindingData.stopped = true;
                // Mirrors Start: only remote servers hold a count.
                if (!bindingData.componentBindingServer.IsLocal())
                    UnRegister();
                bindingData.componentBindingServer.Stop();

            }
        }

        /// <summary>
        /// Redirect a service call from a PortName throght his Binding
        /// </summary>
        /// <param name="inPortName">Port USed to join the component</param>
        /// <param name="methodName">Method name called</param>
        /// <param name="args">Method arguments</param>
        /// <returns>Result of the call</returns>
        public AsyncResult RedirectService(string inPortName, string methodName, string txID, object[] args)
        {
            // Placeholder entry; it is replaced when a binding for the port is found, or an
            // exception is thrown.
            ComponentBindingData cbData = new ComponentBindingData("", "", "", "", "", null);
            bool found = false;
            // The fallback result is sized to the argument count and carries the exception if the
            // wait times out.
            AsyncResult asyncResult = new AsyncResult(args.Length);
            //Search in data Base the binding

            foreach (ComponentBindingData data in componentBindingsList)
            {
                // The first binding attached to the system port is used, even if others share it.
                if (data.systemPortName == inPortName)
                {
                    cbData = data;
                    found = true;
                    break;
                }
            }
            if (!found)
                throw new Exception("There is not a binding in this System that connects to " + inPortName + " port.");
            // Redirect if anywhere 
            int tries = timesToTry;
            while (cbData.stopped)
            {
                tries--;
                // Reset to 5 so later calls get a full budget.
                if (tries == 0)
                {
                    timesToTry = 5;
                    asyncResult.ThrowExceptionToClient( new IsMovingComponentException(cbData.componentName));
                    break;
                }
                Thread.Sleep(250);
            }
            // Skipped when the wait ended with the moving exception.
            if (!cbData.stopped)
            {
                asyncResult =
                    (AsyncResult)
                    cbData.redirectServiceDelegate.DynamicInvoke(new object[3] { methodName, txID,  args });
                timesToTry = 5;
            }

            return asyncResult;
        }

        /// <summary>
        /// Method to Dispose This Component
        /// </summary>
        public void Dispose()
        {
            // Entries are removed from the live list while the loop walks a copy.
            ArrayList list = componentBindingsList.Clone();
            foreach (ComponentBindingData data in list)
            {
                componentBindingsList.Remove(data.bindingName);
                data.componentBindingServer.Dispose();
            }
            // Always disconnects, whatever the remote-binding count is.
            DestroySystemBindingServer();
        }

        #endregion

        #region private Classes

        /// <summary>
        /// ComponentBindingData structure ot manage the information of Component Bindings
        /// </summary>
        [Serializable]
        public class ComponentBindingData
        {
            public string bindingName;
            public string URLpath;
            public string componentName;
            public string componentPortName;
            public string systemPortName;
            public ComponentBindingServer componentBindingServer;

            public ComponentBindingServer.RedirectServiceDelegate redirectServiceDelegate;
            /// <summary>
            /// True from construction until Start; RedirectService waits while it is set.
            /// </summary>
            public bool stopped;

            public ComponentBindingData(string bindingName, string componentName, string URLpath, string componentPortName, string systemPortName, ComponentBindingServer componentBindingServer)
            {
                this.bindingName = bindingName;
                this.componentName = componentName;
                this.URLpath = URLpath;
                this.componentPortName = componentPortName;
                this.systemPortName = systemPortName;
                this.componentBindingServer = componentBindingServer;

                this.redirectServiceDelegate = null;
                this.stopped = true;
            }
        }

        /// <summary>
        /// Contain all the information of port Binding
        /// </summary>
        [Serializable]
        public struct PortNode
        {
            //Port Name
            string portName;

            //Binding List associated
            ArrayList bindingsList;

            public string PortName
            {
                get
                {
                    return portName;
                }
            }
            public ArrayList BindingList
            {
                get
                {
                    return bindingsList;
                }
                set
                {
                    // Because PortNode is a struct, the setter adds value to the shared list
                    // instead of replacing it.
                    bindingsList.Add(value);
                }
            }

            public PortNode(string portName)
            {
                this.portName = portName;
                bindingsList = new ArrayList();
            }
            public PortNode(string portName, ComponentBindingData bindingData)
            {
                this.portName = portName;
                bindingsList = new ArrayList();
                bindingsList.Add(bindingData);
            }
        }
        [Serializable]
        public class PortBindingsListCollection
        {
            ArrayList portBindingsList;
            public PortBindingsListCollection()
            {
                portBindingsList = new ArrayList();

            }
            /// <summary>
            /// Returns a copy of the node, but its BindingList is the same ArrayList, so adding to
            /// it changes the stored node.
            /// </summary>
            public PortNode this[string portName]
            {
                get
                {
                    foreach (PortNode portNode in portBindingsList)
                    {
                        if (portNode.PortName == portName)
                            return portNode;
                    }
                    // Unknown ports throw instead of returning a default node.
                    throw new BindingNotFoundException("");
                }

            }

            /// <summary>
            /// Nodes are grouped by the component port name.
            /// </summary>
            public void Add(ComponentBindingData cb)
            {
                if (!IsDefined(cb.componentPortName))
                {
                    PortNode pn = new PortNode(cb.componentPortName);
                    pn.BindingList.Add(cb);

                    portBindingsList.Add(pn);
                }
                else
                    this[cb.componentPortName].BindingList.Add(cb);
            }

            public bool IsDefined(string portName)
            {
                foreach (PortNode portNode in portBindingsList)
                {
                    if (portNode.PortName == portName)
                        return true;
                }
                return false;
            }
            public void Remove(string bindingName)
            {
                string systemBindingName, systemPortName, componentName, componentPortName;

                // Splits the binding name into its parts to find the node.
                ComponentBinding.SeparateName(bindingName, out systemBindingName, out systemPortName, out componentName, out componentPortName);
                ArrayList poolBinding = this[systemPortName].BindingList;

                // look for the correct binding
                int i;
                for (i = 0; i < poolBinding.Count; i++)
                    if (((ComponentBindingData)poolBinding[i]).bindingName == bindingName)
                    {
                        poolBinding.RemoveAt(i);
                        break;
                    }
                // if pool is empty delete it
                if (poolBinding.Count == 0)
                {
                    for (i = 0; i < Count; i++)
                        if (((PortNode)portBindingsList[i]).PortName == systemPortName)
                        {
                            portBindingsList.RemoveAt(i);
                            break;
                        }
                }
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return portBindingsList.GetEnumerator();
            }
            public int Count
            {
                get
                {
                    return portBindingsList.Count;
                }
            }
        }  //End class PortBindingsList
        #endregion

    } //End clas SystemBind

    /// <summary>
    /// Remoting front for a SystemBinding; each call is forwarded to the parent in the process that
    /// published it.
    /// </summary>
    public class SystemBindingServer : MarshalByRefObject, ISystemBindingServer
    {
        SystemBinding parent = null;
        public static SystemBindingServer GetSystemBindingServerProxy(string SystemName, string systemPath)
        {
            string name = SystemName + "SystemBinding";
            if (!systemPath.StartsWith("tcp://"))
                systemPath = "tcp://" + systemPath;
            string path = systemPath + ":" + Middleware2MiddlewareLayer.serverPort + "/" + name + ".soap";
            // Returns a proxy; nothing is contacted until the first call.
            return (SystemBindingServer)Activator.GetObject(typeof(SystemBindingServer), path);
        }

        public SystemBindingServer(SystemBinding parent)
        {
            this.parent = parent;
        }
        public AsyncResult AddRequest(string bindingName, string methodName, string txID, object[] args)
        {
            return parent.AddRequest(bindingName, methodName, txID, args);
        }
        public void Start(string bindingName)
        {
            parent.Start(bindingName);
        }
        public void Stop(string bindingName)
        {
            parent.Stop(bindingName);
        }

        /// <summary>
        /// Change the location of a Component Binding
        /// </summary>
        /// <param name="bindingName">Name of the Binding Name</param>
        /// <param name="newPath">URL of the new location</param>
        public void ChangeLocationOfComponentBinding(string bindingName, string newPath)
        {
            parent.ChangeLocationOfComponentBinding(bindingName, newPath);
        }

        public SystemBindingServer RegisterSystemBindingServer(string name)
        {
            return parent.RegisterSystemBindingServer(name);
        }
        public void UnregisterSystemBindingServer()
        {
            parent.UnregisterSystemBindingServer();
        }

    } //End class SystemBindingServer
}
