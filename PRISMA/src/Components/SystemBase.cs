using System;
using System.Collections;
using System.Collections.Specialized;
using System.Threading;

using PRISMA.Aspects;
using PRISMA.Aspects.Types;
using PRISMA.Components.Ports;
using PRISMA.Exceptions;
using PRISMA.Attachments;
using PRISMA.Bindings;


namespace PRISMA.Components
{
	/// <summary>
	/// System base, allows to an implementer of a SYSTEM
	/// </summary>
	/// 
	[Serializable]
	public class SystemBase : ComponentBase, ISystem
	{
		// List of components that it is encapsuled
		private StringCollection componentsList;
		/// <summary>
		/// These lists hold the full names built as "System.Child", for example "Sys.Comp".
		/// </summary>
		private StringCollection connectorsList;
		private StringCollection attachmentsList;


		// Bindings management
		private SystemBinding bindingsManager;

		// INTERNAL PORTS
		protected InPortsCollection internalInPorts;		// list of objects that expose incomingPorts for this component
		protected OutPortsCollection internalOutPorts;		// list of ports that do not implement a specific interface

		#region StaticFunctions
		// Static functions for ports that links with inner-system 
		// The SINTAX is: SystemName.ComponentName
		public static string BuildComponentName(string SystemName, string ComponentName)
		{
			// Example: "Sys" and "Comp" give "Sys.Comp".
			return SystemName+"."+ComponentName;
		}
		public static string GetSystemNameOfComponent(string ComponentName)
		{
			// The split happens at the first dot, so for "A.B.C" the system is "A" and the
			// component is "B.C"; a name with no dot gives "" for both.
			int i = ComponentName.IndexOf(".",0);
			if (i==-1)
				return "";
			return ComponentName.Substring(0,i);
		}
		public static string GetComponentNameInASystem(string ComponentName)
		{
			int i = ComponentName.IndexOf(".",0);
			if (i==-1)
				return "";
			return ComponentName.Substring(i+1);
		}
		#endregion


		/// <summary>
		/// Check if a type is system
		/// </summary>
		/// <param name="componentType">Type to check</param>
		/// <returns></returns>
		public static bool IsSystem(System.Type componentType)
		{		
			return (componentType.GetInterface("ISystem") != null);
		}


		public SystemBase(string systemName) : base(systemName)
		{
			componentsList = new StringCollection();
			connectorsList = new StringCollection();
			attachmentsList = new StringCollection();
			
			// Inside
			internalInPorts = new InPortsCollection(this);
			internalOutPorts = new OutPortsCollection();

			// Inside
			bindingsManager = new SystemBinding(this, middlewareServer );
		}

		#region COMPONENTS
		/// <summary>
		/// This method allows the implementer of the SystemBase class adding independent components to the system
		/// </summary>
		/// <param name="componentName">Name of the component</param>
		/// <param name="componentType">Type of the component</param>
		public void AddComponent(string componentName, System.Type componentType, string targetURL, params object[] args)
		{
			// Nested systems are accepted as components as well.
			if (!ComponentBase.IsComponent(componentType) && !SystemBase.IsSystem(componentType))
				throw new Exception("Error: Must be passed a IComponent type");

			// change component name accordingly to this Form: baseSystem.ComponentName
			componentName = SystemBase.BuildComponentName(this.componentName, componentName);

			if (this.componentsList.Contains(componentName))			
				throw new Exception("Error: Already exists a "+componentName+" in this System");

			// The child's full name is passed as the first constructor argument, before the
			// caller's arguments.
			object [] realArgs=new object[args.Length+1];
			realArgs[0]=componentName;
			for(int i=0;i<args.Length;i++)
				realArgs[i+1]=args[i];						

			// The name is recorded only after creation succeeds, so a failed creation leaves the
			// list unchanged.
			middlewareServer.ElementManagementLayer.NewComponent(componentType, targetURL, componentName, realArgs);
			this.componentsList.Add(componentName);
		}

		/// <summary>
		/// This method allows the implementer of the SystemBase class removing independent components to the system
		/// </summary>
		/// <param name="componentName">Name of the component</param>
		public void RemoveComponentByInternName(string componentName)
		{
			// Expects the full "System.Child" name; an unknown name is ignored without error.
			if(this.componentsList.Contains(componentName))
			{
				middlewareServer.ElementManagementLayer.RemoveComponent(componentName, true);
				this.componentsList.Remove(componentName);
			}
		}

