using System;
using System.Diagnostics;
using System.Collections;
using System.Threading;

using PRISMA.Middleware;
using PRISMA.Exceptions;
using PRISMA.Attachments;
using PRISMA.Aspects;
using PRISMA.Aspects.Types;
using PRISMA.Components.Ports;
using PRISMA.Components.Weavings;



namespace PRISMA.Components
{
  /// <summary>
  /// class ComponentBase defines the names and behavior for the
  //  member fields and member methods that is implemented by
  //  any class that derive from ComponentBase
  /// </summary>
  /// 
  [Serializable]
  public class ComponentBase : IComponent, IDisposable
	{		
		// STRUCTS
		[Serializable]
		protected struct QueueComponent 
		{
			/// <summary>
			/// A queued call carries either a played role and an aspect delegate, or a port name;
			/// the constructor used leaves the other one empty.
			/// </summary>
			string		methodName;
			Delegate	methodDelegate;						
			Object[]	parameters;
			AsyncResult	results;
			string		portName;
			string		playedRole;
			string		transactionalContextID;

			public string MethodName
			{
				get { return methodName; }
			}

			public Delegate  MethodDelegate
			{
				get { return methodDelegate; }
			}

			public Object[] Parameters
			{
				get { return parameters; }
			}

			public AsyncResult Results
			{
				get { return results; }
				set { results = value; }
			}
			
			public string PortName
			{
				get { return portName; }
			}

			public string PlayedRole
			{
				get { return playedRole; }
			}

			public string TransactionalContextID
			{
				get { return transactionalContextID; }
			}

			/// <summary>
			/// Aspect-thread form: the method name is taken from the delegate, so a null delegate
			/// fails here with a null reference.
			/// </summary>
			public QueueComponent(string playedRole, Delegate aspectDelegate, string txID, Object[] parameters, AsyncResult results) 
			{				
				this.methodName = aspectDelegate.Method.Name;
				this.playedRole = playedRole;
				this.methodDelegate = aspectDelegate;
				this.parameters = parameters;
				this.results = results;
				this.portName = "";
				this.transactionalContextID = txID;
			}

			/// <summary>
			/// Port form used by SystemBase: the method name is given explicitly because the
			/// delegate may be null and the call is redirected through a binding.
			/// </summary>
			public QueueComponent(string portName, Delegate aspectDelegate, string methodName, string txID, Object[] parameters, AsyncResult results) 
			{				
				this.methodName = methodName;							
				this.methodDelegate = aspectDelegate;
				this.parameters = parameters;
				this.results = results;					
				this.portName = portName;
				this.playedRole = "";
				this.transactionalContextID = txID;
			}
		}

		// Variables
		protected string name;						// Component name
		protected ArrayList aspectList;				// List of aspect associated with this Component
		private WeavingsCollection weaver;			// weaver container

		/// <summary>
		/// True before any Start, cleared when Start begins and set again when Start ends or fails;
		/// Stop spins on it.
		/// </summary>
		private bool Finished;						// SWITCH which indicates if EXECUTE thread has finished

		protected InPortsCollection inPorts;		// list of objects that expose incomingPorts for this component
		protected OutPortsCollection outPorts;		// list of ports that do not implement a specific interface

		// ismoving variable indicates that this component is moving
		protected    bool		ismoving;
		// isstopping variable indicates that this componenent must be stopped
		protected    bool		isstopping;
		// indicates that queue is not being used
		protected    bool		secure;
		
		/// <summary>
		/// Thread objects cannot be serialized, so the reference is excluded and must be captured
		/// again by Start after deserialization.
		/// </summary>
		[NonSerialized]
		protected Thread componentThread;			// this thread dequeue the incomingService Queue

		protected Queue componentQueue;       // queue which stores all the incomingPorts sent to this component

