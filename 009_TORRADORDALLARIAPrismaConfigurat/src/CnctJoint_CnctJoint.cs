namespace TORRADOR.DALLARIA.PrismaConfiguration.DomainModel
{
	using System;
	using System.Collections;
	using Microsoft.VisualStudio.Modeling;

	#region CnctJoint_CnctJointMoveableCollection

	/// <summary>
	/// A strongly-typed collection of CnctJoint_CnctJoint instances.
	/// </summary>
	[CLSCompliant(true)]
	public sealed class CnctJoint_CnctJointMoveableCollection : global::System.Collections.IList, global::Microsoft.VisualStudio.Modeling.IMoveableCollection
	{
		#region Member variables and properties
		private ModelElement counterpartMember;
		private MetaRoleInfo sourceRoleMember;
		private MetaRoleInfo targetRoleMember;
		/// <summary>
		/// Gets the other ModelElement of the relationship(s) represented by this collection
		/// </summary>
		public ModelElement Counterpart
		{
			get
			{
				return this.counterpartMember;
			}
		}
		/// <summary>
		/// Gets the role from which navigation occurs
		/// </summary>
		public MetaRoleInfo SourceRole
		{
			get
			{
				return this.sourceRoleMember;
			}
		}
		/// <summary>
		/// Gets the role to which navigation occurs
		/// </summary>
		public MetaRoleInfo TargetRole
		{
			get
			{
				return this.targetRoleMember;
			}
		}
		#endregion
		#region Constructor
		/// <summary>
		/// CnctJoint_CnctJointMoveableCollection constructor to initialize the member variables.
		/// </summary>
		/// <param name="counterpart">Other ModelElement of the relationship</param>
		/// <param name="sourceMetaRoleGuid">Role from which navigation occurs</param>
		/// <param name="targetMetaRoleGuid">Role to which navigation occurs</param>
		public CnctJoint_CnctJointMoveableCollection(ModelElement counterpart, System.Guid sourceMetaRoleGuid, System.Guid targetMetaRoleGuid)
		{
			this.counterpartMember = counterpart;
			// The role Guids are resolved once, when the collection is built. Every later call
			// navigates from the counterpart element using these two roles.
			this.sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			this.targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
		}
		#endregion
		#region IList implementation
		IEnumerator IEnumerable.GetEnumerator()
		{
			// No items are cached here. Each member fetches the current role-player list from the
			// store, so results always reflect the model at the moment of the call.
			return Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).GetEnumerator();
		}
		void ICollection.CopyTo(Array array, int index)
		{
			Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).CopyTo(array, index);
		}
		int ICollection.Count
		{
			get
			{
				return Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Count;
			}
		}
		bool ICollection.IsSynchronized
		{
			get
			{
				return Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).IsSynchronized;
			}
		}
		object ICollection.SyncRoot
		{
			get
			{
				return Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).SyncRoot;
			}
		}
		bool IList.IsFixedSize
		{
			get
			{
				return Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).IsFixedSize;
			}
		}
		bool IList.IsReadOnly
		{
			get
			{
				return Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).IsReadOnly;
			}
		}
		object IList.this[int index]
		{
			get
			{
				IMoveableCollection collection = Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole);
				return collection[index];
			}
			set
			{
				// Only a CnctJoint_CnctJoint or a subclass may be stored. A null or any other type
				// throws InvalidCastException before the store is touched.
				if (value == null || (value.GetType() != typeof(CnctJoint_CnctJoint) && !value.GetType().IsSubclassOf(typeof(CnctJoint_CnctJoint))))
				{
					throw new global::System.InvalidCastException();
				}
				IMoveableCollection collection = Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole);
				collection[index] = value;
			}
		}
		int IList.Add(object value)
		{
			// The same type check as the indexer applies, so adding a null or an unrelated element
			// throws instead of creating a link.
			if (value == null || (value.GetType() != typeof(CnctJoint_CnctJoint) && !value.GetType().IsSubclassOf(typeof(CnctJoint_CnctJoint))))
			{
				throw new global::System.InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Add(value);
		}
		void IList.Clear()
		{
			Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Clear();
		}
		bool IList.Contains(object value)
		{
			// Contains and IndexOf also throw for null or a foreign type, rather than returning
			// false or -1.
			if (value == null || (value.GetType() != typeof(CnctJoint_CnctJoint) && !value.GetType().IsSubclassOf(typeof(CnctJoint_CnctJoint))))
			{
				throw new global::System.InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Contains(value);
		}
		int IList.IndexOf(object value)
		{
			if (value == null || (value.GetType() != typeof(CnctJoint_CnctJoint) && !value.GetType().IsSubclassOf(typeof(CnctJoint_CnctJoint))))
			{
				throw new global::System.InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).IndexOf(value);
		}
		void IList.Insert(int index, object value)
		{
			if (value == null || (value.GetType() != typeof(CnctJoint_CnctJoint) && !value.GetType().IsSubclassOf(typeof(CnctJoint_CnctJoint))))
			{
				throw new global::System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Insert(index, value);
		}
		void IList.Remove(object value)
		{
			if (value == null || (value.GetType() != typeof(CnctJoint_CnctJoint) && !value.GetType().IsSubclassOf(typeof(CnctJoint_CnctJoint))))
			{
				throw new global::System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Remove(value);
		}
		void IList.RemoveAt(int index)
		{
			Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).RemoveAt(index);
		}
		void IMoveableCollection.Move(ModelElement rolePlayer, int newPosition)
		{
			// Moves by element are checked for type. The index-based Move overload below does no
			// check, because it takes no element.
			if (rolePlayer == null || (rolePlayer.GetType() != typeof(CnctJoint_CnctJoint) && !rolePlayer.GetType().IsSubclassOf(typeof(CnctJoint_CnctJoint))))
			{
				throw new global::System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Move(rolePlayer, newPosition);
		}
		void IMoveableCollection.Move(int oldPosition, int newPosition)
		{
			Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Move(oldPosition, newPosition);
		}
		void IMoveableCollection.ReplaceAt(int position, ModelElement rolePlayer)
		{
			if (rolePlayer == null || (rolePlayer.GetType() != typeof(CnctJoint_CnctJoint) && !rolePlayer.GetType().IsSubclassOf(typeof(CnctJoint_CnctJoint))))
			{
				throw new global::System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).ReplaceAt(position, rolePlayer);
		}
		#endregion
		#region Custom implementation
		/// <summary>
		/// Copy the contents of an IList to an array
		/// </summary>
		/// <param name="array">The destination array</param>
		/// <param name="index">Starting position in the array</param>
		public void CopyTo(CnctJoint_CnctJoint[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}

		/// <summary>
		/// Number of elements in the current collection instance.
		/// </summary>
		public int Count
		{
			get
			{
				return ((ICollection)this).Count;
			}
		}
		/// <summary>
		/// Read-only indicator.
		/// </summary>
		public bool IsReadOnly
		{
			get
			{
				return ((IList)this).IsReadOnly;
			}
		}

		/// <summary>
		/// Strongly typed accessor.
		/// </summary>
		public CnctJoint_CnctJoint this[int index]
		{
			get
			{
				// The cast cannot fail for elements placed through this wrapper, because every
				// write path checks the type first.
				return (CnctJoint_CnctJoint)((IList)this)[index];
			}
			set
			{
				((IList)this)[index] = value;
			}
		}
		/// <summary>
		/// Strongly typed IList.Add.
		/// </summary>
		public int Add(CnctJoint_CnctJoint value)
		{
			return ((IList)this).Add(value);
		}

		/// <summary>
		/// Clear collection
		/// </summary>
		public void Clear()
		{
			((IList)this).Clear();
		}

		/// <summary>
		/// Strongly typed IList.Contains.
		/// </summary>
		public bool Contains(CnctJoint_CnctJoint value)
		{
			return ((IList)this).Contains(value);
		}

		/// <summary>
		/// Strongly typed IList.IndexOf.
		/// </summary>
		public int IndexOf(CnctJoint_CnctJoint value)
		{
			return ((IList)this).IndexOf(value);
		}

		/// <summary>
		/// Strongly typed IList.Insert.
		/// </summary>
		public void Insert(int index, CnctJoint_CnctJoint value)
		{
			((IList)this).Insert(index, value);
		}

		/// <summary>
		/// Strongly typed IList.Remove.
		/// </summary>
		public void Remove(CnctJoint_CnctJoint value)
		{
			((IList)this).Remove(value);
		}

		/// <summary>
		/// Remove a element at position
		/// </summary>
		public void RemoveAt(int index)
		{
			((IList)this).RemoveAt(index);
		}

		/// <summary>
		/// Strongly typed IMoveableCollection.Move.
		/// </summary>
		public void Move(CnctJoint_CnctJoint rolePlayer, int newPosition)
		{
			((IMoveableCollection)this).Move(rolePlayer, newPosition);
		}

		/// <summary>
		/// Strongly typed IMoveableCollection.Move.
		/// </summary>
		public void Move(int oldPosition, int newPosition)
		{
			((IMoveableCollection)this).Move(oldPosition, newPosition);
		}

		/// <summary>
		/// Strongly typed IMoveableCollection.ReplaceAt.
		/// </summary>
		public void ReplaceAt(int position, CnctJoint_CnctJoint rolePlayer)
		{
			((IMoveableCollection)this).ReplaceAt(position, rolePlayer);
		}
		#endregion
	}
	#endregion
	#region CnctJoint_CnctJointElementFactoryCreator
	/// <summary>
	/// This attribute registers the creator with the element factory, which is how
	/// CreateElement(typeof(CnctJoint_CnctJoint)) above ends up constructing this class.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(CnctJoint_CnctJoint))]
	public sealed class CnctJoint_CnctJointElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Create a new domain element instance.
		/// </summary>
		/// <param name="partition">Partition where the element belongs.</param>
		/// <param name="bag">Memento containing custom property values used to initialize the element.</param>
		public sealed override ModelElement Create(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		{
			return new CnctJoint_CnctJoint(partition, bag);
		}
		
		/// <summary>
		/// Return an ElementFactoryCreator instance
		/// </summary>
		/// <value>An ElementFactoryCreator instance </value>
		public static CnctJoint_CnctJointElementFactoryCreator Instance
		{
			get
			{
				// Each read of Instance returns a fresh creator. The creator holds no state, so
				// separate instances behave the same.
				return new CnctJoint_CnctJointElementFactoryCreator();
			}
		}
	}
	#endregion
}
