namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Globalization;
	using System.Reflection;
	using Microsoft.VisualStudio.Modeling;
	/// <summary>
	/// MetaClass for Valuation.
	/// </summary>
		[Serializable]
		[MetaObject(Valuation.MetaClassGuidString, "Valuation")]
		[CLSCompliant(true)]
		[MetaClass("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	public class  Valuation : global::Microsoft.VisualStudio.Modeling.NamedElement
	{
		#region Guid strings

		/// <summary>
		/// Guid string of the Valuation meta class.
		/// </summary>
		public const string MetaClassGuidString = "52df8e33-8037-46b0-92a8-2fd5e1b37e1a";
		/// <summary>
		/// Guid string of the Condition meta attribute.
		/// </summary>
		public const string ConditionMetaAttributeGuidString = "2474e63c-6a5d-4b5c-b9c9-036d35d70876";
		/// <summary>
		/// Guid string of the Assignment meta attribute.
		/// </summary>
		public const string AssignmentMetaAttributeGuidString = "d8ceb61f-b58a-47de-926b-493bf4bb2967";
		/// <summary>
		/// Guid string of the ConditionAndAssignement meta attribute.
		/// </summary>
		public const string ConditionAndAssignementMetaAttributeGuidString = "4f9f2c1b-61ed-4bc2-bc61-e5e4551187bd";
		/// <summary>
		/// Guid string of the AspectService meta attribute.
		/// </summary>
		public const string AspectServiceMetaAttributeGuidString = "fe5b7ac5-4f47-43cd-a92f-7de6a84f30b0";
		/// <summary>
		/// Guid string of the ServiceModifier meta attribute.
		/// </summary>
		public const string ServiceModifierMetaAttributeGuidString = "379ad085-faee-4487-b001-4e452fc8c581";

		#endregion
		#region Guids and field handlers

		/// <summary>
		/// Guid of the Valuation meta class.
		/// </summary>
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);
		/// <summary>
		/// Guid of the Condition meta attribute.
		/// </summary>
		public static readonly System.Guid ConditionMetaAttributeGuid = new System.Guid(ConditionMetaAttributeGuidString);
		/// <summary>
		/// Each handler field is static and initialized from its Instance property. While the field
		/// is still null, Instance builds a new handler, and that handler is stored here once.
		/// </summary>
		private static ValuationConditionFieldHandler valuationConditionFieldHandler = ValuationConditionFieldHandler.Instance;
		/// <summary>
		/// Guid of the Assignment meta attribute.
		/// </summary>
		public static readonly System.Guid AssignmentMetaAttributeGuid = new System.Guid(AssignmentMetaAttributeGuidString);
		private static ValuationAssignmentFieldHandler valuationAssignmentFieldHandler = ValuationAssignmentFieldHandler.Instance;
		/// <summary>
		/// Guid of the ConditionAndAssignement meta attribute.
		/// </summary>
		public static readonly System.Guid ConditionAndAssignementMetaAttributeGuid = new System.Guid(ConditionAndAssignementMetaAttributeGuidString);
		private static ValuationConditionAndAssignementFieldHandler valuationConditionAndAssignementFieldHandler = ValuationConditionAndAssignementFieldHandler.Instance;
		/// <summary>
		/// Guid of the AspectService meta attribute.
		/// </summary>
		public static readonly System.Guid AspectServiceMetaAttributeGuid = new System.Guid(AspectServiceMetaAttributeGuidString);
		private static ValuationAspectServiceFieldHandler valuationAspectServiceFieldHandler = ValuationAspectServiceFieldHandler.Instance;
		/// <summary>
		/// Guid of the ServiceModifier meta attribute.
		/// </summary>
		public static readonly System.Guid ServiceModifierMetaAttributeGuid = new System.Guid(ServiceModifierMetaAttributeGuidString);
		private static ValuationServiceModifierFieldHandler valuationServiceModifierFieldHandler = ValuationServiceModifierFieldHandler.Instance;

		/// <summary>
		/// This is a per-process counter for generated names. It is seeded lazily in GenerateName,
		/// and the value 0 means it has not been seeded yet.
		/// </summary>
		private static int count = 0;

		#endregion
		#region Storage

		private string conditionPropertyStorage = string.Empty;
		private string assignmentPropertyStorage = string.Empty;
		private string conditionAndAssignementPropertyStorage = string.Empty;
		private string aspectServicePropertyStorage = string.Empty;
		/// <summary>
		/// In is the default value; it matches the DefaultEnumerationValueName declared on
		/// ServiceModifier.
		/// </summary>
		private AServiceModifier serviceModifierPropertyStorage = AServiceModifier.In;

		#endregion
		#region Constructors and factory methods

		/// <summary>
		/// Creates a Valuation in the default partition of a store.
		/// </summary>
		public Valuation(Store store, ModelDataBag bag) : base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Creates a Valuation in a partition.
		/// </summary>
		public Valuation(Partition partition, ModelDataBag bag) : base(partition, bag)
		{
		}

		/// <summary>
		/// Creates a Valuation in the default partition of a store.
		/// </summary>
		public static Valuation CreateValuation(Store store)
		{
			// The store overloads forward to the partition overloads using the store's default
			// partition.
			return CreateValuation(store.DefaultPartition);
		}

		/// <summary>
		/// Creates and initializes a Valuation in the default partition of a store.
		/// </summary>
		public static Valuation CreateAndInitializeValuation(Store store, AttributeAssignment[] assignments)
		{
			return CreateAndInitializeValuation(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// Creates a Valuation in a partition.
		/// </summary>
		public static Valuation CreateValuation(Partition partition)
		{
			// The element is created through the partition's element factory instead of a
			// constructor, so that creation goes through the factory registered for Valuation.
			return (Valuation)partition.ElementFactory.CreateElement(typeof(Valuation));
		}

		/// <summary>
		/// Creates and initializes a Valuation in a partition.
		/// </summary>
		public static Valuation CreateAndInitializeValuation(Partition partition, AttributeAssignment[] assignments)
		{
			// The assignments are handed to the factory, so the attributes are set as part of
			// creating the element.
			return (Valuation)partition.ElementFactory.CreateElement(typeof(Valuation), assignments);
		}

		#endregion
		#region Properties

		/// <summary>
		/// Condition of the valuation.
		/// </summary>
		[StringDomain]
		[MetaObject(ConditionMetaAttributeGuidString, "Valuation.Condition")]
		[MetaAttribute(FieldHandlerType = typeof(ValuationConditionFieldHandler))]
		public string Condition
		{
			get { return conditionPropertyStorage; }
			// Setting the property goes through the field handler rather than writing the storage
			// field directly, so that change notification happens. Passing false for duplicates
			// means that assigning an unchanged value does nothing.
			set { valuationConditionFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory); }
		}

		/// <summary>
		/// Assignment of the valuation.
		/// </summary>
		[MetaObject(AssignmentMetaAttributeGuidString, "Valuation.Assignment")]
		[StringDomain]
		[MetaAttribute(FieldHandlerType = typeof(ValuationAssignmentFieldHandler))]
		public string Assignment
		{
			get { return assignmentPropertyStorage; }
			set { valuationAssignmentFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory); }
		}

		/// <summary>
		/// Condition and assignment of the valuation.
		/// </summary>
		[StringDomain]
		[MetaObject(ConditionAndAssignementMetaAttributeGuidString, "Valuation.ConditionAndAssignement")]
		[Browsable(false)]
		[MetaAttribute(FieldHandlerType = typeof(ValuationConditionAndAssignementFieldHandler))]
		public string ConditionAndAssignement
		{
			get { return conditionAndAssignementPropertyStorage; }
			set { valuationConditionAndAssignementFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory); }
		}

		/// <summary>
		/// Aspect service of the valuation.
		/// </summary>
		[MetaAttribute(FieldHandlerType = typeof(ValuationAspectServiceFieldHandler))]
		[StringDomain]
		[MetaObject(AspectServiceMetaAttributeGuidString, "Valuation.AspectService")]
		[TypeConverter(typeof(AspectServiceTypeConverter))]
		public string AspectService
		{
			get { return aspectServicePropertyStorage; }
			set { valuationAspectServiceFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory); }
		}

		/// <summary>
		/// Service modifier of the valuation.
		/// </summary>
		[MetaObject(ServiceModifierMetaAttributeGuidString, "Valuation.ServiceModifier")]
		[EnumerationDomain(EnumerationType = typeof(AServiceModifier), DefaultEnumerationValueName = "In")]
		[MetaAttribute(FieldHandlerType = typeof(ValuationServiceModifierFieldHandler))]
		public AServiceModifier ServiceModifier
		{
			get { return serviceModifierPropertyStorage; }
			set { valuationServiceModifierFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory); }
		}

		/// <summary>
		/// The aspect that holds this valuation.
		/// </summary>
		public Aspect Aspect
		{
			get
			{
				return GetCounterpartRolePlayer(AspectHasValuation.ValuationsMetaRoleGuid, AspectHasValuation.AspectMetaRoleGuid, false) as Aspect;
			}
			set
			{
				// Only one link is expected here, so only the first link not already removed is
				// looked at; an earlier removed link is skipped so it can neither be compared nor
				// removed twice.
				bool alreadyLinked = false;
				IList links = GetElementLinks(AspectHasValuation.ValuationsMetaRoleGuid);
				if (links.Count > 0)
				{
					Debug.Assert(links.Count == 1);
					MetaRoleInfo aspectRole = Partition.MetaDataDirectory.FindMetaRole(AspectHasValuation.AspectMetaRoleGuid);
					foreach (ElementLink link in links)
					{
						if (link.IsRemoved)
						{
							continue;
						}
						Aspect current = link.GetRolePlayer(aspectRole) as Aspect;
						// A reference comparison is used, so assigning the same Aspect that is
						// already linked keeps the existing link instead of removing it and
						// creating a new one.
						if (current != null && object.ReferenceEquals(current, value))
						{
							alreadyLinked = true;
						}
						else
						{
							// Any other current aspect is unlinked before the new link is made,
							// which keeps at most one AspectHasValuation link for this valuation.
							link.Remove();
						}
						break;
					}
				}
				// Assigning null only removes the existing link; no new link is created, so the
				// valuation is then left without an aspect.
				if (!alreadyLinked && value != null)
				{
					// Both role players must be given, the aspect in the Aspect role and this
					// element in the Valuations role, for the link to be valid.
					RoleAssignment[] roles = new RoleAssignment[]
					{
						new RoleAssignment(AspectHasValuation.AspectMetaRoleGuid, value),
						new RoleAssignment(AspectHasValuation.ValuationsMetaRoleGuid, this)
					};
					Partition.ElementFactory.CreateElementLink(typeof(AspectHasValuation), roles);
				}
			}
		}

		/// <summary>
		/// The service this valuation refers to.
		/// </summary>
		public AService Service
		{
			get
			{
				return GetCounterpartRolePlayer(ValuationHasService.ValuationsMetaRoleGuid, ValuationHasService.ServiceMetaRoleGuid, false) as AService;
			}
			set
			{
				// The same rules as the Aspect setter apply here: the first link that is not
				// removed is kept when it already points to value, otherwise it is removed, and
				// null only clears the link.
				bool alreadyLinked = false;
				IList links = GetElementLinks(ValuationHasService.ValuationsMetaRoleGuid);
				if (links.Count > 0)
				{
					Debug.Assert(links.Count == 1);
					MetaRoleInfo serviceRole = Partition.MetaDataDirectory.FindMetaRole(ValuationHasService.ServiceMetaRoleGuid);
					foreach (ElementLink link in links)
					{
						if (link.IsRemoved)
						{
							continue;
						}
						AService current = link.GetRolePlayer(serviceRole) as AService;
						// Reference equality means an equal but distinct AService instance still
						// causes the old link to be replaced.
						if (current != null && object.ReferenceEquals(current, value))
						{
							alreadyLinked = true;
						}
						else
						{
							link.Remove();
						}
						break;
					}
				}
				// A new ValuationHasService link is made only when the service actually changes to
				// a non-null value.
				if (!alreadyLinked && value != null)
				{
					RoleAssignment[] roles = new RoleAssignment[]
					{
						new RoleAssignment(ValuationHasService.ServiceMetaRoleGuid, value),
						new RoleAssignment(ValuationHasService.ValuationsMetaRoleGuid, this)
					};
					Partition.ElementFactory.CreateElementLink(typeof(ValuationHasService), roles);
				}
			}
		}

		#endregion
		#region Naming

		/// <summary>
		/// Root of the names generated for new elements.
		/// </summary>
		public override string RootName
		{
			get { return "Valuation"; }
		}

		/// <summary>
		/// Generates a name for a new element.
		/// </summary>
		public override string GenerateName(string rootName)
		{
			// The counter is seeded from the number of Valuation elements already in the
			// partition. This seeding happens only while the counter is zero. Because the counter
			// is static, it is shared by every partition and store in the process. Example: with 3
			// existing valuations, the next generated name uses 3 and the counter moves on to 4.
			if (count == 0)
			{
				count = Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
			}
			// Resource properties may be static and non-public, so both must be included in the
			// lookup for the property to be found.
			BindingFlags flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
			Assembly assembly = Assembly.GetAssembly(GetType());
			string format = "";
			// The format is looked up first in the DomainModel_Resource type of this namespace; if
			// that yields nothing, Properties.Resources is tried, and if that also yields nothing,
			// a built-in default is used.
			Type domainResources = assembly.GetType(GetType().Namespace + ".DomainModel_Resource", false);
			if (domainResources != null)
			{
				PropertyInfo objectNameProperty = domainResources.GetProperty("NewObjectName", flags);
				if (objectNameProperty != null)
				{
					// A property value that is not a string comes back as null from the "as" cast,
					// and the next fallback then applies.
					format = objectNameProperty.GetValue(null, new object[0]) as string;
				}
			}
			if (string.IsNullOrEmpty(format))
			{
				Type projectResources = assembly.GetType(GetType().Namespace + ".Properties.Resources", false);
				if (projectResources != null)
				{
					PropertyInfo conceptNameProperty = projectResources.GetProperty("NewConceptName", flags);
					if (conceptNameProperty != null)
					{
						format = conceptNameProperty.GetValue(null, new object[0]) as string;
					}
				}
			}
			if (string.IsNullOrEmpty(format))
			{
				// This is the default when no resource provides a format: argument 0 is the root
				// name and argument 1 is the counter, giving for example "Valuation 3".
				format = "{0} {1}";
			}
			// The post-increment means the current count is used in the name and the next call
			// gets the following number.
			return string.Format(CultureInfo.CurrentCulture, format, rootName, count++);
		}

		#endregion
		#region Field handlers

		/// <summary>
		/// Field handler for the Condition attribute.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class ValuationConditionFieldHandler : TypedModelElementInlineFieldHandler<Valuation, string>
		{
			private ValuationConditionFieldHandler()
			{
			}

			/// <summary>
			/// The field handler instance.
			/// </summary>
			public static ValuationConditionFieldHandler Instance
			{
				get
				{
					// The static field is null only while Valuation's static fields are being
					// initialized. During that time the handler is created here. After that, the
					// same instance is always returned.
					if (Valuation.valuationConditionFieldHandler != null)
					{
						return Valuation.valuationConditionFieldHandler;
					}
					return new ValuationConditionFieldHandler();
				}
			}

			/// <summary>
			/// Id of the meta attribute.
			/// </summary>
			public sealed override System.Guid Id
			{
				get { return Valuation.ConditionMetaAttributeGuid; }
			}

			protected sealed override string GetValue(Valuation element)
			{
				return element.conditionPropertyStorage;
			}

			/// <summary>
			/// The old value is always reported back through oldValue, even when nothing changes.
			/// </summary>
			protected sealed override bool SetValue(Valuation element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.conditionPropertyStorage;
				// Without allowDuplicates, an equal value causes no change events and the method
				// returns false. String != compares by value, so equal text counts as unchanged.
				if (allowDuplicates || oldValue != value)
				{
					// The Changing notification is raised before the storage field is written, and
					// the Changed notification after it.
					OnValueChanging(element, oldValue, value);
					element.conditionPropertyStorage = value;
					OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Field handler for the Assignment attribute.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class ValuationAssignmentFieldHandler : TypedModelElementInlineFieldHandler<Valuation, string>
		{
			private ValuationAssignmentFieldHandler()
			{
			}

			/// <summary>
			/// The field handler instance.
			/// </summary>
			public static ValuationAssignmentFieldHandler Instance
			{
				get
				{
					if (Valuation.valuationAssignmentFieldHandler != null)
					{
						return Valuation.valuationAssignmentFieldHandler;
					}
					return new ValuationAssignmentFieldHandler();
				}
			}

			/// <summary>
			/// Id of the meta attribute.
			/// </summary>
			public sealed override System.Guid Id
			{
				get { return Valuation.AssignmentMetaAttributeGuid; }
			}

			protected sealed override string GetValue(Valuation element)
			{
				return element.assignmentPropertyStorage;
			}

			protected sealed override bool SetValue(Valuation element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.assignmentPropertyStorage;
				if (allowDuplicates || oldValue != value)
				{
					OnValueChanging(element, oldValue, value);
					element.assignmentPropertyStorage = value;
					OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Field handler for the ConditionAndAssignement attribute.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class ValuationConditionAndAssignementFieldHandler : TypedModelElementInlineFieldHandler<Valuation, string>
		{
			private ValuationConditionAndAssignementFieldHandler()
			{
			}

			/// <summary>
			/// The field handler instance.
			/// </summary>
			public static ValuationConditionAndAssignementFieldHandler Instance
			{
				get
				{
					if (Valuation.valuationConditionAndAssignementFieldHandler != null)
					{
						return Valuation.valuationConditionAndAssignementFieldHandler;
					}
					return new ValuationConditionAndAssignementFieldHandler();
				}
			}

			/// <summary>
			/// Id of the meta attribute.
			/// </summary>
			public sealed override System.Guid Id
			{
				get { return Valuation.ConditionAndAssignementMetaAttributeGuid; }
			}

			protected sealed override string GetValue(Valuation element)
			{
				return element.conditionAndAssignementPropertyStorage;
			}

			protected sealed override bool SetValue(Valuation element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.conditionAndAssignementPropertyStorage;
				if (allowDuplicates || oldValue != value)
				{
					OnValueChanging(element, oldValue, value);
					element.conditionAndAssignementPropertyStorage = value;
					OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Field handler for the AspectService attribute.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class ValuationAspectServiceFieldHandler : TypedModelElementInlineFieldHandler<Valuation, string>
		{
			private ValuationAspectServiceFieldHandler()
			{
			}

			/// <summary>
			/// The field handler instance.
			/// </summary>
			public static ValuationAspectServiceFieldHandler Instance
			{
				get
				{
					if (Valuation.valuationAspectServiceFieldHandler != null)
					{
						return Valuation.valuationAspectServiceFieldHandler;
					}
					return new ValuationAspectServiceFieldHandler();
				}
			}

			/// <summary>
			/// Id of the meta attribute.
			/// </summary>
			public sealed override System.Guid Id
			{
				get { return Valuation.AspectServiceMetaAttributeGuid; }
			}

			protected sealed override string GetValue(Valuation element)
			{
				return element.aspectServicePropertyStorage;
			}

			protected sealed override bool SetValue(Valuation element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.aspectServicePropertyStorage;
				if (allowDuplicates || oldValue != value)
				{
					OnValueChanging(element, oldValue, value);
					element.aspectServicePropertyStorage = value;
					OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Field handler for the ServiceModifier attribute.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class ValuationServiceModifierFieldHandler : TypedModelElementInlineFieldHandler<Valuation, AServiceModifier>
		{
			private ValuationServiceModifierFieldHandler()
			{
			}

			/// <summary>
			/// The field handler instance.
			/// </summary>
			public static ValuationServiceModifierFieldHandler Instance
			{
				get
				{
					if (Valuation.valuationServiceModifierFieldHandler != null)
					{
						return Valuation.valuationServiceModifierFieldHandler;
					}
					return new ValuationServiceModifierFieldHandler();
				}
			}

			/// <summary>
			/// Id of the meta attribute.
			/// </summary>
			public sealed override System.Guid Id
			{
				get { return Valuation.ServiceModifierMetaAttributeGuid; }
			}

			protected sealed override AServiceModifier GetValue(Valuation element)
			{
				return element.serviceModifierPropertyStorage;
			}

			protected sealed override bool SetValue(Valuation element, AServiceModifier value, CommandFactory commandFactory, bool allowDuplicates, ref AServiceModifier oldValue)
			{
				oldValue = element.serviceModifierPropertyStorage;
				if (allowDuplicates || oldValue != value)
				{
					OnValueChanging(element, oldValue, value);
					element.serviceModifierPropertyStorage = value;
					OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
		}

		#endregion
	}

	#region Moveable collections
	/// <summary>
	/// Moveable collection for Valuation type elements.
	/// </summary>
		[CLSCompliant(true)]
		public sealed class  ValuationMoveableCollection : IMoveableCollection, IList, ICollection, IEnumerable
	{
		#region Fields

		/// <summary>
		/// No state is cached apart from these three fields. Every member asks the counterpart
		/// again for its role players, so the collection always reflects the current links.
		/// </summary>
		private ModelElement counterpartMember;
		private MetaRoleInfo sourceRoleMember;
		private MetaRoleInfo targetRoleMember;

		#endregion
		#region Constructor
		
		/// <summary>
		/// Create a moveable collection object.
		/// </summary>
		/// <param name="counterpart">The element holding the collection.</param>
		/// <param name="sourceMetaRoleGuid">The role from counterpart to the moveable collection.</param>
		/// <param name="targetMetaRoleGuid">The role from the moveable collection to counterpart.</param>
		public ValuationMoveableCollection(ModelElement counterpart, System.Guid sourceMetaRoleGuid, System.Guid targetMetaRoleGuid)
		{
			counterpartMember = counterpart;
			// Both meta roles are resolved once, from the counterpart's partition, when the
			// collection is constructed.
			sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
		}

		#endregion
		#region Properties

		/// <summary>
		/// The element holding the collection.
		/// </summary>
		public ModelElement Counterpart { get { return counterpartMember; } }
		/// <summary>
		/// The role from counterpart to the moveable collection.
		/// </summary>
		public MetaRoleInfo SourceRole { get { return sourceRoleMember; } }
		/// <summary>
		/// The role from the moveable collection to counterpart.
		/// </summary>
		public MetaRoleInfo TargetRole { get { return targetRoleMember; } }

		#endregion
		#region IEnumerable

		IEnumerator IEnumerable.GetEnumerator()
		{
			// Each call fetches a fresh role player collection; the underlying collection is never
			// held by this object.
			return ((IEnumerable)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).GetEnumerator();
		}

		#endregion
		#region ICollection

		void ICollection.CopyTo(Array array, int index)
		{
			((ICollection)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).CopyTo(array, index);
		}
		#region public properties

		/// <summary>
		/// Count of members in the collection.
		/// </summary>
		public int Count
		{
			// The public Count forwards to the explicit ICollection implementation, which reads a
			// fresh count every time.
			get { return ((ICollection)this).Count; }
		} 

		#endregion
		#region private properties

		int ICollection.Count
		{
			get { return ((ICollection)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).Count; }
		}

		bool ICollection.IsSynchronized
		{
			get { return ((ICollection)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).IsSynchronized; }
		}

		object ICollection.SyncRoot
		{
			get { return ((ICollection)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).SyncRoot; }
		} 
		#endregion

		#endregion
		#region IList

		bool IList.IsFixedSize
		{
			get { return((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).IsFixedSize; }
		}

		bool IList.IsReadOnly
		{
			get { return((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).IsReadOnly; }
		}

		object IList.this[int index]
		{
			get
			{
				IMoveableCollection collection = this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole);
				return((IList)collection)[index];
			}
			set
			{
				// Writes through the indexer accept only Valuation instances. Null or any other
				// type throws InvalidCastException before the underlying list is touched.
				if (!(value is Valuation))
				{
					throw new InvalidCastException();
				}
				IMoveableCollection collection = this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole);
				((IList)collection)[index] = value;
			}
		}

		int IList.Add(object value)
		{
			// The same type check applies to Add, Contains, IndexOf, Insert, Remove, Move and
			// ReplaceAt, so passing null throws instead of being looked up or ignored.
			if (!(value is Valuation))
			{
				throw new InvalidCastException();
			}
			return ((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).Add(value);
		}

		void IList.Clear()
		{
			((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).Clear();
		}

		bool IList.Contains(object value)
		{
			if (!(value is Valuation))
			{
				throw new InvalidCastException();
			}
			return ((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).Contains(value);
		}

		int IList.IndexOf(object value)
		{
			if (!(value is Valuation))
			{
				throw new InvalidCastException();
			}
			return ((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).IndexOf(value);
		}

		void IList.Insert(int index, object value)
		{
			if (!(value is Valuation))
			{
				throw new InvalidCastException();
			}
			((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).Insert(index, value);
		}

		void IList.Remove(object value)
		{
			if (!(value is Valuation))
			{
				throw new InvalidCastException();
			}
			((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).Remove(value);
		}

		void IList.RemoveAt(int index)
		{
			((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).RemoveAt(index);
		}

		#endregion
		#region IMoveableCollection

		/// <summary>
		/// Moving an element by reference requires a Valuation; moving by position (the overload
		/// that takes two indexes) has no type check.
		/// </summary>
		void IMoveableCollection.Move(ModelElement rolePlayer, int newPosition)
		{
			if (!(rolePlayer is Valuation))
			{
				throw new InvalidCastException();
			}
			this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Move(rolePlayer, newPosition);
		}

		void IMoveableCollection.Move(int oldPosition, int newPosition)
		{
			this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Move(oldPosition, newPosition);
		}
		
		void IMoveableCollection.ReplaceAt(int position, ModelElement rolePlayer)
		{
			if (!(rolePlayer is Valuation))
			{
				throw new InvalidCastException();
			}
			this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).ReplaceAt(position, rolePlayer);
		}
		#endregion
		#region Explicitly defined methods

		///<summary>
		/// Copy the elements of the moveable collection into an array.
		///</summary>
		///<param name="array">The target array to copy to.</param>
		///<param name="index">The target array index.</param>
		public void CopyTo(Valuation[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}
		/// <summary>
		/// Gets a value indicating whether the collection is read only.
		/// </summary>
		public bool IsReadOnly
		{
			get { return ((IList)this).IsReadOnly; }
		}

		/// <summary>
		/// The element in the specified index position.
		/// </summary>
		public Valuation this[int index]
		{
			// The cast to Valuation throws if the underlying list holds an element of another type
			// at that index.
			get { return((Valuation)((IList)this)[index]); }
			set { ((IList)this)[index] = value; }
		}

		/// <summary>
		/// Add an element to the moveable collection.
		/// </summary>
		/// <param name="value">The element.</param>
		public int Add(Valuation value)
		{
			return ((IList)this).Add(value);
		}
		/// <summary>
		/// Remove all elements in the moveable collection.
		/// </summary>
		public void Clear()
		{
			((IList)this).Clear();
		}
		/// <summary>
		/// Check if an element exists in the moveable collection.
		/// </summary>
		/// <param name="value">The element.</param>
		/// <returns>True if exists.</returns>
		public bool Contains(Valuation value)
		{
			return((IList)this).Contains(value);
		}

		/// <summary>
		/// Returns the index in the moveable collection of the specified element.
		/// </summary>
		/// <param name="value">The element.</param>
		/// <returns>The index position of the element.</returns>
		public int IndexOf(Valuation value)
		{
			return ((IList)this).IndexOf(value);
		}

		/// <summary>
		/// Insert an element into the moveable collection at a specific index position.
		/// </summary>
		/// <param name="index">The 0-based index.</param>
		/// <param name="value">The element to insert.</param>
		public void Insert(int index, Valuation value)
		{
			((IList)this).Insert(index, value);
		}

		/// <summary>
		/// Remove an element from the moveable collection.
		/// </summary>
		/// <param name="value">The element to remove.</param>
		public void Remove(Valuation value)
		{
			((IList)this).Remove(value);
		}

		/// <summary>
		/// Remove an element from the moveable collection in a specific index position.
		/// </summary>
		/// <param name="index">The 0-based index position.</param>
		public void RemoveAt(int index)
		{
			((IList)this).RemoveAt(index);
		}

		/// <summary>
		/// Move an element to a new index position.
		/// </summary>
		/// <param name="rolePlayer">The element for which to change the position.</param>
		/// <param name="newPosition">The index position to change the element to.</param>
		public void Move(Valuation rolePlayer, int newPosition)
		{
			((IMoveableCollection)this).Move(rolePlayer, newPosition);
		}

		/// <summary>
		/// Move an element to a new index position.
		/// </summary>
		/// <param name="oldPosition">The index position from which to move.</param>
		/// <param name="newPosition">The index position to move to.</param>
		public void Move(int oldPosition, int newPosition)
		{
			((IMoveableCollection)this).Move(oldPosition, newPosition);
		}

		/// <summary>
		/// Replace the element in a specified index position with another element.
		/// </summary>
		/// <param name="position">The index position of the element to replace.</param>
		/// <param name="rolePlayer">The new element to place in position</param>
		public void ReplaceAt(int position, Valuation rolePlayer)
		{
			((IMoveableCollection)this).ReplaceAt(position, rolePlayer);
		}
		
		#endregion
	}
	#endregion		
	#region ValuationImplementations

	#region ElementFactoryCreator for Valuation

	/// <summary>
	/// Implements ElementFactoryCreator for Valuation elements.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(Valuation))]
	public sealed class  ValuationElementFactoryCreator: ElementFactoryCreator
	{
		/// <summary>
		/// The constructor for Valuation elements.
		/// </summary>
		public ValuationElementFactoryCreator()
		{
		}

		#region implementation of abstract ElementFactory.

		/// <summary>
		/// Creates an Valuation element in a Partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			// The factory creator builds the element in the given partition using the partition
			// constructor.
			Valuation created = new Valuation(partition, bag);
			return created;
		}

		#endregion
		/// <summary>
		///  This property returns a new instance of Valuation's ElementFactoryCreator
		/// </summary>
		public static ValuationElementFactoryCreator Instance
		{
			get
			{
				// Each read of Instance returns a new creator, so two reads never give the same
				// object.
				return new ValuationElementFactoryCreator();
			}
		}
}
	#endregion
	#endregion
}
