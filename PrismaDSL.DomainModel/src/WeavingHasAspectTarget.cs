namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;
	using Microsoft.VisualStudio.Modeling;
	/// <summary>
	/// A link that ties one Weaving, through its WeavingTarget role, to the Aspect that serves as
	/// its pointcut. Its shape mirrors WeavingHasAspectSource, but every GUID is its own.
	/// </summary>
	[Serializable]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObject(WeavingHasAspectTarget.MetaClassGuidString, "WeavingHasAspectTarget")]
	[CLSCompliant(true)]
	public class WeavingHasAspectTarget : ElementLink
	{
		/// <summary>
		/// The class GUID string and the relationship GUID string are the same value, so they must
		/// change together.
		/// </summary>
		public const System.String MetaClassGuidString = "35aa8554-dff0-4eda-a8d4-bbc49c05c01c";

		public const System.String MetaRelationshipGuidString = "35aa8554-dff0-4eda-a8d4-bbc49c05c01c";

		public static readonly System.Guid MetaClassGuid = new System.Guid(WeavingHasAspectTarget.MetaClassGuidString);

		/// <summary>
		/// This copies MetaClassGuid and relies on the two GUID strings above staying equal.
		/// </summary>
		public static readonly System.Guid MetaRelationshipGuid = WeavingHasAspectTarget.MetaClassGuid;

		/// <summary>
		/// The pointcut role and the weaving role each have their own GUID, and stored links are
		/// keyed by those GUIDs. Editing one breaks every link saved under the old value.
		/// </summary>
		public const System.String PointcutAspectMetaRoleGuidString = "efbb89cd-85e6-4804-b452-7330e4fed9cd";
		public const System.String WeavingTargetMetaRoleGuidString = "aa84aefa-216c-4544-b2e4-57eef6dfaadf";
		public static readonly System.Guid PointcutAspectMetaRoleGuid = new System.Guid(WeavingHasAspectTarget.PointcutAspectMetaRoleGuidString);
		/// <summary>
		/// Exactly one PointcutAspect is required per link. Remove and copy are not propagated to
		/// the Aspect.
		/// </summary>
		[
		MetaRoleAttribute(
			IsOptional = false,
			IsOrdered = true,
			IsAggregate = false,
			IsNavigableFrom = true,
			PropagateRemove = false,
			PropagateCopy = false,
			Cardinality = Cardinality.One)]
		[MetaObject(WeavingHasAspectTarget.PointcutAspectMetaRoleGuidString, "WeavingHasAspectTarget.PointcutAspect")]
		public Aspect PointcutAspect
		{
			// A null role player comes back as null. A player of the wrong type makes the cast
			// throw.
			get { return (Aspect)GetRolePlayer(WeavingHasAspectTarget.PointcutAspectMetaRoleGuid); }
			set { SetRolePlayer(WeavingHasAspectTarget.PointcutAspectMetaRoleGuid, value); }
		}

		public static readonly System.Guid WeavingTargetMetaRoleGuid = new System.Guid(WeavingHasAspectTarget.WeavingTargetMetaRoleGuidString);
		/// <summary>
		/// A Weaving may appear in zero or many of these links. The role cannot be navigated to
		/// from the Weaving.
		/// </summary>
		[
		MetaRoleAttribute(
			IsOptional = true,
			IsOrdered = true,
			IsAggregate = false,
			IsNavigableFrom = false,
			PropagateRemove = false,
			PropagateCopy = false,
			Cardinality = Cardinality.ZeroToMany)]
		[MetaObject(WeavingHasAspectTarget.WeavingTargetMetaRoleGuidString, "WeavingHasAspectTarget.WeavingTarget")]
		public Weaving WeavingTarget
		{
			// This is null until a Weaving is assigned.
			get { return (Weaving)GetRolePlayer(WeavingHasAspectTarget.WeavingTargetMetaRoleGuid); }
			set { SetRolePlayer(WeavingHasAspectTarget.WeavingTargetMetaRoleGuid, value); }
		}

		#region Constructor, domain events

		/// <summary>
		/// This constructor always uses the store's default partition.
		/// </summary>
		public WeavingHasAspectTarget(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.WeavingHasAspectTarget"/> class.
		/// </summary>
		/// <param name="store">The <see cref="Microsoft.VisualStudio.Modeling.Store"/> in which the element which this is an extension will be created.</param>
		/// <param name="rolePlayers">An array of <see cref="Microsoft.VisualStudio.Modeling.RoleAssignment"/> elements, which contains details about which roles should be played by which model elements within this link.</param>
		public static WeavingHasAspectTarget CreateWeavingHasAspectTarget(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// This forwards to the partition overload through store.DefaultPartition, so there is
			// a single creation path.
			return WeavingHasAspectTarget.CreateWeavingHasAspectTarget(store.DefaultPartition, rolePlayers);
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.WeavingHasAspectTarget"/> class.
		/// </summary>
		/// <param name="store">The <see cref="Microsoft.VisualStudio.Modeling.Store"/> in which the element which this is an extension will be created.</param>
		/// <param name="rolePlayers">An array of <see cref="Microsoft.VisualStudio.Modeling.RoleAssignment"/> elements, which contains details about which roles should be played by which model elements within this link.</param>
		/// <param name="assignments">An array of <see cref="Microsoft.VisualStudio.Modeling.AttributeAssignment"/> elements which contains details about which attribute values should be assigned during creation of this element.</param>
		public static WeavingHasAspectTarget CreateAndInitializeWeavingHasAspectTarget(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return CreateAndInitializeWeavingHasAspectTarget(store.DefaultPartition, rolePlayers, assignments);
		}

		/// <summary>
		/// This is the constructor used when the factory creates the link in an explicit partition.
		/// </summary>
		public WeavingHasAspectTarget(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.WeavingHasAspectTarget"/> class.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition"/> in which the element which this is an extension will be created.</param>
		/// <param name="rolePlayers">An array of <see cref="Microsoft.VisualStudio.Modeling.RoleAssignment"/> elements, which contains details about which roles should be played by which model elements within this link.</param>
		public static WeavingHasAspectTarget CreateWeavingHasAspectTarget(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The cast holds because the factory is asked for exactly this link type.
			return (WeavingHasAspectTarget)partition.ElementFactory.CreateElementLink(typeof(WeavingHasAspectTarget), rolePlayers);
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.WeavingHasAspectTarget"/> class.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition"/> in which the element which this is an extension will be created.</param>
		/// <param name="rolePlayers">An array of <see cref="Microsoft.VisualStudio.Modeling.RoleAssignment"/> elements, which contains details about which roles should be played by which model elements within this link.</param>
		/// <param name="assignments">An array of <see cref="Microsoft.VisualStudio.Modeling.AttributeAssignment"/> elements which contains details about which attribute values should be assigned during creation of this element.</param>
		public static WeavingHasAspectTarget CreateAndInitializeWeavingHasAspectTarget(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// The attribute assignments are applied while the link is being created.
			return (WeavingHasAspectTarget)partition.ElementFactory.CreateElementLink(typeof(WeavingHasAspectTarget), rolePlayers, assignments);
		}
		#endregion
	}
}
