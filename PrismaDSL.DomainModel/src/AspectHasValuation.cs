namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel {
	#region ElementLink for relationship AspectHasValuation

	/// <summary>
	/// Relationship AspectHasValuation is a domain relationship.
	/// </summary>
	[System.CLSCompliant(true)]
	[Microsoft.VisualStudio.Modeling.MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[Microsoft.VisualStudio.Modeling.MetaObject(MetaClassGuidString, "AspectHasValuation")]
	[System.SerializableAttribute()]
	public class AspectHasValuation : Microsoft.VisualStudio.Modeling.ElementLink {
		#region GUID definitions
		/// <summary>
		/// The class and relationship share this Guid, and MetaRelationshipGuid aliases
		/// MetaClassGuid.
		/// </summary>
		public const string MetaClassGuidString = "ec0e7eb4-3465-41fc-bb73-da5b67056f5f";
		/// <summary>
		/// Domain relationship AspectHasValuation's Guid.
		/// </summary>
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);
		
		/// <summary>
		/// This must equal MetaClassGuidString, because MetaRelationshipGuid does not read this
		/// string.
		/// </summary>
		public const string MetaRelationshipGuidString = "ec0e7eb4-3465-41fc-bb73-da5b67056f5f";
		/// <summary>
		/// Domain relationship AspectHasValuation's Guid.
		/// </summary>
		public static readonly System.Guid MetaRelationshipGuid = MetaClassGuid;

		/// <summary>
		/// This is the valuation end, and the same name is reused in ValuationHasService with a
		/// different Guid. Use the Guid of the correct class.
		/// </summary>
		public const string ValuationsMetaRoleGuidString = "9ec46102-8e63-4677-8d9d-e83b5feace7e";
		/// <summary>
		/// Member of relationship AspectHasValuation.
		/// Type: Valuation
		/// </summary>
		public static readonly System.Guid ValuationsMetaRoleGuid = new System.Guid(ValuationsMetaRoleGuidString);

		/// <summary>
		/// This is the aggregating aspect end, so aspects own their valuations.
		/// </summary>
		public const string AspectMetaRoleGuidString = "5cb333d0-9b35-453a-8c52-82ddfbc848b1";
		/// <summary>
		/// Member of relationship AspectHasValuation.
		/// Type: Aspect
		/// </summary>
		public static readonly System.Guid AspectMetaRoleGuid = new System.Guid(AspectMetaRoleGuidString);
		#endregion
		#region Constructors
		/// <summary>
		/// Creates link between elements. 
		/// Deserialization constructor. Should not be called directly.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="bag">PropertyBag containing all attributes of the element.</param>
		public AspectHasValuation(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		:
				base(store.DefaultPartition, bag) {
		}
			
		/// <summary>
		/// Internal copy constructor, not for general use
		/// </summary>
		/// <param name="partition">Position for this link in the containment tree</param>
		/// <param name="bag">Property assignments for this link</param>
		public AspectHasValuation(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		:
				base(partition, bag) {
		}
		/// <summary>
		/// Creates link between elements. 
		/// Normal constructor. 
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="rolePlayers">Elements to be related.</param>
		public static AspectHasValuation CreateAspectHasValuation(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers) {
			// This creates the link in the store's default partition through the partition
			// overload.
			return CreateAspectHasValuation(store.DefaultPartition, rolePlayers);
		}
		public static AspectHasValuation CreateAndInitializeAspectHasValuation(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments) {
			// This is the default-partition variant with initial attribute assignments.
			return CreateAndInitializeAspectHasValuation(store.DefaultPartition, rolePlayers, assignments);
		}
		/// <summary>
		/// Creates link between elements. 
		/// Normal constructor. 
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="rolePlayers">Elements to be related.</param>
		public static AspectHasValuation CreateAspectHasValuation(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers) {
			// The factory builds the link, and the cast assumes it returns an AspectHasValuation.
			return (AspectHasValuation)partition.ElementFactory.CreateElementLink(typeof(AspectHasValuation), rolePlayers);
		}
		public static AspectHasValuation CreateAndInitializeAspectHasValuation(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments) {
			// This is as above, with the attribute assignments applied at creation.
			return (AspectHasValuation)partition.ElementFactory.CreateElementLink(typeof(AspectHasValuation), rolePlayers, assignments);
		}
		#endregion
		#region Role Properties
		
		/// <summary>
		/// RoleAssignment role.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaObject(ValuationsMetaRoleGuidString, "AspectHasValuation.Valuations")]
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Microsoft.VisualStudio.Modeling.Cardinality.Many)]
		public Valuation Valuations {
				get {
					// This returns the valuation on this link. The end has cardinality Many, is
					// navigable from, and does not propagate removal.
					return (Valuation)GetRolePlayer(ValuationsMetaRoleGuid);
				}
				set {
					// This replaces the valuation end.
					SetRolePlayer(ValuationsMetaRoleGuid, value);
				}
		}

		/// <summary>
		/// RoleAssignment role.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaObject(AspectMetaRoleGuidString, "AspectHasValuation.Aspect")]
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = true, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Microsoft.VisualStudio.Modeling.Cardinality.One)]
		public Aspect Aspect {
				get {
					// This end has cardinality One and is not navigable from, so each valuation
					// has at most one owning aspect.
					return (Aspect)GetRolePlayer(AspectMetaRoleGuid);
				}
				set {
					// This reassigns the owning aspect.
					SetRolePlayer(AspectMetaRoleGuid, value);
				}
		}
		#endregion
	}
	#endregion
}
