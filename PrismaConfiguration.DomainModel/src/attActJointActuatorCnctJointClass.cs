/*
 * Defines a link type in a Microsoft.VisualStudio.Modeling store that joins a CnctJoint_CnctJoint
 * in its source role to an Actuator_Actuator in its target role. It also defines a typed list over
 * such links and a factory creator for them. Links come either from the static Create methods or
 * from the creator class: the Store overloads pass store.DefaultPartition on to the Partition
 * overloads, which ask the partition's ElementFactory for the link and cast it back, while the
 * creator calls the (Partition, ModelDataBag) constructor. The two role properties read and write
 * players by metarole GUIDs held in static fields. The ConfigurationModel property reads the owner
 * through a ConfigurationModelHasattActJointActuatorCnctJoint link and, when set, keeps, replaces
 * or removes that link. The collection class stores no items: each call fetches the counterpart's
 * role players anew and forwards to them, checking the item type first wherever a value is passed
 * in.
 */
namespace TORRADOR.DALLARIA.PrismaConfiguration.DomainModel
{
	using global::System;
	using global::System.Collections;
	using global::System.ComponentModel;
	using global::System.Diagnostics;
	using global::System.Reflection;
	using global::Microsoft.VisualStudio.Modeling;

	/// <summary>Relationship link between a <see cref="CnctJoint_CnctJoint"/> and an <see cref="Actuator_Actuator"/>.</summary>
	[CLSCompliant(true)]
	[SerializableAttribute]
	[MetaRelationship("496513e0-3686-4913-aff8-083a1b994b66")]
	[MetaObject("893e69dd-2a3d-1ad5-f5d1-352b9c7c7369", "attActJointActuatorCnctJointClass")]
	public class attActJointActuatorCnctJointClass : ElementLink
	{
		#region MetaClass/MetaRelationship methods and constructors

		/// <summary>The string form of <see cref="MetaClassGuid"/>.</summary>
		public const string MetaClassGuidString = "893e69dd-2a3d-1ad5-f5d1-352b9c7c7369";

		/// <summary>The string form of <see cref="MetaRelationshipGuid"/>.</summary>
		public const string MetaRelationshipGuidString = "893e69dd-2a3d-1ad5-f5d1-352b9c7c7369";

		/// <summary>The string form of <see cref="ArchitecturalElementAtSourceRoleInattActJointActuatorCnctJointClassMetaRoleGuid"/>.</summary>
		public const string ArchitecturalElementAtSourceRoleInattActJointActuatorCnctJointClassMetaRoleGuidString = "5073a227-0f1d-84c1-5de7-6e78557e60ec";

		/// <summary>The string form of <see cref="ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClassMetaRoleGuid"/>.</summary>
		public const string ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClassMetaRoleGuidString = "76f2297e-53e4-1bbf-2bb7-a1593c858fe5";

		/// <summary>The <see cref="Guid"/> for <c>attActJointActuatorCnctJointClass</c>'s metaclass.</summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		
		/// <summary>The <see cref="Guid"/> for <c>attActJointActuatorCnctJointClass</c>'s metarelationship.</summary>
		public static readonly Guid MetaRelationshipGuid = attActJointActuatorCnctJointClass.MetaClassGuid;

        /// <summary>The <see cref="Guid"/> for the metaclass of <c>attActJointActuatorCnctJointClass</c>'s metarole named <c>ArchitecturalElementAtSourceRoleInattActJointActuatorCnctJointClass</c>.</summary>
		public static readonly Guid ArchitecturalElementAtSourceRoleInattActJointActuatorCnctJointClassMetaRoleGuid = new Guid(ArchitecturalElementAtSourceRoleInattActJointActuatorCnctJointClassMetaRoleGuidString);
		
		
		/// <summary>The <see cref="Guid"/> for the metaclass of <c>attActJointActuatorCnctJointClass</c>'s metarole named <c>ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClass</c>.</summary>
		public static readonly Guid ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClassMetaRoleGuid = new Guid(ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClassMetaRoleGuidString);
		#endregion
		/// <summary>Convenience constructor for use in factory methods.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public attActJointActuatorCnctJointClass(Store store, ModelDataBag bag) : base(store.DefaultPartition, bag) { }
		
