namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;
	using Microsoft.VisualStudio.Modeling;
	/// <summary>
	/// The link between an Aspect and its operations (Transaction_). On this link the Aspect role
	/// is the aggregating end.
	/// </summary>
	[Serializable]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObject(AspectHasOperation.MetaClassGuidString, "AspectHasOperation")]
	[CLSCompliant(true)]
	public class AspectHasOperation : ElementLink
	{
		/// <summary>
		/// The class GUID string and the relationship GUID string are equal and must stay equal.
		/// </summary>
		public const System.String MetaClassGuidString = "7f7dd8c2-7bc0-4a45-a0dc-72faf84248f6";

		public const System.String MetaRelationshipGuidString = "7f7dd8c2-7bc0-4a45-a0dc-72faf84248f6";

		public static readonly System.Guid MetaClassGuid = new System.Guid(AspectHasOperation.MetaClassGuidString);

		/// <summary>
		/// This aliases MetaClassGuid and depends on the two strings above matching.
		/// </summary>
		public static readonly System.Guid MetaRelationshipGuid = AspectHasOperation.MetaClassGuid;

		/// <summary>
		/// Stored links key their roles by these GUIDs. Altering one orphans existing links.
		/// </summary>
		public const System.String TransactionsMetaRoleGuidString = "4d30fc36-b212-4e72-9cfa-bd7118daa085";
		public const System.String AspectMetaRoleGuidString = "34457250-75a8-4996-ae9c-07e0bc73541d";
		public static readonly System.Guid TransactionsMetaRoleGuid = new System.Guid(AspectHasOperation.TransactionsMetaRoleGuidString);
		/// <summary>
		/// The operation role is optional, and the Aspect side holds zero or many operations.
		/// Remove and copy do not propagate.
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
		[MetaObject(AspectHasOperation.TransactionsMetaRoleGuidString, "AspectHasOperation.Transactions")]
		public Transaction_ Transactions
		{
			// This returns null when unset. A player of another type throws.
			get { return (Transaction_)GetRolePlayer(AspectHasOperation.TransactionsMetaRoleGuid); }
			set { SetRolePlayer(AspectHasOperation.TransactionsMetaRoleGuid, value); }
		}

		public static readonly System.Guid AspectMetaRoleGuid = new System.Guid(AspectHasOperation.AspectMetaRoleGuidString);
		/// <summary>
		/// IsAggregate marks the Aspect as the owner of its operations. Even so, PropagateRemove is
		/// false on both roles.
		/// </summary>
		[
		MetaRoleAttribute(
			IsOptional = true,
			IsOrdered = true,
			IsAggregate = true,
			IsNavigableFrom = false,
			PropagateRemove = false,
			PropagateCopy = false,
			Cardinality = Cardinality.One)]
		[MetaObject(AspectHasOperation.AspectMetaRoleGuidString, "AspectHasOperation.Aspect")]
		public Aspect Aspect
		{
			// This is null until an Aspect is assigned, which the optional flag permits.
			get { return (Aspect)GetRolePlayer(AspectHasOperation.AspectMetaRoleGuid); }
			set { SetRolePlayer(AspectHasOperation.AspectMetaRoleGuid, value); }
		}

		#region Constructor, domain events

		/// <summary>
		/// This constructor always targets the store's default partition.
		/// </summary>
		public AspectHasOperation(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.AspectHasOperation"/> class.
		/// </summary>
		/// <param name="store">The <see cref="Microsoft.VisualStudio.Modeling.Store"/> in which the element which this is an extension will be created.</param>
		/// <param name="rolePlayers">An array of <see cref="Microsoft.VisualStudio.Modeling.RoleAssignment"/> elements, which contains details about which roles should be played by which model elements within this link.</param>
		public static AspectHasOperation CreateAspectHasOperation(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// This forwards through store.DefaultPartition to the single factory path.
			return AspectHasOperation.CreateAspectHasOperation(store.DefaultPartition, rolePlayers);
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.AspectHasOperation"/> class.
		/// </summary>
		/// <param name="store">The <see cref="Microsoft.VisualStudio.Modeling.Store"/> in which the element which this is an extension will be created.</param>
		/// <param name="rolePlayers">An array of <see cref="Microsoft.VisualStudio.Modeling.RoleAssignment"/> elements, which contains details about which roles should be played by which model elements within this link.</param>
		/// <param name="assignments">An array of <see cref="Microsoft.VisualStudio.Modeling.AttributeAssignment"/> elements which contains details about which attribute values should be assigned during creation of this element.</param>
		public static AspectHasOperation CreateAndInitializeAspectHasOperation(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return CreateAndInitializeAspectHasOperation(store.DefaultPartition, rolePlayers, assignments);
		}

		/// <summary>
		/// This is the factory's constructor for creation in an explicit partition.
		/// </summary>
		public AspectHasOperation(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.AspectHasOperation"/> class.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition"/> in which the element which this is an extension will be created.</param>
		/// <param name="rolePlayers">An array of <see cref="Microsoft.VisualStudio.Modeling.RoleAssignment"/> elements, which contains details about which roles should be played by which model elements within this link.</param>
		public static AspectHasOperation CreateAspectHasOperation(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The cast is sound because exactly this link type is requested.
			return (AspectHasOperation)partition.ElementFactory.CreateElementLink(typeof(AspectHasOperation), rolePlayers);
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.AspectHasOperation"/> class.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition"/> in which the element which this is an extension will be created.</param>
		/// <param name="rolePlayers">An array of <see cref="Microsoft.VisualStudio.Modeling.RoleAssignment"/> elements, which contains details about which roles should be played by which model elements within this link.</param>
		/// <param name="assignments">An array of <see cref="Microsoft.VisualStudio.Modeling.AttributeAssignment"/> elements which contains details about which attribute values should be assigned during creation of this element.</param>
		public static AspectHasOperation CreateAndInitializeAspectHasOperation(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// The assignments are applied while the link is created.
			return (AspectHasOperation)partition.ElementFactory.CreateElementLink(typeof(AspectHasOperation), rolePlayers, assignments);
		}
		#endregion
	}
}
