using System;
using System.Collections;
using PRISMA.Components;
using PRISMA.Components.Ports;
using PRISMA.Attachments;
using System.Reflection;
using PRISMA.Aspects;
using PRISMA.Bindings;
using PRISMA.Middleware;
using System.Threading;
using PRISMA.Exceptions;


namespace PRISMA.Middleware.ElementManagement
{
	/// <summary>
	/// Deriving from MarshalByRefObject lets other nodes hold a remoting proxy to this object,
	/// which is how the forwarded calls reach it.
	/// </summary>
	public class ElementManagementServices:MarshalByRefObject,I_ElementManagementServices
	{	
		#region Declarations

		/// <summary>
		/// The owning middleware; it supplies the DNS, logging, distribution and
		/// middleware-to-middleware layers and this node's own URL, against which locality is
		/// judged.
		/// </summary>
		private MiddlewareSystem core;
		/// <summary>
		/// Maps a name to a URL; an entry is meant to be read once, because
		/// GetsubscribersInMovement removes whatever it returns.
		/// </summary>
		private SortedList subscribersInMovement;
		/// <summary>
		/// Instances held on this node, indexed by name; callers treat a null result as "not held
		/// here" and fall back to the DNS layer.
		/// </summary>
		private ComponentsCollection componentList;
		/// <summary>
		/// Attachment halves owned by this node, indexed by attachment name.
		/// </summary>
		private AttachmentsCollection attachmentList;
		/// <summary>
		/// Component bindings held on this node, indexed by binding name; also exposed live through
		/// ComponentBindingsList.
		/// </summary>
		private ComponentBindingsCollection componentBindingsList;
		
		#endregion

		#region ElementManagementServices constructors

		/// <summary>
		/// All collections start empty; elements arrive through NewComponent, AddComponent and the
		/// attachment and binding methods.
		/// </summary>
		public ElementManagementServices(MiddlewareSystem core)
		{
			this.core = core;
			componentList = new ComponentsCollection();
			attachmentList = new AttachmentsCollection();
			subscribersInMovement = new SortedList();
			componentBindingsList = new ComponentBindingsCollection();
		}

        public void LoadPRISMASystem(String Path, object[] args)
        {
            Type[] pTypes;
            Assembly assembly = Assembly.LoadFile(Path);
            try
            {
                pTypes = assembly.GetTypes();
            }
            catch(ReflectionTypeLoadException e)
            {
                Exception[] loaderExceptions = e.LoaderExceptions;
                string strException = "Exception loading " + assembly.GetName().Name + ": ";
                foreach (Exception exc in loaderExceptions)
                    strException += exc.Message;

                throw new Exception(strException);
            }
            catch (Exception e)
            {
                throw e;
            }

            foreach (Type pType in pTypes)
            {
                // GetInterface matches by simple interface name, so any interface of that name
                // qualifies.
                if (pType.GetInterface("IComponent") != null || pType.GetInterface("ISystem") != null ||
                    pType.GetInterface("IConnector") != null)
                {
                    int params_count = 0;
                    bool existLOC = false;
                    // Counts the parameters before the first LOC parameter, so params_count ends
                    // as that parameter's index in args.
                    foreach (ParameterInfo parameter in pType.GetConstructors()[0].GetParameters())
                    {
                        if (parameter.ParameterType == typeof(LOC))
                        {
                            existLOC = true;
                            break;
                        }
                        params_count++;
                    }

                    if (existLOC)
                        core.ElementManagementLayer.NewComponent(pType, ((LOC)args[params_count]).uriName, (string)args[0], args);
                    else
                        core.ElementManagementLayer.NewComponent(pType, "tcp://localhost", (string)args[0], args);
                    // The name in args[0] is used both to create and to start the instance;
                    // starting goes through DNS lookup if the instance was created on another
                    // node.
                    core.ElementManagementLayer.StartComponentInstance((string)args[0]);
                    // The arguments are those GetPRISMAParams asked for its first type: that one is the system.
                    break;

                }
            }
        }

