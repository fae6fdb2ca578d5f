namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;

	using Microsoft.VisualStudio.Modeling;


	/// <summary>
	/// ElementLink InterfaceHasIService.
	/// The ElementLink 'InterfaceHasIService' relates the ModelElements: 'IServices(Target.IServices)' and 'Interface(Source.Interface)'.
	/// </summary>
	[Serializable]
	[MetaObjectAttribute(MetaClassGuidString, "InterfaceHasIService")]
	[CLSCompliant(true)]
	[MetaRelationshipAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	public class InterfaceHasIService : ElementLink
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
		public const string MetaClassGuidString = "56f11290-5d1c-4f92-a66e-24993c46b190";
		/// <summary>
		/// MetaRelationshipGuidString
		/// </summary>
		public const string MetaRelationshipGuidString = "56f11290-5d1c-4f92-a66e-24993c46b190";
		/// <summary>
		/// IServicesMetaRoleGuidString
		/// </summary>
		public const string IServicesMetaRoleGuidString = "7d6a5827-7f83-4043-b602-eb59c95f4872";
		/// <summary>
		/// IServicesMetaRoleGuid
		/// </summary>
		public static readonly Guid IServicesMetaRoleGuid = new Guid(IServicesMetaRoleGuidString);
		/// <summary>
		/// InterfaceMetaRoleGuidString
		/// </summary>
		public const string InterfaceMetaRoleGuidString = "5b6e39d5-aa96-4e5d-b71e-a76e29f4b939";
		/// <summary>
		/// InterfaceMetaRoleGuid
		/// </summary>
		public static readonly Guid InterfaceMetaRoleGuid = new Guid(InterfaceMetaRoleGuidString);

		/// <summary>
		/// Creates an instance of InterfaceHasIService in the default partition of the specified store.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="bag">ModelDataBag</param>
		public InterfaceHasIService(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}


		/// <summary>
		/// Creates an instance of InterfaceHasIService in the specified store.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="rolePlayers">Instances to link.</param>
		/// <returns>InterfaceHasIService element.</returns>
		public static InterfaceHasIService CreateInterfaceHasIService(Store store, RoleAssignment[] rolePlayers)
		{
			// Forwards to the partition overload using the store's default partition, so a link
			// made this way always lands there and never in another partition of the same store.
			return CreateInterfaceHasIService(store.DefaultPartition, rolePlayers);
		}



		/// <summary>
		/// Creates and initializes an instance of InterfaceHasIService in the specified store.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="rolePlayers">Instances to link.</param>
		/// <param name="assignments">Property assignments.</param>
		/// <returns>InterfaceHasIService element.</returns>
		public static InterfaceHasIService CreateAndInitializeInterfaceHasIService(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Same default-partition forwarding as the plain create overload; the property
			// assignments pass through unchanged.
			return CreateAndInitializeInterfaceHasIService(store.DefaultPartition, rolePlayers, assignments);
		}


		/// <summary>
		/// Creates an instance of InterfaceHasIService in the specified partition.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="bag">ModelDataBag</param>
		public InterfaceHasIService(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}


		/// <summary>
		/// Creates an instance of InterfaceHasIService in the specified partition.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="rolePlayers">Instances to link.</param>
		/// <returns>InterfaceHasIService element.</returns>
		public static InterfaceHasIService CreateInterfaceHasIService(Partition partition, RoleAssignment[] rolePlayers)
		{
			// The element factory builds the link from the role assignments; the cast holds
			// because the factory is asked for exactly this type.
			return (InterfaceHasIService)partition.ElementFactory.CreateElementLink(typeof(InterfaceHasIService), rolePlayers);
		}


		/// <summary>
		/// Creates and initializes an instance of InterfaceHasIService in the specified partition.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="rolePlayers">Instances to link.</param>
		/// <param name="assignments">Property assignments.</param>
		/// <returns>InterfaceHasIService element.</returns>
		public static InterfaceHasIService CreateAndInitializeInterfaceHasIService(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Property assignments are applied by the factory while it creates the link, so the
			// link never exists with only its roles set.
			return (InterfaceHasIService)partition.ElementFactory.CreateElementLink(typeof(InterfaceHasIService), rolePlayers, assignments);
		}
		#endregion

		#region Explicit Role Properties

		/// <summary>
		/// The role GUID in this attribute must match IServicesMetaRoleGuid, because the getter and
		/// setter look the role player up by that GUID; changing one without the other breaks the
		/// lookup.
		/// </summary>
		[MetaObjectAttribute(IServicesMetaRoleGuidString, "InterfaceHasIService.IServices")]
		[MetaRoleAttribute(IsOptional = false, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
		public IService IServices
		{
			get
			{
				// The cast assumes the store only ever places an IService in this role, as the
				// attribute declares.
				return (IService)GetRolePlayer(IServicesMetaRoleGuid);
			}
			set
			{
				SetRolePlayer(IServicesMetaRoleGuid, value);
			}
		}

		/// <summary>
		/// This end is the aggregating side with cardinality one, so an IService is owned by at
		/// most one Interface through this link; removal is not propagated from either end.
		/// </summary>
		[MetaObjectAttribute(InterfaceMetaRoleGuidString, "InterfaceHasIService.Interface")]
		[MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = true, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		public Interface Interface
		{
			get
			{
				// The cast assumes the player in this role is an Interface, matching the metadata
				// above.
				return (Interface)GetRolePlayer(InterfaceMetaRoleGuid);
			}
			set
			{
				// Setting a player replaces the existing one on this link rather than adding a
				// second link.
				SetRolePlayer(InterfaceMetaRoleGuid, value);
			}
		}
		#endregion
	}
}
