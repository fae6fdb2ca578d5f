namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel {
	#region StateHasStateHasPlayedRole
	/// <summary>
	/// DomainRelationship StateHasStateHasPlayedRole
	/// </summary>
	[Microsoft.VisualStudio.Modeling.MetaRelationshipAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[System.CLSCompliant(true)]
	[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("1e19ad27-191a-44af-a7da-e4afb50894a7", "StateHasStateHasPlayedRole")]
	[System.Serializable()]
	public class StateHasStateHasPlayedRole : Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructor, domain-specific
		
		/// <summary>
		/// StateHasStateHasPlayedRole domain-specific constructor.
		/// </summary>
		/// <param name="store">Store where the relationship is to be created.</param>
		/// <param name="bag">Bag holding values of properties for the newly created element.</param>
		/// <remarks>
		/// Calls the base constructor with the default partition of the store.
		/// </remarks>
		public StateHasStateHasPlayedRole(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		#endregion
		#region Explicit Instance Factory Methods
		/// <summary>
		/// Factory method for StateHasStateHasPlayedRole.
		/// </summary>
		/// <remarks>The explicit factory method will be used only if the relationship does not derive from a 
		/// smart domain class.</remarks>
		public static StateHasStateHasPlayedRole CreateStateHasStateHasPlayedRole(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// This overload only forwards to the partition overload with the store's default
			// partition. A link that must live in another partition has to use the partition
			// overload directly.
			return CreateStateHasStateHasPlayedRole(store.DefaultPartition, rolePlayers);
		}
		/// <summary>
		/// Factory method for StateHasStateHasPlayedRole.
		/// </summary>
		/// <remarks>The explicit factory method will be used only if the relationship does not derive from a 
		/// smart domain class.</remarks>
		public static StateHasStateHasPlayedRole CreateAndInitializeStateHasStateHasPlayedRole(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// This also forwards to the default partition, in the same way as the overload above.
			return CreateAndInitializeStateHasStateHasPlayedRole(store.DefaultPartition, rolePlayers, assignments);
		}
		#endregion
		#region Constructor, partition
		/// <summary>
		/// StateHasStateHasPlayedRole domain-specific constructor.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to be created.</param>
		/// <param name="bag">Bag holding values of properties for the newly created element.</param>
		/// <remarks>
		/// Calls protected constructor which initializes the element and
		/// sets the partition. The newly created element is added to the partition.
		/// </remarks>
		public StateHasStateHasPlayedRole(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}
		#endregion
		#region Factory methods on Partition
		/// <summary>
		/// StateHasStateHasPlayedRole factory method
		/// </summary>
		/// <remarks>The factory method will be called by the PartitionElementFactory</remarks>
		public static StateHasStateHasPlayedRole CreateStateHasStateHasPlayedRole(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The factory result is cast to the concrete link type. If the partition's element
			// factory is changed to create a different type for this relationship, the cast throws
			// here.
			return (StateHasStateHasPlayedRole)partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasPlayedRole), rolePlayers);
		}
		/// <summary>
		/// StateHasStateHasPlayedRole factory method
		/// </summary>
		/// <remarks>The factory method will be called by the PartitionElementFactory</remarks>
		public static StateHasStateHasPlayedRole CreateAndInitializeStateHasStateHasPlayedRole(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// This overload also applies the attribute assignments while the link is created, so
			// callers do not need to set the properties in a separate step.
			return (StateHasStateHasPlayedRole)partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasPlayedRole), rolePlayers, assignments);
		}
		#endregion
		#region Guids on StateHasStateHasPlayedRole
		/// <summary>
		/// This string must stay identical to the id in the class's MetaObjectAttribute. Serialized
		/// models and the store's metadata refer to the relationship by this value, so changing it
		/// breaks existing models.
		/// </summary>
		public const string MetaClassGuidString = "1e19ad27-191a-44af-a7da-e4afb50894a7";
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);
		/// <summary>
		/// The relationship id is deliberately the same string as the class id, so
		/// MetaRelationshipGuid and MetaClassGuid always hold the same value. Both must also match
		/// the id in the MetaObjectAttribute on the class, or lookups by either guid will not find
		/// this relationship.
		/// </summary>
		public const string MetaRelationshipGuidString = MetaClassGuidString;
		public static readonly System.Guid MetaRelationshipGuid = new System.Guid(MetaClassGuidString);
		/// <summary>
		/// Each role guid string must equal the id in the MetaObjectAttribute on the matching role
		/// property below. The getters and setters pass these guids to GetRolePlayer and
		/// SetRolePlayer, so a mismatch makes them address a role that does not exist.
		/// </summary>
		public const string PlayedRoleMetaRoleGuidString = "9cb0e961-5537-4e2a-8183-9e0482507ae5";
		public static readonly System.Guid PlayedRoleMetaRoleGuid = new System.Guid(PlayedRoleMetaRoleGuidString);
		public const string StateHasStateMetaRoleGuidString = "16b77d63-d486-4571-b162-9618c298421c";
		public static readonly System.Guid StateHasStateMetaRoleGuid = new System.Guid(StateHasStateMetaRoleGuidString);
		#endregion
		#region RoleInfo on StateHasStateHasPlayedRole
		/// <summary>
		/// MetaRoleInfo for PlayedRole, accessible from the StateHasState side.
		/// </summary>
		/// <remarks>Role played by the element StateHasStateHasPlayedRole.PlayedRole</remarks>
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=false, PropagateCopy=false, Cardinality = Microsoft.VisualStudio.Modeling.Cardinality.ZeroToOne)]
		[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("9cb0e961-5537-4e2a-8183-9e0482507ae5", "StateHasStateHasPlayedRole.PlayedRole")]
		public PlayedRole PlayedRole
		{
			// The attribute above declares this end as ZeroToOne, optional, non-aggregating, and
			// with remove and copy propagation off. Deleting this link therefore does not delete
			// the PlayedRole through this role.
			get
			{
				// The explicit cast throws InvalidCastException if the stored player is not a
				// PlayedRole. The role metadata is what keeps only PlayedRole instances in this
				// slot.
				return (PlayedRole)GetRolePlayer(PlayedRoleMetaRoleGuid);
			}
			set
			{
				// The value is stored under the PlayedRole role guid. Passing the StateHasState
				// guid here instead would put the element into the wrong end of the link.
				SetRolePlayer(PlayedRoleMetaRoleGuid, value);
			}
		}
				/// <summary>
		/// MetaRoleInfo for StateHasState, accessible from the StateHasPlayedRole side.
		/// </summary>
		/// <remarks>Role played by the element StateHasStateHasPlayedRole.StateHasState</remarks>
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=false, PropagateCopy=false, Cardinality = Microsoft.VisualStudio.Modeling.Cardinality.ZeroToMany)]
		[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("16b77d63-d486-4571-b162-9618c298421c", "StateHasStateHasPlayedRole.StateHasState")]
		public StateHasState StateHasState
		{
			// This end is declared ZeroToMany, while the PlayedRole end is ZeroToOne.
			get
			{
				return (StateHasState)GetRolePlayer(StateHasStateMetaRoleGuid);
			}
			set
			{
				SetRolePlayer(StateHasStateMetaRoleGuid, value);
			}
		}


		#endregion
	}
	#endregion
}
namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel {
	#region WeavingHasAServiceSource
	
	/// <summary>
	/// DomainRelationship WeavingHasAServiceSource
	/// </summary>
	[Microsoft.VisualStudio.Modeling.MetaRelationshipAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[System.CLSCompliant(true)]
	[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("e74daa48-92b8-4c31-a472-b9f512aff2e1", "WeavingHasAServiceSource")]
	[System.Serializable()]
	public class WeavingHasAServiceSource : Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructor, domain-specific
		
		/// <summary>
		/// WeavingHasAServiceSource domain-specific constructor.
		/// </summary>
		/// <param name="store">Store where the relationship is to be created.</param>
		/// <param name="bag">Bag holding values of properties for the newly created element.</param>
		/// <remarks>
		/// Calls the base constructor with the default partition of the store.
		/// </remarks>
		public WeavingHasAServiceSource(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		#endregion
		#region Explicit Instance Factory Methods
		/// <summary>
		/// Factory method for WeavingHasAServiceSource.
		/// </summary>
		/// <remarks>The explicit factory method will be used only if the relationship does not derive from a 
		/// smart domain class.</remarks>
		public static WeavingHasAServiceSource CreateWeavingHasAServiceSource(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// This forwards to the partition overload with the store's default partition.
			return CreateWeavingHasAServiceSource(store.DefaultPartition, rolePlayers);
		}
		/// <summary>
		/// Factory method for WeavingHasAServiceSource.
		/// </summary>
		/// <remarks>The explicit factory method will be used only if the relationship does not derive from a 
		/// smart domain class.</remarks>
		public static WeavingHasAServiceSource CreateAndInitializeWeavingHasAServiceSource(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return CreateAndInitializeWeavingHasAServiceSource(store.DefaultPartition, rolePlayers, assignments);
		}
		#endregion
		#region Constructor, partition
		/// <summary>
		/// WeavingHasAServiceSource domain-specific constructor.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to be created.</param>
		/// <param name="bag">Bag holding values of properties for the newly created element.</param>
		/// <remarks>
		/// Calls protected constructor which initializes the element and
		/// sets the partition. The newly created element is added to the partition.
		/// </remarks>
		public WeavingHasAServiceSource(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}
		#endregion
		#region Factory methods on Partition
		/// <summary>
		/// WeavingHasAServiceSource factory method
		/// </summary>
		/// <remarks>The factory method will be called by the PartitionElementFactory</remarks>
		public static WeavingHasAServiceSource CreateWeavingHasAServiceSource(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The cast fails if the element factory returns another type for this relationship.
			return (WeavingHasAServiceSource)partition.ElementFactory.CreateElementLink(typeof(WeavingHasAServiceSource), rolePlayers);
		}
		/// <summary>
		/// WeavingHasAServiceSource factory method
		/// </summary>
		/// <remarks>The factory method will be called by the PartitionElementFactory</remarks>
		public static WeavingHasAServiceSource CreateAndInitializeWeavingHasAServiceSource(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return (WeavingHasAServiceSource)partition.ElementFactory.CreateElementLink(typeof(WeavingHasAServiceSource), rolePlayers, assignments);
		}
		#endregion
		#region Guids on WeavingHasAServiceSource
		/// <summary>
		/// This must match the MetaObjectAttribute id on WeavingHasAServiceSource. It is separate
		/// from the id of WeavingHasAServiceTarget, so the two links between a Weaving and an
		/// AService stay distinct relationships even though their player types are the same.
		/// </summary>
		public const string MetaClassGuidString = "e74daa48-92b8-4c31-a472-b9f512aff2e1";
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);
		public const string MetaRelationshipGuidString = MetaClassGuidString;
		public static readonly System.Guid MetaRelationshipGuid = new System.Guid(MetaClassGuidString);
		/// <summary>
		/// Both the source link and the target link have an AService end and a Weaving end, so each
		/// link needs its own role guids. Reusing one link's guids in the other would mix up source
		/// and target services.
		/// </summary>
		public const string SourceServiceMetaRoleGuidString = "8984e83b-d621-464d-90e1-14e74bafd197";
		public static readonly System.Guid SourceServiceMetaRoleGuid = new System.Guid(SourceServiceMetaRoleGuidString);
		public const string WeavingMetaRoleGuidString = "0313babc-e985-40d0-80e1-f03294274a1b";
		public static readonly System.Guid WeavingMetaRoleGuid = new System.Guid(WeavingMetaRoleGuidString);
		#endregion
		#region RoleInfo on WeavingHasAServiceSource
		/// <summary>
		/// MetaRoleInfo for SourceService, accessible from the Weaving side.
		/// </summary>
		/// <remarks>Role played by the element WeavingHasAServiceSource.SourceService</remarks>
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=false, PropagateCopy=false, Cardinality = Microsoft.VisualStudio.Modeling.Cardinality.ZeroToOne)]
		[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("8984e83b-d621-464d-90e1-14e74bafd197", "WeavingHasAServiceSource.SourceService")]
		public AService SourceService
		{
			// The Weaving side declares this end as ZeroToOne, so a weaving reaches at most one
			// source service through this relationship.
			get
			{
				// The explicit cast throws if the stored player is not an AService.
				return (AService)GetRolePlayer(SourceServiceMetaRoleGuid);
			}
			set
			{
				SetRolePlayer(SourceServiceMetaRoleGuid, value);
			}
		}
				/// <summary>
		/// MetaRoleInfo for Weaving, accessible from the SourceService side.
		/// </summary>
		/// <remarks>Role played by the element WeavingHasAServiceSource.Weaving</remarks>
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=false, PropagateCopy=false, Cardinality = Microsoft.VisualStudio.Modeling.Cardinality.ZeroToMany)]
		[System.ComponentModel.BrowsableAttribute(false)]
		[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("0313babc-e985-40d0-80e1-f03294274a1b", "WeavingHasAServiceSource.Weaving")]
		public Weaving Weaving
		{
			// This end is ZeroToMany and hidden from property browsing by
			// BrowsableAttribute(false). The same service can be the source of several weavings,
			// and that back reference does not appear in the property grid.
			get
			{
				return (Weaving)GetRolePlayer(WeavingMetaRoleGuid);
			}
			set
			{
				// The value is stored under the Weaving role guid of this source relationship, not
				// under the one declared on the target relationship.
				SetRolePlayer(WeavingMetaRoleGuid, value);
			}
		}


		#endregion
	}
		#endregion
}
namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel {
	#region WeavingHasAServiceTarget
	
	/// <summary>
	/// DomainRelationship WeavingHasAServiceTarget
	/// </summary>
	[Microsoft.VisualStudio.Modeling.MetaRelationshipAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[System.CLSCompliant(true)]
	[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("e2f97f9f-f7b2-49c7-80b3-e1134b100d6c", "WeavingHasAServiceTarget")]
	[System.Serializable()]
	public class WeavingHasAServiceTarget : Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructor, domain-specific
		
		/// <summary>
		/// WeavingHasAServiceTarget domain-specific constructor.
		/// </summary>
		/// <param name="store">Store where the relationship is to be created.</param>
		/// <param name="bag">Bag holding values of properties for the newly created element.</param>
		/// <remarks>
		/// Calls the base constructor with the default partition of the store.
		/// </remarks>
		public WeavingHasAServiceTarget(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		#endregion
		#region Explicit Instance Factory Methods
		/// <summary>
		/// Factory method for WeavingHasAServiceTarget.
		/// </summary>
		/// <remarks>The explicit factory method will be used only if the relationship does not derive from a 
		/// smart domain class.</remarks>
		public static WeavingHasAServiceTarget CreateWeavingHasAServiceTarget(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// This forwards to the partition overload with the store's default partition.
			return CreateWeavingHasAServiceTarget(store.DefaultPartition, rolePlayers);
		}
		/// <summary>
		/// Factory method for WeavingHasAServiceTarget.
		/// </summary>
		/// <remarks>The explicit factory method will be used only if the relationship does not derive from a 
		/// smart domain class.</remarks>
		public static WeavingHasAServiceTarget CreateAndInitializeWeavingHasAServiceTarget(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return CreateAndInitializeWeavingHasAServiceTarget(store.DefaultPartition, rolePlayers, assignments);
		}
		#endregion
		#region Constructor, partition
		/// <summary>
		/// WeavingHasAServiceTarget domain-specific constructor.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to be created.</param>
		/// <param name="bag">Bag holding values of properties for the newly created element.</param>
		/// <remarks>
		/// Calls protected constructor which initializes the element and
		/// sets the partition. The newly created element is added to the partition.
		/// </remarks>
		public WeavingHasAServiceTarget(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}
		#endregion
		#region Factory methods on Partition
		/// <summary>
		/// WeavingHasAServiceTarget factory method
		/// </summary>
		/// <remarks>The factory method will be called by the PartitionElementFactory</remarks>
		public static WeavingHasAServiceTarget CreateWeavingHasAServiceTarget(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The cast fails if the element factory returns another type for this relationship.
			return (WeavingHasAServiceTarget)partition.ElementFactory.CreateElementLink(typeof(WeavingHasAServiceTarget), rolePlayers);
		}
		/// <summary>
		/// WeavingHasAServiceTarget factory method
		/// </summary>
		/// <remarks>The factory method will be called by the PartitionElementFactory</remarks>
		public static WeavingHasAServiceTarget CreateAndInitializeWeavingHasAServiceTarget(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return (WeavingHasAServiceTarget)partition.ElementFactory.CreateElementLink(typeof(WeavingHasAServiceTarget), rolePlayers, assignments);
		}
		#endregion
		#region Guids on WeavingHasAServiceTarget
		/// <summary>
		/// This must match the MetaObjectAttribute id on WeavingHasAServiceTarget. It keeps the
		/// target link distinct from the source link, which joins the same two player types.
		/// </summary>
		public const string MetaClassGuidString = "e2f97f9f-f7b2-49c7-80b3-e1134b100d6c";
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);
		public const string MetaRelationshipGuidString = MetaClassGuidString;
		public static readonly System.Guid MetaRelationshipGuid = new System.Guid(MetaClassGuidString);
		/// <summary>
		/// The target end is named PointcutService, not TargetService. Code that looks up the role
		/// guid by name has to use this name.
		/// </summary>
		public const string PointcutServiceMetaRoleGuidString = "04a97836-8dfc-4010-a163-3198b4fd0813";
		public static readonly System.Guid PointcutServiceMetaRoleGuid = new System.Guid(PointcutServiceMetaRoleGuidString);
		public const string WeavingMetaRoleGuidString = "65465944-54f0-4b79-8805-4b60a5948095";
		public static readonly System.Guid WeavingMetaRoleGuid = new System.Guid(WeavingMetaRoleGuidString);
		#endregion
		#region RoleInfo on WeavingHasAServiceTarget
		/// <summary>
		/// MetaRoleInfo for PointcutService, accessible from the Weaving side.
		/// </summary>
		/// <remarks>Role played by the element WeavingHasAServiceTarget.PointcutService</remarks>
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=false, PropagateCopy=false, Cardinality = Microsoft.VisualStudio.Modeling.Cardinality.ZeroToOne)]
		[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("04a97836-8dfc-4010-a163-3198b4fd0813", "WeavingHasAServiceTarget.PointcutService")]
		public AService PointcutService
		{
			// Declared ZeroToOne, so a weaving reaches at most one pointcut service through this
			// relationship.
			get
			{
				// The explicit cast throws if the stored player is not an AService.
				return (AService)GetRolePlayer(PointcutServiceMetaRoleGuid);
			}
			set
			{
				SetRolePlayer(PointcutServiceMetaRoleGuid, value);
			}
		}
				/// <summary>
		/// MetaRoleInfo for Weaving, accessible from the PointcutService side.
		/// </summary>
		/// <remarks>Role played by the element WeavingHasAServiceTarget.Weaving</remarks>
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=false, PropagateCopy=false, Cardinality = Microsoft.VisualStudio.Modeling.Cardinality.ZeroToMany)]
		[System.ComponentModel.BrowsableAttribute(false)]
		[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("65465944-54f0-4b79-8805-4b60a5948095", "WeavingHasAServiceTarget.Weaving")]
		public Weaving Weaving
		{
			// This end is ZeroToMany and not browsable, in the same way as the Weaving end of the
			// source relationship.
			get
			{
				return (Weaving)GetRolePlayer(WeavingMetaRoleGuid);
			}
			set
			{
				// This uses the target relationship's Weaving guid, which differs from the Weaving
				// guid in WeavingHasAServiceSource.
				SetRolePlayer(WeavingMetaRoleGuid, value);
			}
		}


		#endregion
	}
		#endregion
}
namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel {
	#region SistemHasArchitecturalElement
	
	/// <summary>
	/// DomainRelationship SistemHasArchitecturalElement
	/// </summary>
	[Microsoft.VisualStudio.Modeling.MetaRelationshipAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[System.CLSCompliant(true)]
	[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("558f54b8-2245-4677-a2b4-28eac693dee5", "SistemHasArchitecturalElement")]
	[System.Serializable()]
	public class SistemHasArchitecturalElement : Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructor, domain-specific
		
		/// <summary>
		/// SistemHasArchitecturalElement domain-specific constructor.
		/// </summary>
		/// <param name="store">Store where the relationship is to be created.</param>
		/// <param name="bag">Bag holding values of properties for the newly created element.</param>
		/// <remarks>
		/// Calls the base constructor with the default partition of the store.
		/// </remarks>
		public SistemHasArchitecturalElement(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		#endregion
		#region Explicit Instance Factory Methods
		/// <summary>
		/// Factory method for SistemHasArchitecturalElement.
		/// </summary>
		/// <remarks>The explicit factory method will be used only if the relationship does not derive from a 
		/// smart domain class.</remarks>
		public static SistemHasArchitecturalElement CreateSistemHasArchitecturalElement(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// This forwards to the partition overload with the store's default partition.
			return CreateSistemHasArchitecturalElement(store.DefaultPartition, rolePlayers);
		}
		/// <summary>
		/// Factory method for SistemHasArchitecturalElement.
		/// </summary>
		/// <remarks>The explicit factory method will be used only if the relationship does not derive from a 
		/// smart domain class.</remarks>
		public static SistemHasArchitecturalElement CreateAndInitializeSistemHasArchitecturalElement(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return CreateAndInitializeSistemHasArchitecturalElement(store.DefaultPartition, rolePlayers, assignments);
		}
		#endregion
		#region Constructor, partition
		/// <summary>
		/// SistemHasArchitecturalElement domain-specific constructor.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to be created.</param>
		/// <param name="bag">Bag holding values of properties for the newly created element.</param>
		/// <remarks>
		/// Calls protected constructor which initializes the element and
		/// sets the partition. The newly created element is added to the partition.
		/// </remarks>
		public SistemHasArchitecturalElement(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}
		#endregion
		#region Factory methods on Partition
		/// <summary>
		/// SistemHasArchitecturalElement factory method
		/// </summary>
		/// <remarks>The factory method will be called by the PartitionElementFactory</remarks>
		public static SistemHasArchitecturalElement CreateSistemHasArchitecturalElement(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The cast fails if the element factory returns another type for this relationship.
			return (SistemHasArchitecturalElement)partition.ElementFactory.CreateElementLink(typeof(SistemHasArchitecturalElement), rolePlayers);
		}
		/// <summary>
		/// SistemHasArchitecturalElement factory method
		/// </summary>
		/// <remarks>The factory method will be called by the PartitionElementFactory</remarks>
		public static SistemHasArchitecturalElement CreateAndInitializeSistemHasArchitecturalElement(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return (SistemHasArchitecturalElement)partition.ElementFactory.CreateElementLink(typeof(SistemHasArchitecturalElement), rolePlayers, assignments);
		}
		#endregion
		#region Guids on SistemHasArchitecturalElement
		/// <summary>
		/// This must match the MetaObjectAttribute id on SistemHasArchitecturalElement. The type
		/// and role names use the spelling Sistem, and serialized names depend on that spelling.
		/// </summary>
		public const string MetaClassGuidString = "558f54b8-2245-4677-a2b4-28eac693dee5";
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);
		public const string MetaRelationshipGuidString = MetaClassGuidString;
		public static readonly System.Guid MetaRelationshipGuid = new System.Guid(MetaClassGuidString);
		/// <summary>
		/// The role is named ArchitecturalElements, in the plural, because that end is ZeroToMany.
		/// The property of the same name still returns a single element per link.
		/// </summary>
		public const string ArchitecturalElementsMetaRoleGuidString = "13b0ff82-0491-4fe1-ba5c-83ea85b6ca36";
		public static readonly System.Guid ArchitecturalElementsMetaRoleGuid = new System.Guid(ArchitecturalElementsMetaRoleGuidString);
		public const string SistemMetaRoleGuidString = "3af5c5bb-17f9-4321-a1df-5b8567f41d9f";
		public static readonly System.Guid SistemMetaRoleGuid = new System.Guid(SistemMetaRoleGuidString);
		#endregion
		#region RoleInfo on SistemHasArchitecturalElement
		/// <summary>
		/// MetaRoleInfo for ArchitecturalElements, accessible from the Sistem side.
		/// </summary>
		/// <remarks>Role played by the element SistemHasArchitecturalElement.ArchitecturalElements</remarks>
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=false, PropagateCopy=false, Cardinality = Microsoft.VisualStudio.Modeling.Cardinality.ZeroToMany)]
		[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("13b0ff82-0491-4fe1-ba5c-83ea85b6ca36", "SistemHasArchitecturalElement.ArchitecturalElements")]
		public ArchitecturalElement ArchitecturalElements
		{
			// One link joins exactly one Sistem and one element. The many-side of the cardinality
			// comes from having many links, not from this property.
			get
			{
				// The explicit cast throws if the stored player is not an ArchitecturalElement.
				return (ArchitecturalElement)GetRolePlayer(ArchitecturalElementsMetaRoleGuid);
			}
			set
			{
				SetRolePlayer(ArchitecturalElementsMetaRoleGuid, value);
			}
		}
				/// <summary>
		/// MetaRoleInfo for Sistem, accessible from the ArchitecturalElements side.
		/// </summary>
		/// <remarks>Role played by the element SistemHasArchitecturalElement.Sistem</remarks>
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=false, PropagateRemove=false, PropagateCopy=false, Cardinality = Microsoft.VisualStudio.Modeling.Cardinality.ZeroToOne)]
		[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("3af5c5bb-17f9-4321-a1df-5b8567f41d9f", "SistemHasArchitecturalElement.Sistem")]
		public Sistem Sistem
		{
			// The attribute above declares this end with IsNavigableFrom=false, unlike the other
			// ends in these relationships, and as ZeroToOne. This property on the link still reads
			// the player directly.
			get
			{
				return (Sistem)GetRolePlayer(SistemMetaRoleGuid);
			}
			set
			{
				// The value is stored under the Sistem role guid.
				SetRolePlayer(SistemMetaRoleGuid, value);
			}
		}


		#endregion
	}
		#endregion
}
namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel {
	#region ArchitecturalModelHasTransformationFunction
	
	/// <summary>
	/// DomainRelationship ArchitecturalModelHasTransformationFunction
	/// </summary>
	[Microsoft.VisualStudio.Modeling.MetaRelationshipAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[System.CLSCompliant(true)]
	[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("1a75437f-d85b-481b-8a64-e962497a339d", "ArchitecturalModelHasTransformationFunction")]
	[System.Serializable()]
	public class ArchitecturalModelHasTransformationFunction : Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructor, domain-specific
		
		/// <summary>
		/// ArchitecturalModelHasTransformationFunction domain-specific constructor.
		/// </summary>
		/// <param name="store">Store where the relationship is to be created.</param>
		/// <param name="bag">Bag holding values of properties for the newly created element.</param>
		/// <remarks>
		/// Calls the base constructor with the default partition of the store.
		/// </remarks>
		public ArchitecturalModelHasTransformationFunction(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		#endregion
		#region Explicit Instance Factory Methods
		/// <summary>
		/// Factory method for ArchitecturalModelHasTransformationFunction.
		/// </summary>
		/// <remarks>The explicit factory method will be used only if the relationship does not derive from a 
		/// smart domain class.</remarks>
		public static ArchitecturalModelHasTransformationFunction CreateArchitecturalModelHasTransformationFunction(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// This forwards to the partition overload with the store's default partition.
			return CreateArchitecturalModelHasTransformationFunction(store.DefaultPartition, rolePlayers);
		}
		/// <summary>
		/// Factory method for ArchitecturalModelHasTransformationFunction.
		/// </summary>
		/// <remarks>The explicit factory method will be used only if the relationship does not derive from a 
		/// smart domain class.</remarks>
		public static ArchitecturalModelHasTransformationFunction CreateAndInitializeArchitecturalModelHasTransformationFunction(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return CreateAndInitializeArchitecturalModelHasTransformationFunction(store.DefaultPartition, rolePlayers, assignments);
		}
		#endregion
		#region Constructor, partition
		/// <summary>
		/// ArchitecturalModelHasTransformationFunction domain-specific constructor.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to be created.</param>
		/// <param name="bag">Bag holding values of properties for the newly created element.</param>
		/// <remarks>
		/// Calls protected constructor which initializes the element and
		/// sets the partition. The newly created element is added to the partition.
		/// </remarks>
		public ArchitecturalModelHasTransformationFunction(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}
		#endregion
		#region Factory methods on Partition
		/// <summary>
		/// ArchitecturalModelHasTransformationFunction factory method
		/// </summary>
		/// <remarks>The factory method will be called by the PartitionElementFactory</remarks>
		public static ArchitecturalModelHasTransformationFunction CreateArchitecturalModelHasTransformationFunction(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The cast fails if the element factory returns another type for this relationship.
			return (ArchitecturalModelHasTransformationFunction)partition.ElementFactory.CreateElementLink(typeof(ArchitecturalModelHasTransformationFunction), rolePlayers);
		}
		/// <summary>
		/// ArchitecturalModelHasTransformationFunction factory method
		/// </summary>
		/// <remarks>The factory method will be called by the PartitionElementFactory</remarks>
		public static ArchitecturalModelHasTransformationFunction CreateAndInitializeArchitecturalModelHasTransformationFunction(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return (ArchitecturalModelHasTransformationFunction)partition.ElementFactory.CreateElementLink(typeof(ArchitecturalModelHasTransformationFunction), rolePlayers, assignments);
		}
		#endregion
		#region Guids on ArchitecturalModelHasTransformationFunction
		/// <summary>
		/// This must match the MetaObjectAttribute id on
		/// ArchitecturalModelHasTransformationFunction.
		/// </summary>
		public const string MetaClassGuidString = "1a75437f-d85b-481b-8a64-e962497a339d";
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);
		public const string MetaRelationshipGuidString = MetaClassGuidString;
		public static readonly System.Guid MetaRelationshipGuid = new System.Guid(MetaClassGuidString);
		public const string TransformationFunctionMetaRoleGuidString = "c7bfcf49-1878-400f-bffd-5a859c3083e9";
		public static readonly System.Guid TransformationFunctionMetaRoleGuid = new System.Guid(TransformationFunctionMetaRoleGuidString);
		public const string ArchitecturalModelMetaRoleGuidString = "479c9c4c-69ac-4d2a-96b9-b586eb667aab";
		public static readonly System.Guid ArchitecturalModelMetaRoleGuid = new System.Guid(ArchitecturalModelMetaRoleGuidString);
		#endregion
		#region RoleInfo on ArchitecturalModelHasTransformationFunction
		/// <summary>
		/// MetaRoleInfo for TransformationFunction, accessible from the ArchitecturalModel side.
		/// </summary>
		/// <remarks>Role played by the element ArchitecturalModelHasTransformationFunction.TransformationFunction</remarks>
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=true, PropagateCopy=false, Cardinality = Microsoft.VisualStudio.Modeling.Cardinality.ZeroToMany)]
		[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("c7bfcf49-1878-400f-bffd-5a859c3083e9", "ArchitecturalModelHasTransformationFunction.TransformationFunction")]
		public TransformationFunction TransformationFunction
		{
			// Only this end, among the relationships here, has PropagateRemove=true, and the
			// opposite ArchitecturalModel end is the only one marked IsAggregate=true. This makes
			// the relationship an embedding, so removing the model side propagates removal to its
			// transformation functions.
			get
			{
				// The explicit cast throws if the stored player is not a TransformationFunction.
				return (TransformationFunction)GetRolePlayer(TransformationFunctionMetaRoleGuid);
			}
			set
			{
				SetRolePlayer(TransformationFunctionMetaRoleGuid, value);
			}
		}
				/// <summary>
		/// MetaRoleInfo for ArchitecturalModel, accessible from the TransformationFunction side.
		/// </summary>
		/// <remarks>Role played by the element ArchitecturalModelHasTransformationFunction.ArchitecturalModel</remarks>
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=true, IsNavigableFrom=false, PropagateRemove=false, PropagateCopy=false, Cardinality = Microsoft.VisualStudio.Modeling.Cardinality.ZeroToOne)]
		[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("479c9c4c-69ac-4d2a-96b9-b586eb667aab", "ArchitecturalModelHasTransformationFunction.ArchitecturalModel")]
		public ArchitecturalModel ArchitecturalModel
		{
			// This end is the aggregating one and is declared ZeroToOne with
			// IsNavigableFrom=false. A transformation function has at most one owning model
			// through this relationship.
			get
			{
				// The explicit cast throws if the stored player is not an ArchitecturalModel.
				return (ArchitecturalModel)GetRolePlayer(ArchitecturalModelMetaRoleGuid);
			}
			set
			{
				// The value is stored under the ArchitecturalModel role guid.
				SetRolePlayer(ArchitecturalModelMetaRoleGuid, value);
			}
		}


		#endregion
	}
		#endregion
}