        /// <summary>
        /// Reports the names and types of the first constructor of the first type implementing
        /// ISystem, IComponent or IConnector. A caller can build the args array for
        /// LoadPRISMASystem in the same order. Example: a constructor (string name, LOC loc) yields
        /// names ["name","loc"] and types [String, LOC].
        /// </summary>
        public void GetPRISMAParams(String Path, out string[] ctorParamsName, out Type[] ctorParamsType)
        {
            Type[] pTypes;          
            Type pComponentType = null;
            Assembly assembly;
            ParameterInfo[] pParamList;

            assembly = Assembly.LoadFile(Path);

            try
            {
                pTypes = assembly.GetTypes();
                foreach (Type pType in pTypes)
                {
                    if (pType.GetInterface("ISystem") != null || pType.GetInterface("IComponent") != null ||
                        pType.GetInterface("IConnector") != null)
                    {
                        pComponentType = pType;
                        break;
                    }
                }

                // This throw happens inside the try, so it leaves through the general catch clause
                // below.
                if (pComponentType == null)
                    throw new Exception("The assembly doesn't contain any PRISMA component");

                ConstructorInfo pCtorInfo = pComponentType.GetConstructors()[0];
                pParamList = pCtorInfo.GetParameters();
            }
            catch (ReflectionTypeLoadException e)
            {
                Exception[] loaderExceptions = e.LoaderExceptions;
                string strException = "Exception loading " + assembly.GetName().Name + ": ";
                foreach (Exception exc in loaderExceptions)
                    strException += exc.Message;

                throw new Exception(strException);
            }
            catch (Exception e)
            {
                throw e;
            }

            // Both output arrays are parallel: index i holds the name and type of the i-th
            // constructor parameter.
            ctorParamsName = new String[pParamList.Length];
            ctorParamsType = new Type[pParamList.Length];
            int i = 0;
            foreach (ParameterInfo param in pParamList)
            {
                ctorParamsName[i] = param.Name;
                ctorParamsType[i] = param.ParameterType;
                i++;
            }
        }

		/// <summary>
		/// SortedList.Add throws ArgumentException if the name is already present, so a name cannot
		/// be registered twice before it is read.
		/// </summary>
		public void AddsubscribersInMovement(string name,string url)
		{
			this.subscribersInMovement.Add(name, url);
		}
		/// <summary>
		/// Returns "" when the name is unknown; a found entry is removed, so a second call for the
		/// same name also returns "".
		/// </summary>
		public string GetsubscribersInMovement(string name)
		{
			string url="";
			int index=this.subscribersInMovement.IndexOfKey(name);
			if (index >= 0)
			{
				url=this.subscribersInMovement.GetByIndex(index).ToString();
				this.subscribersInMovement.RemoveAt(index);

			}
			return url;
		}
		public delegate void AddComponentDelegate(string componentPath, object[] args);

		/// <summary>
		/// A foreign targetURL forwards the whole call unchanged, and the receiving node then
		/// matches its own MiddlewareURL and creates locally. So the type check and the
		/// duplicate-name check only run on the node that creates the instance. A non-empty DNS
		/// location means the name is already taken on some node.
		/// </summary>
		public void NewComponent(Type componentType, string targetURL, string componentName, params object[] args)
		{
			if (targetURL != "tcp://localhost" && targetURL != core.MiddlewareURL)
			{
				Middleware2MiddlewareLayer m2m=Middleware2MiddlewareLayer.GetConnectionToMiddleware(targetURL);
				m2m.ElementManagementLayer.NewComponent(componentType, targetURL, componentName, args);
			}
			else if ((!ComponentBase.IsComponent(componentType) && !ComponentBase.IsConnector(componentType) && !SystemBase.IsSystem(componentType)))
			{
				string msg="Error creating a new component: " + componentType.ToString() + " is not a valid Component, Connector or System PRISMA type";
				throw new Exception(msg);
			}
			else if (core.DNSLayer.GetLocationOfComponent(componentName) != "")
			{
				string msg="Error creating a new component: " + componentName + " component instance already exists";
				throw new Exception(msg);
			}
			else
			{
				CreateNewComponent(componentType, componentName, args);
			}
		}
		/// <summary>
		/// Activator.CreateInstance picks the constructor matching args; the instance is registered
		/// and logged only if construction succeeds.
		/// </summary>
		private void CreateNewComponent(Type componentType, string componentName, params object[] args)
		{
			IComponent comp=null;

			try
			{
				comp = (IComponent)(Activator.CreateInstance(componentType, args));
			}
			catch(Exception ex)
			{
				// An exception thrown inside the constructor arrives wrapped in a
				// TargetInvocationException, so its inner exception carries the real cause;
				// without an inner exception the original is used.
				Exception inner = ex.InnerException ?? ex;
				string msg="Error creating " + componentType.Name + " component: probably there are errors  inside componentType code.\nDetails: " + inner.Message + "--> StackTrace: " + inner.StackTrace;
				core.LoggingLayer.AddMessage(msg);
				throw(new Exception(msg, inner));
			}

			this.componentList.Add(comp);
			core.LoggingLayer.AddMessage(componentType.Name + ":" + componentName + " component instance has been created...");
		}
		/// <summary>
		/// Registers an instance built elsewhere and gives it this node's core as its
		/// MiddlewareServer.
		/// </summary>
		public void AddComponent(IComponent component)
		{
			componentList.Add(component);
			component.MiddlewareServer=core;
		}

