namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;
	using System.CodeDom.Compiler;
	using Microsoft.VisualStudio.Modeling;
	
	/// <summary>
	/// ElementLink ArchitecturalModelHasInterface.
	/// An architectural model declares any number of interfaces. Generally
	/// these interfaces correspond to aspects (frequently to interaction
	/// aspects). Interfaces are the basic communication mechanism between
	/// different components.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObject(ArchitecturalModelHasInterface.MetaClassGuidString, "ArchitecturalModelHasInterface")]
	public class ArchitecturalModelHasInterface : ElementLink
	{
		#region ctor
		/// <summary>
		/// Constructor for ModelDataBag, called by Microsoft.VisualStudio.Modeling.ElementFactory
		/// </summary>
		/// <param name="store">Store where this instance is to be created</param>
		/// <param name="bag">bag with property values</param>
		public ArchitecturalModelHasInterface(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}
		#endregion
		#region Metadata
		/// <summary>
		/// MetaClass ID string for ArchitecturalModelHasInterface
		/// </summary>
		public const string MetaClassGuidString = "eaa9f9aa-2136-4514-b884-08999c2ada03";

		/// <summary>
		/// MetaRelationship ID string for ArchitecturalModelHasInterface
		/// </summary>
		public const string MetaRelationshipGuidString = "eaa9f9aa-2136-4514-b884-08999c2ada03";

		/// <summary>
		/// MetaRole ID string for ArchitecturalModelHasInterface.Interfaces
		/// </summary>
		public const string InterfacesMetaRoleGuidString = "ecfa7b3d-5794-4497-b78f-a5f7cb6cdd8d";

		/// <summary>
		/// MetaRole ID string for ArchitecturalModelHasInterface.ArchitecturalModel
		/// </summary>
		public const string ArchitecturalModelMetaRoleGuidString = "db5c92e1-049b-4afb-9e03-96abfbdac664";

		/// <summary>
		/// MetaClass ID for ArchitecturalModelHasInterface
		/// </summary>
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);

		/// <summary>
		/// MetaRelationship ID for ArchitecturalModelHasInterface
		/// </summary>
		public static readonly System.Guid MetaRelationshipGuid = MetaClassGuid;

		/// <summary>
		/// MetaRole ID for ArchitecturalModelHasInterface.Interfaces
		/// </summary>
		public static readonly System.Guid InterfacesMetaRoleGuid = new System.Guid(InterfacesMetaRoleGuidString);

		/// <summary>
		/// MetaRole ID for ArchitecturalModelHasInterface.ArchitecturalModel
		/// </summary>
		public static readonly System.Guid ArchitecturalModelMetaRoleGuid = new System.Guid(ArchitecturalModelMetaRoleGuidString);
		#endregion
		#region Roles
		/// <summary>
		/// Interfaces role player
		/// </summary>
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = true, PropagateCopy = false, Cardinality = Cardinality.Many)]
		[MetaObject(ArchitecturalModelHasInterface.InterfacesMetaRoleGuidString, "ArchitecturalModelHasInterface.Interfaces")]
		public Interface Interfaces
		{
			// Interfaces is the only role in these files that has PropagateRemove set to true,
			// which is how removal is passed to the interface end.
			get { return (Interface)GetRolePlayer(InterfacesMetaRoleGuid); }
			// Setting the interface goes through InterfacesMetaRoleGuid; the role is Many, so one
			// model can be linked to many interfaces.
			set { SetRolePlayer(InterfacesMetaRoleGuid, value); }
		}

		/// <summary>
		/// ArchitecturalModel role player
		/// </summary>
		[MetaObject(ArchitecturalModelHasInterface.ArchitecturalModelMetaRoleGuidString, "ArchitecturalModelHasInterface.ArchitecturalModel")]
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = true, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		public ArchitecturalModel ArchitecturalModel
		{
			// The ArchitecturalModel role is the aggregate end with cardinality One, so the model
			// is the single owner of the interfaces it declares.
			get { return (ArchitecturalModel)GetRolePlayer(ArchitecturalModelMetaRoleGuid); }
			// Setting the model changes only the ArchitecturalModel role player of this link.
			set { SetRolePlayer(ArchitecturalModelMetaRoleGuid, value); }
		}
		#endregion
		#region MetaRelationship
		/// <summary>
		/// Creates an instance of the ArchitecturalModelHasInterface element on the default partition of store
		/// at the specified rolePlayers.
		/// </summary>
		public static ArchitecturalModelHasInterface CreateArchitecturalModelHasInterface(Store store, RoleAssignment[] rolePlayers)
		{
			// This overload forwards with store.DefaultPartition, so a link made this way always
			// lands in the default partition.
			return CreateArchitecturalModelHasInterface(store.DefaultPartition, rolePlayers);
		}
		/// <summary>
		/// Creates an instance of the ArchitecturalModelHasInterface element on the default partition of store
		/// at the specified rolePlayers.
		/// </summary>
		public static ArchitecturalModelHasInterface CreateAndInitializeArchitecturalModelHasInterface(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// The assignments are forwarded together with the role players, and nothing else is
			// done here.
			return CreateAndInitializeArchitecturalModelHasInterface(store.DefaultPartition, rolePlayers, assignments);
		}
		/// <summary>
		/// Constructor which is used to perform deserialization of the element
		/// </summary>
		/// <param name="partition">Partition where to place the element</param>
		/// <param name="bag">data bag containing property values</param>
		public ArchitecturalModelHasInterface(Partition partition, ModelDataBag bag) : base(partition, bag) { }
		/// <summary>
		/// Creates an instance of the element on the supplied partition and at the
		/// specified rolePlayers.
		/// </summary>
		public static ArchitecturalModelHasInterface CreateArchitecturalModelHasInterface(Partition partition, RoleAssignment[] rolePlayers) {
			// The factory creates the link for the given role players, and the cast relies on the
			// runtime type matching.
			return (ArchitecturalModelHasInterface)partition.ElementFactory.CreateElementLink(typeof(ArchitecturalModelHasInterface), rolePlayers);
		}
		/// <summary>
		/// Creates an initialized instance of the element on the supplied partition and at the
		/// specified rolePlayers.
		/// </summary>
		public static ArchitecturalModelHasInterface CreateAndInitializeArchitecturalModelHasInterface(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// This is the same as the overload above, with the attribute assignments applied at
			// creation time.
			return (ArchitecturalModelHasInterface)partition.ElementFactory.CreateElementLink(typeof(ArchitecturalModelHasInterface), rolePlayers, assignments);
		}
		#endregion
	}
}
