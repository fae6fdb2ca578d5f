using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>Represents a collection containing wrapped ModelElements.</summary>
	/// <summary>The wrapped type is TransformationFunction.</summary>
	[CLSCompliant(true)]
	public sealed class TransformationFunctionMoveableCollection : IMoveableCollection, IList
	{
		/// <summary>
		/// Initializes a new instance of the TransformationFunctionMoveableCollection class from the
		/// specified ModelElement and meta role guids.
		/// </summary>
		/// <param name="counterpart">The containing element holding this collection.</param>
		/// <param name="sourceMetaRoleGuid">The source role for the moveable
		/// collection.</param>
		/// <param name="targetMetaRoleGuid">The target role for the moveable
		/// collection.</param>
		public TransformationFunctionMoveableCollection(ModelElement counterpart, Guid sourceMetaRoleGuid, Guid targetMetaRoleGuid)
		{
			// Wrapper with no storage of its own. Each member asks the counterpart again for its
			// role players, so reads and writes always act on the live model links.
			counterpartMember = counterpart;
			// Roles are looked up once from the counterpart's partition metadata; every later
			// operation reuses them to fetch the current role players.
			sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
		}
		
		#region IMoveableCollection Members
		
		/// <summary>
		/// Gets the ModelElement with which the TransformationFunctionMoveableCollection was created.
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
			// Enumerates the live role-player list, so changing links during the loop is governed
			// by that list's enumerator.
			return ((IEnumerable)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).GetEnumerator();
		}

		#endregion
		
		#region ICollection Members

		void System.Collections.ICollection.CopyTo(System.Array array, int index)
		{
			((ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).CopyTo(array, index);
		}

		/// <summary>
		/// Gets the number of TransformationFunction elements in the collection.
		/// </summary>
		/// <value>The number of TransformationFunction elements in the collection.</value>
		int System.Collections.ICollection.Count
		{
			get
			{
				// Recomputed on every call from the underlying role players; nothing is cached
				// here.
				return ((ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Count;
			}
		}
		
		/// <summary>
		/// Gets a value indicating whether the TransformationFunctionMoveableCollection is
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
		/// Gets a value indicating whether the TransformationFunctionMoveableCollection has a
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
		/// Gets a value indicating whether the TransformationFunctionMoveableCollection is a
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
		/// Gets or sets the TransformationFunction at the specified index.
		/// </summary>
		/// <param name="index">The index at which to get the TransformationFunction.</param>
		/// <exception cref="System.InvalidCastException">value is null or not a TransformationFunction.</exception>
		/// <value>The TransformationFunction at the specified index.</value>
		object System.Collections.IList.this[int index]
		{
			get
			{
				IMoveableCollection temp = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				return ((IList)temp)[index];
			}
			set
			{

				// Accepts TransformationFunction or a subclass and rejects null. The
				// InvalidCastException comes before the underlying list is touched, so a rejected
				// set changes nothing.
				if (value == null || (value.GetType() != typeof(TransformationFunction) && !value.GetType().IsSubclassOf(typeof(TransformationFunction))))
					throw new InvalidCastException();

				IMoveableCollection temp = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				((IList)temp)[index] = value;
			}
		}

		/// <summary>
		/// Adds a TransformationFunction onto the end of the collection.
		/// </summary>
		/// <param name="value">The element to add to the collection.</param>
		/// <exception cref="System.InvalidCastException">value is null or not a TransformationFunction.</exception>
		/// <returns>The index at which value was inserted.</returns>
		int System.Collections.IList.Add(object value)
		{
			// Same guard as the indexer; only TransformationFunction elements can be linked in
			// through this collection.
			if (value == null || (value.GetType() != typeof(TransformationFunction) && !value.GetType().IsSubclassOf(typeof(TransformationFunction))))
				throw new InvalidCastException();

			return ((IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Add(value);
		}
		
		/// <summary>
		/// Clears all of the contents of the TransformationFunctionMoveableCollection.
		/// </summary>
		void System.Collections.IList.Clear()
		{
			((IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Clear();
		}
		
		/// <summary>
		/// Checks whether value exists in the TransformationFunctionMoveableCollection.
		/// </summary>
		/// <param name="value">The TransformationFunction for which to search.</param>
		/// <exception cref="System.InvalidCastException">value is null or not a TransformationFunction.</exception>
		/// <returns>True if value exists in the TransformationFunctionMoveableCollection; otherwise, False.</returns>
		bool System.Collections.IList.Contains(object value)
		{
			// Null or a foreign type throws here instead of yielding false. Callers that probe
			// with arbitrary objects must expect the exception.
			if (value == null || (value.GetType() != typeof(TransformationFunction) && !value.GetType().IsSubclassOf(typeof(TransformationFunction))))
				throw new InvalidCastException();

			return ((IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Contains(value);
		}
		
		/// <summary>
		/// Gets the index of the specified TransformationFunction.
		/// </summary>
		/// <param name="value">The item for which to find the index.</param>
		/// <exception cref="System.InvalidCastException">value is null or not a TransformationFunction.</exception>
		/// <returns>The index of value if found in the collection, otherwise -1.</returns>
		int System.Collections.IList.IndexOf(object value)
		{
			// Same as Contains: IndexOf throws rather than returning -1 for null or the wrong
			// type.
			if (value == null || (value.GetType() != typeof(TransformationFunction) && !value.GetType().IsSubclassOf(typeof(TransformationFunction))))
				throw new InvalidCastException();

			return ((IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IndexOf(value);
		}
		
		/// <summary>
		/// Inserts a TransformationFunction into the TransformationFunctionMoveableCollection at the specified
		/// index.
		/// </summary>
		/// <param name="index">The location in the collection to add the value.</param>
		/// <param name="value">The TransformationFunction to insert.</param>
		/// <exception cref="System.InvalidCastException">value is null or not a TransformationFunction.</exception>
		void System.Collections.IList.Insert(int index, object value)
		{
			if (value == null || (value.GetType() != typeof(TransformationFunction) && !value.GetType().IsSubclassOf(typeof(TransformationFunction))))
				throw new InvalidCastException();

			((IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Insert(index, value);
		}
		
		/// <summary>
		/// Removes the specified TransformationFunction from the TransformationFunctionMoveableCollection.
		/// </summary>
		/// <param name="value">The TransformationFunction to remove from the collection.</param>
		/// <exception cref="System.InvalidCastException">value is null or not a TransformationFunction.</exception>
		void System.Collections.IList.Remove(object value)
		{
			if (value == null || (value.GetType() != typeof(TransformationFunction) && !value.GetType().IsSubclassOf(typeof(TransformationFunction))))
				throw new InvalidCastException();

			((IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Remove(value);
		}
		
		/// <summary>
		/// Removes the TransformationFunction from the TransformationFunctionMoveableCollection at the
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
		/// Moves a specified TransformationFunction to a new position.
		/// </summary>
		/// <param name="rolePlayer">The element to move.</param>
		/// <param name="newPosition">The new position of the element in the collection.</param>
		/// <exception cref="System.InvalidCastException">rolePlayer is null or not a TransformationFunction.</exception>
		void IMoveableCollection.Move(ModelElement rolePlayer, int newPosition)
		{
			// The element overload of Move validates the type. The index overload below does not,
			// because it only reorders entries that are already present.
			if (rolePlayer == null || (rolePlayer.GetType() != typeof(TransformationFunction) && !rolePlayer.GetType().IsSubclassOf(typeof(TransformationFunction))))
				throw new InvalidCastException();

			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(rolePlayer, newPosition);
		}
		
		/// <summary>Moves the TransformationFunction to a new position in the TransformationFunctionMoveableCollection.</summary>
		/// <param name="oldPosition">The current index of the TransformationFunction.</param>
		/// <param name="newPosition">The new position of the TransformationFunction in the collection.</param>
		void IMoveableCollection.Move(int oldPosition, int newPosition)
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(oldPosition, newPosition);
		}
		
		/// <summary>
		/// Replaces the TransformationFunction at the specified index with a specified TransformationFunction.
		/// </summary>
		/// <param name="position">The index of the TransformationFunction to replace.</param>
		/// <param name="rolePlayer">The TransformationFunction to insert.</param>
		/// <exception cref="System.InvalidCastException">rolePlayer is null or not a TransformationFunction.</exception>
		void IMoveableCollection.ReplaceAt(int position, ModelElement rolePlayer)
		{
			// A replacement must be a TransformationFunction, so a position can't end up holding
			// another element class.
			if (rolePlayer == null || (rolePlayer.GetType() != typeof(TransformationFunction) && !rolePlayer.GetType().IsSubclassOf(typeof(TransformationFunction))))
				throw new InvalidCastException();
				
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).ReplaceAt(position, rolePlayer);
		}
		
		#endregion
		
		/// <summary>
		/// Copies all of the TransformationFunction elements in the TransformationFunctionMoveableCollection to a
		/// specified one-dimensional System.Array, beginning at the specified
		/// index.
		/// </summary>
		/// <param name="array">The System.Array to hold the elements.</param>
		/// <param name="index">The starting index of array to hold the elements.</param>
		public void CopyTo(TransformationFunction[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}

		/// <summary>Gets the number of TransformationFunction in the collection.</summary>
		/// <value>The number of elements in the collection.</value>
		public int Count
		{
			get
			{
				return ((ICollection)this).Count;
			}	
		}

		/// <summary>
		/// Gets a value indicating whether the TransformationFunctionMoveableCollection is a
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

		/// <summary>Gets or sets the TransformationFunction at the specified index.</summary>
		/// <param name="index">The index at which to get the TransformationFunction.</param>
		/// <exception cref="System.InvalidCastException">value is null or not a TransformationFunction.</exception>
		/// <value>The TransformationFunction at the specified index.</value>
		public TransformationFunction this[int index]
		{
			get
			{
				// The cast relies on the guarded setters, which keep anything but
				// TransformationFunction out of the underlying list.
				return (TransformationFunction)((IList)this)[index];
			}	
		
			set
			{
				((IList)this)[index] = value;
			}
		}

		/// <summary>Adds a TransformationFunction onto the end of the collection.</summary>
		/// <param name="value">The element to add to the collection.</param>
		/// <exception cref="System.InvalidCastException">value is null or not a TransformationFunction.</exception>
		/// <returns>The index at which value was inserted.</returns>
		public int Add(TransformationFunction value)
		{
			// The cast is a no-op. The null and type rules are enforced by the explicit IList.Add
			// this forwards to.
			return ((IList)this).Add((TransformationFunction)value);
		}
		
		/// <summary>Clears all of the contents of the TransformationFunctionMoveableCollection.</summary>
		public void Clear()
		{
			((IList)this).Clear();
		}
		
		/// <summary>
		/// Checks whether value exists in the TransformationFunctionMoveableCollection.
		/// </summary>
		/// <param name="value">The TransformationFunction for which to search.</param>
		/// <exception cref="System.InvalidCastException">value is null or not a TransformationFunction.</exception>
		/// <returns>
		/// True if value exists in the TransformationFunctionMoveableCollection; otherwise, False.
		/// </returns>
		public bool Contains(TransformationFunction value)
		{
			// Casting to object picks the explicit IList overload with the guard, so a null
			// argument throws InvalidCastException.
			return ((IList)this).Contains((object)value);
		}
		
		/// <summary>
		/// Gets the index of the specified TransformationFunction.
		/// </summary>
		/// <param name="value">The item for which to find the index.</param>
		/// <exception cref="System.InvalidCastException">value is null or not a TransformationFunction.</exception>
		/// <returns>The index of value if found in the collection, otherwise -1.</returns>
		public int IndexOf(TransformationFunction value)
		{
			return ((IList)this).IndexOf((object)value);
		}
		
		/// <summary>
		/// Inserts a TransformationFunction into the TransformationFunctionMoveableCollection at the specified
		/// index.
		/// </summary>
		/// <param name="index">The location in the collection to add the value.</param>
		/// <param name="value">The TransformationFunction to insert.</param>
		/// <exception cref="System.InvalidCastException">value is null or not a TransformationFunction.</exception>
		public void Insert(int index, TransformationFunction value)
		{
			((IList)this).Insert(index, (TransformationFunction)value);
		}
		
		/// <summary>
		/// Removes the specified TransformationFunction from the TransformationFunctionMoveableCollection.
		/// </summary>
		/// <param name="value">The TransformationFunction to remove from the collection.</param>
		/// <exception cref="System.InvalidCastException">value is null or not a TransformationFunction.</exception>
		public void Remove(TransformationFunction value)
		{
			((IList)this).Remove((TransformationFunction)value);
		}
		
		/// <summary>
		/// Removes the TransformationFunction from the TransformationFunctionMoveableCollection at the specified
		/// index.
		/// </summary>
		/// <param name="index">The index at which to remove the value.</param>
		public void RemoveAt(int index)
		{
			((IList)this).RemoveAt(index);
		}

		/// <summary>
		/// Moves a specified TransformationFunction to a new position.
		/// </summary>
		/// <param name="rolePlayer">The element to move.</param>
		/// <param name="newPosition">The new position of the element in the collection.</param>
		/// <exception cref="System.InvalidCastException">rolePlayer is null or not a TransformationFunction.</exception>
		public void Move(TransformationFunction rolePlayer, int newPosition)
		{
			((IMoveableCollection)this).Move((ModelElement)rolePlayer, newPosition);
		}
		
		/// <summary>Moves the TransformationFunction to a new position in the TransformationFunctionMoveableCollection.</summary>
		/// <param name="oldPosition">The current index of the TransformationFunction.</param>
		/// <param name="newPosition">The new position of the TransformationFunction in the collection.</param>
		public void Move(int oldPosition, int newPosition)
		{
			((IMoveableCollection)this).Move(oldPosition, newPosition);
		}
		
		/// <summary>
		/// Replaces the TransformationFunction at the specified index with a specified TransformationFunction.
		/// </summary>
		/// <param name="position">The index of the TransformationFunction to replace.</param>
		/// <param name="rolePlayer">The TransformationFunction to insert.</param>
		/// <exception cref="System.InvalidCastException">rolePlayer is null or not a TransformationFunction.</exception>
		public void ReplaceAt(int position, TransformationFunction rolePlayer)
		{
			((IMoveableCollection)this).ReplaceAt(position, (ModelElement)rolePlayer);
		}
		
		/// <summary>
		/// Assigned only in the constructor; the collection never rebinds to another counterpart or
		/// role pair.
		/// </summary>
		private ModelElement counterpartMember;
		private MetaRoleInfo sourceRoleMember;
		private MetaRoleInfo targetRoleMember;
	}
}