        /// <summary>
        /// For an instance not held here, the DNS location is looked up and the request is
        /// forwarded with the same flag. With secureRemoving, every attachment and binding
        /// subscribed to the instance's ports is removed and the instance is stopped before it is
        /// deleted. Without it, the instance is only unregistered and disposed.
        /// </summary>
        public void RemoveComponent(string componentName, bool secureRemoving)
        {
            IComponent comp = componentList[componentName];
            if (comp == null)
            {
                core.LoggingLayer.AddMessage(componentName + " not found in local DNS. Searching component in distributed DNS...");
                string URL = core.DNSLayer.GetLocationOfComponent(componentName);
                if (URL == null)
                    core.LoggingLayer.AddMessage(componentName + " not found.");
                else
                {
                    Middleware2MiddlewareLayer m2m = Middleware2MiddlewareLayer.GetConnectionToMiddleware(URL);
                    m2m.ElementManagementLayer.RemoveComponent(componentName, secureRemoving);
                }
            }
            else
            {
                if (secureRemoving)
                {
                    ArrayList subscribers;
                    this.GetPortSubscribers(comp, out subscribers);
                    // Attachments are removed as pairs through RemoveAttachment; any other
                    // subscriber is treated as a binding and removed through its owning system.
                    foreach (ISubscriber sub in subscribers)
                    {
                        if (sub is Attachment)
                            RemoveAttachment(sub.Name);
                        else
                            RemoveBinding(sub.Name);
                    }

                    StopComponentInstance(componentName);
                }

                // Unregistering before Dispose means later lookups by this name fall through to
                // the DNS path.
                componentList.Remove(componentName);
                comp.Dispose();
                System.GC.Collect();
                core.LoggingLayer.AddMessage(comp.GetType().FullName + ":" + componentName + " component instance has been deleted...");
            }
        }
		/// <summary>
		/// Runs the instance's Start on a new thread named after the component, so the call returns
		/// without waiting for Start to finish; a non-local name is forwarded to the node the DNS
		/// reports.
		/// </summary>
		public void StartComponentInstance(string componentName)
		{
			IComponent comp=componentList[componentName];
			
			if (comp == null)
			{
				string URL=core.DNSLayer.GetLocationOfComponent(componentName);
				Middleware2MiddlewareLayer m2m=Middleware2MiddlewareLayer.GetConnectionToMiddleware(URL);
				m2m.ElementManagementLayer.StartComponentInstance(componentName); ;

			}
			else
			{
				try
				{
					Thread St=new Thread(new ThreadStart(comp.Start));
					St.Name=comp.componentName;
					St.Start();
				}
				catch(Exception ex)
				{
					core.LoggingLayer.AddMessage("Exception: " + ex.Message + " - Stack: " + ex.StackTrace);
					throw ex;
				}
			}
		}
		/// <summary>
		/// Unlike StartComponentInstance, Stop runs synchronously on the caller's thread;
		/// exceptions are logged and rethrown.
		/// </summary>
		public void StopComponentInstance(string componentName)
		{
			IComponent comp=componentList[componentName];
			if (comp == null)
			{
				string URL=core.DNSLayer.GetLocationOfComponent(componentName);
				Middleware2MiddlewareLayer m2m=Middleware2MiddlewareLayer.GetConnectionToMiddleware(URL);
				m2m.ElementManagementLayer.StopComponentInstance(componentName); ;

			}
			else
			{
				try
				{
					comp.Stop();
				}
				catch(Exception ex)
				{
					core.LoggingLayer.AddMessage("Exception: " + ex.Message + " - Stack: " + ex.StackTrace);
					throw ex;
				}
			}
		}

