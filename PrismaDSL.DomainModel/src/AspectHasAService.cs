namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;
	using Microsoft.VisualStudio.Modeling;
	/// <summary>
	/// DomainRelationship AspectHasAService.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObject(AspectHasAService.MetaClassGuidString, "AspectHasAService")]
	public class AspectHasAService : ElementLink
	{
		#region Constructor, domain relationship Id

		/// <summary>
		/// AspectHasAService domain class Id as string.
		/// </summary>
		public const string MetaClassGuidString = "3da4dc54-dc0b-4591-b3b3-512095c6484c";

		/// <summary>
		/// AspectHasAService domain relationship Id as string.
		/// </summary>
		public const string MetaRelationshipGuidString = "3da4dc54-dc0b-4591-b3b3-512095c6484c";

		/// <summary>
		/// AServices role Id as string.
		/// </summary>
		public const string AServicesMetaRoleGuidString = "661ac416-e6ac-45d4-90d4-a1cf8057e72c";

		/// <summary>
		/// Aspect role Id as string.
		/// </summary>
		public const string AspectMetaRoleGuidString = "ec048140-b985-4533-bf2b-d033ef31827e";

		/// <summary>
		/// AspectHasAService domain relationship Id.
		/// </summary>
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);

		/// <summary>
		/// AspectHasAService domain relationship Id.
		/// </summary>
		public static readonly System.Guid MetaRelationshipGuid = MetaClassGuid;

		/// <summary>
		/// AServices role Id.
		/// </summary>
		public static readonly System.Guid AServicesMetaRoleGuid = new System.Guid(AServicesMetaRoleGuidString);

		/// <summary>
		/// Aspect role Id.
		/// </summary>
		public static readonly System.Guid AspectMetaRoleGuid = new System.Guid(AspectMetaRoleGuidString);
		/// <summary>
		/// The empty static constructor is kept. The attribute suppresses the analysis warning
		/// about explicit static constructors.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static AspectHasAService()
		{
		}
		#endregion

		#region Domain roles

		/// <summary>
		/// Get or set AServices AService instance.
		/// </summary>
		[MetaObject(AServicesMetaRoleGuidString, "AspectHasAService.AServices")]
		[MetaRole(IsOptional = false, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
		public AService AServices
		{
			get
			{
				// The cast throws if the role player is not an AService.
				return (AService)GetRolePlayer(AServicesMetaRoleGuid);
			}
			set
			{
				// Setting this player swaps which service this link connects.
				SetRolePlayer(AServicesMetaRoleGuid, value);
			}
		}

		/// <summary>
		/// Get or set Aspect Aspect instance.
		/// </summary>
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = true, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		[MetaObject(AspectMetaRoleGuidString, "AspectHasAService.Aspect")]
		public Aspect Aspect
		{
			get
			{
				// This reads the owning aspect, using the same cast rule.
				return (Aspect)GetRolePlayer(AspectMetaRoleGuid);
			}
			set
			{
				// Reassigning this player moves the service under another aspect.
				SetRolePlayer(AspectMetaRoleGuid, value);
			}
		}
		#endregion

        #region Constructor

        /// <summary>
        /// AspectHasAService domain relationship constructor.
        /// </summary>
        public AspectHasAService(Store store, ModelDataBag bag)
            : base(store.DefaultPartition, bag)
        {
        }

        /// <summary>
        /// Create AspectHasAService instance in the store.
        /// </summary>   
        /// <param name="store">Store where new element is created.</param>
        /// <param name="rolePlayers">RoleAssignments array.</param>
        /// <returns>AspectHasAService instance.</returns>
        public static AspectHasAService CreateAspectHasAService(Store store, RoleAssignment[] rolePlayers)
        {
            // This forwards to the partition overload using the store's default partition.
            return CreateAspectHasAService(store.DefaultPartition, rolePlayers);
        }

        /// <summary>
        /// Create AspectHasAService instance in the store,
        /// using supplied attribute assignments.
        /// </summary>
        /// <param name="store">Store where new element is created.</param>
        /// <param name="rolePlayers">RoleAssignments array.</param>
        /// <param name="assignments">List of domain attribute id/value pairs to set once element is created.</param>
        /// <returns>AspectHasAService instance.</returns>
        public static AspectHasAService CreateAndInitializeAspectHasAService(Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
        {
            // Same as above, and it also passes along the initial attribute values.
            return CreateAndInitializeAspectHasAService(store.DefaultPartition, rolePlayers, assignments);
        }

        /// <summary>
        /// Internal constructor for use by partition manager only - use the Create method for this class instead.
        /// </summary>
        /// <param name="partition">Partition where new element is to be created.</param>
        /// <param name="bag">Model data bag for the new element.</param>
        public AspectHasAService(Partition partition, ModelDataBag bag)
            : base(partition, bag)
        {
        }

        /// <summary>
        /// Create AspectHasAService instance in the partition.
        /// </summary>   
        /// <param name="partition">Partition where new element is created.</param>
        /// <param name="rolePlayers">RoleAssignments array.</param>
        /// <returns>AspectHasAService instance.</returns>
        public static AspectHasAService CreateAspectHasAService(Partition partition, RoleAssignment[] rolePlayers)
        {
            // rolePlayers must supply both the aspect and the service roles.
            return (AspectHasAService)partition.ElementFactory.CreateElementLink(typeof(AspectHasAService), rolePlayers);

        }

        /// <summary>
        /// Create AspectHasAService instance in the partition,
        /// using supplied attribute assignments.
        /// </summary>
        /// <param name="partition">Partition where new element is created.</param>
        /// <param name="rolePlayers">RoleAssignments array.</param>
        /// <param name="assignments">List of domain attribute id/value pairs to set once element is created.</param>
        /// <returns>AspectHasAService instance.</returns>
        public static AspectHasAService CreateAndInitializeAspectHasAService(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
        {
            // The assignments are applied to the new link when it is created.
            return (AspectHasAService)partition.ElementFactory.CreateElementLink(typeof(AspectHasAService), rolePlayers, assignments);

        }
        #endregion

	}
	#region AspectHasAServiceElementFactoryCreator
    /// <summary>
    /// AspectHasAService element factory.
    /// </summary>
    [ElementFactoryCreatorFor(typeof(AspectHasAService))]
    public sealed class AspectHasAServiceElementFactoryCreator : ElementFactoryCreator
    {
        public AspectHasAServiceElementFactoryCreator()
        {
        }

        /// <summary>
        /// Create a new element for partition.
        /// </summary>
        public override ModelElement Create(Partition partition, ModelDataBag bag)
        {
            // This is the constructor the partition's element factory reaches when it creates this
            // link.
            return new AspectHasAService(partition, bag);
        }

        /// <summary>
        /// Get element factory creator instance.
        /// </summary>
        public static AspectHasAServiceElementFactoryCreator Instance
        {
            get
            {
                // Each read returns a new creator object.
                return new AspectHasAServiceElementFactoryCreator();
            }
        }

    }
    #endregion
}
