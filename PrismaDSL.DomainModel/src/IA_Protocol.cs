namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;
	using System.Reflection;
	using System.Diagnostics;
	using Microsoft.VisualStudio.Modeling;
	/// <summary>
	/// DomainClass IA_Protocol.
	/// </summary>
	[Serializable]
	[MetaClass("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObject(IA_Protocol.MetaClassGuidString, "IA_Protocol")]
	[CLSCompliant(true)]
	public class IA_Protocol : NamedElement
	{
		#region Constructor, domain class Id

		/// <summary>
		/// IA_Protocol domain class Id as string.
		/// </summary>
		public const string MetaClassGuidString = "2d0e4757-6f41-4115-a97e-8ad479ac5adc";

		/// <summary>
		/// IA_Protocol domain class Id.
		/// </summary>
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static IA_Protocol()
		{
		}
		#endregion
		#region Relationship properties

		/// <summary>
		/// Gets or sets the Integration_Aspect.
		/// </summary>
		public Integration_Aspect Integration_Aspect
		{
			get
			{
                // Returns the Integration_Aspect at the other end of this protocol's
                // Integration_AspectHasIA_Protocol link, or null when there is no link or the
                // player is not an Integration_Aspect.
                return GetCounterpartRolePlayer(Integration_AspectHasIA_Protocol.IA_ProtocolMetaRoleGuid, Integration_AspectHasIA_Protocol.Integration_AspectMetaRoleGuid, false) as Integration_Aspect;
			}
			set
			{
				// Set to true only when the existing link already points at the new value, so no
				// link is removed or created.
				bool found = false;
				System.Collections.IList links = GetElementLinks(Integration_AspectHasIA_Protocol.IA_ProtocolMetaRoleGuid);
				// With no link yet, the method goes straight to creating one, unless the value is
				// null.
				if(links.Count > 0)
				{
					// The protocol is expected to sit under at most one Integration_Aspect, so
					// more than one link means the model is already inconsistent.
					Debug.Assert(1 == links.Count);
				    MetaRoleInfo oppositeRole = Partition.MetaDataDirectory.FindMetaRole(Integration_AspectHasIA_Protocol.Integration_AspectMetaRoleGuid);
					// Links that are already removed are skipped, so only a live link can count as
					// the current owner.
					foreach (ElementLink link in links)
					{
						if (!link.IsRemoved)
						{
							Integration_Aspect existingPlayer = link.GetRolePlayer(oppositeRole) as Integration_Aspect;
							// Matching is by reference, so a different object that happens to look
							// equal still causes the old link to be replaced.
							if (existingPlayer != null && ReferenceEquals(existingPlayer, value))
							{
								found = true;
								break;
							}
							// Since I'm composing myself or someone else, we'll delete the link here.
							link.Remove();
							// Leaving the loop at once also means only the first live link is ever
							// examined or removed.
							break;  // Deleting invalidates enumerator, so exit for loop.
						}
					}
				}
				// Setting null therefore only detaches the protocol from its aspect. A non-null
				// value that was not found gets a fresh link.
				if(!found && value != null)
				{
					// Element 0 holds the aspect role and element 1 the protocol role, pairing
					// each role Guid with its player.
					RoleAssignment[] rolePlayers = new RoleAssignment[2];
					rolePlayers[0] = new RoleAssignment(Integration_AspectHasIA_Protocol.Integration_AspectMetaRoleGuid, value);
					rolePlayers[1] = new RoleAssignment(Integration_AspectHasIA_Protocol.IA_ProtocolMetaRoleGuid, this);
					Partition.ElementFactory.CreateElementLink(typeof(Integration_AspectHasIA_Protocol), rolePlayers);
				}
			}
		}

        /// <summary>
        /// Gets the collection of States related via IA_ProtocolHasState.
        /// </summary>
        public StateMoveableCollection States
        {
            get
            {
                // A new collection object is built on every read. It is a view over the
                // IA_ProtocolHasState links, not a stored list.
                return new StateMoveableCollection(this, IA_ProtocolHasState.IA_ProtocolMetaRoleGuid, IA_ProtocolHasState.StatesMetaRoleGuid);
            }
        }
		#endregion
        #region Constructor

        /// <summary>
        /// IA_Protocol domain class constructor.
        /// </summary>
        /// <param name="store">Store where new element is created.</param>
        /// <param name="bag">Model data bag for the new element.</param>
        public IA_Protocol(Store store, ModelDataBag bag)
            : base(store.DefaultPartition, bag)
        {
        }

        /// <summary>
        /// Create IA_Protocol instance in the store.
        /// </summary>       
        /// <param name="store">Store where new element is created.</param>
        /// <returns>IA_Protocol instance.</returns>
        public static IA_Protocol CreateIA_Protocol(Store store)
        {
            // Every store-based overload forwards to the partition overload, using the store's
            // default partition.
            return CreateIA_Protocol(store.DefaultPartition);
        }

        /// <summary>
        /// Create IA_Protocol instance in the store, using supplied attribute assignments.
        /// </summary>
        /// <param name="store">Store where new element is created.</param>
        /// <param name="assignments">List of domain attribute id/value pairs to set once element is created.</param>
        /// <returns>IA_Protocol instance.</returns>
        public static IA_Protocol CreateAndInitializeIA_Protocol(Store store,
    		AttributeAssignment[] assignments)
        {
            return CreateAndInitializeIA_Protocol(store.DefaultPartition, assignments);
        }

        /// <summary>
        /// Internal constructor for use by partition manager only - use the Create method for this class instead.
        /// </summary>
        /// <param name="partition">Partition where new element is to be created.</param>
        /// <param name="bag">Model data bag for the new element.</param>
        public IA_Protocol(Partition partition, ModelDataBag bag)
            : base(partition, bag)
        {
        }

        /// <summary>
        /// Create IA_Protocol instance in the partition.
        /// </summary>   
        /// <param name="partition">Partition where new element is created.</param>
        /// <returns>IA_Protocol instance.</returns>
        public static IA_Protocol CreateIA_Protocol(Partition partition)
        {
            // Going through the partition's element factory, rather than calling the constructor,
            // lets the registered IA_ProtocolElementFactoryCreator build the instance.
            return (IA_Protocol)partition.ElementFactory.CreateElement(typeof(IA_Protocol));

        }

        /// <summary>
        /// Create IA_Protocol instance in the partition, using supplied attribute assignments.
        /// </summary>
        /// <param name="partition">Partition where new element is created.</param>
        /// <param name="assignments">List of domain attribute id/value pairs to set once element is created.</param>
        /// <returns>IA_Protocol instance.</returns>
        public static IA_Protocol CreateAndInitializeIA_Protocol(Partition partition,
    		AttributeAssignment[] assignments)
        {
            // Attribute assignments are handed to the factory together with the type, so the new
            // element starts with those values already set.
            return (IA_Protocol)partition.ElementFactory.CreateElement(typeof(IA_Protocol), assignments);

        }
        #endregion

		#region Name generation
		/// <summary>
		/// Name root.
		/// </summary>
		public override string RootName
		{
			get
			{
				// Used as the root of generated names, so new elements are named like "IA_Protocol
				// 3".
				return "IA_Protocol";
			}
		}


		/// <summary>
		/// Static, so one counter is shared by every IA_Protocol in the process, whatever store or
		/// partition it belongs to.
		/// </summary>
		private static int count = 0;

		/// <summary>
		/// Make up a name for new elements.
		/// </summary>
		/// <param name="rootName">RootName or RoleName optionally followed by a space</param>
		/// <returns>New name.</returns>
		public override string GenerateName(string rootName)
		{
			// Default to a unique name.
			if (count == 0) count = this.Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
			// The first template source looked for is a DomainModel_Resource type in this class's
			// namespace and assembly.
			string templateResourceName = GetType().Namespace + ".DomainModel_Resource";

			// Passing false returns null instead of throwing when the type is absent, and the code
			// then falls back to the next source.
			Type templateResourceType = Assembly.GetAssembly(this.GetType()).GetType(templateResourceName, false);
			string template = "";
			if (templateResourceType != null)
			{
			    // The flags allow a public or non-public static property. GetValue is given a null
			    // target, so an instance property would fail there.
			    PropertyInfo templateProperty =  templateResourceType.GetProperty("NewObjectName", BindingFlags.Instance
			                                                                                       | BindingFlags.NonPublic
			                                                                                       | BindingFlags.Public
			                                                                                       | BindingFlags.Static);
			    // The 'as' cast turns a non-string value into null, which then falls through to
			    // the next template source.
			    if (templateProperty!= null) template = templateProperty.GetValue(null, new object[] { }) as string;
			}
			if (string.IsNullOrEmpty(template))
			{
                // The second template source is the project's Properties.Resources, read through
                // its NewConceptName property.
                string resourceName = GetType().Namespace + ".Properties.Resources";
				Type resourcesType = Assembly.GetAssembly(this.GetType()).GetType(resourceName, false);
				if(resourcesType != null)
				{
					PropertyInfo nameProperty = resourcesType.GetProperty("NewConceptName", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public);
					if (nameProperty != null) template = nameProperty.GetValue(null, new object[] { }) as string;
				}
			}

			// {0} is the root name and {1} the counter. With "IA_Protocol" and a counter of 3 the
			// result is "IA_Protocol 3".
			if (string.IsNullOrEmpty(template)) template = "{0} {1}";
			// The counter is used and then incremented. If the partition held 3 protocols when
			// counting started, the names go 3, 4, 5 and so on.
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, template, rootName, count++);
		}
		#endregion

	}

	#region IA_ProtocolElementFactoryCreator
    /// <summary>
    /// IA_Protocol element factory.
    /// </summary>
    [ElementFactoryCreatorFor(typeof(IA_Protocol))]
    public sealed class IA_ProtocolElementFactoryCreator : ElementFactoryCreator
    {
        public IA_ProtocolElementFactoryCreator()
        {
        }


        /// <summary>
        /// Create a new element for partition.
        /// </summary>
        public override ModelElement Create(Partition partition, ModelDataBag bag)
        {
            // This is the constructor the partition's element factory reaches when it creates an
            // IA_Protocol.
            return new IA_Protocol(partition, bag);
        }

        /// <summary>
        /// Get element factory creator instance.
        /// </summary>
        public static IA_ProtocolElementFactoryCreator Instance
        {
            get
            {
                // Each read returns a new creator object, not one shared instance.
                return new IA_ProtocolElementFactoryCreator();
            }
        }

    }
    #endregion
}