		/// <summary>
		/// This methods allows to remote to remove a Component 
		/// The differences with RemoveComponent is the name
		/// of the Component. This method uses the External Name 
		/// of the component
		/// </summary>
		/// <param name="componentName">External Component Name</param>
		public void RemoveComponent(string componentName)
		{
			string InternalComponentName = SystemBase.BuildComponentName(this.componentName, componentName);
			if(this.componentsList.Contains(InternalComponentName))
			{
				middlewareServer.ElementManagementLayer.RemoveComponent(InternalComponentName, true);
				this.componentsList.Remove(InternalComponentName);
			}
		}
		#endregion

		#region CONNECTOR
		/// <summary>
		/// This method allows the implementer of the SystemBase class adding independent connectors to ther system
		/// </summary>
		/// <param name="componentName">Name of the connector</param>
		/// <param name="componentType">Type of the connector</param>
		public void AddConnector(string connectorName, System.Type connectorType, string targetURL, params object[] args)
		{
			if (!ComponentBase.IsConnector(connectorType) && !SystemBase.IsSystem(connectorType))
				throw new Exception("Error: This component is not a Connector. Must be passed an implementer of IConnector");
			connectorName = SystemBase.BuildComponentName(this.componentName,connectorName);
			if (this.connectorsList.Contains(connectorName))			
				throw new Exception("Error: Already exists a "+connectorName+" in this System");

			object [] realArgs = new object[args.Length+1];
			realArgs[0]=connectorName;
			for(int i=0;i<args.Length;i++)
				realArgs[i+1]=args[i];
			middlewareServer.ElementManagementLayer.NewComponent(connectorType, targetURL, connectorName, realArgs);
			this.connectorsList.Add(connectorName);
		}

		/// <summary>
		/// This method allows the implementer of the SystemBase class removing independent components to the system
		/// </summary>
		/// <param name="componentName">Name of the component</param>
		public void RemoveConnectorByInternName(string connectorName)
		{
			if(this.connectorsList.Contains(connectorName))
			{
				middlewareServer.ElementManagementLayer.RemoveComponent(connectorName, true);
				this.connectorsList.Remove(connectorName);
			}
		}

		/// <summary>
		/// This methods allows to remote to remove a Connector 
		/// The differences with RemoveConnector is the name
		/// of the Connector. This method uses the External Name 
		/// of the component
		/// </summary>
		/// <param name="componentName">External Connector Name</param>
		public void RemoveConnector(string connectorName)
		{
			string InternalConnectorName = SystemBase.BuildComponentName(this.componentName, connectorName);
			if(this.connectorsList.Contains(InternalConnectorName))
			{
				middlewareServer.ElementManagementLayer.RemoveComponent(InternalConnectorName, true);
				this.connectorsList.Remove(InternalConnectorName);
			}
		}
		#endregion
		#region ATTACHMENT
		/// <summary>
		/// This method allows the implementer of the SystemBase attaching a RoleClient to a RoleServer
		/// </summary>
		/// <param name="componentName">Name of the component</param>
		/// <param name="portName">Name of the port</param>
		/// <param name="componentPath">Path of the component</param>
		/// <param name="connectorName">Name of the connector</param>
		/// <param name="roleName">Name of the roleServer</param>
		/// <param name="connectorPath">Path of the connector</param>
		public string [] AddAttachment(string componentName, string portName, string componentPath,
			string connectorName, string roleName, string connectorPath)
		{
			// change both components name accordingly to this Form: baseSystem.ComponentName
			componentName = SystemBase.BuildComponentName(name, componentName);
			connectorName = SystemBase.BuildComponentName(name, connectorName);

			if (!componentsList.Contains(componentName))
				throw new Exception(this.componentName+" system not contains any \""+componentName+"\" component");

			if (!connectorsList.Contains(connectorName))
				throw new Exception(this.componentName+" system not contains any \""+connectorName+"\" connector");

			// ret[0] = new attachment name
			// ret[1] = new attachment name complementary
			string [] ret;
			// The middleware creates two attachments, one per side; both names are stored so they
			// can be started, stopped and removed together.
			ret = middlewareServer.ElementManagementLayer.NewAttachment(componentName, portName, componentPath, connectorName, roleName, connectorPath);

			attachmentsList.Add(ret[0]);
			attachmentsList.Add(ret[1]);
			return ret;
		}


