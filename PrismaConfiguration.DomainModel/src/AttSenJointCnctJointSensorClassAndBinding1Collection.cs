namespace TORRADOR.DALLARIA.PrismaConfiguration.DomainModel
{
	using System;
	using System.ComponentModel; // For TypeConverters
	using System.Diagnostics;    // For Conditional
	using Microsoft.VisualStudio.Modeling;
	/// <summary>
	/// Collection wrapper class for <see cref="TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.binding1RobotCnctJointClass"/> instances.
	/// </summary>
	[System.CLSCompliant(true)]
	public sealed class binding1RobotCnctJointClassMoveableCollection : global::Microsoft.VisualStudio.Modeling.IMoveableCollection
	{
		/// <summary>
		/// These three fields are set only by the constructor, and every list operation is
		/// forwarded using them.
		/// </summary>
		private global::Microsoft.VisualStudio.Modeling.ModelElement counterpartMember;
		private global::Microsoft.VisualStudio.Modeling.MetaRoleInfo sourceRoleMember;
		private global::Microsoft.VisualStudio.Modeling.MetaRoleInfo targetRoleMember;
		/// <summary>
		/// The <see cref="Microsoft.VisualStudio.Modeling.ModelElement"/> context for the relationship, handling operations on unserialized objects.
		/// </summary>
		public global::Microsoft.VisualStudio.Modeling.ModelElement Counterpart
		{
			get { return counterpartMember; }
		}
		/// <summary>
		/// The <see cref="Microsoft.VisualStudio.Modeling.MetaRoleInfo"/> for the metarole from the domain relationship that is 'navigated from' from that <see cref="Counterpart"/> is attached to.
		/// </summary>
		public global::Microsoft.VisualStudio.Modeling.MetaRoleInfo SourceRole
		{
			get { return sourceRoleMember; }
		}
		/// <summary>
		/// The <see cref="Microsoft.VisualStudio.Modeling.MetaRoleInfo"/> for the metarole from the domain relationship that is 'navigated to'.
		/// </summary>
		public global::Microsoft.VisualStudio.Modeling.MetaRoleInfo TargetRole
		{
			get { return targetRoleMember; }
		}
		/// <summary>
		/// Creates a new rich convenience collection wrapper around the specified <see cref="Microsoft.VisualStudio.Modeling.ModelElement"/> using a source and target <see cref="Guid"/>.
		/// </summary>
		public binding1RobotCnctJointClassMoveableCollection(global::Microsoft.VisualStudio.Modeling.ModelElement counterpart, global::System.Guid sourceMetaRoleGuid, global::System.Guid targetMetaRoleGuid)
		{
			// The counterpart is used without a null check, so a null argument fails on the next
			// line when Partition is read.
			counterpartMember = counterpart;
			// Both roles are resolved once, here, from the counterpart's partition. The guids must
			// name roles that exist in that partition's metadata, and every later call relies on
			// these stored roles.
			sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
		}
		#region IList Implementation
		
		// Unrolled implementations.
		#region IList.IsFixedSize
		bool global::System.Collections.IList.IsFixedSize
		{
			// Fixed size, read-only status, count and sync root all come from the live underlying
			// list at the moment of the call.
			get { return ((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IsFixedSize; }
		}
		#endregion // IList.IsFixedSize
		#region IList.IsReadOnly
		bool global::System.Collections.IList.IsReadOnly
		{
			get { return ((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IsReadOnly; }
		}
		#endregion // IList.IsReadOnly
		#region IList.this[int]
		object global::System.Collections.IList.this[int index]
		{
			// Every member fetches the role-player list from Counterpart again, so the wrapper
			// holds no copy and always reflects the current store contents.
			get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)[index]; }
			set
			{
				// Only a binding1RobotCnctJointClass or a subclass of it is accepted. Null also
				// fails this test, so null raises InvalidCastException rather than
				// ArgumentNullException. The same rule guards every IList and IMoveableCollection
				// member that takes an element.
				if (value == null || value.GetType() != typeof(binding1RobotCnctJointClass) && !value.GetType().IsSubclassOf(typeof(binding1RobotCnctJointClass)))
				{
					throw new System.InvalidCastException();
				}
				Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)[index] = value;
			}
		}
		#endregion // IList.this[int]
		#region IList.Add
		int global::System.Collections.IList.Add(object value)
		{
			if (value == null || value.GetType() != typeof(binding1RobotCnctJointClass) && !value.GetType().IsSubclassOf(typeof(binding1RobotCnctJointClass)))
			{
				throw new System.InvalidCastException();
			}
			return ((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Add(value);
		}
		#endregion // IList.Add
		#region IList.Clear
		/// <summary>
		/// Clear and RemoveAt take no element, so they apply no type check.
		/// </summary>
		void global::System.Collections.IList.Clear()
		{
			((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Clear();
		}
		#endregion // IList.Clear
		#region IList.Contains
		bool global::System.Collections.IList.Contains(object value)
		{
			if (value == null || value.GetType() != typeof(binding1RobotCnctJointClass) && !value.GetType().IsSubclassOf(typeof(binding1RobotCnctJointClass)))
			{
				throw new System.InvalidCastException();
			}
			return ((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Contains(value);
		}
		#endregion // IList.Contains
		#region IList.IndexOf
		int global::System.Collections.IList.IndexOf(object value)
		{
			if (value == null || value.GetType() != typeof(binding1RobotCnctJointClass) && !value.GetType().IsSubclassOf(typeof(binding1RobotCnctJointClass)))
			{
				throw new System.InvalidCastException();
			}
			return ((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IndexOf(value);
		}
		#endregion // IList.IndexOf
		#region IList.Insert
		void global::System.Collections.IList.Insert(int index, object value)
		{
			if (value == null || value.GetType() != typeof(binding1RobotCnctJointClass) && !value.GetType().IsSubclassOf(typeof(binding1RobotCnctJointClass)))
			{
				throw new System.InvalidCastException();
			}
			((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Insert(index, value);
		}
		#endregion // IList.Insert
		#region IList.Remove
		void global::System.Collections.IList.Remove(object value)
		{
			if (value == null || value.GetType() != typeof(binding1RobotCnctJointClass) && !value.GetType().IsSubclassOf(typeof(binding1RobotCnctJointClass)))
			{
				throw new System.InvalidCastException();
			}
			((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Remove(value);
		}
		#endregion // IList.Remove
		#region IList.RemoveAt
		void global::System.Collections.IList.RemoveAt(int index)
		{
			((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).RemoveAt(index);
		}
		#endregion // IList.RemoveAt
		#endregion // IList Implementation
		#region ICollection Implementation
		
		// Unrolled implementations
		#region ICollection.Count
		int global::System.Collections.ICollection.Count
		{
			// The count is read fresh on every call. Two reads can differ if the model changes in
			// between.
			get { return ((global::System.Collections.ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Count; }
		}
		#endregion // ICollection.Count
		#region ICollection.IsSynchronized
		bool global::System.Collections.ICollection.IsSynchronized
		{
			get { return ((global::System.Collections.ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IsSynchronized; }
		}
		#endregion // ICollection.IsSynchronized
		#region ICollection.SyncRoot
		object global::System.Collections.ICollection.SyncRoot
		{
			get { return ((global::System.Collections.ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).SyncRoot; }
		}
		#endregion // ICollection.SyncRoot
		#region ICollection.CopyTo
		/// <summary>
		/// The copy follows the underlying list's order. Its target array must be large enough from
		/// index onward.
		/// </summary>
		void global::System.Collections.ICollection.CopyTo(global::System.Array array, int index)
		{
			((global::System.Collections.ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).CopyTo(array, index);
		}
		#endregion // ICollection.CopyTo
		#endregion // ICollection Implementation
		#region IEnumerable Implementation
		
		// Unrolled implementations.
		global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
		{
			// The enumerator comes from the underlying list. Changes to the model during
			// enumeration follow that list's rules.
			return ((global::System.Collections.IEnumerable)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).GetEnumerator();
		}
		#endregion // IEnumerable Implementation
		#region IMoveableCollection Implementation
		
		// Unrolled implementations.
		#region IMoveableCollection.Move
		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.Move(global::Microsoft.VisualStudio.Modeling.ModelElement rolePlayer, global::System.Int32 newPosition)
		{
			// The element overload of Move checks the type of the role player. The index overload
			// below does not, because it names no element.
			if (rolePlayer == null || rolePlayer.GetType() != typeof(binding1RobotCnctJointClass) && !rolePlayer.GetType().IsSubclassOf(typeof(binding1RobotCnctJointClass)))
			{
				throw new System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(rolePlayer, newPosition);
		}
		#endregion // IMoveableCollection.Move
		#region IMoveableCollection.ReplaceAt
		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.ReplaceAt(global::System.Int32 position, global::Microsoft.VisualStudio.Modeling.ModelElement rolePlayer)
		{
			if (rolePlayer == null || rolePlayer.GetType() != typeof(binding1RobotCnctJointClass) && !rolePlayer.GetType().IsSubclassOf(typeof(binding1RobotCnctJointClass)))
			{
				throw new System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).ReplaceAt(position, rolePlayer);
		}
		#endregion // IMoveableCollection.ReplaceAt
		#region IMoveableCollection.Move
		/// <summary>
		/// Positions are zero-based indices into the ordered role-player list. Range checking is
		/// left to the underlying list.
		/// </summary>
		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.Move(global::System.Int32 oldPosition, global::System.Int32 newPosition)
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(oldPosition, newPosition);
		}
		#endregion // IMoveableCollection.Move
		#endregion // IMoveableCollection Implementation
		#region Rich Type Implementation
		#region Strongly-typed CopyTo
		/// <summary>
		/// Strong-typed version of the <see cref="System.Array.CopyTo(Array, System.Int32)"/> method.
		/// </summary>
		public void CopyTo(binding1RobotCnctJointClass[] array, int index)
		{
			((global::System.Collections.ICollection)this).CopyTo(array, index);
		}
		#endregion // Strongly-typed CopyTo
		#region Strongly-typed Count
		/// <summary>
		/// Strong-typed version of the <see cref="System.Collections.ICollection.Count"/> property.
		/// </summary>
		public int Count
		{
			// This forwards to the explicit implementation, so both count paths always agree.
			get { return ((global::System.Collections.ICollection)this).Count; }
		}
		#endregion // Strongly-typed Count
		#region Strongly-typed IsReadOnly
		/// <summary>
		/// Strong-typed version of the <see cref="System.Collections.IList.IsReadOnly"/> property.
		/// </summary>
		public bool IsReadOnly
		{
			get { return ((global::System.Collections.IList)this).IsReadOnly; }
		}
		#endregion // Strongly-typed IsReadOnly
		#region Strongly-typed indexer
		/// <summary>
		/// Strong-typed version of the <see cref="System.Collections.IList.this"/> property.
		/// </summary>
		public binding1RobotCnctJointClass this[int index]
		{
			// The cast cannot fail for entries added through this wrapper, because every setter
			// here enforces the element type. Entries placed in the list by other means are not
			// checked.
			get { return (binding1RobotCnctJointClass)((global::System.Collections.IList)this)[index]; }
			// The value passes through the type-checked indexer, so null still raises
			// InvalidCastException.
			set { ((global::System.Collections.IList)this)[index] = value; }
		}
		#endregion // Strongly-typed indexer
		#region Strongly-typed Add
		/// <summary>
		/// Strong-typed version of the <see cref="System.Collections.IList.Add"/> method.
		/// </summary>
		public int Add(binding1RobotCnctJointClass value)
		{
			return ((global::System.Collections.IList)this).Add(value);
		}
		#endregion // Strongly-typed Add
		#region Strongly-typed Clear
		/// <summary>
		/// Strong-typed version of the <see cref="System.Collections.IList.Clear"/> method.
		/// </summary>
		public void Clear()
		{
			((global::System.Collections.IList)this).Clear();
		}
		#endregion // Strongly-typed Clear
		#region Strongly-typed Contains
		/// <summary>
		/// Strong-typed version of the <see cref="System.Collections.IList.Contains"/> method.
		/// </summary>
		public bool Contains(binding1RobotCnctJointClass value)
		{
			return ((global::System.Collections.IList)this).Contains(value);
		}
		#endregion // Strongly-typed Contains
		#region Strongly-typed IndexOf
		/// <summary>
		/// Strong-typed version of the <see cref="System.Collections.IList.IndexOf"/> method.
		/// </summary>
		public int IndexOf(binding1RobotCnctJointClass value)
		{
			return ((global::System.Collections.IList)this).IndexOf(value);
		}
		#endregion // Strongly-typed IndexOf
		#region Strongly-typed Insert
		/// <summary>
		/// Strong-typed version of the <see cref="System.Collections.IList.Insert"/> method.
		/// </summary>
		public void Insert(int index, binding1RobotCnctJointClass value)
		{
			((global::System.Collections.IList)this).Insert(index, value);
		}
		#endregion // Strongly-typed Insert
		#region Strongly-typed Remove
		/// <summary>
		/// Strong-typed version of the <see cref="System.Collections.IList.Remove"/> method.
		/// </summary>
		public void Remove(binding1RobotCnctJointClass value)
		{
			((global::System.Collections.IList)this).Remove(value);
		}
		#endregion // Strongly-typed Remove
		#region Strongly-typed RemoveAt
		/// <summary>
		/// Strong-typed version of the <see cref="System.Collections.IList.RemoveAt"/> method.
		/// </summary>
		public void RemoveAt(int index)
		{
			((global::System.Collections.IList)this).RemoveAt(index);
		}
		#endregion // Strongly-typed RemoveAt
		#region Strongly-typed rich type Move method
		/// <summary>
		/// Strong-typed version of the <see cref="global::Microsoft.VisualStudio.Modeling.IMoveableCollection"/> method.
		/// </summary>
		public void Move(binding1RobotCnctJointClass rolePlayer, int newPosition)
		{
			((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).Move(rolePlayer, newPosition);
		}
		#endregion // Strongly-typed rich type Move method
		#region Strongly-typed Move method
		/// <summary>
		/// Strong-typed version of the <see cref="global::Microsoft.VisualStudio.Modeling.IMoveableCollection"/> method.
		/// </summary>
		/// <param name="oldPosition">The zero-based index of the element to move.</param>
		/// <param name="newPosition">The zero-based index of the new position.</param>
		public void Move(int oldPosition, int newPosition)
		{
			((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).Move(oldPosition, newPosition);
		}
		#endregion // Strongly-typed Move method
		#region Strongly-typed ReplaceAt method
		/// <summary>
		/// Strong-typed version of the <see cref="global::Microsoft.VisualStudio.Modeling.IMoveableCollection"/> method.
		/// </summary>
		/// <param name="position">The element index to be replaced.</param>
		/// <param name="rolePlayer">The new element value.</param>
		public void ReplaceAt(int position, binding1RobotCnctJointClass rolePlayer)
		{
			((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).ReplaceAt(position, rolePlayer);
		}
		#endregion // Strongly-typed ReplaceAt method
		#endregion // Rich Type Implementation
	}
	/// <summary>
	/// ElementFactoryCreatorForAttribute for TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.binding1RobotCnctJointClass.
	/// </summary>
	[global::Microsoft.VisualStudio.Modeling.ElementFactoryCreatorFor(typeof(TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.binding1RobotCnctJointClass))]
	public sealed class binding1RobotCnctJointClassElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// ElementFactoryCreatorForAttribute for TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.binding1RobotCnctJointClass.
		/// </summary>
		public binding1RobotCnctJointClassElementFactoryCreator()
		{
			
		}
		
		/// <summary>
		/// Create an Element
		/// </summary>
		/// <param name="partition">A partition in which to create the element.</param>
		/// <param name="bag">A data bag containing the required parameters for the element.</param>
		/// <returns>A model element</returns>
		public override global::Microsoft.VisualStudio.Modeling.ModelElement Create(global::Microsoft.VisualStudio.Modeling.Partition partition,  global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		{
			// The factory always builds the element in the given partition from the data bag, so
			// this constructor must stay public and keep its signature.
			return new binding1RobotCnctJointClass(partition, bag);
		}
		/// <summary>
		/// Instance
		/// </summary>
		public static binding1RobotCnctJointClassElementFactoryCreator Instance
		{
			// Each read of Instance builds a new creator. The creator holds no state, so separate
			// instances behave the same, but Instance is not a singleton.
			get { return new binding1RobotCnctJointClassElementFactoryCreator(); }
		}
	}
	/// <summary>
	/// This is an element link type which attaches a Sensor_Sensor
	/// to a CnctJoint_CnctJoint.
	/// </summary>
	[System.Serializable]
	[global::System.CLSCompliant(true)]
	[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute("703a90e7-c0e7-a4ce-cab6-6a7409a68f41", "AttSenJointCnctJointSensorClass"), global::Microsoft.VisualStudio.Modeling.MetaRelationshipAttribute("496513e0-3686-4913-aff8-083a1b994b66")]
	public class AttSenJointCnctJointSensorClass : global::Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructor, domain-specific, semantic-resolve methods
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="store">Store where the relationship element is to be created.</param>
		/// <param name="bag">A data bag containing all the attribute and role information for creating the relationship as part of the create verb.</param>
		public AttSenJointCnctJointSensorClass(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
			
			
		}
		
		/// <summary>
		/// Static factory method.
		/// </summary>
		/// <param name="store">Store where the relationship element is to be created.</param>
		/// <param name="rolePlayers">Role players for this relationship.</param>
		/// <returns>Relationship element created.</returns>
		public static AttSenJointCnctJointSensorClass CreateAttSenJointCnctJointSensorClass(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// This overload always targets the store's DefaultPartition. Use the partition
			// overload to place the link elsewhere.
			return CreateAttSenJointCnctJointSensorClass(store.DefaultPartition, rolePlayers);
		}
		
		/// <summary>
		/// Static factory method to create and initialize.
		/// </summary>
		/// <param name="store">Store where the relationship element is to be created.</param>
		/// <param name="rolePlayers">Role players for this relationship.</param>
		/// <param name="assignments">Attribute assignments for this relationship.</param>
		/// <returns>Relationship element created.</returns>
		public static AttSenJointCnctJointSensorClass CreateAndInitializeAttSenJointCnctJointSensorClass(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Attribute assignments are passed through unchanged, and creation happens in
			// DefaultPartition.
			return CreateAndInitializeAttSenJointCnctJointSensorClass(store.DefaultPartition, rolePlayers, assignments);
		}
		
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="partition">Partition where the relationship element is to be created.</param>
		/// <param name="bag">A data bag containing all the attribute and role information for creating the relationship as part of the create verb.</param>
		public AttSenJointCnctJointSensorClass(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag) : base(partition, bag) { }
		
		/// <summary>
		/// Static factory method.
		/// </summary>
		/// <param name="partition">Partition where the relationship element is to be created.</param>
		/// <param name="rolePlayers">Role players for this relationship.</param>
		/// <returns>Relationship element created.</returns>
		public static AttSenJointCnctJointSensorClass CreateAttSenJointCnctJointSensorClass(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The element factory builds the link from the role assignments. The cast assumes that
			// the factory registered for this type returns this class.
			return (AttSenJointCnctJointSensorClass)partition.ElementFactory.CreateElementLink(typeof(AttSenJointCnctJointSensorClass), rolePlayers);
		}
		
		/// <summary>
		/// Static factory method to create and initialize.
		/// </summary>
		/// <param name="partition">Partition where the relationship element is to be created.</param>
		/// <param name="rolePlayers">Role players for this relationship.</param>
		/// <param name="assignments">Attribute assignments for this relationship.</param>
		/// <returns>Relationship element created.</returns>
		public static AttSenJointCnctJointSensorClass CreateAndInitializeAttSenJointCnctJointSensorClass(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// This is the same as the overload without assignments, but the attribute values are
			// applied as the link is created.
			return (AttSenJointCnctJointSensorClass)partition.ElementFactory.CreateElementLink(typeof(AttSenJointCnctJointSensorClass), rolePlayers, assignments);
		}
		#endregion
		#region Public Constants
	
		/// <summary>
		/// MetaClass Guid: 703a90e7-c0e7-a4ce-cab6-6a7409a68f41.
		/// </summary>
		public static readonly new global::System.Guid MetaClassGuid = new global::System.Guid("703a90e7-c0e7-a4ce-cab6-6a7409a68f41");

		/// <summary>
		/// MetaRelationship Guid: 703a90e7-c0e7-a4ce-cab6-6a7409a68f41.
		/// </summary>
		public static readonly new global::System.Guid MetaRelationshipGuid = MetaClassGuid;

		/// <summary>
		/// MetaClass Guid: 703a90e7-c0e7-a4ce-cab6-6a7409a68f41.
		/// </summary>
		public new const string MetaClassGuidString = "703a90e7-c0e7-a4ce-cab6-6a7409a68f41";
		/// <summary>
		/// MetaRelationship Guid: 703a90e7-c0e7-a4ce-cab6-6a7409a68f41.
		/// </summary>
		public new const string MetaRelationshipGuidString = "703a90e7-c0e7-a4ce-cab6-6a7409a68f41";

		/// <summary>
		/// ArchitecturalElementAtSourceRoleInAttSenJointCnctJointSensorClass Guid: ea70bd83-1e39-e0bc-962a-3cfef29a1ed1.
		/// </summary>
		public const string ArchitecturalElementAtSourceRoleInAttSenJointCnctJointSensorClassMetaRoleGuidString = "ea70bd83-1e39-e0bc-962a-3cfef29a1ed1";
		/// <summary>
		/// ArchitecturalElementAtSourceRoleInAttSenJointCnctJointSensorClass Guid: ea70bd83-1e39-e0bc-962a-3cfef29a1ed1.
		/// </summary>
		public static readonly global::System.Guid ArchitecturalElementAtSourceRoleInAttSenJointCnctJointSensorClassMetaRoleGuid = new global::System.Guid(ArchitecturalElementAtSourceRoleInAttSenJointCnctJointSensorClassMetaRoleGuidString);
		/// <summary>
		/// ArchitecturalElementAtTargetRoleInAttSenJointCnctJointSensorClass Guid: 10f043da-6200-77bb-64fa-6fe0daa14dca.
		/// </summary>
		public const string ArchitecturalElementAtTargetRoleInAttSenJointCnctJointSensorClassMetaRoleGuidString = "10f043da-6200-77bb-64fa-6fe0daa14dca";
		/// <summary>
		/// ArchitecturalElementAtTargetRoleInAttSenJointCnctJointSensorClass Guid: 10f043da-6200-77bb-64fa-6fe0daa14dca.
		/// </summary>
		public static readonly global::System.Guid ArchitecturalElementAtTargetRoleInAttSenJointCnctJointSensorClassMetaRoleGuid = new global::System.Guid(ArchitecturalElementAtTargetRoleInAttSenJointCnctJointSensorClassMetaRoleGuidString);

		#endregion
		#region Role Properties
		/// <summary>
		/// ROLE: ArchitecturalElementAtSourceRoleInAttSenJointCnctJointSensorClass
		/// </summary>
		[global::Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=false, PropagateCopy=false, Cardinality=global::Microsoft.VisualStudio.Modeling.Cardinality.ZeroToMany)]
		[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute("ea70bd83-1e39-e0bc-962a-3cfef29a1ed1", "AttSenJointCnctJointSensorClass.ArchitecturalElementAtSourceRoleInAttSenJointCnctJointSensorClass")]
		public TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor ArchitecturalElementAtSourceRoleInAttSenJointCnctJointSensorClass
		{
			get
			{
				// The cast throws if the role player is not a Sensor_Sensor. A missing role player
				// gives null.
				return (TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor)this.GetRolePlayer(ArchitecturalElementAtSourceRoleInAttSenJointCnctJointSensorClassMetaRoleGuid);
			}
			set
			{
				// Setting the source role reattaches this link to another sensor. Both roles are
				// ordered, zero-to-many and not aggregating, so removing the link does not remove
				// the sensor.
				this.SetRolePlayer(ArchitecturalElementAtSourceRoleInAttSenJointCnctJointSensorClassMetaRoleGuid, value);
			}
		}

		/// <summary>
		/// ROLE: ArchitecturalElementAtTargetRoleInAttSenJointCnctJointSensorClass
		/// </summary>
		[global::Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=false, PropagateCopy=false, Cardinality=global::Microsoft.VisualStudio.Modeling.Cardinality.ZeroToMany)]
		[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute("10f043da-6200-77bb-64fa-6fe0daa14dca", "AttSenJointCnctJointSensorClass.ArchitecturalElementAtTargetRoleInAttSenJointCnctJointSensorClass")]
		public TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.CnctJoint_CnctJoint ArchitecturalElementAtTargetRoleInAttSenJointCnctJointSensorClass
		{
			get
			{
				// The cast throws if the role player is not a CnctJoint_CnctJoint. A missing role
				// player gives null.
				return (TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.CnctJoint_CnctJoint)this.GetRolePlayer(ArchitecturalElementAtTargetRoleInAttSenJointCnctJointSensorClassMetaRoleGuid);
			}
			set
			{
				// Setting the target role moves this link to another joint. The removal of neither
				// end is propagated to the other.
				this.SetRolePlayer(ArchitecturalElementAtTargetRoleInAttSenJointCnctJointSensorClassMetaRoleGuid, value);
			}
		}
		#endregion
		#region Collection Properties
		
		#region CollectionDomainProperty ConfigurationModel/ConfigurationModel
		/// <summary>
		/// This property returns the counterpart role player in the ConfigurationModelHasAttSenJointCnctJointSensor relationship.
		/// </summary>
		public global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel ConfigurationModel
		{
			// Gets the counterpart role player for this relationship from the source element.
			get
			{
				// The getter returns null when no link exists or when the counterpart is not a
				// ConfigurationModel, because it uses "as" rather than a cast.
				return ((global::Microsoft.VisualStudio.Modeling.ModelElement)this).GetCounterpartRolePlayer(ConfigurationModelHasAttSenJointCnctJointSensor.AttSenJointCnctJointSensorsMetaRoleGuid, ConfigurationModelHasAttSenJointCnctJointSensor.ConfigurationModelMetaRoleGuid, false) as global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel;
			}
			set
			{
				// The setter keeps at most one ConfigurationModelHasAttSenJointCnctJointSensor
				// link for this element. Only the first link that is not already removed is
				// examined. It is kept if it points to the same instance as value and removed
				// otherwise. Any later links are left alone.
				bool valueAlreadyAvailable = false;
				// The links are gathered from this element's AttSenJointCnctJointSensors role, and
				// may include links already removed.
				global::System.Collections.IList links = GetElementLinks(ConfigurationModelHasAttSenJointCnctJointSensor.AttSenJointCnctJointSensorsMetaRoleGuid);
				int count;
				// With no links there is nothing to compare, and the setter goes straight to
				// creating a link.
				if ((count = links.Count) > 0)
				{
					// The opposite role is looked up once, before the loop, because every link in
					// the list belongs to the same relationship.
					global::Microsoft.VisualStudio.Modeling.MetaRoleInfo oppositeMetaRole = Partition.MetaDataDirectory.FindMetaRole(ConfigurationModelHasAttSenJointCnctJointSensor.ConfigurationModelMetaRoleGuid);
					foreach (global::Microsoft.VisualStudio.Modeling.ElementLink link in links)
					{
						if (!link.IsRemoved)
						{
							global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel rolePlayer = link.GetRolePlayer(oppositeMetaRole) as global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel;
							// Equality is by reference. A different ConfigurationModel instance
							// with equal content still counts as a change, and the old link is
							// removed.
							if (rolePlayer != null && object.ReferenceEquals(rolePlayer, value))
							{
								valueAlreadyAvailable = true;
							}
							else
							{
								// Assigning null removes the existing live link and creates
								// nothing, so null detaches this link from its configuration
								// model.
								link.Remove();
							}
							// Stopping after the first live link means a link matching value is
							// kept, not recreated. Removed links earlier in the list are skipped
							// so that a link already removed is never removed twice.
							break;
						}
					}
				}
				// A new link is created only when no live link already pointed to value. Assigning
				// the current model again leaves the store unchanged.
				if (!valueAlreadyAvailable && value != null)
				{
					// The configuration model fills the ConfigurationModel role and this element
					// fills the AttSenJointCnctJointSensors role. Swapping the two guids would
					// attach the elements the wrong way round.
					global::Microsoft.VisualStudio.Modeling.RoleAssignment[] roleAssignments = new global::Microsoft.VisualStudio.Modeling.RoleAssignment[] 
					{
						new global::Microsoft.VisualStudio.Modeling.RoleAssignment(ConfigurationModelHasAttSenJointCnctJointSensor.ConfigurationModelMetaRoleGuid, value),
						new global::Microsoft.VisualStudio.Modeling.RoleAssignment(ConfigurationModelHasAttSenJointCnctJointSensor.AttSenJointCnctJointSensorsMetaRoleGuid, this),
					};
					Partition.ElementFactory.CreateElementLink(typeof(ConfigurationModelHasAttSenJointCnctJointSensor), roleAssignments);
				}
			}
		}
		#endregion // CollectionDomainProperty ConfigurationModel/ConfigurationModel
		#endregion // Collection Properties
	}

	/// <summary>
	/// Collection wrapper class for <see cref="TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.AttSenJointCnctJointSensorClass"/> instances.
	/// </summary>
	[System.CLSCompliant(true)]
	public sealed class AttSenJointCnctJointSensorClassMoveableCollection : global::Microsoft.VisualStudio.Modeling.IMoveableCollection
	{
		/// <summary>
		/// This class mirrors the joint-binding wrapper, but its type check uses
		/// AttSenJointCnctJointSensorClass.
		/// </summary>
		private global::Microsoft.VisualStudio.Modeling.ModelElement counterpartMember;
		private global::Microsoft.VisualStudio.Modeling.MetaRoleInfo sourceRoleMember;
		private global::Microsoft.VisualStudio.Modeling.MetaRoleInfo targetRoleMember;
		/// <summary>
		/// The <see cref="Microsoft.VisualStudio.Modeling.ModelElement"/> context for the relationship, handling operations on unserialized objects.
		/// </summary>
		public global::Microsoft.VisualStudio.Modeling.ModelElement Counterpart
		{
			get { return counterpartMember; }
		}
		/// <summary>
		/// The <see cref="Microsoft.VisualStudio.Modeling.MetaRoleInfo"/> for the metarole from the domain relationship that is 'navigated from' from that <see cref="Counterpart"/> is attached to.
		/// </summary>
		public global::Microsoft.VisualStudio.Modeling.MetaRoleInfo SourceRole
		{
			get { return sourceRoleMember; }
		}
		/// <summary>
		/// The <see cref="Microsoft.VisualStudio.Modeling.MetaRoleInfo"/> for the metarole from the domain relationship that is 'navigated to'.
		/// </summary>
		public global::Microsoft.VisualStudio.Modeling.MetaRoleInfo TargetRole
		{
			get { return targetRoleMember; }
		}
		/// <summary>
		/// Creates a new rich convenience collection wrapper around the specified <see cref="Microsoft.VisualStudio.Modeling.ModelElement"/> using a source and target <see cref="Guid"/>.
		/// </summary>
		public AttSenJointCnctJointSensorClassMoveableCollection(global::Microsoft.VisualStudio.Modeling.ModelElement counterpart, global::System.Guid sourceMetaRoleGuid, global::System.Guid targetMetaRoleGuid)
		{
			counterpartMember = counterpart;
			// The roles are resolved once, in the counterpart's partition. A null counterpart
			// fails here.
			sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
		}
		#region IList Implementation
		
		// Unrolled implementations.
		#region IList.IsFixedSize
		bool global::System.Collections.IList.IsFixedSize
		{
			// This reads the live list of AttSenJointCnctJointSensorClass role players.
			get { return ((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IsFixedSize; }
		}
		#endregion // IList.IsFixedSize
		#region IList.IsReadOnly
		bool global::System.Collections.IList.IsReadOnly
		{
			get { return ((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IsReadOnly; }
		}
		#endregion // IList.IsReadOnly
		#region IList.this[int]
		object global::System.Collections.IList.this[int index]
		{
			// The list is fetched from the counterpart on every access, so the wrapper never holds
			// stale entries.
			get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)[index]; }
			set
			{
				// Null, or any object that is not an AttSenJointCnctJointSensorClass or a subclass
				// of it, raises InvalidCastException before the list is touched.
				if (value == null || value.GetType() != typeof(AttSenJointCnctJointSensorClass) && !value.GetType().IsSubclassOf(typeof(AttSenJointCnctJointSensorClass)))
				{
					throw new System.InvalidCastException();
				}
				Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)[index] = value;
			}
		}
		#endregion // IList.this[int]
		#region IList.Add
		int global::System.Collections.IList.Add(object value)
		{
			if (value == null || value.GetType() != typeof(AttSenJointCnctJointSensorClass) && !value.GetType().IsSubclassOf(typeof(AttSenJointCnctJointSensorClass)))
			{
				throw new System.InvalidCastException();
			}
			// The returned index is the one that the underlying ordered list assigns.
			return ((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Add(value);
		}
		#endregion // IList.Add
		#region IList.Clear
		void global::System.Collections.IList.Clear()
		{
			((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Clear();
		}
		#endregion // IList.Clear
		#region IList.Contains
		bool global::System.Collections.IList.Contains(object value)
		{
			if (value == null || value.GetType() != typeof(AttSenJointCnctJointSensorClass) && !value.GetType().IsSubclassOf(typeof(AttSenJointCnctJointSensorClass)))
			{
				throw new System.InvalidCastException();
			}
			return ((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Contains(value);
		}
		#endregion // IList.Contains
		#region IList.IndexOf
		int global::System.Collections.IList.IndexOf(object value)
		{
			if (value == null || value.GetType() != typeof(AttSenJointCnctJointSensorClass) && !value.GetType().IsSubclassOf(typeof(AttSenJointCnctJointSensorClass)))
			{
				throw new System.InvalidCastException();
			}
			return ((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IndexOf(value);
		}
		#endregion // IList.IndexOf
		#region IList.Insert
		void global::System.Collections.IList.Insert(int index, object value)
		{
			if (value == null || value.GetType() != typeof(AttSenJointCnctJointSensorClass) && !value.GetType().IsSubclassOf(typeof(AttSenJointCnctJointSensorClass)))
			{
				throw new System.InvalidCastException();
			}
			((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Insert(index, value);
		}
		#endregion // IList.Insert
		#region IList.Remove
		void global::System.Collections.IList.Remove(object value)
		{
			if (value == null || value.GetType() != typeof(AttSenJointCnctJointSensorClass) && !value.GetType().IsSubclassOf(typeof(AttSenJointCnctJointSensorClass)))
			{
				throw new System.InvalidCastException();
			}
			((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Remove(value);
		}
		#endregion // IList.Remove
		#region IList.RemoveAt
		void global::System.Collections.IList.RemoveAt(int index)
		{
			((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).RemoveAt(index);
		}
		#endregion // IList.RemoveAt
		#endregion // IList Implementation
		#region ICollection Implementation
		
		// Unrolled implementations
		#region ICollection.Count
		int global::System.Collections.ICollection.Count
		{
			// The count is read from the live list on every call.
			get { return ((global::System.Collections.ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Count; }
		}
		#endregion // ICollection.Count
		#region ICollection.IsSynchronized
		bool global::System.Collections.ICollection.IsSynchronized
		{
			get { return ((global::System.Collections.ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IsSynchronized; }
		}
		#endregion // ICollection.IsSynchronized
		#region ICollection.SyncRoot
		object global::System.Collections.ICollection.SyncRoot
		{
			get { return ((global::System.Collections.ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).SyncRoot; }
		}
		#endregion // ICollection.SyncRoot
		#region ICollection.CopyTo
		void global::System.Collections.ICollection.CopyTo(global::System.Array array, int index)
		{
			((global::System.Collections.ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).CopyTo(array, index);
		}
		#endregion // ICollection.CopyTo
		#endregion // ICollection Implementation
		#region IEnumerable Implementation
		
		// Unrolled implementations.
		global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
		{
			return ((global::System.Collections.IEnumerable)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).GetEnumerator();
		}
		#endregion // IEnumerable Implementation
		#region IMoveableCollection Implementation
		
		// Unrolled implementations.
		#region IMoveableCollection.Move
		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.Move(global::Microsoft.VisualStudio.Modeling.ModelElement rolePlayer, global::System.Int32 newPosition)
		{
			// Moving an element checks its type first. The index-based Move below has no element
			// to check.
			if (rolePlayer == null || rolePlayer.GetType() != typeof(AttSenJointCnctJointSensorClass) && !rolePlayer.GetType().IsSubclassOf(typeof(AttSenJointCnctJointSensorClass)))
			{
				throw new System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(rolePlayer, newPosition);
		}
		#endregion // IMoveableCollection.Move
		#region IMoveableCollection.ReplaceAt
		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.ReplaceAt(global::System.Int32 position, global::Microsoft.VisualStudio.Modeling.ModelElement rolePlayer)
		{
			if (rolePlayer == null || rolePlayer.GetType() != typeof(AttSenJointCnctJointSensorClass) && !rolePlayer.GetType().IsSubclassOf(typeof(AttSenJointCnctJointSensorClass)))
			{
				throw new System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).ReplaceAt(position, rolePlayer);
		}
		#endregion // IMoveableCollection.ReplaceAt
		#region IMoveableCollection.Move
		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.Move(global::System.Int32 oldPosition, global::System.Int32 newPosition)
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(oldPosition, newPosition);
		}
		#endregion // IMoveableCollection.Move
		#endregion // IMoveableCollection Implementation
		#region Rich Type Implementation
		#region Strongly-typed CopyTo
		/// <summary>
		/// Strong-typed version of the <see cref="System.Array.CopyTo(Array, System.Int32)"/> method.
		/// </summary>
		public void CopyTo(AttSenJointCnctJointSensorClass[] array, int index)
		{
			((global::System.Collections.ICollection)this).CopyTo(array, index);
		}
		#endregion // Strongly-typed CopyTo
		#region Strongly-typed Count
		/// <summary>
		/// Strong-typed version of the <see cref="System.Collections.ICollection.Count"/> property.
		/// </summary>
		public int Count
		{
			get { return ((global::System.Collections.ICollection)this).Count; }
		}
		#endregion // Strongly-typed Count
		#region Strongly-typed IsReadOnly
		/// <summary>
		/// Strong-typed version of the <see cref="System.Collections.IList.IsReadOnly"/> property.
		/// </summary>
		public bool IsReadOnly
		{
			get { return ((global::System.Collections.IList)this).IsReadOnly; }
		}
		#endregion // Strongly-typed IsReadOnly
		#region Strongly-typed indexer
		/// <summary>
		/// Strong-typed version of the <see cref="System.Collections.IList.this"/> property.
		/// </summary>
		public AttSenJointCnctJointSensorClass this[int index]
		{
			// This cast relies on the type check in the IList indexer setter and in Add and
			// Insert.
			get { return (AttSenJointCnctJointSensorClass)((global::System.Collections.IList)this)[index]; }
			set { ((global::System.Collections.IList)this)[index] = value; }
		}
		#endregion // Strongly-typed indexer
		#region Strongly-typed Add
		/// <summary>
		/// Strong-typed version of the <see cref="System.Collections.IList.Add"/> method.
		/// </summary>
		public int Add(AttSenJointCnctJointSensorClass value)
		{
			return ((global::System.Collections.IList)this).Add(value);
		}
		#endregion // Strongly-typed Add
		#region Strongly-typed Clear
		/// <summary>
		/// Strong-typed version of the <see cref="System.Collections.IList.Clear"/> method.
		/// </summary>
		public void Clear()
		{
			((global::System.Collections.IList)this).Clear();
		}
		#endregion // Strongly-typed Clear
		#region Strongly-typed Contains
		/// <summary>
		/// Strong-typed version of the <see cref="System.Collections.IList.Contains"/> method.
		/// </summary>
		public bool Contains(AttSenJointCnctJointSensorClass value)
		{
			return ((global::System.Collections.IList)this).Contains(value);
		}
		#endregion // Strongly-typed Contains
		#region Strongly-typed IndexOf
		/// <summary>
		/// Strong-typed version of the <see cref="System.Collections.IList.IndexOf"/> method.
		/// </summary>
		public int IndexOf(AttSenJointCnctJointSensorClass value)
		{
			return ((global::System.Collections.IList)this).IndexOf(value);
		}
		#endregion // Strongly-typed IndexOf
		#region Strongly-typed Insert
		/// <summary>
		/// Strong-typed version of the <see cref="System.Collections.IList.Insert"/> method.
		/// </summary>
		public void Insert(int index, AttSenJointCnctJointSensorClass value)
		{
			((global::System.Collections.IList)this).Insert(index, value);
		}
		#endregion // Strongly-typed Insert
		#region Strongly-typed Remove
		/// <summary>
		/// Strong-typed version of the <see cref="System.Collections.IList.Remove"/> method.
		/// </summary>
		public void Remove(AttSenJointCnctJointSensorClass value)
		{
			((global::System.Collections.IList)this).Remove(value);
		}
		#endregion // Strongly-typed Remove
		#region Strongly-typed RemoveAt
		/// <summary>
		/// Strong-typed version of the <see cref="System.Collections.IList.RemoveAt"/> method.
		/// </summary>
		public void RemoveAt(int index)
		{
			((global::System.Collections.IList)this).RemoveAt(index);
		}
		#endregion // Strongly-typed RemoveAt
		#region Strongly-typed rich type Move method
		/// <summary>
		/// Strong-typed version of the <see cref="global::Microsoft.VisualStudio.Modeling.IMoveableCollection"/> method.
		/// </summary>
		public void Move(AttSenJointCnctJointSensorClass rolePlayer, int newPosition)
		{
			((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).Move(rolePlayer, newPosition);
		}
		#endregion // Strongly-typed rich type Move method
		#region Strongly-typed Move method
		/// <summary>
		/// Strong-typed version of the <see cref="global::Microsoft.VisualStudio.Modeling.IMoveableCollection"/> method.
		/// </summary>
		/// <param name="oldPosition">The zero-based index of the element to move.</param>
		/// <param name="newPosition">The zero-based index of the new position.</param>
		public void Move(int oldPosition, int newPosition)
		{
			((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).Move(oldPosition, newPosition);
		}
		#endregion // Strongly-typed Move method
		#region Strongly-typed ReplaceAt method
		/// <summary>
		/// Strong-typed version of the <see cref="global::Microsoft.VisualStudio.Modeling.IMoveableCollection"/> method.
		/// </summary>
		/// <param name="position">The element index to be replaced.</param>
		/// <param name="rolePlayer">The new element value.</param>
		public void ReplaceAt(int position, AttSenJointCnctJointSensorClass rolePlayer)
		{
			((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).ReplaceAt(position, rolePlayer);
		}
		#endregion // Strongly-typed ReplaceAt method
		#endregion // Rich Type Implementation
	}
	/// <summary>
	/// ElementFactoryCreatorForAttribute for TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.AttSenJointCnctJointSensorClass.
	/// </summary>
	[global::Microsoft.VisualStudio.Modeling.ElementFactoryCreatorFor(typeof(TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.AttSenJointCnctJointSensorClass))]
	public sealed class AttSenJointCnctJointSensorClassElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// ElementFactoryCreatorForAttribute for TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.AttSenJointCnctJointSensorClass.
		/// </summary>
		public AttSenJointCnctJointSensorClassElementFactoryCreator()
		{
			
		}
		
		/// <summary>
		/// Create an Element
		/// </summary>
		/// <param name="partition">A partition in which to create the element.</param>
		/// <param name="bag">A data bag containing the required parameters for the element.</param>
		/// <returns>A model element</returns>
		public override global::Microsoft.VisualStudio.Modeling.ModelElement Create(global::Microsoft.VisualStudio.Modeling.Partition partition,  global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		{
			// The element is created in the partition the factory supplies rather than the store's
			// default partition.
			return new AttSenJointCnctJointSensorClass(partition, bag);
		}
		/// <summary>
		/// Instance
		/// </summary>
		public static AttSenJointCnctJointSensorClassElementFactoryCreator Instance
		{
			// A fresh creator is returned on every read. Callers should not rely on reference
			// identity between reads.
			get { return new AttSenJointCnctJointSensorClassElementFactoryCreator(); }
		}
	}
}