		/// <summary>
		/// Get the interface owned by a port given by URL
		/// </summary>
		/// <param name="targetComponentName">Name of the component with the port</param>
		/// <param name="targetPort">Name of the port</param>
		/// <returns>Interface owned by a port</returns>
		public string GetInterfaceOwnedByPort(string targetComponentName, string targetPort)
		{
			// A local instance answers directly; otherwise a remoting proxy to the owning node is
			// obtained with Activator.GetObject and the same question is asked there.
			IComponent comp=componentList[targetComponentName];

            if (comp == null)
			{
				string URL=core.DNSLayer.GetLocationOfComponent(targetComponentName);
				if (URL == "")
					throw new Exception("Internal error: DNS has not returned a valid URL for " + targetComponentName + " component instance");

				// Fails early with a clear message when the DNS returns "" rather than trying to
				// connect to an empty address.
				MiddlewareSystem middleware = (MiddlewareSystem)Activator.GetObject(typeof(MiddlewareSystem), Middleware2MiddlewareLayer.GetCompleteURLToMiddleware(URL));
				return middleware.ElementManagementLayer.GetInterfaceOwnedByPort(targetComponentName, targetPort);
			}
			else
			{
                // A null interface name on the out port is taken to mean the instance is a system,
                // whose internal out port of the same name is used instead; the cast throws if it
                // is not an ISystem.
                string sInterface = comp.OutPorts[targetPort].InterfaceName;
                if(sInterface==null) // it is a system
                    sInterface= ((ISystem)comp).InternalOutPorts[targetPort].InterfaceName;

                return sInterface;
			}
		}
        /// <summary>
        /// Returns an array with two strings.
        /// First one is the attachment name that bound component with connector
        /// Second one is the attachment name that bound connector with component
        /// </summary>
        /// <param name="componentName">Component name</param>
        /// <param name="portName">Port name of the component</param>
        /// <param name="componentPath">URL of the component</param>
        /// <param name="connectorName">Connector name</param>
        /// <param name="roleName">Port name of the connector</param>
        /// <param name="connectorPath">URL of the connector</param>
        public string[] NewAttachment(string componentName, string portName, string componentPath, string connectorName, string roleName, string connectorPath)
        {
            // Paths are normalised by ConvertURL first so they can be compared with this node's
            // MiddlewareURL.
            componentPath = Middleware2MiddlewareLayer.ConvertURL(componentPath);
            connectorPath = Middleware2MiddlewareLayer.ConvertURL(connectorPath);

            // Attachment between two remote objects
            if (componentPath != core.MiddlewareURL && connectorPath != core.MiddlewareURL)
            {
                Middleware2MiddlewareLayer m2m = Middleware2MiddlewareLayer.GetConnectionToMiddleware(componentPath);
                return(m2m.ElementManagementLayer.NewAttachment(componentName, portName, componentPath, connectorName, roleName, connectorPath));
            }

            // middleware1 is the component's node and middleware2 the connector's; each builds the
            // half of the pair that starts from its own element.
            Middleware2MiddlewareLayer middleware1;
            Middleware2MiddlewareLayer middleware2;
            bool remoteInvocation = false;
            if (componentPath == core.MiddlewareURL || componentPath == "tcp://localhost")
            {
                // Attachment between local objects
                middleware1 = core.M2MLayer;
                if (connectorPath == core.MiddlewareURL || connectorPath == "tcp://localhost")
                    middleware2 = core.M2MLayer;
                else
                {
                    // Attachment between local component and remote connector
                    remoteInvocation = true;
                    middleware2 = Middleware2MiddlewareLayer.GetConnectionToMiddleware(connectorPath);
                }
            }
            else
            {
                // Attachment between remote component and local connector
                remoteInvocation = true;
                middleware1 = Middleware2MiddlewareLayer.GetConnectionToMiddleware(componentPath);
                middleware2 = core.M2MLayer; ;
                // The connector is local in this branch, and its URL is passed to the remote
                // component's node as the target, so it is replaced by this node's real URL
                // instead of a possibly local alias.
                connectorPath = core.MiddlewareURL;
            }

            try
            {
                // A pair spanning two nodes requires both the component and the connector to have
                // a distribution aspect on their nodes.
                if (remoteInvocation)
                {
                    if (!middleware1.DistributionLayer.IsDistributedThisComponent(componentName))
                        throw new NotExistDistributionAspectException(componentName);

                    if (!middleware2.DistributionLayer.IsDistributedThisComponent(connectorName))
                        throw new NotExistDistributionAspectException(connectorName);
                }

                // The component half points at the connector and the connector half points back at
                // the component; the returned array keeps that order.
                string attach1_2 = middleware1.ElementManagementLayer.NewLocalAttachment(componentName, portName, connectorName, roleName, connectorPath);
                string attach2_1 = middleware2.ElementManagementLayer.NewLocalAttachment(connectorName, roleName, componentName, portName, componentPath);

                return new string[] { attach1_2, attach2_1 };
            }
            catch (Exception e)
            {
                core.LoggingLayer.AddMessage("Error on creating Attachments: " + (e.InnerException == null ? e.Message : e.InnerException.Message));
                // Rethrowing with a bare throw keeps the original stack trace after logging.
                throw;
            }
        }
        /// <summary>
        /// An attachment not held here is located from the endpoint names encoded in its name (see
        /// GetAttachmentMiddleware) and the request is forwarded there.
        /// </summary>
        public void StartAttachment(string attachmentName)
        {
            Attachment attachment = attachmentList[attachmentName];
            if (attachment == null)
            {
                try
                {
                    GetAttachmentMiddleware(attachmentName).ElementManagementLayer.StartAttachment(attachmentName);


                }
                catch (Exception ex)
                {
                    core.LoggingLayer.AddMessage("Exception: " + ex.Message + " - Stack: " + ex.StackTrace);
                    throw ex;
                }
            }
            else
                attachment.Start();
        }
        /// <summary>
        /// Creates the half of an attachment owned by localComponentName, which must be held on
        /// this node. The target port's interface name is fetched from the target's node, which is
        /// this node when targetURL equals MiddlewareURL. Returns the generated attachment name.
        /// </summary>
        public string NewLocalAttachment(string localComponentName, string localPortName, string targetComponentName, string targetPortName, string targetURL)
        {
            Middleware2MiddlewareLayer middleware;
            string targetPortInterface;
            IComponent localComponent = componentList[localComponentName];
            if (localComponent == null)
                throw new Exception(localComponentName + " instance is not found in this Middleware");

            if (core.MiddlewareURL != targetURL)
                middleware=Middleware2MiddlewareLayer.GetConnectionToMiddleware(targetURL);
            else
                middleware = core.M2MLayer;


            Attachment attachment=null;
            targetPortInterface = middleware.ElementManagementLayer.GetInterfaceOwnedByPort(targetComponentName, targetPortName);                
            attachment = new Attachment(localComponent, localPortName, targetComponentName, targetPortInterface, targetURL, targetPortName);
            attachmentList.Add(attachment);

            return attachment.Name;
        }
		public void AddLocalAttachment(Attachment attachment)
		{
			this.attachmentList.Add(attachment);
		}