		/// <summary>Factory method for attActJointActuatorCnctJointClass's metaclass.</summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="Object is being added to model partition and has effectively transferred ownership.")]
        public static attActJointActuatorCnctJointClass CreateattActJointActuatorCnctJointClass(Store store, RoleAssignment[] rolePlayers) { return attActJointActuatorCnctJointClass.CreateattActJointActuatorCnctJointClass(store.DefaultPartition, rolePlayers); }
		
		/// <summary>Factory method for attActJointActuatorCnctJointClass's metaclass.</summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="Object is being added to model partition and has effectively transferred ownership.")]
        public static attActJointActuatorCnctJointClass CreateAndInitializeattActJointActuatorCnctJointClass(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments) { return attActJointActuatorCnctJointClass.CreateAndInitializeattActJointActuatorCnctJointClass(store.DefaultPartition, rolePlayers, assignments); }
		
		/// <summary>Convenience constructor for use in factory methods.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public attActJointActuatorCnctJointClass(Partition partition, ModelDataBag bag) : base(partition, bag) { }
		
		/// <summary>Factory method for attActJointActuatorCnctJointClass's metaclass.</summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="Object is being added to model partition and has effectively transferred ownership.")]
        public static attActJointActuatorCnctJointClass CreateattActJointActuatorCnctJointClass(Partition partition, RoleAssignment[] rolePlayers) { return (attActJointActuatorCnctJointClass)partition.ElementFactory.CreateElementLink(typeof(attActJointActuatorCnctJointClass), rolePlayers); }
		
		/// <summary>Factory method for attActJointActuatorCnctJointClass's metaclass.</summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="Object is being added to model partition and has effectively transferred ownership.")]
        public static attActJointActuatorCnctJointClass CreateAndInitializeattActJointActuatorCnctJointClass(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments) { return (attActJointActuatorCnctJointClass)partition.ElementFactory.CreateElementLink(typeof(attActJointActuatorCnctJointClass), rolePlayers, assignments); }

		#region Role & domain role players

		/// <summary>
		/// Gets a <see cref="CnctJoint_CnctJoint"/> playing the <c>ArchitecturalElementAtSourceRoleInattActJointActuatorCnctJointClass</c> role.<br/>
		/// Sets the <see cref="CnctJoint_CnctJoint"/> playing the <c>ArchitecturalElementAtSourceRoleInattActJointActuatorCnctJointClass</c> role.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
		[MetaObject("5073a227-0f1d-84c1-5de7-6e78557e60ec", "attActJointActuatorCnctJointClass.ArchitecturalElementAtSourceRoleInattActJointActuatorCnctJointClass")]
		public TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.CnctJoint_CnctJoint ArchitecturalElementAtSourceRoleInattActJointActuatorCnctJointClass
		{
			get
			{
				// Hard cast: a null player comes back as null, but a player of any type other than
				// CnctJoint_CnctJoint makes the getter throw InvalidCastException.
				return (TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.CnctJoint_CnctJoint)GetRolePlayer(attActJointActuatorCnctJointClass.ArchitecturalElementAtSourceRoleInattActJointActuatorCnctJointClassMetaRoleGuid);
			}
			set
			{
				// Uses the same metarole GUID as the getter, so both accessors address the one
				// source-role slot of this link.
				SetRolePlayer(attActJointActuatorCnctJointClass.ArchitecturalElementAtSourceRoleInattActJointActuatorCnctJointClassMetaRoleGuid, value);
			}
		}

		/// <summary>
		/// Gets a <see cref="Actuator_Actuator"/> playing the <c>ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClass</c> role.<br/>
		/// Sets the <see cref="Actuator_Actuator"/> playing the <c>ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClass</c> role.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
		[MetaObject("76f2297e-53e4-1bbf-2bb7-a1593c858fe5", "attActJointActuatorCnctJointClass.ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClass")]
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
		public TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClass
		{
			get
			{
				// Same hard cast as the source role: a player that is not an Actuator_Actuator
				// throws InvalidCastException, while a null player is returned as null.
				return (TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator)GetRolePlayer(attActJointActuatorCnctJointClass.ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClassMetaRoleGuid);
			}
			set
			{
				// Writes through the target metarole GUID the getter reads, so the two accessors
				// stay paired on the same slot.
				SetRolePlayer(attActJointActuatorCnctJointClass.ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClassMetaRoleGuid, value);
			}
		}
		#endregion
		#region DomainRelationship implementation

