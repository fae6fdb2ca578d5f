namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;

	using Microsoft.VisualStudio.Modeling;


	/// <summary>
	/// ElementLink AspectHasInterface.
	/// The ElementLink 'AspectHasInterface' relates the ModelElements: 'Interfaces(Target.Interfaces)' and 'Aspect(Source.Aspect)'.
	/// </summary>
	[Serializable]
	[MetaObjectAttribute(MetaClassGuidString, "AspectHasInterface")]
	[CLSCompliant(true)]
	[MetaRelationshipAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	public class AspectHasInterface : ElementLink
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
		public const string MetaClassGuidString = "ff8dc86a-4625-4bfc-b344-f8c5b63c8681";
		/// <summary>
		/// MetaRelationshipGuidString
		/// </summary>
		public const string MetaRelationshipGuidString = "ff8dc86a-4625-4bfc-b344-f8c5b63c8681";
		/// <summary>
		/// InterfacesMetaRoleGuidString
		/// </summary>
		public const string InterfacesMetaRoleGuidString = "d3eaf1d7-a869-4c8a-9d88-a47b9a468bc4";
		/// <summary>
		/// InterfacesMetaRoleGuid
		/// </summary>
		public static readonly Guid InterfacesMetaRoleGuid = new Guid(InterfacesMetaRoleGuidString);
		/// <summary>
		/// AspectMetaRoleGuidString
		/// </summary>
		public const string AspectMetaRoleGuidString = "2cacbd1d-e0cd-4317-b640-649baa679c63";
		/// <summary>
		/// AspectMetaRoleGuid
		/// </summary>
		public static readonly Guid AspectMetaRoleGuid = new Guid(AspectMetaRoleGuidString);

		/// <summary>
		/// Creates an instance of AspectHasInterface in the default partition of the specified store.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="bag">ModelDataBag</param>
		public AspectHasInterface(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}


		/// <summary>
		/// Creates an instance of AspectHasInterface in the specified store.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="rolePlayers">Instances to link.</param>
		/// <returns>AspectHasInterface element.</returns>
		public static AspectHasInterface CreateAspectHasInterface(Store store, RoleAssignment[] rolePlayers)
		{
			// Forwards to the partition overload using the store's default partition.
			return CreateAspectHasInterface(store.DefaultPartition, rolePlayers);
		}



		/// <summary>
		/// Creates and initializes an instance of AspectHasInterface in the specified store.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="rolePlayers">Instances to link.</param>
		/// <param name="assignments">Property assignments.</param>
		/// <returns>AspectHasInterface element.</returns>
		public static AspectHasInterface CreateAndInitializeAspectHasInterface(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Same default-partition forwarding with the assignments passed on.
			return CreateAndInitializeAspectHasInterface(store.DefaultPartition, rolePlayers, assignments);
		}


		/// <summary>
		/// Creates an instance of AspectHasInterface in the specified partition.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="bag">ModelDataBag</param>
		public AspectHasInterface(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}


		/// <summary>
		/// Creates an instance of AspectHasInterface in the specified partition.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="rolePlayers">Instances to link.</param>
		/// <returns>AspectHasInterface element.</returns>
		public static AspectHasInterface CreateAspectHasInterface(Partition partition, RoleAssignment[] rolePlayers)
		{
			// The cast matches the requested type.
			return (AspectHasInterface)partition.ElementFactory.CreateElementLink(typeof(AspectHasInterface), rolePlayers);
		}


		/// <summary>
		/// Creates and initializes an instance of AspectHasInterface in the specified partition.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="rolePlayers">Instances to link.</param>
		/// <param name="assignments">Property assignments.</param>
		/// <returns>AspectHasInterface element.</returns>
		public static AspectHasInterface CreateAndInitializeAspectHasInterface(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Assignments are set during creation.
			return (AspectHasInterface)partition.ElementFactory.CreateElementLink(typeof(AspectHasInterface), rolePlayers, assignments);
		}
		#endregion

		#region Explicit Role Properties

		/// <summary>
		/// Neither end aggregates or propagates removal, so deleting an Aspect leaves its
		/// Interfaces in place; both ends are many, so an Interface can be shared by several
		/// Aspects.
		/// </summary>
		[MetaObjectAttribute(InterfacesMetaRoleGuidString, "AspectHasInterface.Interfaces")]
		[MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
		public Interface Interfaces
		{
			get
			{
				// The cast assumes the player here is an Interface.
				return (Interface)GetRolePlayer(InterfacesMetaRoleGuid);
			}
			set
			{
				// Replaces the Interface on this link.
				SetRolePlayer(InterfacesMetaRoleGuid, value);
			}
		}

		/// <summary>
		/// This end is many and not navigable from, so an Interface has no generated path back to
		/// the Aspects that use it.
		/// </summary>
		[MetaObjectAttribute(AspectMetaRoleGuidString, "AspectHasInterface.Aspect")]
		[MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
		public Aspect Aspect
		{
			get
			{
				// The cast assumes an Aspect plays this role.
				return (Aspect)GetRolePlayer(AspectMetaRoleGuid);
			}
			set
			{
				// Replaces the Aspect on this link.
				SetRolePlayer(AspectMetaRoleGuid, value);
			}
		}
		#endregion
	}
}