		public void AddLocalComponentBinding(ComponentBinding compBinding)
		{			
			this.componentBindingsList.Add(compBinding);
		}
		public ISystemBindingServer GetSystemBindingServer(string systemName)
		{
			return ((ISystem)(this.componentList[systemName])).GetBindingsManager();
		}
		public Attachment GetAttachment(string attachmentName)
		{
			return attachmentList[attachmentName];
		}
        /// <summary>
        /// Removes both halves of a pair. This half is stopped, then its couple is removed on the
        /// couple's node, or here when both halves share a path, and finally this half is removed.
        /// A name not held here is forwarded to the node found through GetAttachmentMiddleware.
        /// </summary>
        public void RemoveAttachment(string name)
        {
            Attachment attachment = attachmentList[name];                       
            if (attachment == null)
            {
                GetAttachmentMiddleware(name).ElementManagementLayer.RemoveAttachment(name);
            }
            else
            {
                attachment.Stop();                
                if (attachment.MyPath != attachment.MyCouplePath)
                {
                    Middleware2MiddlewareLayer middleware = Middleware2MiddlewareLayer.GetConnectionToMiddleware(attachment.MyCouplePath);
                    middleware.ElementManagementLayer.RemoveLocalAttachment(attachment.MyCoupleName);
                }
                else
                    this.RemoveLocalAttachment(attachment.MyCoupleName);
                this.RemoveLocalAttachment(name);
            }
        }
		/// <summary>
		/// Disposes one half and unregisters it; throws if this node does not hold it.
		/// </summary>
		public void RemoveLocalAttachment(string name)
        {
            Attachment attachment = attachmentList[name];
            if (attachment == null)
                throw new Exception(name + " attachment instance is not found in this Middleware");

            attachment.Dispose();
            this.attachmentList.Remove(name);            
        }

		/// <summary>
		/// Derives both endpoint locations from the attachment name via DNS and throws if either is
		/// null. Returns this node's own layer when either endpoint is here, otherwise a connection
		/// to the component's node.
		/// </summary>
		private Middleware2MiddlewareLayer GetAttachmentMiddleware(string attachmentName)
        {
            string URL1, URL2;
            GetAttachmentLocation(attachmentName, out URL1, out URL2);

            if (URL1 == null || URL2 == null)
                throw new Exception(attachmentName + " attachment instance has not been created correctly.");

            if (URL1 == core.MiddlewareURL || URL2 == core.MiddlewareURL)
                return core.M2MLayer;
            return Middleware2MiddlewareLayer.GetConnectionToMiddleware(URL1);
        }
		private void GetAttachmentLocation(string attachmentName, out string URL1, out string URL2)
        {
            string componentName, connectorName;
            // The component and connector names are parsed from the attachment name itself.
            Attachment.GetComponentAndConnectorNames(attachmentName, out componentName, out connectorName);

            URL1 = core.DNSLayer.GetLocationOfComponent(componentName);
            URL2 = core.DNSLayer.GetLocationOfComponent(connectorName);
        }
        /// <summary>
        /// Collects the subscriber objects of every out port of the instance, and for a system also
        /// of its internal out ports. Names recognised as attachments are looked up among this
        /// node's attachments, and all others among its component bindings.
        /// </summary>
        public void GetPortSubscribers(IComponent sourceObject, out ArrayList subscribers)
        {
            subscribers = new ArrayList();
            string subscriberName, subscriberBindingName;

            foreach (OutPort op in sourceObject.OutPorts)
            {
                foreach (ListenerPort port in op.SubscribersList)
                {
                    subscriberName = port.Listener.Name;
                    if (Attachment.IsAttachment(subscriberName))
                        subscribers.Add(attachmentList[subscriberName]);
                    else
                    {
                        subscriberBindingName = subscriberName;
                        subscribers.Add(componentBindingsList[subscriberBindingName]);
                    }
                }
            }
            if (SystemBase.IsSystem(sourceObject.GetType()))
            {
                foreach (OutPort opInternal in ((ISystem)sourceObject).InternalOutPorts)
                {
                    foreach (ListenerPort port in opInternal.SubscribersList)
                    {
                        subscriberName = port.Listener.Name;
                        if (Attachment.IsAttachment(subscriberName))
                            subscribers.Add(attachmentList[subscriberName]);
                        else
                            subscribers.Add(componentBindingsList[subscriberName]);
                    }                    
                }
            }
        }
        
