namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;
	using Microsoft.VisualStudio.Modeling;
	/// <summary>
	/// A link that ties a StateHasState to an AService. Its role player on one side is
	/// StateHasState, which is itself a link type.
	/// </summary>
	[Serializable]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObject(StateHasStateHasAService.MetaClassGuidString, "StateHasStateHasAService")]
	[CLSCompliant(true)]
	public partial class StateHasStateHasAService : ElementLink
	{
		/// <summary>
		/// The class GUID string equals the relationship GUID string, so it must be kept in step
		/// with it.
		/// </summary>
		public const System.String MetaClassGuidString = "53008e6e-0ae4-4b33-b01a-8d3015c3177c";

		public const System.String MetaRelationshipGuidString = "53008e6e-0ae4-4b33-b01a-8d3015c3177c";

		public static readonly System.Guid MetaClassGuid = new System.Guid(StateHasStateHasAService.MetaClassGuidString);

		/// <summary>
		/// This reuses MetaClassGuid, which is valid only while both GUID strings stay equal.
		/// </summary>
		public static readonly System.Guid MetaRelationshipGuid = StateHasStateHasAService.MetaClassGuid;

		/// <summary>
		/// The Service role GUID and the StateHasState role GUID identify the two ends. Changing
		/// either one detaches any stored links that use it.
		/// </summary>
		public const System.String ServiceMetaRoleGuidString = "64c1c0fc-dd88-4f51-87e2-93cb9aa74950";
		public const System.String StateHasStateMetaRoleGuidString = "1f537e3b-3f34-4019-a13a-4d2c0b39b1f5";
		public static readonly System.Guid ServiceMetaRoleGuid = new System.Guid(StateHasStateHasAService.ServiceMetaRoleGuidString);
		/// <summary>
		/// Service has cardinality One but is marked optional, so a link may exist with no Service
		/// set. Callers must handle null.
		/// </summary>
		[MetaRoleAttribute(
			IsOptional = true,
			IsOrdered = true,
			IsAggregate = false,
			IsNavigableFrom = true,
			PropagateRemove = false,
			PropagateCopy = false,
			Cardinality = Cardinality.One)]
		[MetaObject(StateHasStateHasAService.ServiceMetaRoleGuidString, "StateHasStateHasAService.Service")]
		public AService Service
		{
			// This returns null when no Service has been assigned. A player of another type throws
			// InvalidCastException.
			get { return (AService)GetRolePlayer(StateHasStateHasAService.ServiceMetaRoleGuid); }
			set { SetRolePlayer(StateHasStateHasAService.ServiceMetaRoleGuid, value); }
		}

		public static readonly System.Guid StateHasStateMetaRoleGuid = new System.Guid(StateHasStateHasAService.StateHasStateMetaRoleGuidString);
		/// <summary>
		/// Both roles are optional and navigable. A StateHasState may be tied to zero or many
		/// services.
		/// </summary>
		[
		MetaRoleAttribute(
			IsOptional = true,
			IsOrdered = true,
			IsAggregate = false,
			IsNavigableFrom = true,
			PropagateRemove = false,
			PropagateCopy = false,
			Cardinality = Cardinality.ZeroToMany)]
		[MetaObject(StateHasStateHasAService.StateHasStateMetaRoleGuidString, "StateHasStateHasAService.StateHasState")]
		public StateHasState StateHasState
		{
			// This is null until a StateHasState is assigned.
			get { return (StateHasState)GetRolePlayer(StateHasStateHasAService.StateHasStateMetaRoleGuid); }
			set { SetRolePlayer(StateHasStateHasAService.StateHasStateMetaRoleGuid, value); }
		}

		#region Constructor, domain events

		/// <summary>
		/// This constructor places the link in store.DefaultPartition.
		/// </summary>
		public StateHasStateHasAService(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasStateHasAService"/> class.
		/// </summary>
		/// <param name="store">The <see cref="Microsoft.VisualStudio.Modeling.Store"/> in which the element which this is an extension will be created.</param>
		/// <param name="rolePlayers">An array of <see cref="Microsoft.VisualStudio.Modeling.RoleAssignment"/> elements, which contains details about which roles should be played by which model elements within this link.</param>
		public static StateHasStateHasAService CreateStateHasStateHasAService(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// This delegates to the partition overload, so all creation goes through one element
			// factory.
			return StateHasStateHasAService.CreateStateHasStateHasAService(store.DefaultPartition, rolePlayers);
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasStateHasAService"/> class.
		/// </summary>
		/// <param name="store">The <see cref="Microsoft.VisualStudio.Modeling.Store"/> in which the element which this is an extension will be created.</param>
		/// <param name="rolePlayers">An array of <see cref="Microsoft.VisualStudio.Modeling.RoleAssignment"/> elements, which contains details about which roles should be played by which model elements within this link.</param>
		/// <param name="assignments">An array of <see cref="Microsoft.VisualStudio.Modeling.AttributeAssignment"/> elements which contains details about which attribute values should be assigned during creation of this element.</param>
		public static StateHasStateHasAService CreateAndInitializeStateHasStateHasAService(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return CreateAndInitializeStateHasStateHasAService(store.DefaultPartition, rolePlayers, assignments);
		}

		/// <summary>
		/// This is the constructor the element factory calls when it builds the link in a given
		/// partition.
		/// </summary>
		public StateHasStateHasAService(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasStateHasAService"/> class.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition"/> in which the element which this is an extension will be created.</param>
		/// <param name="rolePlayers">An array of <see cref="Microsoft.VisualStudio.Modeling.RoleAssignment"/> elements, which contains details about which roles should be played by which model elements within this link.</param>
		public static StateHasStateHasAService CreateStateHasStateHasAService(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The cast relies on the requested type being StateHasStateHasAService.
			return (StateHasStateHasAService)partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasAService), rolePlayers);
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasStateHasAService"/> class.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition"/> in which the element which this is an extension will be created.</param>
		/// <param name="rolePlayers">An array of <see cref="Microsoft.VisualStudio.Modeling.RoleAssignment"/> elements, which contains details about which roles should be played by which model elements within this link.</param>
		/// <param name="assignments">An array of <see cref="Microsoft.VisualStudio.Modeling.AttributeAssignment"/> elements which contains details about which attribute values should be assigned during creation of this element.</param>
		public static StateHasStateHasAService CreateAndInitializeStateHasStateHasAService(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// The assignments are applied during creation.
			return (StateHasStateHasAService)partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasAService), rolePlayers, assignments);
		}
		#endregion
	}
}
