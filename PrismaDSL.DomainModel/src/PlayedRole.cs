/*
 * Defines the PlayedRole model element for the Visual Studio modeling store: a named element
 * holding one string property, AspectInterface, whose reads come straight from a private field and
 * whose writes go through a shared field handler that raises change notifications. The element
 * reaches Aspect, Interface, Port and StateHasState through element links. The single-valued ends
 * are changed by removing and recreating links, and the many-valued ends are exposed as live
 * collection views. A typed moveable collection wraps the store's role-player list and checks
 * element types, a factory creator builds instances for the element factory, and the name
 * generator numbers new elements from a counter shared by all instances.
 */
using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	#region PlayedRole

	/// <summary>
	/// DomainClass PlayedRole.
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	[global::Microsoft.VisualStudio.Modeling.MetaClassAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute("e85d9b97-4bb6-428f-9d0d-00919a42f51c", "PlayedRole")]
	public partial class PlayedRole : global::Microsoft.VisualStudio.Modeling.NamedElement
	{
		#region Constructor, domain properties
		/// <summary>
		/// PlayedRole domain class Id string.
		/// </summary>
		public const string MetaClassGuidString = "e85d9b97-4bb6-428f-9d0d-00919a42f51c";

		/// <summary>
		/// PlayedRole domain class Id.
		/// </summary>
		public static readonly System.Guid MetaClassGuid = new System.Guid(PlayedRole.MetaClassGuidString);
		
		
		#region AspectInterfaceFieldHandler

		/// <summary>
		/// AspectInterface handler class.
		/// </summary>
		[System.CLSCompliant(false)]
		public sealed class PlayedRoleAspectInterfaceFieldHandler : global::Microsoft.VisualStudio.Modeling.TypedModelElementInlineFieldHandler<PlayedRole, string>
		{
			/// <summary>
			/// Private, so instances come only from the Instance property, which the static field
			/// initializer on PlayedRole calls.
			/// </summary>
			private PlayedRoleAspectInterfaceFieldHandler()
			{
			}
			
			/// <summary>
			/// Singleton PlayedRoleAspectInterfaceFieldHandler instance.
			/// </summary>
			public static PlayedRoleAspectInterfaceFieldHandler Instance
			{
				get
				{
					// While PlayedRole's static handler field is still being initialized it is
					// null, so the first call builds a new handler that the initializer then
					// stores; later calls return that stored handler.
					return PlayedRole.playedRoleAspectInterfaceFieldHandler ?? new PlayedRoleAspectInterfaceFieldHandler();
				}
			}
			
			/// <summary>
			/// PlayedRoleAspectInterfaceFieldHandler.Id.
			/// </summary>
			public sealed override System.Guid Id
			{
				get
				{
					// Ties the handler to the AspectInterface domain property by its Guid, the
					// same value given in that property's MetaObjectAttribute.
					return PlayedRole.AspectInterfaceMetaAttributeGuid;
				}
			}
			
			/// <summary>
			/// GetValue implementation for AspectInterface.
			/// </summary>
			protected sealed override string GetValue(PlayedRole element)
			{
				// Reads the backing field directly, so the value is the empty string until first
				// set, and reads raise no notification.
				return element.aspectInterfacePropertyStorage;
			}
			
			/// <summary>
			/// SetValue implementation for AspectInterface.
			/// </summary>
			protected sealed override bool SetValue(PlayedRole element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				// The previous value is reported through oldValue even when nothing changes.
				oldValue = element.aspectInterfacePropertyStorage;
				// With allowDuplicates false, an assignment equal to the current string is a
				// no-op: no events fire and false is returned. For example, setting "IFoo" twice
				// changes the field once.
				if(allowDuplicates || oldValue != value)
				{
					// OnValueChanging runs before the field is written and OnValueChanged after
					// it, and both receive the old and new strings.
					this.OnValueChanging(element, oldValue, value);
					element.aspectInterfacePropertyStorage = value;
					this.OnValueChanged(element, oldValue, value);
					return true;
				}
			
				// False tells the caller that the stored value was left as it was.
				return false;
			}
		}
		#endregion
		
		#region Domain properties
		#region AspectInterface

		/// <summary>
		/// AspectInterface domain property Id string.
		/// </summary>
		public const string AspectInterfaceMetaAttributeGuidString = "8d68e954-af51-41ae-adff-7f3f21735b1b";

		/// <summary>
		/// AspectInterface domain property Id.
		/// </summary>
		public static readonly System.Guid AspectInterfaceMetaAttributeGuid = new System.Guid(PlayedRole.AspectInterfaceMetaAttributeGuidString);
		
		/// <summary>
		/// Shared by all PlayedRole instances; every write to AspectInterface is routed through it.
		/// </summary>
		private static PlayedRoleAspectInterfaceFieldHandler playedRoleAspectInterfaceFieldHandler = PlayedRoleAspectInterfaceFieldHandler.Instance;
		/// <summary>
		/// Starts as the empty string rather than null, so a new element reports empty text for
		/// AspectInterface.
		/// </summary>
		private string aspectInterfacePropertyStorage = string.Empty;
		
		/// <summary>
		/// AspectInterface domain property 
		/// </summary>
		[global::System.ComponentModel.TypeConverter(typeof(AspectInterfaceTypeConverter))]
		[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute("8d68e954-af51-41ae-adff-7f3f21735b1b", "PlayedRole.AspectInterface")]
		[global::Microsoft.VisualStudio.Modeling.MetaAttributeAttribute(FieldHandlerType = typeof(PlayedRoleAspectInterfaceFieldHandler))]
		[global::Microsoft.VisualStudio.Modeling.StringDomainAttribute]
		public string AspectInterface
		{
			get
			{
				// Reads bypass the handler and return the stored string as is.
				return this.aspectInterfacePropertyStorage;
			}
			set
			{
				// Passes allowDuplicates as false, so assigning the current value raises no change
				// events; the write goes through SetFieldValue with the command factory from
				// TransactionManager.
				playedRoleAspectInterfaceFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}
		
		#endregion
		
		
		#endregion
		#endregion
		#region Constructor, domain roles
		
		#region AspectHasPlayedRole Domain Role

		/// <summary>
		/// Aspect that plays this role.
		/// </summary>
		public Aspect Aspect
		{
			get
			{
				// Follows the AspectHasPlayedRole link from this element's PlayedRoles end to its
				// Aspect end; the as cast yields null when no Aspect is linked.
				return this.GetCounterpartRolePlayer(AspectHasPlayedRole.PlayedRolesMetaRoleGuid, AspectHasPlayedRole.AspectMetaRoleGuid, false) as Aspect;
			}
			set
			{
				// Stays false unless the existing link already points at value, in which case
				// nothing is removed or created.
				bool sameRolePlayer = false;
				// Only links in which this element plays the PlayedRoles role are considered, and
				// at most one is expected.
				System.Collections.IList links = this.GetElementLinks(AspectHasPlayedRole.PlayedRolesMetaRoleGuid);
				if (links.Count > 0)
				{
					// Checked only in debug builds; without the check, the loop below still
					// handles just the first link that is not removed.
					System.Diagnostics.Debug.Assert(1 == links.Count);
					// Looked up once so that each link can be asked for the player at its Aspect
					// end.
					global::Microsoft.VisualStudio.Modeling.MetaRoleInfo counterpartRole = this.Partition.MetaDataDirectory.FindMetaRole(AspectHasPlayedRole.AspectMetaRoleGuid);
					foreach (global::Microsoft.VisualStudio.Modeling.ElementLink link in links)
					{
						if (!link.IsRemoved)
						{
							Aspect counterpart = link.GetRolePlayer(counterpartRole) as Aspect;
							// Reference equality: assigning the same Aspect again leaves the
							// current link untouched.
							if ((object)counterpart != null && object.ReferenceEquals(counterpart, value))
							{
								sameRolePlayer = true;
								break;
							}
							// Any other current Aspect is unlinked before the new one is attached,
							// and the loop stops after handling one link.
							link.Remove();
							break;
						}
					}
				}

				// Setting null therefore only removes the old link. Example: if the element is
				// linked to A and B is assigned, the A link is removed and a B link is created;
				// assigning B again changes nothing.
				if (!sameRolePlayer && (object)value != null)
				{
					// Both ends are named by role Guid, so the element factory builds an
					// AspectHasPlayedRole link with value as the Aspect and this element as the
					// played role.
					global::Microsoft.VisualStudio.Modeling.RoleAssignment[] roleAssignments = new global::Microsoft.VisualStudio.Modeling.RoleAssignment[2];
					roleAssignments[0] = new global::Microsoft.VisualStudio.Modeling.RoleAssignment(AspectHasPlayedRole.AspectMetaRoleGuid, value);
					roleAssignments[1] = new global::Microsoft.VisualStudio.Modeling.RoleAssignment(AspectHasPlayedRole.PlayedRolesMetaRoleGuid, this);
					this.Partition.ElementFactory.CreateElementLink(typeof(AspectHasPlayedRole), roleAssignments);
				}
			}
		}

		#endregion
					
		#region Port Domain Role

		/// <summary>
		/// Ports linked to this role.
		/// </summary>
		public PortMoveableCollection Port
		{
			get
			{
				// Returns a new view on each call; it holds no items itself and reads the Port
				// links from the store on every access.
				return new PortMoveableCollection(this, PortHasPlayedRole.PlayedRoleMetaRoleGuid, PortHasPlayedRole.PortMetaRoleGuid);
			}
		}

		#endregion
					
		#region Interface Domain Role

		/// <summary>
		/// Interface of this role.
		/// </summary>
		public Interface Interface
		{
			get
			{
				// Same pattern as Aspect, for the PlayedRoleHasInterface link; null when no
				// Interface is linked.
				return this.GetCounterpartRolePlayer(PlayedRoleHasInterface.PlayedRoleMetaRoleGuid, PlayedRoleHasInterface.InterfaceMetaRoleGuid, false) as Interface;
			}
			set
			{
				// Mirrors the Aspect setter: an identical Interface leaves the link alone, a
				// different one replaces it, and null removes it without a replacement.
				bool sameRolePlayer = false;
				System.Collections.IList links = this.GetElementLinks(PlayedRoleHasInterface.PlayedRoleMetaRoleGuid);
				if (links.Count > 0)
				{
					System.Diagnostics.Debug.Assert(1 == links.Count);
					global::Microsoft.VisualStudio.Modeling.MetaRoleInfo counterpartRole = this.Partition.MetaDataDirectory.FindMetaRole(PlayedRoleHasInterface.InterfaceMetaRoleGuid);
					foreach (global::Microsoft.VisualStudio.Modeling.ElementLink link in links)
					{
						if (!link.IsRemoved)
						{
							Interface counterpart = link.GetRolePlayer(counterpartRole) as Interface;
							if ((object)counterpart != null && object.ReferenceEquals(counterpart, value))
							{
								sameRolePlayer = true;
								break;
							}
							// Removing before creating keeps this element linked to at most one
							// Interface through this setter.
							link.Remove();
							break;
						}
					}
				}

				if (!sameRolePlayer && (object)value != null)
				{
					global::Microsoft.VisualStudio.Modeling.RoleAssignment[] roleAssignments = new global::Microsoft.VisualStudio.Modeling.RoleAssignment[2];
					// The new link has value in the Interface role and this element in the
					// PlayedRole role.
					roleAssignments[0] = new global::Microsoft.VisualStudio.Modeling.RoleAssignment(PlayedRoleHasInterface.InterfaceMetaRoleGuid, value);
					roleAssignments[1] = new global::Microsoft.VisualStudio.Modeling.RoleAssignment(PlayedRoleHasInterface.PlayedRoleMetaRoleGuid, this);
					this.Partition.ElementFactory.CreateElementLink(typeof(PlayedRoleHasInterface), roleAssignments);
				}
			}
		}

		#endregion
					
		#region StateHasState Domain Role

		/// <summary>
		/// State transitions linked to this role.
		/// </summary>
		public StateHasStateMoveableCollection StateHasState
		{
			get
			{
				// A live view over the StateHasState links, rebuilt on each read like Port.
				return new StateHasStateMoveableCollection(this, StateHasStateHasPlayedRole.PlayedRoleMetaRoleGuid, StateHasStateHasPlayedRole.StateHasStateMetaRoleGuid);
			}
		}

		#endregion
		#endregion
	}

	#region PlayedRoleMoveableCollection

	/// <summary>
	/// A moveable collection of DomainRoles.
	/// </summary>
	[System.CLSCompliant(true)]
	public sealed class PlayedRoleMoveableCollection : global::Microsoft.VisualStudio.Modeling.IMoveableCollection, System.Collections.IList
	{
		/// <summary>
		/// The element whose links the collection walks; every operation is forwarded to its role
		/// players for the two roles below.
		/// </summary>
		private global::Microsoft.VisualStudio.Modeling.ModelElement counterpartMember;
		/// <summary>
		/// Source and target roles are resolved from Guids once in the constructor, then passed to
		/// GetMoveableRolePlayers on every call.
		/// </summary>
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
		public PlayedRoleMoveableCollection(global::Microsoft.VisualStudio.Modeling.ModelElement counterpart, System.Guid sourceMetaRoleGuid, System.Guid targetMetaRoleGuid)
		{
			counterpartMember = counterpart;
			// Resolved through the counterpart's partition metadata directory, so counterpart must
			// already belong to a partition; a null counterpart fails here.
			sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
		}
		
		#region IEnumerable<PlayedRole> Implementation
		/// <summary>
		/// Returns an enumerator over the role players.
		/// </summary>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			// Each member fetches the role-player list anew instead of caching it, so results
			// follow link changes made between calls.
			return this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).GetEnumerator();
		}
		#endregion
	
		#region ICollection<PlayedRole> Implementation
		/// <summary>
		/// Copies the role players to an array.
		/// </summary>
		void System.Collections.ICollection.CopyTo(System.Array array, int index)
		{
			this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).CopyTo(array, index);
		}
		
		/// <summary>
		/// Count.
		/// </summary>
		int System.Collections.ICollection.Count
		{
			get
			{
				// Count comes from the current links, so two reads can differ if links are added
				// or removed in between.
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
	
		#region IList<PlayedRole> Implementation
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
				// Reads are not type checked here; the public typed indexer casts the result to
				// PlayedRole.
				global::Microsoft.VisualStudio.Modeling.IMoveableCollection relationshipMoveableCollection = this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole);
				return relationshipMoveableCollection[index];
			}
			set
			{
				// Writes accept only a PlayedRole or a subclass of it; null or any other type
				// throws InvalidCastException before the store list is touched.
				if (value == null || (value.GetType() != typeof(PlayedRole) && !value.GetType().IsSubclassOf(typeof(PlayedRole))))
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
			// Same check as the indexer setter, repeated in every member that takes an element.
			if (value == null || (value.GetType() != typeof(PlayedRole) && !value.GetType().IsSubclassOf(typeof(PlayedRole))))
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
			// Clear, RemoveAt and Move by positions take no element, so they go straight to the
			// store list without a type check.
			this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Clear();
		}
		
		/// <summary>
		/// Determines whether the specified rolePlayer is in the collection.
		/// </summary>
		bool System.Collections.IList.Contains(object value)
		{
			// Even a lookup throws, rather than returning false, when given null or an object that
			// is not a PlayedRole.
			if (value == null || (value.GetType() != typeof(PlayedRole) && !value.GetType().IsSubclassOf(typeof(PlayedRole))))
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
			if (value == null || (value.GetType() != typeof(PlayedRole) && !value.GetType().IsSubclassOf(typeof(PlayedRole))))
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
			if (value == null || (value.GetType() != typeof(PlayedRole) && !value.GetType().IsSubclassOf(typeof(PlayedRole))))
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
			if (value == null || (value.GetType() != typeof(PlayedRole) && !value.GetType().IsSubclassOf(typeof(PlayedRole))))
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
			this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).RemoveAt(index);
		}
		#endregion
		
		#region IMoveableCollection Implementation
		/// <summary>
		/// Moves the element to a new index.
		/// </summary>
		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.Move(ModelElement rolePlayer, int newPosition)
		{
			// Move by element checks the type like the IList members do; Move by positions below
			// does not.
			if (rolePlayer == null || (rolePlayer.GetType() != typeof(PlayedRole) && !rolePlayer.GetType().IsSubclassOf(typeof(PlayedRole))))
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
			this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Move(oldPosition, newPosition);
		}

		/// <summary>
		/// Replaces the element at the given position.
		/// </summary>
		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.ReplaceAt(int position, ModelElement rolePlayer)
		{
			if (rolePlayer == null || (rolePlayer.GetType() != typeof(PlayedRole) && !rolePlayer.GetType().IsSubclassOf(typeof(PlayedRole))))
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
		public void CopyTo(PlayedRole[] array, int index)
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
				// The public members cast this to the explicit interface, so the typed API shares
				// the checks above.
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
		public PlayedRole this[int index]
		{
			get
			{
				// The cast throws InvalidCastException if the store list holds a player that is
				// not a PlayedRole.
				return (PlayedRole)((System.Collections.IList)this)[index];
			}
			set
			{
				((System.Collections.IList)this)[index] = value;
			}
		}

		/// <summary>
		/// Accessor method for System.Collections.IList.Add().
		/// </summary>
		public int Add(PlayedRole value)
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
		public bool Contains(PlayedRole value)
		{
			return ((System.Collections.IList)this).Contains(value);
		}
		
		/// <summary>
		/// Accessor method for System.Collections.IList.IndexOf().
		/// </summary>
		public int IndexOf(PlayedRole value)
		{
			return ((System.Collections.IList)this).IndexOf(value);
		}
		
		/// <summary>
		/// Accessor method for System.Collections.IList.Insert().
		/// </summary>
		public void Insert(int index, PlayedRole value)
		{
			((System.Collections.IList)this).Insert(index, value);
		}
		
		/// <summary>
		/// Accessor method for System.Collections.IList.Remove().
		/// </summary>
		public void Remove(PlayedRole value)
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
		public void Move(PlayedRole rolePlayer, int newPosition)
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
		public void ReplaceAt(int position, PlayedRole rolePlayer)
		{
			((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).ReplaceAt(position, rolePlayer);
		}
		#endregion
		#endregion
	}
	#endregion
	
	/// <summary>
	/// The attribute registers this creator for PlayedRole, so the element factory can construct
	/// instances from a partition and a data bag.
	/// </summary>
	[global::Microsoft.VisualStudio.Modeling.ElementFactoryCreatorForAttribute( typeof( PlayedRole ) )]
	public sealed class PlayedRoleElementFactoryCreator : global::Microsoft.VisualStudio.Modeling.ElementFactoryCreator
	{		
		/// <summary>
		/// Calls the partition constructor, which passes both arguments on to NamedElement.
		/// </summary>
		public override global::Microsoft.VisualStudio.Modeling.ModelElement Create( global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag )
		{
			return new PlayedRole( partition, bag );
		}
		
		public static PlayedRoleElementFactoryCreator Instance
		{
			get
			{
				// Returns a fresh creator on every access; the creator holds no state.
				return new PlayedRoleElementFactoryCreator();	
			}
		}
	}
	#endregion
	#region PlayedRoleFactory

	/// <summary>
	/// PlayedRoleFactory
	/// </summary>
	public partial class PlayedRole
	{
		#region Constructor

		/// <summary>
		/// The Store overload places the element in the store's default partition.
		/// </summary>
		public PlayedRole(Store store, ModelDataBag bag) :
			base(store.DefaultPartition, bag)
		{
		}

		public static PlayedRole CreatePlayedRole(Store store)
		{
			// Delegates to the partition overload, using the default partition.
			return CreatePlayedRole(store.DefaultPartition);
		}

		public static PlayedRole CreateAndInitializePlayedRole(Store store, AttributeAssignment[] assignments)
		{
			// Same default-partition routing, with the attribute assignments passed along.
			return CreateAndInitializePlayedRole(store.DefaultPartition, assignments);
		}
		#endregion
	}
	#endregion
	#region PlayedRole

	/// <summary>
	/// DomainClass PlayedRole.
	/// </summary>
	public partial class PlayedRole
	{
		#region Constructor

		public PlayedRole(Partition partition, ModelDataBag bag) :
			base(partition, bag)
		{
		}

		public static PlayedRole CreatePlayedRole(Partition partition)
		{
			// Creation goes through the partition's element factory, and the result is cast to
			// PlayedRole.
			return (PlayedRole)partition.ElementFactory.CreateElement(typeof(PlayedRole));
		}

		public static PlayedRole CreateAndInitializePlayedRole(Partition partition, AttributeAssignment[] assignments)
		{
			// Same path, with the assignments handed to CreateElement.
			return (PlayedRole)partition.ElementFactory.CreateElement(typeof(PlayedRole), assignments);
		}
		#endregion

		#region Name Generation

		/// <summary>
		/// Gets the default root name of this instance.
		/// </summary>
		public override string RootName 
		{ 
			get 
			{ 
				// Fixed root text for new element names.
				return @"PlayedRole"; 
			} 
		}
		
		/// <summary>
		/// Static, so one counter is shared by every PlayedRole in the process; 0 means not yet
		/// seeded.
		/// </summary>
		private static int count = 0;

		/// <summary>
		/// Generates a name which is unique.
		/// </summary>
		/// <param name="rootName">The default root name.</param>
		/// <returns>An unique name.</returns>
		public override string GenerateName(string rootName)
		{
			// Seeds the counter from the number of PlayedRole elements already in this partition;
			// if there are none it stays 0, and the first name uses 0.
			if (count == 0)
			{
				count = this.Partition.ElementDirectory.GetElements(PlayedRole.MetaClassGuid).Count;
			}
		
			// First looks in this assembly for a DomainModel_Resource type in the element's
			// namespace; GetType is called with throwOnError false, so an absent type gives null.
			string resourceFullName = string.Concat(this.GetType().Namespace, ".DomainModel_Resource");
			System.Type resourceType = System.Reflection.Assembly.GetAssembly(this.GetType()).GetType(resourceFullName, false);
			string newObjName = "";
			if (resourceType != null)
			{
				// The property is read with a null target, and its value is kept only if it is a
				// string.
				System.Reflection.PropertyInfo nameFormatProperty = resourceType.GetProperty("NewObjectName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				if (nameFormatProperty != null)
				{
					newObjName = nameFormatProperty.GetValue(null, new object[] {}) as string;
				}
			}
			
			// Falls back to the Properties.Resources type and its NewConceptName property when the
			// first lookup gave nothing or an empty string.
			if (string.IsNullOrEmpty(newObjName))
			{
				resourceFullName = string.Concat(this.GetType().Namespace, ".Properties.Resources");
				resourceType = System.Reflection.Assembly.GetAssembly(this.GetType()).GetType(resourceFullName, false);
				if (resourceType != null)
				{
					System.Reflection.PropertyInfo nameFormatProperty = resourceType.GetProperty("NewConceptName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
					if (nameFormatProperty != null)
					{
						newObjName = nameFormatProperty.GetValue(null, new object[] {}) as string;
					}
				}
			}
		
			if (string.IsNullOrEmpty(newObjName))
			{
				// Default format: the root name, a space, then the counter.
				newObjName = @"{0} {1}";
			}
		
			// The counter is used and then incremented. Example: with rootName "PlayedRole", two
			// existing elements and the default format, the first call returns "PlayedRole 2" and
			// the next returns "PlayedRole 3"; numbers are formatted with the current culture.
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, newObjName, rootName, count++);
		}
		#endregion

	}
	#endregion
}