		/// <summary>
		/// Gets or sets the <see cref="ConfigurationModel"/> playing the role of owner for this <see cref="attActJointActuatorCnctJointClass"/>.
		/// </summary>
		public TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel ConfigurationModel
		{
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes")]
			get
			{
				// Asks for the player on the ConfigurationModel side of the
				// ConfigurationModelHasattActJointActuatorCnctJoint relationship, seen from this
				// link on its attActJointActuatorCnctJoints side. The as cast turns a missing
				// owner, or one of another type, into null rather than an exception.
				return GetCounterpartRolePlayer(ConfigurationModelHasattActJointActuatorCnctJoint.attActJointActuatorCnctJointsMetaRoleGuid, ConfigurationModelHasattActJointActuatorCnctJoint.ConfigurationModelMetaRoleGuid, false) as TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel;
			}
			set
			{
                // Records whether the current owner link already points at value, so that the
                // block below does not create a second, duplicate link.
                bool linkExists = false;
                // These are the owner links in which this element plays the child side; the list
                // is empty when no owner has been set yet.
                IList links = GetElementLinks(ConfigurationModelHasattActJointActuatorCnctJoint.attActJointActuatorCnctJointsMetaRoleGuid);
                if (links.Count > 0)
                {
                    // The opposite role is resolved once, before the loop, so that each link can
                    // be asked for its ConfigurationModel player.
                    MetaRoleInfo oppositeRoleInfo = this.Partition.MetaDataDirectory.FindMetaRole(ConfigurationModelHasattActJointActuatorCnctJoint.ConfigurationModelMetaRoleGuid);
                    foreach (ElementLink link in links)
                    {
                        // Links that are already removed but still listed are skipped, so the
                        // decision rests on the first live link.
                        if (!link.IsRemoved)
                        {
                            TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel currentOppositeRolePlayer = link.GetRolePlayer(oppositeRoleInfo) as TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel;
                            // Reference comparison rather than Equals: only the very same
                            // ConfigurationModel instance counts as already linked.
                            if (currentOppositeRolePlayer != null && ReferenceEquals(currentOppositeRolePlayer,value))
                            {
                                linkExists = true;
                            }
                            else
                            {
                                // A live link to another owner, or to a null or
                                // non-ConfigurationModel player, is dropped; assigning null clears
                                // the owner through this branch.
                                link.Remove();
                            }
                            // The loop stops after the first live link whichever branch ran, so
                            // any later links in the list are neither checked nor removed.
                            break;
                        }
                    }
                }

				// Trace: owner A, set to B: A's link is removed, linkExists stays false, and a
				// link to B is made. Set to A when A is already the owner: linkExists becomes true
				// and nothing changes. Set to null: A's link is removed and no new link is made.
				if (!linkExists && value != null)
				{
					// Each assignment names its metarole GUID: value takes the owner side and this
					// link takes the child side.
					RoleAssignment[] roleAssignments = new RoleAssignment[]{
						new RoleAssignment(ConfigurationModelHasattActJointActuatorCnctJoint.ConfigurationModelMetaRoleGuid, value),
						new RoleAssignment(ConfigurationModelHasattActJointActuatorCnctJoint.attActJointActuatorCnctJointsMetaRoleGuid, this)};
					// The new link is not kept in a field; the getter finds it again through the
					// store.
					this.Partition.ElementFactory.CreateElementLink(typeof(ConfigurationModelHasattActJointActuatorCnctJoint), roleAssignments);
				}
			}
		}
		#endregion
	}

