using System;
using System.Globalization;
using System.Reflection;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Validation;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	[Serializable]
	[CLSCompliant(true)]
	[MetaObject(MetaClassGuidString, "Service")]
	[MetaClass("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	public class Service : NamedElement
	{
		public const string MetaClassGuidString = "446708c8-5637-47d7-93c7-248a267e6b96";

		#region Constructors
		public Service(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		// Factory method.
		public static Service CreateService(Store store)
		{
			return CreateService(store.DefaultPartition);
		}

		// Factory method with initialization support.
		public static Service CreateAndInitializeService(Store store, params AttributeAssignment[] assignments)
		{
			return CreateAndInitializeService(store.DefaultPartition, assignments);
		}
		#endregion // Constructors

		#region Constructors
		public Service(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		// Factory method.
		public static Service CreateService(Partition partition)
		{
			return partition.ElementFactory.CreateElement(typeof(Service)) as Service;
		}

		// Factory method with initialization support.
		public static Service CreateAndInitializeService(Partition partition, params AttributeAssignment[] assignments)
		{
			return partition.ElementFactory.CreateElement(typeof(Service), assignments) as Service;
		}
		#endregion // Constructors

		#region MetaClassGuid
		/// <summary>
		/// MetaClass Id 'Service'.
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		private static int count = 0;
		#endregion // MetaClassGuid

		#region IModelElement Members

		/// <summary>
		/// Root name for new elements.
		/// Can not change it because all serializing code rely on name of type like "Class", "Constant".
		/// </summary>
		public override string RootName
		{
			get
			{
				return "Service"; 
			}
		}
        /// <summary>
        /// Appends an integer suffix to a specified root, if multiple instances of the object are created.
        /// Called by the framework when creating some elements.
        /// Method is critical for all diagram operation so conforming to the guidelines. 
        /// Otherwise names of shapes like "Class1", "Class2" MAY NOT be generated but "(all|Class)(\d+)" or similar strings can be generated instead.
        /// To use the framework naming service need rewrite this method.
        /// See more about framework naming services at http://msdn2.microsoft.com/en-us/library/cc172379.aspx
        /// It isn't need for DSL diagrams.
        /// </summary>
		public override string GenerateName(string rootName)
		{
			// The counter is seeded from the number of existing Service elements only while it is
			// zero, so the first generated name follows the elements already loaded; with an empty
			// partition it stays at zero and numbering starts at 0.
			if(count == 0) 
				count = this.Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
			// The name format is looked up by reflection so the assembly does not need a
			// compile-time reference to a resource class; a missing type or property only falls
			// through to the next source.
			string resourceName = GetType().Namespace + ".DomainModel_Resource";

			Type t = Assembly.GetAssembly(this.GetType()).GetType(resourceName, false);
			string nameFormat = "";
			if(t != null)
			{
				PropertyInfo info = t.GetProperty("NewObjectName"
					, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
				if(info != null)
				{
					// The property is read with a null target, so only a static NewObjectName
					// returns a value; a non-string value becomes null and triggers the fallback.
					nameFormat = info.GetValue(null, new object[0]) as string;
				}
			}
			// Properties.Resources.NewConceptName is tried only when the first lookup gave null or
			// an empty string.
			if(string.IsNullOrEmpty(nameFormat))
			{
				resourceName = GetType().Namespace + ".Properties.Resources";
				t = Assembly.GetAssembly(this.GetType()).GetType(resourceName, false);
				if(t != null)
				{
					PropertyInfo info = t.GetProperty("NewConceptName"
						, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
					if (info != null)
					{
						nameFormat = info.GetValue(null, new object[0]) as string;
					}
				}
			}

			if(string.IsNullOrEmpty(nameFormat))
			{
				// Last fallback: with root "Service" and count 3 this yields "Service 3".
				nameFormat = "{0} {1}";
			}

			// The post-increment advances the shared static counter on every call, so names keep
			// rising for the process lifetime and are not reused when elements are deleted.
			return string.Format(CultureInfo.CurrentCulture, nameFormat, rootName, count++);
		}
		#endregion // IModelElement Members


		/// <summary>
		/// Service has many  Argument.
		/// </summary>
		public ArgumentMoveableCollection Arguments
		{
			get
			{
				// A new collection wrapper is built on every access, so callers should keep the
				// result rather than re-read the property in a loop.
				return new ArgumentMoveableCollection(this, ServiceHasArgument.ServiceMetaRoleGuid, ServiceHasArgument.ArgumentsMetaRoleGuid);
			}
		}
	}
}