		protected MiddlewareSystem middlewareServer;		// middleware server

		
		/// <summary>
		/// Check if a type is a connector
		/// </summary>
		/// <param name="componentInstance">Object to check</param>
		/// <returns></returns>
		public static bool IsConnector(IComponent componentInstance)
		{
			// Both conditions are needed: the interface alone is not enough, a CoordinationAspect
			// must also be attached. GetAspect throws rather than returning null when the aspect
			// is missing, so this can throw for a non-connector.
			if((componentInstance is IConnector) && (componentInstance.GetAspect(typeof(CoordinationAspect))!=null))
				return true;
			return false;
		}
		
		
		/// <summary>
		/// Check if a type is a connector
		/// </summary>
		/// <param name="componentType">Type to check</param>
		/// <returns></returns>
		public static bool IsConnector(System.Type componentType)
		{		
			// The check is by interface name only, so any interface called IConnector matches,
			// whatever its namespace.
			return (componentType.GetInterface("IConnector") != null);
		}


		/// <summary>
		/// Check if a type is a component
		/// </summary>
		/// <param name="componentType">Type to check</param>
		/// <returns></returns>
		public static bool IsComponent(System.Type componentType)
		{
			// Connectors and systems also implement IComponent, so they are excluded to keep plain
			// components separate.
			if((componentType.GetInterface("IComponent")!=null) 
				&& (componentType.GetInterface("IConnector")==null)
				&& (componentType.GetInterface("ISystem")==null))
				return true;
			return false;
		}


		public string componentName
		{
			get { return name; }
		}

		public InPortsCollection InPorts
		{
			get { return inPorts; }
		}

		public OutPortsCollection OutPorts
		{
			get { return outPorts; }
		}


		public bool IsMoving
		{
			get { return ismoving;}
			set { ismoving = value; }
		}

		public bool IsStopping
		{
			get { return isstopping; }
		}

		public System.Threading.Thread currentThread
		{
			get { return componentThread;}
		}

		/// <summary>
		/// Sets the middleware server of this component.
		/// Sets too the middleware server of the component's aspects.
		/// </summary>
		public MiddlewareSystem MiddlewareServer
		{
			get { return middlewareServer; }
			set 
			{ 
				middlewareServer = value;

				// Aspects hold their own middleware reference, so it is propagated to keep them in
				// step with the component.
				foreach(IAspect actAspect in aspectList)
				{
					if (actAspect != null)
						actAspect.middlewareServer=value;
				}
			}
		}


		/// <summary>
		/// ComponentBase class constructor
		/// </summary>
		/// <param name="name">component name</param>
		public ComponentBase(string name)
		{
			this.name = name;
			
			this.weaver = new WeavingsCollection(this);

			this.aspectList = new ArrayList();

			this.inPorts = new InPortsCollection(this);
			this.outPorts = new OutPortsCollection();
			// Every component starts on the process-wide middleware instance; assign
			// MiddlewareServer afterwards to change it for the aspects too.
			this.middlewareServer = MiddlewareSystem.GetInstance();
			
			this.componentQueue = new Queue();
			this.Finished = true;

			this.secure = true;
		}	


		/// <summary>
		/// AddAspect method allows to add a given aspect to the current component
		/// </summary>
		/// <param name="p_aspect">aspect to be added</param>
		public void AddAspect(IAspect p_aspect)
		{

			// Aspects must also implement IAspectType, which supplies the type comparison and the
			// preconditions used below.
			IAspectType aspectTypeOfNewAspect = p_aspect as IAspectType;
			
			if(aspectTypeOfNewAspect == null)
				throw new IsNotAnExpectedTypeException(this.GetType().ToString(),name,p_aspect.GetType().ToString(),typeof(IAspectType).ToString());

			// The component can not add two aspects of the same type
			foreach(IAspectType attachedAspect in aspectList)
			{					
				// At most one aspect per aspect type; GetAspect and RemoveAspect depend on this to
				// find a single match.
				if(attachedAspect.IsSameTypeAs(aspectTypeOfNewAspect.AspectType))
				{
					throw new AspectTypeAlreadyExistsException(p_aspect.GetType().ToString(),p_aspect.ToString(),name);
				}
			}

			// Preconditions run before the aspect is linked, so a failing check leaves the
			// component unchanged.
			aspectTypeOfNewAspect.CheckPreconditions(this);
			
			p_aspect.componentLink = this;			
			p_aspect.middlewareServer = this.middlewareServer;

			middlewareServer.LoggingLayer.AddMessage(p_aspect.ToString() + " has been added to " + name + " component");
			
			aspectList.Add(p_aspect);
		}