	/// <summary>A strongly-typed, moveable collection of the <see cref="attActJointActuatorCnctJointClass"/> role players of a counterpart element.</summary>
	[CLSCompliant(true)]
	public sealed class attActJointActuatorCnctJointClassMoveableCollection : IMoveableCollection, IList, ICollection, IEnumerable
	{
		/// <summary>
		/// The element whose role players are walked; it is set once in the constructor and never
		/// reassigned.
		/// </summary>
		private ModelElement counterpartMember;
		/// <summary>
		/// Both role infos are resolved from their GUIDs at construction, so later calls do no
		/// further lookup by GUID.
		/// </summary>
		private MetaRoleInfo sourceRoleMember;
		private MetaRoleInfo targetRoleMember;

		/// <summary>The element whose role players are navigated.</summary>
		public ModelElement Counterpart { get { return counterpartMember; } }

		/// <summary>The role played by the counterpart.</summary>
		public MetaRoleInfo SourceRole { get { return sourceRoleMember; } }

		/// <summary>The role played by the collection's elements.</summary>
		public MetaRoleInfo TargetRole { get { return targetRoleMember; } }

		/// <summary>
		/// counterpart must not be null: its Partition is read to resolve both GUIDs, so a null
		/// counterpart throws here.
		/// </summary>
		public attActJointActuatorCnctJointClassMoveableCollection(ModelElement counterpart, Guid sourceMetaRoleGuid, Guid targetMetaRoleGuid)
		{
			counterpartMember = counterpart;
			sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
		}

