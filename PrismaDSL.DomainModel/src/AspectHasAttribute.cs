namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;
	using Microsoft.VisualStudio.Modeling;
	/// <summary>
	/// DomainRelationship AspectHasAttribute.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[MetaObject(AspectHasAttribute.MetaClassGuidString, "AspectHasAttribute")]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	public class AspectHasAttribute : ElementLink
	{
		#region Constructor, domain relationship Id

		/// <summary>
		/// AspectHasAttribute domain class Id as string.
		/// </summary>
		public const string MetaClassGuidString = "540f67c7-cdc3-4906-b475-09798fbefffb";

		/// <summary>
		/// AspectHasAttribute domain relationship Id as string.
		/// </summary>
		public const string MetaRelationshipGuidString = "540f67c7-cdc3-4906-b475-09798fbefffb";

		/// <summary>
		/// Attributes role Id as string.
		/// </summary>
		public const string AttributesMetaRoleGuidString = "d40e6773-50a3-4f2a-8c72-7cdd943f3225";

		/// <summary>
		/// Aspect role Id as string.
		/// </summary>
		public const string AspectMetaRoleGuidString = "b5b88435-5d1a-4583-b911-a19b0ec6845d";

		/// <summary>
		/// AspectHasAttribute domain relationship Id.
		/// </summary>
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);

		/// <summary>
		/// AspectHasAttribute domain relationship Id.
		/// </summary>
		public static readonly System.Guid MetaRelationshipGuid = MetaClassGuid;

		/// <summary>
		/// Attributes role Id.
		/// </summary>
		public static readonly System.Guid AttributesMetaRoleGuid = new System.Guid(AttributesMetaRoleGuidString);

		/// <summary>
		/// Aspect role Id.
		/// </summary>
		public static readonly System.Guid AspectMetaRoleGuid = new System.Guid(AspectMetaRoleGuidString);
		/// <summary>
		/// The empty static constructor is kept. The attribute suppresses the analysis warning
		/// about explicit static constructors.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static AspectHasAttribute()
		{
		}
		#endregion

		#region Domain roles

		/// <summary>
		/// Get or set Attributes Attribute instance.
		/// </summary>
		[MetaObject(AttributesMetaRoleGuidString, "AspectHasAttribute.Attributes")]
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
		public Attribute Attributes
		{
			get
			{
				// The cast throws if the role player is not an Attribute.
				return (Attribute)GetRolePlayer(AttributesMetaRoleGuid);
			}
			set
			{
				// Setting this player swaps which attribute this link connects.
				SetRolePlayer(AttributesMetaRoleGuid, value);
			}
		}

		/// <summary>
		/// Get or set Aspect Aspect instance.
		/// </summary>
		[MetaObject(AspectMetaRoleGuidString, "AspectHasAttribute.Aspect")]
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = true, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		public Aspect Aspect
		{
			get
			{
				// This reads the owning aspect, using the same cast rule.
				return (Aspect)GetRolePlayer(AspectMetaRoleGuid);
			}
			set
			{
				// Reassigning this player moves the attribute under another aspect.
				SetRolePlayer(AspectMetaRoleGuid, value);
			}
		}
		#endregion

        #region Constructor

        /// <summary>
        /// AspectHasAttribute domain relationship constructor.
        /// </summary>
        public AspectHasAttribute(Store store, ModelDataBag bag)
            : base(store.DefaultPartition, bag)
        {
        }

        /// <summary>
        /// Create AspectHasAttribute instance in the store.
        /// </summary>   
        /// <param name="store">Store where new element is created.</param>
        /// <param name="rolePlayers">RoleAssignments array.</param>
        /// <returns>AspectHasAttribute instance.</returns>
        public static AspectHasAttribute CreateAspectHasAttribute(Store store, RoleAssignment[] rolePlayers)
        {
            // This forwards to the partition overload using the store's default partition.
            return CreateAspectHasAttribute(store.DefaultPartition, rolePlayers);
        }

        /// <summary>
        /// Create AspectHasAttribute instance in the store,
        /// using supplied attribute assignments.
        /// </summary>
        /// <param name="store">Store where new element is created.</param>
        /// <param name="rolePlayers">RoleAssignments array.</param>
        /// <param name="assignments">List of domain attribute id/value pairs to set once element is created.</param>
        /// <returns>AspectHasAttribute instance.</returns>
        public static AspectHasAttribute CreateAndInitializeAspectHasAttribute(Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
        {
            // Same as above, and it also passes along the initial attribute values.
            return CreateAndInitializeAspectHasAttribute(store.DefaultPartition, rolePlayers, assignments);
        }

        /// <summary>
        /// Internal constructor for use by partition manager only - use the Create method for this class instead.
        /// </summary>
        /// <param name="partition">Partition where new element is to be created.</param>
        /// <param name="bag">Model data bag for the new element.</param>
        public AspectHasAttribute(Partition partition, ModelDataBag bag)
            : base(partition, bag)
        {
        }

        /// <summary>
        /// Create AspectHasAttribute instance in the partition.
        /// </summary>   
        /// <param name="partition">Partition where new element is created.</param>
        /// <param name="rolePlayers">RoleAssignments array.</param>
        /// <returns>AspectHasAttribute instance.</returns>
        public static AspectHasAttribute CreateAspectHasAttribute(Partition partition, RoleAssignment[] rolePlayers)
        {
            // rolePlayers must supply both the aspect and the attribute roles.
            return (AspectHasAttribute)partition.ElementFactory.CreateElementLink(typeof(AspectHasAttribute), rolePlayers);

        }

        /// <summary>
        /// Create AspectHasAttribute instance in the partition,
        /// using supplied attribute assignments.
        /// </summary>
        /// <param name="partition">Partition where new element is created.</param>
        /// <param name="rolePlayers">RoleAssignments array.</param>
        /// <param name="assignments">List of domain attribute id/value pairs to set once element is created.</param>
        /// <returns>AspectHasAttribute instance.</returns>
        public static AspectHasAttribute CreateAndInitializeAspectHasAttribute(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
        {
            // The assignments are applied to the new link when it is created.
            return (AspectHasAttribute)partition.ElementFactory.CreateElementLink(typeof(AspectHasAttribute), rolePlayers, assignments);

        }
        #endregion

	}
	#region AspectHasAttributeElementFactoryCreator
    /// <summary>
    /// AspectHasAttribute element factory.
    /// </summary>
    [ElementFactoryCreatorFor(typeof(AspectHasAttribute))]
    public sealed class AspectHasAttributeElementFactoryCreator : ElementFactoryCreator
    {
        public AspectHasAttributeElementFactoryCreator()
        {
        }

        /// <summary>
        /// Create a new element for partition.
        /// </summary>
        public override ModelElement Create(Partition partition, ModelDataBag bag)
        {
            // This is the constructor the partition's element factory reaches when it creates this
            // link.
            return new AspectHasAttribute(partition, bag);
        }

        /// <summary>
        /// Get element factory creator instance.
        /// </summary>
        public static AspectHasAttributeElementFactoryCreator Instance
        {
            get
            {
                // Each read returns a new creator object.
                return new AspectHasAttributeElementFactoryCreator();
            }
        }

    }
    #endregion
}
