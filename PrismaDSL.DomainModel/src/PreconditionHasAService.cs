namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;
	using System.CodeDom.Compiler;
	using Microsoft.VisualStudio.Modeling;
	
	/// <summary>
	/// ElementLink PreconditionHasAService.
	/// This relationship represents an association between a precondition and
	/// a service. In case of remote services this association represents
	/// a two-way collaboration.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObject(PreconditionHasAService.MetaClassGuidString, "PreconditionHasAService")]
	public class PreconditionHasAService : ElementLink
	{
		#region ctor
		/// <summary>
		/// Constructor for ModelDataBag, called by Microsoft.VisualStudio.Modeling.ElementFactory
		/// </summary>
		/// <param name="store">Store where this instance is to be created</param>
		/// <param name="bag">bag with property values</param>
		public PreconditionHasAService(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}
		#endregion
		#region Metadata
		/// <summary>
		/// MetaClass ID string for PreconditionHasAService
		/// </summary>
		public const string MetaClassGuidString = "11b6608e-1b77-4e4b-9c52-6010ce422186";

		/// <summary>
		/// MetaRelationship ID string for PreconditionHasAService
		/// </summary>
		public const string MetaRelationshipGuidString = "11b6608e-1b77-4e4b-9c52-6010ce422186";

		/// <summary>
		/// MetaRole ID string for PreconditionHasAService.Service
		/// </summary>
		public const string ServiceMetaRoleGuidString = "d2a2dba3-68db-4a97-b71c-e69d16715cc9";

		/// <summary>
		/// MetaRole ID string for PreconditionHasAService.Precondition
		/// </summary>
		public const string PreconditionMetaRoleGuidString = "c572d6f5-5c21-4cfe-856e-b2445baf8dfa";

		/// <summary>
		/// MetaClass ID for PreconditionHasAService
		/// </summary>
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);

		/// <summary>
		/// MetaRelationship ID for PreconditionHasAService
		/// </summary>
		public static readonly System.Guid MetaRelationshipGuid = MetaClassGuid;

		/// <summary>
		/// MetaRole ID for PreconditionHasAService.Service
		/// </summary>
		public static readonly System.Guid ServiceMetaRoleGuid = new System.Guid(ServiceMetaRoleGuidString);

		/// <summary>
		/// MetaRole ID for PreconditionHasAService.Precondition
		/// </summary>
		public static readonly System.Guid PreconditionMetaRoleGuid = new System.Guid(PreconditionMetaRoleGuidString);
		#endregion
		#region Roles
		/// <summary>
		/// Service role player
		/// </summary>
		[MetaObject(PreconditionHasAService.ServiceMetaRoleGuidString, "PreconditionHasAService.Service")]
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		public AService Service
		{
			// The getter casts the stored role player to AService, so a player of another type in
			// the Service role makes this cast throw.
			get { return (AService)GetRolePlayer(ServiceMetaRoleGuid); }
			// Passing null here goes to SetRolePlayer unchanged; this property does no check of
			// its own.
			set { SetRolePlayer(ServiceMetaRoleGuid, value); }
		}

		/// <summary>
		/// Precondition role player
		/// </summary>
		[MetaObject(PreconditionHasAService.PreconditionMetaRoleGuidString, "PreconditionHasAService.Precondition")]
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
		public Precondition Precondition
		{
			// On the Precondition side the role is marked Many and not navigable from, so one
			// service can sit at the far end of many of these links.
			get { return (Precondition)GetRolePlayer(PreconditionMetaRoleGuid); }
			// The Precondition setter and the Service setter both write through role IDs, so each
			// role can be changed on its own.
			set { SetRolePlayer(PreconditionMetaRoleGuid, value); }
		}
		#endregion
		#region MetaRelationship
		/// <summary>
		/// Creates an instance of the PreconditionHasAService element on the default partition of store
		/// at the specified rolePlayers.
		/// </summary>
		public static PreconditionHasAService CreatePreconditionHasAService(Store store, RoleAssignment[] rolePlayers)
		{
			// This overload only forwards to the partition overload with the store's default
			// partition, so both end at the same factory call.
			return CreatePreconditionHasAService(store.DefaultPartition, rolePlayers);
		}
		/// <summary>
		/// Creates an instance of the PreconditionHasAService element on the default partition of store
		/// at the specified rolePlayers.
		/// </summary>
		public static PreconditionHasAService CreateAndInitializePreconditionHasAService(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// The attribute assignments go along unchanged with the role players; the partition
			// overload applies them.
			return CreateAndInitializePreconditionHasAService(store.DefaultPartition, rolePlayers, assignments);
		}
		/// <summary>
		/// Constructor which is used to perform deserialization of the element
		/// </summary>
		/// <param name="partition">Partition where to place the element</param>
		/// <param name="bag">data bag containing property values</param>
		public PreconditionHasAService(Partition partition, ModelDataBag bag) : base(partition, bag) { }
		/// <summary>
		/// Creates an instance of the element on the supplied partition and at the
		/// specified rolePlayers.
		/// </summary>
		public static PreconditionHasAService CreatePreconditionHasAService(Partition partition, RoleAssignment[] rolePlayers) {
			// The element factory builds the link from the type and role players, and the cast
			// relies on it returning this exact type.
			return (PreconditionHasAService)partition.ElementFactory.CreateElementLink(typeof(PreconditionHasAService), rolePlayers);
		}
		/// <summary>
		/// Creates an initialized instance of the element on the supplied partition and at the
		/// specified rolePlayers.
		/// </summary>
		public static PreconditionHasAService CreateAndInitializePreconditionHasAService(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// This works like the overload above, except that the assignments are handed to the
			// factory as well.
			return (PreconditionHasAService)partition.ElementFactory.CreateElementLink(typeof(PreconditionHasAService), rolePlayers, assignments);
		}
		#endregion
	}
}
