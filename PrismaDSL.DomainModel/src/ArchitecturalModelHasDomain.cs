namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;
	using System.CodeDom.Compiler;
	using Microsoft.VisualStudio.Modeling;
	
	/// <summary>
	/// ElementLink ArchitecturalModelHasDomain.
	/// An architectural model may contain an index of a number of
	/// domains containing data types. This association amounts to the
	/// inclusion of an architecture in a domain. This includes the
	/// ability to use the data types declared in the domain and to
	/// reference its arguments.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObject(ArchitecturalModelHasDomain.MetaClassGuidString, "ArchitecturalModelHasDomain")]
	public class ArchitecturalModelHasDomain : ElementLink
	{
		#region ctor
		/// <summary>
		/// Constructor for ModelDataBag, called by Microsoft.VisualStudio.Modeling.ElementFactory
		/// </summary>
		/// <param name="store">Store where this instance is to be created</param>
		/// <param name="bag">bag with property values</param>
		public ArchitecturalModelHasDomain(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}
		#endregion
		#region Metadata
		/// <summary>
		/// MetaClass ID string for ArchitecturalModelHasDomain
		/// </summary>
		public const string MetaClassGuidString = "7351da2d-a6bd-4f61-937c-e6ba83ef7d32";

		/// <summary>
		/// MetaRelationship ID string for ArchitecturalModelHasDomain
		/// </summary>
		public const string MetaRelationshipGuidString = "7351da2d-a6bd-4f61-937c-e6ba83ef7d32";

		/// <summary>
		/// MetaRole ID string for ArchitecturalModelHasDomain.Domains
		/// </summary>
		public const string DomainsMetaRoleGuidString = "00257e2d-51fb-4631-8153-aa07be6f9552";

		/// <summary>
		/// MetaRole ID string for ArchitecturalModelHasDomain.ArchitecturalModel
		/// </summary>
		public const string ArchitecturalModelMetaRoleGuidString = "a197055f-b30f-4b4b-a91a-9d634e78cf37";

		/// <summary>
		/// MetaClass ID for ArchitecturalModelHasDomain
		/// </summary>
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);

		/// <summary>
		/// MetaRelationship ID for ArchitecturalModelHasDomain
		/// </summary>
		public static readonly System.Guid MetaRelationshipGuid = MetaClassGuid;

		/// <summary>
		/// MetaRole ID for ArchitecturalModelHasDomain.Domains
		/// </summary>
		public static readonly System.Guid DomainsMetaRoleGuid = new System.Guid(DomainsMetaRoleGuidString);

		/// <summary>
		/// MetaRole ID for ArchitecturalModelHasDomain.ArchitecturalModel
		/// </summary>
		public static readonly System.Guid ArchitecturalModelMetaRoleGuid = new System.Guid(ArchitecturalModelMetaRoleGuidString);
		#endregion
		#region Roles
		/// <summary>
		/// Domains role player
		/// </summary>
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = true, PropagateCopy = false, Cardinality = Cardinality.Many)]
		[MetaObject(ArchitecturalModelHasDomain.DomainsMetaRoleGuidString, "ArchitecturalModelHasDomain.Domains")]
		public Domain Domains
		{
			// Domains has PropagateRemove set to true, the same as Interfaces does in
			// ArchitecturalModelHasInterface.
			get { return (Domain)GetRolePlayer(DomainsMetaRoleGuid); }
			// The Domains role is Many, so one model can index any number of domains, one per
			// link.
			set { SetRolePlayer(DomainsMetaRoleGuid, value); }
		}

		/// <summary>
		/// ArchitecturalModel role player
		/// </summary>
		[MetaObject(ArchitecturalModelHasDomain.ArchitecturalModelMetaRoleGuidString, "ArchitecturalModelHasDomain.ArchitecturalModel")]
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = true, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		public ArchitecturalModel ArchitecturalModel
		{
			// The ArchitecturalModel end is the aggregate one, so it owns the domains it indexes.
			get { return (ArchitecturalModel)GetRolePlayer(ArchitecturalModelMetaRoleGuid); }
			// Setting the model changes only the ArchitecturalModel role of this link.
			set { SetRolePlayer(ArchitecturalModelMetaRoleGuid, value); }
		}
		#endregion
		#region MetaRelationship
		/// <summary>
		/// Creates an instance of the ArchitecturalModelHasDomain element on the default partition of store
		/// at the specified rolePlayers.
		/// </summary>
		public static ArchitecturalModelHasDomain CreateArchitecturalModelHasDomain(Store store, RoleAssignment[] rolePlayers)
		{
			// This overload forwards to the partition overload with the store's default partition.
			return CreateArchitecturalModelHasDomain(store.DefaultPartition, rolePlayers);
		}
		/// <summary>
		/// Creates an instance of the ArchitecturalModelHasDomain element on the default partition of store
		/// at the specified rolePlayers.
		/// </summary>
		public static ArchitecturalModelHasDomain CreateAndInitializeArchitecturalModelHasDomain(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// The role players and assignments are forwarded unchanged to the partition overload.
			return CreateAndInitializeArchitecturalModelHasDomain(store.DefaultPartition, rolePlayers, assignments);
		}
		/// <summary>
		/// Constructor which is used to perform deserialization of the element
		/// </summary>
		/// <param name="partition">Partition where to place the element</param>
		/// <param name="bag">data bag containing property values</param>
		public ArchitecturalModelHasDomain(Partition partition, ModelDataBag bag) : base(partition, bag) { }
		/// <summary>
		/// Creates an instance of the element on the supplied partition and at the
		/// specified rolePlayers.
		/// </summary>
		public static ArchitecturalModelHasDomain CreateArchitecturalModelHasDomain(Partition partition, RoleAssignment[] rolePlayers) {
			// The cast relies on CreateElementLink returning an ArchitecturalModelHasDomain for
			// this type.
			return (ArchitecturalModelHasDomain)partition.ElementFactory.CreateElementLink(typeof(ArchitecturalModelHasDomain), rolePlayers);
		}
		/// <summary>
		/// Creates an initialized instance of the element on the supplied partition and at the
		/// specified rolePlayers.
		/// </summary>
		public static ArchitecturalModelHasDomain CreateAndInitializeArchitecturalModelHasDomain(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// This is the same factory call as above, with the attribute values taken from
			// assignments.
			return (ArchitecturalModelHasDomain)partition.ElementFactory.CreateElementLink(typeof(ArchitecturalModelHasDomain), rolePlayers, assignments);
		}
		#endregion
	}
}
