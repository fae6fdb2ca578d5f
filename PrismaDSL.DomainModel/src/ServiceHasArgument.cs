namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;

	using Microsoft.VisualStudio.Modeling;


	/// <summary>
	/// ElementLink ServiceHasArgument.
	/// The ElementLink 'ServiceHasArgument' relates the ModelElements: 'Arguments(Target.Arguments)' and 'Service(Source.Service)'.
	/// </summary>
	[Serializable]
	[MetaObjectAttribute(MetaClassGuidString, "ServiceHasArgument")]
	[CLSCompliant(true)]
	[MetaRelationshipAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	public class ServiceHasArgument : ElementLink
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
		public const string MetaClassGuidString = "89654ebc-f8de-4822-97ae-e6dd1b1622cf";
		/// <summary>
		/// MetaRelationshipGuidString
		/// </summary>
		public const string MetaRelationshipGuidString = "89654ebc-f8de-4822-97ae-e6dd1b1622cf";
		/// <summary>
		/// ArgumentsMetaRoleGuidString
		/// </summary>
		public const string ArgumentsMetaRoleGuidString = "3642735c-3d7a-4a9a-9060-8ff540db7c50";
		/// <summary>
		/// ArgumentsMetaRoleGuid
		/// </summary>
		public static readonly Guid ArgumentsMetaRoleGuid = new Guid(ArgumentsMetaRoleGuidString);
		/// <summary>
		/// ServiceMetaRoleGuidString
		/// </summary>
		public const string ServiceMetaRoleGuidString = "83215b11-db00-49bc-8004-5f90083d39ae";
		/// <summary>
		/// ServiceMetaRoleGuid
		/// </summary>
		public static readonly Guid ServiceMetaRoleGuid = new Guid(ServiceMetaRoleGuidString);


		/// <summary>
		/// Creates an instance of ServiceHasArgument in the default partition of the specified store.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="bag">ModelDataBag</param>
		public ServiceHasArgument(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}


		/// <summary>
		/// Creates an instance of ServiceHasArgument in the specified store.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="rolePlayers">Instances to link.</param>
		/// <returns>ServiceHasArgument element.</returns>
		public static ServiceHasArgument CreateServiceHasArgument(Store store, RoleAssignment[] rolePlayers)
		{
			// Forwards to the partition overload with the store's default partition.
			return CreateServiceHasArgument(store.DefaultPartition, rolePlayers);
		}



		/// <summary>
		/// Creates and initializes an instance of ServiceHasArgument in the specified store.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="rolePlayers">Instances to link.</param>
		/// <param name="assignments">Property assignments.</param>
		/// <returns>ServiceHasArgument element.</returns>
		public static ServiceHasArgument CreateAndInitializeServiceHasArgument(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Same default-partition forwarding, carrying the property assignments through.
			return CreateAndInitializeServiceHasArgument(store.DefaultPartition, rolePlayers, assignments);
		}


		/// <summary>
		/// Creates an instance of ServiceHasArgument in the specified partition.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="bag">ModelDataBag</param>
		public ServiceHasArgument(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}


		/// <summary>
		/// Creates an instance of ServiceHasArgument in the specified partition.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="rolePlayers">Instances to link.</param>
		/// <returns>ServiceHasArgument element.</returns>
		public static ServiceHasArgument CreateServiceHasArgument(Partition partition, RoleAssignment[] rolePlayers)
		{
			// The cast matches the type requested from the factory.
			return (ServiceHasArgument)partition.ElementFactory.CreateElementLink(typeof(ServiceHasArgument), rolePlayers);
		}


		/// <summary>
		/// Creates and initializes an instance of ServiceHasArgument in the specified partition.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="rolePlayers">Instances to link.</param>
		/// <param name="assignments">Property assignments.</param>
		/// <returns>ServiceHasArgument element.</returns>
		public static ServiceHasArgument CreateAndInitializeServiceHasArgument(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// The assignments are applied as part of creation, not afterwards.
			return (ServiceHasArgument)partition.ElementFactory.CreateElementLink(typeof(ServiceHasArgument), rolePlayers, assignments);
		}
		#endregion

		#region Explicit Role Properties

		/// <summary>
		/// PropagateRemove is true on this end, so removing the link also removes the Argument; an
		/// Argument is not meant to outlive its Service.
		/// </summary>
		[MetaObjectAttribute(ArgumentsMetaRoleGuidString, "ServiceHasArgument.Arguments")]
		[MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = true, PropagateCopy = false, Cardinality = Cardinality.Many)]
		public Argument Arguments
		{
			get
			{
				// The Argument cast relies on the role metadata holding only Argument players
				// here.
				return (Argument)GetRolePlayer(ArgumentsMetaRoleGuid);
			}
			set
			{
				// Replaces the Argument played on this link.
				SetRolePlayer(ArgumentsMetaRoleGuid, value);
			}
		}

		/// <summary>
		/// Service is the aggregating, single-owner end but is not navigable from, so no generated
		/// accessor on the Argument leads back to its Service.
		/// </summary>
		[MetaObjectAttribute(ServiceMetaRoleGuidString, "ServiceHasArgument.Service")]
		[MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = true, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		public Service Service
		{
			get
			{
				// The cast assumes a Service plays this role.
				return (Service)GetRolePlayer(ServiceMetaRoleGuid);
			}
			set
			{
				// Replaces the owning Service on this link.
				SetRolePlayer(ServiceMetaRoleGuid, value);
			}
		}
		#endregion
	}
}
