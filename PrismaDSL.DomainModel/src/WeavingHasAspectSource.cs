namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;
	using Microsoft.VisualStudio.Modeling;
	/// <summary>
	/// A link in the model store that ties one Weaving, through its WeavingSource role, to the
	/// Aspect it weaves from. Both roles are declared below, and the store resolves each of them by
	/// its role GUID.
	/// </summary>
	[Serializable]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObject(WeavingHasAspectSource.MetaClassGuidString, "WeavingHasAspectSource")]
	[CLSCompliant(true)]
	public class WeavingHasAspectSource : ElementLink
	{
		/// <summary>
		/// The class GUID string and the relationship GUID string hold the same value, so the class
		/// and the relationship are one identity. Changing one without the other would split that
		/// identity.
		/// </summary>
		public const System.String MetaClassGuidString = "5ba77f8e-d0ca-4168-9d6e-70b2751493b5";

		public const System.String MetaRelationshipGuidString = "5ba77f8e-d0ca-4168-9d6e-70b2751493b5";

		public static readonly System.Guid MetaClassGuid = new System.Guid(WeavingHasAspectSource.MetaClassGuidString);

		/// <summary>
		/// This aliases MetaClassGuid rather than parsing MetaRelationshipGuidString. Both are the
		/// same GUID only while the two strings above stay equal.
		/// </summary>
		public static readonly System.Guid MetaRelationshipGuid = WeavingHasAspectSource.MetaClassGuid;

		/// <summary>
		/// The role GUIDs are the keys GetRolePlayer and SetRolePlayer use. Changing one orphans
		/// any stored link that was keyed by the old value.
		/// </summary>
		public const System.String SourceAspectMetaRoleGuidString = "ab1784c6-6a08-4160-a50e-5dd701f9360d";
		public const System.String WeavingSourceMetaRoleGuidString = "0b88e0e6-cc13-4659-a688-54fb963992ec";
		public static readonly System.Guid SourceAspectMetaRoleGuid = new System.Guid(WeavingHasAspectSource.SourceAspectMetaRoleGuidString);
		/// <summary>
		/// Each link must have exactly one source Aspect (not optional, cardinality One). Removing
		/// the link or copying it does not carry over to the Aspect.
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
		[MetaObject(WeavingHasAspectSource.SourceAspectMetaRoleGuidString, "WeavingHasAspectSource.SourceAspect")]
		public Aspect SourceAspect
		{
			// The cast passes a null role player through as null. A role player of another type
			// throws InvalidCastException.
			get { return (Aspect)GetRolePlayer(WeavingHasAspectSource.SourceAspectMetaRoleGuid); }
			set { SetRolePlayer(WeavingHasAspectSource.SourceAspectMetaRoleGuid, value); }
		}

		/// <summary>
		/// From the Aspect side this role is not navigable, and an Aspect may sit in zero or many
		/// of these links.
		/// </summary>
		public static readonly System.Guid WeavingSourceMetaRoleGuid = new System.Guid(WeavingHasAspectSource.WeavingSourceMetaRoleGuidString);
		[
		MetaRoleAttribute(
			IsOptional = true,
			IsOrdered = true,
			IsAggregate = false,
			IsNavigableFrom = false,
			PropagateRemove = false,
			PropagateCopy = false,
			Cardinality = Cardinality.ZeroToMany)]
		[MetaObject(WeavingHasAspectSource.WeavingSourceMetaRoleGuidString, "WeavingHasAspectSource.WeavingSource")]
		public Weaving WeavingSource
		{
			// This returns null while no Weaving has been assigned, because a cast of a null
			// reference yields null.
			get { return (Weaving)GetRolePlayer(WeavingHasAspectSource.WeavingSourceMetaRoleGuid); }
			set { SetRolePlayer(WeavingHasAspectSource.WeavingSourceMetaRoleGuid, value); }
		}

		#region Constructor, domain events

		/// <summary>
		/// This constructor always places the link in the store's default partition. Use the
		/// Partition overload to target any other partition.
		/// </summary>
		public WeavingHasAspectSource(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.WeavingHasAspectSource"/> class.
		/// </summary>
		/// <param name="store">The <see cref="Microsoft.VisualStudio.Modeling.Store"/> in which the element which this is an extension will be created.</param>
		/// <param name="rolePlayers">An array of <see cref="Microsoft.VisualStudio.Modeling.RoleAssignment"/> elements, which contains details about which roles should be played by which model elements within this link.</param>
		public static WeavingHasAspectSource CreateWeavingHasAspectSource(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// This delegates to the partition overload using store.DefaultPartition, so both paths
			// build the link through one element factory.
			return WeavingHasAspectSource.CreateWeavingHasAspectSource(store.DefaultPartition, rolePlayers);
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.WeavingHasAspectSource"/> class.
		/// </summary>
		/// <param name="store">The <see cref="Microsoft.VisualStudio.Modeling.Store"/> in which the element which this is an extension will be created.</param>
		/// <param name="rolePlayers">An array of <see cref="Microsoft.VisualStudio.Modeling.RoleAssignment"/> elements, which contains details about which roles should be played by which model elements within this link.</param>
		/// <param name="assignments">An array of <see cref="Microsoft.VisualStudio.Modeling.AttributeAssignment"/> elements which contains details about which attribute values should be assigned during creation of this element.</param>
		public static WeavingHasAspectSource CreateAndInitializeWeavingHasAspectSource(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return CreateAndInitializeWeavingHasAspectSource(store.DefaultPartition, rolePlayers, assignments);
		}

		/// <summary>
		/// This is the constructor the element factory reaches when it builds the link in a given
		/// partition.
		/// </summary>
		public WeavingHasAspectSource(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.WeavingHasAspectSource"/> class.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition"/> in which the element which this is an extension will be created.</param>
		/// <param name="rolePlayers">An array of <see cref="Microsoft.VisualStudio.Modeling.RoleAssignment"/> elements, which contains details about which roles should be played by which model elements within this link.</param>
		public static WeavingHasAspectSource CreateWeavingHasAspectSource(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The factory returns an ElementLink, and the cast is sound only because
			// typeof(WeavingHasAspectSource) is the requested type.
			return (WeavingHasAspectSource)partition.ElementFactory.CreateElementLink(typeof(WeavingHasAspectSource), rolePlayers);
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.WeavingHasAspectSource"/> class.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition"/> in which the element which this is an extension will be created.</param>
		/// <param name="rolePlayers">An array of <see cref="Microsoft.VisualStudio.Modeling.RoleAssignment"/> elements, which contains details about which roles should be played by which model elements within this link.</param>
		/// <param name="assignments">An array of <see cref="Microsoft.VisualStudio.Modeling.AttributeAssignment"/> elements which contains details about which attribute values should be assigned during creation of this element.</param>
		public static WeavingHasAspectSource CreateAndInitializeWeavingHasAspectSource(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Attribute assignments are applied during creation, not after the link is returned.
			return (WeavingHasAspectSource)partition.ElementFactory.CreateElementLink(typeof(WeavingHasAspectSource), rolePlayers, assignments);
		}
		#endregion
	}
}
