/*
 * Presents the Domain role players linked to one counterpart element through a pair of meta roles
 * as a typed, reorderable list. The collection keeps only the counterpart and the two resolved
 * roles; every member asks the counterpart for the current role player list and forwards the call
 * to it, so results reflect the store at the moment of each call. The explicit interface members
 * hold the Domain type checks, and the public typed members cast this to the interface and call
 * them, so those checks apply to both paths.
 */
#pragma warning disable 1591
namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;
	using System.Collections;

	using Microsoft.VisualStudio.Modeling;
	using Microsoft.VisualStudio.Modeling.Design;
	[CLSCompliant(true)]
	public sealed class DomainMoveableCollection : IMoveableCollection
	{
		/// <summary>
		/// The element whose links are read and edited; it is set once and never replaced.
		/// </summary>
		private ModelElement counterpartMember;
		private MetaRoleInfo sourceRoleMember;
		private MetaRoleInfo targetRoleMember;
		
		public ModelElement Counterpart
		{
			get
			{
				return this.counterpartMember;
			}
		}
		
		public MetaRoleInfo SourceRole
		{
			get
			{
				return this.sourceRoleMember;
			}
		}
		
		public MetaRoleInfo TargetRole
		{
			get
			{
				return this.targetRoleMember;
			}
		}

		public DomainMoveableCollection(ModelElement counterpart, Guid sourceMetaRoleGuid, Guid targetMetaRoleGuid)
		{
			this.counterpartMember = counterpart;
			// Both roles are resolved once, through the counterpart's partition, so a counterpart
			// with no partition makes construction throw a null reference.
			this.sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			this.targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
		}
		
		IEnumerator IEnumerable.GetEnumerator()
		{
			// A fresh list is fetched for each enumerator, so it shows the links as they were when
			// it was created.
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
				// Count fetches the list again, so two reads can differ if links change between
				// them.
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
		
		Object ICollection.SyncRoot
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
		
		Object IList.this[int index]
		{
			get
			{
				// Reads are not type checked here; only the typed indexer casts the result to
				// Domain.
				IMoveableCollection collection = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				return collection[index];
			}
			set
			{
				// Domain and its subclasses pass, while null fails with InvalidCastException
				// rather than ArgumentNullException.
				if ( value == null || (value.GetType() != typeof(Domain) && ! value.GetType().IsSubclassOf(typeof(Domain)) ))
				{
					throw new InvalidCastException();
				}
				IMoveableCollection collection = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				collection[index] = value;
			}
		}
		
		int IList.Add(Object value)
		{
			if ( value == null || (value.GetType() != typeof(Domain) && ! value.GetType().IsSubclassOf(typeof(Domain)) ))
			{
				throw new InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Add(value);
		}
		
		void IList.Clear()
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Clear();
		}
		
		bool IList.Contains(Object value)
		{
			// A value of another type makes Contains throw rather than return false.
			if ( value == null || (value.GetType() != typeof(Domain) && ! value.GetType().IsSubclassOf(typeof(Domain)) ))
			{
				throw new InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Contains(value);
		}
		
		int IList.IndexOf(Object value)
		{
			// IndexOf likewise throws on a foreign type instead of returning -1.
			if ( value == null || (value.GetType() != typeof(Domain) && ! value.GetType().IsSubclassOf(typeof(Domain)) ))
			{
				throw new InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IndexOf(value);
		}
		
		void IList.Insert(int index, Object value)
		{
			if ( value == null || (value.GetType() != typeof(Domain) && ! value.GetType().IsSubclassOf(typeof(Domain)) ))
			{
				throw new InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Insert(index, value);
		}
		
		void IList.Remove(Object value)
		{
			if ( value == null || (value.GetType() != typeof(Domain) && ! value.GetType().IsSubclassOf(typeof(Domain)) ))
			{
				throw new InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Remove(value);
		}
		
		void IList.RemoveAt(int index)
		{
			// Removal by position takes no element, so there is nothing to type check.
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).RemoveAt(index);
		}
		
		void IMoveableCollection.Move(ModelElement rolePlayer, int newPosition)
		{
			// Moving by element checks the element, while moving by position below does not.
			if ( rolePlayer == null || (rolePlayer.GetType() != typeof(Domain) && ! rolePlayer.GetType().IsSubclassOf(typeof(Domain)) ))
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
			// ReplaceAt puts the same Domain check on the incoming role player.
			if ( rolePlayer == null || (rolePlayer.GetType() != typeof(Domain) && ! rolePlayer.GetType().IsSubclassOf(typeof(Domain)) ))
			{
				throw new InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).ReplaceAt(position, rolePlayer);
		}
		
		/// <summary>
		/// The Domain array is passed on as a plain Array to the explicit CopyTo, which copies from
		/// a freshly fetched list.
		/// </summary>
		public void CopyTo(Domain[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}
		
		public int Count
		{
			get
			{
				return ((ICollection)this).Count;
			}
		}
		
		public bool IsReadOnly
		{
			get
			{
				return ((IList)this).IsReadOnly;
			}
		}
		
		public Domain this[int index]
		{
			get
			{
				// The cast here is the only place a read result is converted to Domain.
				return (Domain)((IList)this)[index];
			}
			set
			{
				((IList)this)[index] = value;
			}
		}
		
		public int Add(Domain value)
		{
			// Because the parameter is already typed Domain, the check reached here can fail only
			// on null.
			return ((IList)this).Add(value);
		}
		
		public void Clear()
		{
			((IList)this).Clear();
		}
		
		public bool Contains(Domain value)
		{
			return ((IList)this).Contains(value);
		}
		
		public int IndexOf(Domain value)
		{
			return ((IList)this).IndexOf(value);
		}
		
		public void Insert(int index, Domain value)
		{
			((IList)this).Insert(index, value);
		}
		
		public void Remove(Domain value)
		{
			((IList)this).Remove(value);
		}
		
		public void RemoveAt(int index)
		{
			((IList)this).RemoveAt(index);
		}
		
		/// <summary>
		/// The element overload goes through the checked explicit Move, while the position overload
		/// below skips the check.
		/// </summary>
		public void Move(Domain rolePlayer, int newPosition)
		{
			((IMoveableCollection)this).Move(rolePlayer, newPosition);
		}
		
		public void Move(int oldPosition, int newPosition)
		{
			((IMoveableCollection)this).Move(oldPosition, newPosition);
		}
		
		public void ReplaceAt(int position, Domain rolePlayer)
		{
			((IMoveableCollection)this).ReplaceAt(position, rolePlayer);
		}
	}
}
#pragma warning restore 1591
