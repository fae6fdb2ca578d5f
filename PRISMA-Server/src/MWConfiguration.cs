namespace PRISMA
{
	using System;
	using System.Reflection;
	using System.Collections;
	using System.Runtime.Remoting;				
	using System.Xml;	
	using System.IO;

	using PRISMA.Middleware;
	
	/// <summary>
	/// Loads the PRISMA system configuration.
	/// </summary>
	[Serializable]
	public class MWConfiguration
	{
		private SortedList aeTypes;	
		private SortedList systemList;
		private SortedList mainSystems;		
		private ArrayList pendingSystems;

		private PRISMA.Middleware.MiddlewareSystem core;
		
		public MWConfiguration(PRISMA.Middleware.MiddlewareSystem core)
		{
			this.core = core; 
	
			systemList = new SortedList();
			mainSystems = new SortedList();
			pendingSystems = new ArrayList();
			
			LoadPrismaLibraryTypes(ref this.aeTypes);
			LoadConfiguration();
		}

		/// <summary>
		/// Load the types of the library Prisma.
		/// </summary>
		/// <param name="aeTypes"></param>
		private void LoadPrismaLibraryTypes(ref SortedList aeTypes)
		{
			aeTypes = new SortedList();

			string lib="./Assemblies/ArchitecturalElement.dll";

			Assembly a = Assembly.LoadFile(Path.GetFullPath(lib));
			
			foreach (Type t in a.GetTypes())
				if (t.GetInterface("IComponent") != null	 ||
					t.GetInterface("ISystem")    != null	 ||
					t.GetInterface("IConnector") != null)	 

					aeTypes.Add(t.Name, t);
			
		}

		
		/// <summary>
		/// Load and process the xml document that specifies the Architecture. 
		/// </summary>
		private void LoadConfiguration()
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			
			//Get the information about the model from the model file
			doc.Load("./data/ModelTypesExtractor.xml");

			AddSystems(doc);
			AddComponents(doc);
			AddConnectors(doc);
			AddAttachments(doc);
			AddBindings(doc);

			// Every system that does not have a ["SystemRef"] 
			// will be started.
			foreach(string componentName in mainSystems.Keys)
			{	
				 core.ElementManagementLayer.StartComponentInstance(componentName);
			}
		}

		/// <summary>
		/// Process the architecture configuration file. Adds systems to a compomnet manager..
		/// </summary>
		/// <param name="doc"></param>
		private void AddSystems(XmlDocument doc)
		{
			string systemName, systemTypeName;
			ArrayList properties;
			string systemsRef = "";
			ArrayList types;			
			
			foreach (XmlNode XMLsystem in doc.GetElementsByTagName("System"))
			{ 
				systemName = XMLsystem.Attributes["name"].Value;
				systemTypeName = XMLsystem.Attributes["type"].Value;

				properties = new ArrayList();
				types = new ArrayList();

				foreach (XmlNode property in ((XmlElement)XMLsystem).GetElementsByTagName("Property"))
				{
					properties.Add(property.Attributes["value"].Value);					
					types.Add(ChangeTypes(property.Attributes["type"].Value));
				}

				//If the system has ["SystemRef"]
				if (((XmlElement)XMLsystem).GetElementsByTagName("SystemRef").Count>0)
				{	
					XmlNode XMLsystemsRef = ((XmlElement)XMLsystem).GetElementsByTagName("SystemRef")[0];
					systemsRef = XMLsystemsRef.Attributes["name"].Value;

					if (this.systemList.Contains(systemsRef))
					{
						LoadComponent(systemTypeName, systemName, properties, types, systemsRef);	
						this.systemList.Add(systemName, systemName);
					}
					else
						pendingSystems.Add (new SystemNodeConfiguration(systemName, systemTypeName, systemsRef, properties, types));
				}
				else
				{
					LoadSystem(systemName, systemTypeName, properties);		
					this.mainSystems.Add(systemName, systemName);
					this.systemList.Add(systemName, systemName);
				}
			}
			
			ResolvePendingSystems();
		}
		
		/// <summary>
		/// Load a system with the parameters passed to the method. 
		/// </summary>
		/// <param name="systemName"></param>
		/// <param name="systemTypeName"></param>
		/// <param name="properties"></param>
		private void LoadSystem(string systemName, string systemTypeName, ArrayList properties)
		{
			object[] inicConf = new object[properties.Count + 1]; 
						
			// The first parameter
			inicConf[0]= systemName;
			
			// The other parameters
			for (int i = 1; i<properties.Count + 1; i++)
			{
				inicConf[i] = properties[i-1];
			}

			Type tSystem = (Type) aeTypes[systemTypeName];
			
			core.ElementManagementLayer.NewComponent(tSystem, "tcp://localhost", systemName, inicConf);	
		}

		/// <summary>
		/// Resolve pending systems loading.
		/// </summary>
		private void ResolvePendingSystems()
		{
			int count = pendingSystems.Count;
			SystemNodeConfiguration sn;
		
			ArrayList nextIteration = new ArrayList();

			while (count>0)
			{
				nextIteration.Clear();

				for (int i=0; i<count; i++)
				{
					sn = (SystemNodeConfiguration) pendingSystems[i];																
					if (systemList.Contains(sn.SystemRef))
					{
						LoadComponent(sn.SystemType, sn.SystemName, sn.Properties, sn.Types, sn.SystemRef);					
						systemList.Add(sn.SystemName, sn.SystemName);
					}
					else
						nextIteration.Add(sn);					
				}
	
				pendingSystems.Clear();
				foreach (Object o in nextIteration)
					pendingSystems.Add(o);

				count = pendingSystems.Count;			
			}
		}

		/// <summary>
		/// Process the architecture configuration file. Adds components to a compomnet manager..
		/// </summary>
		/// <param name="doc"></param>
		private void AddComponents(XmlDocument doc)
		{
			
			string componentName, componentTypeName;
			ArrayList properties;
			string systemsRef = "";
			ArrayList types;			

			foreach (XmlNode XMLcomponent in doc.GetElementsByTagName("Component"))
			{				
				componentName = XMLcomponent.Attributes["name"].Value;
				componentTypeName = XMLcomponent.Attributes["type"].Value;
				properties = new ArrayList();
				types = new ArrayList();
				systemsRef = "";
				
				foreach (XmlNode property in ((XmlElement)XMLcomponent).GetElementsByTagName("Property"))
				{
					properties.Add(property.Attributes["value"].Value);
					types.Add(ChangeTypes(property.Attributes["type"].Value));
				}

				//If the component has ["SystemRef"]
				if(((XmlElement)XMLcomponent).GetElementsByTagName("SystemRef").Count>0)
				{	
					XmlNode XMLsystemsRef = ((XmlElement)XMLcomponent).GetElementsByTagName("SystemRef")[0];
					systemsRef = XMLsystemsRef.Attributes["name"].Value;
				}
				
				LoadComponent(componentTypeName, componentName, properties, types, systemsRef);
			}
		}

		/// <summary>
		/// Load a component with the parameters passed to the method. 
		/// </summary>
		/// <param name="componentTypeName"></param>
		/// <param name="componentName"></param>
		/// <param name="properties"></param>
		/// <param name="types"></param>
		/// <param name="systemsRef"></param>
		private void LoadComponent(string componentTypeName, string componentName, ArrayList properties, ArrayList types, string systemsRef)
		{
			
			object[] inicConf = new object[properties.Count]; 
						
			// The other parameters
			for (int i = 0; i<properties.Count; i++)
			{
				object p = properties[i];
				string t = types[i].ToString();
				Type type = Type.GetType(t);	
				inicConf[i] = System.Convert.ChangeType(p,type,System.Globalization.CultureInfo.InvariantCulture); 
			}

			// Entidad a añadir
			Type tComponent = (Type) aeTypes[componentTypeName];
			core.ElementManagementLayer.AddComponent(systemsRef, componentName, tComponent, "tcp://localhost", inicConf);					
		}


		/// <summary>
		/// Process the architecture configuration file. Add connectors to a compomnet manager..
		/// </summary>
		/// <param name="doc"></param>
		private void AddConnectors(XmlDocument doc)
		{
			string connectorName, connectorTypeName;
			ArrayList properties;
			ArrayList systemsRef;
			ArrayList types;			
		
			foreach (XmlNode XMLConnector in doc.GetElementsByTagName("Connector"))
			{					
				connectorName = XMLConnector.Attributes["name"].Value;
				connectorTypeName = XMLConnector.Attributes["type"].Value;
				properties = new ArrayList();
				systemsRef = new ArrayList();
				types = new ArrayList();

				foreach (XmlNode property in ((XmlElement)XMLConnector).GetElementsByTagName("Property"))
				{
					properties.Add(property.Attributes["value"].Value);
					types.Add(ChangeTypes(property.Attributes["type"].Value));
				}
				
				foreach (XmlNode XMLsystemsRef in ((XmlElement)XMLConnector).GetElementsByTagName("SystemRef"))
				{					
					systemsRef.Add(XMLsystemsRef.Attributes["name"].Value);
				}
				
				LoadConnector(connectorTypeName, connectorName, properties, systemsRef, types);		
			}
		}

		/// <summary>
		/// Load a connector with the parameters passed to the method. 
		/// </summary>
		/// <param name="connectorTypeName"></param>
		/// <param name="connectorName"></param>
		/// <param name="properties"></param>
		/// <param name="systemsRef"></param>
		/// <param name="types"></param>
		private void LoadConnector(string connectorTypeName, string connectorName, ArrayList properties, ArrayList systemsRef, ArrayList types)
		{
			object[] inicConf = new object[properties.Count]; 
						
			// The other parameters
			for (int i = 0; i<properties.Count; i++)
			{
				object p = properties[i];
				string t = types[i].ToString();
				Type type = Type.GetType(t);	
				inicConf[i] = System.Convert.ChangeType(p,type,System.Globalization.CultureInfo.InvariantCulture); 
			}
			
			// Entidad a añadir
			Type tComponent = (Type) aeTypes[connectorTypeName];
			core.ElementManagementLayer.AddConnector(systemsRef[0].ToString(), connectorName, tComponent, "tcp://localhost", inicConf);
		}

		/// <summary>
		/// Process the architecture configuration file. Add attachments to a component manager..
		/// </summary>
		/// <param name="doc"></param>
		private void AddAttachments(XmlDocument doc)
		{
			string source, target, sourcePort, targetPort, systemsRef;

			foreach (XmlNode XMLAttachment in doc.GetElementsByTagName("Attachment"))
			{					
				XmlNode XMLsources = ((XmlElement)XMLAttachment).GetElementsByTagName("source")[0];
				source = XMLsources.Attributes["name"].Value;					
				sourcePort = XMLsources.Attributes["port"].Value;
						
				XmlNode XMLtargets = ((XmlElement)XMLAttachment).GetElementsByTagName("target")[0];
				target = XMLtargets.Attributes["name"].Value;					
				targetPort = XMLtargets.Attributes["port"].Value;

				XmlNode XMLsystemsRef = ((XmlElement)XMLAttachment).GetElementsByTagName("SystemRef")[0];
				systemsRef = XMLsystemsRef.Attributes["name"].Value;
				
				LoadAttachment(systemsRef, source, sourcePort, "tcp://localhost", target, targetPort, "tcp://localhost");
			}

		}

		/// <summary>
		/// Load a attachment with the parameters passed to the method. 
		/// </summary>
		/// <param name="systemName"></param>
		/// <param name="componentName"></param>
		/// <param name="componentPort"></param>
		/// <param name="componentPath"></param>
		/// <param name="connectorName"></param>
		/// <param name="connectorPort"></param>
		/// <param name="connectorPath"></param>
		private void LoadAttachment(string systemName, 
									string componentName, string componentPort, string componentPath, 
									string connectorName, string connectorPort, string connectorPath)
		{
			core.ElementManagementLayer.AddAttachment(systemName, 
													  componentName, componentPort, componentPath, 
													  connectorName, connectorPort, connectorPath);			
		}


		/// <summary>
		/// Process the architecture configuration file. Add bindings to a compomnet manager..
		/// </summary>
		/// <param name="doc"></param>
		private void AddBindings(XmlDocument doc)
		{
			string systemName, systemPort;
			string componentName, componentPort; 
			string sourceName, targetName, sourcePort, targetPort; 

			foreach (XmlNode XMLBinding in doc.GetElementsByTagName("Binding"))
			{
				XmlNode XMLsources = ((XmlElement)XMLBinding).GetElementsByTagName("source")[0];
				sourceName = XMLsources.Attributes["name"].Value;					
				sourcePort = XMLsources.Attributes["port"].Value;
						
				XmlNode XMLtargets = ((XmlElement)XMLBinding).GetElementsByTagName("target")[0];
				targetName = XMLtargets.Attributes["name"].Value;					
				targetPort = XMLtargets.Attributes["port"].Value;
				
				XmlNode XMLsystemsRef = ((XmlElement)XMLBinding).GetElementsByTagName("SystemRef")[0];
				systemName = XMLsystemsRef.Attributes["name"].Value;

				if (sourceName==systemName)
				{
					componentName = targetName;
					systemPort = targetPort;
					componentPort = sourcePort;
				}
				else
				{
					componentName = sourceName;
					systemPort = sourcePort;
					componentPort = targetPort;
				}

				LoadBinding(systemName, systemPort, componentName, componentPort, "tcp://localhost");
			}
		}

		/// <summary>
		/// Load a binding with the parameters passed to the method. 
		/// </summary>
		/// <param name="systemName"></param>
		/// <param name="systemPort"></param>
		/// <param name="componentName"></param>
		/// <param name="componentPort"></param>
		/// <param name="componentPath"></param>
		private void LoadBinding(string systemName, string systemPort, string componentName, string componentPort, string componentPath)
		{
			core.ElementManagementLayer.AddBinding(systemName, systemPort, componentName, componentPort, componentPath);				
		}


		private string ChangeTypes(string type) 
		{ 
			string ret = "";
			switch(type) 
			{ 
				case "integer": 
					ret="System.Int32"; 
					break; 
				case "int": 
					ret="System.Int32"; 
					break;
				case "string": 
					ret="System.String"; 
					break; 
				case "double": 
					ret="System.Double"; 
					break;
				case "decimal": 
					ret="System.Decimal"; 
					break; 
				case "currency": 
					ret="System.Double"; 
					break; 
			} 
			
			return ret; 
		}
	}




}
