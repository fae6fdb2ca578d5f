using System;
using System.Collections;

namespace PRISMA
{
	/// <summary>
	/// Class where it is saved the components inside the Middleware, the port of these components and the services in these ports
	/// </summary>
	public class ComponentCollectionInfo
	{
        /// <summary>
        /// Keyed by component name; each value is the PortCollectionInfo for that component.
        /// SortedList keeps keys in ordinal-insensitive comparer order and rejects null keys.
        /// </summary>
        private SortedList componentList;

        /// <summary>
        /// Component Collection Info Constructor.
        /// </summary>
        public ComponentCollectionInfo()
        {
            componentList = new SortedList();
        }

        /// <summary>
        /// Add services the given port.
        /// </summary>
        /// <param name="componentName">Name of the Component.</param>
        /// <param name="portName">Name of the Port.</param>
        /// <param name="services">List of Services.</param>
        public void AddServices(string componentName, string portName, ArrayList services)
        {
            // The component entry is created on demand, then the port and its services are stored
            // whether or not the component already existed.
            if (!componentList.Contains(componentName))
            {
                // The indexer is used instead of Add, so this line never throws on a duplicate
                // key. The outer check already excludes that case.
                componentList[componentName] = new PortCollectionInfo();
            }
            ((PortCollectionInfo)componentList[componentName]).AddPort(portName, services);
        }

        /// <summary>
        /// Add service parameters.
        /// </summary>
        /// <param name="componentName">Name of the Component.</param>
        /// <param name="portName">Name of the Port.</param>
        /// <param name="serviceName">Name of the Service.</param>
        /// <param name="serviceInfo">ServiceInfo.</param>
        public void AddServiceParameters(string componentName, string portName,
            string serviceName, ServiceInfo serviceInfo)
        {
            // This creates the component entry on demand, so parameters can be cached before any
            // service list. AddServices later adds its ports to the same entry.
            if (!componentList.Contains(componentName))
                componentList[componentName] = new PortCollectionInfo();
            ((PortCollectionInfo)componentList[componentName]).AddServiceInfo(portName, serviceName, serviceInfo);
        }

        /// <summary>
        /// Check if it contains information about the services of a port of a component.
        /// </summary>
        /// <param name="componentName">Name of the Component.</param>
        /// <param name="portName">Name of the Port.</param>
        /// <returns>
        /// True if it contains services; otherwise, false.
        /// </returns>
        public bool HasServicesInfo(string componentName, string portName)
        {
            bool result = false;
            // The null check covers a component key whose value was set to null. Without it, the
            // cast below would throw.
            if (componentList.Contains(componentName) && componentList[componentName] != null &&
                ((PortCollectionInfo)componentList[componentName]).HasServices(portName))
                result = true;
            return result;
        }

        /// <summary>
        /// Check if it contains information about the parameters of a service.
        /// </summary>
        /// <param name="componentName">Name of the Component.</param>
        /// <param name="portName">Name of the Port.</param>
        /// <param name="serviceName">Name of the Service.</param>
        /// <returns>
        /// True if it contains parameters; otherwise, false.
        /// </returns>
        public bool HasServiceParameters(string componentName, string portName, string serviceName)
        {
            bool result = false;
            // There is no null check on the value here. A component key mapped to null would throw
            // NullReferenceException in HasServiceParameters.
            if (componentList.Contains(componentName) &&
                ((PortCollectionInfo)componentList[componentName]).HasServiceParameters(portName, serviceName))
                result = true;
            return result;
        }

        /// <summary>
        /// Obtains the services of a port of a component.
        /// </summary>
        /// <param name="componentName">Name of the Component.</param>
        /// <param name="portName">Name of the Port.</param>
        /// <returns>
        /// The Services.
        /// </returns>
        public ArrayList GetServices(string componentName, string portName)
        {
            // Callers must first check HasServicesInfo. An unknown component gives a null lookup
            // and a NullReferenceException.
            return ((PortCollectionInfo)componentList[componentName]).GetServices(portName);
        }

        /// <summary>
        /// Obtains the service info.
        /// </summary>
        /// <param name="componentName">Name of the Component.</param>
        /// <param name="portName">Name of the Port.</param>
        /// <param name="serviceName">Name of the Service.</param>
        /// <returns>
        /// The Service Info.
        /// </returns>
        public ServiceInfo GetServiceParameters(string componentName, string portName, string serviceName)
        {
            // Callers must first check HasServiceParameters, or unknown names throw. A struct is
            // returned, so the caller gets its own copy of the three fields, but the arrays are
            // shared.
            return ((PortCollectionInfo)componentList[componentName]).GetServiceInfo(portName, serviceName);
        }
    }

