/*
 * Presents a typed, reorderable list of the State role players linked to one model element. The
 * list stores only that element and two meta roles resolved at construction. Every member calls
 * GetMoveableRolePlayers again and forwards to the collection it returns, so the list keeps no
 * items of its own and always shows the current links. The explicit IList, ICollection and
 * IMoveableCollection members do the forwarding and the type checks. The public State-typed
 * members reach those checks by casting this to the interface.
 */
using System;
using System.Collections;


using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Immutability;

using System.ComponentModel.Design;



namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	#region Collections

	[CLSCompliant(true)]
	public sealed class StateMoveableCollection : IMoveableCollection

	{
		// Fields
		ModelElement counterpartMember;
		/// <summary>
		/// Resolved once in the constructor and then passed unchanged to every
		/// GetMoveableRolePlayers call, together with the target role.
		/// </summary>
		MetaRoleInfo sourceRoleMember;
		MetaRoleInfo targetRoleMember;

		// Properties
		public ModelElement Counterpart
		{
			
			get { return counterpartMember; }
		}
		public MetaRoleInfo SourceRole
		{
			
			get { return sourceRoleMember; }
		}
		public MetaRoleInfo TargetRole
		{
			
			get { return targetRoleMember; }
		}

		// Constructors
		public StateMoveableCollection(ModelElement counterpart, Guid sourceMetaRoleGuid, Guid targetMetaRoleGuid)
		{
			// The counterpart must not be null, because its Partition is read on the next line to
			// look up both roles.
			counterpartMember = counterpart;
			sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
			
		}

		// Explicitly Implemented Interface Members
		System.Collections.IEnumerator IEnumerable.GetEnumerator()
		{
			
			// The role players are queried again at each call, so the enumeration follows the
			// links as they stand at that moment.
			return (Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole) as IEnumerable).GetEnumerator();
		}
		void ICollection.CopyTo(Array array, int index)
		{
			
			(Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole) as ICollection).CopyTo(array, index);
		}
		int ICollection.Count
		{
			
			get { return (Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole) as ICollection).Count; }
		}
		bool ICollection.IsSynchronized
		{
			
			get { return (Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole) as ICollection).IsSynchronized; }
		}
		object ICollection.SyncRoot
		{
			
			get { return (Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole) as ICollection).SyncRoot; }
		}
		bool IList.IsFixedSize
		{
			
			get { return (Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole) as IList).IsFixedSize; }
		}
		bool IList.IsReadOnly
		{
			
			get { return (Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole) as IList).IsReadOnly; }
		}

		Object IList.this[int index]
		{
			get
			{
				// Reads carry no type check; an index out of range is left to the underlying list.
				IMoveableCollection counterpartCollection = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				return (counterpartCollection as IList)[index];
			}
			set
			{
				// Accepts a State or any subclass, such as SubState, InitialState or FinalState. A
				// string fails both type tests and throws. Null is rejected here with
				// InvalidCastException, not ArgumentNullException.
				if (value == null || value.GetType() != typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.State) && !value.GetType().IsSubclassOf(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.State)))
				throw new InvalidCastException();
				IMoveableCollection counterpartCollection = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				(counterpartCollection as IList)[index] = value;
			}
		}
		int IList.Add(object value)
		{
			// The same guard as the indexer setter runs before anything reaches the underlying
			// list.
			if (value == null || value.GetType() != typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.State) && !value.GetType().IsSubclassOf(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.State)))
				throw new InvalidCastException();
			
			return (Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole) as IList).Add(value);
		}
		void IList.Clear()
		{
			(Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole) as IList).Clear();
		}
		bool IList.Contains(object value)
		{
			// Null or a non-State throws here, where a plain list would return false.
			if (value == null || value.GetType() != typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.State) && !value.GetType().IsSubclassOf(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.State)))
				throw new InvalidCastException();
			
			return (Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole) as IList).Contains(value);
		}
		int IList.IndexOf(object value)
		{
			// Null or a non-State throws rather than returning -1.
			if (value == null || value.GetType() != typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.State) && !value.GetType().IsSubclassOf(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.State)))
				throw new InvalidCastException();
			
			return (Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole) as IList).IndexOf(value);
		}
		void IList.Insert(int index, object value)
		{
			if (value == null || value.GetType() != typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.State) && !value.GetType().IsSubclassOf(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.State)))
				throw new InvalidCastException();
			
			(Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole) as IList).Insert(index, value);
		}
		void IList.Remove(object value)
		{
			if (value == null || value.GetType() != typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.State) && !value.GetType().IsSubclassOf(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.State)))
				throw new InvalidCastException();
			
			(Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole) as IList).Remove(value);
		}
		/// <summary>
		/// Takes only a position, so no type check applies.
		/// </summary>
		void IList.RemoveAt(int index)
		{
			(Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole) as IList).RemoveAt(index);
		}
		void IMoveableCollection.Move(ModelElement rolePlayer, int newPosition)
		{
			// The role player must be a State or a subclass of it; null throws
			// InvalidCastException.
			if (rolePlayer == null || rolePlayer.GetType() != typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.State) && !((ModelElement)rolePlayer).GetType().IsSubclassOf(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.State)))
				throw new InvalidCastException();
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(rolePlayer, newPosition);
		}
		void IMoveableCollection.Move(int oldPosition, int newPosition)
		{
			// Moves by position only, so no element type is checked.
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(oldPosition, newPosition);
		}
		void IMoveableCollection.ReplaceAt(int position, ModelElement rolePlayer)
		{
			// Applies the same State check as Move before replacing the element at that position.
			if (rolePlayer == null || rolePlayer.GetType() != typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.State) && !((ModelElement)rolePlayer).GetType().IsSubclassOf(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.State)))
				throw new InvalidCastException();
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).ReplaceAt(position, rolePlayer);
		}

		// Implemented Interface Members
		public void CopyTo(State[] array, int index)
		{
			
			(this as ICollection).CopyTo(array, index);
		}
		/// <summary>
		/// Each read goes through ICollection.Count and so queries the store again.
		/// </summary>
		public Int32 Count
		{
			
			get { return (this as ICollection).Count; }
		}
		public Boolean IsReadOnly
		{
			
			get { return (this as IList).IsReadOnly; }
		}

		public State this[int index]
		{
			get
			{
				// The cast throws InvalidCastException if the underlying list yields an item that
				// is not a State.
				return (State)(this as IList)[index];
			}
			set
			{
				(this as IList)[index] = value;
			}
		}
		/// <summary>
		/// Although the parameter is typed State, a null argument still reaches the guard in
		/// IList.Add and throws InvalidCastException.
		/// </summary>
		public int Add(State value)
		{
			return (this as IList).Add(value);
		}
		public void Clear()
		{
			(this as IList).Clear();
		}
		public Boolean Contains(State value)
		{
			
			return (this as IList).Contains(value);
		}
		public int IndexOf(State value)
		{
			
			return (this as IList).IndexOf(value);
		}
		public void Insert(int index, State value)
		{
			(this as IList).Insert(index, value);
		}
		public void Remove(State value)
		{
			(this as IList).Remove(value);
		}
		public void RemoveAt(int index)
		{
			(this as IList).RemoveAt(index);
		}
		/// <summary>
		/// The typed Move and ReplaceAt wrappers pass through the IMoveableCollection members so
		/// that they share the same type guard.
		/// </summary>
		public void Move(State rolePlayer, int newPosition)
		{
			(this as IMoveableCollection).Move(rolePlayer, newPosition);
		}
		public void Move(int oldPosition, int newPosition)
		{
			(this as IMoveableCollection).Move(oldPosition, newPosition);
		}
		public void ReplaceAt(int position, State rolePlayer)
		{
			(this as IMoveableCollection).ReplaceAt(position, rolePlayer);
		}
	}
	#endregion

}
