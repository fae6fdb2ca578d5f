namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// This is a helper class for the Object Where properties.
	/// </summary>
	[global::System.CLSCompliant(true)]
	public sealed class Integration_AspectMoveableCollection : global::System.Collections.IList, global::Microsoft.VisualStudio.Modeling.IMoveableCollection
	{
        #region Constructor, private members
        /// <summary>
        /// Initialize collection for given role.
        /// </summary>
        /// <param name="counterpart">Counterpart of the collection.</param>
        /// <param name="sourceMetaRoleGuid">Descriptor of the source role.</param>
        /// <param name="targetMetaRoleGuid">Descriptor of the target role.</param>
        public Integration_AspectMoveableCollection(global::Microsoft.VisualStudio.Modeling.ModelElement counterpart, global::System.Guid sourceMetaRoleGuid, global::System.Guid targetMetaRoleGuid)
        {
            // This wrapper holds no items of its own. Every member asks the counterpart again for
            // its role players, so results always reflect the current links rather than a
            // snapshot. The two roles are resolved once here, and a null counterpart throws at
            // construction.
            this.counterpartMember = counterpart;
            this.sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
            this.targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
        }
        /// <summary>
        /// Collection counterpart.
        /// </summary>
        public global::Microsoft.VisualStudio.Modeling.ModelElement Counterpart
        {
            get
            {
                return this.counterpartMember;
            }
        }
		
        private global::Microsoft.VisualStudio.Modeling.ModelElement counterpartMember;
		
        /// <summary>
        /// Source role.
        /// </summary>
        public global::Microsoft.VisualStudio.Modeling.MetaRoleInfo SourceRole
        {
            get
            {
                return this.sourceRoleMember;
            }
        }
		
        private global::Microsoft.VisualStudio.Modeling.MetaRoleInfo sourceRoleMember;
		
        /// <summary>
        /// Target role.
        /// </summary>
        public global::Microsoft.VisualStudio.Modeling.MetaRoleInfo TargetRole
        {
            get
            {
                return this.targetRoleMember;
            }
        }

        private global::Microsoft.VisualStudio.Modeling.MetaRoleInfo targetRoleMember;
        #endregion

        #region IEnumerable implementation
        /// <summary>
        /// Returns enumerator for given role players.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
        {
            // The enumerator comes from a freshly fetched player list. Links changed during
            // enumeration are seen or not depending on that list, not on this wrapper.
            return ((global::System.Collections.IEnumerable)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).GetEnumerator();
        }
		
        #endregion

        #region ICollection implementation
        /// <summary>
        /// Copy all given role players to target array.
        /// </summary>
        /// <param name="array">Target array.</param>
        /// <param name="index">Target index.</param>
        void global::System.Collections.ICollection.CopyTo(global::System.Array array, int index)
        {
            ((global::System.Collections.ICollection)(this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole))).CopyTo(array, index);
        }
		
        /// <summary>
        /// Returns numer of role players.
        /// </summary>
        int global::System.Collections.ICollection.Count
        {
            get
            {
                return ((global::System.Collections.ICollection)(this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole))).Count;
            }
        }
		
        /// <summary>
        /// IsSynchronized
        /// </summary>
        bool global::System.Collections.ICollection.IsSynchronized
        {
            get
            {
                return ((global::System.Collections.ICollection)(this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole))).IsSynchronized;
            }
        }
		
        /// <summary>
        /// Sync root
        /// </summary>
        object global::System.Collections.ICollection.SyncRoot
        {
            get
            {
                return ((global::System.Collections.ICollection)(this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole))).SyncRoot;
            }
        }
		
        #endregion

        #region IList implementation
        /// <summary>
        /// Returns whether the role player collection has a fixed size.
        /// </summary>
        bool global::System.Collections.IList.IsFixedSize
        {
            get
            {
                return ((global::System.Collections.IList)(this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole))).IsFixedSize;
            }
        }
		
        /// <summary>
        /// Returns whether the property is read-only.
        /// </summary>
        bool global::System.Collections.IList.IsReadOnly
        {
            get
            {
                return ((global::System.Collections.IList)(this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole))).IsReadOnly;
            }
        }
		
        /// <summary>
        /// Item indexer.
        /// </summary>
        /// <param name="index">Index of requested item.</param>
        object global::System.Collections.IList.this[int index]
        {
            get
            {
                global::Microsoft.VisualStudio.Modeling.IMoveableCollection myCollection = this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole);
                return ((global::System.Collections.IList)(myCollection))[index];
            }
            set
            {
                // Accepts only Integration_Aspect or a subclass of it; null is rejected too, with
                // InvalidCastException rather than ArgumentNullException. The same check guards
                // every member that takes an element.
                if ((null == value) || !(((value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect)) || (value.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect))))))
                {
                    throw new global::System.InvalidCastException();
                }
                global::Microsoft.VisualStudio.Modeling.IMoveableCollection myCollection = this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole);
                ((global::System.Collections.IList)(myCollection))[index] = value;
            }
        }
		
        /// <summary>
        /// Adds initialized value to collection.
        /// </summary>
        /// <param name="value">Role player.</param>
        int global::System.Collections.IList.Add(object value)
        {
            if ((null == value) || !(((value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect)) || (value.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect))))))
            {
                throw new global::System.InvalidCastException();
            }
            return ((global::System.Collections.IList)(this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole))).Add(value);
        }
		
        /// <summary>
        /// Clears the collection.
        /// </summary>
        void global::System.Collections.IList.Clear()
        {
            ((global::System.Collections.IList)(this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole))).Clear();
        }
		
        /// <summary>
        /// Returns whether the collection contains given item.
        /// </summary>
        /// <param name="value">Item to search for</param>
        bool global::System.Collections.IList.Contains(object value)
        {
            // Because of this check, Contains(null) or Contains with a foreign type throws instead
            // of returning false. IndexOf below behaves the same way instead of returning -1.
            if ((null == value) || !(((value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect)) || (value.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect))))))
            {
                throw new global::System.InvalidCastException();
            }
            return ((global::System.Collections.IList)(this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole))).Contains(value);
        }
		
        /// <summary>
        /// Returns index of given element.
        /// </summary>
        /// <param name="value">Searched item.</param>
        int global::System.Collections.IList.IndexOf(object value)
        {
            if ((null == value) || !(((value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect)) || (value.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect))))))
            {
                throw new global::System.InvalidCastException();
            }
            return ((global::System.Collections.IList)(this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole))).IndexOf(value);
        }
		
        /// <summary>
        /// Inserts given value at given location.
        /// </summary>
        /// <param name="index">Target index.</param>
        /// <param name="value">Role player.</param>
        void global::System.Collections.IList.Insert(int index, object value)
        {
            if ((null == value) || !(((value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect)) || (value.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect))))))
            {
                throw new global::System.InvalidCastException();
            }
            ((global::System.Collections.IList)(this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole))).Insert(index, value);
        }
		
        /// <summary>
        /// Removes the given value.
        /// </summary>
        /// <param name="value">Role player.</param>
        void global::System.Collections.IList.Remove(object value)
        {
            if ((null == value) || !(((value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect)) || (value.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect))))))
            {
                throw new global::System.InvalidCastException();
            }
            ((global::System.Collections.IList)(this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole))).Remove(value);
        }
		
        /// <summary>
        /// Removes value at given index.
        /// </summary>
        /// <param name="index">Target index.</param>
        void global::System.Collections.IList.RemoveAt(int index)
        {
            ((global::System.Collections.IList)(this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole))).RemoveAt(index);
        }
		
        #endregion

        #region IMoveableCollection implementation
        /// <summary>
        /// Moves the given role player to a new position. 
        /// </summary>
        /// <param name="rolePlayer">The role player.</param>
        /// <param name="newPosition">The new position.</param>
        void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.Move(global::Microsoft.VisualStudio.Modeling.ModelElement rolePlayer, int newPosition)
        {
            if ((null == rolePlayer) || !(((rolePlayer.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect)) || (rolePlayer.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect))))))
            {
                throw new global::System.InvalidCastException();
            }
            global::Microsoft.VisualStudio.Modeling.IMoveableCollection myCollection = this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole);
            myCollection.Move(rolePlayer, newPosition);
        }
		
        /// <summary>
        /// Moves the given role from the specified old position to a new position. 
        /// </summary>
        /// <param name="oldPosition">The old position.</param>
        /// <param name="newPosition">The new position.</param>
        void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.Move(int oldPosition, int newPosition)
        {
            // Index-only moves carry no element, so no type check is possible. Range checking is
            // left to the underlying collection.
            global::Microsoft.VisualStudio.Modeling.IMoveableCollection myCollection = this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole);
            myCollection.Move(oldPosition, newPosition);
        }
		
        /// <summary>
        /// Replaces the role player at the specified position with the role player.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <param name="rolePlayer">The role player.</param>
        void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.ReplaceAt(int position, global::Microsoft.VisualStudio.Modeling.ModelElement rolePlayer)
        {
            if ((null == rolePlayer) || !(((rolePlayer.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect)) || (rolePlayer.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect))))))
            {
                throw new global::System.InvalidCastException();
            }
            global::Microsoft.VisualStudio.Modeling.IMoveableCollection myCollection = this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole);
            myCollection.ReplaceAt(position, rolePlayer);
        }
        #endregion
		

        #region Useful non-IEnumerable members

        /// <summary>
        /// Copy all given role players to target array.
        /// </summary>
        /// <param name="array">Target array.</param>
        /// <param name="index">Target index.</param>
        public void CopyTo(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect[] array, int index)
        {
            ((global::System.Collections.ICollection)this).CopyTo((array), index);
        }
		
        /// <summary>
        /// Returns numer of role players.
        /// </summary>
        public int Count
        {
            get
            {
                return ((global::System.Collections.ICollection)this).Count;
            }
        }
		
        /// <summary>
        /// Returns whether the property is read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return ((global::System.Collections.IList)this).IsReadOnly;
            }
        }
		
        /// <summary>
        /// Item indexer.
        /// </summary>
        /// <param name="index">Index of requested item.</param>
        public global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect this[int index]
        {
            get
            {
                // The cast cannot fail for players in this role, because writes through this
                // wrapper only admit Integration_Aspect and its subclasses.
                return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect)((global::System.Collections.IList)this)[index];
            }
            set
            {
                ((global::System.Collections.IList)this)[index] = value;
            }
        }
		
        /// <summary>
        /// Adds initialized value to collection.
        /// </summary>
        /// <param name="value">Role player.</param>
        public int Add(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect value)
        {
            // Routing through the explicit IList member means the typed overloads get the same
            // null and type check. A null argument therefore raises InvalidCastException.
            return ((global::System.Collections.IList)this).Add((object)value);
        }
		
        /// <summary>
        /// Clears the collection.
        /// </summary>
        public void Clear()
        {
            ((global::System.Collections.IList)this).Clear();
        }
		
        /// <summary>
        /// Returns whether the collection contains given item.
        /// </summary>
        /// <param name="value">Item to search for</param>
        public bool Contains(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect value)
        {
            return ((global::System.Collections.IList)this).Contains((object)value);
        }
		
        /// <summary>
        /// Returns index of given element.
        /// </summary>
        /// <param name="value">Searched item.</param>
        public int IndexOf(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect value)
        {
            return ((global::System.Collections.IList)this).IndexOf((object)value);
        }
		
        /// <summary>
        /// Inserts given value at given location.
        /// </summary>
        /// <param name="index">Target index.</param>
        /// <param name="value">Role player.</param>
        public void Insert(int index, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect value)
        {
            ((global::System.Collections.IList)this).Insert(index, (object)value);
        }
		
        /// <summary>
        /// Removes the given value.
        /// </summary>
        /// <param name="value">Role player.</param>
        public void Remove(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect value)
        {
            ((global::System.Collections.IList)this).Remove((object)value);
        }
		
        /// <summary>
        /// Removes value at given index.
        /// </summary>
        /// <param name="index">Target index.</param>
        public void RemoveAt(int index)
        {
            ((global::System.Collections.IList)this).RemoveAt(index);
        }
		
        /// <summary>
        /// Moves the given role player to a new position. 
        /// </summary>
        /// <param name="rolePlayer">The role player.</param>
        /// <param name="newPosition">The new position.</param>
        public void Move(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect rolePlayer, int newPosition)
        {
            ((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).Move((global::Microsoft.VisualStudio.Modeling.ModelElement)rolePlayer, newPosition);
        }
		
        /// <summary>
        /// Moves the given role from the specified old position to a new position. 
        /// </summary>
        /// <param name="oldPosition">The old position.</param>
        /// <param name="newPosition">The new position.</param>
        public void Move(int oldPosition, int newPosition)
        {
            ((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).Move(oldPosition, newPosition);
        }
		
        /// <summary>
        /// Replaces the role player at the specified position with the role player.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <param name="rolePlayer">The role player.</param>
        public void ReplaceAt(int position, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect rolePlayer)
        {
            ((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).ReplaceAt(position, (global::Microsoft.VisualStudio.Modeling.ModelElement)rolePlayer);
        }

        #endregion

	}
	
	/// <summary>
	/// This is a helper class for creating instances of Integration_Aspect using the factory mechanism.
	/// </summary>
	[global::Microsoft.VisualStudio.Modeling.ElementFactoryCreatorForAttribute(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect))]
	public sealed class Integration_AspectElementFactoryCreator : global::Microsoft.VisualStudio.Modeling.ElementFactoryCreator
	{
		/// <summary>
		/// This method creates a Create instance of the domain class.
		/// </summary>
		/// <param name="partition">The partition that the newly created element should go into.</param>
		/// <param name="bag">The ModelDataBag containing the attribute values for the element.</param>
		/// <returns></returns>
		public override global::Microsoft.VisualStudio.Modeling.ModelElement Create( global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag )
		{
			// The factory builds the element directly from the partition and data bag. Attribute
			// values arrive in the bag rather than through property setters.
			return new global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect(partition, bag);
		}
		
		/// <summary>
		/// Get an instance of the Factory.
		/// </summary>
		public static Integration_AspectElementFactoryCreator Instance
		{
			get
			{
				// A new creator is returned on each access, so two reads of Instance are never the
				// same object.
				return new Integration_AspectElementFactoryCreator();
			}
		}
	}

}