		/// <summary>
		/// RemoveAspect method allows to remove a given aspect from the current component
		/// </summary>
		/// <param name="p_aspect">aspect to be removed</param>
		public void RemoveAspect(System.Type aspectType, bool removeWeavings)
		{
			IAspect removedAspect = null;

			// The parameter is a System.Type, so the type itself must implement IAspectType.
			bool implementsIAspectType = typeof(IAspectType).IsAssignableFrom(aspectType);
			
			if(!implementsIAspectType)
				throw new IsNotAnExpectedTypeException(this.GetType().ToString(),name,aspectType.ToString(),typeof(IAspectType).ToString());

			for(int index=0; index<aspectList.Count;index++)
			{					
				IAspectType attachedAspect = (IAspectType)aspectList[index];
				if(attachedAspect.IsSameTypeAs(aspectType))
				{
					// Removing inside the loop is safe only because it breaks right after, so no
					// index is skipped.
					aspectList.RemoveAt(index);
					removedAspect = (IAspect) attachedAspect;
					break;
				}
			}
			
			if(removedAspect == null)
				throw new SystemException("There is not any "+aspectType.ToString()+" aspect connected to "+name+" component");
				
			middlewareServer.LoggingLayer.AddMessage(aspectType.ToString() + " aspect has been removed from " + name + " component");

			// Remove all weavings of destiny aspect
			if(removeWeavings)
			{
				// Weavings keep references to the aspect's methods, so they are removed here when
				// asked; otherwise they stay in place.
				weaver.RemoveAllWeavings(removedAspect);
				middlewareServer.LoggingLayer.AddMessage(aspectType.ToString() + " aspect weavings have been removed from " + name + " component");
			}

			// Delete all PORTS of this aspect
			System.Type[] interfaceList = aspectType.GetInterfaces();
			if (interfaceList != null)
			{
				foreach (System.Type actAspectType in interfaceList)
				{
					// Delete only the no reserved words for PRISMA Interfaces
					// IAspect and IAspectType: AspectInfrastructure
					// IDisposable: Internal Middleware
					
					if (actAspectType.Name == "IAspect")
						continue;
					else if (actAspectType.Name == "IAspectType")
						continue;
					else 
						if (actAspectType.Name == "IDisposable")
							continue;
						else
						{
							// for all Played Roles of removedAspect...
							foreach(PlayedRoleClass actPlayedRole in removedAspect.PlayedRoleList)
							{
								// Ports are keyed by interface name plus played role, so each role
								// of the aspect gets its own in and out port removed.
								InPorts.Remove(actAspectType.Name, actPlayedRole.PlayedRoleName);
								OutPorts.Remove(actAspectType.Name, actPlayedRole.PlayedRoleName);
							}
						}
				}
			}
		}

		public IAspect GetAspect(System.Type aspectType)
		{
			for(int index=0; index<aspectList.Count;index++)
			{					
				IAspectType attachedAspect = (IAspectType)aspectList[index];
				if(attachedAspect.IsSameTypeAs(aspectType))
					return (IAspect) attachedAspect;
			}
			// Throws instead of returning null, so callers that test for null, such as
			// HasDistributionAspect, see an exception when the aspect is absent.
			throw new Exception(aspectType.ToString() + " AspectType not found in AspectList from " + name);
		}


