using System;
using System.Globalization;
using System.Reflection;

using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Immutability;


namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	#region Class SubState
	/// <summary>
	/// MetaClass: SubState.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[MetaObject(MetaClassGuidString, "SubState")]
	[MetaClass("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	public class SubState : TORRADOR.DALLARIA.PrismaDSL.DomainModel.State
	{
		#region Constructors, etc.
		/// <summary>
		/// MetaClassGuid.
		/// </summary>
		public new static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		/// <summary>
		/// MetaClassGuidString.
		/// </summary>
		public new const string MetaClassGuidString = "8a92c40b-b668-4192-9356-f8c14833123a";

		/// <summary>
		/// Constructs a new SubState (used with MetaModelingStore.ModelingDomainModel.GetNewElement).
		/// </summary>
		/// <param name="store">The Store in which the new object is to live.</param>
		/// <param name="bag">The ModelDataBag which will initialize this object.</param>
		public SubState(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}
		
		#endregion

		#region static Factory methods.

		/// <summary>
		/// Convenience method to create a element of this class in the default partition of a Store.
		/// </summary>
		/// <param name="store">The desired Store for this element.</param>
		/// <returns>The newly created element.</returns>
		public static new SubState CreateSubState(Store store)
		{
			// The Store overloads always place the element in the store's default partition.
			return CreateSubState(store.DefaultPartition);
		}

		/// <summary>
		/// Convenience method to create a element of this class in the default partition of a Store.
		/// </summary>
		/// <param name="store">The desired Store for this element.</param>
		/// <param name="assignments">AttributeAssignments for the desired element.</param>
		/// <returns>The newly created element.</returns>
		public static new SubState CreateAndInitializeSubState(Store store, params AttributeAssignment[] assignments)
		{
			return CreateAndInitializeSubState(store.DefaultPartition, assignments);
		}
		#endregion

		#region Public Constructor, Factory.

		/// <summary>
		/// Constructs a new SubState (used by ElementFactory).
		/// </summary>
		/// <param name="partition">The desired partition for this element.</param>
		/// <param name="bag">The ModelDataBag which will initialize this object.</param>
		public SubState(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Convenience method to create a element of this class in a Partition.
		/// </summary>
		/// <param name="partition">The desired Partition for this element.</param>
		/// <returns>The newly created element.</returns>
		public static new SubState CreateSubState(Partition partition)
		{
			// Creating through the partition's ElementFactory, not with new, lets the registered
			// creator build the element. The cast holds for that creator.
			return (SubState)partition.ElementFactory.CreateElement(typeof(SubState));
		}
		/// <summary>
		/// Convenience method to create a element of this class in a Partition.
		/// </summary>
		/// <param name="partition">The desired Partition for this element.</param>
		/// <param name="assignments">AttributeAssignments for the desired element.</param>
		/// <returns>The newly created element.</returns>
		public static new SubState CreateAndInitializeSubState(Partition partition, params AttributeAssignment[] assignments)
		{
			return (SubState)partition.ElementFactory.CreateElement(typeof(SubState), assignments);
		}

		#endregion

		#region Name generation

		/// <summary>
		/// Static, so a single counter is shared by every SubState in the AppDomain, across all
		/// stores and partitions.
		/// </summary>
		private static int count = 0;

		/// <summary>
		/// Root used when naming new elements of this class.
		/// </summary>
		public override string RootName
		{
			get { return "SubState"; }
		}

		/// <summary>
		/// Builds a unique name for a new element from its root name and a running number.
		/// </summary>
		/// <param name="rootName">The root of the name.</param>
		/// <returns>The generated name.</returns>
		public override string GenerateName(string rootName)
		{
			// Zero means the counter has not been seeded, so it starts at the number of SubState
			// elements already in this partition. Example: with 3 present, the next name is
			// "SubState 3" and the counter then becomes 4. If the partition holds none, the
			// counter stays 0 and is seeded again on the next call.
			if (count == 0)
			{
				count = this.Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
			}
			string resourceNamespace = this.GetType().Namespace;
			// The format is looked up in order: the DomainModel_Resource property NewObjectName,
			// then the Properties.Resources property NewConceptName, then the built-in "{0} {1}".
			// A missing type, a missing property or an empty value each fall through to the next
			// source.
			string format = ReadResourceString(this.GetType(), resourceNamespace + ".DomainModel_Resource", "NewObjectName");
			if (string.IsNullOrEmpty(format))
			{
				format = ReadResourceString(this.GetType(), resourceNamespace + ".Properties.Resources", "NewConceptName");
			}
			if (string.IsNullOrEmpty(format))
			{
				format = "{0} {1}";
			}
			// Argument {0} is the root name and {1} is the running number. The post-increment
			// means each call uses the current number and moves the counter on.
			return string.Format(CultureInfo.CurrentCulture, format, rootName, count++);
		}

		/// <summary>
		/// Reads a property through reflection from a type in the owner's assembly. It returns an
		/// empty string when the type or the property is absent, and null when the value is not a
		/// string; the caller treats both as "not found".
		/// </summary>
		private static string ReadResourceString(Type ownerType, string resourceTypeName, string propertyName)
		{
			Type resourceType = Assembly.GetAssembly(ownerType).GetType(resourceTypeName, false);
			if (resourceType == null)
			{
				return "";
			}
			PropertyInfo property = resourceType.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			if (property == null)
			{
				return "";
			}
			// A null target is passed, so this only works for static properties, such as generated
			// resource accessors.
			return property.GetValue(null, new object[0]) as string;
		}

		#endregion
	}
	#endregion // SubState class

	#region Class InitialState
	/// <summary>
	/// MetaClass: InitialState.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[MetaObject(MetaClassGuidString, "InitialState")]
	[MetaClass("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	public class InitialState : TORRADOR.DALLARIA.PrismaDSL.DomainModel.State
	{
		#region Constructors, etc.
		/// <summary>
		/// MetaClassGuid.
		/// </summary>
		public new static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		/// <summary>
		/// MetaClassGuidString.
		/// </summary>
		public new const string MetaClassGuidString = "feefb21a-9528-4a46-a830-5b4e753c2b37";

		/// <summary>
		/// Constructs a new InitialState (used with MetaModelingStore.ModelingDomainModel.GetNewElement).
		/// </summary>
		/// <param name="store">The Store in which the new object is to live.</param>
		/// <param name="bag">The ModelDataBag which will initialize this object.</param>
		public InitialState(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}
		
		#endregion

		#region static Factory methods.

		/// <summary>
		/// Convenience method to create a element of this class in the default partition of a Store.
		/// </summary>
		/// <param name="store">The desired Store for this element.</param>
		/// <returns>The newly created element.</returns>
		public static new InitialState CreateInitialState(Store store)
		{
			// The Store overloads always place the element in the store's default partition.
			return CreateInitialState(store.DefaultPartition);
		}

		/// <summary>
		/// Convenience method to create a element of this class in the default partition of a Store.
		/// </summary>
		/// <param name="store">The desired Store for this element.</param>
		/// <param name="assignments">AttributeAssignments for the desired element.</param>
		/// <returns>The newly created element.</returns>
		public static new InitialState CreateAndInitializeInitialState(Store store, params AttributeAssignment[] assignments)
		{
			return CreateAndInitializeInitialState(store.DefaultPartition, assignments);
		}
		#endregion

		#region Public Constructor, Factory.

		/// <summary>
		/// Constructs a new InitialState (used by ElementFactory).
		/// </summary>
		/// <param name="partition">The desired partition for this element.</param>
		/// <param name="bag">The ModelDataBag which will initialize this object.</param>
		public InitialState(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Convenience method to create a element of this class in a Partition.
		/// </summary>
		/// <param name="partition">The desired Partition for this element.</param>
		/// <returns>The newly created element.</returns>
		public static new InitialState CreateInitialState(Partition partition)
		{
			// Creating through the partition's ElementFactory, not with new, lets the registered
			// creator build the element. The cast holds for that creator.
			return (InitialState)partition.ElementFactory.CreateElement(typeof(InitialState));
		}
		/// <summary>
		/// Convenience method to create a element of this class in a Partition.
		/// </summary>
		/// <param name="partition">The desired Partition for this element.</param>
		/// <param name="assignments">AttributeAssignments for the desired element.</param>
		/// <returns>The newly created element.</returns>
		public static new InitialState CreateAndInitializeInitialState(Partition partition, params AttributeAssignment[] assignments)
		{
			return (InitialState)partition.ElementFactory.CreateElement(typeof(InitialState), assignments);
		}

		#endregion

		#region Name generation

		/// <summary>
		/// Static, so a single counter is shared by every InitialState in the AppDomain, across all
		/// stores and partitions.
		/// </summary>
		private static int count = 0;

		/// <summary>
		/// Root used when naming new elements of this class.
		/// </summary>
		public override string RootName
		{
			get { return "InitialState"; }
		}

		/// <summary>
		/// Builds a unique name for a new element from its root name and a running number.
		/// </summary>
		/// <param name="rootName">The root of the name.</param>
		/// <returns>The generated name.</returns>
		public override string GenerateName(string rootName)
		{
			// Zero means the counter has not been seeded, so it starts at the number of
			// InitialState elements already in this partition. Example: with 2 present, the next
			// name is "InitialState 2" and the counter then becomes 3.
			if (count == 0)
			{
				count = this.Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
			}
			string resourceNamespace = this.GetType().Namespace;
			// The format is looked up in order: NewObjectName, then NewConceptName, then "{0}
			// {1}". A missing or empty value falls through to the next source.
			string format = ReadResourceString(this.GetType(), resourceNamespace + ".DomainModel_Resource", "NewObjectName");
			if (string.IsNullOrEmpty(format))
			{
				format = ReadResourceString(this.GetType(), resourceNamespace + ".Properties.Resources", "NewConceptName");
			}
			if (string.IsNullOrEmpty(format))
			{
				format = "{0} {1}";
			}
			// Argument {0} is the root name and {1} is the current count. The count is then
			// incremented.
			return string.Format(CultureInfo.CurrentCulture, format, rootName, count++);
		}

		/// <summary>
		/// Returns an empty string when the resource type or property is absent, and null when the
		/// value is not a string.
		/// </summary>
		private static string ReadResourceString(Type ownerType, string resourceTypeName, string propertyName)
		{
			Type resourceType = Assembly.GetAssembly(ownerType).GetType(resourceTypeName, false);
			if (resourceType == null)
			{
				return "";
			}
			PropertyInfo property = resourceType.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			if (property == null)
			{
				return "";
			}
			return property.GetValue(null, new object[0]) as string;
		}

		#endregion
	}
	#endregion // InitialState class

	#region Class FinalState
	/// <summary>
	/// MetaClass: FinalState.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[MetaObject(MetaClassGuidString, "FinalState")]
	[MetaClass("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	public class FinalState : TORRADOR.DALLARIA.PrismaDSL.DomainModel.State
	{
		#region Constructors, etc.
		/// <summary>
		/// MetaClassGuid.
		/// </summary>
		public new static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		/// <summary>
		/// MetaClassGuidString.
		/// </summary>
		public new const string MetaClassGuidString = "8bd96eb6-cfb9-4bb7-978a-607736390e28";

		/// <summary>
		/// Constructs a new FinalState (used with MetaModelingStore.ModelingDomainModel.GetNewElement).
		/// </summary>
		/// <param name="store">The Store in which the new object is to live.</param>
		/// <param name="bag">The ModelDataBag which will initialize this object.</param>
		public FinalState(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}
		
		#endregion

		#region static Factory methods.

		/// <summary>
		/// Convenience method to create a element of this class in the default partition of a Store.
		/// </summary>
		/// <param name="store">The desired Store for this element.</param>
		/// <returns>The newly created element.</returns>
		public static new FinalState CreateFinalState(Store store)
		{
			// The Store overloads always place the element in the store's default partition.
			return CreateFinalState(store.DefaultPartition);
		}

		/// <summary>
		/// Convenience method to create a element of this class in the default partition of a Store.
		/// </summary>
		/// <param name="store">The desired Store for this element.</param>
		/// <param name="assignments">AttributeAssignments for the desired element.</param>
		/// <returns>The newly created element.</returns>
		public static new FinalState CreateAndInitializeFinalState(Store store, params AttributeAssignment[] assignments)
		{
			return CreateAndInitializeFinalState(store.DefaultPartition, assignments);
		}
		#endregion

		#region Public Constructor, Factory.

		/// <summary>
		/// Constructs a new FinalState (used by ElementFactory).
		/// </summary>
		/// <param name="partition">The desired partition for this element.</param>
		/// <param name="bag">The ModelDataBag which will initialize this object.</param>
		public FinalState(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Convenience method to create a element of this class in a Partition.
		/// </summary>
		/// <param name="partition">The desired Partition for this element.</param>
		/// <returns>The newly created element.</returns>
		public static new FinalState CreateFinalState(Partition partition)
		{
			// Creating through the partition's ElementFactory, not with new, lets the registered
			// creator build the element. The cast holds for that creator.
			return (FinalState)partition.ElementFactory.CreateElement(typeof(FinalState));
		}
		/// <summary>
		/// Convenience method to create a element of this class in a Partition.
		/// </summary>
		/// <param name="partition">The desired Partition for this element.</param>
		/// <param name="assignments">AttributeAssignments for the desired element.</param>
		/// <returns>The newly created element.</returns>
		public static new FinalState CreateAndInitializeFinalState(Partition partition, params AttributeAssignment[] assignments)
		{
			return (FinalState)partition.ElementFactory.CreateElement(typeof(FinalState), assignments);
		}

		#endregion

		#region Name generation

		/// <summary>
		/// Static, so a single counter is shared by every FinalState in the AppDomain, across all
		/// stores and partitions.
		/// </summary>
		private static int count = 0;

		/// <summary>
		/// Root used when naming new elements of this class.
		/// </summary>
		public override string RootName
		{
			get { return "FinalState"; }
		}

		/// <summary>
		/// Builds a unique name for a new element from its root name and a running number.
		/// </summary>
		/// <param name="rootName">The root of the name.</param>
		/// <returns>The generated name.</returns>
		public override string GenerateName(string rootName)
		{
			// Zero means the counter has not been seeded, so it starts at the number of FinalState
			// elements already in this partition. Example: with 1 present, the next name is
			// "FinalState 1". With none, it is seeded again on the next call.
			if (count == 0)
			{
				count = this.Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
			}
			string resourceNamespace = this.GetType().Namespace;
			// The format is looked up in order: NewObjectName, then NewConceptName, then "{0}
			// {1}". A missing or empty value falls through to the next source.
			string format = ReadResourceString(this.GetType(), resourceNamespace + ".DomainModel_Resource", "NewObjectName");
			if (string.IsNullOrEmpty(format))
			{
				format = ReadResourceString(this.GetType(), resourceNamespace + ".Properties.Resources", "NewConceptName");
			}
			if (string.IsNullOrEmpty(format))
			{
				format = "{0} {1}";
			}
			// Argument {0} is the root name and {1} is the current count. The count is then
			// incremented.
			return string.Format(CultureInfo.CurrentCulture, format, rootName, count++);
		}

		/// <summary>
		/// Returns an empty string when the resource type or property is absent, and null when the
		/// value is not a string.
		/// </summary>
		private static string ReadResourceString(Type ownerType, string resourceTypeName, string propertyName)
		{
			Type resourceType = Assembly.GetAssembly(ownerType).GetType(resourceTypeName, false);
			if (resourceType == null)
			{
				return "";
			}
			PropertyInfo property = resourceType.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			if (property == null)
			{
				return "";
			}
			return property.GetValue(null, new object[0]) as string;
		}

		#endregion
	}
	#endregion // FinalState class
}
