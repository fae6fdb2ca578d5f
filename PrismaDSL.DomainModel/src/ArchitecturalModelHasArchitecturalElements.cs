namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;
	using Microsoft.VisualStudio.Modeling;
	/// <summary>
	/// DomainRelationship ArchitecturalModelHasArchitecturalElements.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObject(ArchitecturalModelHasArchitecturalElements.MetaClassGuidString, "ArchitecturalModelHasArchitecturalElements")]
	public class ArchitecturalModelHasArchitecturalElements : ElementLink
	{
		#region Constructor, domain relationship Id

		/// <summary>
		/// ArchitecturalModelHasArchitecturalElements domain class Id as string.
		/// </summary>
		public const string MetaClassGuidString = "83c40bda-9ebc-4744-82cc-4ce9c0786a73";

		/// <summary>
		/// ArchitecturalModelHasArchitecturalElements domain relationship Id as string.
		/// </summary>
		public const string MetaRelationshipGuidString = "83c40bda-9ebc-4744-82cc-4ce9c0786a73";

		/// <summary>
		/// ArchitecturalElements role Id as string.
		/// </summary>
		public const string ArchitecturalElementsMetaRoleGuidString = "198b85db-5bf2-414f-8232-c5ef8c7dcf80";

		/// <summary>
		/// ArchitecturalModel role Id as string.
		/// </summary>
		public const string ArchitecturalModelMetaRoleGuidString = "f504c471-7dc2-48a8-ac96-f5efc3a14e6f";

		/// <summary>
		/// ArchitecturalModelHasArchitecturalElements domain relationship Id.
		/// </summary>
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);

		/// <summary>
		/// ArchitecturalModelHasArchitecturalElements domain relationship Id.
		/// </summary>
		public static readonly System.Guid MetaRelationshipGuid = MetaClassGuid;

		/// <summary>
		/// ArchitecturalElements role Id.
		/// </summary>
		public static readonly System.Guid ArchitecturalElementsMetaRoleGuid = new System.Guid(ArchitecturalElementsMetaRoleGuidString);

		/// <summary>
		/// ArchitecturalModel role Id.
		/// </summary>
		public static readonly System.Guid ArchitecturalModelMetaRoleGuid = new System.Guid(ArchitecturalModelMetaRoleGuidString);
		/// <summary>
		/// The empty static constructor is kept. The attribute suppresses the analysis warning
		/// about explicit static constructors.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static ArchitecturalModelHasArchitecturalElements()
		{
		}
		#endregion

		#region Domain roles

		/// <summary>
		/// Get or set ArchitecturalElements ArchitecturalElement instance.
		/// </summary>
		[MetaRole(IsOptional = false, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = true, PropagateCopy = false, Cardinality = Cardinality.Many)]
		[MetaObject(ArchitecturalElementsMetaRoleGuidString, "ArchitecturalModelHasArchitecturalElements.ArchitecturalElements")]
		public ArchitecturalElement ArchitecturalElements
		{
			get
			{
				// The cast throws if the role player is not an ArchitecturalElement. It does not
				// return null in that case.
				return (ArchitecturalElement)GetRolePlayer(ArchitecturalElementsMetaRoleGuid);
			}
			set
			{
                // Setting this player moves the link to a different element.
                SetRolePlayer(ArchitecturalElementsMetaRoleGuid, value);
			}
		}
		/// <summary>
		/// Get or set ArchitecturalModel ArchitecturalModel instance.
		/// </summary>
		[MetaObject(ArchitecturalModelMetaRoleGuidString, "ArchitecturalModelHasArchitecturalElements.ArchitecturalModel")]
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = true, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		public ArchitecturalModel ArchitecturalModel
		{
			get
			{
				// This reads the owning model of the link. The same cast rule applies as for the
				// element end.
				return (ArchitecturalModel)GetRolePlayer(ArchitecturalModelMetaRoleGuid);
			}
			set
			{
                // Reassigning this player moves the element under another model.
                SetRolePlayer(ArchitecturalModelMetaRoleGuid, value);
			}
		}
		#endregion

        #region Constructor

        /// <summary>
        /// ArchitecturalModelHasArchitecturalElements domain relationship constructor.
        /// </summary>
        public ArchitecturalModelHasArchitecturalElements(Store store, ModelDataBag bag)
            : base(store.DefaultPartition, bag)
        {
        }

        /// <summary>
        /// Create ArchitecturalModelHasArchitecturalElements instance in the store.
        /// </summary>   
        /// <param name="store">Store where new element is created.</param>
        /// <param name="rolePlayers">RoleAssignments array.</param>
        /// <returns>ArchitecturalModelHasArchitecturalElements instance.</returns>
        public static ArchitecturalModelHasArchitecturalElements CreateArchitecturalModelHasArchitecturalElements(Store store, RoleAssignment[] rolePlayers)
        {
            // This forwards to the partition overload using the store's default partition.
            return CreateArchitecturalModelHasArchitecturalElements(store.DefaultPartition, rolePlayers);
        }

        /// <summary>
        /// Create ArchitecturalModelHasArchitecturalElements instance in the store,
        /// using supplied attribute assignments.
        /// </summary>
        /// <param name="store">Store where new element is created.</param>
        /// <param name="rolePlayers">RoleAssignments array.</param>
        /// <param name="assignments">List of domain attribute id/value pairs to set once element is created.</param>
        /// <returns>ArchitecturalModelHasArchitecturalElements instance.</returns>
        public static ArchitecturalModelHasArchitecturalElements CreateAndInitializeArchitecturalModelHasArchitecturalElements(Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
        {
            // Same as above, and it also passes along the initial attribute values.
            return CreateAndInitializeArchitecturalModelHasArchitecturalElements(store.DefaultPartition, rolePlayers, assignments);
        }

        /// <summary>
        /// Internal constructor for use by partition manager only - use the Create method for this class instead.
        /// </summary>
        /// <param name="partition">Partition where new element is to be created.</param>
        /// <param name="bag">Model data bag for the new element.</param>
        public ArchitecturalModelHasArchitecturalElements(Partition partition, ModelDataBag bag)
            : base(partition, bag)
        {
        }

        /// <summary>
        /// Create ArchitecturalModelHasArchitecturalElements instance in the partition.
        /// </summary>   
        /// <param name="partition">Partition where new element is created.</param>
        /// <param name="rolePlayers">RoleAssignments array.</param>
        /// <returns>ArchitecturalModelHasArchitecturalElements instance.</returns>
        public static ArchitecturalModelHasArchitecturalElements CreateArchitecturalModelHasArchitecturalElements(Partition partition, RoleAssignment[] rolePlayers)
        {
            // rolePlayers must supply both roles, the model and the element. The factory builds
            // the link from them.
            return (ArchitecturalModelHasArchitecturalElements)partition.ElementFactory.CreateElementLink(typeof(ArchitecturalModelHasArchitecturalElements), rolePlayers);
        }

        /// <summary>
        /// Create ArchitecturalModelHasArchitecturalElements instance in the partition,
        /// using supplied attribute assignments.
        /// </summary>
        /// <param name="partition">Partition where new element is created.</param>
        /// <param name="rolePlayers">RoleAssignments array.</param>
        /// <param name="assignments">List of domain attribute id/value pairs to set once element is created.</param>
        /// <returns>ArchitecturalModelHasArchitecturalElements instance.</returns>
        public static ArchitecturalModelHasArchitecturalElements CreateAndInitializeArchitecturalModelHasArchitecturalElements(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
        {
            // The attribute assignments are applied to the new link as it is created.
            return (ArchitecturalModelHasArchitecturalElements)partition.ElementFactory.CreateElementLink(typeof(ArchitecturalModelHasArchitecturalElements), rolePlayers, assignments);
        }
        #endregion

	}
	#region ArchitecturalModelHasArchitecturalElementsElementFactoryCreator
    /// <summary>
    /// ArchitecturalModelHasArchitecturalElements element factory.
    /// </summary>
    [ElementFactoryCreatorFor(typeof(ArchitecturalModelHasArchitecturalElements))]
    public sealed class ArchitecturalModelHasArchitecturalElementsElementFactoryCreator : ElementFactoryCreator
    {
        public ArchitecturalModelHasArchitecturalElementsElementFactoryCreator()
        {
        }

        /// <summary>
        /// Create a new element for partition.
        /// </summary>
        public override ModelElement Create(Partition partition, ModelDataBag bag)
        {
            // This is the constructor the partition's element factory reaches when it creates this
            // link.
            return new ArchitecturalModelHasArchitecturalElements(partition, bag);
        }

        /// <summary>
        /// Get element factory creator instance.
        /// </summary>
        public static ArchitecturalModelHasArchitecturalElementsElementFactoryCreator Instance
        {
            get
            {
                // Each read returns a new creator object.
                return new ArchitecturalModelHasArchitecturalElementsElementFactoryCreator();
            }
        }

    }
    #endregion
}