		public IAspect GetAspect(string interfaceName, string playedRoleName)
		{
			bool bResult = false;
			IAspect result = null;
			foreach(IAspect actAspect in aspectList)
			{
				// The break leaves only the inner loop; the outer one keeps going, so when several
				// aspects match, the last one wins.
				foreach (System.Type actAspectType in actAspect.GetType().GetInterfaces())
					if ((actAspectType.Name.Equals(interfaceName)) && (actAspect.PlayedRoleList.Contains(playedRoleName)) )
					{
						result = actAspect;
						bResult = true;
						break;
					}
			}
			if (bResult == false)
				throw new Exception("The Component " + name + " does not implement this subProcess " + playedRoleName);

			return result;
		}

		/// <summary>
		/// RemoveWeaving method allows to remove the given aspect from the weavings list
		/// </summary>
		/// <param name="aspect">aspect to be removed from the weavings list</param>
		/// <param name="methodName">affected method</param>
		/// <param name="weaving">type of weaving</param>
		/// <param name="destMethod">destiny method</param>
		public void RemoveWeaving(IAspect aspect, string methodName, WeavingType weaving, string destMethod)
		{
			weaver.RemoveWeaving(aspect, methodName, weaving, destMethod);
		}

		
		/// <summary>
		/// AddWeaving method allows to add a given weaving
		/// </summary>
		/// <param name="tarjetAspectInstance">instance of the aspect
		/// that defines the method method of the weaving</param>
		/// <param name="tarjetMethod">method name</param>
		/// <param name="targetParameters">parameters which compose the method signature</param>
		/// <param name="weavingType">type of weaving</param>
		/// <param name="sourceAspectInstance">instance of the aspect which defines
		/// the sourceMethod of the weaving</param>
		/// <param name="sourceMethod">method name</param>
		/// <param name="sourceParameters">parameters which compose the method signature</param>
		public void AddWeaving(IAspect tarjetAspectInstance, string tarjetMethod, string targetParameters,
			WeavingType weavingType, IAspect sourceAspectInstance, string sourceMethod, string sourceParameters)
		{
			// Parameter lists are comma-separated strings; an empty string gives one empty
			// element, not an empty array.
			string[] sourceParam = sourceParameters.Split(',');
				
			string[] tarParam = targetParameters.Split(','); 

			weaver.AddWeaving(tarjetAspectInstance, tarjetMethod, tarParam, weavingType, 
				sourceAspectInstance, sourceMethod, sourceParam, null);
		}


