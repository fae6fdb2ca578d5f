namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;
	using Microsoft.VisualStudio.Modeling;
	/// <summary>
	/// DomainRelationship ArchitecturalElementHasAspect.
	/// </summary>
	[Serializable]
	[MetaObject(ArchitecturalElementHasAspect.MetaClassGuidString, "ArchitecturalElementHasAspect")]
	[CLSCompliant(true)]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	public class ArchitecturalElementHasAspect : ElementLink
	{
		#region Constructor, domain relationship Id

		/// <summary>
		/// ArchitecturalElementHasAspect domain class Id as string.
		/// </summary>
		public const string MetaClassGuidString = "6dd7fb12-e64b-441a-9e8d-6f71cd8e739f";

		/// <summary>
		/// ArchitecturalElementHasAspect domain relationship Id as string.
		/// </summary>
		public const string MetaRelationshipGuidString = "6dd7fb12-e64b-441a-9e8d-6f71cd8e739f";

		/// <summary>
		/// Aspects role Id as string.
		/// </summary>
		public const string AspectsMetaRoleGuidString = "ed9f9f7d-e6fc-4949-9db9-4e87f07f6c0a";

		/// <summary>
		/// ArchitecturalElement role Id as string.
		/// </summary>
		public const string ArchitecturalElementMetaRoleGuidString = "e35273cd-775d-4d66-ade9-8b61ae855f5f";

		/// <summary>
		/// ArchitecturalElementHasAspect domain relationship Id.
		/// </summary>
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);

		/// <summary>
		/// ArchitecturalElementHasAspect domain relationship Id.
		/// </summary>
		public static readonly System.Guid MetaRelationshipGuid = MetaClassGuid;

		/// <summary>
		/// Aspects role Id.
		/// </summary>
		public static readonly System.Guid AspectsMetaRoleGuid = new System.Guid(AspectsMetaRoleGuidString);

		/// <summary>
		/// ArchitecturalElement role Id.
		/// </summary>
		public static readonly System.Guid ArchitecturalElementMetaRoleGuid = new System.Guid(ArchitecturalElementMetaRoleGuidString);
		/// <summary>
		/// The empty static constructor is kept. The attribute suppresses the analysis warning
		/// about explicit static constructors.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static ArchitecturalElementHasAspect()
		{
		}
		#endregion

		#region Domain roles

		/// <summary>
		/// Get or set Aspects Aspect instance.
		/// </summary>
		[MetaObject(AspectsMetaRoleGuidString, "ArchitecturalElementHasAspect.Aspects")]
		[MetaRole(IsOptional = false, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
		public Aspect Aspects
		{
			get
			{
                // The cast throws if the role player is not an Aspect.
                return (Aspect)GetRolePlayer(AspectsMetaRoleGuid);
			}
			set
			{
				// Setting this player reattaches the link to a different aspect.
				SetRolePlayer(AspectsMetaRoleGuid, value);
			}
		}

		/// <summary>
		/// Get or set ArchitecturalElement ArchitecturalElement instance.
		/// </summary>
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
		[MetaObject(ArchitecturalElementMetaRoleGuidString, "ArchitecturalElementHasAspect.ArchitecturalElement")]
		public ArchitecturalElement ArchitecturalElement
		{
			get
			{
                // This reads the element end of the link, using the same cast rule.
                return (ArchitecturalElement)GetRolePlayer(ArchitecturalElementMetaRoleGuid);
			}
			set
			{
				// Setting this player moves the link to another element without removing the
				// aspect.
				SetRolePlayer(ArchitecturalElementMetaRoleGuid, value);
			}
		}
		#endregion

        #region Constructor

        /// <summary>
        /// ArchitecturalElementHasAspect domain relationship constructor.
        /// </summary>
        public ArchitecturalElementHasAspect(Store store, ModelDataBag bag)
            : base(store.DefaultPartition, bag)
        {
        }

        /// <summary>
        /// Create ArchitecturalElementHasAspect instance in the store.
        /// </summary>   
        /// <param name="store">Store where new element is created.</param>
        /// <param name="rolePlayers">RoleAssignments array.</param>
        /// <returns>ArchitecturalElementHasAspect instance.</returns>
        public static ArchitecturalElementHasAspect CreateArchitecturalElementHasAspect(Store store, RoleAssignment[] rolePlayers)
        {
            // This forwards to the partition overload using the store's default partition.
            return CreateArchitecturalElementHasAspect(store.DefaultPartition, rolePlayers);
        }

        /// <summary>
        /// Create ArchitecturalElementHasAspect instance in the store,
        /// using supplied attribute assignments.
        /// </summary>
        /// <param name="store">Store where new element is created.</param>
        /// <param name="rolePlayers">RoleAssignments array.</param>
        /// <param name="assignments">List of domain attribute id/value pairs to set once element is created.</param>
        /// <returns>ArchitecturalElementHasAspect instance.</returns>
        public static ArchitecturalElementHasAspect CreateAndInitializeArchitecturalElementHasAspect(Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
        {
            // Same as above, and it also passes along the initial attribute values.
            return CreateAndInitializeArchitecturalElementHasAspect(store.DefaultPartition, rolePlayers, assignments);
        }

        /// <summary>
        /// Internal constructor for use by partition manager only - use the Create method for this class instead.
        /// </summary>
        /// <param name="partition">Partition where new element is to be created.</param>
        /// <param name="bag">Model data bag for the new element.</param>
        public ArchitecturalElementHasAspect(Partition partition, ModelDataBag bag)
            : base(partition, bag)
        {
        }

        /// <summary>
        /// Create ArchitecturalElementHasAspect instance in the partition.
        /// </summary>   
        /// <param name="partition">Partition where new element is created.</param>
        /// <param name="rolePlayers">RoleAssignments array.</param>
        /// <returns>ArchitecturalElementHasAspect instance.</returns>
        public static ArchitecturalElementHasAspect CreateArchitecturalElementHasAspect(Partition partition, RoleAssignment[] rolePlayers)
        {
            // rolePlayers must name both the aspect and the element roles.
            return (ArchitecturalElementHasAspect)partition.ElementFactory.CreateElementLink(typeof(ArchitecturalElementHasAspect), rolePlayers);

        }

        /// <summary>
        /// Create ArchitecturalElementHasAspect instance in the partition,
        /// using supplied attribute assignments.
        /// </summary>
        /// <param name="partition">Partition where new element is created.</param>
        /// <param name="rolePlayers">RoleAssignments array.</param>
        /// <param name="assignments">List of domain attribute id/value pairs to set once element is created.</param>
        /// <returns>ArchitecturalElementHasAspect instance.</returns>
        public static ArchitecturalElementHasAspect CreateAndInitializeArchitecturalElementHasAspect(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
        {
            // The assignments are applied to the new link when it is created.
            return (ArchitecturalElementHasAspect)partition.ElementFactory.CreateElementLink(typeof(ArchitecturalElementHasAspect), rolePlayers, assignments);

        }
        #endregion

	}
	#region ArchitecturalElementHasAspectElementFactoryCreator
    /// <summary>
    /// ArchitecturalElementHasAspect element factory.
    /// </summary>
    [ElementFactoryCreatorFor(typeof(ArchitecturalElementHasAspect))]
    public sealed class ArchitecturalElementHasAspectElementFactoryCreator : ElementFactoryCreator
    {
        public ArchitecturalElementHasAspectElementFactoryCreator()
        {
        }

        /// <summary>
        /// Create a new element for partition.
        /// </summary>
        public override ModelElement Create(Partition partition, ModelDataBag bag)
        {
            // This is the constructor the partition's element factory reaches when it creates this
            // link.
            return new ArchitecturalElementHasAspect(partition, bag);
        }

        /// <summary>
        /// Get element factory creator instance.
        /// </summary>
        public static ArchitecturalElementHasAspectElementFactoryCreator Instance
        {
            get
            {
                // Each read returns a new creator object.
                return new ArchitecturalElementHasAspectElementFactoryCreator();
            }
        }

    }
    #endregion
}