        /// <summary>
        /// Returns the live collection, not a copy, so changes made through it affect this node's
        /// registry.
        /// </summary>
        public ComponentBindingsCollection ComponentBindingsList
        {
            get
            {
                return componentBindingsList;
            }
        }
		/// <summary>
		/// Registers the binding carried in the transfer object as this node's own and returns it.
		/// </summary>
		public ComponentBinding NewComponentBinding(ComponentBindingDataTransfer data)
        {
            ComponentBinding compBinInstance = (ComponentBinding)data.ToSubscriber;
            this.componentBindingsList.Add(compBinInstance);
            return compBinInstance;		
        }
        /// <summary>
        /// Bindings live on the component's node. If the component is here, a binding to the
        /// system's port is created and registered here and its server object returned, otherwise
        /// the call is forwarded to the component's node. When the system is on another node, both
        /// the component and the system must have a distribution aspect.
        /// </summary>
        public ComponentBindingServer NewComponentBinding(string componentName, string componentPortName, string componentPath, string systemName, string systemPath, string systemPortName, string systemPortInterface)
        {
            ComponentBindingServer compBinding=null;
            if (componentPath == core.MiddlewareURL || componentPath == "tcp://localhost")
            {
                if (systemPath != core.MiddlewareURL)
                {
                    if (!core.DistributionLayer.IsDistributedThisComponent(componentName))
                        throw new NotExistDistributionAspectException(componentName);

                    if (!core.DistributionLayer.IsDistributedThisComponent(systemName))
                        throw new NotExistDistributionAspectException(systemName);
                }

                ComponentBinding compBinInstance = new ComponentBinding(systemName, systemPortName, systemPortInterface, systemPath, componentList[componentName], componentPortName);
                this.componentBindingsList.Add(compBinInstance);
                compBinding = compBinInstance.Server;
            }
            else
            {
                Middleware2MiddlewareLayer m2m = Middleware2MiddlewareLayer.GetConnectionToMiddleware(componentPath);
                compBinding = m2m.ElementManagementLayer.NewComponentBinding(componentName, componentPortName, componentPath, systemName, systemPath, systemPortName, systemPortInterface);
            }
            return compBinding;
        }
		public ComponentBindingServer GetComponentBindingServer(string bindingName)
		{
			// Assumes the binding is held on this node.
			return this.componentBindingsList[bindingName].Server;
		}
		
		public IComponent GetComponent(string compName)
		{
			return (componentList[compName]);
		}
		/// <summary>
		/// Checks only this node; IsComponent asks the DNS layer instead.
		/// </summary>
		public bool HasComponent(string compName)
		{
			return (componentList[compName]!=null);
		}
		/// <summary>
		/// A binding not held here is forwarded to the node of the component whose name is the
		/// third part of the binding name; a local binding is unregistered and then disposed.
		/// </summary>
		public void RemoveComponentBinding(string componentBindingName)
        {
            ComponentBinding binding = this.componentBindingsList[componentBindingName];
            if (binding == null)
            {
                string componentName, aux;
                string componentURL;

                // aux receives the three unused parts; only the component name is kept.
                ComponentBinding.SeparateName(componentBindingName, out aux, out aux, out componentName, out aux);

                componentURL = core.DNSLayer.GetLocationOfComponent(componentName);

                Middleware2MiddlewareLayer remoteMiddleware = Middleware2MiddlewareLayer.GetConnectionToMiddleware(componentURL);
                remoteMiddleware.ElementManagementLayer.RemoveComponentBinding(componentBindingName);
            }
            else
            {
                this.componentBindingsList.Remove(componentBindingName);
                binding.Dispose();
            }
        }

		/// <summary>
		/// Gathers the names of component-binding subscribers on the instance's out ports, not its
		/// internal ones. Each is then removed through RemoveBinding, so removal happens at the
		/// owning system. A name not held here is forwarded to its DNS location.
		/// </summary>
		public void RemoveAllBindings(string componentName)
        {
            IComponent comp = componentList[componentName];
            if (comp == null)
            {
                string componentURL;
                componentURL = core.DNSLayer.GetLocationOfComponent(componentName);
                Middleware2MiddlewareLayer remoteMiddleware = Middleware2MiddlewareLayer.GetConnectionToMiddleware(componentURL);
                remoteMiddleware.ElementManagementLayer.RemoveAllBindings(componentName);
            }
            else
            {
                ArrayList bindings = new ArrayList();
                string subscriberName;
                foreach (OutPort op in comp.OutPorts)
                {
                    foreach (ListenerPort port in op.SubscribersList)
                    {
                        subscriberName = port.Listener.Name;
                        if (ComponentBinding.IsComponentBinding(subscriberName))
                            bindings.Add(subscriberName);
                    }
                }

                if (bindings.Count > 0)
                {
                    foreach (string bindingName in bindings)
                        RemoveBinding(bindingName);
                }
            }
        }

