/*
 * Declares the middleware's element management services. They load a PRISMA system from a path and
 * create, start, stop and remove component instances. They also make and remove bindings and
 * attachments, and query components, their in-port services and service parameters so that a
 * service can be invoked by name. Many queries come in two forms, one plain and one with Local in
 * its name, such as GetServicesInport and GetLocalServicesInport.
 */
using System;
using System.Collections;
using System.Reflection.Emit;
using PRISMA;
using PRISMA.Bindings;
using PRISMA.Components.Ports;

namespace PRISMA.Middleware.ElementManagement
{
	public interface I_ElementManagementServices
	{
		void LoadPRISMASystem(string Path, object[] args);
		
		/// <summary>
		/// Reports through out arrays the names and types of the constructor parameters for the
		/// system at Path.
		/// </summary>
		void GetPRISMAParams(string Path, out string[] ctorParamsName, out System.Type[] ctorParamsType);
		
		/// <summary>
		/// args is a params array, so extra arguments can be listed directly after componentName.
		/// </summary>
		void NewComponent(Type componentType, string targetURL, string componentName, params object[] args);
		
		void RemoveComponent(string componentName, bool secureRemoving);
		
		void StartComponentInstance(string componentName);
		
		void StopComponentInstance(string componentName);
		
		string GetInterfaceOwnedByPort(string targetComponentName, string targetPort);

		PRISMA.Bindings.ComponentBindingServer NewComponentBinding(string componentName, 
			string componentPortName, string componentPath, string systemName, string systemPath, 
			string systemPortName, string systemPortInterface);

        PRISMA.Bindings.ComponentBindingServer GetComponentBindingServer(string bindingName);

		void RemoveComponentBinding(string componentBindingName);
		
		void RemoveBinding(string bindingName);
		
		void RemoveAllBindings(string componentName);
		
		/// <summary>
		/// Returns a string array, while NewLocalAttachment returns a single string.
		/// </summary>
		string[] NewAttachment(string componentName, string componentPort, string componentPath, 
			string connectorName, string connectorPort, string connectorPath);
		
		string NewLocalAttachment(string localComponentName, string localPortName, 
			string targetComponentName,	string targetPortName, string targetURL);
				
		void RemoveLocalAttachment(string name);
		void StartAttachment(string attachmentName);
		void RemoveAttachment(string name);
		
		string GetsubscribersInMovement(string name);
		
		System.Collections.ArrayList GetComponentsName();

		/// <summary>
		/// The list is passed by ref, so an implementation may replace the caller's list as well as
		/// return one.
		/// </summary>
		System.Collections.ArrayList GetInternalComponentsName(ref System.Collections.ArrayList componentsName);
		/// <summary>
		/// It checks if the specified name is a local component.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		bool IsComponent(string name);
		
		System.Collections.ArrayList GetPropertiesComponent(string componentName);
		System.Collections.ArrayList GetPropertiesLocalComponent(string componentName);

		System.Collections.ArrayList GetServicesInport(string componentName,string portName);
		System.Collections.ArrayList GetLocalServicesInport(string componentName,string portName);
		
		/// <summary>
		/// Reports the parameters of a named service on a port through out arrays of names and
		/// types, together with the int paramsRequired.
		/// </summary>
		void GetParametersService(string componentName,string portName,string service,
			out string[] paramsName, out Type[] paramsType, out int paramsRequired);
		
		void GetLocalParametersService(string componentName,string portName,string service,
			out string[] paramsName, out Type[] paramsType, out int paramsRequired);
		
		void InvokeService(string componentName,string portName,string serviceName, object [] args);
		
		void InvokeLocalService(string componentName,string portName,string serviceName, object [] args);
			
		/// <summary>
		/// Unlike NewComponent, these three calls first take the name of the system to add into.
		/// </summary>
		void AddComponent(string systemName, string componentName, System.Type componentType, string targetURL, params object[] args);

		void AddConnector(string systemName,string connectorName,System.Type connectorType,string targetURL,params object[] args);

		void AddBinding(string systemName,string systemPort,string componentName,string componentPort, string componentPath);



		
		
	}
}
