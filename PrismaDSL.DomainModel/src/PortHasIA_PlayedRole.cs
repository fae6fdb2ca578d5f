namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;
	
	using Microsoft.VisualStudio.Modeling;
	using Microsoft.VisualStudio.Modeling.Design;
	
	/// <summary>
	/// Links one Port to the IA_PlayedRole it plays. A port holds at most one such link, since the
	/// IA_PlayedRole end has ZeroOne cardinality. A played role can be linked from many ports.
	/// Removing or copying either end does not carry over to the other.
	/// </summary>
	[Serializable()]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("2c316f79-7547-4678-aa6e-ac46cec0b349", "PortHasIA_PlayedRole")]
	[global::System.CLSCompliant(true)]
	public class PortHasIA_PlayedRole : ElementLink
	{
		
		#region Constructors
		/// <summary>
		/// Constructs a PortHasIA_PlayedRole.
		/// </summary>
		public PortHasIA_PlayedRole(Store store, ModelDataBag bag) : 
				base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Factory method for PortHasIA_PlayedRole
		/// </summary>
		public static PortHasIA_PlayedRole CreatePortHasIA_PlayedRole(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// Creates the link in the store's default partition. Use the Partition overload to
			// place it elsewhere.
			return CreatePortHasIA_PlayedRole(store.DefaultPartition, rolePlayers);
		}

		/// <summary>
		/// Factory method for PortHasIA_PlayedRole
		/// </summary>
		public static PortHasIA_PlayedRole CreateAndInitializePortHasIA_PlayedRole(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Creates the link in the store's default partition and applies the given attribute
			// assignments to it.
			return CreateAndInitializePortHasIA_PlayedRole(store.DefaultPartition, rolePlayers, assignments);
		}

		/// <summary>
		/// Constructs a PortHasIA_PlayedRole in the given partition.
		/// </summary>
		public PortHasIA_PlayedRole(Partition partition, ModelDataBag bag) : 
				base(partition, bag)
		{
		}

		/// <summary>
		/// Factory method for PortHasIA_PlayedRole
		/// </summary>
		public static PortHasIA_PlayedRole CreatePortHasIA_PlayedRole(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The element factory builds the link and the cast takes it back, so rolePlayers must
			// assign both the Port and the IA_PlayedRole meta roles.
			return ((PortHasIA_PlayedRole)(partition.ElementFactory.CreateElementLink(typeof(PortHasIA_PlayedRole), rolePlayers)));
		}

		/// <summary>
		/// Factory method for PortHasIA_PlayedRole
		/// </summary>
		public static PortHasIA_PlayedRole CreateAndInitializePortHasIA_PlayedRole(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Same as the two-argument overload, but the attribute assignments are also applied to
			// the new link before it is returned.
			return ((PortHasIA_PlayedRole)(partition.ElementFactory.CreateElementLink(typeof(PortHasIA_PlayedRole), rolePlayers, assignments)));
		}
		#endregion
		#region MetaData
		/// <summary>
		/// MetaClass GUID.
		/// </summary>
		public readonly static Guid MetaClassGuid = new Guid(MetaClassGuidString);
		
		/// <summary>
		/// MetaRelationship GUID.
		/// </summary>
		public readonly static Guid MetaRelationshipGuid = MetaClassGuid;
		
		/// <summary>
		/// PortHasIA_PlayedRole.MetaRelationshipGuid GUID string.
		/// </summary>
		public const string MetaRelationshipGuidString = "2c316f79-7547-4678-aa6e-ac46cec0b349";

		/// <summary>
		/// PortHasIA_PlayedRole.MetaClassGuid GUID string.
		/// </summary>
		public const string MetaClassGuidString = "2c316f79-7547-4678-aa6e-ac46cec0b349";

		/// <summary>
		/// PortHasIA_PlayedRole.IA_PlayedRole MetaRoleGuid.
		/// </summary>
		public readonly static Guid IA_PlayedRoleMetaRoleGuid = new Guid(IA_PlayedRoleMetaRoleGuidString);

		/// <summary>
		/// PortHasIA_PlayedRole.IA_PlayedRole MetaRoleGuid GUID string.
		/// </summary>
		public const string IA_PlayedRoleMetaRoleGuidString = "e2cd0527-583e-4e4f-bcc7-4d95cfae4500";

		/// <summary>
		/// PortHasIA_PlayedRole.Port MetaRoleGuid.
		/// </summary>
		public readonly static Guid PortMetaRoleGuid = new Guid(PortMetaRoleGuidString);

		/// <summary>
		/// PortHasIA_PlayedRole.Port MetaRoleGuid GUID string.
		/// </summary>
		public const string PortMetaRoleGuidString = "17b1829f-8581-41e0-82ad-964a1ca6d2e4";
		#endregion
		#region Role/isA Properties
		/// <summary>
		/// Gets or sets the target 'Ia Played Role' of this relationship.
		/// </summary>
		[MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=false, PropagateCopy=false, Cardinality=Cardinality.ZeroOne)]
		[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("e2cd0527-583e-4e4f-bcc7-4d95cfae4500", "PortHasIA_PlayedRole.IA_PlayedRole")]
		public IA_PlayedRole IA_PlayedRole
		{
			get
			{
				// Returns null when no player is assigned to this role. The cast fails if the
				// player is not an IA_PlayedRole.
				return ((IA_PlayedRole)(this.GetRolePlayer(PortHasIA_PlayedRole.IA_PlayedRoleMetaRoleGuid)));
			}
			set
			{
				// Setting this replaces the played role on this link. It does not create a second
				// link.
				this.SetRolePlayer(PortHasIA_PlayedRole.IA_PlayedRoleMetaRoleGuid, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the target 'Port' of this relationship.
		/// </summary>
		[MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=false, PropagateRemove=false, PropagateCopy=false, Cardinality=Cardinality.ZeroMany)]
		[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("17b1829f-8581-41e0-82ad-964a1ca6d2e4", "PortHasIA_PlayedRole.Port")]
		public Port Port
		{
			get
			{
				// Returns null when no player is assigned to this role. The cast fails if the
				// player is not a Port.
				return ((Port)(this.GetRolePlayer(PortHasIA_PlayedRole.PortMetaRoleGuid)));
			}
			set
			{
				// Setting this moves the link to another port. A port may still hold only one link
				// of this kind.
				this.SetRolePlayer(PortHasIA_PlayedRole.PortMetaRoleGuid, value);
			}
		}
		#endregion
	}
	#region PortHasIA_PlayedRoleElementFactoryCreator

	/// <summary>
	/// Element factory creator creates instances of the PortHasIA_PlayedRole
	/// relationship.
	/// </summary>
	[ElementFactoryCreatorForAttribute(typeof(PortHasIA_PlayedRole))]
	public sealed class PortHasIA_PlayedRoleElementFactoryCreator : ElementFactoryCreator
	{
		
		#region Constructor
		/// <summary>
		/// Default constructor which initialized the PortHasIA_PlayedRoleElementFactoryCreator
		/// </summary>
		public PortHasIA_PlayedRoleElementFactoryCreator()
		{
		}
		#endregion
		#region ElementFactory Implementation
		
		/// <summary>
		/// Creates instances of the <see cref="PortHasIA_PlayedRole"/> relationship.
		/// </summary>
		/// <param name="partition">The partition in which new element should be created.</param>
		/// <param name="bag">A <see cref="ModelDataBag"/> containing initial values for an element's properties.</param>
		/// <returns>A new instance of the relationship.</returns>
		public override global::Microsoft.VisualStudio.Modeling.ModelElement Create(Partition partition, ModelDataBag bag)
		{
			// The framework calls this to rebuild links, for example during load. It must use the
			// partition constructor so the link lands in the requested partition.
			return new PortHasIA_PlayedRole(partition, bag);
		}
		#endregion
		#region Static Instance Property
		/// <summary>
		/// Returns a new instance of the element factory creator.
		/// </summary>
		public static PortHasIA_PlayedRoleElementFactoryCreator Instance
		{
			get
			{
				// Each read returns a new creator rather than a shared one. The creator holds no
				// state, so extra copies do no harm.
				return new PortHasIA_PlayedRoleElementFactoryCreator();
			}
		}
		#endregion
	}
	#endregion
}