		/// <summary>
		/// The first part of a binding name is the owning system; the system removes the binding
		/// itself, on whichever node holds it.
		/// </summary>
		public void RemoveBinding(string bindingName)
        {
            string systemName, aux;
            ComponentBinding.SeparateName(bindingName, out systemName, out aux, out aux, out aux);
            ISystem system = (ISystem)(this.componentList[systemName]);
            if (system == null)
            {
                string systemURL;
                systemURL = core.DNSLayer.GetLocationOfComponent(systemName);
                Middleware2MiddlewareLayer remoteMiddleware = Middleware2MiddlewareLayer.GetConnectionToMiddleware(systemURL);
                remoteMiddleware.ElementManagementLayer.RemoveBinding(bindingName);
            }
            else
                system.RemoveBinding(bindingName);
        }
		/// <summary>
		/// Stops each binding and unregisters it without disposing it.
		/// </summary>
		private void PrepareToMoveComponentBinding(ArrayList bindings)
		{
			foreach(ComponentBinding binding in bindings)
			{
				binding.Stop();
				componentBindingsList.Remove(binding.Name);
			}
		}

		public void StartBinding()
		{
		}

		public void StopBinding(string bindingName)
		{
		}

		#endregion

		#region methods to run a PRISMA System (PIM)

		/// <summary>
		/// Appends each local instance name followed by a "name.port" entry for each of its in
		/// ports, and returns the same list it was given.
		/// </summary>
		public ArrayList GetInternalComponentsName(ref ArrayList componentsName)
		{
			foreach(string name in componentList.ComponentNameList())
			{
				componentsName.Add(name);
				GetInportsComponent(name,ref componentsName);
			}		
			return componentsName;
		}
		/// <summary>
		/// Collects names from this node first, then from each known node. This node's URL is taken
		/// out of the known list so its names are not collected twice.
		/// </summary>
		public ArrayList GetComponentsName()
		{			
			ArrayList componentNames=new ArrayList();
			GetInternalComponentsName(ref componentNames);
			ArrayList knowMiddlewares=core.MWListManagement.KnownMiddlewaresList;
			if (knowMiddlewares.Contains(core.MiddlewareURL))
				knowMiddlewares.Remove(core.MiddlewareURL);
			foreach(string middleware in knowMiddlewares)	
			{
				Middleware2MiddlewareLayer m2m=Middleware2MiddlewareLayer.GetConnectionToMiddleware(middleware);
				m2m.ElementManagementLayer.GetInternalComponentsName(ref componentNames);
			}
			return componentNames;
		}
		private void GetInportsComponent(string componentName, ref ArrayList components)
		{
			foreach(InPort port in componentList[componentName].InPorts)
				components.Add(componentName + "." + port.PortName);
		}
	
		/// <summary>
		/// True when the DNS knows a location for the name on any node.
		/// </summary>
		public bool IsComponent(string name)
		{
			string URL = core.DNSLayer.GetLocationOfComponent(name);
			return (URL != "");
		}


