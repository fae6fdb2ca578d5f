#pragma warning disable 1591

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{

	#region AspectMoveableCollection

	/// <summary>
	/// Exposes a Aspect MoveableCollection as a simple IList
	/// </summary>
	[global::System.CLSCompliant(true)]
	public sealed class AspectMoveableCollection :
		global::Microsoft.VisualStudio.Modeling.IMoveableCollection
		
	{
		#region Constructors

		/// <summary>
		/// Initialize the collection adapter.
		/// </summary>
		/// <param name="counterpart">The model element with the desired role.</param>
		/// <param name="sourceMetaRoleGuid">The Guid of the source meta role to collect.</param>
		/// <param name="targetMetaRoleGuid">The Guid of the target meta role to collect.</param> 
		public AspectMoveableCollection(Microsoft.VisualStudio.Modeling.ModelElement counterpart, global::System.Guid sourceMetaRoleGuid, global::System.Guid targetMetaRoleGuid){
			this.counterpartMember = counterpart;
			// Both roles are resolved once, here. A null counterpart throws at this point, and an
			// unknown guid leaves the role as whatever FindMetaRole returns, which every later
			// call passes on.
			this.sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			this.targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The element to collect.
		/// </summary>
		private Microsoft.VisualStudio.Modeling.ModelElement counterpartMember;

		/// <summary>
		/// The meta-source role to collect.
		/// </summary>
		private Microsoft.VisualStudio.Modeling.MetaRoleInfo sourceRoleMember;
		
		/// <summary>
		/// The meta-target role to collect.
		/// </summary>
		private Microsoft.VisualStudio.Modeling.MetaRoleInfo targetRoleMember;
		#endregion

		#region Accessor methods

		/// <summary>
		/// The actual model element collected by this adapter.
		/// </summary>
		public Microsoft.VisualStudio.Modeling.ModelElement Counterpart
		{
			get{ return this.counterpartMember;}
		}

		/// <summary>
		/// The meta-source role to collect.
		/// </summary>
		public Microsoft.VisualStudio.Modeling.MetaRoleInfo SourceRole 
		{
			get{ return this.sourceRoleMember;}
		}

		/// <summary>
		/// The meta-target role to collect.
		/// </summary>
		public Microsoft.VisualStudio.Modeling.MetaRoleInfo TargetRole
		{ 
			get{ return this.targetRoleMember;}
			}

		#endregion

		#region Explicit interface implementation

		#region IEnumerable implementation
		global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
		{
			// The adapter caches no list. Each call re-fetches the role players from the
			// counterpart, so it always reflects the current links. An enumerator, however, walks
			// the list fetched at that moment.
			return ((global::System.Collections.IEnumerable)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).GetEnumerator();
		}
		#endregion
		#region ICollection implementation
		void global::System.Collections.ICollection.CopyTo(global::System.Array array, int index)
		{
			((global::System.Collections.ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).CopyTo(array, index);
		}

		int global::System.Collections.ICollection.Count
		{
			get{ return ((global::System.Collections.ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Count;}
		}

		bool global::System.Collections.ICollection.IsSynchronized
		{
			get{ return ((global::System.Collections.ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IsSynchronized;}
		}

		object global::System.Collections.ICollection.SyncRoot
		{
			get{ return ((global::System.Collections.ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).SyncRoot;}
		}
		#endregion
		#region IList implementation

		bool global::System.Collections.IList.IsFixedSize
		{
			get{  return ((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IsFixedSize;}
		}

		bool global::System.Collections.IList.IsReadOnly
		{
			get{  return ((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IsReadOnly;}
		}


		object global::System.Collections.IList.this[int index]
		{
			get{ 
				global::Microsoft.VisualStudio.Modeling.IMoveableCollection moveableCollection = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				return ((global::System.Collections.IList)moveableCollection)[index];
				}
			set{
				// Only Aspect or a subclass is accepted. Null is rejected with
				// InvalidCastException rather than an argument exception, before the underlying
				// list is touched.
				if (value == null || (value.GetType() != typeof(Aspect) && !value.GetType().IsSubclassOf(typeof(Aspect))))
				{
					throw new global::System.InvalidCastException();
				}
				global::Microsoft.VisualStudio.Modeling.IMoveableCollection moveableCollection = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				((global::System.Collections.IList)moveableCollection)[index] = value;
				}
		}




		
		int global::System.Collections.IList.Add(object value)
		{
			// This applies the same type rule as the indexer. Adding an element creates the
			// relationship it represents, not just a list entry.
			if (value == null || (value.GetType() != typeof(Aspect) && !value.GetType().IsSubclassOf(typeof(Aspect))))
			{
				throw new global::System.InvalidCastException();
			}
			return ((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Add(value);
		}

		void global::System.Collections.IList.Clear()
		{
			((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Clear();
		}

		bool global::System.Collections.IList.Contains(object value)
		{
			// Contains throws on null or a foreign type instead of returning false. Callers must
			// pass an Aspect.
			if (value == null || (value.GetType() != typeof(Aspect) && !value.GetType().IsSubclassOf(typeof(Aspect))))
			{
				throw new global::System.InvalidCastException();
			}
			return ((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Contains(value);
		}

		int global::System.Collections.IList.IndexOf(object value)
		{
			// IndexOf also throws on null or a wrong type rather than returning -1.
			if (value == null || (value.GetType() != typeof(Aspect) && !value.GetType().IsSubclassOf(typeof(Aspect))))
			{
				throw new global::System.InvalidCastException();
			}
			return ((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IndexOf(value);
		}

		void global::System.Collections.IList.Insert(int index, object value)
		{
			if (value == null || (value.GetType() != typeof(Aspect) && !value.GetType().IsSubclassOf(typeof(Aspect))))
			{
				throw new global::System.InvalidCastException();
			}
			((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Insert(index, value);
		}

		void global::System.Collections.IList.Remove(object value)
		{
			// A null or wrong-typed value throws instead of being ignored the way a plain IList
			// remove would ignore it.
			if (value == null || (value.GetType() != typeof(Aspect) && !value.GetType().IsSubclassOf(typeof(Aspect))))
			{
				throw new global::System.InvalidCastException();
			}
			((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Remove(value);
		}

		void global::System.Collections.IList.RemoveAt(int index)
		{
			((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).RemoveAt(index);
		}
		#endregion
		#region IMoveableCollection implementation
		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.Move(global::Microsoft.VisualStudio.Modeling.ModelElement rolePlayer, int newPosition)
		{
			// Moving by element uses the same Aspect type guard. Position validation is left to
			// the underlying collection.
			if (rolePlayer == null || (rolePlayer.GetType() != typeof(Aspect) && !rolePlayer.GetType().IsSubclassOf(typeof(Aspect))))
			{
				throw new global::System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(rolePlayer, newPosition);
		}

		/// <summary>
		/// Moving by index has no type check, since no element is passed in.
		/// </summary>
		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.Move(int oldPosition, int newPosition)
		{
			Counterpart.GetMoveableRolePlayers( SourceRole, TargetRole).Move(oldPosition, newPosition);
		}

		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.ReplaceAt(int position, global::Microsoft.VisualStudio.Modeling.ModelElement rolePlayer)
		{
			// The replacement must be an Aspect or subclass. Null cannot be used to clear a slot.
			if (rolePlayer == null || (rolePlayer.GetType() != typeof(Aspect) && !rolePlayer.GetType().IsSubclassOf(typeof(Aspect))))
			{
				throw new global::System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).ReplaceAt(position, rolePlayer);
		}
		#endregion
		#endregion

		#region Element specific methods

		/// <summary>
		/// Copy this collection into an array.
		/// </summary>
		/// <param name="array">The array that becomes a copy of this collection.</param>
		/// <param name="index">The index to begin copying.</param>
		public void CopyTo(Aspect[] array, int index)
		{
			((global::System.Collections.ICollection)this).CopyTo(array, index);
		}

		/// <summary>
		/// The number of elements in this collection.
		/// </summary>
		public int Count
		{
			get{ return ((global::System.Collections.ICollection)this).Count;}
		}

		/// <summary>
		/// Indicates whether the collection adapter is read-only.
		/// </summary>
		public bool IsReadOnly
		{ 
			get{ return ((global::System.Collections.IList)this).IsReadOnly;}
		}

		/// <summary>
		/// Returns the specified item from this collection
		/// </summary>
		/// <param name="index">The index of the item to return.</param>
		/// <returns>The item requested.</returns>
		public Aspect this[int index]
		{
			// The cast throws if the underlying list holds a non-Aspect at this index.
			get{ return (Aspect)((global::System.Collections.IList)this)[index];}
			// The setter routes through the explicit indexer, so the type check there still
			// applies.
			set{ ((global::System.Collections.IList)this)[index] = value;}
		}

		/// <summary>
		/// Add an item to this collection.
		/// </summary>
		/// <param name="value">The item to add.</param>
		/// <returns>The index of the item.</returns>
		public int Add(Aspect value){ return ((global::System.Collections.IList)this).Add(value);}

		/// <summary>
		/// Clear this collection and all relationships it represents.
		/// </summary>
		public void Clear(){ ((global::System.Collections.IList)this).Clear();}

		/// <summary>
		/// Indicates whether this collection contains the specified value.
		/// </summary>
		/// <param name="value">The value to find.</param>
		/// <returns>true if this collection contains the specified value, false otherwise.</returns>
		public bool Contains(Aspect value){ return ((global::System.Collections.IList)this).Contains(value);}

		/// <summary>
		/// Return the index of the specified value.
		/// </summary>
		/// <param name="value">The value to find in this collection.</param>
		/// <returns>The index of the value or -1 if it is not in the collection.</returns>
		public int IndexOf(Aspect value){ return ((global::System.Collections.IList)this).IndexOf(value);}

		/// <summary>
		/// Insert a value into this collection.
		/// </summary>
		/// <param name="index">The position to insert the value into.</param>
		/// <param name="value">The value to insert into the collection.</param>
		public void Insert(int index, Aspect value){ ((global::System.Collections.IList)this).Insert(index, value);}

		/// <summary>
		/// Remove the first occurrence of the specified value.
		/// </summary>
		/// <param name="value">The value to remove.</param>
		public void Remove(Aspect value) { ((global::System.Collections.IList)this).Remove(value);}

		/// <summary>
		/// Remove the value at the specified position.
		/// </summary>
		/// <param name="index">The position to remove the item from.</param>
		public void RemoveAt(int index) { ((global::System.Collections.IList)this).RemoveAt(index);}

		/// <summary>
		/// These typed overloads forward to the explicit interface members and inherit their type
		/// checks.
		/// </summary>
		public void Move(Aspect rolePlayer, int newPosition){ ((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).Move(rolePlayer, newPosition);}
		public void Move(int oldPosition, int newPosition){ ((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).Move(oldPosition, newPosition);}
		public void ReplaceAt(int position, Aspect rolePlayer){ ((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).ReplaceAt(position, rolePlayer);}
		#endregion
	} 
	#endregion
	#region AspectElementFactoryCreator

	/// <summary>
	/// The custom factory for Aspect.
	/// </summary>
	[global::Microsoft.VisualStudio.Modeling.ElementFactoryCreatorForAttribute(typeof(Aspect))]
	public sealed class AspectElementFactoryCreator : global::Microsoft.VisualStudio.Modeling.ElementFactoryCreator
	{
		/// <summary>
		/// AspectElementFactoryCreator constructor.
		/// </summary>
		public AspectElementFactoryCreator():base()
		{
		}
		/// <summary>
		/// Handles creation of Aspect instances.
		/// </summary>
		/// <param name="partition">The partition.</param>
		/// <param name="bag">The PropertyBag.</param>
		/// <returns>Returns the newly created instance of Aspect.</returns>
		public override global::Microsoft.VisualStudio.Modeling.ModelElement Create(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		{
			// create representation within the context of the partition, passing the
			// bag along.
			return new Aspect(partition, bag);
		}
		/// <summary>
		/// Returns a new factory instance.
		/// </summary>
		public static AspectElementFactoryCreator Instance{get{ return new AspectElementFactoryCreator();}}
	} 
	#endregion
	#region Attribute

	/// <summary>
	/// Abstract Class that serves as the base class for attributes in an aspect
	/// </summary>
	[global::System.Serializable]
	[global::Microsoft.VisualStudio.Modeling.MetaClassAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute("a3a9d70d-bc29-4d6d-9ef1-6b60c12e2236", "Attribute")]
	[global::System.CLSCompliant(true)]
	public abstract class Attribute : global::Microsoft.VisualStudio.Modeling.NamedElement
	{
		#region Constructors

		/// <summary>
		/// Deserializing constructor.
		/// </summary>
		/// <param name="partition">Partition where the instance is being created.</param>
		/// <param name="bag">PropertyBag for the instance.</param>
		protected Attribute(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}
		#endregion

		#region Constants/Ids
		public const string MetaClassGuidString = "a3a9d70d-bc29-4d6d-9ef1-6b60c12e2236";
		
		/// <summary>
		/// The MetaClass which this class represents
		/// </summary>
		public static readonly global::System.Guid MetaClassGuid = new global::System.Guid("a3a9d70d-bc29-4d6d-9ef1-6b60c12e2236");

		public const string NotNullMetaAttributeGuidString = "dfbe6feb-2e30-483a-b4d5-8e89b884d34a";
		
		/// <summary>
		/// Guid for Attribute.NotNull MetaAttribute
		/// </summary>
		public static readonly global::System.Guid NotNullMetaAttributeGuid = new global::System.Guid("dfbe6feb-2e30-483a-b4d5-8e89b884d34a");
		#region FieldInfo


		/// <summary>
		/// AttributeNotNullFieldHandler
		/// </summary>
		[global::System.CLSCompliant(false)]
		public sealed class AttributeNotNullFieldHandler : global::Microsoft.VisualStudio.Modeling.TypedModelElementInlineFieldHandler<Attribute, System.Boolean>
		{
			 /// <summary>
			/// Private Constructor
			/// </summary>
			private AttributeNotNullFieldHandler() : base() { }
			/// <summary>
			/// AttributeNotNullFieldHandler Singleton
			/// </summary>
			public static AttributeNotNullFieldHandler Instance
			{
				get
				{
					 // The static field is read before it is assigned. While the field initializer
					 // below runs, it is still null, so this creates the one instance that the
					 // field then keeps. Later calls return that stored instance. Moving the field
					 // initializer, or calling Instance from an earlier static initializer, can
					 // create extra instances.
					 return Attribute.attributeNotNullFieldHandler??new global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Attribute.AttributeNotNullFieldHandler();
				}
			}
		    /// <summary>
			/// Returns MetaModel Property Id
			/// </summary>
			public sealed override global::System.Guid Id 
			{
				get
				{
					return Attribute.NotNullMetaAttributeGuid;
				}
			}
			/// <summary>
			/// GetValue
			/// </summary>
			/// <param name="element">Element</param>
			/// <returns>Attribute property storage</returns>
			protected sealed override System.Boolean GetValue(Attribute element)
			{
				return element.notNullPropertyStorage;
			}
			/// <summary>
			/// SetValue
			/// </summary>
			/// <param name="element">Element</param>
			/// <param name="value">Property Value</param>
			/// <param name="commandFactory">commandFactory</param>
			/// <param name="allowDuplicates">allowDuplicates</param>
			/// <param name="oldValue">oldValue</param>
			/// <returns>Returns false if there was no change made to the value</returns>
			protected sealed override System.Boolean SetValue(Attribute element, System.Boolean value, global::Microsoft.VisualStudio.Modeling.CommandFactory commandFactory, bool allowDuplicates, ref System.Boolean oldValue)
			{
				oldValue = element.notNullPropertyStorage;
				// Passing allowDuplicates forces the change notifications and a true result even
				// when the value is unchanged. Otherwise an equal value is a no-op and returns
				// false, so no events are raised.
				if (allowDuplicates || oldValue != value)
				{
					// Call OnValueChanging
					OnValueChanging(element, oldValue, value);
					// Store new value directly
					element.notNullPropertyStorage = value;
					// Call OnValueChanged
					OnValueChanged(element, oldValue, value);
					// Storage is written between the Changing and Changed callbacks. Both
					// callbacks receive the old and new values, and observers of the Changed
					// callback see the field already updated.
					return true;
				}
				return false;
			}
		}
		#endregion
		private bool notNullPropertyStorage;
		/// <summary>
		/// Handles Attribute.NotNull tracking
		/// </summary>
		[global::Microsoft.VisualStudio.Modeling.MetaAttributeAttribute(FieldHandlerType = typeof(AttributeNotNullFieldHandler))]
		[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute("dfbe6feb-2e30-483a-b4d5-8e89b884d34a", "Attribute.NotNull")]
		[global::Microsoft.VisualStudio.Modeling.BooleanDomainAttribute(DefaultBoolean = false)]
		public global::System.Boolean NotNull
		{
			get
			{
				return this.notNullPropertyStorage;
			}
			set
			{
				// Assigning the property always goes through the field handler, with
				// allowDuplicates false. Setting the current value therefore raises no events.
				attributeNotNullFieldHandler.SetFieldValue(this, value, false, global::Microsoft.VisualStudio.Modeling.TransactionManager.CommandFactory);
			}
		}
		/// <summary>
		/// Static initializers run in textual order. This field must be assigned before the NotNull
		/// setter is used, because that setter calls SetFieldValue on it.
		/// </summary>
		private static AttributeNotNullFieldHandler attributeNotNullFieldHandler = global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Attribute.AttributeNotNullFieldHandler.Instance;
		
		public const string NameAndDomainMetaAttributeGuidString = "663fe9f3-8642-4c23-998d-928bb1b2861d";
		
		/// <summary>
		/// Guid for Attribute.NameAndDomain MetaAttribute
		/// </summary>
		public static readonly global::System.Guid NameAndDomainMetaAttributeGuid = new global::System.Guid("663fe9f3-8642-4c23-998d-928bb1b2861d");
		#region FieldInfo


		/// <summary>
		/// AttributeNameAndDomainFieldHandler
		/// </summary>
		[global::System.CLSCompliant(false)]
		public sealed class AttributeNameAndDomainFieldHandler : global::Microsoft.VisualStudio.Modeling.TypedModelElementInlineFieldHandler<Attribute, System.String>
		{
			 /// <summary>
			/// Private Constructor
			/// </summary>
			private AttributeNameAndDomainFieldHandler() : base() { }
			/// <summary>
			/// AttributeNameAndDomainFieldHandler Singleton
			/// </summary>
			public static AttributeNameAndDomainFieldHandler Instance
			{
				get
				{
					 // The same lazy pattern as the NotNull handler applies here. While the static
					 // field below is still null during type initialization, a new handler is
					 // created and stored.
					 return Attribute.attributeNameAndDomainFieldHandler??new global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Attribute.AttributeNameAndDomainFieldHandler();
				}
			}
		    /// <summary>
			/// Returns MetaModel Property Id
			/// </summary>
			public sealed override global::System.Guid Id 
			{
				get
				{
					return Attribute.NameAndDomainMetaAttributeGuid;
				}
			}
			/// <summary>
			/// GetValue
			/// </summary>
			/// <param name="element">Element</param>
			/// <returns>Attribute property storage</returns>
			protected sealed override System.String GetValue(Attribute element)
			{
				return element.nameAndDomainPropertyStorage;
			}
			/// <summary>
			/// SetValue
			/// </summary>
			/// <param name="element">Element</param>
			/// <param name="value">Property Value</param>
			/// <param name="commandFactory">commandFactory</param>
			/// <param name="allowDuplicates">allowDuplicates</param>
			/// <param name="oldValue">oldValue</param>
			/// <returns>Returns false if there was no change made to the value</returns>
			protected sealed override System.Boolean SetValue(Attribute element, System.String value, global::Microsoft.VisualStudio.Modeling.CommandFactory commandFactory, bool allowDuplicates, ref System.String oldValue)
			{
				oldValue = element.nameAndDomainPropertyStorage;
				// String != compares by value, so assigning an equal string with a different
				// reference counts as no change. Null and the empty string are distinct values,
				// and switching between them is reported as a change.
				if (allowDuplicates || oldValue != value)
				{
					// Call OnValueChanging
					OnValueChanging(element, oldValue, value);
					// Store new value directly
					element.nameAndDomainPropertyStorage = value;
					// Call OnValueChanged
					OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
		}
		#endregion
		/// <summary>
		/// The field starts as the empty string rather than null, so a fresh Attribute reports ""
		/// until it is assigned.
		/// </summary>
		private string nameAndDomainPropertyStorage = string.Empty;
		/// <summary>
		/// Handles Attribute.NameAndDomain tracking
		/// </summary>
		[global::Microsoft.VisualStudio.Modeling.MetaAttributeAttribute(FieldHandlerType = typeof(AttributeNameAndDomainFieldHandler))]
		[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute("663fe9f3-8642-4c23-998d-928bb1b2861d", "Attribute.NameAndDomain")]
		[global::System.ComponentModel.Browsable(false)]
		[global::Microsoft.VisualStudio.Modeling.StringDomainAttribute()]
		public string NameAndDomain
		{
			get
			{
				return this.nameAndDomainPropertyStorage;
			}
			set
			{
				// As with NotNull, writes go through the handler so that change callbacks fire.
				// Writing the storage field directly would bypass them.
				attributeNameAndDomainFieldHandler.SetFieldValue(this, value, false, global::Microsoft.VisualStudio.Modeling.TransactionManager.CommandFactory);
			}
		}
		/// <summary>
		/// This handler must be assigned before the NameAndDomain setter runs, otherwise the setter
		/// dereferences null.
		/// </summary>
		private static AttributeNameAndDomainFieldHandler attributeNameAndDomainFieldHandler = global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Attribute.AttributeNameAndDomainFieldHandler.Instance;
		#endregion

		#region Domain Role accessors
		/// <summary>
		/// Gets or sets the Aspect that this Attribute instance is related to via AspectHasAttribute
		/// </summary>
		public Aspect Aspect
		{
			get
			{
				// The getter returns null when there is no link, or when the linked element is not
				// an Aspect.
				return GetCounterpartRolePlayer(AspectHasAttribute.AttributesMetaRoleGuid, AspectHasAttribute.AspectMetaRoleGuid, false) as Aspect;
			}
			set
			{
				// Disconnect from the current role player, if there is one.
				bool skipCreateResultElementLink = false;
				global::System.Collections.IList links = GetElementLinks(AspectHasAttribute.AttributesMetaRoleGuid);
				if (links.Count > 0)
				{
					// The relationship allows at most one owning Aspect. The assert only runs in
					// debug builds; in release only the first live link found is handled.
					global::System.Diagnostics.Debug.Assert(1 == links.Count);
					global::Microsoft.VisualStudio.Modeling.MetaRoleInfo actualRole = this.Partition.MetaDataDirectory.FindMetaRole(AspectHasAttribute.AspectMetaRoleGuid);
					foreach(global::Microsoft.VisualStudio.Modeling.ElementLink link in links)
					{
						// Links already removed in the current transaction may still be listed.
						// They are skipped so that a dead link is neither reused nor removed a
						// second time.
						if (!link.IsRemoved) // Exclude removed links
						{
							Aspect otherEnd = link.GetRolePlayer(actualRole) as Aspect;
							// Re-assigning the same Aspect keeps the existing link. The comparison
							// is by reference, so no link is removed or recreated.
							if (otherEnd != null && object.ReferenceEquals(otherEnd, value))
							{
								skipCreateResultElementLink = true;
								break;
							}
							else
							{
								// A different target, including null, removes the current link.
								// The break stops after the first live link, which matches the
								// single-link rule.
								link.Remove();
								break;
							}
						}
					}
				}
				// A null value ends here with the attribute unlinked. No new link is created when
				// the existing one was kept.
				if (!skipCreateResultElementLink && value != null)
				{
					// Create the new link
					global::Microsoft.VisualStudio.Modeling.RoleAssignment[] roleAssignments = new global::Microsoft.VisualStudio.Modeling.RoleAssignment[2];
					// The role assignments pair each role guid with its player. The Aspect side is
					// the owner and this attribute is on the Attributes side; swapping the guids
					// would attach the elements in the wrong roles.
					roleAssignments[0] = new global::Microsoft.VisualStudio.Modeling.RoleAssignment(AspectHasAttribute.AspectMetaRoleGuid, value);
					roleAssignments[1] = new global::Microsoft.VisualStudio.Modeling.RoleAssignment(AspectHasAttribute.AttributesMetaRoleGuid, this);
					// The new link is created through the partition's element factory, so the
					// relationship is registered in the store. The returned link is not needed
					// afterwards.
					global::Microsoft.VisualStudio.Modeling.ElementLink newLink = this.Partition.ElementFactory.CreateElementLink(typeof(AspectHasAttribute), roleAssignments);
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the Domain that this Attribute instance is related to via AttributeHasDomain
		/// </summary>
		public Domain Domain
		{
			get
			{
				// The getter yields null when no Domain is linked.
				return GetCounterpartRolePlayer(AttributeHasDomain.AttributeMetaRoleGuid, AttributeHasDomain.DomainMetaRoleGuid, false) as Domain;
			}
			set
			{
				// Disconnect from the current role player, if there is one.
				bool skipCreateResultElementLink = false;
				global::System.Collections.IList links = GetElementLinks(AttributeHasDomain.AttributeMetaRoleGuid);
				if (links.Count > 0)
				{
					// An attribute has at most one Domain. The assert is debug-only, and release
					// builds handle only the first live link.
					global::System.Diagnostics.Debug.Assert(1 == links.Count);
					global::Microsoft.VisualStudio.Modeling.MetaRoleInfo actualRole = this.Partition.MetaDataDirectory.FindMetaRole(AttributeHasDomain.DomainMetaRoleGuid);
					foreach(global::Microsoft.VisualStudio.Modeling.ElementLink link in links)
					{
						if (!link.IsRemoved) // Exclude removed links
						{
							Domain otherEnd = link.GetRolePlayer(actualRole) as Domain;
							// Assigning the Domain that is already linked, compared by reference,
							// leaves the link untouched.
							if (otherEnd != null && object.ReferenceEquals(otherEnd, value))
							{
								skipCreateResultElementLink = true;
								break;
							}
							else
							{
								// A different Domain or null drops the existing link before any
								// new one is made.
								link.Remove();
								break;
							}
						}
					}
				}
				// Setting null only unlinks the attribute; a link is created only for a non-null
				// Domain that differs from the current one.
				if (!skipCreateResultElementLink && value != null)
				{
					// Create the new link
					global::Microsoft.VisualStudio.Modeling.RoleAssignment[] roleAssignments = new global::Microsoft.VisualStudio.Modeling.RoleAssignment[2];
					// The Domain fills the Domain role and this attribute fills the Attribute role
					// of AttributeHasDomain.
					roleAssignments[0] = new global::Microsoft.VisualStudio.Modeling.RoleAssignment(AttributeHasDomain.DomainMetaRoleGuid, value);
					roleAssignments[1] = new global::Microsoft.VisualStudio.Modeling.RoleAssignment(AttributeHasDomain.AttributeMetaRoleGuid, this);
					global::Microsoft.VisualStudio.Modeling.ElementLink newLink = this.Partition.ElementFactory.CreateElementLink(typeof(AttributeHasDomain), roleAssignments);
				}
			}
		}
		#endregion
	
		#region GenerateName

		/// <summary>
		/// Returns the root name for the class
		/// </summary>
		public override string RootName
		{
			get
			{
				// This root name is passed to GenerateName and fills {0} in the name pattern.
				return "Attribute";
			}
		}
		
		private static int count = 0;
		/// <summary>
		/// Generate the next name.
		/// </summary>
		/// <param name="rootName">The default name passed in should be the root name specified</param>
		/// <returns>The next name.</returns>
		public override string GenerateName(string rootName)
		{
			// The zero test doubles as the "not yet seeded" flag. Any path that sets count back to
			// zero therefore re-triggers a recount from the partition.
			if (count == 0)
			{
				// The counter is static, so it is shared by every Attribute in every partition and
				// store of this process, not kept per model. It is seeded lazily from the number
				// of Attribute elements already in this element's partition, but only while it is
				// zero. Example: opening a model with 3 attributes gives count 3, the first new
				// name is "Attribute 3", and count moves on to 4. Once seeded it is never re-read,
				// so opening a second model continues from the first model's counter. If the
				// partition holds no attributes, count stays 0 and is recounted on the next call.
				count = this.Partition.ElementDirectory.GetElements(Attribute.MetaClassGuid).Count;
			}

			// ask the domain model resources first...
			string resourceNamespace = this.GetType().Namespace + ".DomainModel_Resource";
			// Passing false to GetType means a missing resource class returns null rather than
			// throwing. The null check below depends on that.
			global::System.Type domModelResourceType = global::System.Reflection.Assembly.GetAssembly(this.GetType()).GetType(resourceNamespace, false);
			string newObjectName = string.Empty;
			if (domModelResourceType != null)
			{
				global::System.Reflection.PropertyInfo newObjectNameProperty = domModelResourceType.GetProperty("NewObjectName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance);
				if (newObjectNameProperty != null)
				{
					// GetValue is given a null target, which only works when the resource property
					// is static. The binding flags also admit instance properties, and such a
					// match would throw here instead of falling through to the next lookup. A
					// non-string value becomes null through the "as" cast and is then treated as
					// missing.
					newObjectName = newObjectNameProperty.GetValue(null, new object[0]) as string;
				}
			}

			// Lookup order is the domain model resource class first, then the project's
			// Properties.Resources. An empty or null string from the first source counts as
			// absent, so the second source is tried.
			if (string.IsNullOrEmpty(newObjectName))
			{
				// then the project resources...
				resourceNamespace = this.GetType().Namespace + ".Properties.Resources";
				// A missing class returns null here as well, and the pattern simply stays empty.
				global::System.Type propertyResourceType = global::System.Reflection.Assembly.GetAssembly(this.GetType()).GetType(resourceNamespace, false);
				if (propertyResourceType != null)
				{
					global::System.Reflection.PropertyInfo docDataNewConceptNameProperty = propertyResourceType.GetProperty("NewConceptName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance);
					if (docDataNewConceptNameProperty != null)
					{
						// The second lookup is subject to the same static-only rule as the first.
						newObjectName = docDataNewConceptNameProperty.GetValue(null, new object[0]) as string;
					}
				}
			}

			if (string.IsNullOrEmpty(newObjectName))
			{
				// This is the last-resort pattern when neither resource class nor property exists.
				// It yields "<root> <number>".
				newObjectName = "{0} {1}";
			}

			// {0} receives rootName and {1} receives the counter, which is post-incremented so
			// each call yields a new number. With the fallback pattern, rootName "Attribute" and
			// count 4, this returns "Attribute 4" and leaves count at 5. A resource pattern
			// without {1} gives repeated names. A pattern with an index above {1} makes
			// string.Format throw a FormatException.
			return string.Format(global::System.Globalization.CultureInfo.CurrentCulture, newObjectName, rootName, count++);
		}
		#endregion

	}
	#endregion
	#region AttributeMoveableCollection

	/// <summary>
	/// Exposes a Attribute MoveableCollection as a simple IList
	/// </summary>
	[global::System.CLSCompliant(true)]
	public sealed class AttributeMoveableCollection :
		global::Microsoft.VisualStudio.Modeling.IMoveableCollection
		
	{
		#region Constructors

		/// <summary>
		/// Initialize the collection adapter.
		/// </summary>
		/// <param name="counterpart">The model element with the desired role.</param>
		/// <param name="sourceMetaRoleGuid">The Guid of the source meta role to collect.</param>
		/// <param name="targetMetaRoleGuid">The Guid of the target meta role to collect.</param> 
		public AttributeMoveableCollection(Microsoft.VisualStudio.Modeling.ModelElement counterpart, global::System.Guid sourceMetaRoleGuid, global::System.Guid targetMetaRoleGuid){
			this.counterpartMember = counterpart;
			// Roles are resolved once at construction. A null counterpart throws here.
			this.sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			this.targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The element to collect.
		/// </summary>
		private Microsoft.VisualStudio.Modeling.ModelElement counterpartMember;

		/// <summary>
		/// The meta-source role to collect.
		/// </summary>
		private Microsoft.VisualStudio.Modeling.MetaRoleInfo sourceRoleMember;
		
		/// <summary>
		/// The meta-target role to collect.
		/// </summary>
		private Microsoft.VisualStudio.Modeling.MetaRoleInfo targetRoleMember;
		#endregion

		#region Accessor methods

		/// <summary>
		/// The actual model element collected by this adapter.
		/// </summary>
		public Microsoft.VisualStudio.Modeling.ModelElement Counterpart
		{
			get{ return this.counterpartMember;}
		}

		/// <summary>
		/// The meta-source role to collect.
		/// </summary>
		public Microsoft.VisualStudio.Modeling.MetaRoleInfo SourceRole 
		{
			get{ return this.sourceRoleMember;}
		}

		/// <summary>
		/// The meta-target role to collect.
		/// </summary>
		public Microsoft.VisualStudio.Modeling.MetaRoleInfo TargetRole
		{ 
			get{ return this.targetRoleMember;}
			}

		#endregion

		#region Explicit interface implementation

		#region IEnumerable implementation
		global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
		{
			// Nothing is cached. Every member re-reads the role players, so the results track link
			// changes made elsewhere.
			return ((global::System.Collections.IEnumerable)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).GetEnumerator();
		}
		#endregion
		#region ICollection implementation
		void global::System.Collections.ICollection.CopyTo(global::System.Array array, int index)
		{
			((global::System.Collections.ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).CopyTo(array, index);
		}

		int global::System.Collections.ICollection.Count
		{
			get{ return ((global::System.Collections.ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Count;}
		}

		bool global::System.Collections.ICollection.IsSynchronized
		{
			get{ return ((global::System.Collections.ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IsSynchronized;}
		}

		object global::System.Collections.ICollection.SyncRoot
		{
			get{ return ((global::System.Collections.ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).SyncRoot;}
		}
		#endregion
		#region IList implementation

		bool global::System.Collections.IList.IsFixedSize
		{
			get{  return ((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IsFixedSize;}
		}

		bool global::System.Collections.IList.IsReadOnly
		{
			get{  return ((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IsReadOnly;}
		}


		object global::System.Collections.IList.this[int index]
		{
			get{ 
				global::Microsoft.VisualStudio.Modeling.IMoveableCollection moveableCollection = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				return ((global::System.Collections.IList)moveableCollection)[index];
				}
			set{
				// Only Attribute or a subclass passes. Since Attribute is abstract, in practice
				// only subclasses are accepted. Null throws InvalidCastException.
				if (value == null || (value.GetType() != typeof(Attribute) && !value.GetType().IsSubclassOf(typeof(Attribute))))
				{
					throw new global::System.InvalidCastException();
				}
				global::Microsoft.VisualStudio.Modeling.IMoveableCollection moveableCollection = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				((global::System.Collections.IList)moveableCollection)[index] = value;
				}
		}




		
		int global::System.Collections.IList.Add(object value)
		{
			// Add, Insert and the indexer setter all share this guard. Adding creates a link, not
			// just a list entry.
			if (value == null || (value.GetType() != typeof(Attribute) && !value.GetType().IsSubclassOf(typeof(Attribute))))
			{
				throw new global::System.InvalidCastException();
			}
			return ((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Add(value);
		}

		void global::System.Collections.IList.Clear()
		{
			((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Clear();
		}

		bool global::System.Collections.IList.Contains(object value)
		{
			// Contains throws on null rather than returning false.
			if (value == null || (value.GetType() != typeof(Attribute) && !value.GetType().IsSubclassOf(typeof(Attribute))))
			{
				throw new global::System.InvalidCastException();
			}
			return ((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Contains(value);
		}

		int global::System.Collections.IList.IndexOf(object value)
		{
			// IndexOf throws on null or a foreign type instead of returning -1.
			if (value == null || (value.GetType() != typeof(Attribute) && !value.GetType().IsSubclassOf(typeof(Attribute))))
			{
				throw new global::System.InvalidCastException();
			}
			return ((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IndexOf(value);
		}

		void global::System.Collections.IList.Insert(int index, object value)
		{
			if (value == null || (value.GetType() != typeof(Attribute) && !value.GetType().IsSubclassOf(typeof(Attribute))))
			{
				throw new global::System.InvalidCastException();
			}
			((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Insert(index, value);
		}

		void global::System.Collections.IList.Remove(object value)
		{
			// Remove rejects null and foreign types with an exception.
			if (value == null || (value.GetType() != typeof(Attribute) && !value.GetType().IsSubclassOf(typeof(Attribute))))
			{
				throw new global::System.InvalidCastException();
			}
			((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Remove(value);
		}

		void global::System.Collections.IList.RemoveAt(int index)
		{
			((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).RemoveAt(index);
		}
		#endregion
		#region IMoveableCollection implementation
		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.Move(global::Microsoft.VisualStudio.Modeling.ModelElement rolePlayer, int newPosition)
		{
			// Moving by element enforces the Attribute type rule; index bounds are checked by the
			// underlying list.
			if (rolePlayer == null || (rolePlayer.GetType() != typeof(Attribute) && !rolePlayer.GetType().IsSubclassOf(typeof(Attribute))))
			{
				throw new global::System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(rolePlayer, newPosition);
		}

		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.Move(int oldPosition, int newPosition)
		{
			Counterpart.GetMoveableRolePlayers( SourceRole, TargetRole).Move(oldPosition, newPosition);
		}

		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.ReplaceAt(int position, global::Microsoft.VisualStudio.Modeling.ModelElement rolePlayer)
		{
			// ReplaceAt cannot take null, because the guard throws first.
			if (rolePlayer == null || (rolePlayer.GetType() != typeof(Attribute) && !rolePlayer.GetType().IsSubclassOf(typeof(Attribute))))
			{
				throw new global::System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).ReplaceAt(position, rolePlayer);
		}
		#endregion
		#endregion

		#region Element specific methods

		/// <summary>
		/// Copy this collection into an array.
		/// </summary>
		/// <param name="array">The array that becomes a copy of this collection.</param>
		/// <param name="index">The index to begin copying.</param>
		public void CopyTo(Attribute[] array, int index)
		{
			((global::System.Collections.ICollection)this).CopyTo(array, index);
		}

		/// <summary>
		/// The number of elements in this collection.
		/// </summary>
		public int Count
		{
			get{ return ((global::System.Collections.ICollection)this).Count;}
		}

		/// <summary>
		/// Indicates whether the collection adapter is read-only.
		/// </summary>
		public bool IsReadOnly
		{ 
			get{ return ((global::System.Collections.IList)this).IsReadOnly;}
		}

		/// <summary>
		/// Returns the specified item from this collection
		/// </summary>
		/// <param name="index">The index of the item to return.</param>
		/// <returns>The item requested.</returns>
		public Attribute this[int index]
		{
			// The cast fails if the stored element is not an Attribute.
			get{ return (Attribute)((global::System.Collections.IList)this)[index];}
			set{ ((global::System.Collections.IList)this)[index] = value;}
		}

		/// <summary>
		/// Add an item to this collection.
		/// </summary>
		/// <param name="value">The item to add.</param>
		/// <returns>The index of the item.</returns>
		public int Add(Attribute value){ return ((global::System.Collections.IList)this).Add(value);}

		/// <summary>
		/// Clear this collection and all relationships it represents.
		/// </summary>
		public void Clear(){ ((global::System.Collections.IList)this).Clear();}

		/// <summary>
		/// Indicates whether this collection contains the specified value.
		/// </summary>
		/// <param name="value">The value to find.</param>
		/// <returns>true if this collection contains the specified value, false otherwise.</returns>
		public bool Contains(Attribute value){ return ((global::System.Collections.IList)this).Contains(value);}

		/// <summary>
		/// Return the index of the specified value.
		/// </summary>
		/// <param name="value">The value to find in this collection.</param>
		/// <returns>The index of the value or -1 if it is not in the collection.</returns>
		public int IndexOf(Attribute value){ return ((global::System.Collections.IList)this).IndexOf(value);}

		/// <summary>
		/// Insert a value into this collection.
		/// </summary>
		/// <param name="index">The position to insert the value into.</param>
		/// <param name="value">The value to insert into the collection.</param>
		public void Insert(int index, Attribute value){ ((global::System.Collections.IList)this).Insert(index, value);}

		/// <summary>
		/// Remove the first occurrence of the specified value.
		/// </summary>
		/// <param name="value">The value to remove.</param>
		public void Remove(Attribute value) { ((global::System.Collections.IList)this).Remove(value);}

		/// <summary>
		/// Remove the value at the specified position.
		/// </summary>
		/// <param name="index">The position to remove the item from.</param>
		public void RemoveAt(int index) { ((global::System.Collections.IList)this).RemoveAt(index);}

		/// <summary>
		/// The typed wrappers delegate to the explicit members, so the guards above still run.
		/// </summary>
		public void Move(Attribute rolePlayer, int newPosition){ ((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).Move(rolePlayer, newPosition);}
		public void Move(int oldPosition, int newPosition){ ((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).Move(oldPosition, newPosition);}
		public void ReplaceAt(int position, Attribute rolePlayer){ ((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).ReplaceAt(position, rolePlayer);}
		#endregion
	} 
	#endregion
}

#pragma warning restore 1591