		public void AddWeaving(IAspect targetAspectInstance, string targetMethod, string targetParameters,
									WeavingType weavingType, IAspect sourceAspectInstance, 
									string sourceMethod, string sourceParameters, DelegateFunctionsCollection functions )
		{
			string[] sourceParam = sourceParameters.Split(',');

			string[] tarParam = targetParameters.Split(','); 
			
			// The functions collection receives the same split arrays that are passed to the
			// weaver, so both see one signature.
			functions.SourceParameters = sourceParam;
			functions.TargetParameters = tarParam;

			weaver.AddWeaving(targetAspectInstance, targetMethod, tarParam, weavingType, 
				sourceAspectInstance, sourceMethod, sourceParam, functions);		
		}

		
		/// <summary>
		/// Start method allows to start the component
		/// </summary>
		public virtual void Start()
		{
			this.isstopping = false;
			this.ismoving = false;
			this.Finished = false;

			// The component addresses the incomingPorts and redirect them using the binding
			AsyncResult results = null;

			try
			{
				// Save the thread reference to be aborted when the component is stopped
				this.componentThread = Thread.CurrentThread;

				#region START_INPORTS
				// Ports and aspects are started before the loop so that no dequeued call reaches
				// an aspect that is not running.
				inPorts.Start();
				#endregion
				
				QueueComponent serviceNode;

				#region START ASPECTS
				// Start all aspects
				foreach (IAspect actAspect in aspectList)
					actAspect.StartAspect();
				#endregion

				// Polling every 100 ms means a stop or move request takes effect within about one
				// sleep interval.
				while (isstopping == false && ismoving == false)
				{
					// Wait for 100 ms and test the finish status until a ServiceNode appears on the incomingservices queue
					while (componentQueue.Count == 0 && isstopping == false && ismoving==false)
					{							
						Thread.Sleep(100);
					}
						
					lock(componentQueue)
					{
						// When a nodo arrives dequeue it and process the message
						// That second test is to avoid this instruction after 
						// a previous one has being set the 'isstopping' and 'ismoving' flag to true
						if (!this.isstopping && !this.ismoving)
						{
							lock(this)
							{
								serviceNode = (QueueComponent) componentQueue.Dequeue();
							}

							#region PROCESS_INCOMING_SERVICE
							try
							{
								results = ProcessService(serviceNode);
								// Results are passed back to the caller's AsyncResult; failures go
								// to the same object, so the client sees the exception instead of
								// the loop ending.
								serviceNode.Results.SetDerivedParameters(results);
							}
							catch (Exception e)
							{
								// Calls made through reflection wrap the real error, so the inner
								// exception is sent when there is one.
								if (e.InnerException!=null)
								{
									System.Console.WriteLine(e.InnerException.Message);
									System.Console.WriteLine(e.InnerException.StackTrace);
									serviceNode.Results.ThrowExceptionToClient(e.InnerException);
								}
								else
								{
									System.Console.WriteLine(e.Message);
									System.Console.WriteLine(e.StackTrace);
									serviceNode.Results.ThrowExceptionToClient(e);
								}
							}
							#endregion					
						}
					}
				}

				// When all services are finished, then Stop all aspects
				foreach (IAspect aspct in aspectList)
					if (aspct != null)
						aspct.StopAspect();

				// Wait till all other operation finish, such as enqueueService
				while (!this.secure)
				{
					Thread.Sleep(25);	
				}
				
				// Indicate that Execute has finished
				Finished = true;
			}	
			catch(Exception ex)
			{
				if (ex.InnerException != null)
					System.Console.WriteLine(ex.InnerException.Message);
				else
					System.Console.WriteLine(ex.Message);
				Finished = true;
				System.Console.WriteLine(ex.StackTrace);				
			}						
		}

		/// <summary>
		/// Stop method allows to stop the component
		/// </summary>
		public virtual void Stop()
		{
			// Blocks the caller until the Start loop has ended and its aspects are stopped.
			this.isstopping=true;

			while(!this.Finished)
				Thread.Sleep(25);
		}

		/// <summary>
		/// ProcessService method builds the service and enqueues it
		/// </summary>
		/// <param name="serviceNode">service node to be enqueued</param>
		/// <returns>the results object</returns>
		protected virtual AsyncResult ProcessService(QueueComponent serviceNode)
		{
			AsyncResult results=null;

			IAspect aspect;
			object[] parameters = serviceNode.Parameters;
			string methodName = serviceNode.MethodName;
			string playedRoleName = serviceNode.PlayedRole;
			string txID = serviceNode.TransactionalContextID;

			// Executed in an aspect thread, it means, callback from an aspect thread
			if(serviceNode.MethodDelegate!=null)
			{
				// Invokes the aspect that implements the Service method
				aspect = (AspectBase)serviceNode.MethodDelegate.Target;

				// Unwoven methods go straight to the aspect's own queue; woven ones run through
				// the weaver, which chains the aspects.
				if(this.weaver.IsWeaved(aspect, methodName)==false)
					results = aspect.EnqueueService(playedRoleName, serviceNode.MethodDelegate, txID, parameters);			
				else
					results = weaver.DoWeaving(aspect, methodName, parameters, playedRoleName, txID);
			}

		
			return results;
		}


