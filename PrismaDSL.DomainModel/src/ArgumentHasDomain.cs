namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;
	using System.CodeDom.Compiler;
	using Microsoft.VisualStudio.Modeling;
	
	/// <summary>
	/// ElementLink ArgumentHasDomain.
	/// An argument is used for being able to declare architectures that
	/// where values can be passed a parameters. Each argument has a
	/// domain that determines the values that may be passed as a
	/// parameter to the argument.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObject(ArgumentHasDomain.MetaClassGuidString, "ArgumentHasDomain")]
	public class ArgumentHasDomain : ElementLink
	{
		#region ctor
		/// <summary>
		/// Constructor for ModelDataBag, called by Microsoft.VisualStudio.Modeling.ElementFactory
		/// </summary>
		/// <param name="store">Store where this instance is to be created</param>
		/// <param name="bag">bag with property values</param>
		public ArgumentHasDomain(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}
		#endregion
		#region Metadata
		/// <summary>
		/// MetaClass ID string for ArgumentHasDomain
		/// </summary>
		public const string MetaClassGuidString = "c0058d6b-5cfa-499a-9a54-82a3066444cf";

		/// <summary>
		/// MetaRelationship ID string for ArgumentHasDomain
		/// </summary>
		public const string MetaRelationshipGuidString = "c0058d6b-5cfa-499a-9a54-82a3066444cf";

		/// <summary>
		/// MetaRole ID string for ArgumentHasDomain.Domain
		/// </summary>
		public const string DomainMetaRoleGuidString = "30f35e44-cb09-4c17-980b-9ee24e86e8f6";

		/// <summary>
		/// MetaRole ID string for ArgumentHasDomain.Argument
		/// </summary>
		public const string ArgumentMetaRoleGuidString = "932fba6f-cf10-4c59-9b8c-bf433c66ccf0";

		/// <summary>
		/// MetaClass ID for ArgumentHasDomain
		/// </summary>
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);

		/// <summary>
		/// MetaRelationship ID for ArgumentHasDomain
		/// </summary>
		public static readonly System.Guid MetaRelationshipGuid = MetaClassGuid;

		/// <summary>
		/// MetaRole ID for ArgumentHasDomain.Domain
		/// </summary>
		public static readonly System.Guid DomainMetaRoleGuid = new System.Guid(DomainMetaRoleGuidString);

		/// <summary>
		/// MetaRole ID for ArgumentHasDomain.Argument
		/// </summary>
		public static readonly System.Guid ArgumentMetaRoleGuid = new System.Guid(ArgumentMetaRoleGuidString);
		#endregion
		#region Roles
		/// <summary>
		/// Domain role player
		/// </summary>
		[MetaRole(IsOptional = false, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		[MetaObject(ArgumentHasDomain.DomainMetaRoleGuidString, "ArgumentHasDomain.Domain")]
		public Domain Domain
		{
			// Domain is the only role in these files with IsOptional set to false, so every
			// argument is expected to have a domain.
			get { return (Domain)GetRolePlayer(DomainMetaRoleGuid); }
			// Because the role is required, leaving the Domain unset goes against IsOptional =
			// false.
			set { SetRolePlayer(DomainMetaRoleGuid, value); }
		}

		/// <summary>
		/// Argument role player
		/// </summary>
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
		[MetaObject(ArgumentHasDomain.ArgumentMetaRoleGuidString, "ArgumentHasDomain.Argument")]
		public Argument Argument
		{
			// The Argument role is Many and not navigable from, so one domain can serve many
			// arguments.
			get { return (Argument)GetRolePlayer(ArgumentMetaRoleGuid); }
			// Setting the argument writes through ArgumentMetaRoleGuid and leaves the Domain role
			// as it is.
			set { SetRolePlayer(ArgumentMetaRoleGuid, value); }
		}
		#endregion
		#region MetaRelationship
		/// <summary>
		/// Creates an instance of the ArgumentHasDomain element on the default partition of store
		/// at the specified rolePlayers.
		/// </summary>
		public static ArgumentHasDomain CreateArgumentHasDomain(Store store, RoleAssignment[] rolePlayers)
		{
			// This overload forwards to the partition overload with the store's default partition.
			return CreateArgumentHasDomain(store.DefaultPartition, rolePlayers);
		}
		/// <summary>
		/// Creates an instance of the ArgumentHasDomain element on the default partition of store
		/// at the specified rolePlayers.
		/// </summary>
		public static ArgumentHasDomain CreateAndInitializeArgumentHasDomain(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// The assignments are forwarded unchanged together with the role players.
			return CreateAndInitializeArgumentHasDomain(store.DefaultPartition, rolePlayers, assignments);
		}
		/// <summary>
		/// Constructor which is used to perform deserialization of the element
		/// </summary>
		/// <param name="partition">Partition where to place the element</param>
		/// <param name="bag">data bag containing property values</param>
		public ArgumentHasDomain(Partition partition, ModelDataBag bag) : base(partition, bag) { }
		/// <summary>
		/// Creates an instance of the element on the supplied partition and at the
		/// specified rolePlayers.
		/// </summary>
		public static ArgumentHasDomain CreateArgumentHasDomain(Partition partition, RoleAssignment[] rolePlayers) {
			// The cast relies on the factory returning an ArgumentHasDomain for this type.
			return (ArgumentHasDomain)partition.ElementFactory.CreateElementLink(typeof(ArgumentHasDomain), rolePlayers);
		}
		/// <summary>
		/// Creates an initialized instance of the element on the supplied partition and at the
		/// specified rolePlayers.
		/// </summary>
		public static ArgumentHasDomain CreateAndInitializeArgumentHasDomain(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// This is the same factory call as above, with the attribute assignments applied when
			// the link is created.
			return (ArgumentHasDomain)partition.ElementFactory.CreateElementLink(typeof(ArgumentHasDomain), rolePlayers, assignments);
		}
		#endregion
	}
}
