namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel {
	#region ElementLink for relationship ValuationHasService

	/// <summary>
	/// Relationship ValuationHasService is a domain relationship.
	/// </summary>
	[System.CLSCompliant(true)]
	[Microsoft.VisualStudio.Modeling.MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[Microsoft.VisualStudio.Modeling.MetaObject(MetaClassGuidString, "ValuationHasService")]
	[System.SerializableAttribute()]
	public class ValuationHasService : Microsoft.VisualStudio.Modeling.ElementLink {
		#region GUID definitions
		/// <summary>
		/// The class and relationship Guids are equal, and MetaRelationshipGuid reuses
		/// MetaClassGuid.
		/// </summary>
		public const string MetaClassGuidString = "98ff18e3-5326-4b2d-b8fa-4342cae1baec";
		/// <summary>
		/// Domain relationship ValuationHasService's Guid.
		/// </summary>
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);
		
		/// <summary>
		/// Keep this in step with MetaClassGuidString, because the Guid field below aliases
		/// MetaClassGuid.
		/// </summary>
		public const string MetaRelationshipGuidString = "98ff18e3-5326-4b2d-b8fa-4342cae1baec";
		/// <summary>
		/// Domain relationship ValuationHasService's Guid.
		/// </summary>
		public static readonly System.Guid MetaRelationshipGuid = MetaClassGuid;

		/// <summary>
		/// This is the service end, which is required. Its role metadata has IsOptional = false and
		/// cardinality One.
		/// </summary>
		public const string ServiceMetaRoleGuidString = "677bc140-4418-48f3-b79b-4047cd405138";
		/// <summary>
		/// Member of relationship ValuationHasService.
		/// Type: AService
		/// </summary>
		public static readonly System.Guid ServiceMetaRoleGuid = new System.Guid(ServiceMetaRoleGuidString);

		/// <summary>
		/// This Guid differs from AspectHasValuation.ValuationsMetaRoleGuid even though the name is
		/// the same.
		/// </summary>
		public const string ValuationsMetaRoleGuidString = "6264b59f-7e0a-4766-834a-5f058e98d0d3";
		/// <summary>
		/// Member of relationship ValuationHasService.
		/// Type: Valuation
		/// </summary>
		public static readonly System.Guid ValuationsMetaRoleGuid = new System.Guid(ValuationsMetaRoleGuidString);
		#endregion
		#region Constructors
		/// <summary>
		/// Creates link between elements. 
		/// Deserialization constructor. Should not be called directly.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="bag">PropertyBag containing all attributes of the element.</param>
		public ValuationHasService(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		:
				base(store.DefaultPartition, bag) {
		}
			
		/// <summary>
		/// Internal copy constructor, not for general use
		/// </summary>
		/// <param name="partition">Position for this link in the containment tree</param>
		/// <param name="bag">Property assignments for this link</param>
		public ValuationHasService(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		:
				base(partition, bag) {
		}
		/// <summary>
		/// Creates link between elements. 
		/// Normal constructor. 
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="rolePlayers">Elements to be related.</param>
		public static ValuationHasService CreateValuationHasService(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers) {
			// This delegates to the partition overload using the store's default partition.
			return CreateValuationHasService(store.DefaultPartition, rolePlayers);
		}
		public static ValuationHasService CreateAndInitializeValuationHasService(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments) {
			// This is the default-partition form with initial attribute assignments.
			return CreateAndInitializeValuationHasService(store.DefaultPartition, rolePlayers, assignments);
		}

		/// <summary>
		/// Creates link between elements. 
		/// Normal constructor. 
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="rolePlayers">Elements to be related.</param>
		public static ValuationHasService CreateValuationHasService(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers) {
			// The element factory creates the link, and the cast depends on it returning a
			// ValuationHasService.
			return (ValuationHasService)partition.ElementFactory.CreateElementLink(typeof(ValuationHasService), rolePlayers);
		}
		public static ValuationHasService CreateAndInitializeValuationHasService(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments) {
			// This is as above, with the attribute assignments passed through.
			return (ValuationHasService)partition.ElementFactory.CreateElementLink(typeof(ValuationHasService), rolePlayers, assignments);
		}
		#endregion
		#region Role Properties
		
		/// <summary>
		/// RoleAssignment role.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaObject(ServiceMetaRoleGuidString, "ValuationHasService.Service")]
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional = false, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Microsoft.VisualStudio.Modeling.Cardinality.One)]
		public AService Service {
				get {
					// This returns the referenced service, typed as AService. The link is a
					// reference, not containment, since neither end aggregates.
					return (AService)GetRolePlayer(ServiceMetaRoleGuid);
				}
				set {
					// This points the valuation at a different service.
					SetRolePlayer(ServiceMetaRoleGuid, value);
				}
		}

		/// <summary>
		/// RoleAssignment role.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaObject(ValuationsMetaRoleGuidString, "ValuationHasService.Valuations")]
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Microsoft.VisualStudio.Modeling.Cardinality.Many)]
		public Valuation Valuations {
				get {
					// This end has cardinality Many and is not navigable from, so a service may be
					// referenced by many valuations.
					return (Valuation)GetRolePlayer(ValuationsMetaRoleGuid);
				}
				set {
					// This rebinds the valuation end of this link.
					SetRolePlayer(ValuationsMetaRoleGuid, value);
				}
		}
		#endregion
	}
	#endregion
}