		private IMoveableCollection RolePlayers
		{
			// Fetched anew on every access rather than cached, so each member sees the role
			// players as they stand in the store at that moment. Two calls in a row, such as Count
			// followed by an index, can therefore see different lists if the model changes in
			// between.
			get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole); }
		}

		private static void CheckType(object value)
		{
			// A null value also fails the is test, so passing null to Add, Contains, IndexOf,
			// Insert, Remove, the indexer setter, Move or ReplaceAt throws InvalidCastException
			// before the store is reached.
			if (!(value is attActJointActuatorCnctJointClass))
			{
				throw new InvalidCastException();
			}
		}

		#region Explicit interface implementations

		IEnumerator IEnumerable.GetEnumerator()
		{
			return ((IEnumerable)RolePlayers).GetEnumerator();
		}

		/// <summary>
		/// No value is passed in here, so no type check runs; whatever the role player list holds
		/// is copied.
		/// </summary>
		void ICollection.CopyTo(Array array, int index)
		{
			((ICollection)RolePlayers).CopyTo(array, index);
		}

		int ICollection.Count
		{
			get { return ((ICollection)RolePlayers).Count; }
		}

		bool ICollection.IsSynchronized
		{
			get { return ((ICollection)RolePlayers).IsSynchronized; }
		}

		object ICollection.SyncRoot
		{
			get { return ((ICollection)RolePlayers).SyncRoot; }
		}

		bool IList.IsFixedSize
		{
			get { return ((IList)RolePlayers).IsFixedSize; }
		}

		bool IList.IsReadOnly
		{
			get { return ((IList)RolePlayers).IsReadOnly; }
		}

		object IList.this[int index]
		{
			get
			{
				return ((IList)RolePlayers)[index];
			}
			// Only the setter checks the type; the getter above returns whatever object sits at
			// that index.
			set
			{
				CheckType(value);
				((IList)RolePlayers)[index] = value;
			}
		}

		int IList.Add(object value)
		{
			CheckType(value);
			return ((IList)RolePlayers).Add(value);
		}

		void IList.Clear()
		{
			((IList)RolePlayers).Clear();
		}

		/// <summary>
		/// Contains and IndexOf check the type as well, so asking about an object of another type
		/// throws instead of returning false or -1.
		/// </summary>
		bool IList.Contains(object value)
		{
			CheckType(value);
			return ((IList)RolePlayers).Contains(value);
		}

		int IList.IndexOf(object value)
		{
			CheckType(value);
			return ((IList)RolePlayers).IndexOf(value);
		}

		void IList.Insert(int index, object value)
		{
			CheckType(value);
			((IList)RolePlayers).Insert(index, value);
		}

		void IList.Remove(object value)
		{
			CheckType(value);
			((IList)RolePlayers).Remove(value);
		}

		/// <summary>
		/// RemoveAt, Clear and Move by positions take no element, so they skip CheckType and go
		/// straight to the role player list.
		/// </summary>
		void IList.RemoveAt(int index)
		{
			((IList)RolePlayers).RemoveAt(index);
		}

		void IMoveableCollection.Move(ModelElement rolePlayer, int newPosition)
		{
			// The element is type-checked before the move; newPosition is handed on unchanged.
			CheckType(rolePlayer);
			RolePlayers.Move(rolePlayer, newPosition);
		}

		void IMoveableCollection.Move(int oldPosition, int newPosition)
		{
			RolePlayers.Move(oldPosition, newPosition);
		}

		void IMoveableCollection.ReplaceAt(int position, ModelElement rolePlayer)
		{
			// Only the incoming element is checked, not the one it replaces at that position.
			CheckType(rolePlayer);
			RolePlayers.ReplaceAt(position, rolePlayer);
		}
		#endregion

		#region Strongly-typed members

		/// <summary>
		/// Every typed member routes through the explicit interface implementations above, so the
		/// type check and the fresh fetch of role players live in one place.
		/// </summary>
		public void CopyTo(attActJointActuatorCnctJointClass[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}

		public int Count
		{
			get { return ((ICollection)this).Count; }
		}

		public bool IsReadOnly
		{
			get { return ((IList)this).IsReadOnly; }
		}

		public attActJointActuatorCnctJointClass this[int index]
		{
			// Hard cast of what the IList indexer returns: an element of another type held in the
			// store throws InvalidCastException here.
			get { return (attActJointActuatorCnctJointClass)((IList)this)[index]; }
			set { ((IList)this)[index] = value; }
		}

		/// <summary>
		/// The typed parameter already rules out other types, but null still reaches CheckType and
		/// is rejected there.
		/// </summary>
		public int Add(attActJointActuatorCnctJointClass value)
		{
			return ((IList)this).Add(value);
		}

		public void Clear()
		{
			((IList)this).Clear();
		}

		public bool Contains(attActJointActuatorCnctJointClass value)
		{
			return ((IList)this).Contains(value);
		}

		public int IndexOf(attActJointActuatorCnctJointClass value)
		{
			return ((IList)this).IndexOf(value);
		}

		public void Insert(int index, attActJointActuatorCnctJointClass value)
		{
			((IList)this).Insert(index, value);
		}

		public void Remove(attActJointActuatorCnctJointClass value)
		{
			((IList)this).Remove(value);
		}

		public void RemoveAt(int index)
		{
			((IList)this).RemoveAt(index);
		}

		/// <summary>
		/// The cast to ModelElement selects the IMoveableCollection.Move overload that takes an
		/// element rather than the one that takes two positions.
		/// </summary>
		public void Move(attActJointActuatorCnctJointClass rolePlayer, int newPosition)
		{
			((IMoveableCollection)this).Move((ModelElement)rolePlayer, newPosition);
		}

		public void Move(int oldPosition, int newPosition)
		{
			((IMoveableCollection)this).Move(oldPosition, newPosition);
		}

		public void ReplaceAt(int position, attActJointActuatorCnctJointClass rolePlayer)
		{
			((IMoveableCollection)this).ReplaceAt(position, (ModelElement)rolePlayer);
		}
		#endregion
	}

	/// <summary>A strongly-typed <see cref="ElementFactory"/> for the <see cref="attActJointActuatorCnctJointClass"/> type.</summary>
	[ElementFactoryCreatorForAttribute(typeof(attActJointActuatorCnctJointClass))]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1812:AvoidUninstantiatedInternalClasses")]
	public sealed class  attActJointActuatorCnctJointClassElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Builds the link through the (Partition, ModelDataBag) constructor; the
		/// ElementFactoryCreatorFor attribute on the class ties this creator to
		/// attActJointActuatorCnctJointClass.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new attActJointActuatorCnctJointClass(partition, bag);
		}
		/// <summary>
		/// Not a cached singleton: each read of Instance returns a new creator.
		/// </summary>
		public static attActJointActuatorCnctJointClassElementFactoryCreator Instance { get { return new attActJointActuatorCnctJointClassElementFactoryCreator(); } }
	}
}
