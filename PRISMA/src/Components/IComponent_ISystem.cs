/*
 * Declares the contracts for components and systems. An IComponent owns a thread, in and out ports
 * and a set of aspects, and receives service calls through EnqueueService, which returns an
 * AsyncResult. Weavings tie a method of one aspect to a method of another. ISystem extends
 * IComponent with internal ports, its own binding server, and calls that add and remove inner
 * components, connectors, attachments and bindings. IConnector adds no members to IComponent.
 */
using System;
using System.Collections;
using PRISMA;
using PRISMA.Bindings;
using PRISMA.Aspects;
using System.Reflection.Emit;
using System.Collections.Specialized;
using PRISMA.Components.Ports;





namespace PRISMA.Components
{
	
	public interface IComponent:System.IDisposable
	{
		string componentName{get;}
		System.Threading.Thread currentThread{get;}
		void Start();
		void Stop();
		void Abort();

		bool IsStopping{get;}
		bool IsMoving{get;set;}
		bool HasDistributionAspect();
		PRISMA.Middleware.MiddlewareSystem MiddlewareServer{get;set;}
		/// <summary>
		/// The played role name picks which role the delegate is queued under, and txID carries the
		/// transaction the call belongs to.
		/// </summary>
		AsyncResult EnqueueService(string playedRole, Delegate serviceDelegate, string txID, object[] args);
		InPortsCollection InPorts{get;}
		OutPortsCollection OutPorts{get;}

		
		void AddAspect(IAspect p_aspect);
		void RemoveAspect(System.Type aspectType, bool removeWeavings);
		
		IAspect GetAspect(System.Type aspectType);
		IAspect GetAspect(string interfaceName, string subProcess);
		/// <summary>
		/// The two AddWeaving overloads differ only in the trailing DelegateFunctionsCollection,
		/// which this one takes and the next one does not.
		/// </summary>
		void AddWeaving(IAspect targetAspectInstance, string targetMethod, string targetParameters, WeavingType weavingType, IAspect sourceAspectInstance, string sourceMethod, string sourceParameters, DelegateFunctionsCollection functions);
		void AddWeaving(IAspect targetAspectInstance, string targetMethod, string targetParameters, WeavingType weavingType, IAspect origAspectInstance, string origMethod, string sourceParameters);
		void RemoveWeaving(IAspect aspect, string methodName, WeavingType weaving, string destMethod);
		ArrayList GetAspects();
	}

	/// <summary>
	/// A connector is a component that coordinates others through its CoordinationAspect.
	/// </summary>
	public interface IConnector:IComponent{
	}

	public interface ISystem:IComponent, System.IDisposable{
		/// <summary>
		/// Unlike the IComponent overload, this one takes a port name and a separate method name
		/// besides the delegate.
		/// </summary>
		AsyncResult EnqueueService(string portName, Delegate aspectDelegate, string methodName, string txID, object[] args);

		Bindings.SystemBindingServer RegisterSystemBindingServer();
		void UnregisterSystemBindingServer();
		Bindings.SystemBinding GetBindingsManager();
		void ChangeLocationOfComponentBinding(string bindingName, string bindingPath);
		/// <summary>
		/// HasDistributionAspect is declared again here though IComponent already has it, so one
		/// public method in an implementing class satisfies both.
		/// </summary>
		bool HasDistributionAspect();

		InPortsCollection InternalInPorts{get;}
		OutPortsCollection InternalOutPorts{get;}

		/// <summary>
		/// Components and connectors are added by name with a type, a target URL and arguments, and
		/// can be removed either by that name or by an internal name.
		/// </summary>
		void AddComponent(string componentName, Type componentType, string targetURL, object[] args);
		void RemoveComponent(string componentName);
		void RemoveComponentByInternName(string componentName);

		void AddConnector(string connectorName, Type connectorType, string targetURL, object[] args);
		void RemoveConnector(string connectorName);
		void RemoveConnectorByInternName(string connectorName);

		string[] AddAttachment(string componentName, string portName, string componentPath, string connectorName, string roleName, string connectorPath);
		void RemoveAttachment(string attachmentName);

		void AddBinding(string systemPortName, string componentName, string componentPortName, string componentPath);
		void RemoveBinding(string bindingName);
		StringCollection ListComponentBindingsLocals(string URL);
	}
}
