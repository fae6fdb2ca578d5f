using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	#region ProtocolHasState domain class

	/// <summary>
	/// ProtocolHasState domain relationship.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[MetaObject("6ed22f76-52aa-41cf-b7b8-7f312b4934b8" /*instanceGuid*/, "ProtocolHasState" /*instanceName*/)]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283" /*metaclassGuid*/)]
	[SuppressMessage("GeneratedCode", "CA1501:AvoidExcessiveInheritance", Justification = "Generated code.")]
	public class ProtocolHasState : ElementLink
	{
		#region Constructors

		/// <summary>
		/// Creates a new ProtocolHasState instance in the default partition of the specified store.
		/// </summary>
		public ProtocolHasState(Store store,  ModelDataBag bag) : base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Creates a new ProtocolHasState instance in the specified store.
		/// </summary>
		/// <param name="store">Store to create instance in.</param>
		/// <param name="rolePlayers">Initial role players.</param>
		/// <returns>The newly created instance.</returns>
		public static ProtocolHasState CreateProtocolHasState(Store store, params RoleAssignment[] rolePlayers)
		{
			// Store overloads always target the default partition. Use the Partition overload to
			// create the link elsewhere.
			return CreateProtocolHasState(store.DefaultPartition, rolePlayers);
		}

		/// <summary>
		/// Creates a new ProtocolHasState instance in the specified store.
		/// </summary>
		/// <param name="store">Store to create instance in.</param>
		/// <param name="rolePlayers">Initial role players.</param>
		/// <param name="assignments">Attribute assignments.</param>
		/// <returns>The newly created instance.</returns>
		public static ProtocolHasState CreateAndInitializeProtocolHasState(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Forwards to the Partition overload using the store's default partition.
			return CreateAndInitializeProtocolHasState(store.DefaultPartition, rolePlayers, assignments);
		}

		/// <summary>
		/// Creates a new ProtocolHasState instance in the specified partition.
		/// </summary>
		/// <param name="partition">Partition where instance is to be created.</param>
		/// <param name="bag">A bag containing the values of all domain properties.</param>
		public ProtocolHasState(Partition partition, ModelDataBag bag) : base(partition, bag)
		{
		}

		/// <summary>
		/// Creates a new ProtocolHasState instance in the specified partition.
		/// </summary>
		/// <param name="partition">Partition to create instance in.</param>
		/// <param name="rolePlayers">Initial role players.</param>
		/// <returns>The newly created instance.</returns>
		public static ProtocolHasState CreateProtocolHasState(Partition partition, params RoleAssignment[] rolePlayers)
		{
			// Creation goes through the partition's element factory, not the constructor, so the
			// creator registered for this type is used. The cast assumes that creator returns a
			// ProtocolHasState, as ProtocolHasStateElementFactoryCreator does.
			return (ProtocolHasState)partition.ElementFactory.CreateElementLink(typeof(ProtocolHasState), rolePlayers);
		}

		/// <summary>
		/// Creates a new ProtocolHasState instance in the specified partition.
		/// </summary>
		/// <param name="partition">Partition to create instance in.</param>
		/// <param name="rolePlayers">Initial role players.</param>
		/// <param name="assignments">Attribute assignments.</param>
		/// <returns>The newly created instance.</returns>
		public static ProtocolHasState CreateAndInitializeProtocolHasState(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Same as the factory call above, but the attribute assignments are applied at
			// creation as well.
			return (ProtocolHasState)partition.ElementFactory.CreateElementLink(typeof(ProtocolHasState), rolePlayers, assignments);
		}
		#endregion
		#region Role instance GUIDs

		/// <summary>
		/// Meta class GUID string.
		/// </summary>
		public const string MetaClassGuidString = "6ed22f76-52aa-41cf-b7b8-7f312b4934b8";

		/// <summary>
		/// Meta relationship GUID string.
		/// </summary>
		public const string MetaRelationshipGuidString = "6ed22f76-52aa-41cf-b7b8-7f312b4934b8";

		/// <summary>
		/// States role GUID string.
		/// </summary>
		public const string StatesMetaRoleGuidString = "a2154b85-61e2-47d6-9cfd-404135c41b2d";

		/// <summary>
		/// Protocol role GUID string.
		/// </summary>
		public const string ProtocolMetaRoleGuidString = "dd5d6c64-bdad-493e-83c8-0605870b297e";

		/// <summary>
		/// Meta class GUID.
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);

		/// <summary>
		/// Meta relationship GUID.
		/// </summary>
		public static readonly Guid MetaRelationshipGuid = MetaClassGuid;

		/// <summary>
		/// States role GUID.
		/// </summary>
		public static readonly Guid StatesMetaRoleGuid = new Guid(StatesMetaRoleGuidString);

		/// <summary>
		/// Protocol role GUID.
		/// </summary>
		public static readonly Guid ProtocolMetaRoleGuid = new Guid(ProtocolMetaRoleGuidString);

		#endregion
		#region Properties

		/// <summary>
		/// Gets the value of the States relationship role.  Source for the ProtocolHasState relationship.
		/// </summary>
		[MetaObject("a2154b85-61e2-47d6-9cfd-404135c41b2d", "ProtocolHasState.States")]
		[MetaRole(IsNavigableFrom = true, IsAggregate = false, IsOrdered = true, IsOptional = true, PropagateCopy = false, PropagateRemove = false, Cardinality = Cardinality.Many)]
		public State States
		{
			// Getter and setter both key on StatesMetaRoleGuid, which must match the role GUID in
			// the MetaObject attribute above.
			get
			{
				// Reads the States end of this single link. The cast throws if the role player
				// stored under that role is not a State.
				return (State)GetRolePlayer(StatesMetaRoleGuid);
			}
			set
			{
				// Replaces the player on this link only. Other links to the old player are
				// untouched.
				SetRolePlayer(StatesMetaRoleGuid, value);
			}
		}

		/// <summary>
		/// Gets the value of the Protocol relationship role.  Target for the ProtocolHasState relationship.
		/// </summary>
		[MetaObject("dd5d6c64-bdad-493e-83c8-0605870b297e", "ProtocolHasState.Protocol")]
		[MetaRole(IsNavigableFrom = true, IsAggregate = false, IsOrdered = true, IsOptional = true, PropagateCopy = false, PropagateRemove = false, Cardinality = Cardinality.One)]
		public Protocol Protocol
		{
			// Getter and setter key on ProtocolMetaRoleGuid, which must match the MetaObject
			// attribute GUID above.
			get
			{
				// Reads the Protocol end of this link. The cast throws if the player is not a
				// Protocol.
				return (Protocol)GetRolePlayer(ProtocolMetaRoleGuid);
			}
			set
			{
				// Reassigns the Protocol end of this link.
				SetRolePlayer(ProtocolMetaRoleGuid, value);
			}
		}
		#endregion
	}

	/// <summary>
	/// Typed, movable collection of StateHasState links.
	/// <see cref="IMoveableCollection.Move(int,int)"/>
	/// <see cref="IMoveableCollection.Move(ModelElement,int)"/>
	/// </summary>
	[CLSCompliant(true)]
	[SuppressMessage("Microsoft.Usage", "CA2201")]
	public sealed class StateHasStateMoveableCollection : IMoveableCollection
	{
		#region Member variables
		/// <summary>
		/// This is the element whose role players the collection exposes. It is fixed for the
		/// collection's lifetime.
		/// </summary>
		private ModelElement counterpartMember;
		/// <summary>
		/// Source role passed on every GetMoveableRolePlayers call, paired with the target role
		/// below.
		/// </summary>
		private MetaRoleInfo sourceRoleMember;
		/// <summary>
		/// Target role. Together with the source role it selects which links of the counterpart are
		/// listed.
		/// </summary>
		private MetaRoleInfo targetRoleMember;
		#endregion
		#region Constructor
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="counterpart">Element on the other end of the role.</param>
		/// <param name="sourceMetaRoleGuid">Metarole Guid to pass to counterpart.</param>
		/// <param name="targetMetaRoleGuid">Metarole Guid to pass to counterpart.</param>
		public StateHasStateMoveableCollection(ModelElement counterpart, Guid sourceMetaRoleGuid, Guid targetMetaRoleGuid)
		{
			counterpartMember = counterpart;
			// The two role infos are resolved once, at construction, from the counterpart's
			// partition metadata. A null counterpart fails here with NullReferenceException. Every
			// later call reuses these roles, so the GUIDs must name roles that exist in that
			// partition's metadata directory.
			sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			// The target role is resolved the same way. Swapping the source and target GUIDs would
			// make every member enumerate the opposite end of the relationship.
			targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets our counterpart element.
		/// </summary>
		public ModelElement Counterpart
		{
			// Returns the element captured in the constructor. It is never reassigned.
			get { return counterpartMember; }
		}

		/// <summary>
		/// Gets our source role.
		/// </summary>
		public MetaRoleInfo SourceRole
		{
			// Role resolved in the constructor, not looked up again on each call.
			get { return sourceRoleMember; }
		}

		/// <summary>
		/// Gets our target role.
		/// </summary>
		public MetaRoleInfo TargetRole
		{
			// Role resolved in the constructor, not looked up again on each call.
			get { return targetRoleMember; }
		}
		#endregion

		#region ICollection interface implicit
		IEnumerator IEnumerable.GetEnumerator()
		{
			// Every member asks the counterpart for a fresh role-player list instead of caching
			// one. The collection therefore always reflects the current store contents, but two
			// calls, such as Count and then the indexer, can see different states if the model
			// changes in between.
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).GetEnumerator();
		}

		void ICollection.CopyTo(Array array, int index)
		{
			// CopyTo copies a snapshot of the list taken at call time. The array receives the
			// items in the list's current order starting at index.
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).CopyTo(array, index);
		}

		int ICollection.Count
		{
			// Count is recomputed from the store on every read. Loops that test Count each pass
			// see additions and removals made inside the loop.
			get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Count; }
		}

		bool ICollection.IsSynchronized
		{
			// Reports the synchronization of the freshly fetched list, not of this wrapper.
			get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsSynchronized; }
		}

		object ICollection.SyncRoot
		{
			// The sync root comes from a list fetched per call. Locking it does not lock this
			// wrapper object itself.
			get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).SyncRoot; }
		}
		#endregion

		#region IList interface implicit
		/// <summary>
		/// Passed through from the underlying list on each read.
		/// </summary>
		bool IList.IsFixedSize
		{
			get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsFixedSize; }
		}

		/// <summary>
		/// Read-only state belongs to the underlying list. This wrapper adds no restriction of its
		/// own beyond the type guards.
		/// </summary>
		bool IList.IsReadOnly
		{
			get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsReadOnly; }
		}

		object IList.this[int index]
		{
			get
			{
				// The getter does not check the type of what it returns. The typed indexer in this
				// class casts the result to StateHasState.
				IMoveableCollection imc = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				return imc[index];
			}
			set
			{
				// The test reads as null, or (not exactly StateHasState and not derived from it),
				// because && binds tighter than ||. A null value is therefore rejected here with
				// InvalidCastException, and any subclass of StateHasState is accepted.
				if (value == null || value.GetType() != typeof(StateHasState) && !value.GetType().IsSubclassOf(typeof(StateHasState)))
				{
					throw new InvalidCastException();
				}

				// The list is fetched after validation, so a rejected value never causes a store
				// lookup.
				IMoveableCollection imc = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				imc[index] = value;
			}
		}

		int IList.Add(object value)
		{
			// Add uses the same type guard as the indexer setter. Null and any non-StateHasState
			// object throw InvalidCastException before the store is touched, so nothing is added.
			if (value == null || value.GetType() != typeof(StateHasState) && !value.GetType().IsSubclassOf(typeof(StateHasState)))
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
			// Contains throws on null or a foreign type instead of returning false. Callers that
			// probe with arbitrary objects must catch InvalidCastException.
			if (value == null || value.GetType() != typeof(StateHasState) && !value.GetType().IsSubclassOf(typeof(StateHasState)))
			{
				throw new InvalidCastException();
			}

			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Contains(value);
		}

		int IList.IndexOf(object value)
		{
			// IndexOf rejects null and foreign types with InvalidCastException rather than
			// returning -1. The -1 result only comes back from the underlying list for a
			// StateHasState that is not present.
			if (value == null || value.GetType() != typeof(StateHasState) && !value.GetType().IsSubclassOf(typeof(StateHasState)))
			{
				throw new InvalidCastException();
			}

			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IndexOf(value);
		}

		void IList.Insert(int index, object value)
		{
			// Only the value is checked here. The index is passed through unchanged, and range
			// checking is left to the underlying role-player list.
			if (value == null || value.GetType() != typeof(StateHasState) && !value.GetType().IsSubclassOf(typeof(StateHasState)))
			{
				throw new InvalidCastException();
			}

			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Insert(index, value);
		}

		void IList.Remove(object value)
		{
			// Remove applies the same guard, so removing null throws instead of being ignored.
			if (value == null || value.GetType() != typeof(StateHasState) && !value.GetType().IsSubclassOf(typeof(StateHasState)))
			{
				throw new InvalidCastException();
			}

			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Remove(value);
		}

		void IList.RemoveAt(int index)
		{
			// RemoveAt has no type guard because it takes only an index.
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).RemoveAt(index);
		}
		#endregion

		#region IMoveableCollection interface implementation
		void IMoveableCollection.Move(ModelElement rolePlayer, int newPosition)
		{
			// The same guard as the IList members, applied to a ModelElement. Any element that is
			// not a StateHasState, including null, throws before the move is attempted.
			if (rolePlayer == null || rolePlayer.GetType() != typeof(StateHasState) && !rolePlayer.GetType().IsSubclassOf(typeof(StateHasState)))
			{
				throw new InvalidCastException();
			}

			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(rolePlayer, newPosition);
		}

		void IMoveableCollection.Move(int oldPosition, int newPosition)
		{
			// No element is passed, so there is no type check. Both positions go straight to the
			// underlying list, which handles out-of-range values.
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(oldPosition, newPosition);
		}

		void IMoveableCollection.ReplaceAt(int position, ModelElement rolePlayer)
		{
			// ReplaceAt checks only the incoming element. The element already at the position is
			// replaced without any check here.
			if (rolePlayer == null || rolePlayer.GetType() != typeof(StateHasState) && !rolePlayer.GetType().IsSubclassOf(typeof(StateHasState)))
			{
				throw new InvalidCastException();
			}

			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).ReplaceAt(position, rolePlayer);
		}
		#endregion

		#region IList interface explicit
		/// <summary>
		/// Copies the collection to an array.
		/// </summary>
		/// <param name="array"/>
		/// <param name="index"/>
		public void CopyTo(StateHasState[] array, Int32 index)
		{
			((ICollection)this).CopyTo(array, index);
		}

		/// <summary>
		/// Gets the number of items in the collection.
		/// </summary>
		public Int32 Count
		{
			// Routes through the explicit ICollection member, so the count is recomputed from the
			// store each time.
			get { return ((ICollection)this).Count; }
		}

		/// <summary>
		/// Gets a value indicating whether the list is read-only.
		/// </summary>
		public bool IsReadOnly
		{
			// Routes through the explicit IList member, so the value comes from the underlying
			// list.
			get { return ((IList)this).IsReadOnly; }
		}

		/// <summary>
		/// Gets or sets a value in the collection by index.
		/// </summary>
		/// <param name="index"/>
		public StateHasState this[int index]
		{
			// The cast throws InvalidCastException if the underlying list holds an element that is
			// not a StateHasState at that index.
			get { return (StateHasState)((IList)this)[index]; }
			// Setting goes through the guarded IList setter, so null throws InvalidCastException
			// even though the parameter is typed.
			set { ((IList)this)[index] = value; }
		}

		/// <summary>
		/// Adds a value to the collection.
		/// </summary>
		/// <param name="value"/>
		public int Add(StateHasState value)
		{
			// Typed Add still routes through the guarded IList.Add, so a null StateHasState throws
			// InvalidCastException. The returned index is whatever the underlying list reports.
			return ((IList)this).Add(value);
		}

		/// <summary>
		/// Removes all items from the collection.
		/// </summary>
		public void Clear()
		{
			((IList)this).Clear();
		}

		/// <summary>
		/// Check for existence of a value in the collection.
		/// </summary>
		/// <param name="value"/>
		public bool Contains(StateHasState value)
		{
			// A null argument throws through the IList guard rather than returning false.
			return ((IList)this).Contains(value);
		}

		/// <summary>
		/// Returns the index or position of a value in the collection.
		/// </summary>
		/// <param name="value"/>
		public int IndexOf(StateHasState value)
		{
			// A null argument throws through the IList guard rather than returning -1.
			return ((IList)this).IndexOf(value);
		}

		/// <summary>
		/// Inserts a value into the collection at a specified position.
		/// </summary>
		/// <param name="index"/>
		/// <param name="value"/>
		public void Insert(int index, StateHasState value)
		{
			((IList)this).Insert(index, value);
		}

		/// <summary>
		/// Removes the first instance of a value from the collection.
		/// </summary>
		/// <param name="value"/>
		public void Remove(StateHasState value)
		{
			((IList)this).Remove(value);
		}

		/// <summary>
		/// Removes a value at a specified index from the collection.
		/// </summary>
		/// <param name="index"/>
		public void RemoveAt(int index)
		{
			((IList)this).RemoveAt(index);
		}
		#endregion

		#region IMoveableCollection interface explicit
		/// <summary>
		/// Moves a value to a specified position in the collection.
		/// </summary>
		/// <param name="rolePlayer"/>
		/// <param name="newPosition"/>
		public void Move(StateHasState rolePlayer, int newPosition)
		{
			((IMoveableCollection)this).Move(rolePlayer, newPosition);
		}

		/// <summary>
		/// Moves a value from one position to another in the collection.
		/// </summary>
		/// <param name="oldPosition"/>
		/// <param name="newPosition"/>
		public void Move(int oldPosition, int newPosition)
		{
			((IMoveableCollection)this).Move(oldPosition, newPosition);
		}

		/// <summary>
		/// Replaces a value at a specific position with a new value.
		/// </summary>
		/// <param name="position"/>
		/// <param name="rolePlayer"/>
		public void ReplaceAt(int position, StateHasState rolePlayer)
		{
			((IMoveableCollection)this).ReplaceAt(position, rolePlayer);
		}
		#endregion
	}

	/// <summary>
	/// Class used to create StateHasState instances.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(StateHasState))]
	[SuppressMessage("Microsoft.Maintainability", "CA1506")]
	[SuppressMessage("Microsoft.Maintainability", "CA1501")]
	public sealed class StateHasStateElementFactoryCreator : ElementFactoryCreator
	{
		#region Methods
		/// <summary>
		/// Creates a new StateHasState instance.
		/// </summary>
		/// <param name="partition">Partition to create new instances in.</param>
		/// <param name="bag">ModelDataBag to pull domain property values from.</param>
		/// <returns>The new instance.</returns>
		public override ModelElement Create(Partition partition,  ModelDataBag bag)
		{
			// Called by the element factory, for example from CreateElementLink. The bag supplies
			// the domain property values.
			return new StateHasState(partition,  bag);
		}
		#endregion

		#region Instance
		/// <summary>
		/// Returns a new StateHasState element factory creator.
		/// </summary>
		public static StateHasStateElementFactoryCreator Instance
		{
			// A new creator is built on every read, so two reads never return the same object.
			[SuppressMessage("Microsoft.Performance", "CA1822")]
			get { return new StateHasStateElementFactoryCreator(); }
		}
		#endregion
	}

	/// <summary>
	/// Class used to create ProtocolHasState instances.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(ProtocolHasState))]
	[SuppressMessage("Microsoft.Maintainability", "CA1506")]
	[SuppressMessage("Microsoft.Maintainability", "CA1501")]
	public sealed class ProtocolHasStateElementFactoryCreator : ElementFactoryCreator
	{
		#region Methods
		/// <summary>
		/// Creates a new ProtocolHasState instance.
		/// </summary>
		/// <param name="partition">Partition to create new instances in.</param>
		/// <param name="bag">ModelDataBag to pull domain property values from.</param>
		/// <returns>The new instance.</returns>
		public override ModelElement Create(Partition partition,  ModelDataBag bag)
		{
			// Called by the element factory for ProtocolHasState links. The bag supplies the
			// domain property values.
			return new ProtocolHasState(partition,  bag);
		}
		#endregion

		#region Instance
		/// <summary>
		/// Returns a new ProtocolHasState element factory creator.
		/// </summary>
		public static ProtocolHasStateElementFactoryCreator Instance
		{
			// Returns a fresh creator on each access rather than a shared instance.
			[SuppressMessage("Microsoft.Performance", "CA1822")]
			get { return new ProtocolHasStateElementFactoryCreator(); }
		}
		#endregion
	}
	#endregion
	#region AspectHasPlayedRole domain class

	/// <summary>
	/// AspectHasPlayedRole domain relationship.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[MetaObject("c154606b-6677-4bae-b2c4-3e9975be4540" /*instanceGuid*/, "AspectHasPlayedRole" /*instanceName*/)]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283" /*metaclassGuid*/)]
	[SuppressMessage("GeneratedCode", "CA1501:AvoidExcessiveInheritance", Justification = "Generated code.")]
	public class AspectHasPlayedRole : ElementLink
	{
		#region Constructors

		/// <summary>
		/// Creates a new AspectHasPlayedRole instance in the default partition of the specified store.
		/// </summary>
		public AspectHasPlayedRole(Store store,  ModelDataBag bag) : base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Creates a new AspectHasPlayedRole instance in the specified store.
		/// </summary>
		/// <param name="store">Store to create instance in.</param>
		/// <param name="rolePlayers">Initial role players.</param>
		/// <returns>The newly created instance.</returns>
		public static AspectHasPlayedRole CreateAspectHasPlayedRole(Store store, params RoleAssignment[] rolePlayers)
		{
			// Store overloads always use the default partition.
			return CreateAspectHasPlayedRole(store.DefaultPartition, rolePlayers);
		}

		/// <summary>
		/// Creates a new AspectHasPlayedRole instance in the specified store.
		/// </summary>
		/// <param name="store">Store to create instance in.</param>
		/// <param name="rolePlayers">Initial role players.</param>
		/// <param name="assignments">Attribute assignments.</param>
		/// <returns>The newly created instance.</returns>
		public static AspectHasPlayedRole CreateAndInitializeAspectHasPlayedRole(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Forwards to the Partition overload with the store's default partition.
			return CreateAndInitializeAspectHasPlayedRole(store.DefaultPartition, rolePlayers, assignments);
		}

		/// <summary>
		/// Creates a new AspectHasPlayedRole instance in the specified partition.
		/// </summary>
		/// <param name="partition">Partition where instance is to be created.</param>
		/// <param name="bag">A bag containing the values of all domain properties.</param>
		public AspectHasPlayedRole(Partition partition, ModelDataBag bag) : base(partition, bag)
		{
		}

		/// <summary>
		/// Creates a new AspectHasPlayedRole instance in the specified partition.
		/// </summary>
		/// <param name="partition">Partition to create instance in.</param>
		/// <param name="rolePlayers">Initial role players.</param>
		/// <returns>The newly created instance.</returns>
		public static AspectHasPlayedRole CreateAspectHasPlayedRole(Partition partition, params RoleAssignment[] rolePlayers)
		{
			// Relies on the registered AspectHasPlayedRole creator to produce the right type for
			// this cast.
			return (AspectHasPlayedRole)partition.ElementFactory.CreateElementLink(typeof(AspectHasPlayedRole), rolePlayers);
		}

		/// <summary>
		/// Creates a new AspectHasPlayedRole instance in the specified partition.
		/// </summary>
		/// <param name="partition">Partition to create instance in.</param>
		/// <param name="rolePlayers">Initial role players.</param>
		/// <param name="assignments">Attribute assignments.</param>
		/// <returns>The newly created instance.</returns>
		public static AspectHasPlayedRole CreateAndInitializeAspectHasPlayedRole(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Creates the link and applies the attribute assignments through the partition factory
			// in one call.
			return (AspectHasPlayedRole)partition.ElementFactory.CreateElementLink(typeof(AspectHasPlayedRole), rolePlayers, assignments);
		}
		#endregion
		#region Role instance GUIDs

		/// <summary>
		/// Meta class GUID string.
		/// </summary>
		public const string MetaClassGuidString = "c154606b-6677-4bae-b2c4-3e9975be4540";

		/// <summary>
		/// Meta relationship GUID string.
		/// </summary>
		public const string MetaRelationshipGuidString = "c154606b-6677-4bae-b2c4-3e9975be4540";

		/// <summary>
		/// PlayedRoles role GUID string.
		/// </summary>
		public const string PlayedRolesMetaRoleGuidString = "37924c90-d721-4250-92ab-49d75544d662";

		/// <summary>
		/// Aspect role GUID string.
		/// </summary>
		public const string AspectMetaRoleGuidString = "2d532910-5c9f-4d07-a0c5-a5f5770fb612";

		/// <summary>
		/// Meta class GUID.
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);

		/// <summary>
		/// Meta relationship GUID.
		/// </summary>
		public static readonly Guid MetaRelationshipGuid = MetaClassGuid;

		/// <summary>
		/// PlayedRoles role GUID.
		/// </summary>
		public static readonly Guid PlayedRolesMetaRoleGuid = new Guid(PlayedRolesMetaRoleGuidString);

		/// <summary>
		/// Aspect role GUID.
		/// </summary>
		public static readonly Guid AspectMetaRoleGuid = new Guid(AspectMetaRoleGuidString);

		#endregion
		#region Properties

		/// <summary>
		/// Gets the value of the PlayedRoles relationship role.  Source for the AspectHasPlayedRole relationship.
		/// </summary>
		[MetaObject("37924c90-d721-4250-92ab-49d75544d662", "AspectHasPlayedRole.PlayedRoles")]
		[MetaRole(IsNavigableFrom = true, IsAggregate = false, IsOrdered = true, IsOptional = true, PropagateCopy = false, PropagateRemove = false, Cardinality = Cardinality.Many)]
		public PlayedRole PlayedRoles
		{
			// The PlayedRoles end of this link. Its role is declared with Cardinality.Many.
			get
			{
				// The cast throws if the stored player is not a PlayedRole.
				return (PlayedRole)GetRolePlayer(PlayedRolesMetaRoleGuid);
			}
			// Changes the PlayedRole player of this link only.
			set
			{
				SetRolePlayer(PlayedRolesMetaRoleGuid, value);
			}
		}

		/// <summary>
		/// Gets the value of the Aspect relationship role.  Target for the AspectHasPlayedRole relationship.
		/// </summary>
		[MetaObject("2d532910-5c9f-4d07-a0c5-a5f5770fb612", "AspectHasPlayedRole.Aspect")]
		[MetaRole(IsNavigableFrom = false, IsAggregate = true, IsOrdered = true, IsOptional = true, PropagateCopy = false, PropagateRemove = false, Cardinality = Cardinality.One)]
		public Aspect Aspect
		{
			// The Aspect end is declared IsAggregate = true and IsNavigableFrom = false in its
			// MetaRole attribute.
			get
			{
				// The cast throws if the stored player is not an Aspect.
				return (Aspect)GetRolePlayer(AspectMetaRoleGuid);
			}
			// Reassigns the Aspect end of this link.
			set
			{
				SetRolePlayer(AspectMetaRoleGuid, value);
			}
		}
		#endregion
	}

	/// <summary>
	/// Class used to create AspectHasPlayedRole instances.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(AspectHasPlayedRole))]
	[SuppressMessage("Microsoft.Maintainability", "CA1506")]
	[SuppressMessage("Microsoft.Maintainability", "CA1501")]
	public sealed class AspectHasPlayedRoleElementFactoryCreator : ElementFactoryCreator
	{
		#region Methods
		/// <summary>
		/// Creates a new AspectHasPlayedRole instance.
		/// </summary>
		/// <param name="partition">Partition to create new instances in.</param>
		/// <param name="bag">ModelDataBag to pull domain property values from.</param>
		/// <returns>The new instance.</returns>
		public override ModelElement Create(Partition partition,  ModelDataBag bag)
		{
			// Factory entry point for AspectHasPlayedRole links.
			return new AspectHasPlayedRole(partition,  bag);
		}
		#endregion

		#region Instance
		/// <summary>
		/// Returns a new AspectHasPlayedRole element factory creator.
		/// </summary>
		public static AspectHasPlayedRoleElementFactoryCreator Instance
		{
			// Returns a new creator each time.
			[SuppressMessage("Microsoft.Performance", "CA1822")]
			get { return new AspectHasPlayedRoleElementFactoryCreator(); }
		}
		#endregion
	}
	#endregion
	#region PlayedRoleHasInterface domain class

	/// <summary>
	/// PlayedRoleHasInterface domain relationship.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[MetaObject("15625e83-882f-4d46-8dd5-49937dad5cd5" /*instanceGuid*/, "PlayedRoleHasInterface" /*instanceName*/)]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283" /*metaclassGuid*/)]
	[SuppressMessage("GeneratedCode", "CA1501:AvoidExcessiveInheritance", Justification = "Generated code.")]
	public class PlayedRoleHasInterface : ElementLink
	{
		#region Constructors

		/// <summary>
		/// Creates a new PlayedRoleHasInterface instance in the default partition of the specified store.
		/// </summary>
		public PlayedRoleHasInterface(Store store,  ModelDataBag bag) : base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Creates a new PlayedRoleHasInterface instance in the specified store.
		/// </summary>
		/// <param name="store">Store to create instance in.</param>
		/// <param name="rolePlayers">Initial role players.</param>
		/// <returns>The newly created instance.</returns>
		public static PlayedRoleHasInterface CreatePlayedRoleHasInterface(Store store, params RoleAssignment[] rolePlayers)
		{
			// Store overloads always use the default partition.
			return CreatePlayedRoleHasInterface(store.DefaultPartition, rolePlayers);
		}

		/// <summary>
		/// Creates a new PlayedRoleHasInterface instance in the specified store.
		/// </summary>
		/// <param name="store">Store to create instance in.</param>
		/// <param name="rolePlayers">Initial role players.</param>
		/// <param name="assignments">Attribute assignments.</param>
		/// <returns>The newly created instance.</returns>
		public static PlayedRoleHasInterface CreateAndInitializePlayedRoleHasInterface(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Forwards to the Partition overload with the store's default partition.
			return CreateAndInitializePlayedRoleHasInterface(store.DefaultPartition, rolePlayers, assignments);
		}

		/// <summary>
		/// Creates a new PlayedRoleHasInterface instance in the specified partition.
		/// </summary>
		/// <param name="partition">Partition where instance is to be created.</param>
		/// <param name="bag">A bag containing the values of all domain properties.</param>
		public PlayedRoleHasInterface(Partition partition, ModelDataBag bag) : base(partition, bag)
		{
		}

		/// <summary>
		/// Creates a new PlayedRoleHasInterface instance in the specified partition.
		/// </summary>
		/// <param name="partition">Partition to create instance in.</param>
		/// <param name="rolePlayers">Initial role players.</param>
		/// <returns>The newly created instance.</returns>
		public static PlayedRoleHasInterface CreatePlayedRoleHasInterface(Partition partition, params RoleAssignment[] rolePlayers)
		{
			// The cast depends on the PlayedRoleHasInterface creator registered with the factory.
			return (PlayedRoleHasInterface)partition.ElementFactory.CreateElementLink(typeof(PlayedRoleHasInterface), rolePlayers);
		}

		/// <summary>
		/// Creates a new PlayedRoleHasInterface instance in the specified partition.
		/// </summary>
		/// <param name="partition">Partition to create instance in.</param>
		/// <param name="rolePlayers">Initial role players.</param>
		/// <param name="assignments">Attribute assignments.</param>
		/// <returns>The newly created instance.</returns>
		public static PlayedRoleHasInterface CreateAndInitializePlayedRoleHasInterface(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Creates the link with its attribute assignments through the partition factory.
			return (PlayedRoleHasInterface)partition.ElementFactory.CreateElementLink(typeof(PlayedRoleHasInterface), rolePlayers, assignments);
		}
		#endregion
		#region Role instance GUIDs

		/// <summary>
		/// Meta class GUID string.
		/// </summary>
		public const string MetaClassGuidString = "15625e83-882f-4d46-8dd5-49937dad5cd5";

		/// <summary>
		/// Meta relationship GUID string.
		/// </summary>
		public const string MetaRelationshipGuidString = "15625e83-882f-4d46-8dd5-49937dad5cd5";

		/// <summary>
		/// Interface role GUID string.
		/// </summary>
		public const string InterfaceMetaRoleGuidString = "ec8f70dd-c005-4bdc-a371-dae3086aa0fd";

		/// <summary>
		/// PlayedRole role GUID string.
		/// </summary>
		public const string PlayedRoleMetaRoleGuidString = "973846da-4f80-4f34-aefd-4a59630d0da6";

		/// <summary>
		/// Meta class GUID.
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);

		/// <summary>
		/// Meta relationship GUID.
		/// </summary>
		public static readonly Guid MetaRelationshipGuid = MetaClassGuid;

		/// <summary>
		/// Interface role GUID.
		/// </summary>
		public static readonly Guid InterfaceMetaRoleGuid = new Guid(InterfaceMetaRoleGuidString);

		/// <summary>
		/// PlayedRole role GUID.
		/// </summary>
		public static readonly Guid PlayedRoleMetaRoleGuid = new Guid(PlayedRoleMetaRoleGuidString);

		#endregion
		#region Properties

		/// <summary>
		/// Gets the value of the Interface relationship role.  Source for the PlayedRoleHasInterface relationship.
		/// </summary>
		[MetaObject("ec8f70dd-c005-4bdc-a371-dae3086aa0fd", "PlayedRoleHasInterface.Interface")]
		[MetaRole(IsNavigableFrom = true, IsAggregate = false, IsOrdered = true, IsOptional = true, PropagateCopy = false, PropagateRemove = false, Cardinality = Cardinality.One)]
		public Interface Interface
		{
			// The Interface end is declared Cardinality.One and navigable.
			get
			{
				// The cast throws if the stored player is not an Interface.
				return (Interface)GetRolePlayer(InterfaceMetaRoleGuid);
			}
			// Changes only this link's Interface player.
			set
			{
				SetRolePlayer(InterfaceMetaRoleGuid, value);
			}
		}

		/// <summary>
		/// Gets the value of the PlayedRole relationship role.  Target for the PlayedRoleHasInterface relationship.
		/// </summary>
		[MetaObject("973846da-4f80-4f34-aefd-4a59630d0da6", "PlayedRoleHasInterface.PlayedRole")]
		[MetaRole(IsNavigableFrom = false, IsAggregate = false, IsOrdered = true, IsOptional = true, PropagateCopy = false, PropagateRemove = false, Cardinality = Cardinality.Many)]
		public PlayedRole PlayedRole
		{
			// The PlayedRole end is declared Cardinality.Many and not navigable.
			get
			{
				// The cast throws if the stored player is not a PlayedRole.
				return (PlayedRole)GetRolePlayer(PlayedRoleMetaRoleGuid);
			}
			// Changes only this link's PlayedRole player.
			set
			{
				SetRolePlayer(PlayedRoleMetaRoleGuid, value);
			}
		}
		#endregion
	}

	/// <summary>
	/// Class used to create PlayedRoleHasInterface instances.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(PlayedRoleHasInterface))]
	[SuppressMessage("Microsoft.Maintainability", "CA1506")]
	[SuppressMessage("Microsoft.Maintainability", "CA1501")]
	public sealed class PlayedRoleHasInterfaceElementFactoryCreator : ElementFactoryCreator
	{
		#region Methods
		/// <summary>
		/// Creates a new PlayedRoleHasInterface instance.
		/// </summary>
		/// <param name="partition">Partition to create new instances in.</param>
		/// <param name="bag">ModelDataBag to pull domain property values from.</param>
		/// <returns>The new instance.</returns>
		public override ModelElement Create(Partition partition,  ModelDataBag bag)
		{
			// Factory entry point for PlayedRoleHasInterface links.
			return new PlayedRoleHasInterface(partition,  bag);
		}
		#endregion

		#region Instance
		/// <summary>
		/// Returns a new PlayedRoleHasInterface element factory creator.
		/// </summary>
		public static PlayedRoleHasInterfaceElementFactoryCreator Instance
		{
			// Returns a new creator each time.
			[SuppressMessage("Microsoft.Performance", "CA1822")]
			get { return new PlayedRoleHasInterfaceElementFactoryCreator(); }
		}
		#endregion
	}
	#endregion
	#region ArchitecturalElementHasPort domain class

	/// <summary>
	/// ArchitecturalElementHasPort domain relationship.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[MetaObject("9a3a8cae-05b9-4a80-b522-648e89094c8e" /*instanceGuid*/, "ArchitecturalElementHasPort" /*instanceName*/)]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283" /*metaclassGuid*/)]
	[SuppressMessage("GeneratedCode", "CA1501:AvoidExcessiveInheritance", Justification = "Generated code.")]
	public class ArchitecturalElementHasPort : ElementLink
	{
		#region Constructors

		/// <summary>
		/// Creates a new ArchitecturalElementHasPort instance in the default partition of the specified store.
		/// </summary>
		public ArchitecturalElementHasPort(Store store,  ModelDataBag bag) : base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Creates a new ArchitecturalElementHasPort instance in the specified store.
		/// </summary>
		/// <param name="store">Store to create instance in.</param>
		/// <param name="rolePlayers">Initial role players.</param>
		/// <returns>The newly created instance.</returns>
		public static ArchitecturalElementHasPort CreateArchitecturalElementHasPort(Store store, params RoleAssignment[] rolePlayers)
		{
			// Store overloads always use the default partition.
			return CreateArchitecturalElementHasPort(store.DefaultPartition, rolePlayers);
		}

		/// <summary>
		/// Creates a new ArchitecturalElementHasPort instance in the specified store.
		/// </summary>
		/// <param name="store">Store to create instance in.</param>
		/// <param name="rolePlayers">Initial role players.</param>
		/// <param name="assignments">Attribute assignments.</param>
		/// <returns>The newly created instance.</returns>
		public static ArchitecturalElementHasPort CreateAndInitializeArchitecturalElementHasPort(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Forwards to the Partition overload with the store's default partition.
			return CreateAndInitializeArchitecturalElementHasPort(store.DefaultPartition, rolePlayers, assignments);
		}

		/// <summary>
		/// Creates a new ArchitecturalElementHasPort instance in the specified partition.
		/// </summary>
		/// <param name="partition">Partition where instance is to be created.</param>
		/// <param name="bag">A bag containing the values of all domain properties.</param>
		public ArchitecturalElementHasPort(Partition partition, ModelDataBag bag) : base(partition, bag)
		{
		}

		/// <summary>
		/// Creates a new ArchitecturalElementHasPort instance in the specified partition.
		/// </summary>
		/// <param name="partition">Partition to create instance in.</param>
		/// <param name="rolePlayers">Initial role players.</param>
		/// <returns>The newly created instance.</returns>
		public static ArchitecturalElementHasPort CreateArchitecturalElementHasPort(Partition partition, params RoleAssignment[] rolePlayers)
		{
			// The cast depends on the ArchitecturalElementHasPort creator registered with the
			// factory.
			return (ArchitecturalElementHasPort)partition.ElementFactory.CreateElementLink(typeof(ArchitecturalElementHasPort), rolePlayers);
		}

		/// <summary>
		/// Creates a new ArchitecturalElementHasPort instance in the specified partition.
		/// </summary>
		/// <param name="partition">Partition to create instance in.</param>
		/// <param name="rolePlayers">Initial role players.</param>
		/// <param name="assignments">Attribute assignments.</param>
		/// <returns>The newly created instance.</returns>
		public static ArchitecturalElementHasPort CreateAndInitializeArchitecturalElementHasPort(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Creates the link with its attribute assignments through the partition factory.
			return (ArchitecturalElementHasPort)partition.ElementFactory.CreateElementLink(typeof(ArchitecturalElementHasPort), rolePlayers, assignments);
		}
		#endregion
		#region Role instance GUIDs

		/// <summary>
		/// Meta class GUID string.
		/// </summary>
		public const string MetaClassGuidString = "9a3a8cae-05b9-4a80-b522-648e89094c8e";

		/// <summary>
		/// Meta relationship GUID string.
		/// </summary>
		public const string MetaRelationshipGuidString = "9a3a8cae-05b9-4a80-b522-648e89094c8e";

		/// <summary>
		/// Ports role GUID string.
		/// </summary>
		public const string PortsMetaRoleGuidString = "333d52be-e285-4a50-a2a6-eaa5611a3cbe";

		/// <summary>
		/// ArchitecturalElement role GUID string.
		/// </summary>
		public const string ArchitecturalElementMetaRoleGuidString = "d560dbb8-ffe5-4230-955d-e45670960bd5";

		/// <summary>
		/// Meta class GUID.
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);

		/// <summary>
		/// Meta relationship GUID.
		/// </summary>
		public static readonly Guid MetaRelationshipGuid = MetaClassGuid;

		/// <summary>
		/// Ports role GUID.
		/// </summary>
		public static readonly Guid PortsMetaRoleGuid = new Guid(PortsMetaRoleGuidString);

		/// <summary>
		/// ArchitecturalElement role GUID.
		/// </summary>
		public static readonly Guid ArchitecturalElementMetaRoleGuid = new Guid(ArchitecturalElementMetaRoleGuidString);

		#endregion
		#region Properties

		/// <summary>
		/// Gets the value of the Ports relationship role.  Source for the ArchitecturalElementHasPort relationship.
		/// </summary>
		[MetaObject("333d52be-e285-4a50-a2a6-eaa5611a3cbe", "ArchitecturalElementHasPort.Ports")]
		[MetaRole(IsNavigableFrom = true, IsAggregate = false, IsOrdered = true, IsOptional = false, PropagateCopy = false, PropagateRemove = false, Cardinality = Cardinality.Many)]
		public Port Ports
		{
			// Both ends of this relationship are declared IsOptional = false, unlike the other
			// links in this file.
			get
			{
				// The cast throws if the stored player is not a Port.
				return (Port)GetRolePlayer(PortsMetaRoleGuid);
			}
			// Reassigns the Port end of this link.
			set
			{
				SetRolePlayer(PortsMetaRoleGuid, value);
			}
		}

		/// <summary>
		/// Gets the value of the ArchitecturalElement relationship role.  Target for the ArchitecturalElementHasPort relationship.
		/// </summary>
		[MetaObject("d560dbb8-ffe5-4230-955d-e45670960bd5", "ArchitecturalElementHasPort.ArchitecturalElement")]
		[MetaRole(IsNavigableFrom = false, IsAggregate = false, IsOrdered = true, IsOptional = false, PropagateCopy = false, PropagateRemove = false, Cardinality = Cardinality.One)]
		public ArchitecturalElement ArchitecturalElement
		{
			// The ArchitecturalElement end is declared Cardinality.One and not navigable.
			get
			{
				// The cast throws if the stored player is not an ArchitecturalElement.
				return (ArchitecturalElement)GetRolePlayer(ArchitecturalElementMetaRoleGuid);
			}
			// Reassigns the ArchitecturalElement end of this link.
			set
			{
				SetRolePlayer(ArchitecturalElementMetaRoleGuid, value);
			}
		}
		#endregion
	}
	#endregion
}
