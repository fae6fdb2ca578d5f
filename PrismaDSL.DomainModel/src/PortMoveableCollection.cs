using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	#region PortMoveableCollection

	/// <summary>
	/// A moveable collection of DomainRoles.
	/// </summary>
	[System.CLSCompliant(true)]
	public sealed class PortMoveableCollection : global::Microsoft.VisualStudio.Modeling.IMoveableCollection, System.Collections.IList
	{
		private global::Microsoft.VisualStudio.Modeling.ModelElement counterpartMember;
		private global::Microsoft.VisualStudio.Modeling.MetaRoleInfo sourceRoleMember;
		private global::Microsoft.VisualStudio.Modeling.MetaRoleInfo targetRoleMember;
		/// <summary>
		/// Returns the counterpart.
		/// </summary>
		public global::Microsoft.VisualStudio.Modeling.ModelElement Counterpart 
		{
			get	{return counterpartMember;}
		}
		
		/// <summary>
		/// Returns the source role.
		/// </summary>
		public global::Microsoft.VisualStudio.Modeling.MetaRoleInfo SourceRole
		{
			get {return sourceRoleMember;}
		}
		
		/// <summary>
		/// Returns the target role.
		/// </summary>
		public global::Microsoft.VisualStudio.Modeling.MetaRoleInfo TargetRole
		{
			get	{return targetRoleMember;}
		}

		
		/// <summary>
		/// Initializes a new instance of the RelationshipMoveableCollection class.
		/// </summary>
		public PortMoveableCollection(global::Microsoft.VisualStudio.Modeling.ModelElement counterpart, System.Guid sourceMetaRoleGuid, System.Guid targetMetaRoleGuid)
		{
			counterpartMember = counterpart;
			// Roles are looked up once; a Guid with no known meta role fails here or on first use,
			// not per call.
			sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
		}
		
		#region IEnumerable<Port> Implementation
		/// <summary>
		/// Returns an enumerator over the role players.
		/// </summary>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			// No local state: every member asks the counterpart for its current role players, so
			// the view tracks later link changes.
			return this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).GetEnumerator();
		}
		#endregion
	
		#region ICollection<Port> Implementation
		/// <summary>
		/// Copies the role players to an array.
		/// </summary>
		void System.Collections.ICollection.CopyTo(System.Array array, int index)
		{
			// Copying goes to the live role players at call time; the caller's array must have
			// room from index on.
			this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).CopyTo(array, index);
		}
		
		/// <summary>
		/// Count.
		/// </summary>
		int System.Collections.ICollection.Count
		{
			get
			{
				return this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Count;
			}
		}

		bool System.Collections.ICollection.IsSynchronized
		{
			get
			{
				return this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).IsSynchronized;
			}
		}

		object System.Collections.ICollection.SyncRoot
		{
			get
			{
				return this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).SyncRoot;
			}
		}
		#endregion
	
		#region IList<Port> Implementation
		/// <summary>
		/// Is it Fixed size.
		/// </summary>
		bool System.Collections.IList.IsFixedSize
		{
			get
			{
				return this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).IsFixedSize;
			}
		}

		bool System.Collections.IList.IsReadOnly
		{
			get
			{
				return this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).IsReadOnly;
			}
		}

		/// <summary>
		/// Gets or sets an rolePlayer by position.
		/// </summary>
		object System.Collections.IList.this[int index]
		{
			get
			{
				global::Microsoft.VisualStudio.Modeling.IMoveableCollection relationshipMoveableCollection = this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole);
				// Reads need no type check; the value comes straight from the store.
				return relationshipMoveableCollection[index];
			}
			set
			{
				// Setting by index accepts only Port or a subclass; null or any other type throws
				// InvalidCastException and the collection is left unchanged.
				if (value == null || (value.GetType() != typeof(Port) && !value.GetType().IsSubclassOf(typeof(Port))))
				{
					throw new System.InvalidCastException();
				}

				global::Microsoft.VisualStudio.Modeling.IMoveableCollection relationshipMoveableCollection = this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole);
				relationshipMoveableCollection[index] = value;					
			}
		}

		/// <summary>
		/// Adds a new rolePlayer to the collection, at the  end.
		/// </summary>
		int System.Collections.IList.Add(object value)
		{
			// The same Port type check guards every member that takes an element, keeping only
			// Ports in this role.
			if (value == null || (value.GetType() != typeof(Port) && !value.GetType().IsSubclassOf(typeof(Port))))
			{
				throw new System.InvalidCastException();
			}

			return this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Add(value);
		}
		
		/// <summary>
		/// Clear the collection.
		/// </summary>
		void System.Collections.IList.Clear()
		{
			this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Clear();
		}
		
		/// <summary>
		/// Determines whether the specified rolePlayer is in the collection.
		/// </summary>
		bool System.Collections.IList.Contains(object value)
		{
			// Contains throws on null or a wrong type rather than returning false.
			if (value == null || (value.GetType() != typeof(Port) && !value.GetType().IsSubclassOf(typeof(Port))))
			{
				throw new System.InvalidCastException();
			}

			return this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Contains(value);
		}

		/// <summary>
		/// Returns the index of the rolePlayer.
		/// </summary>
		int System.Collections.IList.IndexOf(object value)
		{
			// IndexOf throws on null or a wrong type rather than returning -1.
			if (value == null || (value.GetType() != typeof(Port) && !value.GetType().IsSubclassOf(typeof(Port))))
			{
				throw new System.InvalidCastException();
			}

			return this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).IndexOf(value);
		}

		/// <summary>
		/// Inserts the rolePlayer in the collection.
		/// </summary>
		void System.Collections.IList.Insert(int index, object value)
		{
			if (value == null || (value.GetType() != typeof(Port) && !value.GetType().IsSubclassOf(typeof(Port))))
			{
				throw new System.InvalidCastException();
			}

			this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Insert(index, value);
		}

		/// <summary>
		/// Removes the rolePlayer from the collection.
		/// </summary>
		void System.Collections.IList.Remove(object value)
		{
			if (value == null || (value.GetType() != typeof(Port) && !value.GetType().IsSubclassOf(typeof(Port))))
			{
				throw new System.InvalidCastException();
			}

			this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Remove(value);
		}
		
		/// <summary>
		/// Removes the rolePlayer at the given position.
		/// </summary>
		void System.Collections.IList.RemoveAt(int index)
		{
			// Index-only calls skip the type check and rely on the underlying collection to reject
			// bad indices.
			this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).RemoveAt(index);
		}
		#endregion
		
		#region IMoveableCollection Implementation
		/// <summary>
		/// Moves the element to a new index.
		/// </summary>
		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.Move(ModelElement rolePlayer, int newPosition)
		{
			// Move checks the element type exactly as Add does.
			if (rolePlayer == null || (rolePlayer.GetType() != typeof(Port) && !rolePlayer.GetType().IsSubclassOf(typeof(Port))))
			{
				throw new System.InvalidCastException();
			}

			this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Move(rolePlayer, newPosition);
		}

		/// <summary>
		/// Opportunity to handle redo case for Move.
		/// </summary>
		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.Move(int oldPosition, int newPosition)
		{
			// Position-only Move has no element to check and passes straight through.
			this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Move(oldPosition, newPosition);
		}

		/// <summary>
		/// Replaces the element at the given position.
		/// </summary>
		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.ReplaceAt(int position, ModelElement rolePlayer)
		{
			// ReplaceAt applies the same Port type rule before replacing.
			if (rolePlayer == null || (rolePlayer.GetType() != typeof(Port) && !rolePlayer.GetType().IsSubclassOf(typeof(Port))))
			{
				throw new System.InvalidCastException();
			}

			this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).ReplaceAt(position, rolePlayer);
		}
		#endregion
		

		#region Accessor methods
		/// <summary>
		/// Accessor method for Sytem.Collections.ICollection.CopyTo().
		/// </summary>
		public void CopyTo(Port[] array, int index)
		{
			((System.Collections.ICollection)this).CopyTo(array, index);
		}

		/// <summary>
		/// Accessor method for System.Collections.IList.Count
		/// </summary>
		public int Count
		{
			get
			{
				return ((System.Collections.ICollection)this).Count;
			}
		}

		/// <summary>
		/// Accessor method for System.Collections.IList.IsReadOnly.
		/// </summary>
		public bool IsReadOnly
		{
			get
			{
				return ((System.Collections.IList)this).IsReadOnly;
			}
		}

		/// <summary>
		/// Accessor method for System.Collections.IList.this[int].
		/// </summary>
		public Port this[int index]
		{
			get
			{
				// The cast is expected to hold because every write path admits only Ports.
				return (Port)((System.Collections.IList)this)[index];
			}
			set
			{
				((System.Collections.IList)this)[index] = value;
			}
		}

		/// <summary>
		/// Accessor method for System.Collections.IList.Add().
		/// </summary>
		public int Add(Port value)
		{
			return ((System.Collections.IList)this).Add(value);
		}

		/// <summary>
		/// Accessor method for System.Collections.IList.Clear().
		/// </summary>
		public void Clear()
		{
			((System.Collections.IList)this).Clear();
		}
		
		/// <summary>
		/// Accessor method for System.Collections.IList.Contains().
		/// </summary>
		public bool Contains(Port value)
		{
			return ((System.Collections.IList)this).Contains(value);
		}
		
		/// <summary>
		/// Accessor method for System.Collections.IList.IndexOf().
		/// </summary>
		public int IndexOf(Port value)
		{
			return ((System.Collections.IList)this).IndexOf(value);
		}
		
		/// <summary>
		/// Accessor method for System.Collections.IList.Insert().
		/// </summary>
		public void Insert(int index, Port value)
		{
			((System.Collections.IList)this).Insert(index, value);
		}
		
		/// <summary>
		/// Accessor method for System.Collections.IList.Remove().
		/// </summary>
		public void Remove(Port value)
		{
			((System.Collections.IList)this).Remove(value);
		}
		
		/// <summary>
		/// Accessor method for System.Collections.IList.RemoveAt().
		/// </summary>
		public void RemoveAt(int index)
		{
			((System.Collections.IList)this).RemoveAt(index);
		}
		
		#region IMoveableCollection Implementation
		/// <summary>
		/// Moves the element to a new index.
		/// </summary>
		public void Move(Port rolePlayer, int newPosition)
		{
			((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).Move(rolePlayer, newPosition);
		}

		/// <summary>
		/// Opportunity to handle redo case for Move.
		/// </summary>
		public void Move(int oldPosition, int newPosition)
		{
			((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).Move(oldPosition, newPosition);
		}

		/// <summary>
		/// Replaces the element at the given position with the element given
		/// </summary>
		public void ReplaceAt(int position, Port rolePlayer)
		{
			((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).ReplaceAt(position, rolePlayer);
		}
		#endregion
		#endregion
	}
	#endregion
}