	/// <summary>
	/// Class where a component contained in the middleware is saved.
	/// </summary>
	public class PortCollectionInfo
	{
		/// <summary>
		/// Keyed by port name; each value is the ServiceCollectionInfo for that port.
		/// </summary>
		private SortedList portList;

        /// <summary>
        /// Port Collection Info Constructor.
        /// </summary>
        public PortCollectionInfo()
		{
			portList = new SortedList();
		}

        /// <summary>
        /// Add a port.
        /// </summary>
        /// <param name="portName">Name of the Port.</param>
        /// <param name="services">List of Services.</param>
        public void AddPort(string portName, ArrayList services)
        {
            // If the port is already present, the services are merged into its existing entry,
            // keeping any cached parameters.
            if (!portList.Contains(portName))
                portList.Add(portName, new ServiceCollectionInfo(services));
            else
                foreach (string name in services)
                    ((ServiceCollectionInfo)portList[portName]).AddService(name);
        }

        /// <summary>
        /// Add service info.
        /// </summary>
        /// <param name="portName">Name of the Port.</param>
        /// <param name="serviceName">Name of the Service.</param>
        /// <param name="serviceInfo">Service Info.</param>
        public void AddServiceInfo(string portName, string serviceName, ServiceInfo serviceInfo)
        {
            // The port is created without a service list, so HasServices stays false until
            // services are added. The parameters alone do not count as a service list.
            if (!portList.Contains(portName))
                portList.Add(portName, new ServiceCollectionInfo());
            ((ServiceCollectionInfo)portList[portName]).AddServiceInfo(serviceName, serviceInfo);
        }

        /// <summary>
        /// Obtains the services of the given port.
        /// </summary>
        /// <param name="portName">Name of the Port.</param>
        /// <returns>
        /// The Services.
        /// </returns>
        public ArrayList GetServices(string portName)
        {
            return ((ServiceCollectionInfo)portList[portName]).GetServices();
        }

        /// <summary>
        /// Obtains the service info.
        /// </summary>
        /// <param name="portName">Name of the Port.</param>
        /// <param name="serviceName">Name of the Service.</param>
        /// <returns>
        /// The Service Info.
        /// </returns>
        public ServiceInfo GetServiceInfo(string portName, string serviceName)
        {
            return ((ServiceCollectionInfo)portList[portName]).GetServiceInfo(serviceName);
        }

        /// <summary>
        /// Checks if it contains information about the parameters of the service.
        /// </summary>
        /// <param name="portName">Name of the Port.</param>
        /// <param name="serviceName">Name of the Service.</param>
        /// <returns>
        /// True if has service info; otherwise, false.
        /// </returns>
        public bool HasServiceParameters(string portName, string serviceName)
        {
            // Each check short-circuits, so an unknown port returns false instead of throwing on
            // the cast.
            return portList != null && portList.Contains(portName) &&
                ((ServiceCollectionInfo)portList[portName]).HasServiceParameters(serviceName);
        }

        /// <summary>
        /// Checks if it contains information about the services of a port.
        /// </summary>
        /// <param name="portName">Name of the Port.</param>
        /// <returns>
        /// True if it has services; otherwise, false.
        /// </returns>
        public bool HasServices(string portName)
        {
            bool result = false;
            if (portList != null && portList.Contains(portName) &&
                ((ServiceCollectionInfo)portList[portName]).HasServices())
                result = true;
            return result;
        }
	}

	/// <summary>
	/// Class where the services of the port of a component are saved.
	/// </summary>
	public class ServiceCollectionInfo
	{
		/// <summary>
		/// Keyed by service name. The value is the cached ServiceInfo, or null until that service's
		/// parameters have been looked up.
		/// </summary>
		private SortedList serviceList;

        /// <summary>
        /// True once a list of service names has been stored for this port.
        /// </summary>
        private bool servicesListed;

        /// <summary>
        /// Constructor of Service Collection information with a list of services.
        /// </summary>
        /// <param name="services">List of Services.</param>
        public ServiceCollectionInfo(ArrayList services)
        {
            serviceList = new SortedList();
            servicesListed = true;
            // Each element must be a string, or the foreach cast throws. A duplicate name makes
            // Add throw ArgumentException, and a null list throws NullReferenceException.
            foreach (string name in services)
                serviceList.Add(name, null);
        }

