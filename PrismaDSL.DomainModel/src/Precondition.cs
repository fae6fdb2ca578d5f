using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	#region Precondition

	/// <summary>
	/// The metaclass class that corresponds to the MetaModel.Precondition class.
	/// </summary>
	[CLSCompliant(true)]
	[MetaClass("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObject("c543cb17-3451-4a2a-8a59-118d9ed1c9f3", "Precondition")]
	[SerializableAttribute]
	public class Precondition : NamedElement
	{
		#region Constructors and domain class static properties
		/// <summary>
		/// Guid string of this MetaClass.
		/// </summary>
		public const string MetaClassGuidString = "c543cb17-3451-4a2a-8a59-118d9ed1c9f3";

		/// <summary>
		/// Guid string of the Condition MetaAttribute.
		/// </summary>
		public const string ConditionMetaAttributeGuidString = "99176753-12d2-4aae-9ef2-6292af7edbc0";

		/// <summary>
		/// Guid string of the ConditionAndService MetaAttribute.
		/// </summary>
		public const string ConditionAndServiceMetaAttributeGuidString = "99f37157-02f1-49f9-8cc1-d07003bf0dc8";

		/// <summary>
		/// Guid string of the AspectService MetaAttribute.
		/// </summary>
		public const string AspectServiceMetaAttributeGuidString = "163f9230-d220-4ae9-909e-f06a1cb998c8";

		/// <summary>
		/// MetaClassGuid: Stores the Guid for this MetaClass.
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		
		/// <summary>
		/// ConditionMetaAttributeGuid: Stores the Guid for the Condition MetaAttribute
		/// </summary>
		public static readonly Guid ConditionMetaAttributeGuid = new Guid(ConditionMetaAttributeGuidString);
		
		/// <summary>
		/// Handler that controls set and get for the Condition MetaAttribute.
		/// </summary>
		private static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition.PreconditionConditionFieldHandler preconditionConditionFieldHandler = global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition.PreconditionConditionFieldHandler.Instance;
		
		/// <summary>
		/// ConditionAndServiceMetaAttributeGuid: Stores the Guid for the ConditionAndService MetaAttribute
		/// </summary>
		public static readonly Guid ConditionAndServiceMetaAttributeGuid = new Guid(ConditionAndServiceMetaAttributeGuidString);
		
		/// <summary>
		/// Handler that controls set and get for the ConditionAndService MetaAttribute.
		/// </summary>
		private static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition.PreconditionConditionAndServiceFieldHandler preconditionConditionAndServiceFieldHandler = global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition.PreconditionConditionAndServiceFieldHandler.Instance;
		
		/// <summary>
		/// AspectServiceMetaAttributeGuid: Stores the Guid for the AspectService MetaAttribute
		/// </summary>
		public static readonly Guid AspectServiceMetaAttributeGuid = new Guid(AspectServiceMetaAttributeGuidString);
		
		/// <summary>
		/// Handler that controls set and get for the AspectService MetaAttribute.
		/// </summary>
		private static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition.PreconditionAspectServiceFieldHandler preconditionAspectServiceFieldHandler = global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition.PreconditionAspectServiceFieldHandler.Instance;
		#endregion
		
		#region Constructor, Domain Properties
		#region Constructors

		/// <summary>
		/// Precondition XMA Deserialization constructor. Normally will not be directly called by user code.
		/// If creating an element in a partition, the static Precondition.CreatePrecondition(Partition) or 
		/// Precondition.CreateAndInitializePrecondition(Partition, assignments) methods should be used.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="bag">Internal: Property bag containing the attributes and roles of the new element.</param>
		public Precondition(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag) // delegate to base's corresponding constructor
		{
		}
			
		/// <summary>
		/// Precondition static Create method, use this method to create an element in a Store.
		/// </summary>
		/// <param name="store">Store where the new element is to be created.</param>
		/// <returns>The newly created element.</returns>
		public static Precondition CreatePrecondition(Store store)
		{
			// This overload always creates the element in the store's default partition.
			return CreatePrecondition(store.DefaultPartition);
		}
		
		/// <summary>
		/// Precondition static CreateAndInitialize method, use this method to create and initialize an element in a Store.
		/// </summary>
		/// <param name="store">Store where the new element is to be created.</param>
		/// <param name="assignments">AttributeAssignment describing intial attribute settings.</param>
		/// <returns>The newly created element.</returns>
		public static Precondition CreateAndInitializePrecondition(Store store, AttributeAssignment[] assignments)
		{
			return CreateAndInitializePrecondition(store.DefaultPartition, assignments);
		}
		
		#endregion
		#region Partition related Constructors and Create methods
		
		/// <summary>
		/// Precondition XMA Deserializationconstructor, used when creating an element in a partition, requires that the Partition is known.
		/// Normally will not be called by user code. Use the static Precondition.Create(Partition) method to create
		/// elements instead. Use this constructor only when one needs to delegate to it, in the constructor for a domain class derived from Precondition,
		/// when an explicit Partition parameter is needed for other reasons.
		/// </summary>
		/// <param name="partition">New element to be created in this Partition.</param>
		/// <param name="bag">Internal: Property bag is containing the attributes and roles of the new element.</param>
		public Precondition(Partition partition, ModelDataBag bag)
			: base(partition, bag) // delegate to base's corresponding constructor
		{
		}
		
		/// <summary>
		/// Static method for creating instances of the Precondition using a Partition.
		/// Users may use this create method to create a new element of this domain class at runtime in the specified partition.
		/// </summary>
		/// <param name="partition">Partition where element is to be created.</param>
		/// <returns>The new Precondition element.</returns>
		public static Precondition CreatePrecondition(Partition partition)
		{
			// Creation goes through the partition's element factory, so the registered factory
			// creator constructs the element.
			return (Precondition)partition.ElementFactory.CreateElement(typeof(Precondition));
		}
		
		/// <summary>
		/// Static method for initializing instances of the Precondition's MetaClass using a Partition. Use this to give values to the element's attributes.
		/// Users may use this method to create/initialize a new element of this domain class at runtime in the specified partition.
		/// </summary>
		/// <param name="partition">Partition where element is to be created and initialized.</param>
		/// <param name="assignments">AttributeAssignment describing intial attribute settings.</param>
		/// <returns>The newly created element.</returns>
		public static Precondition CreateAndInitializePrecondition(Partition partition, AttributeAssignment[] assignments)
		{
			return (Precondition)partition.ElementFactory.CreateElement(typeof(Precondition), assignments);
		}
		#endregion

		#endregion
		#region Domain Properties
		#region Condition domain property code

		/// <summary>
		/// Storage for the Condition domain property.
		/// </summary>
		private string conditionPropertyStorage = string.Empty;

		/// <summary>
		/// Tooled (string Type) domain property 'Condition'. 
		/// </summary>
		[MetaAttribute(FieldHandlerType = typeof(PreconditionConditionFieldHandler))]
		[MetaObject("99176753-12d2-4aae-9ef2-6292af7edbc0", "Precondition.Condition")]
		[StringDomain]
		public string Condition
		{
			get	/// Domain Property getter code
			{
				return conditionPropertyStorage;
			}
			set	/// Domain Property setter code
			{
				// Writes go through the field handler rather than the storage field, so the change
				// notices are raised. The getter reads the field directly.
				preconditionConditionFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}

		/// <summary>
		/// Sealed Domain Property Handler for Condition domain property.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class PreconditionConditionFieldHandler : TypedModelElementInlineFieldHandler<Precondition, string>
		{
			private PreconditionConditionFieldHandler() : base() { } /// <summary>Private constructor describing Domain Property</summary>

			/// <summary>
			/// Singleton accessor to FieldHandler for the Condition Property.
			/// </summary>
			public static PreconditionConditionFieldHandler Instance
			{
				get
				{
					// The static handler field is set from this accessor during type
					// initialization, while the field is still null. At that moment a new handler
					// is built; afterwards the stored instance is returned.
					return preconditionConditionFieldHandler ?? new PreconditionConditionFieldHandler();
				}
			}

			/// <summary>
			/// Guid for the Condition Domain Attribute.
			/// </summary>
			public sealed override Guid Id
			{
				get
				{
					return global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition.ConditionMetaAttributeGuid;
				}
			}

			/// <summary>
			/// This method returns the value of the field that backs this MetaAttribute.
			/// </summary>
			/// <param name="element">Precondition instance to get MetaAttribute value from.</param>
			/// <returns>Value of property being returned by get.</returns>
			protected sealed override string GetValue(Precondition element)
			{
				return element.conditionPropertyStorage;
			}

			/// <summary>
			/// This method sets the property storage field on this element.
			/// </summary>
			/// <param name="element">Precondition instance to set MetaAttribute value on.</param>
			/// <param name="value">New value to be assigned.</param>
			/// <param name="commandFactory">CommandFactory used to create Commands.</param>
			/// <param name="allowDuplicates">Set any FieldChangeCommand to allow duplicate values.</param>
			/// <param name="oldValue">Internal:  Used by transaction framework at runtime if wanted.</param>
			/// <returns>True if the property was assigned.</returns>
			protected sealed override bool SetValue(Precondition element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.conditionPropertyStorage;
				// When allowDuplicates is false and the string is unchanged (ordinal value
				// comparison), nothing is assigned, no change notices are sent, and false is
				// returned. The property setter always passes false.
				if (allowDuplicates || oldValue != value)
				{
					// Send OnValueChanging Notice
					OnValueChanging(element, oldValue, value);
					
					// Assign the value coming into the DomainProperty (not to the opposite end of a role)
					element.conditionPropertyStorage = value;
					// Send OnValueChanged Notice
					OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
		}
		#endregion
		#region ConditionAndService domain property code

		/// <summary>
		/// Storage for the ConditionAndService domain property.
		/// </summary>
		private string conditionAndServicePropertyStorage = string.Empty;

		/// <summary>
		/// Tooled (string Type) domain property 'ConditionAndService'. 
		/// </summary>
		[Browsable(false)]
		[MetaAttribute(FieldHandlerType = typeof(PreconditionConditionAndServiceFieldHandler))]
		[MetaObject("99f37157-02f1-49f9-8cc1-d07003bf0dc8", "Precondition.ConditionAndService")]
		[StringDomain]
		public string ConditionAndService
		{
			get	/// Domain Property getter code
			{
				return conditionAndServicePropertyStorage;
			}
			set	/// Domain Property setter code
			{
				// Writes go through the field handler rather than the storage field, so the change
				// notices are raised. The getter reads the field directly.
				preconditionConditionAndServiceFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}

		/// <summary>
		/// Sealed Domain Property Handler for ConditionAndService domain property.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class PreconditionConditionAndServiceFieldHandler : TypedModelElementInlineFieldHandler<Precondition, string>
		{
			private PreconditionConditionAndServiceFieldHandler() : base() { } /// <summary>Private constructor describing Domain Property</summary>

			/// <summary>
			/// Singleton accessor to FieldHandler for the ConditionAndService Property.
			/// </summary>
			public static PreconditionConditionAndServiceFieldHandler Instance
			{
				get
				{
					// The static handler field is set from this accessor during type
					// initialization, while the field is still null. At that moment a new handler
					// is built; afterwards the stored instance is returned.
					return preconditionConditionAndServiceFieldHandler ?? new PreconditionConditionAndServiceFieldHandler();
				}
			}

			/// <summary>
			/// Guid for the ConditionAndService Domain Attribute.
			/// </summary>
			public sealed override Guid Id
			{
				get
				{
					return global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition.ConditionAndServiceMetaAttributeGuid;
				}
			}

			/// <summary>
			/// This method returns the value of the field that backs this MetaAttribute.
			/// </summary>
			/// <param name="element">Precondition instance to get MetaAttribute value from.</param>
			/// <returns>Value of property being returned by get.</returns>
			protected sealed override string GetValue(Precondition element)
			{
				return element.conditionAndServicePropertyStorage;
			}

			/// <summary>
			/// This method sets the property storage field on this element.
			/// </summary>
			/// <param name="element">Precondition instance to set MetaAttribute value on.</param>
			/// <param name="value">New value to be assigned.</param>
			/// <param name="commandFactory">CommandFactory used to create Commands.</param>
			/// <param name="allowDuplicates">Set any FieldChangeCommand to allow duplicate values.</param>
			/// <param name="oldValue">Internal:  Used by transaction framework at runtime if wanted.</param>
			/// <returns>True if the property was assigned.</returns>
			protected sealed override bool SetValue(Precondition element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.conditionAndServicePropertyStorage;
				// When allowDuplicates is false and the string is unchanged (ordinal value
				// comparison), nothing is assigned, no change notices are sent, and false is
				// returned. The property setter always passes false.
				if (allowDuplicates || oldValue != value)
				{
					// Send OnValueChanging Notice
					OnValueChanging(element, oldValue, value);
					
					// Assign the value coming into the DomainProperty (not to the opposite end of a role)
					element.conditionAndServicePropertyStorage = value;
					// Send OnValueChanged Notice
					OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
		}
		#endregion
		#region AspectService domain property code

		/// <summary>
		/// Storage for the AspectService domain property.
		/// </summary>
		private string aspectServicePropertyStorage = string.Empty;

		/// <summary>
		/// Tooled (string Type) domain property 'AspectService'. 
		/// </summary>
		[MetaAttribute(FieldHandlerType = typeof(PreconditionAspectServiceFieldHandler))]
		[MetaObject("163f9230-d220-4ae9-909e-f06a1cb998c8", "Precondition.AspectService")]
		[StringDomain]
		[TypeConverter(typeof(AspectServiceTypeConverter))]
		public string AspectService
		{
			get	/// Domain Property getter code
			{
				return aspectServicePropertyStorage;
			}
			set	/// Domain Property setter code
			{
				// Writes go through the field handler rather than the storage field, so the change
				// notices are raised. The getter reads the field directly.
				preconditionAspectServiceFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}

		/// <summary>
		/// Sealed Domain Property Handler for AspectService domain property.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class PreconditionAspectServiceFieldHandler : TypedModelElementInlineFieldHandler<Precondition, string>
		{
			private PreconditionAspectServiceFieldHandler() : base() { } /// <summary>Private constructor describing Domain Property</summary>

			/// <summary>
			/// Singleton accessor to FieldHandler for the AspectService Property.
			/// </summary>
			public static PreconditionAspectServiceFieldHandler Instance
			{
				get
				{
					// The static handler field is set from this accessor during type
					// initialization, while the field is still null. At that moment a new handler
					// is built; afterwards the stored instance is returned.
					return preconditionAspectServiceFieldHandler ?? new PreconditionAspectServiceFieldHandler();
				}
			}

			/// <summary>
			/// Guid for the AspectService Domain Attribute.
			/// </summary>
			public sealed override Guid Id
			{
				get
				{
					return global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition.AspectServiceMetaAttributeGuid;
				}
			}

			/// <summary>
			/// This method returns the value of the field that backs this MetaAttribute.
			/// </summary>
			/// <param name="element">Precondition instance to get MetaAttribute value from.</param>
			/// <returns>Value of property being returned by get.</returns>
			protected sealed override string GetValue(Precondition element)
			{
				return element.aspectServicePropertyStorage;
			}

			/// <summary>
			/// This method sets the property storage field on this element.
			/// </summary>
			/// <param name="element">Precondition instance to set MetaAttribute value on.</param>
			/// <param name="value">New value to be assigned.</param>
			/// <param name="commandFactory">CommandFactory used to create Commands.</param>
			/// <param name="allowDuplicates">Set any FieldChangeCommand to allow duplicate values.</param>
			/// <param name="oldValue">Internal:  Used by transaction framework at runtime if wanted.</param>
			/// <returns>True if the property was assigned.</returns>
			protected sealed override bool SetValue(Precondition element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.aspectServicePropertyStorage;
				// When allowDuplicates is false and the string is unchanged (ordinal value
				// comparison), nothing is assigned, no change notices are sent, and false is
				// returned. The property setter always passes false.
				if (allowDuplicates || oldValue != value)
				{
					// Send OnValueChanging Notice
					OnValueChanging(element, oldValue, value);
					
					// Assign the value coming into the DomainProperty (not to the opposite end of a role)
					element.aspectServicePropertyStorage = value;
					// Send OnValueChanged Notice
					OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
		}
		#endregion
		#endregion
		
		#region Custom Code
		private static int count = 0;

		/// <summary>
		/// Root used for the names of new elements.
		/// </summary>
		public override string RootName
		{
			get
			{
				// Root name passed to GenerateName; for example, it becomes "Precondition 3" under
				// the default format.
				return "Precondition";
			}
		}

		/// <summary>
		/// Builds the name of a new element from the root name and a running number,
		/// using the name format from the assembly's resources when there is one.
		/// </summary>
		/// <param name="rootName">Root of the name.</param>
		/// <returns>The generated name.</returns>
		public override string GenerateName(string rootName)
		{
			// The counter is static, so it is shared by every Precondition in every store and
			// partition. It is seeded only while it is still zero, from the number of Precondition
			// elements already in this partition. For example, with 3 existing elements the first
			// name is "Precondition 3" and the next is "Precondition 4". With none, it stays 0
			// until the first name "Precondition 0" moves it to 1.
			if (count == 0)
			{
				count = Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
			}

			// The name format is looked up in two resource types in order: NewObjectName on
			// DomainModel_Resource, then NewConceptName on Properties.Resources. A null or empty
			// result at either step counts as not found.
			string resourceTypeName = GetType().Namespace + ".DomainModel_Resource";
			Type resourceType = Assembly.GetAssembly(GetType()).GetType(resourceTypeName, false);
			string nameFormat = "";
			if (resourceType != null)
			{
				PropertyInfo formatProperty = resourceType.GetProperty("NewObjectName", BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
				if (formatProperty != null)
				{
					// The getter is invoked with a null target, so the value is read as a static
					// property.
					nameFormat = formatProperty.GetValue(null, new object[0]) as string;
				}
			}

			if (string.IsNullOrEmpty(nameFormat))
			{
				string propertiesTypeName = GetType().Namespace + ".Properties.Resources";
				Type propertiesType = Assembly.GetAssembly(GetType()).GetType(propertiesTypeName, false);
				if (propertiesType != null)
				{
					PropertyInfo conceptProperty = propertiesType.GetProperty("NewConceptName", BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
					if (conceptProperty != null)
					{
						nameFormat = conceptProperty.GetValue(null, new object[0]) as string;
					}
				}
			}

			// This is the fallback when neither resource gives a format. Slot {0} takes the root
			// name and slot {1} takes the running number.
			if (string.IsNullOrEmpty(nameFormat))
			{
				nameFormat = "{0} {1}";
			}

			// The post-increment means the number returned is the one before the counter advances.
			// Formatting uses the current culture, so digit formatting follows the user's
			// settings.
			return string.Format(CultureInfo.CurrentCulture, nameFormat, rootName, count++);
		}
		#endregion
		
		#region CounterPart Role Properties
		/// <summary>
		/// Counterpart role player for the Aspect role.
		/// </summary>
		public Aspect Aspect
		{
			get
			{
				// Returns null when no Aspect link exists.
				return GetCounterpartRolePlayer(AspectHasPrecondition.PreconditionsMetaRoleGuid, AspectHasPrecondition.AspectMetaRoleGuid, false) as Aspect;
			}
			set
			{
				// The setter handles three cases. If the same Aspect is set again, the existing
				// link is kept. A different Aspect removes the old link and then creates a new
				// one. Null only removes the old link.
				bool propertySet = false;
				IList links = GetElementLinks(AspectHasPrecondition.PreconditionsMetaRoleGuid);

				if (links.Count > 0)
				{
					// Since this role has an upper multiplicity of one we can assume
					// that there is only one element in the list.
					Debug.Assert(1 == links.Count);
					MetaRoleInfo targetRoleInfo = Partition.MetaDataDirectory.FindMetaRole(AspectHasPrecondition.AspectMetaRoleGuid);
					foreach (ElementLink elementLink in links)
					{
						// Links already marked removed are skipped, so they are neither compared
						// nor removed again.
						if (!elementLink.IsRemoved)
						{
							Aspect rolePlayer = elementLink.GetRolePlayer(targetRoleInfo) as Aspect;
							if (null != rolePlayer && Object.ReferenceEquals(rolePlayer, value))
							{
								// Same value is being set again. Note this and break out of the loop
								// so that the same value gets set on the 'this' side.
								propertySet = true;
								break;
							} // This element is different than what we are setting the property to.
							else  // This property is being set to a different value
							{
								// Explicitly remove the existing link so that setting the property
								// to null also disconnects the current Aspect.
								elementLink.Remove();
								break;
							}
						}
					}
				}

				// Note that null could be passed in to disconnect any existing Aspect.
				if (!propertySet && value != null)
				{
					// A new link is created only when no link to the same Aspect was found and
					// value is not null.
					Partition.ElementFactory.CreateElementLink(typeof(AspectHasPrecondition),
						new RoleAssignment(AspectHasPrecondition.AspectMetaRoleGuid, value),
						new RoleAssignment(AspectHasPrecondition.PreconditionsMetaRoleGuid, this));
				}
			}
		}
		
		/// <summary>
		/// Counterpart role player for the Service role.
		/// </summary>
		public AService Service
		{
			get
			{
				// Returns null when no Service link exists.
				return GetCounterpartRolePlayer(PreconditionHasAService.PreconditionMetaRoleGuid, PreconditionHasAService.ServiceMetaRoleGuid, false) as AService;
			}
			set
			{
				// The setter handles three cases. If the same Service is set again, the existing
				// link is kept. A different Service removes the old link and then creates a new
				// one. Null only removes the old link.
				bool propertySet = false;
				IList links = GetElementLinks(PreconditionHasAService.PreconditionMetaRoleGuid);

				if (links.Count > 0)
				{
					// Since this role has an upper multiplicity of one we can assume
					// that there is only one element in the list.
					Debug.Assert(1 == links.Count);
					MetaRoleInfo targetRoleInfo = Partition.MetaDataDirectory.FindMetaRole(PreconditionHasAService.ServiceMetaRoleGuid);
					foreach (ElementLink elementLink in links)
					{
						// Links already marked removed are skipped, so they are neither compared
						// nor removed again.
						if (!elementLink.IsRemoved)
						{
							AService rolePlayer = elementLink.GetRolePlayer(targetRoleInfo) as AService;
							if (null != rolePlayer && Object.ReferenceEquals(rolePlayer, value))
							{
								// Same value is being set again. Note this and break out of the loop
								// so that the same value gets set on the 'this' side.
								propertySet = true;
								break;
							} // This element is different than what we are setting the property to.
							else  // This property is being set to a different value
							{
								// Explicitly remove the existing link so that setting the property
								// to null also disconnects the current Service.
								elementLink.Remove();
								break;
							}
						}
					}
				}

				// Note that null could be passed in to disconnect any existing Service.
				if (!propertySet && value != null)
				{
					// A new link is created only when no link to the same Service was found and
					// value is not null.
					Partition.ElementFactory.CreateElementLink(typeof(PreconditionHasAService),
						new RoleAssignment(PreconditionHasAService.ServiceMetaRoleGuid, value),
						new RoleAssignment(PreconditionHasAService.PreconditionMetaRoleGuid, this));
				}
			}
		}
		#endregion
	}
	
	/// <summary>
	/// Implements IMoveable.
	/// </summary>
	[CLSCompliant(true)]
	public sealed class PreconditionMoveableCollection : IList, IMoveableCollection
	{
		private ModelElement counterpartMember;
		/// <summary>
		/// Allows access to the Counterpart for this instance.
		/// </summary>
		public ModelElement Counterpart
		{
			get
			{
				return counterpartMember;
			}
		}

		private MetaRoleInfo sourceRoleMember;
		/// <summary>
		/// Gets the MetaRoleInfo for the role that defines the Counterpart for this collection.
		/// </summary>
		public MetaRoleInfo SourceRole
		{
			get
			{
				return sourceRoleMember;
			}
		}
		
		private MetaRoleInfo targetRoleMember;
		/// <summary>
		/// Gets the MetaRoleInfo for the role whose RolePlayers are contained in this collection.
		/// </summary>
		public MetaRoleInfo TargetRole
		{
			get
			{
				return targetRoleMember;
			}
		}
		
		/// <summary>
		/// Internal constructor.
		/// </summary>
		/// <param name="counterpart">Counterpart ModelElement.</param>
		/// <param name="sourceMetaRoleGuid">Guid for the role defining the Counterpart.</param>
		/// <param name="targetMetaRoleGuid">Guid for the Role the Counterparts are playing in the element link.</param>
		public PreconditionMoveableCollection(ModelElement counterpart, Guid sourceMetaRoleGuid, Guid targetMetaRoleGuid)
		{
			counterpartMember = counterpart;
			// Both role infos are resolved once, from the counterpart's partition, when the
			// collection is built.
			sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
		}

		#region IEnumerable Members
		/// <summary>
		/// Forwards the GetEnumerator call to the Counterpart instance.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator()
		{
			// Every member fetches the role players from the counterpart again instead of caching
			// them. The collection therefore always reflects the links as they are at the time of
			// the call.
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).GetEnumerator();
		}
		#endregion

		#region ICollection Members
		/// <summary>
		/// Forwards the CopyTo call to the Counterpart instance.
		/// </summary>
		void ICollection.CopyTo(Array array, int index)
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).CopyTo(array, index);
		}
		
		/// <summary>
		/// Forwards the Count call to the Counterpart instance.
		/// </summary>
		int ICollection.Count
		{
			get
			{
				return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Count;
			}
		}

		/// <summary>
		/// Forwards the IsSynchronized call to the Counterpart instance.
		/// </summary>
		bool ICollection.IsSynchronized
		{
			get
			{
				return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsSynchronized;
			}
		}
		
		/// <summary>
		/// Forwards the SyncRoot call to the Counterpart instance.
		/// </summary>
		object ICollection.SyncRoot
		{
			get
			{
				return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).SyncRoot;
			}
		}
		#endregion

		#region IList Members

		/// <summary>
		/// Forwards the IsFixedSize call to the Counterpart instance.
		/// </summary>
		bool IList.IsFixedSize
		{
			get
			{
				return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsFixedSize;
			}
		}
		
		/// <summary>
		/// Forwards the IsReadOnly call to the Counterpart instance.
		/// </summary>
		bool IList.IsReadOnly
		{
			get
			{
				return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsReadOnly;
			}
		}
		
		/// <summary>
		/// Forwards the Indexer call to the Counterpart instance.
		/// </summary>
		object IList.this[int index]
		{
			get
			{
				IMoveableCollection other = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				return other[index];
			}
			set
			{
				// Only a Precondition or a subclass is accepted. Null or any other type throws
				// InvalidCastException before the underlying list is touched.
				if (value == null || (value.GetType() != typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition) && !value.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition))))
				{
					throw new InvalidCastException();
				}
				IMoveableCollection other = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				other[index] = value;
			}
		}
		
		/// <summary>
		/// Forwards the Add call to the Counterpart instance.
		/// </summary>
		int IList.Add(object value)
		{
			// Only a Precondition or a subclass is accepted. Null or any other type throws
			// InvalidCastException.
			if (value == null || (value.GetType() != typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition) && !value.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition))))
			{
				throw new InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Add(value);
		}

		/// <summary>
		/// Forwards the Clear call to the Counterpart instance.
		/// </summary>
		void IList.Clear()
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Clear();
		}

		/// <summary>
		/// Forwards the Contains call to the Counterpart instance.
		/// </summary>
		bool IList.Contains(object value)
		{
			// A null or wrong-typed argument throws InvalidCastException rather than returning
			// false.
			if (value == null || (value.GetType() != typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition) && !value.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition))))
			{
				throw new InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Contains(value);
		}

		/// <summary>
		/// Forwards the IndexOf call to the Counterpart instance.
		/// </summary>
		int IList.IndexOf(object value)
		{
			// A null or wrong-typed argument throws InvalidCastException rather than returning -1.
			if (value == null || (value.GetType() != typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition) && !value.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition))))
			{
				throw new InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IndexOf(value);
		}
		
		/// <summary>
		/// Forwards the Insert call to the Counterpart instance.
		/// </summary>
		void IList.Insert(int index, object value)
		{
			if (value == null || (value.GetType() != typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition) && !value.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition))))
			{
				throw new InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Insert(index, value);
		}
		
		/// <summary>
		/// Forwards the Remove call to the Counterpart instance.
		/// </summary>
		void IList.Remove(object value)
		{
			if (value == null || (value.GetType() != typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition) && !value.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition))))
			{
				throw new InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Remove(value);
		}
		
		/// <summary>
		/// Forwards the RemoveAt call to the Counterpart instance.
		/// </summary>
		void IList.RemoveAt(int index)
		{
			// The index is passed on without a check here; any range check is left to the
			// underlying collection.
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).RemoveAt(index);
		}
		#endregion
		
		#region IMoveableCollection Members
		/// <summary>
		/// Forwards the Move call to the Counterpart instance.
		/// </summary>
		void IMoveableCollection.Move(ModelElement rolePlayer, int newPosition)
		{
			// The role player must be a Precondition or a subclass; null or any other type throws
			// InvalidCastException.
			if (rolePlayer == null || (rolePlayer.GetType() != typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition) && !rolePlayer.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition))))
			{
				throw new InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(rolePlayer, newPosition);
		}
		
		/// <summary>
		/// Forwards the other Move call to the Counterpart instance.
		/// </summary>
		void IMoveableCollection.Move(int oldPosition, int newPosition)
		{
			// Positions are passed on without a check here; any range check is left to the
			// underlying collection.
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(oldPosition, newPosition);
		}
		
		/// <summary>
		/// Forwards the ReplaceAt call to the Counterpart instance.
		/// </summary>
		void IMoveableCollection.ReplaceAt(int position, ModelElement rolePlayer)
		{
			if (rolePlayer == null || (rolePlayer.GetType() != typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition) && !rolePlayer.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition))))
			{
				throw new InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).ReplaceAt(position, rolePlayer);
		}
		#endregion	

		#region Type-specific methods on MoveableCollection
		#region ICollection Members
		/// <summary>
		/// Copies the elements of this IndexedMoveableCollection to an Array,
		/// starting at a particular Array index.
		/// Forwards the CopyTo call to the Counterpart instance.
		/// </summary>
		/// <param name="array">The one-dimensional Array that is the destination of
		/// the elements copied from IndexedMoveableCollection. The Array must have
		/// zero-based indexing.</param>
		/// <param name="index">The zero-based index in IndexedMoveableCollection at
		/// which copying begins.</param>
		public void CopyTo(Precondition[] array, int index)
		{
			((ICollection)this).CopyTo((Array)array, index);
		}
		
		/// <summary>
		/// Forwards the Count call to the Counterpart instance.
		/// </summary>
		public int Count
		{
			get
			{
				return ((ICollection)this).Count;
			}
		}
		#endregion

		#region IList Members

		/// <summary>
		/// Forwards the IsReadOnly call to the Counterpart instance.
		/// </summary>
		public bool IsReadOnly
		{
			get
			{
				return ((IList)this).IsReadOnly;
			}
		}
		
		/// <summary>
		/// Forwards the Indexer call to the Counterpart instance.
		/// </summary>
		public Precondition this[int index]
		{
			get
			{
				// The cast cannot fail for elements added through this wrapper, because every
				// write path checks the type.
				return (Precondition)((IList)this)[index];
			}
			set
			{
				((IList)this)[index] = value;
			}
		}
		
		/// <summary>
		/// Forwards the Add call to the Counterpart instance.
		/// </summary>
		public int Add(
			Precondition value)
		{
			return ((IList)this).Add(value);
		}

		/// <summary>
		/// Forwards the Clear call to the Counterpart instance.
		/// </summary>
		public void Clear()
		{
			((IList)this).Clear();
		}

		/// <summary>
		/// Forwards the Contains call to the Counterpart instance.
		/// </summary>
		public bool Contains(Precondition value)
		{
			return ((IList)this).Contains(value);
		}
		
		/// <summary>
		/// Forwards the IndexOf call to the Counterpart instance.
		/// </summary>
		public int IndexOf(Precondition value)
		{
			return ((IList)this).IndexOf(value);
		}
		
		/// <summary>
		/// Forwards the Insert call to the Counterpart instance.
		/// </summary>
		public void Insert(int index, Precondition value)
		{
			((IList)this).Insert(index, value);
		}
		
		/// <summary>
		/// Forwards the Remove call to the Counterpart instance.
		/// </summary>
		public void Remove(Precondition value)
		{
			((IList)this).Remove(value);
		}
		
		/// <summary>
		/// Forwards the RemoveAt call to the Counterpart instance.
		/// </summary>
		public void RemoveAt(int index)
		{
			((IList)this).RemoveAt(index);
		}
		#endregion
		
		#region MoveableCollection specific
		/// <summary>
		/// Forwards the Move call to the Counterpart instance.
		/// </summary>
		public void Move(Precondition rolePlayer, int newPosition)
		{
			((IMoveableCollection)this).Move(rolePlayer, newPosition);
		}
		
		/// <summary>
		/// Forwards the other Move call to the Counterpart instance.
		/// </summary>
		public void Move(int oldPosition, int newPosition)
		{
			((IMoveableCollection)this).Move(oldPosition, newPosition);
		}
		
		/// <summary>
		/// Forwards the ReplaceAt call to the Counterpart instance.
		/// </summary>
		public void ReplaceAt(int position, Precondition rolePlayer)
		{
			((IMoveableCollection)this).ReplaceAt(position, rolePlayer);
		}
		#endregion	
		#endregion
	}
	
	/// <summary>
	/// The ElementFactoryCreator for MetaClass MetaModel.Precondition.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition))]
	public sealed class PreconditionElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public PreconditionElementFactoryCreator() : base() { }
		/// <summary>
		/// Required create method for XMA deserialization support.
		/// </summary>
		/// <param name="partition">Partition to which this factory applies.</param>
		/// <param name="bag">Internal: Property bag containing the attributes and roles of the new element.</param>
		/// <returns>Newly created ModelElement.</returns>
		public override ModelElement Create(Partition partition, ModelDataBag bag){
			// Builds the element in the given partition from the property bag during
			// deserialization.
			return new Precondition(partition, bag);
		}

		/// <summary>
		/// Method to allow access to the singleton Instance of this factory.
		/// </summary>
		public static PreconditionElementFactoryCreator Instance {
			get {
				// Each access builds a new creator object.
				return new PreconditionElementFactoryCreator();
			}
		}
	}
	
	#endregion /// Precondition codegen
	
}
#pragma warning restore 1591