		/// <summary>
		/// Resolves the owning node through the DNS layer and asks it for the method names
		/// available on that in port.
		/// </summary>
		public ArrayList GetServicesInport(string componentName, string portName)
		{
			string URL = core.DNSLayer.GetLocationOfComponent(componentName);
			Middleware2MiddlewareLayer middleware=core.DNSLayer.GetMiddleware2MiddlewareLayer(URL);
			return middleware.ElementManagementLayer.GetLocalServicesInport(componentName, portName);
		}
		public ArrayList GetLocalServicesInport(string componentName, string portName)
		{
			ArrayList services = new ArrayList();
			foreach (string service in componentList[componentName].InPorts[portName].AvailableMethods)
				services.Add(service);
			return services;
		}
		/// <summary>
		/// Resolves the owning node through the DNS layer and fills the outputs from that node's
		/// GetLocalParametersService.
		/// </summary>
		public void GetParametersService(string componentName, string portName, string service, out string[] paramsName, out Type[] paramsType, out int paramsRequired)
		{
			string URL = core.DNSLayer.GetLocationOfComponent(componentName);
			Middleware2MiddlewareLayer middleware=core.DNSLayer.GetMiddleware2MiddlewareLayer(URL);
			middleware.ElementManagementLayer.GetLocalParametersService(componentName, portName, service, out paramsName, out paramsType, out paramsRequired);
		}
		/// <summary>
		/// paramsRequired counts parameters whose type name does not end in "&amp;", that is,
		/// parameters not passed by reference. Example: (int a, out string b) gives names [a, b],
		/// types [Int32, String&amp;] and paramsRequired 1.
		/// </summary>
		public void GetLocalParametersService(string componentName, string portName, string service, out string[] paramsName, out Type[] paramsType, out int paramsRequired)
		{
			IComponent comp=componentList[componentName];
			ParameterInfo[] paramsList = comp.InPorts[portName].InterfaceType.GetMethod(service).GetParameters();
			
			string[] names = new string[paramsList.Length];
			Type[] types = new Type[paramsList.Length];
			paramsRequired = 0; 
			
			for (int i = 0; i < paramsList.Length; i++)
			{
				names[i] = paramsList[i].Name;
				types[i] = paramsList[i].ParameterType;
				if (!types[i].ToString().EndsWith("&"))
					paramsRequired = paramsRequired + 1;
			}
			paramsName = names;
			paramsType = types;
		}
		public void InvokeLocalService(string componentName, string portName, string serviceName, object[] args)
		{
			// Hands the call to the in port's RedirectService on this node; the component must be
			// held here.
			componentList[componentName].InPorts[portName].RedirectService(serviceName, "", args);
		}
		public void InvokeService(string componentName, string portName, string serviceName, object[] args)
		{
			string URL = core.DNSLayer.GetLocationOfComponent(componentName);
			Middleware2MiddlewareLayer middleware=core.DNSLayer.GetMiddleware2MiddlewareLayer(URL);
			middleware.ElementManagementLayer.InvokeLocalService(componentName, portName, serviceName, args);
		}
		/// <summary>
		/// Get the properties of a specified component
		/// </summary>
		public ArrayList GetPropertiesComponent(string componentName)
		{	
			// Unlike the service queries, the owning node is reached through a direct
			// middleware-to-middleware connection.
			string URL = core.DNSLayer.GetLocationOfComponent(componentName);
			Middleware2MiddlewareLayer middleware = Middleware2MiddlewareLayer.GetConnectionToMiddleware(URL);
			return middleware.ElementManagementLayer.GetPropertiesLocalComponent(componentName);			
		}
		/// <summary>
		/// Get the properties of a component in a local Middleware
		/// </summary>
		public ArrayList GetPropertiesLocalComponent(string componentName)
		{
			// Lists every public property declared on each aspect's own type, with its current
			// value. Each entry is built as base type name without "Aspect", the aspect type name,
			// "_", the property name, " = ", and the value. Example: aspect Foo deriving from
			// BarAspect with Speed 3 gives "BarFoo_Speed = 3".
			System.Collections.ArrayList properties=new ArrayList();
			IComponent comp=componentList[componentName];
			string propComp="";

			foreach(IAspect aspect in comp.GetAspects())
			{
				Type asType=aspect.GetType();
				string asName=asType.BaseType.Name.Replace("Aspect","");
				foreach(PropertyInfo prop in asType.GetProperties(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.DeclaredOnly))
				{
					if(prop.GetAccessors(false).Length>0)
					{
						propComp = asName + asType.Name + "_" + prop.Name + " = " + prop.GetValue(aspect, null);
						properties.Add(propComp);
					}
				}
			}
			return properties;
		}
		#endregion

		/// <summary>
		/// The system must be held on this node; the system itself handles the child's creation at
		/// targetURL.
		/// </summary>
		public void AddComponent(string systemName, string componentName, Type componentType, string targetURL, params object[] args)
		{
			ISystem system = (ISystem)GetComponent(systemName);
			system.AddComponent(componentName, componentType, targetURL, args);
		}
		public void AddConnector(string systemName, string connectorName, Type connectorType, string targetURL, params object[] args)
		{
			ISystem system = (ISystem)GetComponent(systemName);
			system.AddConnector(connectorName, connectorType, targetURL, args);
		}
		/// <summary>
		/// The two elements may be given in either order. The first is looked up locally as
		/// "systemName.element", and if it is a connector the pairs are swapped so the system
		/// always gets component first, connector second. Example: ("S", "Conn", "r", p1, "Comp",
		/// "port", p2) becomes component Comp/port/p2 and connector Conn/r/p1.
		/// </summary>
		public void AddAttachment(string systemName, string ar_element1, string port_1, string ar_element1_path, string ar_element2, string port_2, string ar_element2_path)
		{
			string componentName, componentPort, componentPath, connectorName, connectorRole, connectorPath;
			IComponent element1 = GetComponent(systemName + "." + ar_element1);
			if (element1 is IConnector)
			{
				componentName = ar_element2;
				componentPort = port_2;
				componentPath = ar_element2_path;
				connectorName = ar_element1;
				connectorRole = port_1;
				connectorPath = ar_element1_path;
			}
			else
			{
				componentName = ar_element1;
				componentPort = port_1;
				componentPath = ar_element1_path;
				connectorName = ar_element2;
				connectorRole = port_2;
				connectorPath = ar_element2_path;
			}
			ISystem system = (ISystem)GetComponent(systemName);
			system.AddAttachment(componentName, componentPort, componentPath, connectorName, connectorRole, connectorPath);
		}
		/// <summary>
		/// Delegates to the system held on this node, which owns its bindings.
		/// </summary>
		public void AddBinding(string systemName, string systemPort, string componentName, string componentPort, string componentPath)
		{
			ISystem system = (ISystem)GetComponent(systemName);
			system.AddBinding(systemPort, componentName, componentPort, componentPath);
		}
    }
}
