#pragma warning disable 1591
namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;
	using System.Collections;

	using Microsoft.VisualStudio.Modeling;
	using Microsoft.VisualStudio.Modeling.Design;
	/// <summary>
	/// Typed view over the Argument role players linked to Counterpart through the two meta roles.
	/// It holds no items itself: every member fetches the live list again, so changes made
	/// elsewhere in the store show up at once.
	/// </summary>
	[CLSCompliant(true)]
	public sealed class ArgumentMoveableCollection : IMoveableCollection
	{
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

		public ArgumentMoveableCollection(ModelElement counterpart, Guid sourceMetaRoleGuid, Guid targetMetaRoleGuid)
		{
			this.counterpartMember = counterpart;
			// The role lookups run once, at construction. The counterpart must already belong to a
			// partition, or this line throws a null reference.
			this.sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			this.targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
		}
		
		IEnumerator IEnumerable.GetEnumerator()
		{
			// Each call builds a fresh role player list, so an enumerator reflects the links as
			// they stood when it was created.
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
				// The getter does no type check. Reads go through unchanged, and only the typed
				// indexer below casts the result to Argument.
				IMoveableCollection collection = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				return collection[index];
			}
			set
			{
				// Writes accept Argument or any subclass and reject null with InvalidCastException
				// rather than ArgumentNullException. Callers that catch only the null exception
				// will miss this one.
				if ( value == null || (value.GetType() != typeof(Argument) && ! value.GetType().IsSubclassOf(typeof(Argument)) ))
				{
					throw new InvalidCastException();
				}
				IMoveableCollection collection = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				collection[index] = value;
			}
		}
		
		int IList.Add(Object value)
		{
			if ( value == null || (value.GetType() != typeof(Argument) && ! value.GetType().IsSubclassOf(typeof(Argument)) ))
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
			// Contains, IndexOf and Remove throw on a foreign type instead of returning false or
			// -1, so a probe with the wrong type is an error, not a miss.
			if ( value == null || (value.GetType() != typeof(Argument) && ! value.GetType().IsSubclassOf(typeof(Argument)) ))
			{
				throw new InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Contains(value);
		}
		
		int IList.IndexOf(Object value)
		{
			if ( value == null || (value.GetType() != typeof(Argument) && ! value.GetType().IsSubclassOf(typeof(Argument)) ))
			{
				throw new InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IndexOf(value);
		}
		
		void IList.Insert(int index, Object value)
		{
			if ( value == null || (value.GetType() != typeof(Argument) && ! value.GetType().IsSubclassOf(typeof(Argument)) ))
			{
				throw new InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Insert(index, value);
		}
		
		void IList.Remove(Object value)
		{
			if ( value == null || (value.GetType() != typeof(Argument) && ! value.GetType().IsSubclassOf(typeof(Argument)) ))
			{
				throw new InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Remove(value);
		}
		
		void IList.RemoveAt(int index)
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).RemoveAt(index);
		}
		
		void IMoveableCollection.Move(ModelElement rolePlayer, int newPosition)
		{
			// Moving by element checks the element's type, while moving by position below does no
			// check because it takes no element.
			if ( rolePlayer == null || (rolePlayer.GetType() != typeof(Argument) && ! rolePlayer.GetType().IsSubclassOf(typeof(Argument)) ))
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
			if ( rolePlayer == null || (rolePlayer.GetType() != typeof(Argument) && ! rolePlayer.GetType().IsSubclassOf(typeof(Argument)) ))
			{
				throw new InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).ReplaceAt(position, rolePlayer);
		}
		
		/// <summary>
		/// The typed members below only cast to the explicit interface members, so the type checks
		/// and the store call live in one place.
		/// </summary>
		public void CopyTo(Argument[] array, int index)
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
		
		public Argument this[int index]
		{
			get
			{
				return (Argument)((IList)this)[index];
			}
			set
			{
				((IList)this)[index] = value;
			}
		}
		
		public int Add(Argument value)
		{
			return ((IList)this).Add(value);
		}
		
		public void Clear()
		{
			((IList)this).Clear();
		}
		
		public bool Contains(Argument value)
		{
			return ((IList)this).Contains(value);
		}
		
		public int IndexOf(Argument value)
		{
			return ((IList)this).IndexOf(value);
		}
		
		public void Insert(int index, Argument value)
		{
			((IList)this).Insert(index, value);
		}
		
		public void Remove(Argument value)
		{
			((IList)this).Remove(value);
		}
		
		public void RemoveAt(int index)
		{
			((IList)this).RemoveAt(index);
		}
		
		public void Move(Argument rolePlayer, int newPosition)
		{
			((IMoveableCollection)this).Move(rolePlayer, newPosition);
		}
		
		public void Move(int oldPosition, int newPosition)
		{
			((IMoveableCollection)this).Move(oldPosition, newPosition);
		}
		
		public void ReplaceAt(int position, Argument rolePlayer)
		{
			((IMoveableCollection)this).ReplaceAt(position, rolePlayer);
		}
	}
// Left out of the build: this class is built from its other copy, in src/Enums.cs.
#if OTHER_COPY
	#region ArgumentElementFactory

	/// <summary>
	/// Registers this creator as the factory for Argument, so the partition's element factory
	/// builds Argument instances through it.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(Argument))]
	public sealed class ArgumentElementFactoryCreator : ElementFactoryCreator
	{
		public ArgumentElementFactoryCreator()
		{
		}
		
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new Argument(partition, bag);
		}
		
		public static ArgumentElementFactoryCreator Instance
		{
			get
			{
				// Returns a new creator on every access. The creator holds no state, so separate
				// instances behave the same.
				return new ArgumentElementFactoryCreator();
			}
		}
	}
	#endregion
#endif


}
#pragma warning restore 1591