		public void RemoveAttachment(string attachmentName)
		{

			// remove attachments on attachmentsList
			bool bExists = false;
			foreach (string actAttName in attachmentsList)
				if (actAttName == attachmentName)
				{
					bExists = true;
					break;
				}

			if (bExists ==false)
				throw new Exception(attachmentName + " attachment has not been found in this System");
			else
			{
				attachmentsList.Remove(attachmentName);
				// Retrieving the Attachment object from the Middleware to stop their thread
				middlewareServer.ElementManagementLayer.RemoveAttachment(attachmentName);
			}

			
			// Name of the complementary attachment
			string firstPart, secondPart;
			Attachment.Get2PartsOfName(attachmentName, out firstPart, out secondPart);
			// The complementary name is built by swapping the two name parts; removing either side
			// also removes the other.
			attachmentName = "Attachment" + secondPart + firstPart;

			bExists = false;
			foreach (string actAttName in attachmentsList)
				if (actAttName == attachmentName)
				{
					bExists = true;
					break;
				}

			if (bExists ==false)
				throw new Exception(attachmentName + " attachment has not been found in this System");
			else
			{
				attachmentsList.Remove(attachmentName);
				// Retrieving the Attachment object from the Middleware to stop their thread
				middlewareServer.ElementManagementLayer.RemoveAttachment(attachmentName);
			}
		}
		#endregion


		#region BINDINGS
		/// <summary>
		/// Register a new binding server
		/// </summary>
		/// <returns>Return a reference to the new BindingServer</returns>
		public SystemBindingServer RegisterSystemBindingServer()
		{
			return this.bindingsManager.RegisterSystemBindingServer(name);
		}

		/// <summary>
		/// Unregister the current binding server
		/// </summary>
		public void UnregisterSystemBindingServer()
		{
			this.bindingsManager.UnregisterSystemBindingServer();
		}

		public SystemBinding GetBindingsManager()
		{
			return this.bindingsManager;
		}
		#endregion

		#region New management for system's Composition

		/// <summary>
		/// Add a Binding for a port of a System to a port of one of its components or connector
		/// </summary>
		/// <param name="systemPortName">System Port Name</param>
		/// <param name="componentName">Component or System Name</param>
		/// <param name="componentPortName">Compomnent or System Port name</param>
		/// <param name="componentPath">URL of the external component. If componentName is a child, this parameter may be empty</param>
		public void AddBinding(string systemPortName, string componentName, string componentPortName, string componentPath)
		{
			if (this.internalInPorts[systemPortName]!=null || this.internalOutPorts[systemPortName]!=null)
				throw new Exception("Error: It is not possible to connect a binding to an internal port.");

			// The port must exist as both an in port and an out port; one alone is rejected.
			if ((outPorts[systemPortName]==null)||(inPorts[systemPortName]==null))
				throw new Exception("Error - " + systemPortName + " does not exist in " + this.componentName + " system");

			// change component name accordingly to this Form: baseSystem.ComponentName
			componentName = SystemBase.BuildComponentName(name, componentName);

			if (!componentsList.Contains(componentName) && !connectorsList.Contains(componentName))
				throw new Exception("Error - " + componentName + " is not a valid component or connector in "+ this.componentName +" system");

			bindingsManager.CreateBinding(systemPortName, componentName, componentPortName, componentPath);
		}

	
		public void RemoveBinding(string bindingName)
		{
			bindingsManager.RemoveBinding(bindingName);
		}
        
		public StringCollection ListComponentBindingsLocals(String URL)
		{
			return bindingsManager.ListComponentBindingsLocals(URL);
		}
	
		public void ChangeLocationOfComponentBinding(string bindingName, string newPath)
		{
			bindingsManager.ChangeLocationOfComponentBinding(bindingName, newPath);
		}


		#endregion



		#region COMPONENT_BASE_METHODS

		// Pub/Sub interfaces

		public InPortsCollection InternalInPorts
		{
			get { return internalInPorts; }
		}

		public OutPortsCollection InternalOutPorts
		{
			get { return internalOutPorts; }
		}

		// END Pub/Sub interfaces



