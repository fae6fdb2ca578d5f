namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel {
	#region ElementLink for relationship ArchitecturalModelHasAspect

	/// <summary>
	/// Relationship ArchitecturalModelHasAspect is a domain relationship.
	/// </summary>
	[System.CLSCompliant(true)]
	[Microsoft.VisualStudio.Modeling.MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[Microsoft.VisualStudio.Modeling.MetaObject(MetaClassGuidString, "ArchitecturalModelHasAspect")]
	[System.SerializableAttribute()]
	public class ArchitecturalModelHasAspect : Microsoft.VisualStudio.Modeling.ElementLink {
		#region GUID definitions
		/// <summary>
		/// The class Guid and the relationship Guid hold the same value, so MetaRelationshipGuid
		/// below is simply MetaClassGuid. Changing one string without the other splits the link's
		/// identity from its relationship identity.
		/// </summary>
		public const string MetaClassGuidString = "e630faf4-cbb5-4600-b40a-3372cc5219c3";
		/// <summary>
		/// Domain relationship ArchitecturalModelHasAspect's Guid.
		/// </summary>
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);
		
		/// <summary>
		/// This must stay equal to MetaClassGuidString, because MetaRelationshipGuid reuses
		/// MetaClassGuid instead of parsing this string.
		/// </summary>
		public const string MetaRelationshipGuidString = "e630faf4-cbb5-4600-b40a-3372cc5219c3";
		/// <summary>
		/// Domain relationship ArchitecturalModelHasAspect's Guid.
		/// </summary>
		public static readonly System.Guid MetaRelationshipGuid = MetaClassGuid;

		/// <summary>
		/// Role Guids appear in MetaObject attributes and in GetRolePlayer and SetRolePlayer calls.
		/// Changing one here changes which role end those calls address.
		/// </summary>
		public const string AspectsMetaRoleGuidString = "3b58c5e3-65b2-4471-bdc7-d8c69eb9c24a";
		/// <summary>
		/// Member of relationship ArchitecturalModelHasAspect.
		/// Type: Aspect
		/// </summary>
		public static readonly System.Guid AspectsMetaRoleGuid = new System.Guid(AspectsMetaRoleGuidString);

		/// <summary>
		/// This is the aggregating end. The attribute on the ArchitecturalModel property marks it
		/// IsAggregate, so the model owns its aspects.
		/// </summary>
		public const string ArchitecturalModelMetaRoleGuidString = "736d1125-fe70-4359-89f5-cc89078e3571";
		/// <summary>
		/// Member of relationship ArchitecturalModelHasAspect.
		/// Type: ArchitecturalModel
		/// </summary>
		public static readonly System.Guid ArchitecturalModelMetaRoleGuid = new System.Guid(ArchitecturalModelMetaRoleGuidString);
		#endregion
		#region Constructors
		/// <summary>
		/// Creates link between elements. 
		/// Deserialization constructor. Should not be called directly.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="bag">PropertyBag containing all attributes of the element.</param>
		public ArchitecturalModelHasAspect(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		:
				base(store.DefaultPartition, bag) {
		}
			
		/// <summary>
		/// Internal copy constructor, not for general use
		/// </summary>
		/// <param name="partition">Position for this link in the containment tree</param>
		/// <param name="bag">Property assignments for this link</param>
		public ArchitecturalModelHasAspect(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		:
				base(partition, bag) {
		}
		/// <summary>
		/// Creates link between elements. 
		/// Normal constructor. 
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="rolePlayers">Elements to be related.</param>
		public static ArchitecturalModelHasAspect CreateArchitecturalModelHasAspect(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers) {
			// This overload creates the link in the store's default partition. It delegates to the
			// partition overload, so both paths share one factory call.
			return CreateArchitecturalModelHasAspect(store.DefaultPartition, rolePlayers);
		}
		public static ArchitecturalModelHasAspect CreateAndInitializeArchitecturalModelHasAspect(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments) {
			// The assignments set initial attribute values as the link is created, in the default
			// partition.
			return CreateAndInitializeArchitecturalModelHasAspect(store.DefaultPartition, rolePlayers, assignments);
		}
		/// <summary>
		/// Creates link between elements. 
		/// Normal constructor. 
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="rolePlayers">Elements to be related.</param>
		public static ArchitecturalModelHasAspect CreateArchitecturalModelHasAspect(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers) {
			// The link is built by the partition's element factory rather than by a constructor.
			// The cast relies on the factory returning this type for
			// typeof(ArchitecturalModelHasAspect).
			return (ArchitecturalModelHasAspect)partition.ElementFactory.CreateElementLink(typeof(ArchitecturalModelHasAspect), rolePlayers);
		}
		public static ArchitecturalModelHasAspect CreateAndInitializeArchitecturalModelHasAspect(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments) {
			// This does the same as the overload above, and also passes the attribute assignments
			// for initial values.
			return (ArchitecturalModelHasAspect)partition.ElementFactory.CreateElementLink(typeof(ArchitecturalModelHasAspect), rolePlayers, assignments);
		}
		#endregion
		#region Role Properties
		
		/// <summary>
		/// RoleAssignment role.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaObject(AspectsMetaRoleGuidString, "ArchitecturalModelHasAspect.Aspects")]
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = true, PropagateCopy = false, Cardinality = Microsoft.VisualStudio.Modeling.Cardinality.Many)]
		public Aspect Aspects {
				get {
					// This reads the Aspect end. The role metadata allows many aspects per model,
					// and PropagateRemove on this end carries removal through the link.
					return (Aspect)GetRolePlayer(AspectsMetaRoleGuid);
				}
				set {
					// This replaces the aspect end of this link, identified by
					// AspectsMetaRoleGuid.
					SetRolePlayer(AspectsMetaRoleGuid, value);
				}
		}

		/// <summary>
		/// RoleAssignment role.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaObject(ArchitecturalModelMetaRoleGuidString, "ArchitecturalModelHasAspect.ArchitecturalModel")]
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = true, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Microsoft.VisualStudio.Modeling.Cardinality.One)]
		public ArchitecturalModel ArchitecturalModel {
				get {
					// This end is not navigable from, per its role metadata. It has cardinality
					// One, so an aspect belongs to at most one model.
					return (ArchitecturalModel)GetRolePlayer(ArchitecturalModelMetaRoleGuid);
				}
				set {
					// This reassigns the owning model of this link.
					SetRolePlayer(ArchitecturalModelMetaRoleGuid, value);
				}
		}
		#endregion
	}
	#endregion
}
