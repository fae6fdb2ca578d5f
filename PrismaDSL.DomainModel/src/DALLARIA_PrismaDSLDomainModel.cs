#pragma warning disable 1591

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	#region Domain-specific relationships
	
	/// <summary>
	/// Domain-specific relationship TransformationFunctionHasTransformationArgument.
	/// </summary>
	[Microsoft.VisualStudio.Modeling.MetaObject("0c5c3f44-f1ec-4b0d-80e4-fd861c04a5dc", "TransformationFunctionHasTransformationArgument")]
	[Microsoft.VisualStudio.Modeling.MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[System.CLSCompliant(true)]
	[System.Serializable]
	public class TransformationFunctionHasTransformationArgument : Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructor, domain-specific factory methods
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="store">Store where the relationship is to live.</param>
		/// <param name="bag">ModelDataBag for the relationship.</param>
		public TransformationFunctionHasTransformationArgument(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
			// Nothing additional to do.
		}
		
		/// <summary>
		/// Create a new  TransformationFunctionHasTransformationArgument element.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="rolePlayers">DomainRoleMember properties of the new element.</param>
		/// <returns>TransformationFunctionHasTransformationArgument</returns>
		public static TransformationFunctionHasTransformationArgument CreateTransformationFunctionHasTransformationArgument(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// Store overloads always use store.DefaultPartition. To place the link in another
			// partition, call the partition overload instead.
			return TransformationFunctionHasTransformationArgument.CreateTransformationFunctionHasTransformationArgument(store.DefaultPartition, rolePlayers);
		}
		
		/// <summary>
		/// Create a new  TransformationFunctionHasTransformationArgument element.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="rolePlayers">Properties of the new element.</param>
		/// <param name="assignments">Custom attributes of the new element.</param>
		/// <returns>TransformationFunctionHasTransformationArgument</returns>
		public static TransformationFunctionHasTransformationArgument CreateAndInitializeTransformationFunctionHasTransformationArgument(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Forwards to the partition overload with the default partition, passing rolePlayers
			// and assignments unchanged.
			return TransformationFunctionHasTransformationArgument.CreateAndInitializeTransformationFunctionHasTransformationArgument(store.DefaultPartition, rolePlayers, assignments);
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to live.</param>
		/// <param name="bag">ModelDataBag for the relationship.</param>
		public TransformationFunctionHasTransformationArgument(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
			// Nothing additional to do.
		}
		
		/// <summary>
		/// Create a new  TransformationFunctionHasTransformationArgument element.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="rolePlayers">DomainRoleMember properties of the new element.</param>
		/// <returns>TransformationFunctionHasTransformationArgument</returns>
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationFunctionHasTransformationArgument CreateTransformationFunctionHasTransformationArgument(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// Every other factory for this link ends here. The element factory builds the link
			// from rolePlayers and returns it as a general ElementLink, so the cast assumes the
			// factory honours the type passed in. The rolePlayers array must name both ends of
			// this link by their role Guids.
			return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationFunctionHasTransformationArgument)partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationFunctionHasTransformationArgument), rolePlayers);
		}
		
		/// <summary>
		/// Create a new  TransformationFunctionHasTransformationArgument element.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="rolePlayers">Properties of the new element.</param>
		/// <param name="assignments">Custom attributes of the new element.</param>
		/// <returns>TransformationFunctionHasTransformationArgument</returns>
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationFunctionHasTransformationArgument CreateAndInitializeTransformationFunctionHasTransformationArgument(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Same as the factory without assignments, but the attribute assignments go to the
			// element factory too, so they take effect as the link is created.
			return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationFunctionHasTransformationArgument)partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationFunctionHasTransformationArgument), rolePlayers, assignments);
		}
		#endregion
		#region Role properties
		#region TransformationArgument domain role 'TransformationArgument'
		/// <summary>
		/// TransformationArgument domain role 'TransformationArgument'.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = true, PropagateCopy = false, Cardinality = (Microsoft.VisualStudio.Modeling.Cardinality)(2147483647))]
		[Microsoft.VisualStudio.Modeling.MetaObject("bc75ad62-1427-481a-83f3-ca45dae1899a", "TransformationFunctionHasTransformationArgument.TransformationArgument")]
		public  global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument TransformationArgument
		{
			// Role properties give typed access to one end of the link, chosen by its role Guid.
			get
			{
				// The link's Guid picks which end comes back, and the cast is to this end's
				// declared type. The role Guid and the cast must change together, or reads fail
				// with an invalid cast.
				return (TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument)GetRolePlayer(TransformationArgumentMetaRoleGuid);
			}
			// Setting this property replaces the role player on this end of the existing link; it
			// does not create a new link.
			set
			{
				// The value goes up as a plain ModelElement, so the type check on this end rests
				// with the store, not the compiler. The role attribute above lists this end with
				// Cardinality 2147483647, which is int.MaxValue and is taken as no upper bound. It
				// is also the only end here with both IsNavigableFrom and PropagateRemove set to
				// true.
				SetRolePlayer(TransformationArgumentMetaRoleGuid, (Microsoft.VisualStudio.Modeling.ModelElement)value);
			}
		}
		#endregion
		
		#region TransformationFunction domain role 'TransformationFunction'
		/// <summary>
		/// TransformationFunction domain role 'TransformationFunction'.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = true, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = (Microsoft.VisualStudio.Modeling.Cardinality)(1))]
		[Microsoft.VisualStudio.Modeling.MetaObject("879c0b17-5c6e-41ce-9c07-e96eef73d65a", "TransformationFunctionHasTransformationArgument.TransformationFunction")]
		public  global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationFunction TransformationFunction
		{
			// Typed access to the TransformationFunction end.
			get
			{
				// The TransformationFunction end is the only end of this link marked IsAggregate =
				// true, with Cardinality 1. The role Guid read here has to match the MetaObject
				// Guid on the property above, "879c0b17-...".
				return (TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationFunction)GetRolePlayer(TransformationFunctionMetaRoleGuid);
			}
			// Setting this changes the TransformationFunction end of the existing link.
			set
			{
				// This end is marked PropagateRemove = false, while the argument end is marked
				// true. Changing either flag changes which side a delete spreads to.
				SetRolePlayer(TransformationFunctionMetaRoleGuid, (Microsoft.VisualStudio.Modeling.ModelElement)value);
			}
		}
		#endregion
		#endregion
		#region Base overrides
		#region MetaClass
		/// <summary>
		/// DomainClassId for TransformationFunctionHasTransformationArgument.
		/// </summary>
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);
		/// <summary>
		/// MetaClassGuid for TransformationFunctionHasTransformationArgument.
		/// </summary>
		public const string MetaClassGuidString = "0c5c3f44-f1ec-4b0d-80e4-fd861c04a5dc";
		
		#endregion
		#region MetaRelationship
		/// <summary>
		/// TransformationFunctionHasTransformationArgument DomainRelationshipId.
		/// </summary>
		public new static readonly System.Guid MetaRelationshipGuid = new System.Guid(MetaRelationshipGuidString);
		/// <summary>
		/// TransformationFunctionHasTransformationArgument MetaRelationshipGuid.
		/// </summary>
		public new const string MetaRelationshipGuidString = "0c5c3f44-f1ec-4b0d-80e4-fd861c04a5dc";
		/// <summary>
		/// TransformationFunctionHasTransformationArgument domain role TransformationArgument.
		/// </summary>
		public static readonly System.Guid TransformationArgumentMetaRoleGuid = new System.Guid(TransformationArgumentMetaRoleGuidString);
		/// <summary>
		/// TransformationFunctionHasTransformationArgument domain role TransformationArgument.
		/// </summary>
		public const string TransformationArgumentMetaRoleGuidString = "bc75ad62-1427-481a-83f3-ca45dae1899a";
		/// <summary>
		/// TransformationFunctionHasTransformationArgument domain role TransformationFunction.
		/// </summary>
		public static readonly System.Guid TransformationFunctionMetaRoleGuid = new System.Guid(TransformationFunctionMetaRoleGuidString);
		/// <summary>
		/// TransformationFunctionHasTransformationArgument domain role TransformationFunction.
		/// </summary>
		public const string TransformationFunctionMetaRoleGuidString = "879c0b17-5c6e-41ce-9c07-e96eef73d65a";
		#endregion
		#endregion
	}
	
	/// <summary>
	/// Domain-specific relationship TransformationArgumentHasDomain.
	/// </summary>
	[Microsoft.VisualStudio.Modeling.MetaObject("5fbfef15-48d9-4423-9718-a9b9c1b8ca29", "TransformationArgumentHasDomain")]
	[Microsoft.VisualStudio.Modeling.MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[System.CLSCompliant(true)]
	[System.Serializable]
	public class TransformationArgumentHasDomain : Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructor, domain-specific factory methods
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="store">Store where the relationship is to live.</param>
		/// <param name="bag">ModelDataBag for the relationship.</param>
		public TransformationArgumentHasDomain(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
			// Nothing additional to do.
		}
		
		/// <summary>
		/// Create a new  TransformationArgumentHasDomain element.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="rolePlayers">DomainRoleMember properties of the new element.</param>
		/// <returns>TransformationArgumentHasDomain</returns>
		public static TransformationArgumentHasDomain CreateTransformationArgumentHasDomain(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// Store overloads always go to store.DefaultPartition.
			return TransformationArgumentHasDomain.CreateTransformationArgumentHasDomain(store.DefaultPartition, rolePlayers);
		}
		
		/// <summary>
		/// Create a new  TransformationArgumentHasDomain element.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="rolePlayers">Properties of the new element.</param>
		/// <param name="assignments">Custom attributes of the new element.</param>
		/// <returns>TransformationArgumentHasDomain</returns>
		public static TransformationArgumentHasDomain CreateAndInitializeTransformationArgumentHasDomain(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Forwards to the partition overload using the default partition.
			return TransformationArgumentHasDomain.CreateAndInitializeTransformationArgumentHasDomain(store.DefaultPartition, rolePlayers, assignments);
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to live.</param>
		/// <param name="bag">ModelDataBag for the relationship.</param>
		public TransformationArgumentHasDomain(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
			// Nothing additional to do.
		}
		
		/// <summary>
		/// Create a new  TransformationArgumentHasDomain element.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="rolePlayers">DomainRoleMember properties of the new element.</param>
		/// <returns>TransformationArgumentHasDomain</returns>
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgumentHasDomain CreateTransformationArgumentHasDomain(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// Creates the link in the given partition. The cast assumes the factory returns a
			// TransformationArgumentHasDomain for this type.
			return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgumentHasDomain)partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgumentHasDomain), rolePlayers);
		}
		
		/// <summary>
		/// Create a new  TransformationArgumentHasDomain element.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="rolePlayers">Properties of the new element.</param>
		/// <param name="assignments">Custom attributes of the new element.</param>
		/// <returns>TransformationArgumentHasDomain</returns>
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgumentHasDomain CreateAndInitializeTransformationArgumentHasDomain(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// The assignments go to the factory with the role players, so attribute values are in
			// place as the link is created.
			return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgumentHasDomain)partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgumentHasDomain), rolePlayers, assignments);
		}
		#endregion
		#region Role properties
		#region Domain domain role 'Domain'
		/// <summary>
		/// Domain domain role 'Domain'.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional = false, IsOrdered = true, IsAggregate = false, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = (Microsoft.VisualStudio.Modeling.Cardinality)(1))]
		[Microsoft.VisualStudio.Modeling.MetaObject("e5067bca-103f-4667-afe7-b6ade5776736", "TransformationArgumentHasDomain.Domain")]
		public  global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Domain Domain
		{
			// Typed access to the Domain end.
			get
			{
				// The Domain end is the only end in this file marked IsOptional = false, with
				// Cardinality 1. It is also marked IsNavigableFrom = false.
				return (TORRADOR.DALLARIA.PrismaDSL.DomainModel.Domain)GetRolePlayer(DomainMetaRoleGuid);
			}
			// Setting this changes the Domain end of the existing link.
			set
			{
				// A Domain end that is not optional means a link left without a Domain breaks that
				// rule. Keep the setter given a non-null Domain.
				SetRolePlayer(DomainMetaRoleGuid, (Microsoft.VisualStudio.Modeling.ModelElement)value);
			}
		}
		#endregion
		
		#region TransformationArgument domain role 'TransformationArgument'
		/// <summary>
		/// TransformationArgument domain role 'TransformationArgument'.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = (Microsoft.VisualStudio.Modeling.Cardinality)(2147483647))]
		[Microsoft.VisualStudio.Modeling.MetaObject("9fc8bcdf-4b83-4095-9179-1650e582ddc9", "TransformationArgumentHasDomain.TransformationArgument")]
		public  global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument TransformationArgument
		{
			// Typed access to the TransformationArgument end of this link.
			get
			{
				// The TransformationArgument end of this link is marked with no upper bound
				// (2147483647) and PropagateRemove = false. This differs from the same-named end
				// of TransformationFunctionHasTransformationArgument, so deleting through this
				// link does not spread to the argument the same way.
				return (TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument)GetRolePlayer(TransformationArgumentMetaRoleGuid);
			}
			// Setting this changes the TransformationArgument end of the existing link.
			set
			{
				// The role Guid here, "9fc8bcdf-...", is not the TransformationArgument Guid of
				// the other link. The two must not be swapped even though the property names
				// match.
				SetRolePlayer(TransformationArgumentMetaRoleGuid, (Microsoft.VisualStudio.Modeling.ModelElement)value);
			}
		}
		#endregion
		#endregion
		#region Base overrides
		#region MetaClass
		/// <summary>
		/// DomainClassId for TransformationArgumentHasDomain.
		/// </summary>
		public static new readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);
		/// <summary>
		/// MetaClassGuid for TransformationArgumentHasDomain.
		/// </summary>
		public const string MetaClassGuidString = "5fbfef15-48d9-4423-9718-a9b9c1b8ca29";
		#endregion
		#region MetaRelationship
		/// <summary>
		/// TransformationArgumentHasDomain DomainRelationshipId.
		/// </summary>
		public new static readonly System.Guid MetaRelationshipGuid = new System.Guid(MetaRelationshipGuidString);
		/// <summary>
		/// TransformationArgumentHasDomain MetaRelationshipGuid.
		/// </summary>
		public new const string MetaRelationshipGuidString = "5fbfef15-48d9-4423-9718-a9b9c1b8ca29";
		/// <summary>
		/// TransformationArgumentHasDomain domain role Domain.
		/// </summary>
		public static readonly System.Guid DomainMetaRoleGuid = new System.Guid(DomainMetaRoleGuidString);
		/// <summary>
		/// TransformationArgumentHasDomain domain role Domain.
		/// </summary>
		public const string DomainMetaRoleGuidString = "e5067bca-103f-4667-afe7-b6ade5776736";
		/// <summary>
		/// TransformationArgumentHasDomain domain role TransformationArgument.
		/// </summary>
		public static readonly System.Guid TransformationArgumentMetaRoleGuid = new System.Guid(TransformationArgumentMetaRoleGuidString);
		/// <summary>
		/// TransformationArgumentHasDomain domain role TransformationArgument.
		/// </summary>
		public const string TransformationArgumentMetaRoleGuidString = "9fc8bcdf-4b83-4095-9179-1650e582ddc9";
		#endregion
		#endregion
	}
	
	/// <summary>
	/// Domain-specific relationship WeavingHasTransaction_.
	/// </summary>
	[Microsoft.VisualStudio.Modeling.MetaObject("f3babc61-4fa8-4058-9f86-de5a6fea36a2", "WeavingHasTransaction_")]
	[Microsoft.VisualStudio.Modeling.MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[System.CLSCompliant(true)]
	[System.Serializable]
	public class WeavingHasTransaction_ : Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructor, domain-specific factory methods
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="store">Store where the relationship is to live.</param>
		/// <param name="bag">ModelDataBag for the relationship.</param>
		public WeavingHasTransaction_(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
			// Nothing additional to do.
		}
		
		/// <summary>
		/// Create a new  WeavingHasTransaction_ element.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="rolePlayers">DomainRoleMember properties of the new element.</param>
		/// <returns>WeavingHasTransaction_</returns>
		public static WeavingHasTransaction_ CreateWeavingHasTransaction_(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// Forwards to the partition overload with store.DefaultPartition.
			return WeavingHasTransaction_.CreateWeavingHasTransaction_(store.DefaultPartition, rolePlayers);
		}
		
		/// <summary>
		/// Create a new  WeavingHasTransaction_ element.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="rolePlayers">Properties of the new element.</param>
		/// <param name="assignments">Custom attributes of the new element.</param>
		/// <returns>WeavingHasTransaction_</returns>
		public static WeavingHasTransaction_ CreateAndInitializeWeavingHasTransaction_(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Forwards to the partition overload with store.DefaultPartition, keeping the
			// assignments.
			return WeavingHasTransaction_.CreateAndInitializeWeavingHasTransaction_(store.DefaultPartition, rolePlayers, assignments);
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to live.</param>
		/// <param name="bag">ModelDataBag for the relationship.</param>
		public WeavingHasTransaction_(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
			// Nothing additional to do.
		}
		
		/// <summary>
		/// Create a new  WeavingHasTransaction_ element.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="rolePlayers">DomainRoleMember properties of the new element.</param>
		/// <returns>WeavingHasTransaction_</returns>
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.WeavingHasTransaction_ CreateWeavingHasTransaction_(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The type passed in decides which of the two Weaving-to-Transaction_ links is built.
			// Passing rolePlayers with WeavingHasTransaction_1 role Guids here would not give a
			// pointcut link.
			return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.WeavingHasTransaction_)partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.WeavingHasTransaction_), rolePlayers);
		}
		
		/// <summary>
		/// Create a new  WeavingHasTransaction_ element.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="rolePlayers">Properties of the new element.</param>
		/// <param name="assignments">Custom attributes of the new element.</param>
		/// <returns>WeavingHasTransaction_</returns>
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.WeavingHasTransaction_ CreateAndInitializeWeavingHasTransaction_(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Creates the source link with its attribute assignments in the given partition.
			return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.WeavingHasTransaction_)partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.WeavingHasTransaction_), rolePlayers, assignments);
		}
		#endregion
		#region Role properties
		#region SourceTransaction domain role 'SourceTransaction'
		/// <summary>
		/// SourceTransaction domain role 'SourceTransaction'.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = (Microsoft.VisualStudio.Modeling.Cardinality)(1))]
		[Microsoft.VisualStudio.Modeling.MetaObject("04868d55-fa02-462d-b388-f07e11378080", "WeavingHasTransaction_.SourceTransaction")]
		public  global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Transaction_ SourceTransaction
		{
			// Typed access to the SourceTransaction end.
			get
			{
				// WeavingHasTransaction_ and WeavingHasTransaction_1 both link a Weaving to a
				// Transaction_. Only the role Guids tell the source link from the pointcut link,
				// so the Guid used here must stay the SourceTransaction one.
				return (TORRADOR.DALLARIA.PrismaDSL.DomainModel.Transaction_)GetRolePlayer(SourceTransactionMetaRoleGuid);
			}
			// Setting this changes the SourceTransaction end of the existing link.
			set
			{
				// The SourceTransaction end is marked with Cardinality 1 and IsNavigableFrom =
				// true.
				SetRolePlayer(SourceTransactionMetaRoleGuid, (Microsoft.VisualStudio.Modeling.ModelElement)value);
			}
		}
		#endregion
		
		#region Weaving domain role 'Weaving'
		/// <summary>
		/// Weaving domain role 'Weaving'.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = (Microsoft.VisualStudio.Modeling.Cardinality)(2147483647))]
		[Microsoft.VisualStudio.Modeling.MetaObject("25b260b1-4b33-4326-8e07-fd86943d2355", "WeavingHasTransaction_.Weaving")]
		public  global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Weaving Weaving
		{
			// Typed access to the Weaving end of the source link.
			get
			{
				// The Weaving end is hidden from property grids by Browsable(false), and it is
				// marked with no upper bound (2147483647).
				return (TORRADOR.DALLARIA.PrismaDSL.DomainModel.Weaving)GetRolePlayer(WeavingMetaRoleGuid);
			}
			// Setting this changes the Weaving end of the existing source link.
			set
			{
				// This writes the Weaving end through WeavingMetaRoleGuid. That Guid belongs to
				// this class alone and differs from the Weaving Guid of WeavingHasTransaction_1.
				SetRolePlayer(WeavingMetaRoleGuid, (Microsoft.VisualStudio.Modeling.ModelElement)value);
			}
		}
		#endregion
		#endregion
		#region Base overrides
		#region MetaClass
		/// <summary>
		/// DomainClassId for WeavingHasTransaction_.
		/// </summary>
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);
		/// <summary>
		/// MetaClassGuid for WeavingHasTransaction_.
		/// </summary>
		public const string MetaClassGuidString = "f3babc61-4fa8-4058-9f86-de5a6fea36a2";
		#endregion
		#region MetaRelationship
		/// <summary>
		/// WeavingHasTransaction_ DomainRelationshipId.
		/// </summary>
		public new static readonly System.Guid MetaRelationshipGuid = new System.Guid(MetaRelationshipGuidString);
		/// <summary>
		/// WeavingHasTransaction_ MetaRelationshipGuid.
		/// </summary>
		public new const string MetaRelationshipGuidString = "f3babc61-4fa8-4058-9f86-de5a6fea36a2";
		/// <summary>
		/// WeavingHasTransaction_ domain role SourceTransaction.
		/// </summary>
		public static readonly System.Guid SourceTransactionMetaRoleGuid = new System.Guid(SourceTransactionMetaRoleGuidString);
		/// <summary>
		/// WeavingHasTransaction_ domain role SourceTransaction.
		/// </summary>
		public const string SourceTransactionMetaRoleGuidString = "04868d55-fa02-462d-b388-f07e11378080";
		/// <summary>
		/// WeavingHasTransaction_ domain role Weaving.
		/// </summary>
		public static readonly System.Guid WeavingMetaRoleGuid = new System.Guid(WeavingMetaRoleGuidString);
		/// <summary>
		/// WeavingHasTransaction_ domain role Weaving.
		/// </summary>
		public const string WeavingMetaRoleGuidString = "25b260b1-4b33-4326-8e07-fd86943d2355";
		#endregion
		#endregion
	}
	
	/// <summary>
	/// Domain-specific relationship WeavingHasTransaction_1.
	/// </summary>
	[Microsoft.VisualStudio.Modeling.MetaObject("940cd4fc-e33d-42d4-aac4-48157718831e", "WeavingHasTransaction_1")]
	[Microsoft.VisualStudio.Modeling.MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[System.CLSCompliant(true)]
	[System.Serializable]
	public class WeavingHasTransaction_1 : Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructor, domain-specific factory methods
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="store">Store where the relationship is to live.</param>
		/// <param name="bag">ModelDataBag for the relationship.</param>
		public WeavingHasTransaction_1(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
			// Nothing additional to do.
		}
		
		/// <summary>
		/// Create a new  WeavingHasTransaction_1 element.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="rolePlayers">DomainRoleMember properties of the new element.</param>
		/// <returns>WeavingHasTransaction_1</returns>
		public static WeavingHasTransaction_1 CreateWeavingHasTransaction_1(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// Forwards to the partition overload with the store's default partition.
			return WeavingHasTransaction_1.CreateWeavingHasTransaction_1(store.DefaultPartition, rolePlayers);
		}
		
		/// <summary>
		/// Create a new  WeavingHasTransaction_1 element.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="rolePlayers">Properties of the new element.</param>
		/// <param name="assignments">Custom attributes of the new element.</param>
		/// <returns>WeavingHasTransaction_1</returns>
		public static WeavingHasTransaction_1 CreateAndInitializeWeavingHasTransaction_1(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Forwards to the partition overload with the store's default partition, keeping the
			// assignments.
			return WeavingHasTransaction_1.CreateAndInitializeWeavingHasTransaction_1(store.DefaultPartition, rolePlayers, assignments);
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to live.</param>
		/// <param name="bag">ModelDataBag for the relationship.</param>
		public WeavingHasTransaction_1(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
			// Nothing additional to do.
		}
		
		/// <summary>
		/// Create a new  WeavingHasTransaction_1 element.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="rolePlayers">DomainRoleMember properties of the new element.</param>
		/// <returns>WeavingHasTransaction_1</returns>
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.WeavingHasTransaction_1 CreateWeavingHasTransaction_1(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The type argument decides that a pointcut link is created. The rolePlayers must use
			// this class's role Guids.
			return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.WeavingHasTransaction_1)partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.WeavingHasTransaction_1), rolePlayers);
		}
		
		/// <summary>
		/// Create a new  WeavingHasTransaction_1 element.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="rolePlayers">Properties of the new element.</param>
		/// <param name="assignments">Custom attributes of the new element.</param>
		/// <returns>WeavingHasTransaction_1</returns>
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.WeavingHasTransaction_1 CreateAndInitializeWeavingHasTransaction_1(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Creates the pointcut link with assignments applied at creation.
			return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.WeavingHasTransaction_1)partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.WeavingHasTransaction_1), rolePlayers, assignments);
		}
		#endregion
		#region Role properties
		#region PointcutTransaction domain role 'PointcutTransaction'
		/// <summary>
		/// PointcutTransaction domain role 'PointcutTransaction'.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = (Microsoft.VisualStudio.Modeling.Cardinality)(1))]
		[Microsoft.VisualStudio.Modeling.MetaObject("b2f96cbb-829a-49d8-9896-c706c74a04d7", "WeavingHasTransaction_1.PointcutTransaction")]
		public  global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Transaction_ PointcutTransaction
		{
			// Typed access to the PointcutTransaction end.
			get
			{
				// This is the pointcut counterpart of SourceTransaction in WeavingHasTransaction_.
				// The role flags match, but the Guid is "b2f96cbb-...", and that Guid alone keeps
				// the two links apart.
				return (TORRADOR.DALLARIA.PrismaDSL.DomainModel.Transaction_)GetRolePlayer(PointcutTransactionMetaRoleGuid);
			}
			// Setting this changes the PointcutTransaction end of the existing link.
			set
			{
				// The cast to ModelElement means any model element compiles here. The store
				// decides whether a Transaction_ is required.
				SetRolePlayer(PointcutTransactionMetaRoleGuid, (Microsoft.VisualStudio.Modeling.ModelElement)value);
			}
		}
		#endregion
		
		#region Weaving domain role 'Weaving'
		/// <summary>
		/// Weaving domain role 'Weaving'.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = (Microsoft.VisualStudio.Modeling.Cardinality)(2147483647))]
		[Microsoft.VisualStudio.Modeling.MetaObject("e05f99d1-9f84-4809-bb43-ccf49b735ef4", "WeavingHasTransaction_1.Weaving")]
		public  global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Weaving Weaving
		{
			// Typed access to the Weaving end of the pointcut link.
			get
			{
				// This end is hidden from browsing like the Weaving end of the source link, but it
				// uses its own Guid, "e05f99d1-...".
				return (TORRADOR.DALLARIA.PrismaDSL.DomainModel.Weaving)GetRolePlayer(WeavingMetaRoleGuid);
			}
			// Setting this changes the Weaving end of the existing pointcut link.
			set
			{
				// This writes the Weaving end through its own role Guid, the one in
				// WeavingMetaRoleGuid.
				SetRolePlayer(WeavingMetaRoleGuid, (Microsoft.VisualStudio.Modeling.ModelElement)value);
			}
		}
		#endregion
		#endregion
		#region Base overrides
		#region MetaClass
		/// <summary>
		/// DomainClassId for WeavingHasTransaction_1.
		/// </summary>
		public static new readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);
		/// <summary>
		/// MetaClassGuid for WeavingHasTransaction_1.
		/// </summary>
		public const string MetaClassGuidString = "940cd4fc-e33d-42d4-aac4-48157718831e";
		#endregion
		#region MetaRelationship
		/// <summary>
		/// WeavingHasTransaction_1 DomainRelationshipId.
		/// </summary>
		public new static readonly System.Guid MetaRelationshipGuid = new System.Guid(MetaRelationshipGuidString);
		/// <summary>
		/// WeavingHasTransaction_1 MetaRelationshipGuid.
		/// </summary>
		public new const string MetaRelationshipGuidString = "940cd4fc-e33d-42d4-aac4-48157718831e";
		/// <summary>
		/// WeavingHasTransaction_1 domain role PointcutTransaction.
		/// </summary>
		public static readonly System.Guid PointcutTransactionMetaRoleGuid = new System.Guid(PointcutTransactionMetaRoleGuidString);
		/// <summary>
		/// WeavingHasTransaction_1 domain role PointcutTransaction.
		/// </summary>
		public const string PointcutTransactionMetaRoleGuidString = "b2f96cbb-829a-49d8-9896-c706c74a04d7";
		/// <summary>
		/// WeavingHasTransaction_1 domain role Weaving.
		/// </summary>
		public static readonly System.Guid WeavingMetaRoleGuid = new System.Guid(WeavingMetaRoleGuidString);
		/// <summary>
		/// WeavingHasTransaction_1 domain role Weaving.
		/// </summary>
		public const string WeavingMetaRoleGuidString = "e05f99d1-9f84-4809-bb43-ccf49b735ef4";
		#endregion
		#endregion
	}
	
	/// <summary>
	/// Domain-specific relationship ArchitecturalModelHasIntegration_Aspect.
	/// </summary>
	[Microsoft.VisualStudio.Modeling.MetaObject("e17c5ac1-5f34-4e01-b473-b4bde3af62e4", "ArchitecturalModelHasIntegration_Aspect")]
	[Microsoft.VisualStudio.Modeling.MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[System.CLSCompliant(true)]
	[System.Serializable]
	public class ArchitecturalModelHasIntegration_Aspect : Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructor, domain-specific factory methods
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="store">Store where the relationship is to live.</param>
		/// <param name="bag">ModelDataBag for the relationship.</param>
		public ArchitecturalModelHasIntegration_Aspect(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
			// Nothing additional to do.
		}
		
		/// <summary>
		/// Create a new  ArchitecturalModelHasIntegration_Aspect element.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="rolePlayers">DomainRoleMember properties of the new element.</param>
		/// <returns>ArchitecturalModelHasIntegration_Aspect</returns>
		public static ArchitecturalModelHasIntegration_Aspect CreateArchitecturalModelHasIntegration_Aspect(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// Store overloads always use store.DefaultPartition.
			return ArchitecturalModelHasIntegration_Aspect.CreateArchitecturalModelHasIntegration_Aspect(store.DefaultPartition, rolePlayers);
		}
		
		/// <summary>
		/// Create a new  ArchitecturalModelHasIntegration_Aspect element.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="rolePlayers">Properties of the new element.</param>
		/// <param name="assignments">Custom attributes of the new element.</param>
		/// <returns>ArchitecturalModelHasIntegration_Aspect</returns>
		public static ArchitecturalModelHasIntegration_Aspect CreateAndInitializeArchitecturalModelHasIntegration_Aspect(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Forwards to the partition overload with store.DefaultPartition, keeping the
			// assignments.
			return ArchitecturalModelHasIntegration_Aspect.CreateAndInitializeArchitecturalModelHasIntegration_Aspect(store.DefaultPartition, rolePlayers, assignments);
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to live.</param>
		/// <param name="bag">ModelDataBag for the relationship.</param>
		public ArchitecturalModelHasIntegration_Aspect(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
			// Nothing additional to do.
		}
		
		/// <summary>
		/// Create a new  ArchitecturalModelHasIntegration_Aspect element.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="rolePlayers">DomainRoleMember properties of the new element.</param>
		/// <returns>ArchitecturalModelHasIntegration_Aspect</returns>
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModelHasIntegration_Aspect CreateArchitecturalModelHasIntegration_Aspect(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// Creates the link in the given partition. The cast assumes the factory honours the
			// requested type.
			return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModelHasIntegration_Aspect)partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModelHasIntegration_Aspect), rolePlayers);
		}
		
		/// <summary>
		/// Create a new  ArchitecturalModelHasIntegration_Aspect element.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="rolePlayers">Properties of the new element.</param>
		/// <param name="assignments">Custom attributes of the new element.</param>
		/// <returns>ArchitecturalModelHasIntegration_Aspect</returns>
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModelHasIntegration_Aspect CreateAndInitializeArchitecturalModelHasIntegration_Aspect(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Creates the link with its assignments applied when it is made.
			return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModelHasIntegration_Aspect)partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModelHasIntegration_Aspect), rolePlayers, assignments);
		}
		#endregion
		#region Role properties
		#region Integration_Aspects domain role 'Integration_Aspects'
		/// <summary>
		/// Integration_Aspects domain role 'Integration_Aspects'.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = false, PropagateRemove = true, PropagateCopy = false, Cardinality = (Microsoft.VisualStudio.Modeling.Cardinality)(2147483647))]
		[Microsoft.VisualStudio.Modeling.MetaObject("5aa472ae-0d74-41ec-9f6c-466484339fa3", "ArchitecturalModelHasIntegration_Aspect.Integration_Aspects")]
		public  global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect Integration_Aspects
		{
			// Typed access to the Integration_Aspects end.
			get
			{
				// The property name is plural, but it returns one Integration_Aspect, the player
				// on this end of this single link. Reaching every aspect of a model means walking
				// all such links.
				return (TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect)GetRolePlayer(Integration_AspectsMetaRoleGuid);
			}
			// Setting this changes the Integration_Aspects end of the existing link.
			set
			{
				// The Integration_Aspects end is marked PropagateRemove = true with no upper
				// bound. This is the end a delete spreads to.
				SetRolePlayer(Integration_AspectsMetaRoleGuid, (Microsoft.VisualStudio.Modeling.ModelElement)value);
			}
		}
		#endregion
		
		#region ArchitecturalModel domain role 'ArchitecturalModel'
		/// <summary>
		/// ArchitecturalModel domain role 'ArchitecturalModel'.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = true, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = (Microsoft.VisualStudio.Modeling.Cardinality)(1))]
		[Microsoft.VisualStudio.Modeling.MetaObject("c36a3d19-f45f-41f6-899b-aa0862a0099f", "ArchitecturalModelHasIntegration_Aspect.ArchitecturalModel")]
		public  global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel ArchitecturalModel
		{
			// Typed access to the ArchitecturalModel end.
			get
			{
				// The ArchitecturalModel end is marked IsAggregate = true with Cardinality 1,
				// which matches the TransformationFunction end of the first link.
				return (TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel)GetRolePlayer(ArchitecturalModelMetaRoleGuid);
			}
			// Setting this changes the ArchitecturalModel end of the existing link.
			set
			{
				// This sets the ArchitecturalModel end of the link through
				// ArchitecturalModelMetaRoleGuid.
				SetRolePlayer(ArchitecturalModelMetaRoleGuid, (Microsoft.VisualStudio.Modeling.ModelElement)value);
			}
		}
		#endregion
		#endregion
		#region Base overrides
		#region MetaClass
		/// <summary>
		/// DomainClassId for ArchitecturalModelHasIntegration_Aspect.
		/// </summary>
		public static new readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);
		/// <summary>
		/// MetaClassGuid for ArchitecturalModelHasIntegration_Aspect.
		/// </summary>
		public const string MetaClassGuidString = "e17c5ac1-5f34-4e01-b473-b4bde3af62e4";
		#endregion
		#region MetaRelationship
		/// <summary>
		/// ArchitecturalModelHasIntegration_Aspect DomainRelationshipId.
		/// </summary>
		public new static readonly System.Guid MetaRelationshipGuid = new System.Guid(MetaRelationshipGuidString);
		/// <summary>
		/// ArchitecturalModelHasIntegration_Aspect MetaRelationshipGuid.
		/// </summary>
		public new const string MetaRelationshipGuidString = "e17c5ac1-5f34-4e01-b473-b4bde3af62e4";
		/// <summary>
		/// ArchitecturalModelHasIntegration_Aspect domain role Integration_Aspects.
		/// </summary>
		public static readonly System.Guid Integration_AspectsMetaRoleGuid = new System.Guid(Integration_AspectsMetaRoleGuidString);
		/// <summary>
		/// ArchitecturalModelHasIntegration_Aspect domain role Integration_Aspects.
		/// </summary>
		public const string Integration_AspectsMetaRoleGuidString = "5aa472ae-0d74-41ec-9f6c-466484339fa3";
		/// <summary>
		/// ArchitecturalModelHasIntegration_Aspect domain role ArchitecturalModel.
		/// </summary>
		public static readonly System.Guid ArchitecturalModelMetaRoleGuid = new System.Guid(ArchitecturalModelMetaRoleGuidString);
		/// <summary>
		/// ArchitecturalModelHasIntegration_Aspect domain role ArchitecturalModel.
		/// </summary>
		public const string ArchitecturalModelMetaRoleGuidString = "c36a3d19-f45f-41f6-899b-aa0862a0099f";
		#endregion
		#endregion
	}
	#endregion
}
#pragma warning restore 1591