		// Methods

		// Start ComponentBase
		public override void Start()
		{
			// Bindings start first so that port calls can be redirected once the loop runs.
			bindingsManager.Start();

			// Check state because if not, the Start method is the same as base.Start()
			if (!ismoving)
			{
				// For each attachement call the Start method
				foreach (string actAtt in attachmentsList)
					middlewareServer.ElementManagementLayer.StartAttachment(actAtt);					
					

				// For each component call the Start method using middleware.Start(component)
				foreach (string actComp in componentsList)
					middlewareServer.ElementManagementLayer.StartComponentInstance(actComp);

				// For each connector call the Start method using middleware.Start(component)
				foreach (string actConn in connectorsList)
					middlewareServer.ElementManagementLayer.StartComponentInstance(actConn);
				}
						

			// base.Start blocks in the service loop until the system is stopped or moved.
			base.Start();
		}

		// Stop ComponentBase
		public override void Stop()
		{
			if (!ismoving)
			{
				// For each component call the Stop method using middleware.Stop(component)
				foreach (string actComp in componentsList)
					middlewareServer.ElementManagementLayer.StopComponentInstance(actComp);

				// For each connector call the Stop method using middleware.Stop(component)
				foreach (string actConn in connectorsList)
					middlewareServer.ElementManagementLayer.StopComponentInstance(actConn);

				// Attachments are stopped after the components and connectors, in the reverse
				// order of Start.
				foreach (string actAtt in attachmentsList)
					middlewareServer.ElementManagementLayer.GetAttachment(actAtt).Stop();
			}
			
			bindingsManager.Stop();
			// base.Stop waits for the loop to finish, so bindings are already stopped when the
			// last queued calls would run.
			base.Stop();
		}
		
		
		// en este métodos hay que redirigir todo el tráfico de los puertos incomingPorts
		// hacia la llamada exterior o interior en función del puerto que llegue a ProcessService
		protected override AsyncResult ProcessService(QueueComponent serviceNode)
		{
			AsyncResult retVal = null;

			// Executed in an aspect thread, it means, callback from an aspect thread
			if(serviceNode.MethodDelegate!=null)
			{
				return base.ProcessService(serviceNode);
			}

			// Executed in the base system, it means, only base system ports are
			// incomingPorts and they will be always a BindingSever call

			// If exception BindingNotFound, then dump the exception and continue...
			try
			{
				retVal = bindingsManager.RedirectService(serviceNode.PortName, serviceNode.MethodName, serviceNode.TransactionalContextID, serviceNode.Parameters);
			}
			catch(BindingNotFoundException e)
			{
				middlewareServer.LoggingLayer.AddMessage(name + ":" + e.Message);
			}

			return retVal;
		}
    

		// Redefine this method because the queue item is different
		public AsyncResult EnqueueService(string portName, Delegate aspectDelegate, string methodName, string txID, Object[] args)
		{
			lock(this)
			{
				// Unlike the base version, only stopping blocks this call; calls are still queued
				// while moving.
				if ((this.isstopping)) 
					if (AspectBase.IsAspectThread(Thread.CurrentThread) == false)
						throw new IsMovingComponentException(this.name);

				this.secure = false;
				
				// args must not be null here, unlike in the base EnqueueService.
				AsyncResult results	= new AsyncResult(args.Length);
				
				QueueComponent servNode = new QueueComponent (portName, 
					aspectDelegate, methodName, txID, args, results); 

				// Enqueue on local Queue
				this.componentQueue.Enqueue(servNode);
		
				this.secure = true;
				return results; 
			}
		}


		public override void Dispose()
		{
			if (!this.ismoving)
			{
				// Dispose attachments
				foreach (string actAtt in attachmentsList)
					middlewareServer.ElementManagementLayer.GetAttachment(actAtt).Dispose();
				
				// Connectors are disposed directly while components are removed through the
				// middleware without a further dispose.
				foreach (string actConn in connectorsList)
					middlewareServer.ElementManagementLayer.GetComponent(actConn).Dispose();

				foreach (string actComp in componentsList)
					middlewareServer.ElementManagementLayer.RemoveComponent(actComp, false);
			}

			// base.Dispose is not called, so the inherited fields and the captured thread are left
			// as they are.
			bindingsManager.Dispose();
		
		}
		#endregion
	}
}
