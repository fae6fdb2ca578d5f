using System;
using System.Diagnostics;
using Microsoft.VisualStudio.Modeling;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;
using System.Collections;
namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	// Domain class for an aspect service; Begin and End derive from it and inherit its Modifier
	// property, its role links and its collections.
	[System.CLSCompliant(true)]
[Microsoft.VisualStudio.Modeling.MetaClassAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
#pragma warning disable 1591
	[Serializable()]
	[MetaObjectAttribute("b91badf4-aff4-4da8-9045-2d05089d8a12", "AService")]
	public class AService : Service
	{
		#region Constructor, domain model Id
		/// <summary>
		/// This string must stay equal to the GUID in the MetaObjectAttribute above, since
		/// MetaClassGuid is built from it and the element directory is queried by that Guid.
		/// </summary>
		public const string MetaClassGuidString = "b91badf4-aff4-4da8-9045-2d05089d8a12";
		/// <summary>
		/// Same GUID as the Modifier property's MetaObjectAttribute and as
		/// ModifierMetaAttributeGuid; the field handler's Id reports it, so all three must change
		/// together.
		/// </summary>
		public const string ModifierMetaAttributeGuidString = "06f84e20-04d6-4053-9278-dcf5ac741a29";
		/// <summary>
		/// Backing field for property 'Modifier'.
		/// </summary>
		private AServiceModifier modifierPropertyStorage = AServiceModifier.none;
		/// <summary>
		/// AService domain class constructor.
		/// </summary>
		/// <param name="store">
		/// Store where the element is to be created.
		/// </param>
		/// <param name="bag">
		/// A bag of attributes that define the type.
		/// </param>
		public AService(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			:
				base(store.DefaultPartition, bag)
		{
		}
		/// <summary>
		/// This factory method should be used to create instances of the 'AService' domain class.
		/// </summary>
		/// <param name = "store">
		/// Store where the element is to be created.
		/// </param>
		/// <returns>
		/// A new instance of the <see cref = "AService" /> class.
		/// </returns>
		public static TORRADOR.DALLARIA.PrismaDSL.DomainModel.AService CreateAService(Microsoft.VisualStudio.Modeling.Store store)
		{
			// Delegates to the partition overload, so elements made from a store always land in
			// its default partition.
			return CreateAService(store.DefaultPartition);
		}
		/// <summary>
		/// This factory method should be used to create instances of the 'AService' domain class.
		/// </summary>
		/// <param name="store">
		/// Store where the element is to be created.
		/// </param>
		/// <param name="assignments">
		/// An array of attribute assignments for the new element.
		/// </param>
		/// <returns>
		/// A new instance of the <see cref="AService"/> class.
		/// </returns>
		public static TORRADOR.DALLARIA.PrismaDSL.DomainModel.AService CreateAndInitializeAService(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return CreateAndInitializeAService(store.DefaultPartition, assignments);
		}
		/// <summary>
		/// AService domain class constructor.
		/// </summary>
		/// <param name="partition">
		/// Partition where the new instance should be created.
		/// </param>
		/// <param name="bag">
		/// A bag of attributes that define the type.
		/// </param>
		public AService(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}
		/// <summary>
		/// This factory method should be used to create instances of the 'AService' domain class.
		/// </summary>
		/// <param name="partition">
		/// Partition where the element is to be created.
		/// </param>
		/// <returns>
		/// A new instance of the <see cref="AService"/> class.
		/// </returns>
		public static TORRADOR.DALLARIA.PrismaDSL.DomainModel.AService CreateAService(Microsoft.VisualStudio.Modeling.Partition partition)
		{
			// The element factory picks the creator registered for this type, so the cast holds
			// only while AServiceElementFactoryCreator returns an AService.
			return (TORRADOR.DALLARIA.PrismaDSL.DomainModel.AService)partition.ElementFactory.CreateElement(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.AService));
		}
		/// <summary>
		/// This factory method should be used to create instances of the 'AService' domain class.
		/// </summary>
		/// <param name="partition">
		/// Partition where the new element is to be created.
		/// </param>
		/// <param name="assignments">
		/// An array of attribute assignments for the new element.
		/// </param>
		/// <returns>
		/// A new instance of the <see cref="AService"/> class.
		/// </returns>
		public static TORRADOR.DALLARIA.PrismaDSL.DomainModel.AService CreateAndInitializeAService(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return (TORRADOR.DALLARIA.PrismaDSL.DomainModel.AService)partition.ElementFactory.CreateElement(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.AService), assignments);
		}
		#endregion
		#region Properties
		/// <summary>
		/// Gets or sets the Modifier.
		/// </summary>
		[MetaAttributeAttribute(AllowNulls=true, FieldHandlerType=typeof(AService.AServiceModifierFieldHandler))]
		[EnumerationDomainAttribute(EnumerationType=typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.AServiceModifier), DefaultEnumerationValueName="none")]
		[MetaObjectAttribute("06f84e20-04d6-4053-9278-dcf5ac741a29", "AService.Modifier")]
		public TORRADOR.DALLARIA.PrismaDSL.DomainModel.AServiceModifier Modifier
		{
			// Reads the backing field directly, without going through the field handler.
			get
			{
				return modifierPropertyStorage;
			}
			// Writes go through the shared field handler so the change passes through
			// OnValueChanging and OnValueChanged; the false argument means an assignment equal to
			// the current value does nothing.
			set
			{
				aServiceModifierFieldHandler.SetFieldValue(this, value, false, Microsoft.VisualStudio.Modeling.TransactionManager.CommandFactory);
			}
		}
		#endregion
		#region MetaClassGuids
		/// <summary>
		/// This property returns a unique Guid for this metaclass.
		/// </summary>
		/// <value>Guid of AService domain class.</value>
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);
		/// <summary>
		/// Guid for metadata element AService.Modifier
		/// </summary>
		public static readonly System.Guid ModifierMetaAttributeGuid = new System.Guid("06f84e20-04d6-4053-9278-dcf5ac741a29");
		#endregion
		#region FieldHandlers
		/// <summary>
		/// Marked non-CLS-compliant because its generic base is, while the enclosing class stays
		/// compliant.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class AServiceModifierFieldHandler :
			TypedModelElementInlineFieldHandler<AService, TORRADOR.DALLARIA.PrismaDSL.DomainModel.AServiceModifier>
		{
			/// <summary>
			/// Private so instances come only from the Instance getter.
			/// </summary>
			private AServiceModifierFieldHandler() { }
			public static AService.AServiceModifierFieldHandler Instance
			{
				get {
					// During static initialization the static field is still null, so this creates
					// the first handler; afterwards every call returns that same stored instance.
					return AService.aServiceModifierFieldHandler ?? new AService.AServiceModifierFieldHandler();
				}
			}
			/// <summary>
			/// Ties the handler to the Modifier meta-attribute; it must match the GUID on the
			/// Modifier property.
			/// </summary>
			public sealed override System.Guid Id
			{
				get
				{
					return ModifierMetaAttributeGuid;
				}
			}
			protected sealed override TORRADOR.DALLARIA.PrismaDSL.DomainModel.AServiceModifier GetValue(AService element)
			{
				return element.modifierPropertyStorage;
			}
			/// <summary>
			/// Returns true only when the field was written. With allowDuplicates false, setting
			/// the current value leaves the field untouched and raises no change events.
			/// </summary>
			protected sealed override bool SetValue(AService element, TORRADOR.DALLARIA.PrismaDSL.DomainModel.AServiceModifier value, Microsoft.VisualStudio.Modeling.CommandFactory commandFactory, bool allowDuplicates, ref TORRADOR.DALLARIA.PrismaDSL.DomainModel.AServiceModifier oldValue)
			{
				// oldValue is filled in before the comparison, so the caller gets the previous
				// value even when nothing changes.
				oldValue = element.modifierPropertyStorage;
				if (allowDuplicates || oldValue != value)
				{
					// The notifications wrap the write: OnValueChanging sees the old state and
					// OnValueChanged sees the new one, so the write must stay between them.
					OnValueChanging(element, oldValue, value);
					element.modifierPropertyStorage = value;
					OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
		}
		/// <summary>
		/// Static storage for inline property field handler
		/// </summary>
		private static AService.AServiceModifierFieldHandler aServiceModifierFieldHandler = AService.AServiceModifierFieldHandler.Instance;
		#endregion
		#region Getting/Setting roles
		/// <summary>
		/// Gets or sets the Aspect related to this AService using the "Aspect has a(n) AService" relationship.
		/// </summary>
		public Aspect Aspect
		{
			// Returns null when no Aspect link exists or the linked player is not an Aspect.
			get
			{
				return this.GetCounterpartRolePlayer(AspectHasAService.AServicesMetaRoleGuid, AspectHasAService.AspectMetaRoleGuid, false) as Aspect;
			}
			set
			{
				// An AService is expected to have at most one Aspect link, and the assertion below
				// checks this in debug builds.
				bool assigned = false;
				System.Collections.IList previousLinks = this.GetElementLinks(AspectHasAService.AServicesMetaRoleGuid);
				if (previousLinks.Count > 0)
				{
					Debug.Assert(1 == previousLinks.Count);
					MetaRoleInfo roleInfo = this.Partition.MetaDataDirectory.FindMetaRole(AspectHasAService.AspectMetaRoleGuid);
					foreach (ElementLink link in previousLinks)
					{
						// Links already removed are skipped, so a link deleted earlier in the same
						// transaction is not removed a second time.
						if (!link.IsRemoved)
						{
							Aspect existingTarget;
							// If the existing link already points at the same Aspect, it is kept
							// and no new link is made, so reassigning the current Aspect is a
							// no-op.
							if (null != (existingTarget = link.GetRolePlayer(roleInfo) as Aspect)
							&& ReferenceEquals(existingTarget, value))
							{
								assigned = true;
								break;
							}
							// Any other live link is removed before a new one is made. Assigning
							// null therefore only detaches the service from its Aspect.
							link.Remove();
							break;
						}
					}
				}
				if (!assigned && null != value)
				{
					// Creates the AspectHasAService link, with the Aspect in the AspectMetaRole
					// and this service in the AServicesMetaRole.
					this.Partition.ElementFactory.CreateElementLink(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.AspectHasAService), new Microsoft.VisualStudio.Modeling.RoleAssignment[] { new Microsoft.VisualStudio.Modeling.RoleAssignment(TORRADOR.DALLARIA.PrismaDSL.DomainModel.AspectHasAService.AspectMetaRoleGuid, value), new Microsoft.VisualStudio.Modeling.RoleAssignment(TORRADOR.DALLARIA.PrismaDSL.DomainModel.AspectHasAService.AServicesMetaRoleGuid, this) });
				}
			}
		}
		/// <summary>
		/// Gets the Valuations related to this AService using the "Valuation has Service" relationship.
		/// </summary>
		public TORRADOR.DALLARIA.PrismaDSL.DomainModel.ValuationMoveableCollection Valuations
		{
			// A new wrapper is built on each read; it holds no items of its own and reads the
			// current links from the model each time.
			get
			{
				return new TORRADOR.DALLARIA.PrismaDSL.DomainModel.ValuationMoveableCollection(this, TORRADOR.DALLARIA.PrismaDSL.DomainModel.ValuationHasService.ServiceMetaRoleGuid, TORRADOR.DALLARIA.PrismaDSL.DomainModel.ValuationHasService.ValuationsMetaRoleGuid);
			}
		}
		/// <summary>
		/// Gets the Preconditions related to this AService using the "Precondition has AService" relationship.
		/// </summary>
		public TORRADOR.DALLARIA.PrismaDSL.DomainModel.PreconditionMoveableCollection Precondition
		{
			get
			{
				return new TORRADOR.DALLARIA.PrismaDSL.DomainModel.PreconditionMoveableCollection(this, TORRADOR.DALLARIA.PrismaDSL.DomainModel.PreconditionHasAService.ServiceMetaRoleGuid, TORRADOR.DALLARIA.PrismaDSL.DomainModel.PreconditionHasAService.PreconditionMetaRoleGuid);
			}
		}
		/// <summary>
		/// Gets the StateHasState elements related to this AService using the "StateHasState has AService" relationship.
		/// </summary>
		public TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasStateMoveableCollection StateHasState
		{
			get
			{
				return new TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasStateMoveableCollection(this, TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasStateHasAService.ServiceMetaRoleGuid, TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasStateHasAService.StateHasStateMetaRoleGuid);
			}
		}
		#endregion
		#region IGenerateName Members
		/// <summary>
		/// Implementation of IGenerateName.GenerateName
		/// </summary>
		public override string RootName
		{
			get
			{
				return "AService";
			}
		}
		/// <summary>
		/// Implementation of IGenerateName.GenerateName
		/// </summary>
		public override string GenerateName(string rootName)
		{
			// The count is static and shared by all AService instances and stores. It is seeded
			// from the element count only while it is zero, then only increments.
			if (count == 0)
			{
				count = Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
			}
			// Looks for the name format first in a generated DomainModel_Resource class and then
			// in Properties.Resources; the "{0} {1}" default is used when neither class yields a
			// non-empty string.
			string newObjectStringPath = this.GetType().Namespace + ".DomainModel_Resource";
			Type s = System.Reflection.Assembly.GetAssembly(this.GetType()).GetType(newObjectStringPath, false);
			string defaultString = "";
			if (s != null)
			{
				System.Reflection.PropertyInfo defaultNewNamePropertyInfo = s.GetProperty("NewObjectName", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance);
				if (defaultNewNamePropertyInfo != null)
				{
					// The getter is invoked with a null target, so this only works when
					// NewObjectName is static; an instance property would throw here.
					defaultString = defaultNewNamePropertyInfo.GetValue(null, null) as string;
				}
			}
			if (string.IsNullOrEmpty(defaultString))
			{
				newObjectStringPath = this.GetType().Namespace + ".Properties.Resources";
				s = System.Reflection.Assembly.GetAssembly(this.GetType()).GetType(newObjectStringPath, false);
				if (s != null)
				{
					System.Reflection.PropertyInfo defaultNewNamePropertyInfo = s.GetProperty("NewConceptName", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance);
					if (defaultNewNamePropertyInfo != null)
					{
						defaultString = defaultNewNamePropertyInfo.GetValue(null, null) as string;
					}
				}
			}
			if (string.IsNullOrEmpty(defaultString))
			{
				defaultString = "{0} {1}";
			}
			// Example: with three AService elements already in the partition and the default
			// format, the first call returns "AService 3" and the next returns "AService 4".
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, defaultString, rootName, count++);
		}
		private static int count = 0;
		#endregion
	}
	#region Static methods, other constructors
	/// <summary>
	/// Associates a metadata element factory with the AService domain class.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(AService))]
	public sealed class AServiceElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// AServiceElementFactoryCreator Constructor
		/// </summary>
		public AServiceElementFactoryCreator() : base()
		{ }
		/// <summary>
		/// The store's element factory calls this for the AService type, and CreateAService casts
		/// its result, so it must return an AService.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new AService(partition, bag);
		}
		public static AServiceElementFactoryCreator Instance
		{
			get
			{
				// Returns a new creator on every access rather than a cached one.
				return new AServiceElementFactoryCreator();
			}
		}
	}
	#endregion
	#region AServiceMoveableCollection
	/// <summary>
	/// Defines a strongly-typed collection of Prisma!AService instances.
	/// </summary>
	[CLSCompliant(true)]
	public sealed class AServiceMoveableCollection : IMoveableCollection, IList, ICollection, IEnumerable
	{
		/// <summary>
		/// Wraps the moveable role-player list of one element and forwards every call to it, adding
		/// type checks on the way in.
		/// </summary>
		private ModelElement counterpartMember;
		/// <summary>
		/// Returns the ModelElement which contains this instance.
		/// </summary>
		/// <value>The ModelElement that contains this instance.</value>
		public ModelElement Counterpart { get { return counterpartMember; } }
		private MetaRoleInfo sourceRoleMember;
		/// <summary>
		/// Returns the MetaRoleInfo which is the source role for the members of this collection (... --&gt; member).
		/// </summary>
		/// <value>The MetaRoleInfo which is the source role for this collection.</value>
		public MetaRoleInfo SourceRole { get { return sourceRoleMember; } }
		private MetaRoleInfo targetRoleMember;
		/// <summary>
		/// Returns the MetaRoleInfo which is the target role for the members of this collection (member --&gt; ...).
		/// </summary>
		/// <value>The MetaRoleInfo which is the target role for this collection.</value>
		public MetaRoleInfo TargetRole { get { return targetRoleMember; } }
		/// <summary>
		/// Initializes a new instance of a AServiceMoveableCollection which supports ordered, movable access to AService objects.
		/// </summary>
		/// <param name="counterpart">The ModelElement which contains this collection.</param>
		/// <param name="sourceMetaRoleGuid">GUID representing MetaRole to contained member (... --&gt; member).</param>
		/// <param name="targetMetaRoleGuid">GUID representing MetaRole to containing member (member --&gt; ...).</param>
		public AServiceMoveableCollection(ModelElement counterpart, System.Guid sourceMetaRoleGuid, System.Guid targetMetaRoleGuid)
		{
			// The two roles are resolved once, here, from the counterpart's partition; later calls
			// reuse them.
			this.counterpartMember = counterpart;
			sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
		}
		#region IList Members
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			// Each member re-fetches the live role-player list, so the results always reflect the
			// current links.
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).GetEnumerator();
		}
		void ICollection.CopyTo(Array array, int index)
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).CopyTo(array, index);
		}
		int ICollection.Count
		{
			get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Count; }
		}
		bool ICollection.IsSynchronized
		{
			get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsSynchronized; }
		}
		object ICollection.SyncRoot
		{
			get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).SyncRoot; }
		}
		bool IList.IsFixedSize
		{
			get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsFixedSize; }
		}
		bool IList.IsReadOnly
		{
			get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsReadOnly; }
		}
		object IList.this[int index]
		{
			get
			{
				IMoveableCollection collection = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				return collection[index];
			}
			set
			{
				// The value must be an AService or a subclass of it; null or any other type throws
				// InvalidCastException before the model is touched.
				if (value == null || !(value.GetType() == typeof(AService)
					|| value.GetType().IsSubclassOf(typeof(AService))))
				{
					throw new InvalidCastException();
				}
				IMoveableCollection collection = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				collection[index] = value;
			}
		}
		int IList.Add(object value)
		{
			if (value == null || !(value.GetType() == typeof(AService)
					|| value.GetType().IsSubclassOf(typeof(AService))))
			{
				throw new InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Add(value);
		}
		void IList.Clear()
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Clear();
		}
		bool IList.Contains(object value)
		{
			// Contains and IndexOf also throw for null or foreign types instead of returning false
			// or -1.
			if (value == null || !(value.GetType() == typeof(AService)
					|| value.GetType().IsSubclassOf(typeof(AService))))
			{
				throw new InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Contains(value);
		}
		int IList.IndexOf(object value)
		{
			if (value == null || !(value.GetType() == typeof(AService)
					|| value.GetType().IsSubclassOf(typeof(AService))))
			{
				throw new InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IndexOf(value);
		}
		void IList.Insert(int index, object value)
		{
			if (value == null || !(value.GetType() == typeof(AService)
					|| value.GetType().IsSubclassOf(typeof(AService))))
			{
				throw new InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Insert(index, value);
		}
		void IList.Remove(object value)
		{
			if (value == null || !(value.GetType() == typeof(AService)
					|| value.GetType().IsSubclassOf(typeof(AService))))
			{
				throw new InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Remove(value);
		}
		void IList.RemoveAt(int index)
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).RemoveAt(index);
		}
		#endregion
		#region IMoveableCollection Members
		/// <summary>
		/// Moving reorders links only; moving a non-AService throws like the other members.
		/// </summary>
		void IMoveableCollection.Move(ModelElement rolePlayer, int newPosition)
		{
			if (rolePlayer == null || !(rolePlayer.GetType() == typeof(AService)
					|| rolePlayer.GetType().IsSubclassOf(typeof(AService))))
			{
				throw new InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(rolePlayer, newPosition);
		}
		void IMoveableCollection.Move(int oldPosition, int newPosition)
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(oldPosition, newPosition);
		}
		void IMoveableCollection.ReplaceAt(int position, ModelElement rolePlayer)
		{
			if (rolePlayer == null || !(rolePlayer.GetType() == typeof(AService)
					|| rolePlayer.GetType().IsSubclassOf(typeof(AService))))
			{
				throw new InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).ReplaceAt(position, rolePlayer);
		}
		#endregion
		/// <summary>
		/// Copies collection contents to the given array.
		/// </summary>
		/// <param name="array">Array to which to copy contents.</param>
		/// <param name="index">Starting index.</param>
		public void CopyTo(AService[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}
		/// <summary>
		/// Gets the number of members in this collection.
		/// </summary>
		/// <value>The number of members in this collection.</value>
		public int Count
		{
			get { return ((ICollection)this).Count; }
		}
		/// <summary>
		/// Gets a value indicating whether the given collection is read-only.
		/// </summary>
		/// <value>A value indicating whether the collection is read-only.</value>
		public bool IsReadOnly
		{
			get { return ((IList)this).IsReadOnly; }
		}
		/// <summary>
		/// Allows the user to query or set the member at a given index.
		/// </summary>
		/// <param name="index">Zero-based index.</param>
		/// <value>The AService instance at position "index".</value>
		public AService this[int index]
		{
			get
			{
				// The cast succeeds because the setters only let AService instances in.
				return (AService)(((IList)this)[index]);
			}
			set
			{
				((IList)this)[index] = value;
			}
		}
		/// <summary>
		/// Adds the given AService instance to the end of this collection.
		/// </summary>
		/// <param name="value">The AService instance to add to the collection.</param>
		/// <returns>The position at which the instance was added.</returns>
		public int Add(AService value)
		{
			return ((IList)this).Add(value);
		}
		/// <summary>
		/// Removes all members from this collection.
		/// </summary>
		public void Clear()
		{
			((IList)this).Clear();
		}
		/// <summary>
		/// Does this collection contain the given instance?
		/// </summary>
		/// <param name="value">The AService instance to look for in the collection.</param>
		/// <returns>True if the instance is found in the collection.  False if it is not.</returns>
		public bool Contains(AService value)
		{
			return ((IList)this).Contains(value);
		}
		/// <summary>
		/// Which position does the given instance occupy in this collection?
		/// </summary>
		/// <param name="value">The AService instance to look for in the collection.</param>
		/// <returns>The zero-based position occupied by the instance, or -1 if the instance was not found.</returns>
		public int IndexOf(AService value)
		{
			return ((IList)this).IndexOf(value);
		}
		/// <summary>
		/// Inserts a AService instance into the collection at the specified position.
		/// </summary>
		/// <param name="index">Zero-based index.</param>
		/// <param name="value">AService instance to insert.</param>
		public void Insert(int index, AService value)
		{
			((IList)this).Insert(index, value);
		}
		/// <summary>
		/// Removes a given instance from the collection.
		/// </summary>
		/// <param name="value">AService instance to remove from the collection.</param>
		public void Remove(AService value)
		{
			((IList)this).Remove(value);
		}
		/// <summary>
		/// Removes the AService instance at the specified index from the collection.
		/// </summary>
		/// <param name="index">Zero-based index.</param>
		public void RemoveAt(int index)
		{
			((IList)this).RemoveAt(index);
		}
		/// <summary>
		/// Moves the given AService to the specified position.
		/// </summary>
		/// <param name="rolePlayer">AService instance to move.</param>
		/// <param name="newPosition">New zero-based index to which to move this instance.</param>
		public void Move(AService rolePlayer, int newPosition)
		{
			((IMoveableCollection)this).Move(rolePlayer, newPosition);
		}
		/// <summary>
		/// Moves the AService from the given old position to the specified new position.
		/// </summary>
		/// <param name="oldPosition">Starting zero-based index.</param>
		/// <param name="newPosition">New zero-based index to which to move instance found at oldPosition.</param>
		public void Move(int oldPosition, int newPosition)
		{
			((IMoveableCollection)this).Move(oldPosition, newPosition);
		}
		/// <summary>
		/// Replaces the AService at the given position with the given AService instance.
		/// </summary>
		/// <param name="position">Zero-based index of instance to be replaced.</param>
		/// <param name="rolePlayer">AService instance.</param>
		public void ReplaceAt(int position, AService rolePlayer)
		{
			((IMoveableCollection)this).ReplaceAt(position, rolePlayer);
		}
	}
	#endregion // AServiceMoveableCollection
}
#pragma warning restore 1591
