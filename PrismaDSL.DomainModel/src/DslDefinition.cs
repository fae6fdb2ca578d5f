[assembly: System.Reflection.AssemblyVersion("1.0.0.0")]
namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using Microsoft.VisualStudio.Modeling;
	
	#region ElementLinks
	
	/// <summary>
	/// DomainModel : ElementLink Integration_AspectHasIA_Protocol.
	/// </summary>
	[global::System.Serializable]
	[global::System.CLSCompliant(true)]
	[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute(Integration_AspectHasIA_Protocol.MetaClassGuidString, "Integration_AspectHasIA_Protocol")]
	[global::Microsoft.VisualStudio.Modeling.MetaRelationshipAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	public class Integration_AspectHasIA_Protocol : ElementLink
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Integration_AspectHasIA_Protocol"/> class.
		/// </summary>
		/// <param name="store">The Store in which to create this Element Link.</param>
		/// <param name="bag">A hint about the contents of the new element.</param>
		/// <remarks>
		/// A ModelElement always lives in a Partition.  When you instantiate a new ModelElement through Visual Studio DSL tools,
		/// ModelElement instances are generally created in the same partition as an existing element.  An existing element might be present as a 
		/// relationship source or target, for example, or an existing element might be displayed on a diagram, in which case the other 
		/// element is created in its partition.
		/// </remarks>
		public Integration_AspectHasIA_Protocol(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}
		
		/// <summary>
		/// Creates a Integration_AspectHasIA_Protocol instance.
		/// </summary>
		/// <param name="store">The <see cref="Microsoft.VisualStudio.Modeling.Store" /> in which the new relationship is to be created.</param>
		/// <param name="rolePlayers">The elements to be related by the new ElementLink.</param>
		/// <returns>An instance of the Integration_AspectHasIA_Protocol.</returns>
		public static Integration_AspectHasIA_Protocol CreateIntegration_AspectHasIA_Protocol(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// Links created through a Store always land in its DefaultPartition. To place a link
			// next to elements in another partition, call the Partition overload directly.
			return CreateIntegration_AspectHasIA_Protocol(store.DefaultPartition, rolePlayers);
		}
		
		/// <summary>
		/// Creates a Integration_AspectHasIA_Protocol instance and calls its
		/// <see cref="Microsoft.VisualStudio.Modeling.ModelElement.OnInitialize"/> method.
		/// </summary>
		/// <param name="store">The <see cref="Microsoft.VisualStudio.Modeling.Store" /> in which the new relationship is to be created.</param>
		/// <param name="rolePlayers">The elements to be related by the new ElementLink.</param>
		/// <param name="assignments">AttributeAssignments to apply to the new ElementLink.</param>
		/// <returns>An instance of the Integration_AspectHasIA_Protocol.</returns>
		public static Integration_AspectHasIA_Protocol CreateAndInitializeIntegration_AspectHasIA_Protocol(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// This overload forwards to the Partition version with store.DefaultPartition. The
			// attribute assignments are passed through unchanged.
			return CreateAndInitializeIntegration_AspectHasIA_Protocol(store.DefaultPartition, rolePlayers, assignments);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Integration_AspectHasIA_Protocol"/> class.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition" /> in which to create the ModelElement.</param>
		/// <param name="bag">A hint about the contents of the new element.</param>
		/// <remarks>
		/// You should not normally use this constructor.  Instead, use the CreateIntegration_AspectHasIA_Protocol
		/// methods to create new relationships and your own type of ModelElement, and then Visual Studio DSL
		/// Tools will instantiate it and fire the Created event.  Handle the event to change the properties of
		/// the new relationship and other elements.
		/// </remarks>
		public Integration_AspectHasIA_Protocol(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}
		
		#region Factory methods
		/// <summary>
		/// Creates a Integration_AspectHasIA_Protocol instance.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition" /> in which the new relationship is to be created.</param>
		/// <param name="rolePlayers">The elements to be related by the new ElementLink.</param>
		/// <returns>An instance of the Integration_AspectHasIA_Protocol.</returns>
		public static Integration_AspectHasIA_Protocol CreateIntegration_AspectHasIA_Protocol(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The cast relies on the element factory building an instance of exactly the type
			// passed in typeof. If a different ElementLink type were registered for this
			// metaclass, the cast would throw InvalidCastException instead of returning null. The
			// rolePlayers array must assign both roles, using the role GUIDs declared at the
			// bottom of this class.
			return (Integration_AspectHasIA_Protocol)partition.ElementFactory.CreateElementLink(typeof(Integration_AspectHasIA_Protocol), rolePlayers);
		}
		
		/// <summary>
		/// Creates a Integration_AspectHasIA_Protocol instance and calls its
		/// <see cref="Microsoft.VisualStudio.Modeling.ModelElement.OnInitialize"/> method.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition" /> in which the new relationship is to be created.</param>
		/// <param name="rolePlayers">The elements to be related by the new ElementLink.</param>
		/// <param name="assignments">AttributeAssignments to apply to the new ElementLink.</param>
		/// <returns>An instance of the Integration_AspectHasIA_Protocol.</returns>
		public static Integration_AspectHasIA_Protocol CreateAndInitializeIntegration_AspectHasIA_Protocol(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// This overload differs from the one above only by passing assignments, so the
			// attribute values are applied as the link is built rather than afterwards. An empty
			// array behaves like the plain factory call. The cast has the same dependency on the
			// factory returning exactly this type.
			return (Integration_AspectHasIA_Protocol)partition.ElementFactory.CreateElementLink(typeof(Integration_AspectHasIA_Protocol), rolePlayers, assignments);
		}
		#endregion
		#region Relationship domain properties
		/// <summary>
		/// Returns the source (first) element of the type <see cref="Integration_AspectHasIA_Protocol.IA_Protocol">IA_Protocol</see> participating in this relationship.
		/// </summary>
		/// <remarks>Roles have multiplicities that determine the cardinality of a relationship, which in turn determines whether
		/// a relationship can require or accept multiple elements in a particular role.
		/// Metamodels refer to multiple and single elements as collections and references, respectively.
		/// When a role has multiplicity zero or many, the source property returns or sets a collection; otherwise, when the role has multiplicity one,
		/// the source property returns a single element.
		/// If no source element is set, the property returns null.</remarks>
		[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute(IA_ProtocolMetaRoleGuidString, "Integration_AspectHasIA_Protocol.IA_Protocol")]
		[global::Microsoft.VisualStudio.Modeling.MetaRoleAttribute(
			IsOptional = true,
			IsOrdered = true,
			IsAggregate = false,
			IsNavigableFrom = true,
			PropagateRemove = true,
			PropagateCopy = false,
			Cardinality = Cardinality.One)]
		public IA_Protocol IA_Protocol
		{
			// The cast holds because this role is registered under IA_ProtocolMetaRoleGuid, and
			// that GUID is the same constant named in the MetaObjectAttribute above. If the two
			// drift apart, the store looks up the wrong role. When no player is set, GetRolePlayer
			// yields null, and the cast passes null through rather than throwing.
			get { return (IA_Protocol)GetRolePlayer(IA_ProtocolMetaRoleGuid); }
			// SetRolePlayer is keyed by the same role GUID as the getter. Changing the constant
			// changes which end of the link is written. The role is marked PropagateRemove = true,
			// which is the only such role in these links. The store acts on that flag when
			// elements are removed, so setting a different protocol here ties the new protocol to
			// this aspect's removal behaviour.
			set { SetRolePlayer(IA_ProtocolMetaRoleGuid, value); }
		}
		/// <summary>
		/// Returns the target (second) element of the type <see cref="Integration_AspectHasIA_Protocol.Integration_Aspect">Integration_Aspect</see> participating in this relationship.
		/// </summary>
		/// <remarks>Roles have multiplicities that determine the cardinality of a relationship, which in turn determines whether
		/// a relationship can require or accept multiple elements in a particular role.
		/// Metamodels refer to multiple and single elements as collections and references, respectively.
		/// When a role has multiplicity zero or many, the source property returns or sets a collection; otherwise, when the role has multiplicity one,
		/// the source property returns a single element.
		/// If no source element is set, the property returns null.</remarks>
		[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute(Integration_AspectMetaRoleGuidString, "Integration_AspectHasIA_Protocol.Integration_Aspect")]
		[global::Microsoft.VisualStudio.Modeling.MetaRoleAttribute(
			IsOptional = false,
			IsOrdered = true,
			IsAggregate = true,
			IsNavigableFrom = true,
			PropagateRemove = false,
			PropagateCopy = false,
			Cardinality = Cardinality.One)]
		public Integration_Aspect Integration_Aspect
		{
			// This end is the only one declared IsAggregate = true and IsOptional = false. It
			// marks the Integration_Aspect as the owner in an embedding link, and a link of this
			// type is expected to always carry an aspect. A null result here means the link is not
			// yet, or no longer, fully connected.
			get { return (Integration_Aspect)GetRolePlayer(Integration_AspectMetaRoleGuid); }
			// Because this role is the aggregate end, reassigning it moves ownership of the
			// protocol to another aspect instead of adding a second owner. Cardinality.One on the
			// protocol end means each link names exactly one protocol.
			set { SetRolePlayer(Integration_AspectMetaRoleGuid, value); }
		}
		#endregion
		#region Static domain properties
		/// <summary>
		/// metaClass GUID.
		/// </summary>
		public static readonly new global::System.Guid MetaClassGuid = new global::System.Guid(MetaClassGuidString);
		/// <summary>
		/// metaClass GUID string.
		/// </summary>
		public const string MetaClassGuidString = "e078c15e-b067-470c-861f-76f9eb21c31c";

		/// <summary>
		/// metaRelationship GUID.
		/// </summary>
		public static readonly new System.Guid MetaRelationshipGuid = MetaClassGuid;
		/// <summary>
		/// metaRelationship GUID string.
		/// </summary>
		public const string MetaRelationshipGuidString = MetaClassGuidString;

		/// <summary>
		/// roleMetaRole GUID.
		/// </summary>
		public static readonly global::System.Guid IA_ProtocolMetaRoleGuid = new global::System.Guid(IA_ProtocolMetaRoleGuidString);
		/// <summary>
		/// roleMetaRole GUID string.
		/// </summary>
		public const string IA_ProtocolMetaRoleGuidString = "bb1eb0bf-6823-4a90-a92b-065174286497";
		/// <summary>
		/// roleMetaRole GUID.
		/// </summary>
		public static readonly System.Guid Integration_AspectMetaRoleGuid = new System.Guid(Integration_AspectMetaRoleGuidString);
		/// <summary>
		/// roleMetaRole GUID string.
		/// </summary>
		public const string Integration_AspectMetaRoleGuidString = "e12e23e3-920f-404e-bf14-e556634c4bb7";
		#endregion
	}
	
	/// <summary>
	/// DomainModel : ElementLink IA_PlayedRoleHasInterface.
	/// </summary>
	[global::System.Serializable]
	[global::System.CLSCompliant(true)]
	[global::Microsoft.VisualStudio.Modeling.MetaRelationshipAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute(IA_PlayedRoleHasInterface.MetaClassGuidString, "IA_PlayedRoleHasInterface")]
	public class IA_PlayedRoleHasInterface : ElementLink
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="IA_PlayedRoleHasInterface"/> class.
		/// </summary>
		/// <param name="store">The Store in which to create this Element Link.</param>
		/// <param name="bag">A hint about the contents of the new element.</param>
		/// <remarks>
		/// A ModelElement always lives in a Partition.  When you instantiate a new ModelElement through Visual Studio DSL tools,
		/// ModelElement instances are generally created in the same partition as an existing element.  An existing element might be present as a 
		/// relationship source or target, for example, or an existing element might be displayed on a diagram, in which case the other 
		/// element is created in its partition.
		/// </remarks>
		public IA_PlayedRoleHasInterface(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}
		
		/// <summary>
		/// Creates a IA_PlayedRoleHasInterface instance.
		/// </summary>
		/// <param name="store">The <see cref="Microsoft.VisualStudio.Modeling.Store" /> in which the new relationship is to be created.</param>
		/// <param name="rolePlayers">The elements to be related by the new ElementLink.</param>
		/// <returns>An instance of the IA_PlayedRoleHasInterface.</returns>
		public static IA_PlayedRoleHasInterface CreateIA_PlayedRoleHasInterface(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// Store-based creation always targets the DefaultPartition.
			return CreateIA_PlayedRoleHasInterface(store.DefaultPartition, rolePlayers);
		}
		
		/// <summary>
		/// Creates a IA_PlayedRoleHasInterface instance and calls its
		/// <see cref="Microsoft.VisualStudio.Modeling.ModelElement.OnInitialize"/> method.
		/// </summary>
		/// <param name="store">The <see cref="Microsoft.VisualStudio.Modeling.Store" /> in which the new relationship is to be created.</param>
		/// <param name="rolePlayers">The elements to be related by the new ElementLink.</param>
		/// <param name="assignments">AttributeAssignments to apply to the new ElementLink.</param>
		/// <returns>An instance of the IA_PlayedRoleHasInterface.</returns>
		public static IA_PlayedRoleHasInterface CreateAndInitializeIA_PlayedRoleHasInterface(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// This forwards to the Partition overload on the store's DefaultPartition, with the
			// assignments passed through unchanged.
			return CreateAndInitializeIA_PlayedRoleHasInterface(store.DefaultPartition, rolePlayers, assignments);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="IA_PlayedRoleHasInterface"/> class.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition" /> in which to create the ModelElement.</param>
		/// <param name="bag">A hint about the contents of the new element.</param>
		/// <remarks>
		/// You should not normally use this constructor.  Instead, use the CreateIA_PlayedRoleHasInterface
		/// methods to create new relationships and your own type of ModelElement, and then Visual Studio DSL
		/// Tools will instantiate it and fire the Created event.  Handle the event to change the properties of
		/// the new relationship and other elements.
		/// </remarks>
		public IA_PlayedRoleHasInterface(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}
		
		#region Factory methods
		/// <summary>
		/// Creates a IA_PlayedRoleHasInterface instance.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition" /> in which the new relationship is to be created.</param>
		/// <param name="rolePlayers">The elements to be related by the new ElementLink.</param>
		/// <returns>An instance of the IA_PlayedRoleHasInterface.</returns>
		public static IA_PlayedRoleHasInterface CreateIA_PlayedRoleHasInterface(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The factory builds the link by the runtime type of this relationship. The two
			// RoleAssignment entries must use InterfaceMetaRoleGuid and IA_PlayedRoleMetaRoleGuid
			// to fill both ends.
			return (IA_PlayedRoleHasInterface)partition.ElementFactory.CreateElementLink(typeof(IA_PlayedRoleHasInterface), rolePlayers);
		}
		
		/// <summary>
		/// Creates a IA_PlayedRoleHasInterface instance and calls its
		/// <see cref="Microsoft.VisualStudio.Modeling.ModelElement.OnInitialize"/> method.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition" /> in which the new relationship is to be created.</param>
		/// <param name="rolePlayers">The elements to be related by the new ElementLink.</param>
		/// <param name="assignments">AttributeAssignments to apply to the new ElementLink.</param>
		/// <returns>An instance of the IA_PlayedRoleHasInterface.</returns>
		public static IA_PlayedRoleHasInterface CreateAndInitializeIA_PlayedRoleHasInterface(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Attribute assignments are applied during creation. An exception in the factory
			// leaves no link to cast.
			return (IA_PlayedRoleHasInterface)partition.ElementFactory.CreateElementLink(typeof(IA_PlayedRoleHasInterface), rolePlayers, assignments);
		}
		#endregion
		#region Relationship domain properties
		/// <summary>
		/// Returns the source (first) element of the type <see cref="IA_PlayedRoleHasInterface.Interface">Interface</see> participating in this relationship.
		/// </summary>
		/// <remarks>Roles have multiplicities that determine the cardinality of a relationship, which in turn determines whether
		/// a relationship can require or accept multiple elements in a particular role.
		/// Metamodels refer to multiple and single elements as collections and references, respectively.
		/// When a role has multiplicity zero or many, the source property returns or sets a collection; otherwise, when the role has multiplicity one,
		/// the source property returns a single element.
		/// If no source element is set, the property returns null.</remarks>
		[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute(InterfaceMetaRoleGuidString, "IA_PlayedRoleHasInterface.Interface")]
		[global::Microsoft.VisualStudio.Modeling.MetaRoleAttribute(
			IsOptional = true,
			IsOrdered = true,
			IsAggregate = false,
			IsNavigableFrom = true,
			PropagateRemove = false,
			PropagateCopy = false,
			Cardinality = Cardinality.One)]
		public Interface Interface
		{
			// The Interface end is optional, so a link whose interface has not been set returns
			// null here rather than throwing. The cast is valid only while InterfaceMetaRoleGuid
			// matches the GUID string in the attribute on this property.
			get { return (Interface)GetRolePlayer(InterfaceMetaRoleGuid); }
			// Writing null clears the interface end without removing the link itself. Neither role
			// in this link propagates remove or copy, so the interface and the played role keep
			// independent lifetimes.
			set { SetRolePlayer(InterfaceMetaRoleGuid, value); }
		}
		/// <summary>
		/// Returns the target (second) element of the type <see cref="IA_PlayedRoleHasInterface.IA_PlayedRole">IA_PlayedRole</see> participating in this relationship.
		/// </summary>
		/// <remarks>Roles have multiplicities that determine the cardinality of a relationship, which in turn determines whether
		/// a relationship can require or accept multiple elements in a particular role.
		/// Metamodels refer to multiple and single elements as collections and references, respectively.
		/// When a role has multiplicity zero or many, the source property returns or sets a collection; otherwise, when the role has multiplicity one,
		/// the source property returns a single element.
		/// If no source element is set, the property returns null.</remarks>
		[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute(IA_PlayedRoleMetaRoleGuidString, "IA_PlayedRoleHasInterface.IA_PlayedRole")]
		[global::Microsoft.VisualStudio.Modeling.MetaRoleAttribute(
			IsOptional = true,
			IsOrdered = true,
			IsAggregate = false,
			IsNavigableFrom = false,
			PropagateRemove = false,
			PropagateCopy = false,
			Cardinality = Cardinality.Many)]
		public IA_PlayedRole IA_PlayedRole
		{
			// The played-role end is declared IsNavigableFrom = false, so the generated model
			// offers no traversal from this side. Reading the played role through this link still
			// works through GetRolePlayer.
			get { return (IA_PlayedRole)GetRolePlayer(IA_PlayedRoleMetaRoleGuid); }
			// This role is Cardinality.Many, yet the property holds a single IA_PlayedRole. Each
			// link instance joins one played role to one interface, and the multiplicity counts
			// how many such links may exist, not how many elements one link holds.
			set { SetRolePlayer(IA_PlayedRoleMetaRoleGuid, value); }
		}
		#endregion
		#region Static domain properties
		/// <summary>
		/// metaClass GUID.
		/// </summary>
		public static readonly new global::System.Guid MetaClassGuid = new global::System.Guid(MetaClassGuidString);
		/// <summary>
		/// metaClass GUID string.
		/// </summary>
		public const string MetaClassGuidString = "648799c8-f245-42de-b060-6f8e0bb68798";

		/// <summary>
		/// metaRelationship GUID.
		/// </summary>
		public static readonly new global::System.Guid MetaRelationshipGuid = MetaClassGuid;
		/// <summary>
		/// metaRelationship GUID string.
		/// </summary>
		public const string MetaRelationshipGuidString = MetaClassGuidString;

		/// <summary>
		/// roleMetaRole GUID.
		/// </summary>
		public static readonly global::System.Guid InterfaceMetaRoleGuid = new global::System.Guid(InterfaceMetaRoleGuidString);
		/// <summary>
		/// roleMetaRole GUID string.
		/// </summary>
		public const string InterfaceMetaRoleGuidString = "e9ff9f0b-3ee7-4d77-a835-76341ae49bc6";
		/// <summary>
		/// roleMetaRole GUID.
		/// </summary>
		public static readonly System.Guid IA_PlayedRoleMetaRoleGuid = new System.Guid(IA_PlayedRoleMetaRoleGuidString);
		/// <summary>
		/// roleMetaRole GUID string.
		/// </summary>
		public const string IA_PlayedRoleMetaRoleGuidString = "cf8568cd-e35d-4439-9a40-f0e7eb92c93f";
		#endregion
	}
	
	/// <summary>
	/// DomainModel : ElementLink IA_ProtocolHasState.
	/// </summary>
	[global::System.Serializable]
	[global::System.CLSCompliant(true)]
	[global::Microsoft.VisualStudio.Modeling.MetaRelationshipAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute(IA_ProtocolHasState.MetaClassGuidString, "IA_ProtocolHasState")]
	public class IA_ProtocolHasState : ElementLink
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="IA_ProtocolHasState"/> class.
		/// </summary>
		/// <param name="store">The Store in which to create this Element Link.</param>
		/// <param name="bag">A hint about the contents of the new element.</param>
		/// <remarks>
		/// A ModelElement always lives in a Partition.  When you instantiate a new ModelElement through Visual Studio DSL tools,
		/// ModelElement instances are generally created in the same partition as an existing element.  An existing element might be present as a 
		/// relationship source or target, for example, or an existing element might be displayed on a diagram, in which case the other 
		/// element is created in its partition.
		/// </remarks>
		public IA_ProtocolHasState(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}
		
		/// <summary>
		/// Creates a IA_ProtocolHasState instance.
		/// </summary>
		/// <param name="store">The <see cref="Microsoft.VisualStudio.Modeling.Store" /> in which the new relationship is to be created.</param>
		/// <param name="rolePlayers">The elements to be related by the new ElementLink.</param>
		/// <returns>An instance of the IA_ProtocolHasState.</returns>
		public static IA_ProtocolHasState CreateIA_ProtocolHasState(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The link is created in the store's DefaultPartition.
			return CreateIA_ProtocolHasState(store.DefaultPartition, rolePlayers);
		}
		
		/// <summary>
		/// Creates a IA_ProtocolHasState instance and calls its
		/// <see cref="Microsoft.VisualStudio.Modeling.ModelElement.OnInitialize"/> method.
		/// </summary>
		/// <param name="store">The <see cref="Microsoft.VisualStudio.Modeling.Store" /> in which the new relationship is to be created.</param>
		/// <param name="rolePlayers">The elements to be related by the new ElementLink.</param>
		/// <param name="assignments">AttributeAssignments to apply to the new ElementLink.</param>
		/// <returns>An instance of the IA_ProtocolHasState.</returns>
		public static IA_ProtocolHasState CreateAndInitializeIA_ProtocolHasState(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// This forwards the assignments to the Partition overload on the DefaultPartition.
			return CreateAndInitializeIA_ProtocolHasState(store.DefaultPartition, rolePlayers, assignments);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="IA_ProtocolHasState"/> class.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition" /> in which to create the ModelElement.</param>
		/// <param name="bag">A hint about the contents of the new element.</param>
		/// <remarks>
		/// You should not normally use this constructor.  Instead, use the CreateIA_ProtocolHasState
		/// methods to create new relationships and your own type of ModelElement, and then Visual Studio DSL
		/// Tools will instantiate it and fire the Created event.  Handle the event to change the properties of
		/// the new relationship and other elements.
		/// </remarks>
		public IA_ProtocolHasState(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}
		
		#region Factory methods
		/// <summary>
		/// Creates a IA_ProtocolHasState instance.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition" /> in which the new relationship is to be created.</param>
		/// <param name="rolePlayers">The elements to be related by the new ElementLink.</param>
		/// <returns>An instance of the IA_ProtocolHasState.</returns>
		public static IA_ProtocolHasState CreateIA_ProtocolHasState(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The cast depends on the element factory constructing this exact type for the
			// metaclass GUID declared below.
			return (IA_ProtocolHasState)partition.ElementFactory.CreateElementLink(typeof(IA_ProtocolHasState), rolePlayers);
		}
		
		/// <summary>
		/// Creates a IA_ProtocolHasState instance and calls its
		/// <see cref="Microsoft.VisualStudio.Modeling.ModelElement.OnInitialize"/> method.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition" /> in which the new relationship is to be created.</param>
		/// <param name="rolePlayers">The elements to be related by the new ElementLink.</param>
		/// <param name="assignments">AttributeAssignments to apply to the new ElementLink.</param>
		/// <returns>An instance of the IA_ProtocolHasState.</returns>
		public static IA_ProtocolHasState CreateAndInitializeIA_ProtocolHasState(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Assignments are applied while the link is created, so any initialization sees the
			// final attribute values.
			return (IA_ProtocolHasState)partition.ElementFactory.CreateElementLink(typeof(IA_ProtocolHasState), rolePlayers, assignments);
		}
		#endregion
		#region Relationship domain properties
		/// <summary>
		/// Returns the source (first) element of the type <see cref="IA_ProtocolHasState.States">States</see> participating in this relationship.
		/// </summary>
		/// <remarks>Roles have multiplicities that determine the cardinality of a relationship, which in turn determines whether
		/// a relationship can require or accept multiple elements in a particular role.
		/// Metamodels refer to multiple and single elements as collections and references, respectively.
		/// When a role has multiplicity zero or many, the source property returns or sets a collection; otherwise, when the role has multiplicity one,
		/// the source property returns a single element.
		/// If no source element is set, the property returns null.</remarks>
		[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute(StatesMetaRoleGuidString, "IA_ProtocolHasState.States")]
		[global::Microsoft.VisualStudio.Modeling.MetaRoleAttribute(
			IsOptional = true,
			IsOrdered = true,
			IsAggregate = false,
			IsNavigableFrom = false,
			PropagateRemove = false,
			PropagateCopy = false,
			Cardinality = Cardinality.Many)]
		public State States
		{
			// The property is named States in the plural but returns one State, because a link
			// carries one state per end. Several states reach a protocol through several links,
			// which the Many cardinality on this role allows.
			get { return (State)GetRolePlayer(StatesMetaRoleGuid); }
			// Both ends of this link are optional, non-aggregate and non-navigable. Setting a
			// state here creates no ownership and no remove propagation, so deleting the protocol
			// does not delete the state through this link.
			set { SetRolePlayer(StatesMetaRoleGuid, value); }
		}
		
		/// <summary>
		/// Returns the target (second) element of the type <see cref="IA_ProtocolHasState.IA_Protocol">IA_Protocol</see> participating in this relationship.
		/// </summary>
		/// <remarks>Roles have multiplicities that determine the cardinality of a relationship, which in turn determines whether
		/// a relationship can require or accept multiple elements in a particular role.
		/// Metamodels refer to multiple and single elements as collections and references, respectively.
		/// When a role has multiplicity zero or many, the source property returns or sets a collection; otherwise, when the role has multiplicity one,
		/// the source property returns a single element.
		/// If no source element is set, the property returns null.</remarks>
		[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute(IA_ProtocolMetaRoleGuidString, "IA_ProtocolHasState.IA_Protocol")]
		[global::Microsoft.VisualStudio.Modeling.MetaRoleAttribute(
			IsOptional = true,
			IsOrdered = true,
			IsAggregate = false,
			IsNavigableFrom = false,
			PropagateRemove = false,
			PropagateCopy = false,
			Cardinality = Cardinality.One)]
		public IA_Protocol IA_Protocol
		{
			// The IA_Protocol end uses the local IA_ProtocolMetaRoleGuid, which has a different
			// value from the IA_Protocol role GUID in Integration_AspectHasIA_Protocol. The same
			// element type therefore plays distinct roles in the two links.
			get { return (IA_Protocol)GetRolePlayer(IA_ProtocolMetaRoleGuid); }
			// This reassigns the protocol end only. The state stays attached to this link
			// instance.
			set { SetRolePlayer(IA_ProtocolMetaRoleGuid, value); }
		}
		#endregion
		#region Static domain properties
		/// <summary>
		/// metaClass GUID.
		/// </summary>
		public static readonly new global::System.Guid MetaClassGuid = new global::System.Guid(MetaClassGuidString);
		/// <summary>
		/// metaClass GUID string.
		/// </summary>
		public const string MetaClassGuidString = "f61073c9-3c22-4796-96fe-16ecea7ef2cc";

		/// <summary>
		/// metaRelationship GUID.
		/// </summary>
		public static readonly new global::System.Guid MetaRelationshipGuid = MetaClassGuid;
		/// <summary>
		/// metaRelationship GUID string.
		/// </summary>
		public const string MetaRelationshipGuidString = MetaClassGuidString;

		/// <summary>
		/// roleMetaRole GUID.
		/// </summary>
		public static readonly global::System.Guid StatesMetaRoleGuid = new global::System.Guid(StatesMetaRoleGuidString);
		/// <summary>
		/// roleMetaRole GUID string.
		/// </summary>
		public const string StatesMetaRoleGuidString = "a7da5dce-cd09-47e1-9a7b-562c4faa34d9";
		/// <summary>
		/// roleMetaRole GUID.
		/// </summary>
		public static readonly System.Guid IA_ProtocolMetaRoleGuid = new System.Guid(IA_ProtocolMetaRoleGuidString);
		/// <summary>
		/// roleMetaRole GUID string.
		/// </summary>
		public const string IA_ProtocolMetaRoleGuidString = "a8427ad7-1c7e-4cd6-8bf6-63857b8e589f";
		#endregion
	}

	/// <summary>
	/// DomainModel : ElementLink StateHasStateHasIA_PlayedRole.
	/// </summary>
	[global::System.Serializable]
	[global::Microsoft.VisualStudio.Modeling.MetaRelationshipAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[global::System.CLSCompliant(true)]
	[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute(StateHasStateHasIA_PlayedRole.MetaClassGuidString, "StateHasStateHasIA_PlayedRole")]
	public class StateHasStateHasIA_PlayedRole : ElementLink
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="StateHasStateHasIA_PlayedRole"/> class.
		/// </summary>
		/// <param name="store">The Store in which to create this Element Link.</param>
		/// <param name="bag">A hint about the contents of the new element.</param>
		/// <remarks>
		/// A ModelElement always lives in a Partition.  When you instantiate a new ModelElement through Visual Studio DSL tools,
		/// ModelElement instances are generally created in the same partition as an existing element.  An existing element might be present as a 
		/// relationship source or target, for example, or an existing element might be displayed on a diagram, in which case the other 
		/// element is created in its partition.
		/// </remarks>
		public StateHasStateHasIA_PlayedRole(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}
		
		/// <summary>
		/// Creates a StateHasStateHasIA_PlayedRole instance.
		/// </summary>
		/// <param name="store">The <see cref="Microsoft.VisualStudio.Modeling.Store" /> in which the new relationship is to be created.</param>
		/// <param name="rolePlayers">The elements to be related by the new ElementLink.</param>
		/// <returns>An instance of the StateHasStateHasIA_PlayedRole.</returns>
		public static StateHasStateHasIA_PlayedRole CreateStateHasStateHasIA_PlayedRole(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// This always uses the store's DefaultPartition.
			return CreateStateHasStateHasIA_PlayedRole(store.DefaultPartition, rolePlayers);
		}
		
		/// <summary>
		/// Creates a StateHasStateHasIA_PlayedRole instance and calls its
		/// <see cref="Microsoft.VisualStudio.Modeling.ModelElement.OnInitialize"/> method.
		/// </summary>
		/// <param name="store">The <see cref="Microsoft.VisualStudio.Modeling.Store" /> in which the new relationship is to be created.</param>
		/// <param name="rolePlayers">The elements to be related by the new ElementLink.</param>
		/// <param name="assignments">AttributeAssignments to apply to the new ElementLink.</param>
		/// <returns>An instance of the StateHasStateHasIA_PlayedRole.</returns>
		public static StateHasStateHasIA_PlayedRole CreateAndInitializeStateHasStateHasIA_PlayedRole(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// This forwards the assignments unchanged to the Partition overload.
			return CreateAndInitializeStateHasStateHasIA_PlayedRole(store.DefaultPartition, rolePlayers, assignments);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="StateHasStateHasIA_PlayedRole"/> class.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition" /> in which to create the ModelElement.</param>
		/// <param name="bag">A hint about the contents of the new element.</param>
		/// <remarks>
		/// You should not normally use this constructor.  Instead, use the CreateStateHasStateHasIA_PlayedRole
		/// methods to create new relationships and your own type of ModelElement, and then Visual Studio DSL
		/// Tools will instantiate it and fire the Created event.  Handle the event to change the properties of
		/// the new relationship and other elements.
		/// </remarks>
		public StateHasStateHasIA_PlayedRole(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}
		
		#region Factory methods
		/// <summary>
		/// Creates a StateHasStateHasIA_PlayedRole instance.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition" /> in which the new relationship is to be created.</param>
		/// <param name="rolePlayers">The elements to be related by the new ElementLink.</param>
		/// <returns>An instance of the StateHasStateHasIA_PlayedRole.</returns>
		public static StateHasStateHasIA_PlayedRole CreateStateHasStateHasIA_PlayedRole(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The factory call must receive both roles keyed by IntAsp_PlayedRoleMetaRoleGuid and
			// StateHasStateMetaRoleGuid.
			return (StateHasStateHasIA_PlayedRole)partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasIA_PlayedRole), rolePlayers);
		}
		
		/// <summary>
		/// Creates a StateHasStateHasIA_PlayedRole instance and calls its
		/// <see cref="Microsoft.VisualStudio.Modeling.ModelElement.OnInitialize"/> method.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition" /> in which the new relationship is to be created.</param>
		/// <param name="rolePlayers">The elements to be related by the new ElementLink.</param>
		/// <param name="assignments">AttributeAssignments to apply to the new ElementLink.</param>
		/// <returns>An instance of the StateHasStateHasIA_PlayedRole.</returns>
		public static StateHasStateHasIA_PlayedRole CreateAndInitializeStateHasStateHasIA_PlayedRole(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Assignments are applied at creation time. The cast throws if the factory yields
			// another type.
			return (StateHasStateHasIA_PlayedRole)partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasIA_PlayedRole), rolePlayers, assignments);
		}
		#endregion
		#region Relationship domain properties
		/// <summary>
		/// Returns the source (first) element of the type <see cref="StateHasStateHasIA_PlayedRole.IntAsp_PlayedRole">IntAsp_PlayedRole</see> participating in this relationship.
		/// </summary>
		/// <remarks>Roles have multiplicities that determine the cardinality of a relationship, which in turn determines whether
		/// a relationship can require or accept multiple elements in a particular role.
		/// Metamodels refer to multiple and single elements as collections and references, respectively.
		/// When a role has multiplicity zero or many, the source property returns or sets a collection; otherwise, when the role has multiplicity one,
		/// the source property returns a single element.
		/// If no source element is set, the property returns null.</remarks>
		[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute(IntAsp_PlayedRoleMetaRoleGuidString, "StateHasStateHasIA_PlayedRole.IntAsp_PlayedRole")]
		[global::Microsoft.VisualStudio.Modeling.MetaRoleAttribute(
			IsOptional = true,
			IsOrdered = true,
			IsAggregate = false,
			IsNavigableFrom = true,
			PropagateRemove = false,
			PropagateCopy = false,
			Cardinality = Cardinality.One)]
		public IA_PlayedRole IntAsp_PlayedRole
		{
			// IntAsp_PlayedRole is the property name, but its type is IA_PlayedRole. The metarole
			// GUID named in the attribute decides which end is read, not the property name.
			get { return (IA_PlayedRole)GetRolePlayer(IntAsp_PlayedRoleMetaRoleGuid); }
			// Cardinality.One on this end means each link points to one played role. Clearing it
			// with null leaves the link in place with an empty end.
			set { SetRolePlayer(IntAsp_PlayedRoleMetaRoleGuid, value); }
		}
		/// <summary>
		/// Returns the target (second) element of the type <see cref="StateHasStateHasIA_PlayedRole.StateHasState">StateHasState</see> participating in this relationship.
		/// </summary>
		/// <remarks>Roles have multiplicities that determine the cardinality of a relationship, which in turn determines whether
		/// a relationship can require or accept multiple elements in a particular role.
		/// Metamodels refer to multiple and single elements as collections and references, respectively.
		/// When a role has multiplicity zero or many, the source property returns or sets a collection; otherwise, when the role has multiplicity one,
		/// the source property returns a single element.
		/// If no source element is set, the property returns null.</remarks>
		[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute(StateHasStateMetaRoleGuidString, "StateHasStateHasIA_PlayedRole.StateHasState")]
		[global::Microsoft.VisualStudio.Modeling.MetaRoleAttribute(
			IsOptional = true,
			IsOrdered = true,
			IsAggregate = false,
			IsNavigableFrom = true,
			PropagateRemove = false,
			PropagateCopy = false,
			Cardinality = Cardinality.Many)]
		public StateHasState StateHasState
		{
			// StateHasState is used here as a role player type, so this link joins an element of
			// that type and not another link. Many such links may point at the same StateHasState.
			get { return (StateHasState)GetRolePlayer(StateHasStateMetaRoleGuid); }
			// Because PropagateRemove is false on both ends, removing the StateHasState element
			// does not, through this declaration, remove the played role.
			set { SetRolePlayer(StateHasStateMetaRoleGuid, value); }
		}
		#endregion
		#region Static domain properties
		/// <summary>
		/// metaClass GUID.
		/// </summary>
		public static readonly new global::System.Guid MetaClassGuid = new global::System.Guid(MetaClassGuidString);
		/// <summary>
		/// metaClass GUID string.
		/// </summary>
		public const string MetaClassGuidString = "aeef7290-0fbe-428b-8087-7e86afc054ef";

		/// <summary>
		/// metaRelationship GUID.
		/// </summary>
		public static readonly new global::System.Guid MetaRelationshipGuid = MetaClassGuid;
		/// <summary>
		/// metaRelationship GUID string.
		/// </summary>
		public const string MetaRelationshipGuidString = MetaClassGuidString;

		/// <summary>
		/// roleMetaRole GUID.
		/// </summary>
		public static readonly global::System.Guid IntAsp_PlayedRoleMetaRoleGuid = new global::System.Guid(IntAsp_PlayedRoleMetaRoleGuidString);
		/// <summary>
		/// roleMetaRole GUID string.
		/// </summary>
		public const string IntAsp_PlayedRoleMetaRoleGuidString = "4276ee73-74a0-4ea7-9abf-ea0197df0674";
		/// <summary>
		/// roleMetaRole GUID.
		/// </summary>
		public static readonly System.Guid StateHasStateMetaRoleGuid = new System.Guid(StateHasStateMetaRoleGuidString);
		/// <summary>
		/// roleMetaRole GUID string.
		/// </summary>
		public const string StateHasStateMetaRoleGuidString = "7820dbad-115d-4dd9-a4f9-987c7b613b7e";
		#endregion
	}

	/// <summary>
	/// DomainModel : ElementLink StateHasStateHasIntegration_AService.
	/// </summary>
	[global::System.Serializable]
	[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute(StateHasStateHasIntegration_AService.MetaClassGuidString, "StateHasStateHasIntegration_AService")]
	[global::Microsoft.VisualStudio.Modeling.MetaRelationshipAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[global::System.CLSCompliant(true)]
	public class StateHasStateHasIntegration_AService : ElementLink
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="StateHasStateHasIntegration_AService"/> class.
		/// </summary>
		/// <param name="store">The Store in which to create this Element Link.</param>
		/// <param name="bag">A hint about the contents of the new element.</param>
		/// <remarks>
		/// A ModelElement always lives in a Partition.  When you instantiate a new ModelElement through Visual Studio DSL tools,
		/// ModelElement instances are generally created in the same partition as an existing element.  An existing element might be present as a 
		/// relationship source or target, for example, or an existing element might be displayed on a diagram, in which case the other 
		/// element is created in its partition.
		/// </remarks>
		public StateHasStateHasIntegration_AService(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}
		
		/// <summary>
		/// Creates a StateHasStateHasIntegration_AService instance.
		/// </summary>
		/// <param name="store">The <see cref="Microsoft.VisualStudio.Modeling.Store" /> in which the new relationship is to be created.</param>
		/// <param name="rolePlayers">The elements to be related by the new ElementLink.</param>
		/// <returns>An instance of the StateHasStateHasIntegration_AService.</returns>
		public static StateHasStateHasIntegration_AService CreateStateHasStateHasIntegration_AService(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// Store-based creation always targets the DefaultPartition.
			return CreateStateHasStateHasIntegration_AService(store.DefaultPartition, rolePlayers);
		}
		
		/// <summary>
		/// Creates a StateHasStateHasIntegration_AService instance and calls its
		/// <see cref="Microsoft.VisualStudio.Modeling.ModelElement.OnInitialize"/> method.
		/// </summary>
		/// <param name="store">The <see cref="Microsoft.VisualStudio.Modeling.Store" /> in which the new relationship is to be created.</param>
		/// <param name="rolePlayers">The elements to be related by the new ElementLink.</param>
		/// <param name="assignments">AttributeAssignments to apply to the new ElementLink.</param>
		/// <returns>An instance of the StateHasStateHasIntegration_AService.</returns>
		public static StateHasStateHasIntegration_AService CreateAndInitializeStateHasStateHasIntegration_AService(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// This forwards to the Partition overload with store.DefaultPartition.
			return CreateAndInitializeStateHasStateHasIntegration_AService(store.DefaultPartition, rolePlayers, assignments);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="StateHasStateHasIntegration_AService"/> class.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition" /> in which to create the ModelElement.</param>
		/// <param name="bag">A hint about the contents of the new element.</param>
		/// <remarks>
		/// You should not normally use this constructor.  Instead, use the CreateStateHasStateHasIntegration_AService
		/// methods to create new relationships and your own type of ModelElement, and then Visual Studio DSL
		/// Tools will instantiate it and fire the Created event.  Handle the event to change the properties of
		/// the new relationship and other elements.
		/// </remarks>
		public StateHasStateHasIntegration_AService(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}
		
		#region Factory methods
		/// <summary>
		/// Creates a StateHasStateHasIntegration_AService instance.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition" /> in which the new relationship is to be created.</param>
		/// <param name="rolePlayers">The elements to be related by the new ElementLink.</param>
		/// <returns>An instance of the StateHasStateHasIntegration_AService.</returns>
		public static StateHasStateHasIntegration_AService CreateStateHasStateHasIntegration_AService(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The cast depends on the factory building exactly this link type. Both role
			// assignments must use the role GUIDs declared below.
			return (StateHasStateHasIntegration_AService)partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasIntegration_AService), rolePlayers);
		}
		
		/// <summary>
		/// Creates a StateHasStateHasIntegration_AService instance and calls its
		/// <see cref="Microsoft.VisualStudio.Modeling.ModelElement.OnInitialize"/> method.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition" /> in which the new relationship is to be created.</param>
		/// <param name="rolePlayers">The elements to be related by the new ElementLink.</param>
		/// <param name="assignments">AttributeAssignments to apply to the new ElementLink.</param>
		/// <returns>An instance of the StateHasStateHasIntegration_AService.</returns>
		public static StateHasStateHasIntegration_AService CreateAndInitializeStateHasStateHasIntegration_AService(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Attribute assignments are applied during creation rather than afterwards.
			return (StateHasStateHasIntegration_AService)partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasIntegration_AService), rolePlayers, assignments);
		}
		#endregion
		#region Relationship domain properties
		/// <summary>
		/// Returns the source (first) element of the type <see cref="StateHasStateHasIntegration_AService.Integration_AService">Integration_AService</see> participating in this relationship.
		/// </summary>
		/// <remarks>Roles have multiplicities that determine the cardinality of a relationship, which in turn determines whether
		/// a relationship can require or accept multiple elements in a particular role.
		/// Metamodels refer to multiple and single elements as collections and references, respectively.
		/// When a role has multiplicity zero or many, the source property returns or sets a collection; otherwise, when the role has multiplicity one,
		/// the source property returns a single element.
		/// If no source element is set, the property returns null.</remarks>
		[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute(Integration_AServiceMetaRoleGuidString, "StateHasStateHasIntegration_AService.Integration_AService")]
		[global::Microsoft.VisualStudio.Modeling.MetaRoleAttribute(
			IsOptional = true,
			IsOrdered = true,
			IsAggregate = false,
			IsNavigableFrom = false,
			PropagateRemove = false,
			PropagateCopy = false,
			Cardinality = Cardinality.One)]
		public Integration_AService Integration_AService
		{
			// The service end is not navigable from, and it is optional, so a null result is a
			// valid state for an incomplete link.
			get { return (Integration_AService)GetRolePlayer(Integration_AServiceMetaRoleGuid); }
			// StateHasStateMetaRoleGuid here is a separate constant from the field of the same
			// name in StateHasStateHasIA_PlayedRole. Each relationship owns its own role
			// identities, so copying a GUID between them would merge two distinct roles.
			set { SetRolePlayer(Integration_AServiceMetaRoleGuid, value); }
		}
		/// <summary>
		/// Returns the target (second) element of the type <see cref="StateHasStateHasIntegration_AService.StateHasState">StateHasState</see> participating in this relationship.
		/// </summary>
		/// <remarks>Roles have multiplicities that determine the cardinality of a relationship, which in turn determines whether
		/// a relationship can require or accept multiple elements in a particular role.
		/// Metamodels refer to multiple and single elements as collections and references, respectively.
		/// When a role has multiplicity zero or many, the source property returns or sets a collection; otherwise, when the role has multiplicity one,
		/// the source property returns a single element.
		/// If no source element is set, the property returns null.</remarks>
		[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute(StateHasStateMetaRoleGuidString, "StateHasStateHasIntegration_AService.StateHasState")]
		[global::Microsoft.VisualStudio.Modeling.MetaRoleAttribute(
			IsOptional = true,
			IsOrdered = true,
			IsAggregate = false,
			IsNavigableFrom = true,
			PropagateRemove = false,
			PropagateCopy = false,
			Cardinality = Cardinality.Many)]
		public StateHasState StateHasState
		{
			// The StateHasState end is navigable and Many. One StateHasState can be linked to
			// several services through separate links, each of which returns its single
			// StateHasState here.
			get { return (StateHasState)GetRolePlayer(StateHasStateMetaRoleGuid); }
			// Setting this end moves this one link to another StateHasState. Other links to the
			// same service are unaffected.
			set { SetRolePlayer(StateHasStateMetaRoleGuid, value); }
		}
		#endregion
		#region Static domain properties
		/// <summary>
		/// metaClass GUID.
		/// </summary>
		public static readonly new global::System.Guid MetaClassGuid = new global::System.Guid(MetaClassGuidString);
		/// <summary>
		/// metaClass GUID string.
		/// </summary>
		public const string MetaClassGuidString = "0b9e0992-32a3-4ae2-a474-83d3e4912786";

		/// <summary>
		/// metaRelationship GUID.
		/// </summary>
		public static readonly new global::System.Guid MetaRelationshipGuid = MetaClassGuid;
		/// <summary>
		/// metaRelationship GUID string.
		/// </summary>
		public const string MetaRelationshipGuidString = MetaClassGuidString;

		/// <summary>
		/// roleMetaRole GUID.
		/// </summary>
		public static readonly global::System.Guid Integration_AServiceMetaRoleGuid = new global::System.Guid(Integration_AServiceMetaRoleGuidString);
		/// <summary>
		/// roleMetaRole GUID string.
		/// </summary>
		public const string Integration_AServiceMetaRoleGuidString = "98281341-0ed7-4307-ae27-8bbd8dfff055";
		/// <summary>
		/// roleMetaRole GUID.
		/// </summary>
		public static readonly System.Guid StateHasStateMetaRoleGuid = new System.Guid(StateHasStateMetaRoleGuidString);
		/// <summary>
		/// roleMetaRole GUID string.
		/// </summary>
		public const string StateHasStateMetaRoleGuidString = "12c0af24-6abb-4ccd-84e3-31ff587bf236";
		#endregion
	}

	#endregion
}
