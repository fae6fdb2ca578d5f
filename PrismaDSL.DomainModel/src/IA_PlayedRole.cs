namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// There are no comments for IA_PlayedRole in the schema.
	/// </summary>
	[global::System.Serializable]
	[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute("92065981-598d-459d-b226-43b35771a881", "IA_PlayedRole")]
	[global::Microsoft.VisualStudio.Modeling.MetaClassAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[global::System.CLSCompliant(true)]
	public class IA_PlayedRole : global::Microsoft.VisualStudio.Modeling.NamedElement
	{
		/// <summary>
		/// There are no comments for MetaClassGuid in the schema.
		/// </summary>
		public new const string MetaClassGuidString = "92065981-598d-459d-b226-43b35771a881";
		/// <summary>
		/// There are no comments for Metadata:PrismaDSL.Integration_Aspect.Aspect.Property.IA_Interface.Domain in the schema.
		/// </summary>
		public const string IA_InterfaceMetaAttributeGuidString = "3e56d1d4-bef2-4540-a22a-df64e8bdf95b";
		/// <summary>
		/// There are no comments for MetaClassGuid in the schema.
		/// </summary>
		public new static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);
		/// <summary>
		/// There are no comments for Metadata:PrismaDSL.Integration_Aspect.Aspect.Property.IA_Interface.Domain in the schema.
		/// </summary>
		public static readonly System.Guid IA_InterfaceMetaAttributeGuid = new System.Guid(IA_InterfaceMetaAttributeGuidString);
		/// <summary>
		/// Static initializers run in textual order, so the GUID fields above are set before this
		/// line. When it runs, the static field is still null, so Instance builds a new handler.
		/// Later calls to Instance return this stored one.
		/// </summary>
		private static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole.IA_PlayedRoleIA_InterfaceFieldHandler iA_PlayedRoleIA_InterfaceFieldHandler = global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole.IA_PlayedRoleIA_InterfaceFieldHandler.Instance;
		#region IA_InterfaceDomainPropertyHandler
		/// <summary>
		/// There are no comments for IA_Interface in the schema.
		/// </summary>
		[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute("3e56d1d4-bef2-4540-a22a-df64e8bdf95b", @"IA_PlayedRole.IA_Interface")]
		[global::Microsoft.VisualStudio.Modeling.MetaAttributeAttribute(FieldHandlerType = typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole.IA_PlayedRoleIA_InterfaceFieldHandler))]
		[global::System.ComponentModel.TypeConverterAttribute(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_InterfaceTypeConverter))]
		[global::Microsoft.VisualStudio.Modeling.StringDomainAttribute()]
		public string IA_Interface
		{
			get
			{
				return this.iA_InterfacePropertyStorage;
			}
			set
			{
				// The value goes through the field handler instead of straight to storage. This
				// way the change is reported through OnValueChanging and OnValueChanged.
				// allowDuplicates is false, so assigning the current value does nothing and raises
				// no events.
				global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole.iA_PlayedRoleIA_InterfaceFieldHandler.SetFieldValue(this, value, false, global::Microsoft.VisualStudio.Modeling.TransactionManager.CommandFactory);
			}
		}
		
		[global::System.CLSCompliant(false)]
		public sealed class IA_PlayedRoleIA_InterfaceFieldHandler : global::Microsoft.VisualStudio.Modeling.TypedModelElementInlineFieldHandler<global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole, string>
		{
			private IA_PlayedRoleIA_InterfaceFieldHandler()
			{
			}
			/// <summary>
			/// Static provider of a IA_PlayedRoleIA_InterfaceFieldHandler instance.
			/// </summary>
			public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole.IA_PlayedRoleIA_InterfaceFieldHandler Instance
			{
				get 
				{
					if (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole.iA_PlayedRoleIA_InterfaceFieldHandler != null)
					{
						return global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole.iA_PlayedRoleIA_InterfaceFieldHandler;
					}
					else
					{
						return new global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole.IA_PlayedRoleIA_InterfaceFieldHandler();
					}
				}
			}
			
			/// <summary>
			/// This Id refers to the attribute.
			/// </summary>
			public override sealed global::System.Guid Id
			{
				get
				{
					return global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole.IA_InterfaceMetaAttributeGuid;
				}
			}
			
			/// <summary>
			/// This method returns the value of the attribute.
			/// </summary>
			/// <param name="element">An instance of this element.</param>
			/// <returns>The string value of the field.</returns>
			protected override sealed string GetValue(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole element)
			{
				return element.iA_InterfacePropertyStorage;
			}
			
			/// <summary>
			/// This method sets the value of the field.
			/// </summary>
			/// <param name="element">An instance of this element.</param>
			/// <param name="value">The new value of the field.</param>
			/// <param name="commandFactory">A command factory instance.</param>
			/// <param name="allowDuplicates">False if duplicate values are not allowed.</param>
			/// <param name="oldValue">The old value of the field.</param>
			/// <returns></returns>
			protected override sealed bool SetValue(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole element,
				string value, 
				global::Microsoft.VisualStudio.Modeling.CommandFactory commandFactory,
				bool allowDuplicates, 
				ref string oldValue)
			{
				// The old value is captured first so both notifications can report the before and
				// after values. With allowDuplicates false, an unchanged string returns false
				// without touching storage.
				oldValue = element.iA_InterfacePropertyStorage;
				if (allowDuplicates || oldValue != value)
				{
					//we have a change of value, or at least we are trying to.
					this.OnValueChanging(element, oldValue, value);
					
					// The new value is stored only after OnValueChanging, and OnValueChanged runs
					// after storage. Reversing this order would report a change that already
					// happened, or one that has not yet been made visible.
					element.iA_InterfacePropertyStorage = value;
					
					this.OnValueChanged(element, oldValue, value);
					return true;
					
				}
				return false;
			}
			
		}
		
		/// <summary>
		/// Starts as an empty string, not null, so a new element reads an empty interface name
		/// until one is set.
		/// </summary>
		private string iA_InterfacePropertyStorage = string.Empty;
		#endregion	
		/// <summary>
		/// Integration aspect that holds this played role.
		/// </summary>
		public global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect Integration_Aspect
		{
			get
			{
				return this.GetCounterpartRolePlayer(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasIA_PlayedRole.IA_PlayedRolesMetaRoleGuid, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasIA_PlayedRole.Integration_AspectMetaRoleGuid, false) as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect;
			}
			set
			{
				// The link to the owning aspect is replaced instead of edited. If the current
				// counterpart is the same object, the link is kept. Otherwise the first live link
				// is removed and a new one is created. Setting null only removes the link.
				bool sameRolePlayer = false;
				global::System.Collections.IList links = this.GetElementLinks(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasIA_PlayedRole.IA_PlayedRolesMetaRoleGuid);
				if (links.Count > 0)
				{
					// At most one aspect link is expected. In release builds the assert is gone,
					// and only the first link not already removed is examined.
					global::System.Diagnostics.Debug.Assert(1 == links.Count);
					global::Microsoft.VisualStudio.Modeling.MetaRoleInfo counterpartRole = this.Partition.MetaDataDirectory.FindMetaRole(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasIA_PlayedRole.Integration_AspectMetaRoleGuid);
					foreach (global::Microsoft.VisualStudio.Modeling.ElementLink link in links)
					{
						if (!link.IsRemoved)
						{
							global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect counterpart = link.GetRolePlayer(counterpartRole) as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect;
							// Identity is compared by reference. An equal but distinct aspect
							// still causes the old link to be removed and a new one created.
							if ((object)counterpart != null && object.ReferenceEquals(counterpart, value))
							{
								sameRolePlayer = true;
								break;
							}
							link.Remove();
							break;
						}
					}
				}
				if (!sameRolePlayer && (object)value != null)
				{
					// Both ends must be assigned for the link type. The aspect takes its role and
					// this element takes the played-role side.
					global::Microsoft.VisualStudio.Modeling.RoleAssignment[] roleAssignments = new global::Microsoft.VisualStudio.Modeling.RoleAssignment[2];
					roleAssignments[0] = new global::Microsoft.VisualStudio.Modeling.RoleAssignment(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasIA_PlayedRole.Integration_AspectMetaRoleGuid, value);
					roleAssignments[1] = new global::Microsoft.VisualStudio.Modeling.RoleAssignment(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasIA_PlayedRole.IA_PlayedRolesMetaRoleGuid, this);
					this.Partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasIA_PlayedRole), roleAssignments);
				}
			}
		}
		
		/// <summary>
		/// Interface linked to this played role.
		/// </summary>
		public global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface Interface
		{
			get
			{
				return this.GetCounterpartRolePlayer(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRoleHasInterface.IA_PlayedRoleMetaRoleGuid, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRoleHasInterface.InterfaceMetaRoleGuid, false) as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface;
			}
			set
			{
				// This uses the same replace-or-keep rule as Integration_Aspect, applied to the
				// single interface link. Null removes the existing link and creates none.
				bool sameRolePlayer = false;
				global::System.Collections.IList links = this.GetElementLinks(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRoleHasInterface.IA_PlayedRoleMetaRoleGuid);
				if (links.Count > 0)
				{
					global::System.Diagnostics.Debug.Assert(1 == links.Count);
					global::Microsoft.VisualStudio.Modeling.MetaRoleInfo counterpartRole = this.Partition.MetaDataDirectory.FindMetaRole(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRoleHasInterface.InterfaceMetaRoleGuid);
					foreach (global::Microsoft.VisualStudio.Modeling.ElementLink link in links)
					{
						if (!link.IsRemoved)
						{
							global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface counterpart = link.GetRolePlayer(counterpartRole) as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface;
							if ((object)counterpart != null && object.ReferenceEquals(counterpart, value))
							{
								sameRolePlayer = true;
								break;
							}
							link.Remove();
							break;
						}
					}
				}
				if (!sameRolePlayer && (object)value != null)
				{
					global::Microsoft.VisualStudio.Modeling.RoleAssignment[] roleAssignments = new global::Microsoft.VisualStudio.Modeling.RoleAssignment[2];
					roleAssignments[0] = new global::Microsoft.VisualStudio.Modeling.RoleAssignment(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRoleHasInterface.InterfaceMetaRoleGuid, value);
					roleAssignments[1] = new global::Microsoft.VisualStudio.Modeling.RoleAssignment(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRoleHasInterface.IA_PlayedRoleMetaRoleGuid, this);
					this.Partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRoleHasInterface), roleAssignments);
				}
			}
		}
		
		/// <summary>
		/// State transitions linked to this played role.
		/// </summary>
		public global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasStateMoveableCollection StateHasState
		{
			get
			{
				// A new wrapper is built on each read, but it holds no items. Edits made through
				// it change the underlying links at once.
				return new global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasStateMoveableCollection(this, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasStateHasIA_PlayedRole.IntAsp_PlayedRoleMetaRoleGuid, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasStateHasIA_PlayedRole.StateHasStateMetaRoleGuid);
			}
		}
		
		/// <summary>
		/// Ports linked to this played role.
		/// </summary>
		public global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.PortMoveableCollection Port
		{
			get
			{
				// Like StateHasState, the wrapper is rebuilt per access and always reflects
				// current port links.
				return new global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.PortMoveableCollection(this, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.PortHasIA_PlayedRole.IA_PlayedRoleMetaRoleGuid, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.PortHasIA_PlayedRole.PortMetaRoleGuid);
			}
		}
		
		/// <summary>
		/// There are no comments for IA_PlayedRole(Store, ModelDataBag) constructor in the schema.
		/// </summary>
		public IA_PlayedRole(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: 
				base(store.DefaultPartition, bag)
		{
		}
		
		/// <summary>
		/// There are no comments for CreateIA_PlayedRole(Store) in the schema.
		/// </summary>
		public static IA_PlayedRole CreateIA_PlayedRole(global::Microsoft.VisualStudio.Modeling.Store store)
		{
			// Elements built from a Store always go into its default partition.
			return CreateIA_PlayedRole(store.DefaultPartition);
		}
		
		/// <summary>
		/// There are no comments for CreateAndInitializeIA_PlayedRole(Store, AttributeAssignment[]) in the schema.
		/// </summary>
		public static IA_PlayedRole CreateAndInitializeIA_PlayedRole(global::Microsoft.VisualStudio.Modeling.Store store, params global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return CreateAndInitializeIA_PlayedRole(store.DefaultPartition, assignments);
		}
		
		/// <summary>
		/// There are no comments for IA_PlayedRole(Partition, ModelDataBag) constructor in the schema.
		/// </summary>
		public IA_PlayedRole(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: 
				base(partition, bag)
		{
		}
		
		/// <summary>
		/// There are no comments for CreateIA_PlayedRole(Partition) in the schema.
		/// </summary>
		public static IA_PlayedRole CreateIA_PlayedRole(global::Microsoft.VisualStudio.Modeling.Partition partition)
		{
			// Creation goes through the partition's element factory, which ends up in
			// IA_PlayedRoleElementFactoryCreator.Create below.
			return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole)(partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole)));
		}
		
		/// <summary>
		/// There are no comments for CreateAndInitializeIA_PlayedRole(Partition, AttributeAssignment[]) in the schema.
		/// </summary>
		public static IA_PlayedRole CreateAndInitializeIA_PlayedRole(global::Microsoft.VisualStudio.Modeling.Partition partition, params global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole)(partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole), assignments));
		}
		
		/// <summary>
		/// Returns the default root name.
		/// </summary>
		public override string RootName
		{
			get
			{
				return "IA_PlayedRole";
			}
		}
		
		/// <summary>
		/// Generates a name for a new instance.
		/// </summary>
		/// <param name="rootName">Name of root.</param>
		public override string GenerateName(string rootName)
		{
			// Generate an initial value automatically like "Connector 1", where
			// the number is some increasing number.
			
			// This gets a count of the number of elements in the partition
			// that are the same type we are about to create. It will just take
			// the number of elements that already exist and append a 1 to the
			// end of that number so that we get an automatically sequential
			// number. This may not be suitable for more advanced domain models.
			if (count == 0) {
				// count is static, so it is shared by all instances, partitions and stores, and it
				// only counts up. It is seeded from the element count only while it is zero. With
				// 3 existing elements the first name uses 3 and the next uses 4. With none,
				// numbering starts at 0.
				count = this.Partition.ElementDirectory.GetElements(IA_PlayedRole.MetaClassGuid).Count;
			}
			
			string format;
			// Try to get an appropriate format string from the resource file.
			string resourceName = GetType().Namespace + ".DomainModel_Resource";
			// Passing false means a missing resource type yields null instead of throwing, so the
			// code falls back to the next lookup.
			global::System.Type resources = global::System.Reflection.Assembly.GetAssembly(this.GetType()).GetType(resourceName,false);
			
			// Try to get the key property from the resource file.
			format = "";
			if (resources != null) {
				global::System.Reflection.PropertyInfo property = resources.GetProperty("NewObjectName",global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
				if (null != property) {
					// The property is read with a null target, which only works when it is static.
					// An instance property here would throw.
					format = property.GetValue(null, new object[] { }) as string;
				}
			}
			
			// If no format provided, attempt to use language defined default.
			if (string.IsNullOrEmpty(format)) {
				// This is the second fallback. It is consulted only when the first lookup gave no
				// format or an empty one.
				string defaultResourceName = GetType().Namespace + ".Properties.Resources";
				global::System.Type defaultResources = global::System.Reflection.Assembly.GetAssembly(this.GetType()).GetType(defaultResourceName,false);
				if (null != defaultResources) {
					global::System.Reflection.PropertyInfo defaultProperty = defaultResources.GetProperty("NewConceptName",global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
					if (null != defaultProperty) {
						format = defaultProperty.GetValue(null, new object[] { }) as string;
					}
				}
			}
			
			// If no format is provided, default to "{0} {1}".
			if (string.IsNullOrEmpty(format)) {
				// {0} receives the root name and {1} the counter, so the default yields names like
				// "IA_PlayedRole 3".
				format = "{0} {1}";
			}
			
			// The counter is incremented after it is formatted, so each call uses the current
			// value and advances by one. Names can repeat across stores, because the counter is
			// shared, and elements deleted after seeding are not recounted.
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, format, rootName, count++);
		}
		
		private static int count = 0;
	}
	
	/// <summary>
	/// This is a helper class for the Object Where properties.
	/// </summary>
	[global::System.CLSCompliant(true)]
	public sealed class IA_PlayedRoleMoveableCollection : global::System.Collections.IList, global::Microsoft.VisualStudio.Modeling.IMoveableCollection
	{
        #region Constructor, private members
        /// <summary>
        /// Initialize collection for given role.
        /// </summary>
        /// <param name="counterpart">Counterpart of the collection.</param>
        /// <param name="sourceMetaRoleGuid">Descriptor of the source role.</param>
        /// <param name="targetMetaRoleGuid">Descriptor of the target role.</param>
        public IA_PlayedRoleMoveableCollection(global::Microsoft.VisualStudio.Modeling.ModelElement counterpart, global::System.Guid sourceMetaRoleGuid, global::System.Guid targetMetaRoleGuid)
        {
            // Roles are resolved once. Every member refetches the role players from the
            // counterpart, so this wrapper never caches items.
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
                // As in the other collection, only IA_PlayedRole or a subclass is admitted. Null
                // throws InvalidCastException, including from Contains and IndexOf.
                if ((null == value) || !(((value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole)) || (value.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole))))))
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
            if ((null == value) || !(((value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole)) || (value.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole))))))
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
            if ((null == value) || !(((value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole)) || (value.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole))))))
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
            if ((null == value) || !(((value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole)) || (value.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole))))))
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
            if ((null == value) || !(((value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole)) || (value.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole))))))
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
            if ((null == value) || !(((value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole)) || (value.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole))))))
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
            if ((null == rolePlayer) || !(((rolePlayer.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole)) || (rolePlayer.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole))))))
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
            // There is no element to check here. Invalid positions are reported by the underlying
            // collection.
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
            if ((null == rolePlayer) || !(((rolePlayer.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole)) || (rolePlayer.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole))))))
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
        public void CopyTo(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole[] array, int index)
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
        public global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole this[int index]
        {
            get
            {
                // The cast holds because all writes through this wrapper are restricted to
                // IA_PlayedRole.
                return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole)((global::System.Collections.IList)this)[index];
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
        public int Add(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole value)
        {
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
        public bool Contains(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole value)
        {
            return ((global::System.Collections.IList)this).Contains((object)value);
        }
		
        /// <summary>
        /// Returns index of given element.
        /// </summary>
        /// <param name="value">Searched item.</param>
        public int IndexOf(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole value)
        {
            return ((global::System.Collections.IList)this).IndexOf((object)value);
        }
		
        /// <summary>
        /// Inserts given value at given location.
        /// </summary>
        /// <param name="index">Target index.</param>
        /// <param name="value">Role player.</param>
        public void Insert(int index, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole value)
        {
            ((global::System.Collections.IList)this).Insert(index, (object)value);
        }
		
        /// <summary>
        /// Removes the given value.
        /// </summary>
        /// <param name="value">Role player.</param>
        public void Remove(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole value)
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
        public void Move(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole rolePlayer, int newPosition)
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
        public void ReplaceAt(int position, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole rolePlayer)
        {
            ((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).ReplaceAt(position, (global::Microsoft.VisualStudio.Modeling.ModelElement)rolePlayer);
        }

        #endregion

	}
	
	/// <summary>
	/// This is a helper class for creating instances of IA_PlayedRole using the factory mechanism.
	/// </summary>
	[global::Microsoft.VisualStudio.Modeling.ElementFactoryCreatorForAttribute(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole))]
	public sealed class IA_PlayedRoleElementFactoryCreator : global::Microsoft.VisualStudio.Modeling.ElementFactoryCreator
	{
		/// <summary>
		/// This method creates a Create instance of the domain class.
		/// </summary>
		/// <param name="partition">The partition that the newly created element should go into.</param>
		/// <param name="bag">The ModelDataBag containing the attribute values for the element.</param>
		/// <returns></returns>
		public override global::Microsoft.VisualStudio.Modeling.ModelElement Create( global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag )
		{
			// Called through the factory mechanism by CreateIA_PlayedRole, with the attribute
			// values supplied in the bag.
			return new global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole(partition, bag);
		}
		
		/// <summary>
		/// Get an instance of the Factory.
		/// </summary>
		public static IA_PlayedRoleElementFactoryCreator Instance
		{
			get
			{
				// Each read of Instance returns a new creator.
				return new IA_PlayedRoleElementFactoryCreator();
			}
		}
	}

}