		/// <summary>
		/// EnqueueService method allows to inscribe an incomingService on the queue box of this component
		/// </summary>
		/// <param name="portName">name of the port on which has been received the incomingService</param>
		/// <param name="methodName">service name</param>
		/// <param name="args">service parameters</param>
		public AsyncResult EnqueueService(string playedRole, Delegate aspectDelegate, string txID, Object [] args)
		{
			
			// Locks the component, so concurrent enqueues are serialized with each other and with
			// the dequeue in the Start loop.
			lock(this)
			{
				// if the Execute is on a state of moving or stopping then
				// invocations to EnqueueService are not allowed. 
				// Exception: If the current thread is an aspect thread, meaning its an
				// internal call
				if ((this.ismoving) ||(this.isstopping))
					if (AspectBase.IsAspectThread(Thread.CurrentThread) == false)
						throw new IsMovingComponentException(this.name);

				this.secure = false;				
				AsyncResult results;
			
				// With null arguments the result holds zero parameters instead of failing on
				// args.Length.
				if(args == null)
					results	= new AsyncResult(0);
				else
					results	= new AsyncResult(args.Length);
				
				QueueComponent servNode = new QueueComponent (playedRole, 
					aspectDelegate, txID, args, results); 

				// Enqueue on local Queue
				this.componentQueue.Enqueue(servNode);

				this.secure = true;
				return results; 
			}			
		}

		/// <summary>
		/// HasDistributionAspect method checks if the component has an
		/// aspect Distribution attached
		/// </summary>
		/// <returns>true if the component has a DistributionAspect attached, false otherwise</returns>
		public bool HasDistributionAspect()
		{
			try
			{
				if (this.GetAspect(typeof(DistributionAspect))!=null)
					return true;
				else 
					return false;
			}
			catch(Exception)
			{
				return false;
			}
		}


		public void Abort()
		{
			// First stop all aspects
			foreach (IAspect aspct in aspectList)
				if (aspct != null)
				{
					try
					{						
						aspct.AbortAspect();
					}
					catch(Exception e)
					{
						System.Console.WriteLine(e.Message);
					}
				}

			// Then stops the main thread
			try
			{
				// Interrupt wakes a sleeping thread and Resume releases a suspended one, so that
				// Abort can take effect.
				componentThread.Interrupt();
				if ((componentThread.ThreadState & System.Threading.ThreadState.Suspended) != 0)
					componentThread.Resume();
				componentThread.Abort();

			}
			catch(ThreadStateException ex)
			{
				System.Console.WriteLine(ex.Message);
				// ResetAbort only has an effect when the current thread is being aborted.
				if ((Thread.CurrentThread.ThreadState & System.Threading.ThreadState.AbortRequested) != 0)
					Thread.ResetAbort();
			}
			catch(Exception ex)
			{
				System.Console.WriteLine(ex.Message);				
			}
		}


		/// <summary>
		/// Dispose method allows to dispose the component and the resources it uses
		/// </summary>
		public virtual void Dispose() 
		{
			// The fields are released before the thread is aborted. The thread is aborted only
			// when Start has captured one.
			aspectList = null;
			componentQueue = null;

			if (componentThread != null)
				componentThread.Abort();		
			componentThread = null;
			
			inPorts = null;
			middlewareServer = null;
			outPorts = null;
			weaver = null;
		}


		/// <summary>
		/// Equals method compares component refences
		/// </summary>
		/// <param name="obj">component reference to be compared</param>
		/// <returns>if references are equals</returns>
		public override bool Equals(object obj)
		{
			IComponent toCompare = obj as IComponent;
			if(toCompare != null)
				return componentName == toCompare.componentName;

			return false;
		}

		/// <summary>
		/// GetHashCode method retrieves the hash code
		/// </summary>
		/// <returns>the hash code</returns>
		public override int GetHashCode()
		{
			return name.GetHashCode();			
		}


		// returns the list of aspects
		public ArrayList GetAspects()
		{
			// Returns the live list, not a copy, so changes made through it affect the component.
			return this.aspectList;
		}
		
	}
}
