namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;

	using Microsoft.VisualStudio.Modeling;


	/// <summary>
	/// ElementLink ArchitecturalModelHasState.
	/// The ElementLink 'ArchitecturalModelHasState' relates the ModelElements: 'State(Target.State)' and 'ArchitecturalModel(Source.ArchitecturalModel)'.
	/// </summary>
	[Serializable]
	[MetaObjectAttribute(MetaClassGuidString, "ArchitecturalModelHasState")]
	[CLSCompliant(true)]
	[MetaRelationshipAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	public class ArchitecturalModelHasState : ElementLink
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
		public const string MetaClassGuidString = "97a0c0bc-2d66-401b-a3fe-3d7f92b64d54";
		/// <summary>
		/// MetaRelationshipGuidString
		/// </summary>
		public const string MetaRelationshipGuidString = "97a0c0bc-2d66-401b-a3fe-3d7f92b64d54";
		/// <summary>
		/// StateMetaRoleGuidString
		/// </summary>
		public const string StateMetaRoleGuidString = "76142ee8-af9c-42bc-8fa4-1dea8c5ac1db";
		/// <summary>
		/// StateMetaRoleGuid
		/// </summary>
		public static readonly Guid StateMetaRoleGuid = new Guid(StateMetaRoleGuidString);
		/// <summary>
		/// ArchitecturalModelMetaRoleGuidString
		/// </summary>
		public const string ArchitecturalModelMetaRoleGuidString = "aa599ed3-8ece-4dac-b0cd-381ff7c3224f";
		/// <summary>
		/// ArchitecturalModelMetaRoleGuid
		/// </summary>
		public static readonly Guid ArchitecturalModelMetaRoleGuid = new Guid(ArchitecturalModelMetaRoleGuidString);

		/// <summary>
		/// Creates an instance of ArchitecturalModelHasState in the default partition of the specified store.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="bag">ModelDataBag</param>
		public ArchitecturalModelHasState(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}


		/// <summary>
		/// Creates an instance of ArchitecturalModelHasState in the specified store.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="rolePlayers">Instances to link.</param>
		/// <returns>ArchitecturalModelHasState element.</returns>
		public static ArchitecturalModelHasState CreateArchitecturalModelHasState(Store store, RoleAssignment[] rolePlayers)
		{
			// Forwards to the partition overload using the store's default partition.
			return CreateArchitecturalModelHasState(store.DefaultPartition, rolePlayers);
		}



		/// <summary>
		/// Creates and initializes an instance of ArchitecturalModelHasState in the specified store.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="rolePlayers">Instances to link.</param>
		/// <param name="assignments">Property assignments.</param>
		/// <returns>ArchitecturalModelHasState element.</returns>
		public static ArchitecturalModelHasState CreateAndInitializeArchitecturalModelHasState(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Same default-partition forwarding with the assignments passed on unchanged.
			return CreateAndInitializeArchitecturalModelHasState(store.DefaultPartition, rolePlayers, assignments);
		}


		/// <summary>
		/// Creates an instance of ArchitecturalModelHasState in the specified partition.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="bag">ModelDataBag</param>
		public ArchitecturalModelHasState(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}


		/// <summary>
		/// Creates an instance of ArchitecturalModelHasState in the specified partition.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="rolePlayers">Instances to link.</param>
		/// <returns>ArchitecturalModelHasState element.</returns>
		public static ArchitecturalModelHasState CreateArchitecturalModelHasState(Partition partition, RoleAssignment[] rolePlayers)
		{
			// The cast matches the type requested from the factory.
			return (ArchitecturalModelHasState)partition.ElementFactory.CreateElementLink(typeof(ArchitecturalModelHasState), rolePlayers);
		}


		/// <summary>
		/// Creates and initializes an instance of ArchitecturalModelHasState in the specified partition.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="rolePlayers">Instances to link.</param>
		/// <param name="assignments">Property assignments.</param>
		/// <returns>ArchitecturalModelHasState element.</returns>
		public static ArchitecturalModelHasState CreateAndInitializeArchitecturalModelHasState(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Assignments take effect as part of creation, so the link never exists with only its
			// roles set.
			return (ArchitecturalModelHasState)partition.ElementFactory.CreateElementLink(typeof(ArchitecturalModelHasState), rolePlayers, assignments);
		}
		#endregion

		#region Explicit Role Properties

		/// <summary>
		/// PropagateRemove on this end means removing the link removes the State too, so a State
		/// goes with its model.
		/// </summary>
		[MetaObjectAttribute(StateMetaRoleGuidString, "ArchitecturalModelHasState.State")]
		[MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = true, PropagateCopy = false, Cardinality = Cardinality.Many)]
		public State State
		{
			get
			{
				// The cast assumes a State plays this role.
				return (State)GetRolePlayer(StateMetaRoleGuid);
			}
			set
			{
				// Replaces the State on this link.
				SetRolePlayer(StateMetaRoleGuid, value);
			}
		}

		/// <summary>
		/// The model is the single aggregating owner and is not navigable from, so a State has no
		/// generated accessor back to its model.
		/// </summary>
		[MetaObjectAttribute(ArchitecturalModelMetaRoleGuidString, "ArchitecturalModelHasState.ArchitecturalModel")]
		[MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = true, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		public ArchitecturalModel ArchitecturalModel
		{
			get
			{
				// The cast assumes an ArchitecturalModel plays this role.
				return (ArchitecturalModel)GetRolePlayer(ArchitecturalModelMetaRoleGuid);
			}
			set
			{
				// Replaces the owning model on this link.
				SetRolePlayer(ArchitecturalModelMetaRoleGuid, value);
			}
		}
		#endregion
	}
}
