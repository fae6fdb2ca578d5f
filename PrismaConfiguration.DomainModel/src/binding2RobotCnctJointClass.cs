#pragma warning disable 1591

namespace TORRADOR.DALLARIA.PrismaConfiguration.DomainModel
{
	#region binding2RobotCnctJointClass

	/// <summary>
	/// binding2RobotCnctJointClass元关系
	/// </summary>
	[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("e3b824ec-8b3b-69cb-3528-0519bfbb1e2c", "binding2RobotCnctJointClass"),
	 System.SerializableAttribute(),
	 Microsoft.VisualStudio.Modeling.MetaRelationshipAttribute("496513e0-3686-4913-aff8-083a1b994b66"),
	 System.CLSCompliant(true)]
	public class binding2RobotCnctJointClass : Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructor, domain properties

		/// <summary>
		/// This constant must match the Guid in the MetaObjectAttribute on the class, because the
		/// class is registered under that identity.
		/// </summary>
		public const string MetaClassGuidString = "e3b824ec-8b3b-69cb-3528-0519bfbb1e2c";
		/// <summary>
		/// binding2RobotCnctJointClass MetaClass Guid.
		/// </summary>
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);

		/// <summary>
		/// Creates a link in the default partition of the given store.
		/// </summary>
		/// <param name="store">Store in which the link is created.</param>
		/// <param name="bag">ModelDataBag with the values of the link.</param>
		public binding2RobotCnctJointClass(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Creates a <see cref="binding2RobotCnctJointClass"/> link in the default partition of the given store.
		/// </summary>
		public static binding2RobotCnctJointClass Createbinding2RobotCnctJointClass(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// Forwards to the partition overload using the store's default partition, so links
			// created this way always land in that partition.
			return Createbinding2RobotCnctJointClass(store.DefaultPartition, rolePlayers);
		}

		/// <summary>
		/// Creates and initializes a <see cref="binding2RobotCnctJointClass"/> link in the default partition of the given store.
		/// </summary>
		public static binding2RobotCnctJointClass CreateAndInitializebinding2RobotCnctJointClass(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Same as above, with the attribute assignments passed through unchanged.
			return CreateAndInitializebinding2RobotCnctJointClass(store.DefaultPartition, rolePlayers, assignments);
		}

		/// <summary>
		/// Creates a link in the given partition.
		/// </summary>
		/// <param name="partition">Partition in which the link is created.</param>
		/// <param name="bag">ModelDataBag with the values of the link.</param>
		public binding2RobotCnctJointClass(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Creates a <see cref="binding2RobotCnctJointClass"/> link in the given partition.
		/// </summary>
		public static binding2RobotCnctJointClass Createbinding2RobotCnctJointClass(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The element factory builds the link from the role players. The cast relies on the
			// factory returning the type that was requested.
			return (binding2RobotCnctJointClass)partition.ElementFactory.CreateElementLink(typeof(binding2RobotCnctJointClass), rolePlayers);
		}

		/// <summary>
		/// Creates and initializes a <see cref="binding2RobotCnctJointClass"/> link in the given partition.
		/// </summary>
		public static binding2RobotCnctJointClass CreateAndInitializebinding2RobotCnctJointClass(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// The attribute assignments are applied by the element factory as part of creation.
			return (binding2RobotCnctJointClass)partition.ElementFactory.CreateElementLink(typeof(binding2RobotCnctJointClass), rolePlayers, assignments);
		}

		#endregion
		#region Directed Association: binding2RobotCnctJointClass.CnctJoint.

		public const string MetaRelationshipGuidString = "e3b824ec-8b3b-69cb-3528-0519bfbb1e2c";
		/// <summary>
		/// MetaRelationship Guid.
		/// </summary>
		public static readonly System.Guid MetaRelationshipGuid = new System.Guid(MetaRelationshipGuidString);

		/// <summary>
		/// This constant must match the Guid in the MetaObjectAttribute on the source role
		/// property.
		/// </summary>
		public const string ArchitecturalElementBiSourceRoleInbinding2RobotCnctJointClassMetaRoleGuidString = "366fca31-a5c6-0eba-32cb-a3c1c1a87cc4";
		/// <summary>
		/// binding2RobotCnctJointClass.CnctJoint DomainRole binding2RobotCnctJointClass.ArchitecturalElementBiSourceRoleInbinding2RobotCnctJointClass Guid.
		/// </summary>
		public static readonly System.Guid ArchitecturalElementBiSourceRoleInbinding2RobotCnctJointClassMetaRoleGuid = new System.Guid(ArchitecturalElementBiSourceRoleInbinding2RobotCnctJointClassMetaRoleGuidString);

		/// <summary>
		/// Gets or sets the <see cref="CnctJoint_CnctJoint"/> that plays the <c>ArchitecturalElementBiSourceRoleInbinding2RobotCnctJointClass</c> DomainRole.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("366fca31-a5c6-0eba-32cb-a3c1c1a87cc4", "binding2RobotCnctJointClass.ArchitecturalElementBiSourceRoleInbinding2RobotCnctJointClass"),
		 Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Microsoft.VisualStudio.Modeling.Cardinality.Many)]
		public CnctJoint_CnctJoint ArchitecturalElementBiSourceRoleInbinding2RobotCnctJointClass
		{
			get
			{
				// The cast throws if the player in the source role is not a CnctJoint_CnctJoint.
				return (CnctJoint_CnctJoint)GetRolePlayer(ArchitecturalElementBiSourceRoleInbinding2RobotCnctJointClassMetaRoleGuid);
			}
			set
			{
				// Assigning replaces the player of the source role on this existing link.
				SetRolePlayer(ArchitecturalElementBiSourceRoleInbinding2RobotCnctJointClassMetaRoleGuid, value);
			}
		}
		/// <summary>
		/// This constant must match the Guid in the MetaObjectAttribute on the target role
		/// property.
		/// </summary>
		public const string ArchitecturalElementBiTargetRoleInbinding2RobotCnctJointClassMetaRoleGuidString = "5dee5088-e98d-a5b9-009c-d6a3a8afacbd";
		/// <summary>
		/// binding2RobotCnctJointClass.CnctJoint DomainRole binding2RobotCnctJointClass.ArchitecturalElementBiTargetRoleInbinding2RobotCnctJointClass Guid.
		/// </summary>
		public static readonly System.Guid ArchitecturalElementBiTargetRoleInbinding2RobotCnctJointClassMetaRoleGuid = new System.Guid(ArchitecturalElementBiTargetRoleInbinding2RobotCnctJointClassMetaRoleGuidString);

		/// <summary>
		/// Gets or sets the <see cref="Robot_Robot"/> that plays the <c>ArchitecturalElementBiTargetRoleInbinding2RobotCnctJointClass</c> DomainRole.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("5dee5088-e98d-a5b9-009c-d6a3a8afacbd", "binding2RobotCnctJointClass.ArchitecturalElementBiTargetRoleInbinding2RobotCnctJointClass"),
		 Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Microsoft.VisualStudio.Modeling.Cardinality.Many)]
		public Robot_Robot ArchitecturalElementBiTargetRoleInbinding2RobotCnctJointClass
		{
			get
			{
				// The cast throws if the player in the target role is not a Robot_Robot.
				return (Robot_Robot)GetRolePlayer(ArchitecturalElementBiTargetRoleInbinding2RobotCnctJointClassMetaRoleGuid);
			}
			set
			{
				// Assigning replaces the player of the target role on this existing link.
				SetRolePlayer(ArchitecturalElementBiTargetRoleInbinding2RobotCnctJointClassMetaRoleGuid, value);
			}
		}

		#endregion
		#region Shortcut DomainRelationships: ConfigurationModelHasbinding2RobotCnctJoint

		/// <summary>
		/// Gets or sets the <see cref="ConfigurationModel"/> that plays the <c>ConfigurationModel</c> DomainRole
		/// of the <see cref="ConfigurationModelHasbinding2RobotCnctJoint"/> shortcut DomainRelationship.
		/// </summary>
		public ConfigurationModel ConfigurationModel
		{
			get
			{
				// Navigates from this element's role to the counterpart ConfigurationModel role.
				// The "as" cast yields null when there is no link or the player is not a
				// ConfigurationModel.
				return GetCounterpartRolePlayer(ConfigurationModelHasbinding2RobotCnctJoint.binding2RobotCnctJointsMetaRoleGuid, ConfigurationModelHasbinding2RobotCnctJoint.ConfigurationModelMetaRoleGuid, false) as ConfigurationModel;
			}
			set
			{
				// Setter that keeps at most one ConfigurationModel link for this element. It
				// reuses the first live link if it already points at the given value, and
				// otherwise removes that link and creates a new one.
				bool alreadyLinked = false;
				// The links are looked up from this element's side of the shortcut relationship,
				// so each returned link joins this element to some ConfigurationModel.
				System.Collections.IList links = GetElementLinks(ConfigurationModelHasbinding2RobotCnctJoint.binding2RobotCnctJointsMetaRoleGuid);
				// With no existing links the loop is skipped, and a non-null value always gets a
				// new link below.
				if (links.Count > 0)
				{
					// The opposite role info is resolved once before the loop because each link is
					// asked for the player in that role.
					Microsoft.VisualStudio.Modeling.MetaRoleInfo oppositeRoleInfo = Partition.MetaDataDirectory.FindMetaRole(ConfigurationModelHasbinding2RobotCnctJoint.ConfigurationModelMetaRoleGuid);
					foreach (Microsoft.VisualStudio.Modeling.ElementLink link in links)
					{
						// If this link is being deleted, skip it
						if (link.IsRemoved)
						{
							// A link that is already removed neither counts as a match nor gets
							// removed again, so the loop goes on to the next link.
							continue;
						}
						ConfigurationModel rolePlayer = link.GetRolePlayer(oppositeRoleInfo) as ConfigurationModel;
						// Matching is by reference, not by equality, so only the same
						// ConfigurationModel instance counts as already set.
						if (rolePlayer != null && object.ReferenceEquals(rolePlayer, value))
						{
							alreadyLinked = true;
						}
						else
						{
							// A first live link that points elsewhere, or at a
							// non-ConfigurationModel, is removed before any replacement is made.
							// Assigning null therefore only clears that link.
							link.Remove();
						}
						// Only the first live link is examined or removed. Any further live links
						// stay as they are.
						break;
					}
				}
				// A new link is created only when no matching link was found and a value was
				// given. A null value never creates one.
				if (!alreadyLinked && value != null)
				{
					Microsoft.VisualStudio.Modeling.RoleAssignment[] assignments = new Microsoft.VisualStudio.Modeling.RoleAssignment[2];
					// Both role players are passed explicitly: the given model in the
					// ConfigurationModel role, and this element in the binding2RobotCnctJoints
					// role.
					assignments[0] = new Microsoft.VisualStudio.Modeling.RoleAssignment(ConfigurationModelHasbinding2RobotCnctJoint.ConfigurationModelMetaRoleGuid, value);
					assignments[1] = new Microsoft.VisualStudio.Modeling.RoleAssignment(ConfigurationModelHasbinding2RobotCnctJoint.binding2RobotCnctJointsMetaRoleGuid, this);
					// The new link is created in this element's own partition, not in the
					// partition of the assigned model.
					Partition.ElementFactory.CreateElementLink(typeof(ConfigurationModelHasbinding2RobotCnctJoint), assignments);
				}
			}
		}
		#endregion
	}

	/// <summary>
	/// Represents a collection that can raise events representing model changes when elements are moved or their indices are changed.
	/// </summary>
	[System.CLSCompliant(true)]
	public sealed class binding2RobotCnctJointClassMoveableCollection : Microsoft.VisualStudio.Modeling.IMoveableCollection, System.Collections.IList, System.Collections.ICollection, System.Collections.IEnumerable
	{
		#region Member variables

		private Microsoft.VisualStudio.Modeling.ModelElement counterpartMember;
		private Microsoft.VisualStudio.Modeling.MetaRoleInfo sourceRoleMember;
		private Microsoft.VisualStudio.Modeling.MetaRoleInfo targetRoleMember;

		#endregion
		#region Constructors

		/// <summary>
		/// Creates a new instance of the <see cref="binding2RobotCnctJointClassMoveableCollection"/> class.
		/// </summary>
		/// <param name="counterpart">The model element playing the counterpart domain role.</param>
		/// <param name="sourceMetaRoleGuid">The unique identifier of the meta role representing the source domain role.</param>
		/// <param name="targetMetaRoleGuid">The unique identifier of the meta role representing the target domain role.</param>
		public binding2RobotCnctJointClassMoveableCollection(Microsoft.VisualStudio.Modeling.ModelElement counterpart, System.Guid sourceMetaRoleGuid, System.Guid targetMetaRoleGuid)
		{
			// The counterpart is kept as given. Its Partition is read immediately, so a null
			// counterpart fails in this constructor.
			this.counterpartMember = counterpart;
			// Role infos are resolved once at construction from the counterpart's partition
			// metadata and reused by every later call.
			this.sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			this.targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
		}

		#endregion
		#region Properties

		/// <summary>
		/// Gets the model element that player in the counterpart domain role.
		/// </summary>
		public Microsoft.VisualStudio.Modeling.ModelElement Counterpart
		{
			get
			{
				return this.counterpartMember;
			}
		}

		/// <summary>
		/// Gets the meta role representing the source domain role.
		/// </summary>
		public Microsoft.VisualStudio.Modeling.MetaRoleInfo SourceRole
		{
			get
			{
				return this.sourceRoleMember;
			}
		}

		/// <summary>
		/// Gets the meta role representing the target domain role.
		/// </summary>
		public Microsoft.VisualStudio.Modeling.MetaRoleInfo TargetRole
		{
			get
			{
				return this.targetRoleMember;
			}
		}

		#endregion
		#region IEnumerable members

		#region IEnumerable members

		/// <summary>
		/// Returns an enumerator for the collection.
		/// </summary>
		/// <returns>An enumerator for the collection.</returns>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			// Every member fetches the role-player collection afresh from Counterpart, so results
			// always reflect the current model state. No copy is cached in this wrapper.
			return ((System.Collections.IEnumerable)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).GetEnumerator();
		}

		#endregion
		#endregion
		#region ICollection members

		#region ICollection members

		/// <summary>
		/// Copies the elements of the <see cref="Object"/> to an <see cref="Array"/>, starting at a particular <see cref="Array"/> index.
		/// </summary>
		/// <param name="array">The one-dimensional <see cref="Array"/> that is the destination of the elements copied from <see cref="Object"/>. The <see cref="Array"/> must have zero-based indexing.</param>
		/// <param name="index">The zero-based index in array at which copying begins.</param>
		void System.Collections.ICollection.CopyTo(System.Array array, int index)
		{
			((System.Collections.ICollection)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).CopyTo(array, index);
		}

		/// <summary>
		/// Gets the number of elements contained in the <see cref="Object"/>.
		/// </summary>
		/// <value></value>
		/// <returns>The number of elements contained in the <see cref="Object"/>.</returns>
		int System.Collections.ICollection.Count
		{
			get
			{
				return ((System.Collections.ICollection)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).Count;
			}
		}

		/// <summary>
		/// Gets a value indicating whether access to the <see cref="Object"/> is synchronized (thread safe).
		/// </summary>
		/// <value></value>
		/// <returns>True if access to the <see cref="Object"/> is synchronized (thread safe); otherwise, false.</returns>
		bool System.Collections.ICollection.IsSynchronized
		{
			get
			{
				return ((System.Collections.ICollection)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).IsSynchronized;
			}
		}

		/// <summary>
		/// Gets an object that can be used to synchronize access to the <see cref="Object"/>.
		/// </summary>
		/// <value></value>
		/// <returns>An object that can be used to synchronize access to the <see cref="Object"/>.</returns>
		object System.Collections.ICollection.SyncRoot
		{
			get
			{
				return ((System.Collections.ICollection)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).SyncRoot;
			}
		}

		#endregion
		#endregion
		#region IList members

		#region IList members

		/// <summary>
		/// Gets a value indicating whether the <see cref="IList"/> has a fixed size.
		/// </summary>
		/// <value></value>
		/// <returns>True if the <see cref="IList"/> has a fixed size; otherwise, false.</returns>
		bool System.Collections.IList.IsFixedSize
		{
			get
			{
				return ((System.Collections.IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).IsFixedSize;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the <see cref="IList"/> is read-only.
		/// </summary>
		/// <value></value>
		/// <returns>True if the <see cref="IList"/> is read-only; otherwise, false.</returns>
		bool System.Collections.IList.IsReadOnly
		{
			get
			{
				return ((System.Collections.IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).IsReadOnly;
			}
		}
		/// <summary>
		/// Gets or sets the element at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index of the element to get or set.</param>
		/// <value></value>
		/// <returns>The element at the specified index.</returns>
		object System.Collections.IList.this[int index]
		{
			get
			{
				// No type check on reads. The element comes straight from the current role-player
				// list for the stored source and target roles.
				Microsoft.VisualStudio.Modeling.IMoveableCollection collection = this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole);
				return ((System.Collections.IList)collection)[index];
			}
			set
			{
				// Rejects null and any object that is neither binding2RobotCnctJointClass nor
				// derived from it, before the underlying list is touched. The same check guards
				// every typed entry point below.
				if (value == null || (value.GetType() != typeof(binding2RobotCnctJointClass) && !value.GetType().IsSubclassOf(typeof(binding2RobotCnctJointClass))))
				{
					throw new System.InvalidCastException();
				}
				// The collection is fetched only after validation, so an invalid value never
				// reaches it.
				Microsoft.VisualStudio.Modeling.IMoveableCollection collection = this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole);
				((System.Collections.IList)collection)[index] = value;
			}
		}

		/// <summary>
		/// Adds an element to the end of a <see cref="List{T}"/>.
		/// </summary>
		/// <param name="value">The value to add to the end of the <see cref="List{T}"/>.</param>
		/// <exception cref="InvalidCastException"><paramref name="value"/> is not of type <see cref="binding2RobotCnctJointClass"/> and cannot be added to the end of the <see cref="List{T}"/>.</exception>
		int System.Collections.IList.Add(object value)
		{
			// Null or foreign types throw InvalidCastException here, so the underlying role-player
			// list only ever receives binding2RobotCnctJointClass instances through this wrapper.
			if (value == null || (value.GetType() != typeof(binding2RobotCnctJointClass) && !value.GetType().IsSubclassOf(typeof(binding2RobotCnctJointClass))))
			{
				throw new System.InvalidCastException();
			}
			// The index returned is whatever the underlying role-player list reports for the added
			// element.
			return ((System.Collections.IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).Add(value);
		}

		/// <summary>
		/// Removes all elements from the <see cref="List{T}"/>.
		/// </summary>
		void System.Collections.IList.Clear()
		{
			((System.Collections.IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).Clear();
		}

		/// <summary>
		/// Determines whether an element is in the <see cref="List{T}"/>.
		/// </summary>
		/// <param name="value">The value to locate in the <see cref="List{T}"/>.</param>
		/// <returns>True if <paramref name="value"/> is found in the <see cref="List{T}"/>; otherwise, false.</returns>
		/// <exception cref="InvalidCastException"><paramref name="value"/> is not of type <see cref="binding2RobotCnctJointClass"/> and cannot be located in the <see cref="List{T}"/>.</exception>
		bool System.Collections.IList.Contains(object value)
		{
			// Contains throws rather than returning false for null or other types, so callers must
			// not probe with arbitrary objects.
			if (value == null || (value.GetType() != typeof(binding2RobotCnctJointClass) && !value.GetType().IsSubclassOf(typeof(binding2RobotCnctJointClass))))
			{
				throw new System.InvalidCastException();
			}
			return ((System.Collections.IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).Contains(value);
		}

		/// <summary>
		/// Searches for the specified <see cref="Object"/> and returns the zero-based index of the first occurrence within the entire <see cref="List{T}"/>.
		/// </summary>
		/// <param name="value">The <see cref="Object"/> to locate in the <see cref="List{T}"/>.</param>
		/// <returns>The zero-based index of the first occurrence of value within the entire <see cref="List{T}"/>, if found; otherwise, –1.</returns>
		/// <exception cref="InvalidCastException"><paramref name="value"/> is not of type <see cref="binding2RobotCnctJointClass"/> and cannot be located in the <see cref="List{T}"/>.</exception>
		int System.Collections.IList.IndexOf(object value)
		{
			// IndexOf throws for null or other types instead of returning -1.
			if (value == null || (value.GetType() != typeof(binding2RobotCnctJointClass) && !value.GetType().IsSubclassOf(typeof(binding2RobotCnctJointClass))))
			{
				throw new System.InvalidCastException();
			}
			return ((System.Collections.IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).IndexOf(value);
		}

		/// <summary>
		/// Inserts an element into the <see cref="List{T}"/> at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which value should be inserted.</param>
		/// <param name="value">The <see cref="Object"/> to insert.</param>
		/// <exception cref="InvalidCastException"><paramref name="value"/> is not of type <see cref="binding2RobotCnctJointClass"/> and cannot be inserted into the <see cref="List{T}"/>.</exception>
		void System.Collections.IList.Insert(int index, object value)
		{
			if (value == null || (value.GetType() != typeof(binding2RobotCnctJointClass) && !value.GetType().IsSubclassOf(typeof(binding2RobotCnctJointClass))))
			{
				throw new System.InvalidCastException();
			}
			((System.Collections.IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).Insert(index, value);
		}

		/// <summary>
		/// Removes the first occurrence of a specific object from the <see cref="List{T}"/>.
		/// </summary>
		/// <param name="value">The <see cref="Object"/> to remove from the <see cref="List{T}"/>.</param>
		/// <exception cref="InvalidCastException"><paramref name="value"/> is not of type <see cref="binding2RobotCnctJointClass"/> and cannot be removed from the <see cref="List{T}"/>.</exception>
		void System.Collections.IList.Remove(object value)
		{
			// Remove throws for null or other types, even though such a value could not be in the
			// list.
			if (value == null || (value.GetType() != typeof(binding2RobotCnctJointClass) && !value.GetType().IsSubclassOf(typeof(binding2RobotCnctJointClass))))
			{
				throw new System.InvalidCastException();
			}
			((System.Collections.IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).Remove(value);
		}

		/// <summary>
		/// Removes the element at the specified index of the <see cref="List{T}"/>.
		/// </summary>
		/// <param name="index">The zero-based index of the element to remove.</param>
		void System.Collections.IList.RemoveAt(int index)
		{
			((System.Collections.IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).RemoveAt(index);
		}

		#endregion
		#endregion
		#region IMoveableElements members

		#region IMoveableElements members

		/// <summary>
		/// Moves the specified model element to the new position within the ordered collection.
		/// </summary>
		/// <param name="rolePlayer">A <see cref="binding2RobotCnctJointClass"/> to move. The <see cref="Object"/> must already exist within the <see cref="List{T}"/>.</param>
		/// <param name="newPosition">The zero-based new index of the specified object.</param>
		/// <exception cref="InvalidCastException"><paramref name="rolePlayer"/> is not of type <see cref="binding2RobotCnctJointClass"/> and cannot be moved within the <see cref="List{T}"/>.</exception>
		void Microsoft.VisualStudio.Modeling.IMoveableCollection.Move(Microsoft.VisualStudio.Modeling.ModelElement rolePlayer, int newPosition)
		{
			// Moving applies the same type check as insertion. Null or another type throws before
			// the underlying Move runs.
			if (rolePlayer == null || (rolePlayer.GetType() != typeof(binding2RobotCnctJointClass) && !rolePlayer.GetType().IsSubclassOf(typeof(binding2RobotCnctJointClass))))
			{
				throw new System.InvalidCastException();
			}
			this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Move(rolePlayer, newPosition);
		}

		/// <summary>
		/// Moves the role player at the specified index to the new position within the ordered collection.
		/// </summary>
		/// <param name="oldPosition">The zero-based index of the specified object.</param>
		/// <param name="newPosition">The zero-based new index of the specified object.</param>
		void Microsoft.VisualStudio.Modeling.IMoveableCollection.Move(int oldPosition, int newPosition)
		{
			// No type check is needed here because only indices are passed. Range handling is left
			// to the underlying collection.
			this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Move(oldPosition, newPosition);
		}

		/// <summary>
		/// Replaces the element at the specified index of the <see cref="List{T}"/>.
		/// </summary>
		/// <param name="position">The zero-based index in the collection.</param>
		/// <param name="rolePlayer">The <see cref="ModelElement"/> to be placed at the index.</param>
		/// <exception cref="InvalidCastException"><paramref name="rolePlayer"/> is not of type <see cref="binding2RobotCnctJointClass"/> and cannot be placed in the <see cref="List{T}"/>.</exception>
		void Microsoft.VisualStudio.Modeling.IMoveableCollection.ReplaceAt(int position, Microsoft.VisualStudio.Modeling.ModelElement rolePlayer)
		{
			// A replacement element must pass the same type check as Add, so a null replacement
			// throws.
			if (rolePlayer == null || (rolePlayer.GetType() != typeof(binding2RobotCnctJointClass) && !rolePlayer.GetType().IsSubclassOf(typeof(binding2RobotCnctJointClass))))
			{
				throw new System.InvalidCastException();
			}
			this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).ReplaceAt(position, rolePlayer);
		}

		#endregion
		#endregion

		/// <summary>
		/// Copies all the elements of the current <see cref="List{T}"/> to a one-dimensional <see cref="Array"/>, starting at the specified target <see cref="Array"/> index.
		/// </summary>
		/// <param name="array">The one-dimensional <see cref="Array"/> that is the destination of the elements copied from the current <see cref="List{T}"/>. The <see cref="Array"/> must have zero-based indexing.</param>
		/// <param name="index">The zero-based index in array at which copying begins.</param>
		public void CopyTo(binding2RobotCnctJointClass[] array, int index)
		{
			((System.Collections.ICollection)this).CopyTo(array, index);
		}

		/// <summary>
		/// Gets the number of items contained in the <see cref="List{T}"/>.
		/// </summary>
		public int Count
		{
			get
			{
				// Delegates to the explicit ICollection member, which recounts the live
				// role-player list on every call.
				return ((System.Collections.ICollection)this).Count;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the <see cref="List{T}"/> is read-only.
		/// </summary>
		public bool IsReadOnly
		{
			get
			{
				// Reflects the underlying role-player list's read-only state at the moment of the
				// call.
				return ((System.Collections.IList)this).IsReadOnly;
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="binding2RobotCnctJointClass"/> element at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index of the element to be viewed or modified.</param>
		/// <returns></returns>
		public binding2RobotCnctJointClass this[int index]
		{
			get
			{
				// The cast assumes the underlying list holds only binding2RobotCnctJointClass,
				// which the type checks on all write paths of this wrapper maintain.
				return (binding2RobotCnctJointClass)((System.Collections.IList)this)[index];
			}
			set
			{
				((System.Collections.IList)this)[index] = value;
			}
		}

		/// <summary>
		/// Adds an element to the end of a <see cref="List{T}"/>.
		/// </summary>
		/// <param name="value">The value to add to the end of the <see cref="List{T}"/>.</param>
		/// <exception cref="InvalidCastException"><paramref name="value"/> is not of type <see cref="binding2RobotCnctJointClass"/> and cannot be added to the end of the <see cref="List{T}"/>.</exception>
		public int Add(binding2RobotCnctJointClass value)
		{
			// Routes through the explicit IList member so the typed overload gets the same null
			// and type check.
			return ((System.Collections.IList)this).Add(value);
		}

		/// <summary>
		/// Removes all elements from the <see cref="List{T}"/>.
		/// </summary>
		public void Clear()
		{
			((System.Collections.IList)this).Clear();
		}

		/// <summary>
		/// Determines whether an element is in the <see cref="List{T}"/>.
		/// </summary>
		/// <param name="value">The value to locate in the <see cref="List{T}"/>.</param>
		/// <returns>True if <paramref name="value"/> is found in the <see cref="List{T}"/>; otherwise, false.</returns>
		/// <exception cref="InvalidCastException"><paramref name="value"/> is not of type <see cref="binding2RobotCnctJointClass"/> and cannot be located in the <see cref="List{T}"/>.</exception>
		public bool Contains(binding2RobotCnctJointClass value)
		{
			// A null argument still reaches the explicit check and throws InvalidCastException.
			return ((System.Collections.IList)this).Contains(value);
		}

		/// <summary>
		/// Searches for the specified <see cref="Object"/> and returns the zero-based index of the first occurrence within the entire <see cref="List{T}"/>.
		/// </summary>
		/// <param name="value">The <see cref="Object"/> to locate in the <see cref="List{T}"/>.</param>
		/// <returns>The zero-based index of the first occurrence of value within the entire <see cref="List{T}"/>, if found; otherwise, –1.</returns>
		/// <exception cref="InvalidCastException"><paramref name="value"/> is not of type <see cref="binding2RobotCnctJointClass"/> and cannot be located in the <see cref="List{T}"/>.</exception>
		public int IndexOf(binding2RobotCnctJointClass value)
		{
			// A null argument throws InvalidCastException rather than returning -1.
			return ((System.Collections.IList)this).IndexOf(value);
		}

		/// <summary>
		/// Inserts an element into the <see cref="List{T}"/> at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which value should be inserted.</param>
		/// <param name="value">The <see cref="Object"/> to insert.</param>
		/// <exception cref="InvalidCastException"><paramref name="value"/> is not of type <see cref="binding2RobotCnctJointClass"/> and cannot be inserted into the <see cref="List{T}"/>.</exception>
		public void Insert(int index, binding2RobotCnctJointClass value)
		{
			((System.Collections.IList)this).Insert(index, value);
		}

		/// <summary>
		/// Removes the first occurrence of a specific object from the <see cref="List{T}"/>.
		/// </summary>
		/// <param name="value">The <see cref="Object"/> to remove from the <see cref="List{T}"/>.</param>
		/// <exception cref="InvalidCastException"><paramref name="value"/> is not of type <see cref="binding2RobotCnctJointClass"/> and cannot be removed from the <see cref="List{T}"/>.</exception>
		public void Remove(binding2RobotCnctJointClass value)
		{
			((System.Collections.IList)this).Remove(value);
		}

		/// <summary>
		/// Removes the element at the specified index of the <see cref="List{T}"/>.
		/// </summary>
		/// <param name="index">The zero-based index of the element to remove.</param>
		public void RemoveAt(int index)
		{
			((System.Collections.IList)this).RemoveAt(index);
		}

		/// <summary>
		/// Moves the specified model element to the new position within the ordered collection.
		/// </summary>
		/// <param name="rolePlayer">A <see cref="binding2RobotCnctJointClass"/> to move within the <see cref="List{T}"/>.</param>
		/// <param name="newPosition">The zero-based new index of the specified element.</param>
		/// <exception cref="InvalidCastException"><paramref name="rolePlayer"/> is not of type <see cref="binding2RobotCnctJointClass"/> and cannot be moved within the <see cref="List{T}"/>.</exception>
		public void Move(binding2RobotCnctJointClass rolePlayer, int newPosition)
		{
			((Microsoft.VisualStudio.Modeling.IMoveableCollection)this).Move(rolePlayer, newPosition);
		}

		/// <summary>
		/// Moves the element at the specified index to the new position within the ordered collection.
		/// </summary>
		/// <param name="oldPosition">The zero-based index of the element to move.</param>
		/// <param name="newPosition">The zero-based new index of the specified element.</param>
		public void Move(int oldPosition, int newPosition)
		{
			((Microsoft.VisualStudio.Modeling.IMoveableCollection)this).Move(oldPosition, newPosition);
		}

		/// <summary>
		/// Replaces the element at the specified index of the <see cref="List{T}"/>.
		/// </summary>
		/// <param name="position">The zero-based index in the collection.</param>
		/// <param name="rolePlayer">The <see cref="ModelElement"/> to be placed at the index.</param>
		/// <exception cref="InvalidCastException"><paramref name="rolePlayer"/> is not of type <see cref="binding2RobotCnctJointClass"/> and cannot be placed in the <see cref="List{T}"/>.</exception>
		public void ReplaceAt(int position, binding2RobotCnctJointClass rolePlayer)
		{
			((Microsoft.VisualStudio.Modeling.IMoveableCollection)this).ReplaceAt(position, rolePlayer);
		}
	}

	/// <summary>
	/// ElementFactoryCreator for <see cref="binding2RobotCnctJointClass"/>.
	/// </summary>
	[Microsoft.VisualStudio.Modeling.ElementFactoryCreatorForAttribute(typeof(binding2RobotCnctJointClass))]
	public sealed class binding2RobotCnctJointClassElementFactoryCreator : Microsoft.VisualStudio.Modeling.ElementFactoryCreator
	{
		/// ElementFactoryCreator for binding2RobotCnctJointClass.
		public binding2RobotCnctJointClassElementFactoryCreator()
			: base()
		{
		}

		/// <summary>
		/// Create a <see cref="binding2RobotCnctJointClass"/> object from a model data bag.
		/// </summary>
		/// <param name="partition">Partition into which element will be created</param>
		/// <param name="bag">ModelDataBag specifying the type and containing its attributes.</param>
		/// <returns>A <see cref="binding2RobotCnctJointClass"/> instance.</returns>
		public override Microsoft.VisualStudio.Modeling.ModelElement Create(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		{
			// Builds the link through the partition constructor, so it is created in the given
			// partition with the bag's values.
			return new binding2RobotCnctJointClass(partition, bag);
		}

		/// <summary>
		/// Gets a new instance of this creator type.
		/// </summary>
		public static binding2RobotCnctJointClassElementFactoryCreator Instance
		{
			get
			{
				// Each access returns a new creator. No single shared instance is kept.
				return new binding2RobotCnctJointClassElementFactoryCreator();
			}
		}
	}
	#endregion
}

#pragma warning restore 1591