        /// <summary>
        /// Constructor of Service Collection information.
        /// </summary>
        public ServiceCollectionInfo()
        {
            serviceList = new SortedList();
        }

        /// <summary>
        /// Add service info.
        /// </summary>
        /// <param name="serviceName">Name of the Service.</param>
        /// <param name="serviceInfo">Service Info.</param>
        public void AddServiceInfo(string serviceName, ServiceInfo serviceInfo)
        {
            // This overwrites existing parameter info, so a repeated lookup replaces the earlier
            // entry instead of throwing.
            if (!serviceList.Contains(serviceName))
                serviceList.Add(serviceName, serviceInfo);
            else
                serviceList[serviceName] = serviceInfo;
        }

        /// <summary>
        /// Add a service.
        /// </summary>
        /// <param name="serviceName">Name of the Service.</param>
        public void AddService(string serviceName)
        {
            servicesListed = true;
            if (!serviceList.Contains(serviceName))
                serviceList.Add(serviceName, null);
        }

        /// <summary>
        /// Obtains the services.
        /// </summary>
        /// <returns>
        /// The Services.
        /// </returns>
        public ArrayList GetServices()
        {
            // Names come back in the SortedList's key order, not the order the middleware gave.
            // For example, "Stop", "Run" gives "Run", "Stop". Services whose only entry came from
            // AddServiceInfo are included too.
            ArrayList result = new ArrayList();
            foreach (string serviceName in serviceList.Keys)
                result.Add(serviceName);
            return result;
        }

        /// <summary>
        /// Obtains the service info.
        /// </summary>
        /// <param name="serviceName">Name of the Service.</param>
        /// <returns>
        /// The Service Info.
        /// </returns>
        public ServiceInfo GetServiceInfo(string serviceName)
        {
            // Returns the boxed value cast back to the struct. An unknown name or a null value
            // makes the unboxing throw NullReferenceException, so HasServiceParameters must be
            // checked first.
            return (ServiceInfo)serviceList[serviceName];
        }

        /// <summary>
        /// Checks if it contains information about the services of the port.
        /// </summary>
        /// <returns>
        /// True if it has services; otherwise, false.
        /// </returns>
        public bool HasServices()
        {
            bool result = false;
            // True only when a service list was stored and it names at least one service. Names
            // added only through AddServiceInfo do not count as a service list.
            if (serviceList != null && servicesListed && serviceList.Keys.Count > 0)
                result = true;
            return result;
        }

        /// <summary>
        /// Checks if it contains information about the parameters of the service.
        /// </summary>
        /// <param name="serviceName">Name of the Service.</param>
        /// <returns>
        /// True if has service parameters; otherwise, false.
        /// </returns>
        public bool HasServiceParameters(string serviceName)
        {
            // A listed service with a null value has no cached parameters yet.
            return serviceList != null && serviceList.Contains(serviceName) && serviceList[serviceName] != null;
        }
    }

    /// <summary>
    /// Stores information about service parameters.
    /// </summary>
    public struct ServiceInfo
    {
        /// <summary>
        /// Expected to be parallel to paramsType, index for index, as ParametersForm receives both.
        /// The constructor does not check the lengths.
        /// </summary>
        private string[] paramsName;
        private Type[] paramsType;
        /// <summary>
        /// The caller uses a value of 0 or less to invoke without asking for parameters.
        /// </summary>
        private int paramsRequired;

        /// <summary>
        /// Gets the params name.
        /// </summary>
        /// <returns>
        /// The Params Name.
        /// </returns>
        public string[] ParamsName { get { return paramsName; } }

        /// <summary>
        /// Gets the params type.
        /// </summary>
        /// <returns>
        /// The Params Type.
        /// </returns>
        public Type[] ParamsType { get { return paramsType; } }

        /// <summary>
        /// Gets the params required.
        /// </summary>
        /// <returns>
        /// The Params Required.
        /// </returns>
        public int ParamsRequired { get { return paramsRequired; } }
       
        /// <summary>
        /// ServiceInfo contructor.
        /// </summary>
        /// <param name="parametersName">The Parameters Name.</param>
        /// <param name="parametersType">The Parameters Type.</param>
        /// <param name="paramsRequired">The Parameters Required.</param>
        public ServiceInfo(string[] parametersName, Type[] parametersType, int paramsRequired)
        {
            this.paramsName = parametersName;
            this.paramsType = parametersType;
            this.paramsRequired = paramsRequired;
        }
    }
}
