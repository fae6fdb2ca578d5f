using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>Represents a collection containing wrapped ModelElements.</summary>
	/// <summary>The wrapped type is Weaving.</summary>
	[CLSCompliant(true)]
	public sealed class WeavingMoveableCollection : IMoveableCollection, IList
	{
		/// <summary>
		/// Initializes a new instance of the WeavingMoveableCollection class from the
		/// specified ModelElement and meta role guids.
		/// </summary>
		/// <param name="counterpart">The containing element holding this collection.</param>
		/// <param name="sourceMetaRoleGuid">The source role for the moveable
		/// collection.</param>
		/// <param name="targetMetaRoleGuid">The target role for the moveable
		/// collection.</param>
		public WeavingMoveableCollection(ModelElement counterpart, Guid sourceMetaRoleGuid, Guid targetMetaRoleGuid)
		{
			// The collection stores no elements of its own. Every member asks the counterpart for
			// its role players again, so it always reflects the current links of the model.
			counterpartMember = counterpart;
			// Role lookups happen once, here; a guid unknown to the partition's metadata directory
			// leaves the role as whatever FindMetaRole returns, and every later call passes that
			// role on.
			sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
		}
		
		#region IMoveableCollection Members
		
		/// <summary>
		/// Gets the ModelElement with which the WeavingMoveableCollection was created.
		/// </summary>
		/// <value>The containing element holding this collection.</value>
		public ModelElement Counterpart
		{
			get
			{
				return counterpartMember;
			}
		}		
		
		/// <summary>
		/// Gets the MetaRoleInfo representing the source role of the containing tree.
		/// </summary>
		/// <value>The source role for the moveable collection.</value>
		public MetaRoleInfo SourceRole
		{
			get
			{
				return sourceRoleMember;
			}
		}
		
		/// <summary>
		/// Gets the MetaRoleInfo representing the target role of the containing tree.
		/// </summary>
		/// <value>The target role for the moveable collection.</value>
		public MetaRoleInfo TargetRole
		{
			get
			{
				return targetRoleMember;
			}
		}
		
		#endregion
		
		#region IEnumerable Members

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			// Enumeration walks the live role-player list, so changing the collection while
			// iterating is subject to the underlying collection's enumerator rules.
			return ((IEnumerable)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).GetEnumerator();
		}

		#endregion
		
		#region ICollection Members

		void System.Collections.ICollection.CopyTo(System.Array array, int index)
		{
			((ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).CopyTo(array, index);
		}

		/// <summary>
		/// Gets the number of Weaving elements in the collection.
		/// </summary>
		/// <value>The number of Weaving elements in the collection.</value>
		int System.Collections.ICollection.Count
		{
			get
			{
				// Count is read from the underlying role players on each call, so it changes as
				// soon as links are added or removed elsewhere.
				return ((ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Count;
			}
		}
		
		/// <summary>
		/// Gets a value indicating whether the WeavingMoveableCollection is
		/// synchronized.
		/// </summary>
		/// <value>Whether the underlying role player collection is synchronized.</value>
		bool System.Collections.ICollection.IsSynchronized
		{
			get
			{
				return ((ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IsSynchronized;
			}
		}
		
		/// <summary>
		/// Gets the synchronization object of the underlying role player collection.
		/// </summary>
		/// <value>The synchronization object of the underlying role player collection.</value>
		object System.Collections.ICollection.SyncRoot
		{
			get
			{
				return ((ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).SyncRoot;
			}
		}
		
		#endregion
		
		#region IList Members
		
		/// <summary>
		/// Gets a value indicating whether the WeavingMoveableCollection has a
		/// fixed size.
		/// </summary>
		/// <value>Whether the underlying role player collection has a fixed size.</value>
		bool System.Collections.IList.IsFixedSize
		{
			get
			{
				return ((IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IsFixedSize;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the WeavingMoveableCollection is a
		/// read-only collection.
		/// </summary>
		/// <value>Whether the underlying role player collection is read-only.</value>
		bool System.Collections.IList.IsReadOnly
		{
			get
			{
				return ((IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IsReadOnly;
			}
		}

		/// <summary>
		/// Gets or sets the Weaving at the specified index.
		/// </summary>
		/// <param name="index">The index at which to get the Weaving.</param>
		/// <exception cref="System.InvalidCastException">value is null or not a Weaving.</exception>
		/// <value>The Weaving at the specified index.</value>
		object System.Collections.IList.this[int index]
		{
			get
			{
				IMoveableCollection temp = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				return ((IList)temp)[index];
			}
			set
			{

				// The type check accepts Weaving and any subclass and rejects null. A mismatch
				// throws InvalidCastException before the underlying list is touched, so a rejected
				// set leaves the collection unchanged.
				if (value == null || (value.GetType() != typeof(Weaving) && !value.GetType().IsSubclassOf(typeof(Weaving))))
					throw new InvalidCastException();

				IMoveableCollection temp = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				((IList)temp)[index] = value;
			}
		}

		/// <summary>
		/// Adds a Weaving onto the end of the collection.
		/// </summary>
		/// <param name="value">The element to add to the collection.</param>
		/// <exception cref="System.InvalidCastException">value is null or not a Weaving.</exception>
		/// <returns>The index at which value was inserted.</returns>
		int System.Collections.IList.Add(object value)
		{
			// Same guard as the indexer, so an element that is not a Weaving can never be linked
			// in through this collection.
			if (value == null || (value.GetType() != typeof(Weaving) && !value.GetType().IsSubclassOf(typeof(Weaving))))
				throw new InvalidCastException();

			return ((IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Add(value);
		}
		
		/// <summary>
		/// Clears all of the contents of the WeavingMoveableCollection.
		/// </summary>
		void System.Collections.IList.Clear()
		{
			((IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Clear();
		}
		
		/// <summary>
		/// Checks whether value exists in the WeavingMoveableCollection.
		/// </summary>
		/// <param name="value">The Weaving for which to search.</param>
		/// <exception cref="System.InvalidCastException">value is null or not a Weaving.</exception>
		/// <returns>True if value exists in the WeavingMoveableCollection; otherwise, False.</returns>
		bool System.Collections.IList.Contains(object value)
		{
			// Contains and IndexOf throw on null or on another type instead of returning false or
			// -1, unlike a plain IList.
			if (value == null || (value.GetType() != typeof(Weaving) && !value.GetType().IsSubclassOf(typeof(Weaving))))
				throw new InvalidCastException();

			return ((IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Contains(value);
		}
		
		/// <summary>
		/// Gets the index of the specified Weaving.
		/// </summary>
		/// <param name="value">The item for which to find the index.</param>
		/// <exception cref="System.InvalidCastException">value is null or not a Weaving.</exception>
		/// <returns>The index of value if found in the collection, otherwise -1.</returns>
		int System.Collections.IList.IndexOf(object value)
		{
			if (value == null || (value.GetType() != typeof(Weaving) && !value.GetType().IsSubclassOf(typeof(Weaving))))
				throw new InvalidCastException();

			return ((IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IndexOf(value);
		}
		
		/// <summary>
		/// Inserts a Weaving into the WeavingMoveableCollection at the specified
		/// index.
		/// </summary>
		/// <param name="index">The location in the collection to add the value.</param>
		/// <param name="value">The Weaving to insert.</param>
		/// <exception cref="System.InvalidCastException">value is null or not a Weaving.</exception>
		void System.Collections.IList.Insert(int index, object value)
		{
			if (value == null || (value.GetType() != typeof(Weaving) && !value.GetType().IsSubclassOf(typeof(Weaving))))
				throw new InvalidCastException();

			((IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Insert(index, value);
		}
		
		/// <summary>
		/// Removes the specified Weaving from the WeavingMoveableCollection.
		/// </summary>
		/// <param name="value">The Weaving to remove from the collection.</param>
		/// <exception cref="System.InvalidCastException">value is null or not a Weaving.</exception>
		void System.Collections.IList.Remove(object value)
		{
			if (value == null || (value.GetType() != typeof(Weaving) && !value.GetType().IsSubclassOf(typeof(Weaving))))
				throw new InvalidCastException();

			((IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Remove(value);
		}
		
		/// <summary>
		/// Removes the Weaving from the WeavingMoveableCollection at the
		/// specified index.
		/// </summary>
		/// <param name="index">The index at which to remove the value.</param>
		void System.Collections.IList.RemoveAt(int index)
		{
			((IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).RemoveAt(index);
		}
		
		#endregion
		
		#region IMoveableCollection Members
		
		/// <summary>
		/// Moves a specified Weaving to a new position.
		/// </summary>
		/// <param name="rolePlayer">The element to move.</param>
		/// <param name="newPosition">The new position of the element in the collection.</param>
		/// <exception cref="System.InvalidCastException">rolePlayer is null or not a Weaving.</exception>
		void IMoveableCollection.Move(ModelElement rolePlayer, int newPosition)
		{
			// Move by element checks the type first; Move by index does not, since it only
			// reorders existing entries.
			if (rolePlayer == null || (rolePlayer.GetType() != typeof(Weaving) && !rolePlayer.GetType().IsSubclassOf(typeof(Weaving))))
				throw new InvalidCastException();

			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(rolePlayer, newPosition);
		}
		
		/// <summary>Moves the Weaving to a new position in the WeavingMoveableCollection.</summary>
		/// <param name="oldPosition">The current index of the Weaving.</param>
		/// <param name="newPosition">The new position of the Weaving in the collection.</param>
		void IMoveableCollection.Move(int oldPosition, int newPosition)
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(oldPosition, newPosition);
		}
		
		/// <summary>
		/// Replaces the Weaving at the specified index with a specified Weaving.
		/// </summary>
		/// <param name="position">The index of the Weaving to replace.</param>
		/// <param name="rolePlayer">The Weaving to insert.</param>
		/// <exception cref="System.InvalidCastException">rolePlayer is null or not a Weaving.</exception>
		void IMoveableCollection.ReplaceAt(int position, ModelElement rolePlayer)
		{
			// The replacement must also be a Weaving, so a slot can't be swapped for an element of
			// another class.
			if (rolePlayer == null || (rolePlayer.GetType() != typeof(Weaving) && !rolePlayer.GetType().IsSubclassOf(typeof(Weaving))))
				throw new InvalidCastException();
				
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).ReplaceAt(position, rolePlayer);
		}
		
		#endregion
		
		/// <summary>
		/// Copies all of the Weaving elements in the WeavingMoveableCollection to a
		/// specified one-dimensional System.Array, beginning at the specified
		/// index.
		/// </summary>
		/// <param name="array">The System.Array to hold the elements.</param>
		/// <param name="index">The starting index of array to hold the elements.</param>
		public void CopyTo(Weaving[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}

		/// <summary>Gets the number of Weaving in the collection.</summary>
		/// <value>The number of elements in the collection.</value>
		public int Count
		{
			get
			{
				return ((ICollection)this).Count;
			}	
		}

		/// <summary>
		/// Gets a value indicating whether the WeavingMoveableCollection is a
		/// read-only collection.
		/// </summary>
		/// <value>Whether the underlying role player collection is read-only.</value>
		public bool IsReadOnly
		{
			get
			{
				return ((IList)this).IsReadOnly;
			}
		}

		/// <summary>Gets or sets the Weaving at the specified index.</summary>
		/// <param name="index">The index at which to get the Weaving.</param>
		/// <exception cref="System.InvalidCastException">value is null or not a Weaving.</exception>
		/// <value>The Weaving at the specified index.</value>
		public Weaving this[int index]
		{
			get
			{
				// The untyped getter returns whatever the underlying list holds, and this cast
				// relies on the setters having admitted only Weaving instances.
				return (Weaving)((IList)this)[index];
			}	
		
			set
			{
				((IList)this)[index] = value;
			}
		}

		/// <summary>Adds a Weaving onto the end of the collection.</summary>
		/// <param name="value">The element to add to the collection.</param>
		/// <exception cref="System.InvalidCastException">value is null or not a Weaving.</exception>
		/// <returns>The index at which value was inserted.</returns>
		public int Add(Weaving value)
		{
			// The cast does nothing at run time. The untyped Add still does the null and type
			// check, so Add(null) throws InvalidCastException.
			return ((IList)this).Add((Weaving)value);
		}
		
		/// <summary>Clears all of the contents of the WeavingMoveableCollection.</summary>
		public void Clear()
		{
			((IList)this).Clear();
		}
		
		/// <summary>
		/// Checks whether value exists in the WeavingMoveableCollection.
		/// </summary>
		/// <param name="value">The Weaving for which to search.</param>
		/// <exception cref="System.InvalidCastException">value is null or not a Weaving.</exception>
		/// <returns>
		/// True if value exists in the WeavingMoveableCollection; otherwise, False.
		/// </returns>
		public bool Contains(Weaving value)
		{
			// Boxing to object sends the call to the explicit IList member, which carries the type
			// guard. This also means a null argument throws rather than returning false.
			return ((IList)this).Contains((object)value);
		}
		
		/// <summary>
		/// Gets the index of the specified Weaving.
		/// </summary>
		/// <param name="value">The item for which to find the index.</param>
		/// <exception cref="System.InvalidCastException">value is null or not a Weaving.</exception>
		/// <returns>The index of value if found in the collection, otherwise -1.</returns>
		public int IndexOf(Weaving value)
		{
			return ((IList)this).IndexOf((object)value);
		}
		
		/// <summary>
		/// Inserts a Weaving into the WeavingMoveableCollection at the specified
		/// index.
		/// </summary>
		/// <param name="index">The location in the collection to add the value.</param>
		/// <param name="value">The Weaving to insert.</param>
		/// <exception cref="System.InvalidCastException">value is null or not a Weaving.</exception>
		public void Insert(int index, Weaving value)
		{
			((IList)this).Insert(index, (Weaving)value);
		}
		
		/// <summary>
		/// Removes the specified Weaving from the WeavingMoveableCollection.
		/// </summary>
		/// <param name="value">The Weaving to remove from the collection.</param>
		/// <exception cref="System.InvalidCastException">value is null or not a Weaving.</exception>
		public void Remove(Weaving value)
		{
			((IList)this).Remove((Weaving)value);
		}
		
		/// <summary>
		/// Removes the Weaving from the WeavingMoveableCollection at the specified
		/// index.
		/// </summary>
		/// <param name="index">The index at which to remove the value.</param>
		public void RemoveAt(int index)
		{
			((IList)this).RemoveAt(index);
		}

		/// <summary>
		/// Moves a specified Weaving to a new position.
		/// </summary>
		/// <param name="rolePlayer">The element to move.</param>
		/// <param name="newPosition">The new position of the element in the collection.</param>
		/// <exception cref="System.InvalidCastException">rolePlayer is null or not a Weaving.</exception>
		public void Move(Weaving rolePlayer, int newPosition)
		{
			((IMoveableCollection)this).Move((ModelElement)rolePlayer, newPosition);
		}
		
		/// <summary>Moves the Weaving to a new position in the WeavingMoveableCollection.</summary>
		/// <param name="oldPosition">The current index of the Weaving.</param>
		/// <param name="newPosition">The new position of the Weaving in the collection.</param>
		public void Move(int oldPosition, int newPosition)
		{
			((IMoveableCollection)this).Move(oldPosition, newPosition);
		}
		
		/// <summary>
		/// Replaces the Weaving at the specified index with a specified Weaving.
		/// </summary>
		/// <param name="position">The index of the Weaving to replace.</param>
		/// <param name="rolePlayer">The Weaving to insert.</param>
		/// <exception cref="System.InvalidCastException">rolePlayer is null or not a Weaving.</exception>
		public void ReplaceAt(int position, Weaving rolePlayer)
		{
			((IMoveableCollection)this).ReplaceAt(position, (ModelElement)rolePlayer);
		}
		
		/// <summary>
		/// Set only in the constructor; the collection stays bound to one counterpart and one role
		/// pair for its lifetime.
		/// </summary>
		private ModelElement counterpartMember;
		private MetaRoleInfo sourceRoleMember;
		private MetaRoleInfo targetRoleMember;
	}
}
