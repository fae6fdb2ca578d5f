using System;
using System.Collections;
using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// Strongly-typed IMoveableCollection for relationship
	/// ArchitecturalModelHasArchitecturalElements
	/// between source ArchitecturalModel (Parent) and target ArchitecturalElement (Child).
	/// </summary>
	[global::System.CLSCompliant(true)] 
	public sealed class ArchitecturalElementMoveableCollection : IMoveableCollection
	{
		#region IEnumerable and IList implementation
		/// <summary>
		/// Every member asks the counterpart for the live role player list again, so the collection
		/// holds no copy and always shows the current links.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator()
		{
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).GetEnumerator();
		}

		void ICollection.CopyTo(Array array, int index)
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).CopyTo(array, index);
		}

		int ICollection.Count
		{
			get 
			{
				return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Count; 
			}
		}

		bool ICollection.IsSynchronized
		{
			get 
			{
				return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsSynchronized; 
			}
		}

		object ICollection.SyncRoot
		{
			get 
			{
				return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).SyncRoot; 
			}
		}

		bool IList.IsFixedSize
		{
			get 
			{
				return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsFixedSize; 
			}
		}

		bool IList.IsReadOnly
		{
			get 
			{
				return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsReadOnly; 
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "Item")]
		object IList.this[int index]
		{
			get
			{
				IList list = this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole);
				return list[index];
			}
			set
			{
				// A null value, or one that is not an ArchitecturalElement or a subclass of it,
				// throws InvalidCastException before the list is touched.
				if ((object)value == null || (value.GetType() == typeof(ArchitecturalElement) || (value.GetType().IsSubclassOf(typeof(ArchitecturalElement)))) == false) 
				{
					throw new InvalidCastException();
				}
				IList list = this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole);
				list[index] = value; 
			}
		}

		/// <summary>
		/// The type rule is the same as in the indexer, so only ArchitecturalElement instances or
		/// subclasses can be added.
		/// </summary>
		int IList.Add(object value)
		{
			if ((object)value == null || (value.GetType() == typeof(ArchitecturalElement) || (value.GetType().IsSubclassOf(typeof(ArchitecturalElement)))) == false) 
			{
				throw new InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Add(value);
		}

		void IList.Clear()
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Clear();
		}

		/// <summary>
		/// Even a lookup with a null or wrongly typed value throws instead of returning false.
		/// </summary>
		bool IList.Contains(object value)
		{
			if ((object)value == null || (value.GetType() == typeof(ArchitecturalElement) || (value.GetType().IsSubclassOf(typeof(ArchitecturalElement)))) == false) 
			{
				throw new InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Contains(value);
		}

		/// <summary>
		/// A null or wrongly typed value throws instead of returning -1.
		/// </summary>
		int IList.IndexOf(object value)
		{
			if ((object)value == null || (value.GetType() == typeof(ArchitecturalElement) || (value.GetType().IsSubclassOf(typeof(ArchitecturalElement)))) == false) 
			{
				throw new InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IndexOf(value);
		}

		/// <summary>
		/// Same type rule. Index bounds are left to the underlying list.
		/// </summary>
		void IList.Insert(int index, object value)
		{
			if ((object)value == null || (value.GetType() == typeof(ArchitecturalElement) || (value.GetType().IsSubclassOf(typeof(ArchitecturalElement)))) == false) 
			{
				throw new InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Insert(index, value);
		}

		/// <summary>
		/// Same type rule. A null value throws instead of being ignored.
		/// </summary>
		void IList.Remove(object value)
		{
			if ((object)value == null || (value.GetType() == typeof(ArchitecturalElement) || (value.GetType().IsSubclassOf(typeof(ArchitecturalElement)))) == false) 
			{
				throw new InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Remove(value);
		}

		void IList.RemoveAt(int index)
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).RemoveAt(index);
		}

		/// <summary>
		/// The moved element must be an ArchitecturalElement already in the collection.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "rolePlayer")]
		void IMoveableCollection.Move(ModelElement rolePlayer, int newPosition)
		{
			if ((object)rolePlayer == null || (rolePlayer.GetType() == typeof(ArchitecturalElement) || (rolePlayer.GetType().IsSubclassOf(typeof(ArchitecturalElement)))) == false) 
			{
				throw new InvalidCastException();
			}
			this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Move(rolePlayer, newPosition); 
		}

		/// <summary>
		/// Position-only move, so no type check is needed.
		/// </summary>
		void IMoveableCollection.Move(int oldPosition, int newPosition)
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(oldPosition, newPosition);
		}

		/// <summary>
		/// The replacement is held to the same type rule as Add and Insert.
		/// </summary>
		void IMoveableCollection.ReplaceAt(int position, ModelElement rolePlayer)
		{
			if ((object)rolePlayer == null || (rolePlayer.GetType() == typeof(ArchitecturalElement) || (rolePlayer.GetType().IsSubclassOf(typeof(ArchitecturalElement)))) == false) 
			{
				throw new InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).ReplaceAt(position, rolePlayer);
		}
		#endregion

		#region Static-typed List-specific implementation (implicit implementation of interfaces)
		/// <summary>
		/// Counterpart of ArchitecturalModel
		/// </summary>
		public ModelElement Counterpart
		{
			get { return counterpartMember; }
		}
		private ModelElement counterpartMember; 


		/// <summary>
		/// Meta Role representing the flow from the counterpart back to the owner (the RolePlayer of the SourceRole property of this class).
		/// </summary>
		public MetaRoleInfo SourceRole
		{
			get { return sourceRoleMember; }
		}
		private MetaRoleInfo sourceRoleMember;
		/// <summary>
		/// Meta Role representing the flow from the counterpart to the RolePlayers contained in this collection.
		/// </summary>
		public MetaRoleInfo TargetRole
		{
			get { return targetRoleMember; }
		}
		private MetaRoleInfo targetRoleMember;


		/// <summary>
		/// Strongly-typed constructor 
		/// </summary>
		public ArchitecturalElementMoveableCollection(ModelElement counterpart, Guid sourceMetaRoleGuid, Guid targetMetaRoleGuid)
		{
			// A null counterpart throws NullReferenceException on the next line because the
			// partition is read through it.
			this.counterpartMember = counterpart;
			// Roles are resolved once at construction. Later calls reuse these MetaRoleInfo
			// objects.
			this.sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			this.targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
		}

		/// <summary>
		/// Copies the ArchitecturalElements linked to this ArchitecturalModel
		/// into an array, starting at the given index.
		/// </summary>
		public void CopyTo(ArchitecturalElement[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}

		/// <summary>
		/// Returns number of ArchitecturalElements linked to this ArchitecturalModel
		/// through ArchitecturalModelHasArchitecturalElements relationship.
		/// </summary>
		public int Count
		{
			get { return ((ICollection)this).Count; }
		}


		/// <summary>
		/// Indicates whether ArchitecturalElementMoveableCollection is read-only.
		/// </summary>
		public bool IsReadOnly
		{
			get { return ((IList)this).IsReadOnly; }
		}

		/// <summary>
		/// Returns ArchitecturalElement instance at a specified index.
		/// </summary>
		public ArchitecturalElement this[int index]
		{
			get
			{
				// The cast always succeeds because every entry was held to the
				// ArchitecturalElement type rule on the way in.
				return (ArchitecturalElement) ((IList)this)[index];
			}
			set
			{
				((IList)this)[index] = value;
			}
		}

		/// <summary>
		/// Adds a ArchitecturalElement to the end of ArchitecturalElementMoveableCollection.
		/// </summary>
		public int Add(ArchitecturalElement value)
		{
			// Returns the position the underlying list reports for the new element.
			return ((IList)this).Add(value);
		}

		/// <summary>
		/// Removes all ArchitecturalElements from ArchitecturalElementMoveableCollection.
		/// </summary>
		public void Clear()
		{
			((IList)this).Clear();
		}

		/// <summary>
		/// Verifies if ArchitecturalElementMoveableCollection contains a specific ArchitecturalElement.
		/// </summary>
		public bool Contains(ArchitecturalElement value)
		{
			return ((IList)this).Contains(value);
		}

		/// <summary>
		/// Returns index of a ArchitecturalElement within ArchitecturalElementMoveableCollection.
		/// </summary>
		public int IndexOf(ArchitecturalElement value)
		{
			return ((IList)this).IndexOf(value);
		}

		/// <summary>
		/// Inserts a ArchitecturalElement into ArchitecturalElementMoveableCollection at a specific position
		/// </summary>
		public void Insert(int index, ArchitecturalElement value)
		{
			((IList)this).Insert(index, value);
		}

		/// <summary>
		/// Removes ArchitecturalElement from ArchitecturalElementMoveableCollection.
		/// </summary>
		public void Remove(ArchitecturalElement value)
		{
			((IList)this).Remove(value);
		}

		/// <summary>
		/// Removes a ArchitecturalElement at a specific position from ArchitecturalElementMoveableCollection.
		/// </summary>
		public void RemoveAt(int index)
		{
			((IList)this).RemoveAt(index);
		}

		/// <summary>
		/// Move a RolePlayer to the specified position.  Only role players in the 
		/// collection can be moved.  
		/// </summary>
		public void Move(ArchitecturalElement rolePlayer, int newPosition)
		{
			((IMoveableCollection)this).Move(rolePlayer, newPosition);
		}

		/// <summary>
		/// Move an item from one postion to another.
		/// </summary>
		public void Move(int oldPosition, int newPosition)
		{
			((IMoveableCollection)this).Move(oldPosition, newPosition);
		}

		/// <summary>
		/// Replace the RolePlayer at the specified position with the new role player.
		/// </summary>
		public void ReplaceAt(int position, ArchitecturalElement rolePlayer) 
		{
			((IMoveableCollection)this).ReplaceAt(position, rolePlayer);
		}
		#endregion
	}
}
