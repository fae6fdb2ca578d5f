namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;
	using System.CodeDom.Compiler;
	using Microsoft.VisualStudio.Modeling;
	
	/// <summary>
	/// ElementLink AspectHasConstraint.
	/// An aspect may have any number of constraints. This association
	/// represents the relationship between a given aspect and its constraints.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObject(AspectHasConstraint.MetaClassGuidString, "AspectHasConstraint")]
	public class AspectHasConstraint : ElementLink
	{
		#region ctor
		/// <summary>
		/// Constructor for ModelDataBag, called by Microsoft.VisualStudio.Modeling.ElementFactory
		/// </summary>
		/// <param name="store">Store where this instance is to be created</param>
		/// <param name="bag">bag with property values</param>
		public AspectHasConstraint(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}
		#endregion
		#region Metadata
		/// <summary>
		/// MetaClass ID string for AspectHasConstraint
		/// </summary>
		public const string MetaClassGuidString = "605e9124-b53e-465a-9627-de6da20bac65";

		/// <summary>
		/// MetaRelationship ID string for AspectHasConstraint
		/// </summary>
		public const string MetaRelationshipGuidString = "605e9124-b53e-465a-9627-de6da20bac65";

		/// <summary>
		/// MetaRole ID string for AspectHasConstraint.Constraints
		/// </summary>
		public const string ConstraintsMetaRoleGuidString = "6b407275-61b9-4ed2-92d8-5e51ae8a8f67";

		/// <summary>
		/// MetaRole ID string for AspectHasConstraint.Aspect
		/// </summary>
		public const string AspectMetaRoleGuidString = "c26163ff-1a68-4d63-ac78-d655b606c15e";

		/// <summary>
		/// MetaClass ID for AspectHasConstraint
		/// </summary>
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);

		/// <summary>
		/// MetaRelationship ID for AspectHasConstraint
		/// </summary>
		public static readonly System.Guid MetaRelationshipGuid = MetaClassGuid;

		/// <summary>
		/// MetaRole ID for AspectHasConstraint.Constraints
		/// </summary>
		public static readonly System.Guid ConstraintsMetaRoleGuid = new System.Guid(ConstraintsMetaRoleGuidString);

		/// <summary>
		/// MetaRole ID for AspectHasConstraint.Aspect
		/// </summary>
		public static readonly System.Guid AspectMetaRoleGuid = new System.Guid(AspectMetaRoleGuidString);
		#endregion
		#region Roles
		/// <summary>
		/// Constraints role player
		/// </summary>
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
		[MetaObject(AspectHasConstraint.ConstraintsMetaRoleGuidString, "AspectHasConstraint.Constraints")]
		public Constraint Constraints
		{
			// In this relationship the Constraints role is Many and navigable from, so one aspect
			// can hold many constraints through separate links.
			get { return (Constraint)GetRolePlayer(ConstraintsMetaRoleGuid); }
			// PropagateRemove is false on both roles, so a removal does not carry across to the
			// other end through this link.
			set { SetRolePlayer(ConstraintsMetaRoleGuid, value); }
		}

		/// <summary>
		/// Aspect role player
		/// </summary>
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = true, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		[MetaObject(AspectHasConstraint.AspectMetaRoleGuidString, "AspectHasConstraint.Aspect")]
		public Aspect Aspect
		{
			// The Aspect role is the aggregate end, so the aspect acts as the owner of the
			// constraints it is linked to.
			get { return (Aspect)GetRolePlayer(AspectMetaRoleGuid); }
			// Setting the Aspect writes through AspectMetaRoleGuid, and the other role is left as
			// it is.
			set { SetRolePlayer(AspectMetaRoleGuid, value); }
		}
		#endregion
		#region MetaRelationship
		/// <summary>
		/// Creates an instance of the AspectHasConstraint element on the default partition of store
		/// at the specified rolePlayers.
		/// </summary>
		public static AspectHasConstraint CreateAspectHasConstraint(Store store, RoleAssignment[] rolePlayers)
		{
			// This overload passes the store's default partition on to the partition overload.
			return CreateAspectHasConstraint(store.DefaultPartition, rolePlayers);
		}
		/// <summary>
		/// Creates an instance of the AspectHasConstraint element on the default partition of store
		/// at the specified rolePlayers.
		/// </summary>
		public static AspectHasConstraint CreateAndInitializeAspectHasConstraint(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// The assignments are passed through unchanged to the partition overload.
			return CreateAndInitializeAspectHasConstraint(store.DefaultPartition, rolePlayers, assignments);
		}
		/// <summary>
		/// Constructor which is used to perform deserialization of the element
		/// </summary>
		/// <param name="partition">Partition where to place the element</param>
		/// <param name="bag">data bag containing property values</param>
		public AspectHasConstraint(Partition partition, ModelDataBag bag) : base(partition, bag) { }
		/// <summary>
		/// Creates an instance of the element on the supplied partition and at the
		/// specified rolePlayers.
		/// </summary>
		public static AspectHasConstraint CreateAspectHasConstraint(Partition partition, RoleAssignment[] rolePlayers) {
			// The cast depends on the factory creating an AspectHasConstraint for
			// typeof(AspectHasConstraint).
			return (AspectHasConstraint)partition.ElementFactory.CreateElementLink(typeof(AspectHasConstraint), rolePlayers);
		}
		/// <summary>
		/// Creates an initialized instance of the element on the supplied partition and at the
		/// specified rolePlayers.
		/// </summary>
		public static AspectHasConstraint CreateAndInitializeAspectHasConstraint(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// This is the same factory call as above, with the attribute assignments added.
			return (AspectHasConstraint)partition.ElementFactory.CreateElementLink(typeof(AspectHasConstraint), rolePlayers, assignments);
		}
		#endregion
	}
}
