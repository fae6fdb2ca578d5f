/*
 * Holds one system definition from the architecture XML whose SystemRef parent is not loaded yet,
 * so it can wait in a pending list and be loaded in a later pass.
 */
using System.Collections;

namespace PRISMA
{
	public class SystemNodeConfiguration
	{
		private string systemName;
		private string systemType;
		private string systemRef;
		private ArrayList properties; 
		private ArrayList types;

		public string SystemName
		{
			get{return systemName;}
		}

		public string SystemType
		{
			get{return systemType;}
		}

		public string SystemRef
		{
			get{return systemRef;}
		}

		public ArrayList Properties
		{
			get{return properties;}
		}

		public ArrayList Types
		{
			get{return types;}
		}		

		public SystemNodeConfiguration(string systemName, string systemType, string systemRef, ArrayList properties, ArrayList types)
		{
			this.systemName = systemName;
			this.systemType = systemType;
			this.systemRef = systemRef;
			// Properties and Types are paired by index: Types[i] names the type that Properties[i]
			// is converted to.
			this.properties = properties;
			this.types = types;
		}
	}
}
