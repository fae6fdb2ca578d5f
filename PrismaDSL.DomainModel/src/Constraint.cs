using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	#region Constraint domain class

	/// <summary>
	/// The domain class for Constraint.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[MetaClass("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObject(MetaClassGuidString, "Constraint")]
	public class Constraint : NamedElement
	{
		#region Constructor, domain-specific

		/// <summary>
		/// Constructor that takes a store
		/// </summary>
		/// <param name="store"></param>
		/// <param name="bag">ModelDataBag</param>
		public Constraint(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		#endregion
		#region Factory methods

		/// <summary>
		/// Creates an instance of Constraint in the given store in the default partition.
		/// </summary>
		/// <param name="store">The store.</param>
		public static Constraint CreateConstraint(Store store)
		{
			// This overload always targets the store's default partition.
			return CreateConstraint(store.DefaultPartition);
		}

		/// <summary>
		/// Creates an instance of Constraint in the given store in the default partition.
		/// </summary>
		/// <param name="store">The store.</param>
		/// <param name="assignments">An array of attribute assignments to set while creating the instance.</param>
		public static Constraint CreateAndInitializeConstraint(Store store, AttributeAssignment[] assignments)
		{
			return CreateAndInitializeConstraint(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// This method initialized a new element with a new GUID.
		/// </summary>
		/// <param name="partition">An optional partition or <see langword="null"/>.</param>
		/// <param name="bag">ModelDataBag</param>
		public Constraint(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Creates an instance of Constraint in the given partition.
		/// </summary>
		/// <param name="partition">The partition.</param>
		public static Constraint CreateConstraint(Partition partition)
		{
			// The element is created through the partition's factory rather than with new, so the
			// registered creator builds it with that partition.
			return (Constraint)partition.ElementFactory.CreateElement(typeof(Constraint));
		}

		/// <summary>
		/// Creates an instance of Constraint in the given partition with an attribute assignments
		/// </summary>
		/// <param name="partition">The partition.</param>
		/// <param name="assignments">An array of attribute assignments to set while creating the instance.</param>
		public static Constraint CreateAndInitializeConstraint(Partition partition, AttributeAssignment[] assignments)
		{
			// The assignments are applied by the factory while the element is created, so the
			// element is built with those values already set.
			return (Constraint)partition.ElementFactory.CreateElement(typeof(Constraint), assignments);
		}


		#endregion

		#region AddRules enabled methods
		/// <summary>
		/// Root name used by generated code
		/// </summary>
		public override string RootName
		{
			// This is the root name normally passed to GenerateName.
			get { return "Constraint"; }
		}


		/// <summary>
		/// Generates a unique name using a count of existing Constraint instances in the partition.
		/// </summary>
		/// <param name="rootName">The root nane should be "Constraint".</param>
		public override string GenerateName(string rootName)
		{
			// The counter is static, so every Constraint in every partition draws from the same
			// sequence. It is seeded from the partition's element count only while it is still
			// zero, so later calls keep incrementing rather than recounting.
			if (count == 0)
			{
				// The count includes the element being named if it is already registered in the
				// partition. With two Constraints present, the first generated name is therefore
				// numbered 2, and the next call gives 3.
				count = Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
			}
			// Look up the name format in DomainModel_Resource

			string domainModelResourceTypeName = this.GetType().Namespace + ".DomainModel_Resource";
			// The resource class is looked up by name in this element's own assembly. The false
			// argument makes a missing type return null instead of throwing, so an assembly
			// without this resource class falls through to the next lookup.
			Type resources = System.Reflection.Assembly.GetAssembly(this.GetType()).GetType(domainModelResourceTypeName,false);
            string nameFormat = "";
            if (resources != null)
            {
                // Both static and instance, public and non-public flags are given so the lookup
                // succeeds however the resource property was generated. The value is read with a
                // null target, which works only for a static property.
                System.Reflection.PropertyInfo nameFormatProperty = resources.GetProperty("NewObjectName", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                if (nameFormatProperty != null)
                {
                    // The "as string" cast turns a property of any other type into null. That null
                    // is then treated the same as a missing format.
                    nameFormat = nameFormatProperty.GetValue(null, new object[0]) as string;
                 }
            }

				// Couldn't find the DomainModel_Resource, check Properties.Resources
               if (string.IsNullOrEmpty(nameFormat))
                {
                    string propertiesResourcesTypeName = this.GetType().Namespace + ".Properties.Resources";
                    Type propertiesResourcesType = System.Reflection.Assembly.GetAssembly(this.GetType()).GetType(propertiesResourcesTypeName, false);
                    if (propertiesResourcesType != null)
                    {
                       System.Reflection.PropertyInfo nameFormatProperty = propertiesResourcesType.GetProperty("NewConceptName", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                       if (nameFormatProperty != null)
                       {
                           // Any format read here must contain at most the placeholders {0} and
                           // {1}, because only two arguments are passed when the name is built.
                           nameFormat = nameFormatProperty.GetValue(null, new object[0]) as string;
                       }

                    }
                }

            if (String.IsNullOrEmpty(nameFormat))
            {
                // This fallback applies when neither resource class exists, when neither property
                // is found, or when either property yields null or an empty string. It keeps the
                // format valid for String.Format with the root name as {0} and the counter as {1}.
                nameFormat = "{0} {1}";
            }
            // The counter advances after it is formatted into the name. With the "{0} {1}"
            // fallback, a root name of "Constraint" and a count of 4, the result is "Constraint 4"
            // and the counter becomes 5.
            return String.Format(System.Globalization.CultureInfo.CurrentCulture,
						 nameFormat,
						 rootName ,
						 count++
						 );
			}
        #endregion

        #region Domain Properties

		/// <summary>
		/// MetaClass Guid string.
		/// </summary>
		public const string MetaClassGuidString = "e28c8592-0160-45a4-8a2e-39558eff00a4";

		/// <summary>
		/// Condition MetaAttribute Guid string.
		/// </summary>
		public const string ConditionMetaAttributeGuidString = "a1dc38b7-30d3-4e13-aeb3-22a0c5a1233f";

		private static int count = 0;

		#region MetaClassGuid

		/// <summary>
		/// MetaClassGuidString.
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(Constraint.MetaClassGuidString);
		#endregion

        #region ConditionMetaAttributeGuid

        /// <summary>
        /// ConditionMetaAttributeGuidString.
        /// </summary>
        public static readonly Guid ConditionMetaAttributeGuid = new Guid(Constraint.ConditionMetaAttributeGuidString);
        #endregion

        #region Condition domain property code

        /// <summary>
        /// Field handler for Constraint.Condition.
        /// </summary>
        [CLSCompliant(false)]
        public sealed class ConstraintConditionFieldHandler : TypedModelElementInlineFieldHandler<Constraint, string>
        {
            #region Constructor and instance
            /// <summary>
            /// Constructor.
            /// </summary>
            private ConstraintConditionFieldHandler()
                : base()
            {
            }

            /// <summary>
            /// Gets an instance of the ConstraintConditionFieldHandler.
            /// </summary>
            public static ConstraintConditionFieldHandler Instance
            {
                get
                {
                    // The instance is cached only in the outer class's static field. Until that
                    // field has been assigned, each call builds a new handler. The handler holds
                    // no per-instance state, so every instance behaves the same.
                    return constraintConditionFieldHandler ?? new ConstraintConditionFieldHandler();
                }
            }

            #endregion

            /// <summary>
            /// ID.
            /// </summary>
            public sealed override Guid Id
            {
                get
                {
                    return ConditionMetaAttributeGuid;
                }
            }

            /// <summary>
            /// Gets the field value for the given element.
            /// </summary>
            /// <param name="element">The element having the value that should be returned.</param>
            /// <returns></returns>
            protected sealed override string GetValue(Constraint element)
            {
                return element.conditionPropertyStorage;
            }

			/// <summary>
            /// Sets the field value for the given element.
            /// </summary>
            /// <param name="element">The element to set.</param>
            /// <param name="value">The new value.</param>
            /// <param name="commandFactory">The command factory used to create commands for this element.</param>
            /// <param name="allowDuplicates">Defines if we should raise event when a value dosent change</param>
            /// <param name="oldValue">Out old value</param>
            /// <returns></returns>
            protected sealed override bool SetValue(Constraint element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
            {
                // The previous value is reported through the ref parameter even when nothing
                // changes, so a caller always receives the value that was in place before the
                // call.
                oldValue = element.conditionPropertyStorage;

                // An unchanged value is skipped unless allowDuplicates is set. In that case no
                // change events are raised and false is returned, so a caller can tell a real
                // change from a no-op.
                if (allowDuplicates || oldValue != value)
                {   
                    // Order matters here. The changing notification must see the old value still
                    // in storage, and the changed notification must come after the write, so
                    // listeners observe a consistent state.
                    OnValueChanging(element, oldValue, value);
                    element.conditionPropertyStorage = value;
                    OnValueChanged(element, oldValue, value);
                    return true;
                }

                return false;
            }

        }
        #endregion

        /// <summary>
        /// The property setter depends on this field being initialised when the class is first
        /// used. The setter calls SetFieldValue through it rather than writing the storage
        /// directly.
        /// </summary>
        private static ConstraintConditionFieldHandler constraintConditionFieldHandler = ConstraintConditionFieldHandler.Instance;


        #region Condition domain property code

        /// <summary>
        /// The storage starts as an empty string, so a new Constraint reports an empty condition
        /// rather than null until a value is set.
        /// </summary>
        private string conditionPropertyStorage = string.Empty;

        /// <summary>
        /// Condition
        /// </summary>
        [MetaAttribute(FieldHandlerType = typeof(ConstraintConditionFieldHandler))]
        [MetaObject(ConditionMetaAttributeGuidString, "Constraint.Condition")]
        [StringDomain]
        public string Condition
        {
            get
            {
				return conditionPropertyStorage;
            }
            set
            {
                // Setting the property goes through the field handler with allowDuplicates false.
                // Assigning the current value is therefore a no-op, and a real change is recorded
                // through the transaction's command factory.
                constraintConditionFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
            }

        }
        #endregion

		/// <summary>
		/// Role Aspect.
		/// </summary>
		/// <value>Single Aspect instance</value>
		public Aspect Aspect
		{
			get
			{
				// A Constraint plays the Constraints role in at most one AspectHasConstraint link.
				// The getter returns null when no link exists or when the role player is not an
				// Aspect.
				return GetCounterpartRolePlayer(AspectHasConstraint.ConstraintsMetaRoleGuid, AspectHasConstraint.AspectMetaRoleGuid, false) as Aspect;
			}
			set
			{
				bool assigned = false;
				// The links are fetched before any change is made, so the existing owner can be
				// compared with the new value first.
				IList linksToDisconnect = GetElementLinks(AspectHasConstraint.ConstraintsMetaRoleGuid);
				if (linksToDisconnect.Count > 0)
				{
					// The model expects a Constraint to have at most one owning Aspect. This
					// assertion is active only in debug builds.
					Debug.Assert(1 == linksToDisconnect.Count);
					MetaRoleInfo opposite = Partition.MetaDataDirectory.FindMetaRole(AspectHasConstraint.AspectMetaRoleGuid);
					foreach (ElementLink linkToDisconnect in linksToDisconnect)
					{
						if (!linkToDisconnect.IsRemoved)
						{
							Aspect oppositeElement = linkToDisconnect.GetRolePlayer(opposite) as Aspect;
							// Reassigning the same Aspect, matched by reference, keeps the
							// existing link. This avoids removing the link and creating it again.
							if (oppositeElement != null && Object.ReferenceEquals(oppositeElement, value))
							{
								assigned = true;
								break;
							}
							else
							{
								// A link to a different Aspect, or one whose role player is not an
								// Aspect, is removed before the new link is created. Only the
								// first link that is not already removed is examined, because the
								// loop breaks in both branches.
								linkToDisconnect.Remove();
								break;
							}
						}
					}
				}

				// Assigning null only detaches the Constraint and creates no link. A new link is
				// created only when a non-null Aspect was not already the owner.
				if (!assigned && value != null)
				{
					// Each role GUID is paired with its player: the Aspect on the Aspect side and
					// this Constraint on the Constraints side. Swapping the two would attach the
					// roles the wrong way round.
					RoleAssignment[] linkConstructionArgs = new RoleAssignment[]
					{
						new RoleAssignment(AspectHasConstraint.AspectMetaRoleGuid, value),
						new RoleAssignment(AspectHasConstraint.ConstraintsMetaRoleGuid, this),
					};
					Partition.ElementFactory.CreateElementLink(typeof(AspectHasConstraint), linkConstructionArgs);
				}
			}
		}
        #endregion
    }

    #endregion

    #region ConstraintMoveableCollection
    /// <summary>
    /// Represents a list of Constraint using roles.
    /// </summary>
    [CLSCompliant(true)]
    public sealed class ConstraintMoveableCollection : IList, IMoveableCollection
    {
        #region Constructor
        private ModelElement counterpartMember;
        private MetaRoleInfo sourceRoleMember;
        private MetaRoleInfo targetRoleMember;

        /// <summary>
        /// The element holding the role instance
        /// </summary>
        public ModelElement Counterpart
        {
            get { return counterpartMember; }
        }

        /// <summary>
        /// The meta role info for the held role property
        /// </summary>
        public MetaRoleInfo SourceRole
        {
            get { return sourceRoleMember; }
        }

        /// <summary>
        /// The meta rolek info for the role on the other end of the relationship
        /// </summary>
        public MetaRoleInfo TargetRole
        {
            get { return targetRoleMember; }
        }

		/// <summary>
		/// Helper constructor so the command can initialize the structure
		/// </summary>
		public ConstraintMoveableCollection(ModelElement counterpart, Guid sourceMetaRoleGuid, Guid targetMetaRoleGuid)
        {
            counterpartMember = counterpart;
			// Both roles are resolved once, through the counterpart's partition, when the
			// collection is built. The counterpart must therefore already belong to a partition
			// with these role GUIDs in its metadata.
			sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
        }
        #endregion

        #region IEnumerable interface
        /// <summary>
        /// The collection keeps no copy of its items. Every member re-reads the live role players,
        /// so it always reflects the current links in the store.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator() { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).GetEnumerator(); }
        #endregion

        #region ICollection interface
        void ICollection.CopyTo(Array array, int index) { Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).CopyTo(array, index); }
        int ICollection.Count { get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Count; } }
        bool ICollection.IsSynchronized { get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsSynchronized; } }
        object ICollection.SyncRoot { get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).SyncRoot; } }
        #endregion

        #region IList interface
        bool IList.IsFixedSize { get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsFixedSize; } }
        bool IList.IsReadOnly { get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsReadOnly; } }
        object IList.this[int index]
        {
            get { IList list = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole); return list[index]; }
            // Writes and lookups accept only a Constraint or a subclass of it. Null or any other
            // type throws InvalidCastException before the underlying list is touched, and that
            // includes Contains and IndexOf.
            set { if ((object)value == null || (value.GetType() != typeof(Constraint) && !value.GetType().IsSubclassOf(typeof(Constraint)))) throw new InvalidCastException(); IList list = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole); list[index] = value; }
        }
        /// <summary>
        /// The same type guard as the indexer applies, so only Constraint instances can be linked
        /// through this collection.
        /// </summary>
        int IList.Add(object value) { if ((object)value == null || (value.GetType() != typeof(Constraint) && !value.GetType().IsSubclassOf(typeof(Constraint)))) throw new InvalidCastException(); return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Add(value); }
        void IList.Clear() { Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Clear(); }
        bool IList.Contains(object value) { if ((object)value == null || (value.GetType() != typeof(Constraint) && !value.GetType().IsSubclassOf(typeof(Constraint)))) throw new InvalidCastException(); return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Contains(value); }
        int IList.IndexOf(object value) { if ((object)value == null || (value.GetType() != typeof(Constraint) && !value.GetType().IsSubclassOf(typeof(Constraint)))) throw new InvalidCastException(); return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IndexOf(value); }
        void IList.Insert(int index, object value) { if ((object)value == null || (value.GetType() != typeof(Constraint) && !value.GetType().IsSubclassOf(typeof(Constraint)))) throw new InvalidCastException(); Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Insert(index, value); }
        void IList.Remove(object value) { if ((object)value == null || (value.GetType() != typeof(Constraint) && !value.GetType().IsSubclassOf(typeof(Constraint)))) throw new InvalidCastException(); Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Remove(value); }
        /// <summary>
        /// Index-based removal has no type guard because it passes no element. Range checking is
        /// left to the underlying role-player list.
        /// </summary>
        void IList.RemoveAt(int index) { Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).RemoveAt(index); }
        #endregion

        #region IMoveableCollection interface
        /// <summary>
        /// The element moved must be a Constraint. Moving by position needs no such guard.
        /// </summary>
        void IMoveableCollection.Move(ModelElement rolePlayer, int newPosition) { if ((object)rolePlayer == null || (rolePlayer.GetType() != typeof(Constraint) && !rolePlayer.GetType().IsSubclassOf(typeof(Constraint)))) throw new InvalidCastException(); Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(rolePlayer, newPosition); }
        /// <summary>
        /// Positions are passed unchanged to the underlying list. Order is kept by the role-player
        /// list itself.
        /// </summary>
        void IMoveableCollection.Move(int oldPosition, int newPosition) { Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(oldPosition, newPosition); }
        /// <summary>
        /// The replacement must be a Constraint. Null throws InvalidCastException.
        /// </summary>
        void IMoveableCollection.ReplaceAt(int position, ModelElement rolePlayer) { if ((object)rolePlayer == null || (rolePlayer.GetType() != typeof(Constraint) && !rolePlayer.GetType().IsSubclassOf(typeof(Constraint)))) throw new InvalidCastException(); Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).ReplaceAt(position, rolePlayer); }
        #endregion

        #region Type specific list methods
        /// <summary>
        /// Copies the elements of the ICollection to an Array, starting at a particular Array index.
        /// </summary>
        public void CopyTo(Constraint[] array, int index) { ((ICollection)this).CopyTo(array, index); }
        /// <summary>
        /// Number of elements in this collection.
        /// </summary>
        public int Count { get { return ((ICollection)this).Count; } }
        /// <summary>
        /// Indicates that the collection is read-only.
        /// </summary>
        public bool IsReadOnly { get { return ((IList)this).IsReadOnly; } }
        /// <summary>
        /// Gets or sets Constraint at a specified index.
        /// </summary>
        public Constraint this[int index] { get { return (Constraint)((IList)this)[index]; } set { ((IList)this)[index] = value; } }
        /// <summary>
        /// Adds a Constraint to the end of the collection. 
        /// </summary>
        public int Add(Constraint value) { return ((IList)this).Add(value); }
        /// <summary>
        /// Removes all elements in the Collection.
        /// </summary>
        public void Clear() { ((IList)this).Clear(); }
        /// <summary>
        /// Indicates whether the collection contains the specified Constraint.
        /// </summary>
        public bool Contains(Constraint value) { return ((IList)this).Contains(value); }
        /// <summary>
        /// Gets the index in a 0-based Collection of the specified Constraint.
        /// </summary>
        public int IndexOf(Constraint value) { return ((IList)this).IndexOf(value); }
        /// <summary>
        /// Inserts a Constraint to this collection at a specified index.
        /// </summary>
        public void Insert(int index, Constraint value) { ((IList)this).Insert(index, value); }
        /// <summary>
        /// Removes the first occurrence of a specific Constraint.
        /// </summary>
        public void Remove(Constraint value) { ((IList)this).Remove(value); }
        /// <summary>
        /// Removes the Constraint at the specified index.
        /// </summary>
        public void RemoveAt(int index) { ((IList)this).RemoveAt(index); }
        #endregion

        #region Move methods
        /// <summary>
        /// Moves an element in the collection by index
        /// </summary>
        public void Move(Constraint rolePlayer, int newPosition) { ((IMoveableCollection)this).Move(rolePlayer, newPosition); }
        /// <summary>
        /// Moves an element in the collection by index
        /// </summary>
        public void Move(int oldPosition, int newPosition) { ((IMoveableCollection)this).Move(oldPosition, newPosition); }
        /// <summary>
        /// Replaces an element in the collection by index
        /// </summary>
        public void ReplaceAt(int position, Constraint rolePlayer) { ((IMoveableCollection)this).ReplaceAt(position, rolePlayer); }
        #endregion

    }
	#endregion

    #region ConstraintElementFactoryCreator

    /// <summary>
    /// Element factory creator class attribute; must derive from ElementFactoryCreator
    /// </summary>
    [ElementFactoryCreatorFor(typeof(Constraint))]
    public sealed class ConstraintElementFactoryCreator : ElementFactoryCreator
    {
        /// <summary>
        /// constructor 
        /// </summary>
        public ConstraintElementFactoryCreator()
        {
        }
        /// <summary>
        /// This constructs an element of the given type and then use initialization handler to initialize it.
        /// </summary>
        /// <param name="partition">partition in the to create this element</param>
        /// <param name="bag">ModelDataBag</param>
        /// <returns>The newly created element</returns>
        public sealed override ModelElement Create(Partition partition, ModelDataBag bag)
        {
            // The partition's element factory calls this creator to build a Constraint. The
            // factory methods on Constraint reach it through CreateElement.
            return new Constraint(partition, bag);
        }

        /// <summary>
        /// This property returns a new instance of this class.
        /// </summary>
        public static ConstraintElementFactoryCreator Instance
        {
            get
            {
                // A new creator is returned on every access. The creator holds no state, so
                // separate instances are interchangeable.
                return new ConstraintElementFactoryCreator();
            }
        }
    }
    #endregion 
    #region InterfaceMoveableCollection
    /// <summary>
    /// Represents a list of Interface using roles.
    /// </summary>
    [CLSCompliant(true)]
    public sealed class InterfaceMoveableCollection : IList, IMoveableCollection
    {
        #region Constructor
        private ModelElement counterpartMember;
        private MetaRoleInfo sourceRoleMember;
        private MetaRoleInfo targetRoleMember;

        /// <summary>
        /// The element holding the role instance
        /// </summary>
        public ModelElement Counterpart
        {
            get { return counterpartMember; }
        }

        /// <summary>
        /// The meta role info for the held role property
        /// </summary>
        public MetaRoleInfo SourceRole
        {
            get { return sourceRoleMember; }
        }

        /// <summary>
        /// The meta rolek info for the role on the other end of the relationship
        /// </summary>
        public MetaRoleInfo TargetRole
        {
            get { return targetRoleMember; }
        }

		/// <summary>
		/// Helper constructor so the command can initialize the structure
		/// </summary>
		public InterfaceMoveableCollection(ModelElement counterpart, Guid sourceMetaRoleGuid, Guid targetMetaRoleGuid)
        {
            counterpartMember = counterpart;
			// Both roles are resolved once, through the counterpart's partition, when the
			// collection is built. The counterpart must therefore belong to a partition that
			// defines these role GUIDs.
			sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
        }
        #endregion

        #region IEnumerable interface
        /// <summary>
        /// No items are cached here. Every member re-reads the counterpart's live role players.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator() { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).GetEnumerator(); }
        #endregion

        #region ICollection interface
        void ICollection.CopyTo(Array array, int index) { Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).CopyTo(array, index); }
        int ICollection.Count { get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Count; } }
        bool ICollection.IsSynchronized { get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsSynchronized; } }
        object ICollection.SyncRoot { get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).SyncRoot; } }
        #endregion

        #region IList interface
        bool IList.IsFixedSize { get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsFixedSize; } }
        bool IList.IsReadOnly { get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsReadOnly; } }
        object IList.this[int index]
        {
            get { IList list = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole); return list[index]; }
            // Only an Interface or a subclass of it is accepted. Null or any other type throws
            // InvalidCastException.
            set { if ((object)value == null || (value.GetType() != typeof(Interface) && !value.GetType().IsSubclassOf(typeof(Interface)))) throw new InvalidCastException(); IList list = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole); list[index] = value; }
        }
        /// <summary>
        /// The same type guard as the indexer applies, so only Interface instances can be linked
        /// through this collection.
        /// </summary>
        int IList.Add(object value) { if ((object)value == null || (value.GetType() != typeof(Interface) && !value.GetType().IsSubclassOf(typeof(Interface)))) throw new InvalidCastException(); return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Add(value); }
        void IList.Clear() { Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Clear(); }
        bool IList.Contains(object value) { if ((object)value == null || (value.GetType() != typeof(Interface) && !value.GetType().IsSubclassOf(typeof(Interface)))) throw new InvalidCastException(); return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Contains(value); }
        int IList.IndexOf(object value) { if ((object)value == null || (value.GetType() != typeof(Interface) && !value.GetType().IsSubclassOf(typeof(Interface)))) throw new InvalidCastException(); return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IndexOf(value); }
        void IList.Insert(int index, object value) { if ((object)value == null || (value.GetType() != typeof(Interface) && !value.GetType().IsSubclassOf(typeof(Interface)))) throw new InvalidCastException(); Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Insert(index, value); }
        void IList.Remove(object value) { if ((object)value == null || (value.GetType() != typeof(Interface) && !value.GetType().IsSubclassOf(typeof(Interface)))) throw new InvalidCastException(); Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Remove(value); }
        void IList.RemoveAt(int index) { Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).RemoveAt(index); }
        #endregion

        #region IMoveableCollection interface
        /// <summary>
        /// The element moved or placed must be an Interface. Positional moves pass their indices on
        /// unchecked.
        /// </summary>
        void IMoveableCollection.Move(ModelElement rolePlayer, int newPosition) { if ((object)rolePlayer == null || (rolePlayer.GetType() != typeof(Interface) && !rolePlayer.GetType().IsSubclassOf(typeof(Interface)))) throw new InvalidCastException(); Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(rolePlayer, newPosition); }
        void IMoveableCollection.Move(int oldPosition, int newPosition) { Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(oldPosition, newPosition); }
        void IMoveableCollection.ReplaceAt(int position, ModelElement rolePlayer) { if ((object)rolePlayer == null || (rolePlayer.GetType() != typeof(Interface) && !rolePlayer.GetType().IsSubclassOf(typeof(Interface)))) throw new InvalidCastException(); Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).ReplaceAt(position, rolePlayer); }
        #endregion

        #region Type specific list methods
        /// <summary>
        /// Copies the elements of the ICollection to an Array, starting at a particular Array index.
        /// </summary>
        public void CopyTo(Interface[] array, int index) { ((ICollection)this).CopyTo(array, index); }
        /// <summary>
        /// Number of elements in this collection.
        /// </summary>
        public int Count { get { return ((ICollection)this).Count; } }
        /// <summary>
        /// Indicates that the collection is read-only.
        /// </summary>
        public bool IsReadOnly { get { return ((IList)this).IsReadOnly; } }
        /// <summary>
        /// Gets or sets Interface at a specified index.
        /// </summary>
        public Interface this[int index] { get { return (Interface)((IList)this)[index]; } set { ((IList)this)[index] = value; } }
        /// <summary>
        /// Adds a Interface to the end of the collection. 
        /// </summary>
        public int Add(Interface value) { return ((IList)this).Add(value); }
        /// <summary>
        /// Removes all elements in the Collection.
        /// </summary>
        public void Clear() { ((IList)this).Clear(); }
        /// <summary>
        /// Indicates whether the collection contains the specified Interface.
        /// </summary>
        public bool Contains(Interface value) { return ((IList)this).Contains(value); }
        /// <summary>
        /// Gets the index in a 0-based Collection of the specified Interface.
        /// </summary>
        public int IndexOf(Interface value) { return ((IList)this).IndexOf(value); }
        /// <summary>
        /// Inserts a Interface to this collection at a specified index.
        /// </summary>
        public void Insert(int index, Interface value) { ((IList)this).Insert(index, value); }
        /// <summary>
        /// Removes the first occurrence of a specific Interface.
        /// </summary>
        public void Remove(Interface value) { ((IList)this).Remove(value); }
        /// <summary>
        /// Removes the Interface at the specified index.
        /// </summary>
        public void RemoveAt(int index) { ((IList)this).RemoveAt(index); }
        #endregion

        #region Move methods
        /// <summary>
        /// Moves an element in the collection by index
        /// </summary>
        public void Move(Interface rolePlayer, int newPosition) { ((IMoveableCollection)this).Move(rolePlayer, newPosition); }
        /// <summary>
        /// Moves an element in the collection by index
        /// </summary>
        public void Move(int oldPosition, int newPosition) { ((IMoveableCollection)this).Move(oldPosition, newPosition); }
        /// <summary>
        /// Replaces an element in the collection by index
        /// </summary>
        public void ReplaceAt(int position, Interface rolePlayer) { ((IMoveableCollection)this).ReplaceAt(position, rolePlayer); }
        #endregion

    }
	#endregion

    #region InterfaceElementFactoryCreator

    /// <summary>
    /// Element factory creator class attribute; must derive from ElementFactoryCreator
    /// </summary>
    [ElementFactoryCreatorFor(typeof(Interface))]
    public sealed class InterfaceElementFactoryCreator : ElementFactoryCreator
    {
        /// <summary>
        /// constructor 
        /// </summary>
        public InterfaceElementFactoryCreator()
        {
        }
        /// <summary>
        /// This constructs an element of the given type and then use initialization handler to initialize it.
        /// </summary>
        /// <param name="partition">partition in the to create this element</param>
        /// <param name="bag">ModelDataBag</param>
        /// <returns>The newly created element</returns>
        public sealed override ModelElement Create(Partition partition, ModelDataBag bag)
        {
            // The element factory calls this creator to build an Interface in the given partition.
            return new Interface(partition, bag);
        }

        /// <summary>
        /// This property returns a new instance of this class.
        /// </summary>
        public static InterfaceElementFactoryCreator Instance
        {
            get
            {
                return new InterfaceElementFactoryCreator();
            }
        }
    }
    #endregion 
    #region ServiceElementFactoryCreator

    /// <summary>
    /// Element factory creator class attribute; must derive from ElementFactoryCreator
    /// </summary>
    [ElementFactoryCreatorFor(typeof(Service))]
    public sealed class ServiceElementFactoryCreator : ElementFactoryCreator
    {
        /// <summary>
        /// constructor 
        /// </summary>
        public ServiceElementFactoryCreator()
        {
        }
        /// <summary>
        /// This constructs an element of the given type and then use initialization handler to initialize it.
        /// </summary>
        /// <param name="partition">partition in the to create this element</param>
        /// <param name="bag">ModelDataBag</param>
        /// <returns>The newly created element</returns>
        public sealed override ModelElement Create(Partition partition, ModelDataBag bag)
        {
            // The element factory calls this creator to build a Service in the given partition.
            return new Service(partition, bag);
        }

        /// <summary>
        /// This property returns a new instance of this class.
        /// </summary>
        public static ServiceElementFactoryCreator Instance
        {
            get
            {
                return new ServiceElementFactoryCreator();
            }
        }
    }
	#endregion 
}
