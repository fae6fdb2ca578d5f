namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel {
	#region ElementLink for relationship AspectHasPrecondition

	/// <summary>
	/// Relationship AspectHasPrecondition is a domain relationship.
	/// </summary>
	[System.CLSCompliant(true)]
	[Microsoft.VisualStudio.Modeling.MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[Microsoft.VisualStudio.Modeling.MetaObject(MetaClassGuidString, "AspectHasPrecondition")]
	[System.SerializableAttribute()]
	public class AspectHasPrecondition : Microsoft.VisualStudio.Modeling.ElementLink {
		#region GUID definitions
		/// <summary>
		/// The class and relationship Guids are the same value, and MetaRelationshipGuid reuses
		/// MetaClassGuid.
		/// </summary>
		public const string MetaClassGuidString = "91047c49-8b3c-43ef-8ccb-f854334b48fa";
		/// <summary>
		/// Domain relationship AspectHasPrecondition's Guid.
		/// </summary>
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);
		
		/// <summary>
		/// Keep this identical to MetaClassGuidString, because the Guid field below does not parse
		/// it.
		/// </summary>
		public const string MetaRelationshipGuidString = "91047c49-8b3c-43ef-8ccb-f854334b48fa";
		/// <summary>
		/// Domain relationship AspectHasPrecondition's Guid.
		/// </summary>
		public static readonly System.Guid MetaRelationshipGuid = MetaClassGuid;

		/// <summary>
		/// This is the Guid of the precondition end, used by both accessors of the Preconditions
		/// property.
		/// </summary>
		public const string PreconditionsMetaRoleGuidString = "e9d04c3a-cd97-4c61-8e60-911c6cdb1a4b";
		/// <summary>
		/// Member of relationship AspectHasPrecondition.
		/// Type: Precondition
		/// </summary>
		public static readonly System.Guid PreconditionsMetaRoleGuid = new System.Guid(PreconditionsMetaRoleGuidString);

		/// <summary>
		/// This is the aspect end. The role metadata marks it aggregating, so the aspect owns its
		/// preconditions.
		/// </summary>
		public const string AspectMetaRoleGuidString = "74db7d32-4c7e-4988-b403-0989990b0f4f";
		/// <summary>
		/// Member of relationship AspectHasPrecondition.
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
		public AspectHasPrecondition(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		:
				base(store.DefaultPartition, bag) {
		}
			
		/// <summary>
		/// Internal copy constructor, not for general use
		/// </summary>
		/// <param name="partition">Position for this link in the containment tree</param>
		/// <param name="bag">Property assignments for this link</param>
		public AspectHasPrecondition(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		:
				base(partition, bag) {
		}
		/// <summary>
		/// Creates link between elements. 
		/// Normal constructor. 
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="rolePlayers">Elements to be related.</param>
		public static AspectHasPrecondition CreateAspectHasPrecondition(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers) {
			// This overload falls back to the store's default partition and then uses the
			// partition overload.
			return CreateAspectHasPrecondition(store.DefaultPartition, rolePlayers);
		}
		public static AspectHasPrecondition CreateAndInitializeAspectHasPrecondition(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments) {
			// This is the default-partition form that passes initial attribute assignments
			// through.
			return CreateAndInitializeAspectHasPrecondition(store.DefaultPartition, rolePlayers, assignments);
		}
		/// <summary>
		/// Creates link between elements. 
		/// Normal constructor. 
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="rolePlayers">Elements to be related.</param>
		public static AspectHasPrecondition CreateAspectHasPrecondition(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers) {
			// The element factory creates the link, and the cast assumes it yields this type.
			return (AspectHasPrecondition)partition.ElementFactory.CreateElementLink(typeof(AspectHasPrecondition), rolePlayers);
		}
		public static AspectHasPrecondition CreateAndInitializeAspectHasPrecondition(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments) {
			// This is the same as above, with the attribute assignments applied when the link is
			// created.
			return (AspectHasPrecondition)partition.ElementFactory.CreateElementLink(typeof(AspectHasPrecondition), rolePlayers, assignments);
		}
		#endregion
		#region Role Properties
		
		/// <summary>
		/// RoleAssignment role.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaObject(PreconditionsMetaRoleGuidString, "AspectHasPrecondition.Preconditions")]
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Microsoft.VisualStudio.Modeling.Cardinality.Many)]
		public Precondition Preconditions {
				get {
					// This returns the single precondition on this link. Unlike the aspect end in
					// ArchitecturalModelHasAspect, PropagateRemove is false here.
					return (Precondition)GetRolePlayer(PreconditionsMetaRoleGuid);
				}
				set {
					// This replaces the precondition end of this link.
					SetRolePlayer(PreconditionsMetaRoleGuid, value);
				}
		}

		/// <summary>
		/// RoleAssignment role.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaObject(AspectMetaRoleGuidString, "AspectHasPrecondition.Aspect")]
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = true, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Microsoft.VisualStudio.Modeling.Cardinality.One)]
		public Aspect Aspect {
				get {
					// This end has cardinality One, so a precondition has at most one owning
					// aspect.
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
