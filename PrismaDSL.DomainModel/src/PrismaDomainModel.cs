namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// DomainRelationship Integration_AspectHasInterface.
	/// </summary>
	[global::System.CLSCompliant(true)]
	[global::Microsoft.VisualStudio.Modeling.MetaObject("3e4e9601-4bb9-4794-858c-f7e590e0376a", "Integration_AspectHasInterface")]
	[global::System.Serializable]
	[global::Microsoft.VisualStudio.Modeling.MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	public class Integration_AspectHasInterface : global::Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructors
	
		/// <summary>
		/// Creates a new instance of this relationship,
		/// optionally placing it in the given Store.
		/// </summary>
		/// <param name="store">Store where new relationship is to be placed.</param>
		/// <param name="bag">Child element property bag.</param>
		public Integration_AspectHasInterface(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}
	
	
		/// <summary>
		/// Factory method for Integration_AspectHasInterface.
		/// </summary>
		public static Integration_AspectHasInterface CreateIntegration_AspectHasInterface(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// Store overloads always target the store's DefaultPartition. To place the link
			// elsewhere, use the partition overloads.
			return CreateIntegration_AspectHasInterface(store.DefaultPartition, rolePlayers);
		}
	
		/// <summary>
		/// Factory method for Integration_AspectHasInterface.
		/// </summary>
		public static Integration_AspectHasInterface CreateAndInitializeIntegration_AspectHasInterface(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// This forwards to the partition overload with the store's DefaultPartition, keeping
			// the assignments as given.
			return CreateAndInitializeIntegration_AspectHasInterface(store.DefaultPartition, rolePlayers, assignments);
		}
		#endregion
	
		#region Public properties and methods
	
		#region Properties
		/// <summary>
		/// MetaClass guid string.
		/// </summary>
		public const string MetaClassGuidString = "3e4e9601-4bb9-4794-858c-f7e590e0376a";

		/// <summary>
		/// MetaRelationship guid string.
		/// </summary>
		public const string MetaRelationshipGuidString = "3e4e9601-4bb9-4794-858c-f7e590e0376a";

		/// <summary>
		/// MetaRelationship guid.
		/// </summary>
		public static readonly new global::System.Guid MetaRelationshipGuid = new global::System.Guid(MetaClassGuidString);

		/// <summary>
		/// MetaClass guid.
		/// </summary>
		public static readonly new global::System.Guid MetaClassGuid = new global::System.Guid(MetaClassGuidString);

		/// <summary>
		/// The field starts false, matching DefaultBoolean=false on the property, so a fresh link
		/// and its declared default agree.
		/// </summary>
		private bool is_COT_InterfacePropertyStorage;

	
		/// <summary>
		/// Is_COT_Interface
		/// </summary>
		[global::Microsoft.VisualStudio.Modeling.MetaObject("b0918b9d-7392-4fdf-a26a-3f7237d902ea", "Integration_AspectHasInterface.Is_COT_Interface")]
		[global::Microsoft.VisualStudio.Modeling.MetaAttribute(FieldHandlerType=typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasInterface.Integration_AspectHasInterfaceIs_COT_InterfaceFieldHandler))]
		[global::Microsoft.VisualStudio.Modeling.BooleanDomainAttribute(DefaultBoolean=false)]
		public bool Is_COT_Interface
		{
			get 
			{
				// Reads skip the handler and return the backing field directly, so a read never
				// passes through the command factory.
				return this.is_COT_InterfacePropertyStorage;
			}
			set
			{
				// Writes go through the field handler rather than the backing field, so the change
				// is made with the transaction command factory. Passing false for allowDuplicates
				// makes assigning the current value a no-op.
				integration_AspectHasInterfaceIs_COT_InterfaceFieldHandler.SetFieldValue(this, value, false, global::Microsoft.VisualStudio.Modeling.TransactionManager.CommandFactory);
			}
		}
		/// <summary>
		/// This is held in a static so that every link shares one handler.
		/// </summary>
		private static Integration_AspectHasInterfaceIs_COT_InterfaceFieldHandler integration_AspectHasInterfaceIs_COT_InterfaceFieldHandler = Integration_AspectHasInterfaceIs_COT_InterfaceFieldHandler.Instance;
		#endregion
	
	#region Methods
	/// <summary>
		/// MetaAttribute guid string.
		/// </summary>
		public const string Is_COT_InterfaceMetaAttributeGuidString = "b0918b9d-7392-4fdf-a26a-3f7237d902ea";

		/// <summary>
		/// MetaAttribute guid.
		/// </summary>
		public static readonly global::System.Guid Is_COT_InterfaceMetaAttributeGuid = new global::System.Guid("b0918b9d-7392-4fdf-a26a-3f7237d902ea");

		[global::System.CLSCompliant(false)]
		public sealed class Integration_AspectHasInterfaceIs_COT_InterfaceFieldHandler : global::Microsoft.VisualStudio.Modeling.TypedModelElementInlineFieldHandler<Integration_AspectHasInterface, bool>
		{
			/// <summary>
			/// The constructor is private so that handlers come only through Instance.
			/// </summary>
			private Integration_AspectHasInterfaceIs_COT_InterfaceFieldHandler()
				: base()
			{
			}
	
			public static Integration_AspectHasInterfaceIs_COT_InterfaceFieldHandler Instance
			{
				get
				{
					// The static field is still null while its own initializer runs, so the first
					// call builds the handler and later calls return that same stored instance.
					return Integration_AspectHasInterface.integration_AspectHasInterfaceIs_COT_InterfaceFieldHandler ?? new Integration_AspectHasInterface.Integration_AspectHasInterfaceIs_COT_InterfaceFieldHandler();
				}
			}
			/// <summary>
			/// DomainAttribute Id.
			/// </summary>
			public sealed override global::System.Guid Id
			{
				// This Id must equal the MetaObject guid on Is_COT_Interface. The handler is
				// matched to the attribute through it.
				get { return Integration_AspectHasInterface.Is_COT_InterfaceMetaAttributeGuid ; }
			}
			/// <summary>
			/// Get value for Is_COT_Interface.
			/// </summary>
			protected sealed override bool GetValue(Integration_AspectHasInterface element)
			{
				// Reads the raw field for the handler without raising any notification.
				return element.is_COT_InterfacePropertyStorage;
			}
			/// <summary>
			/// Set value for Is_COT_Interface.
			/// </summary>
			protected sealed override bool SetValue(Integration_AspectHasInterface element, bool value, global::Microsoft.VisualStudio.Modeling.CommandFactory commandFactory, bool allowDuplicates, ref bool oldValue)
			{
				oldValue = element.is_COT_InterfacePropertyStorage;
				// When allowDuplicates is false and the value is unchanged, nothing fires and
				// false is returned. The caller still receives the previous value in oldValue,
				// because it is captured first.
				if (allowDuplicates || oldValue != value)
				{
					// Order matters: changing listeners see the old value still stored, and
					// changed listeners see the new one, both with the same old and new pair.
					OnValueChanging(element, oldValue, value);
					element.is_COT_InterfacePropertyStorage = value;
					OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
		}
		#endregion

		#endregion

		#region Public relationship getters

		#region Interfaces

		/// <summary>
		/// MetaRole Guid String
		/// </summary>
		public const string InterfacesMetaRoleGuidString = "f723abef-994e-4334-96b7-48641bca12fd";

		/// <summary>
		/// MetaRole Guid
		/// </summary>
		public static readonly global::System.Guid InterfacesMetaRoleGuid = new global::System.Guid("f723abef-994e-4334-96b7-48641bca12fd");
	
		/// <summary>
		/// Gets or sets Interfaces.
		/// </summary>
		[global::Microsoft.VisualStudio.Modeling.MetaObject("f723abef-994e-4334-96b7-48641bca12fd", "Integration_AspectHasInterface.Interfaces")]
		[global::Microsoft.VisualStudio.Modeling.MetaRole(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=false, PropagateCopy=false, Cardinality=global::Microsoft.VisualStudio.Modeling.Cardinality.Many)]
		public  global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface Interfaces
		{
			get
			{
				// GetRolePlayer returns a general element, and the cast to Interface throws if a
				// player of another type is stored under this role. Null passes through the cast
				// unchanged.
				return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface)(GetRolePlayer(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasInterface.InterfacesMetaRoleGuid));
			}
			set
			{
					// The assignment is made by role guid, so it changes the player on this link
					// only.
					SetRolePlayer(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasInterface.InterfacesMetaRoleGuid, value);
			}
		}

		#endregion

		#region Integration_Aspects

		/// <summary>
		/// MetaRole Guid String
		/// </summary>
		public const string Integration_AspectsMetaRoleGuidString = "14534265-6b9c-4692-8845-1b885010175c";

		/// <summary>
		/// MetaRole Guid
		/// </summary>
		public static readonly global::System.Guid Integration_AspectsMetaRoleGuid = new global::System.Guid("14534265-6b9c-4692-8845-1b885010175c");
	
		/// <summary>
		/// Gets or sets Integration_Aspects.
		/// </summary>
		[global::Microsoft.VisualStudio.Modeling.MetaObject("14534265-6b9c-4692-8845-1b885010175c", "Integration_AspectHasInterface.Integration_Aspects")]
		[global::Microsoft.VisualStudio.Modeling.MetaRole(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=false, PropagateCopy=false, Cardinality=global::Microsoft.VisualStudio.Modeling.Cardinality.Many)]
		public  global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect Integration_Aspects
		{
			get
			{
				// The cast to Integration_Aspect follows the same rule: a wrong player type
				// throws, and null passes through.
				return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect)(GetRolePlayer(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasInterface.Integration_AspectsMetaRoleGuid));
			}
			set
			{
					SetRolePlayer(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasInterface.Integration_AspectsMetaRoleGuid, value);
			}
		}

		#endregion

		#endregion

		#region Private properties and methods

		/// <summary>
		/// Creates a new instance of this element,
		/// optionally placing it in the given Partition.
		/// </summary>
		/// <param name="partition">The Partition where new element is to be placed.</param>
		/// <param name="bag">Child Element property bag.</param>
		public Integration_AspectHasInterface(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base (partition, bag)
		{
		}
	
	
		/// <summary>
		/// Factory method for Integration_AspectHasInterface.
		/// </summary>
		public static Integration_AspectHasInterface CreateIntegration_AspectHasInterface(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The element factory builds the link from the role assignments, and the cast holds
			// because the requested type is this class. The role players passed in should fill
			// this relationship's roles.
			return (Integration_AspectHasInterface)partition.ElementFactory.CreateElementLink(typeof(Integration_AspectHasInterface), rolePlayers);
		}
	
		/// <summary>
		/// Factory method for Integration_AspectHasInterface.
		/// </summary>
		public static Integration_AspectHasInterface CreateAndInitializeIntegration_AspectHasInterface(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// This works like the plain factory but also applies the attribute assignments, such
			// as Is_COT_Interface, when the link is created.
			return (Integration_AspectHasInterface)partition.ElementFactory.CreateElementLink(typeof(Integration_AspectHasInterface), rolePlayers, assignments);
		}
		#endregion
	}
}
namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// ElementFactoryCreator for Integration_AspectHasInterface.
	/// </summary>
	[global::Microsoft.VisualStudio.Modeling.ElementFactoryCreatorFor(typeof(Integration_AspectHasInterface))]
	public sealed class Integration_AspectHasInterfaceElementFactoryCreator : global::Microsoft.VisualStudio.Modeling.ElementFactoryCreator
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public Integration_AspectHasInterfaceElementFactoryCreator()
		{
		}

		/// <summary>
		/// Creates model element.
		/// </summary>
		/// <param name="partition">Partition in which model element will be created.</param>
		/// <param name="bag">Attributes and roles data bag.</param>
		/// <returns>Newly created model element.</returns>
		public override global::Microsoft.VisualStudio.Modeling.ModelElement Create(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		{
			// The element factory calls this to rebuild a link from stored data, using the
			// partition constructor with the property bag.
			return new Integration_AspectHasInterface(partition, bag);
		}

		/// <summary>
		/// Returns instance of model element creator.
		/// </summary>
		public static Integration_AspectHasInterfaceElementFactoryCreator Instance
		{
			get
			{
				// Each access returns a new creator, and the creator holds no state.
				return new Integration_AspectHasInterfaceElementFactoryCreator();
			}
		}
	}
}
namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// DomainRelationship ArchitecturalElementHasIntegration_Aspect.
	/// </summary>
	[global::System.CLSCompliant(true)]
	[global::Microsoft.VisualStudio.Modeling.MetaObject("c924da49-4a53-4681-a711-70ae7237d436", "ArchitecturalElementHasIntegration_Aspect")]
	[global::System.Serializable]
	[global::Microsoft.VisualStudio.Modeling.MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	public class ArchitecturalElementHasIntegration_Aspect : global::Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructors
	
		/// <summary>
		/// Creates a new instance of this relationship,
		/// optionally placing it in the given Store.
		/// </summary>
		/// <param name="store">Store where new relationship is to be placed.</param>
		/// <param name="bag">Child element property bag.</param>
		public ArchitecturalElementHasIntegration_Aspect(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}
	
	
		/// <summary>
		/// Factory method for ArchitecturalElementHasIntegration_Aspect.
		/// </summary>
		public static ArchitecturalElementHasIntegration_Aspect CreateArchitecturalElementHasIntegration_Aspect(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// Always uses the store's DefaultPartition.
			return CreateArchitecturalElementHasIntegration_Aspect(store.DefaultPartition, rolePlayers);
		}
	
		/// <summary>
		/// Factory method for ArchitecturalElementHasIntegration_Aspect.
		/// </summary>
		public static ArchitecturalElementHasIntegration_Aspect CreateAndInitializeArchitecturalElementHasIntegration_Aspect(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return CreateAndInitializeArchitecturalElementHasIntegration_Aspect(store.DefaultPartition, rolePlayers, assignments);
		}
		#endregion
	
		#region Public properties and methods
	
		/// <summary>
		/// MetaClass guid string.
		/// </summary>
		public const string MetaClassGuidString = "c924da49-4a53-4681-a711-70ae7237d436";

		/// <summary>
		/// MetaRelationship guid string.
		/// </summary>
		public const string MetaRelationshipGuidString = "c924da49-4a53-4681-a711-70ae7237d436";

		/// <summary>
		/// MetaRelationship guid.
		/// </summary>
		public static readonly new global::System.Guid MetaRelationshipGuid = new global::System.Guid(MetaClassGuidString);

		/// <summary>
		/// MetaClass guid.
		/// </summary>
		public static readonly new global::System.Guid MetaClassGuid = new global::System.Guid(MetaClassGuidString);

		#endregion

		#region Public relationship getters

		#region Integration_Aspects

		/// <summary>
		/// MetaRole Guid String
		/// </summary>
		public const string Integration_AspectsMetaRoleGuidString = "28bde2f8-1fc7-45ef-81d5-b1f1c48bbdf4";

		/// <summary>
		/// MetaRole Guid
		/// </summary>
		public static readonly global::System.Guid Integration_AspectsMetaRoleGuid = new global::System.Guid("28bde2f8-1fc7-45ef-81d5-b1f1c48bbdf4");
	
		/// <summary>
		/// Gets or sets Integration_Aspects.
		/// </summary>
		[global::Microsoft.VisualStudio.Modeling.MetaObject("28bde2f8-1fc7-45ef-81d5-b1f1c48bbdf4", "ArchitecturalElementHasIntegration_Aspect.Integration_Aspects")]
		[global::Microsoft.VisualStudio.Modeling.MetaRole(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=false, PropagateCopy=false, Cardinality=global::Microsoft.VisualStudio.Modeling.Cardinality.Many)]
		public  global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect Integration_Aspects
		{
			get
			{
				return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect)(GetRolePlayer(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalElementHasIntegration_Aspect.Integration_AspectsMetaRoleGuid));
			}
			set
			{
					SetRolePlayer(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalElementHasIntegration_Aspect.Integration_AspectsMetaRoleGuid, value);
			}
		}

		#endregion

		#region ArchitecturalElement

		/// <summary>
		/// MetaRole Guid String
		/// </summary>
		public const string ArchitecturalElementMetaRoleGuidString = "622e87a6-d311-48f4-a667-a0c017154da4";

		/// <summary>
		/// MetaRole Guid
		/// </summary>
		public static readonly global::System.Guid ArchitecturalElementMetaRoleGuid = new global::System.Guid("622e87a6-d311-48f4-a667-a0c017154da4");
	
		/// <summary>
		/// Gets or sets ArchitecturalElement.
		/// </summary>
		[global::Microsoft.VisualStudio.Modeling.MetaObject("622e87a6-d311-48f4-a667-a0c017154da4", "ArchitecturalElementHasIntegration_Aspect.ArchitecturalElement")]
		[global::Microsoft.VisualStudio.Modeling.MetaRole(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=false, PropagateCopy=false, Cardinality=global::Microsoft.VisualStudio.Modeling.Cardinality.Many)]
		public  global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalElement ArchitecturalElement
		{
			get
			{
				return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalElement)(GetRolePlayer(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalElementHasIntegration_Aspect.ArchitecturalElementMetaRoleGuid));
			}
			set
			{
					SetRolePlayer(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalElementHasIntegration_Aspect.ArchitecturalElementMetaRoleGuid, value);
			}
		}

		#endregion

		#endregion

		#region Private properties and methods

		/// <summary>
		/// Creates a new instance of this element,
		/// optionally placing it in the given Partition.
		/// </summary>
		/// <param name="partition">The Partition where new element is to be placed.</param>
		/// <param name="bag">Child Element property bag.</param>
		public ArchitecturalElementHasIntegration_Aspect(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base (partition, bag)
		{
		}
	
	
		/// <summary>
		/// Factory method for ArchitecturalElementHasIntegration_Aspect.
		/// </summary>
		public static ArchitecturalElementHasIntegration_Aspect CreateArchitecturalElementHasIntegration_Aspect(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The requested type fixes the class of the result, so the cast holds.
			return (ArchitecturalElementHasIntegration_Aspect)partition.ElementFactory.CreateElementLink(typeof(ArchitecturalElementHasIntegration_Aspect), rolePlayers);
		}
	
		/// <summary>
		/// Factory method for ArchitecturalElementHasIntegration_Aspect.
		/// </summary>
		public static ArchitecturalElementHasIntegration_Aspect CreateAndInitializeArchitecturalElementHasIntegration_Aspect(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return (ArchitecturalElementHasIntegration_Aspect)partition.ElementFactory.CreateElementLink(typeof(ArchitecturalElementHasIntegration_Aspect), rolePlayers, assignments);
		}
		#endregion
	}
}
namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// ElementFactoryCreator for ArchitecturalElementHasIntegration_Aspect.
	/// </summary>
	[global::Microsoft.VisualStudio.Modeling.ElementFactoryCreatorFor(typeof(ArchitecturalElementHasIntegration_Aspect))]
	public sealed class ArchitecturalElementHasIntegration_AspectElementFactoryCreator : global::Microsoft.VisualStudio.Modeling.ElementFactoryCreator
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ArchitecturalElementHasIntegration_AspectElementFactoryCreator()
		{
		}

		/// <summary>
		/// Creates model element.
		/// </summary>
		/// <param name="partition">Partition in which model element will be created.</param>
		/// <param name="bag">Attributes and roles data bag.</param>
		/// <returns>Newly created model element.</returns>
		public override global::Microsoft.VisualStudio.Modeling.ModelElement Create(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		{
			// The link is rebuilt from the bag in the given partition.
			return new ArchitecturalElementHasIntegration_Aspect(partition, bag);
		}

		/// <summary>
		/// Returns instance of model element creator.
		/// </summary>
		public static ArchitecturalElementHasIntegration_AspectElementFactoryCreator Instance
		{
			get
			{
				// A new, stateless creator is returned on every access.
				return new ArchitecturalElementHasIntegration_AspectElementFactoryCreator();
			}
		}
	}
}
namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// DomainRelationship Integration_AspectHasAService.
	/// </summary>
	[global::System.CLSCompliant(true)]
	[global::Microsoft.VisualStudio.Modeling.MetaObject("990f88db-4fd0-4e0c-8bf0-9918d9f61f1c", "Integration_AspectHasAService")]
	[global::System.Serializable]
	[global::Microsoft.VisualStudio.Modeling.MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	public class Integration_AspectHasAService : global::Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructors
	
		/// <summary>
		/// Creates a new instance of this relationship,
		/// optionally placing it in the given Store.
		/// </summary>
		/// <param name="store">Store where new relationship is to be placed.</param>
		/// <param name="bag">Child element property bag.</param>
		public Integration_AspectHasAService(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}
	
	
		/// <summary>
		/// Factory method for Integration_AspectHasAService.
		/// </summary>
		public static Integration_AspectHasAService CreateIntegration_AspectHasAService(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// Always uses the store's DefaultPartition.
			return CreateIntegration_AspectHasAService(store.DefaultPartition, rolePlayers);
		}
	
		/// <summary>
		/// Factory method for Integration_AspectHasAService.
		/// </summary>
		public static Integration_AspectHasAService CreateAndInitializeIntegration_AspectHasAService(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return CreateAndInitializeIntegration_AspectHasAService(store.DefaultPartition, rolePlayers, assignments);
		}
		#endregion
	
		#region Public properties and methods
	
		/// <summary>
		/// MetaClass guid string.
		/// </summary>
		public const string MetaClassGuidString = "990f88db-4fd0-4e0c-8bf0-9918d9f61f1c";

		/// <summary>
		/// MetaRelationship guid string.
		/// </summary>
		public const string MetaRelationshipGuidString = "990f88db-4fd0-4e0c-8bf0-9918d9f61f1c";

		/// <summary>
		/// MetaRelationship guid.
		/// </summary>
		public static readonly new global::System.Guid MetaRelationshipGuid = new global::System.Guid(MetaClassGuidString);

		/// <summary>
		/// MetaClass guid.
		/// </summary>
		public static readonly new global::System.Guid MetaClassGuid = new global::System.Guid(MetaClassGuidString);

		#endregion

		#region Public relationship getters

		#region AServices

		/// <summary>
		/// MetaRole Guid String
		/// </summary>
		public const string AServicesMetaRoleGuidString = "9f893388-8c2a-4712-abac-fc88d19c636b";

		/// <summary>
		/// MetaRole Guid
		/// </summary>
		public static readonly global::System.Guid AServicesMetaRoleGuid = new global::System.Guid("9f893388-8c2a-4712-abac-fc88d19c636b");
	
		/// <summary>
		/// Gets or sets AServices.
		/// </summary>
		[global::Microsoft.VisualStudio.Modeling.MetaObject("9f893388-8c2a-4712-abac-fc88d19c636b", "Integration_AspectHasAService.AServices")]
		[global::Microsoft.VisualStudio.Modeling.MetaRole(IsOptional=false, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=false, PropagateCopy=false, Cardinality=global::Microsoft.VisualStudio.Modeling.Cardinality.Many)]
		public  global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AService AServices
		{
			get
			{
				return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AService)(GetRolePlayer(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasAService.AServicesMetaRoleGuid));
			}
			set
			{
					SetRolePlayer(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasAService.AServicesMetaRoleGuid, value);
			}
		}

		#endregion

		#region Integration_Aspect

		/// <summary>
		/// MetaRole Guid String
		/// </summary>
		public const string Integration_AspectMetaRoleGuidString = "eb4c6002-24b8-4854-ad36-8ba3c43d0d35";

		/// <summary>
		/// MetaRole Guid
		/// </summary>
		public static readonly global::System.Guid Integration_AspectMetaRoleGuid = new global::System.Guid("eb4c6002-24b8-4854-ad36-8ba3c43d0d35");
	
		/// <summary>
		/// Gets or sets Integration_Aspect.
		/// </summary>
		[global::Microsoft.VisualStudio.Modeling.MetaObject("eb4c6002-24b8-4854-ad36-8ba3c43d0d35", "Integration_AspectHasAService.Integration_Aspect")]
		[global::Microsoft.VisualStudio.Modeling.MetaRole(IsOptional=true, IsOrdered=true, IsAggregate=true, IsNavigableFrom=true, PropagateRemove=false, PropagateCopy=false, Cardinality=global::Microsoft.VisualStudio.Modeling.Cardinality.One)]
		public  global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect Integration_Aspect
		{
			get
			{
				// On this role IsAggregate is true and Cardinality is One, so the aspect end is
				// the aggregating side of the link. The AServices end is declared non-optional.
				return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect)(GetRolePlayer(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasAService.Integration_AspectMetaRoleGuid));
			}
			set
			{
					SetRolePlayer(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasAService.Integration_AspectMetaRoleGuid, value);
			}
		}

		#endregion

		#endregion

		#region Private properties and methods

		/// <summary>
		/// Creates a new instance of this element,
		/// optionally placing it in the given Partition.
		/// </summary>
		/// <param name="partition">The Partition where new element is to be placed.</param>
		/// <param name="bag">Child Element property bag.</param>
		public Integration_AspectHasAService(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base (partition, bag)
		{
		}
	
	
		/// <summary>
		/// Factory method for Integration_AspectHasAService.
		/// </summary>
		public static Integration_AspectHasAService CreateIntegration_AspectHasAService(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// Role assignments should include the AServices end, which is declared non-optional.
			return (Integration_AspectHasAService)partition.ElementFactory.CreateElementLink(typeof(Integration_AspectHasAService), rolePlayers);
		}
	
		/// <summary>
		/// Factory method for Integration_AspectHasAService.
		/// </summary>
		public static Integration_AspectHasAService CreateAndInitializeIntegration_AspectHasAService(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return (Integration_AspectHasAService)partition.ElementFactory.CreateElementLink(typeof(Integration_AspectHasAService), rolePlayers, assignments);
		}
		#endregion
	}
}
namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// ElementFactoryCreator for Integration_AspectHasAService.
	/// </summary>
	[global::Microsoft.VisualStudio.Modeling.ElementFactoryCreatorFor(typeof(Integration_AspectHasAService))]
	public sealed class Integration_AspectHasAServiceElementFactoryCreator : global::Microsoft.VisualStudio.Modeling.ElementFactoryCreator
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public Integration_AspectHasAServiceElementFactoryCreator()
		{
		}

		/// <summary>
		/// Creates model element.
		/// </summary>
		/// <param name="partition">Partition in which model element will be created.</param>
		/// <param name="bag">Attributes and roles data bag.</param>
		/// <returns>Newly created model element.</returns>
		public override global::Microsoft.VisualStudio.Modeling.ModelElement Create(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		{
			// The link is rebuilt from the bag in the given partition.
			return new Integration_AspectHasAService(partition, bag);
		}

		/// <summary>
		/// Returns instance of model element creator.
		/// </summary>
		public static Integration_AspectHasAServiceElementFactoryCreator Instance
		{
			get
			{
				// A new, stateless creator is returned on every access.
				return new Integration_AspectHasAServiceElementFactoryCreator();
			}
		}
	}
}
namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// DomainRelationship Integration_AspectHasIA_PlayedRole.
	/// </summary>
	[global::System.CLSCompliant(true)]
	[global::Microsoft.VisualStudio.Modeling.MetaObject("2ccdd01b-5030-4d2a-b430-9ec966292f54", "Integration_AspectHasIA_PlayedRole")]
	[global::System.Serializable]
	[global::Microsoft.VisualStudio.Modeling.MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	public class Integration_AspectHasIA_PlayedRole : global::Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructors
	
		/// <summary>
		/// Creates a new instance of this relationship,
		/// optionally placing it in the given Store.
		/// </summary>
		/// <param name="store">Store where new relationship is to be placed.</param>
		/// <param name="bag">Child element property bag.</param>
		public Integration_AspectHasIA_PlayedRole(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}
	
	
		/// <summary>
		/// Factory method for Integration_AspectHasIA_PlayedRole.
		/// </summary>
		public static Integration_AspectHasIA_PlayedRole CreateIntegration_AspectHasIA_PlayedRole(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// Always uses the store's DefaultPartition.
			return CreateIntegration_AspectHasIA_PlayedRole(store.DefaultPartition, rolePlayers);
		}
	
		/// <summary>
		/// Factory method for Integration_AspectHasIA_PlayedRole.
		/// </summary>
		public static Integration_AspectHasIA_PlayedRole CreateAndInitializeIntegration_AspectHasIA_PlayedRole(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return CreateAndInitializeIntegration_AspectHasIA_PlayedRole(store.DefaultPartition, rolePlayers, assignments);
		}
		#endregion
	
		#region Public properties and methods
	
		/// <summary>
		/// MetaClass guid string.
		/// </summary>
		public const string MetaClassGuidString = "2ccdd01b-5030-4d2a-b430-9ec966292f54";

		/// <summary>
		/// MetaRelationship guid string.
		/// </summary>
		public const string MetaRelationshipGuidString = "2ccdd01b-5030-4d2a-b430-9ec966292f54";

		/// <summary>
		/// MetaRelationship guid.
		/// </summary>
		public static readonly new global::System.Guid MetaRelationshipGuid = new global::System.Guid(MetaClassGuidString);

		/// <summary>
		/// MetaClass guid.
		/// </summary>
		public static readonly new global::System.Guid MetaClassGuid = new global::System.Guid(MetaClassGuidString);

		#endregion

		#region Public relationship getters

		#region IA_PlayedRoles

		/// <summary>
		/// MetaRole Guid String
		/// </summary>
		public const string IA_PlayedRolesMetaRoleGuidString = "3a917186-6fe5-46c2-96cc-6b1ac75b31ee";

		/// <summary>
		/// MetaRole Guid
		/// </summary>
		public static readonly global::System.Guid IA_PlayedRolesMetaRoleGuid = new global::System.Guid("3a917186-6fe5-46c2-96cc-6b1ac75b31ee");
	
		/// <summary>
		/// Gets or sets IA_PlayedRoles.
		/// </summary>
		[global::Microsoft.VisualStudio.Modeling.MetaObject("3a917186-6fe5-46c2-96cc-6b1ac75b31ee", "Integration_AspectHasIA_PlayedRole.IA_PlayedRoles")]
		[global::Microsoft.VisualStudio.Modeling.MetaRole(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=false, PropagateCopy=false, Cardinality=global::Microsoft.VisualStudio.Modeling.Cardinality.Many)]
		public  global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole IA_PlayedRoles
		{
			get
			{
				return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole)(GetRolePlayer(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasIA_PlayedRole.IA_PlayedRolesMetaRoleGuid));
			}
			set
			{
					SetRolePlayer(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasIA_PlayedRole.IA_PlayedRolesMetaRoleGuid, value);
			}
		}

		#endregion

		#region Integration_Aspect

		/// <summary>
		/// MetaRole Guid String
		/// </summary>
		public const string Integration_AspectMetaRoleGuidString = "954d5673-f622-4fed-a575-b8e52974ecc5";

		/// <summary>
		/// MetaRole Guid
		/// </summary>
		public static readonly global::System.Guid Integration_AspectMetaRoleGuid = new global::System.Guid("954d5673-f622-4fed-a575-b8e52974ecc5");
	
		/// <summary>
		/// Gets or sets Integration_Aspect.
		/// </summary>
		[global::Microsoft.VisualStudio.Modeling.MetaObject("954d5673-f622-4fed-a575-b8e52974ecc5", "Integration_AspectHasIA_PlayedRole.Integration_Aspect")]
		[global::Microsoft.VisualStudio.Modeling.MetaRole(IsOptional=true, IsOrdered=true, IsAggregate=true, IsNavigableFrom=true, PropagateRemove=false, PropagateCopy=false, Cardinality=global::Microsoft.VisualStudio.Modeling.Cardinality.One)]
		public  global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect Integration_Aspect
		{
			get
			{
				// As with services, the aspect end here aggregates the played role
				// (IsAggregate=true, Cardinality One).
				return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect)(GetRolePlayer(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasIA_PlayedRole.Integration_AspectMetaRoleGuid));
			}
			set
			{
					SetRolePlayer(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasIA_PlayedRole.Integration_AspectMetaRoleGuid, value);
			}
		}

		#endregion

		#endregion

		#region Private properties and methods

		/// <summary>
		/// Creates a new instance of this element,
		/// optionally placing it in the given Partition.
		/// </summary>
		/// <param name="partition">The Partition where new element is to be placed.</param>
		/// <param name="bag">Child Element property bag.</param>
		public Integration_AspectHasIA_PlayedRole(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base (partition, bag)
		{
		}
	
	
		/// <summary>
		/// Factory method for Integration_AspectHasIA_PlayedRole.
		/// </summary>
		public static Integration_AspectHasIA_PlayedRole CreateIntegration_AspectHasIA_PlayedRole(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The requested type fixes the class of the result, so the cast holds.
			return (Integration_AspectHasIA_PlayedRole)partition.ElementFactory.CreateElementLink(typeof(Integration_AspectHasIA_PlayedRole), rolePlayers);
		}
	
		/// <summary>
		/// Factory method for Integration_AspectHasIA_PlayedRole.
		/// </summary>
		public static Integration_AspectHasIA_PlayedRole CreateAndInitializeIntegration_AspectHasIA_PlayedRole(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return (Integration_AspectHasIA_PlayedRole)partition.ElementFactory.CreateElementLink(typeof(Integration_AspectHasIA_PlayedRole), rolePlayers, assignments);
		}
		#endregion
	}
}
namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// ElementFactoryCreator for Integration_AspectHasIA_PlayedRole.
	/// </summary>
	[global::Microsoft.VisualStudio.Modeling.ElementFactoryCreatorFor(typeof(Integration_AspectHasIA_PlayedRole))]
	public sealed class Integration_AspectHasIA_PlayedRoleElementFactoryCreator : global::Microsoft.VisualStudio.Modeling.ElementFactoryCreator
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public Integration_AspectHasIA_PlayedRoleElementFactoryCreator()
		{
		}

		/// <summary>
		/// Creates model element.
		/// </summary>
		/// <param name="partition">Partition in which model element will be created.</param>
		/// <param name="bag">Attributes and roles data bag.</param>
		/// <returns>Newly created model element.</returns>
		public override global::Microsoft.VisualStudio.Modeling.ModelElement Create(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		{
			// The link is rebuilt from the bag in the given partition.
			return new Integration_AspectHasIA_PlayedRole(partition, bag);
		}

		/// <summary>
		/// Returns instance of model element creator.
		/// </summary>
		public static Integration_AspectHasIA_PlayedRoleElementFactoryCreator Instance
		{
			get
			{
				// A new, stateless creator is returned on every access.
				return new Integration_AspectHasIA_PlayedRoleElementFactoryCreator();
			}
		}
	}
}
