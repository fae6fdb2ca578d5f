namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;

	using Microsoft.VisualStudio.Modeling;


	/// <summary>
	/// ElementLink AspectHasProtocol.
	/// The ElementLink 'AspectHasProtocol' relates the ModelElements: 'Protocol(Target.Protocol)' and 'Aspect(Source.Aspect)'.
	/// </summary>
	[Serializable]
	[MetaObjectAttribute(MetaClassGuidString, "AspectHasProtocol")]
	[CLSCompliant(true)]
	[MetaRelationshipAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	public class AspectHasProtocol : ElementLink
	{
		#region Constructors, etc.
		/// <summary>
		/// MetaClassGuid
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		/// <summary>
		/// MetaRelationshipGuid
		/// </summary>
		public static readonly Guid MetaRelationshipGuid = MetaClassGuid;
		/// <summary>
		/// MetaClassGuidString
		/// </summary>
		public const string MetaClassGuidString = "a50d094c-ae4a-4b0c-b752-ff4ed3422c8f";
		/// <summary>
		/// MetaRelationshipGuidString
		/// </summary>
		public const string MetaRelationshipGuidString = "a50d094c-ae4a-4b0c-b752-ff4ed3422c8f";
		/// <summary>
		/// ProtocolMetaRoleGuidString
		/// </summary>
		public const string ProtocolMetaRoleGuidString = "328902ad-9508-4c1b-994a-5f1a7b7ad00d";
		/// <summary>
		/// ProtocolMetaRoleGuid
		/// </summary>
		public static readonly Guid ProtocolMetaRoleGuid = new Guid(ProtocolMetaRoleGuidString);
		/// <summary>
		/// AspectMetaRoleGuidString
		/// </summary>
		public const string AspectMetaRoleGuidString = "8487949c-5566-4e15-a7f0-52ff534910be";
		/// <summary>
		/// AspectMetaRoleGuid
		/// </summary>
		public static readonly Guid AspectMetaRoleGuid = new Guid(AspectMetaRoleGuidString);

		/// <summary>
		/// Creates an instance of AspectHasProtocol in the default partition of the specified store.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="bag">ModelDataBag</param>
		public AspectHasProtocol(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}


		/// <summary>
		/// Creates an instance of AspectHasProtocol in the specified store.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="rolePlayers">Instances to link.</param>
		/// <returns>AspectHasProtocol element.</returns>
		public static AspectHasProtocol CreateAspectHasProtocol(Store store, RoleAssignment[] rolePlayers)
		{
			// Forwards to the partition overload using the store's default partition.
			return CreateAspectHasProtocol(store.DefaultPartition, rolePlayers);
		}



		/// <summary>
		/// Creates and initializes an instance of AspectHasProtocol in the specified store.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="rolePlayers">Instances to link.</param>
		/// <param name="assignments">Property assignments.</param>
		/// <returns>AspectHasProtocol element.</returns>
		public static AspectHasProtocol CreateAndInitializeAspectHasProtocol(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Same default-partition forwarding with the assignments carried through.
			return CreateAndInitializeAspectHasProtocol(store.DefaultPartition, rolePlayers, assignments);
		}


		/// <summary>
		/// Creates an instance of AspectHasProtocol in the specified partition.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="bag">ModelDataBag</param>
		public AspectHasProtocol(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}


		/// <summary>
		/// Creates an instance of AspectHasProtocol in the specified partition.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="rolePlayers">Instances to link.</param>
		/// <returns>AspectHasProtocol element.</returns>
		public static AspectHasProtocol CreateAspectHasProtocol(Partition partition, RoleAssignment[] rolePlayers)
		{
			// The cast matches the requested type.
			return (AspectHasProtocol)partition.ElementFactory.CreateElementLink(typeof(AspectHasProtocol), rolePlayers);
		}


		/// <summary>
		/// Creates and initializes an instance of AspectHasProtocol in the specified partition.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="rolePlayers">Instances to link.</param>
		/// <param name="assignments">Property assignments.</param>
		/// <returns>AspectHasProtocol element.</returns>
		public static AspectHasProtocol CreateAndInitializeAspectHasProtocol(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Assignments are applied while the link is created.
			return (AspectHasProtocol)partition.ElementFactory.CreateElementLink(typeof(AspectHasProtocol), rolePlayers, assignments);
		}
		#endregion

		#region Explicit Role Properties

		/// <summary>
		/// Cardinality one on this end limits an Aspect to at most one Protocol through this
		/// relationship; removal is not propagated.
		/// </summary>
		[MetaObjectAttribute(ProtocolMetaRoleGuidString, "AspectHasProtocol.Protocol")]
		[MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		public Protocol Protocol
		{
			get
			{
				// The cast assumes a Protocol plays this role.
				return (Protocol)GetRolePlayer(ProtocolMetaRoleGuid);
			}
			set
			{
				// Replaces the Protocol on this link.
				SetRolePlayer(ProtocolMetaRoleGuid, value);
			}
		}

		/// <summary>
		/// Unlike the other owning ends, this one is not optional: a Protocol is expected to always
		/// have its Aspect.
		/// </summary>
		[MetaObjectAttribute(AspectMetaRoleGuidString, "AspectHasProtocol.Aspect")]
		[MetaRoleAttribute(IsOptional = false, IsOrdered = true, IsAggregate = true, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		public Aspect Aspect
		{
			get
			{
				// The cast assumes an Aspect plays this role.
				return (Aspect)GetRolePlayer(AspectMetaRoleGuid);
			}
			set
			{
				// Replaces the owning Aspect on this link.
				SetRolePlayer(AspectMetaRoleGuid, value);
			}
		}
		#endregion
	}
}
