namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;
	using Microsoft.VisualStudio.Modeling;
	/// <summary>
	/// A link that ties a StateHasState to an operation (Transaction_). It is shaped like
	/// StateHasStateHasAService, but its GUIDs are separate.
	/// </summary>
	[Serializable]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObject(StateHasStateHasOperation.MetaClassGuidString, "StateHasStateHasOperation")]
	[CLSCompliant(true)]
	public partial class StateHasStateHasOperation : ElementLink
	{
		/// <summary>
		/// The class GUID string and the relationship GUID string share one value and must change
		/// together.
		/// </summary>
		public const System.String MetaClassGuidString = "3e751c71-00be-4ac6-997a-29bd7f3a4a3d";

		public const System.String MetaRelationshipGuidString = "3e751c71-00be-4ac6-997a-29bd7f3a4a3d";

		public static readonly System.Guid MetaClassGuid = new System.Guid(StateHasStateHasOperation.MetaClassGuidString);

		/// <summary>
		/// This reuses MetaClassGuid, which holds only while the GUID strings match.
		/// </summary>
		public static readonly System.Guid MetaRelationshipGuid = StateHasStateHasOperation.MetaClassGuid;

		/// <summary>
		/// These role GUIDs key stored links. Changing them detaches saved data.
		/// </summary>
		public const System.String TransactionMetaRoleGuidString = "8ec8ed6a-0389-4ba5-b87d-8ddfc70cebcf";
		public const System.String StateHasStateMetaRoleGuidString = "e336d170-4193-4ed3-a097-3c1f077ef67a";
		public static readonly System.Guid TransactionMetaRoleGuid = new System.Guid(StateHasStateHasOperation.TransactionMetaRoleGuidString);
		/// <summary>
		/// Transaction has cardinality One yet is optional, so Transaction can be null.
		/// </summary>
		[
		MetaRoleAttribute(
			IsOptional = true,
			IsOrdered = true,
			IsAggregate = false,
			IsNavigableFrom = true,
			PropagateRemove = false,
			PropagateCopy = false,
			Cardinality = Cardinality.One)]
		[MetaObject(StateHasStateHasOperation.TransactionMetaRoleGuidString, "StateHasStateHasOperation.Transaction")]
		public Transaction_ Transaction
		{
			// This returns null when no operation is set. The wrong type throws on the cast.
			get { return (Transaction_)GetRolePlayer(StateHasStateHasOperation.TransactionMetaRoleGuid); }
			set { SetRolePlayer(StateHasStateHasOperation.TransactionMetaRoleGuid, value); }
		}

		public static readonly System.Guid StateHasStateMetaRoleGuid = new System.Guid(StateHasStateHasOperation.StateHasStateMetaRoleGuidString);
		/// <summary>
		/// A StateHasState may be tied to zero or many operations, and both ends can be navigated.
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
		[MetaObject(StateHasStateHasOperation.StateHasStateMetaRoleGuidString, "StateHasStateHasOperation.StateHasState")]
		public StateHasState StateHasState
		{
			// This is null until a StateHasState is assigned.
			get { return (StateHasState)GetRolePlayer(StateHasStateHasOperation.StateHasStateMetaRoleGuid); }
			set { SetRolePlayer(StateHasStateHasOperation.StateHasStateMetaRoleGuid, value); }
		}

		#region Constructor, domain events

		/// <summary>
		/// This constructor uses store.DefaultPartition only.
		/// </summary>
		public StateHasStateHasOperation(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasStateHasOperation"/> class.
		/// </summary>
		/// <param name="store">The <see cref="Microsoft.VisualStudio.Modeling.Store"/> in which the element which this is an extension will be created.</param>
		/// <param name="rolePlayers">An array of <see cref="Microsoft.VisualStudio.Modeling.RoleAssignment"/> elements, which contains details about which roles should be played by which model elements within this link.</param>
		public static StateHasStateHasOperation CreateStateHasStateHasOperation(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// This delegates to the partition overload so there is one creation path.
			return StateHasStateHasOperation.CreateStateHasStateHasOperation(store.DefaultPartition, rolePlayers);
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasStateHasOperation"/> class.
		/// </summary>
		/// <param name="store">The <see cref="Microsoft.VisualStudio.Modeling.Store"/> in which the element which this is an extension will be created.</param>
		/// <param name="rolePlayers">An array of <see cref="Microsoft.VisualStudio.Modeling.RoleAssignment"/> elements, which contains details about which roles should be played by which model elements within this link.</param>
		/// <param name="assignments">An array of <see cref="Microsoft.VisualStudio.Modeling.AttributeAssignment"/> elements which contains details about which attribute values should be assigned during creation of this element.</param>
		public static StateHasStateHasOperation CreateAndInitializeStateHasStateHasOperation(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return CreateAndInitializeStateHasStateHasOperation(store.DefaultPartition, rolePlayers, assignments);
		}

		/// <summary>
		/// This is the constructor used by the element factory for a given partition.
		/// </summary>
		public StateHasStateHasOperation(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasStateHasOperation"/> class.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition"/> in which the element which this is an extension will be created.</param>
		/// <param name="rolePlayers">An array of <see cref="Microsoft.VisualStudio.Modeling.RoleAssignment"/> elements, which contains details about which roles should be played by which model elements within this link.</param>
		public static StateHasStateHasOperation CreateStateHasStateHasOperation(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The cast is valid because the factory receives typeof(StateHasStateHasOperation).
			return (StateHasStateHasOperation)partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasOperation), rolePlayers);
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasStateHasOperation"/> class.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition"/> in which the element which this is an extension will be created.</param>
		/// <param name="rolePlayers">An array of <see cref="Microsoft.VisualStudio.Modeling.RoleAssignment"/> elements, which contains details about which roles should be played by which model elements within this link.</param>
		/// <param name="assignments">An array of <see cref="Microsoft.VisualStudio.Modeling.AttributeAssignment"/> elements which contains details about which attribute values should be assigned during creation of this element.</param>
		public static StateHasStateHasOperation CreateAndInitializeStateHasStateHasOperation(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// The assignments are applied during creation, before the link is returned.
			return (StateHasStateHasOperation)partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasOperation), rolePlayers, assignments);
		}
		#endregion
	}
}
