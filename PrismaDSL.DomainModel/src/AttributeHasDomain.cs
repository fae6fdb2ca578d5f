namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel {
	#region ElementLink for relationship AttributeHasDomain

	/// <summary>
	/// Relationship AttributeHasDomain is a domain relationship.
	/// </summary>
	[System.CLSCompliant(true)]
	[Microsoft.VisualStudio.Modeling.MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[Microsoft.VisualStudio.Modeling.MetaObject(MetaClassGuidString, "AttributeHasDomain")]
	[System.SerializableAttribute()]
	public class AttributeHasDomain : Microsoft.VisualStudio.Modeling.ElementLink {
		#region GUID definitions
		/// <summary>
		/// Again the class and relationship Guids are identical. MetaRelationshipGuid aliases
		/// MetaClassGuid, so keep both strings in step.
		/// </summary>
		public const string MetaClassGuidString = "3fc9e193-41bf-4f50-88c3-e9f7dbee856a";
		/// <summary>
		/// Domain relationship AttributeHasDomain's Guid.
		/// </summary>
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);
		
		/// <summary>
		/// This must match MetaClassGuidString, because MetaRelationshipGuid is taken from
		/// MetaClassGuid.
		/// </summary>
		public const string MetaRelationshipGuidString = "3fc9e193-41bf-4f50-88c3-e9f7dbee856a";
		/// <summary>
		/// Domain relationship AttributeHasDomain's Guid.
		/// </summary>
		public static readonly System.Guid MetaRelationshipGuid = MetaClassGuid;

		/// <summary>
		/// The Domain end is the only role in these links marked IsOptional = false other than
		/// Service. Every attribute-domain link needs a domain.
		/// </summary>
		public const string DomainMetaRoleGuidString = "79b1c695-ac27-4c21-8783-0ae0e4c0961c";
		/// <summary>
		/// Member of relationship AttributeHasDomain.
		/// Type: Domain
		/// </summary>
		public static readonly System.Guid DomainMetaRoleGuid = new System.Guid(DomainMetaRoleGuidString);

		/// <summary>
		/// This is the attribute end. It is not aggregating, so this link is a reference and not
		/// containment.
		/// </summary>
		public const string AttributeMetaRoleGuidString = "fb1eacb5-c4d3-494c-9447-bb74b5ebff2d";
		/// <summary>
		/// Member of relationship AttributeHasDomain.
		/// Type: Attribute
		/// </summary>
		public static readonly System.Guid AttributeMetaRoleGuid = new System.Guid(AttributeMetaRoleGuidString);
		#endregion
		#region Constructors
		/// <summary>
		/// Creates link between elements. 
		/// Deserialization constructor. Should not be called directly.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="bag">PropertyBag containing all attributes of the element.</param>
		public AttributeHasDomain(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		:
				base(store.DefaultPartition, bag) {
		}
			
		/// <summary>
		/// Internal copy constructor, not for general use
		/// </summary>
		/// <param name="partition">Position for this link in the containment tree</param>
		/// <param name="bag">Property assignments for this link</param>
		public AttributeHasDomain(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		:
				base(partition, bag) {
		}
		/// <summary>
		/// Creates link between elements. 
		/// Normal constructor. 
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="rolePlayers">Elements to be related.</param>
		public static AttributeHasDomain CreateAttributeHasDomain(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers) {
			// This delegates to the partition overload using the store's default partition.
			return CreateAttributeHasDomain(store.DefaultPartition, rolePlayers);
		}
		public static AttributeHasDomain CreateAndInitializeAttributeHasDomain(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments) {
			// This is the default-partition variant that also applies initial attribute
			// assignments.
			return CreateAndInitializeAttributeHasDomain(store.DefaultPartition, rolePlayers, assignments);
		}
		/// <summary>
		/// Creates link between elements. 
		/// Normal constructor. 
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="rolePlayers">Elements to be related.</param>
		public static AttributeHasDomain CreateAttributeHasDomain(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers) {
			// The factory builds the link, and the cast depends on it returning an
			// AttributeHasDomain.
			return (AttributeHasDomain)partition.ElementFactory.CreateElementLink(typeof(AttributeHasDomain), rolePlayers);
		}
		public static AttributeHasDomain CreateAndInitializeAttributeHasDomain(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments) {
			// This does the same as above, with the attribute assignments applied at creation.
			return (AttributeHasDomain)partition.ElementFactory.CreateElementLink(typeof(AttributeHasDomain), rolePlayers, assignments);
		}
		#endregion
		#region Role Properties
		
		/// <summary>
		/// RoleAssignment role.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaObject(DomainMetaRoleGuidString, "AttributeHasDomain.Domain")]
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional = false, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Microsoft.VisualStudio.Modeling.Cardinality.One)]
		public Domain Domain {
				get {
					// This returns the referenced domain. Its role metadata says cardinality One,
					// required, and navigable from.
					return (Domain)GetRolePlayer(DomainMetaRoleGuid);
				}
				set {
					// This rebinds the link to a different domain. Removal does not propagate on
					// this end.
					SetRolePlayer(DomainMetaRoleGuid, value);
				}
		}

		/// <summary>
		/// RoleAssignment role.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaObject(AttributeMetaRoleGuidString, "AttributeHasDomain.Attribute")]
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Microsoft.VisualStudio.Modeling.Cardinality.Many)]
		public Attribute Attribute {
				get {
					// This end has cardinality Many and is not navigable from, so many attributes
					// may share one domain.
					return (Attribute)GetRolePlayer(AttributeMetaRoleGuid);
				}
				set {
					// This rebinds the attribute end of this link.
					SetRolePlayer(AttributeMetaRoleGuid, value);
				}
		}
		#endregion
	}
	#endregion
}
