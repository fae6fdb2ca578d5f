using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.VisualStudio.Modeling;


namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	#region Relationships

	#region ArchitecturalModelHasPort

	/// <summary>
	/// DomainRelationship ArchitecturalModelHasPort.
	/// </summary>
	[Serializable]
	[MetaObject("c94eca0e-bb60-48a7-9344-bfd2963ba6eb", "ArchitecturalModelHasPort")]
	[CLSCompliant(true)]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	public class ArchitecturalModelHasPort : global::Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Identifiers

		/// <summary>
		/// The same text appears in the class MetaObject attribute; both are written out in full
		/// and must be changed together, because nothing ties the constant to the attribute.
		/// </summary>
		public const string MetaClassGuidString = "c94eca0e-bb60-48a7-9344-bfd2963ba6eb";
		public const string MetaRelationshipGuidString = "c94eca0e-bb60-48a7-9344-bfd2963ba6eb";
		/// <summary>
		/// Matches the MetaObject attribute on the Ports property; the getter and setter find the
		/// role player by the Guid parsed from this string.
		/// </summary>
		public const string PortsMetaRoleGuidString = "d554e8d8-b650-44ee-b6d9-4512fd40faea";
		/// <summary>
		/// Matches the MetaObject attribute on the ArchitecturalModel property, which looks up its
		/// player through the Guid parsed from here.
		/// </summary>
		public const string ArchitecturalModelMetaRoleGuidString = "13707550-1f14-4ab4-9655-db5f599a9dfa";

		/// <summary>
		/// Parsed once when the type is initialized; a malformed string would throw there, and
		/// every later use of the type would fail with a TypeInitializationException.
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		/// <summary>
		/// The relationship id is taken from MetaClassGuid, not parsed from
		/// MetaRelationshipGuidString, so editing that string alone leaves this field unchanged;
		/// the two strings are kept equal so both agree.
		/// </summary>
		public static readonly Guid MetaRelationshipGuid = MetaClassGuid;
		public static readonly Guid PortsMetaRoleGuid = new Guid(PortsMetaRoleGuidString);
		public static readonly Guid ArchitecturalModelMetaRoleGuid = new Guid(ArchitecturalModelMetaRoleGuidString);

		#endregion

		#region Roles

		/// <summary>
		/// Role player Ports.
		/// </summary>
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = true, PropagateCopy = false, Cardinality = Cardinality.Many)]
		[MetaObject("d554e8d8-b650-44ee-b6d9-4512fd40faea", "ArchitecturalModelHasPort.Ports")]
		public Port Ports
		{
			get
			{
				// A null player stays null through this cast; a player of another type would throw
				// InvalidCastException here rather than at the caller.
				return (Port)this.GetRolePlayer(PortsMetaRoleGuid);
			}
			set
			{
				// Stores the player under the Ports role id, so this works only while
				// PortsMetaRoleGuid matches the role declared in the attribute above.
				this.SetRolePlayer(PortsMetaRoleGuid, value);
			}
		}

		/// <summary>
		/// Role player ArchitecturalModel.
		/// </summary>
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = true, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		[MetaObject("13707550-1f14-4ab4-9655-db5f599a9dfa", "ArchitecturalModelHasPort.ArchitecturalModel")]
		public ArchitecturalModel ArchitecturalModel
		{
			get
			{
				// This role is the aggregating side with cardinality One, so each link yields a
				// single model; a null player passes through the cast as null.
				return (ArchitecturalModel)this.GetRolePlayer(ArchitecturalModelMetaRoleGuid);
			}
			set
			{
				// Uses the ArchitecturalModel role id of this class, not the one in
				// ArchitecturalModelHasWeaving.
				this.SetRolePlayer(ArchitecturalModelMetaRoleGuid, value);
			}
		}

		#endregion

		#region Constructor

		/// <summary>
		/// ArchitecturalModelHasPort Constructor.
		/// </summary>
		/// <param name="store">Store where this relationship is hosted.</param>
		/// <param name="bag">Values for all properties serialized.</param>
		public ArchitecturalModelHasPort(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// ArchitecturalModelHasPort Constructor.
		/// </summary>
		/// <param name="partition">Partition where the relationship is hosted.</param>
		/// <param name="bag">Values for all properties serialized.</param>
		public ArchitecturalModelHasPort(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}

		#endregion

		#region Factory methods
		/// <summary>
		/// Creates an instance of ArchitecturalModelHasPort in the given Store, in default partition.
		/// </summary>
		/// <param name="store">Store where you want to create the element link.</param>
		/// <param name="rolePlayers">Role assignments for the relationship to be created.</param>
		/// <returns>created ArchitecturalModelHasPort in the defaultpartition of the store.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification="Generated code.")]
		public static ArchitecturalModelHasPort CreateArchitecturalModelHasPort(Store store, RoleAssignment[] rolePlayers)
		{
			// Dereferences store first, so a null store throws NullReferenceException before the
			// partition overload runs; the link always lands in the default partition.
			return CreateArchitecturalModelHasPort( store.DefaultPartition, rolePlayers);
		}
		/// <summary>
		/// Creates an instance of ArchitecturalModelHasPort in the given Store, in default partition.
		/// </summary>
		/// <param name="store">Store where you want to create the element link.</param>
		/// <param name="rolePlayers">Role assignments for the relationship to be created.</param>
		/// <param name="assignments">Attribute assignments for the relationship being created.</param>
		/// <returns>created ArchitecturalModelHasPort in the defaultpartition of the store.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification="Generated code.")]
		public static ArchitecturalModelHasPort CreateAndInitializeArchitecturalModelHasPort(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Same as the store overload above but forwards the attribute assignments unchanged.
			return CreateAndInitializeArchitecturalModelHasPort( store.DefaultPartition, rolePlayers, assignments);
		}
		/// <summary>
		/// Creates an instance of ArchitecturalModelHasPort in the given partition.
		/// </summary>
		/// <param name="partition">Partition where you want to create the element link.</param>
		/// <param name="rolePlayers">Role assignments for the relationship to be created.</param>
		/// <returns>created ArchitecturalModelHasPort in given partition</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification="Generated code.")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification="Generated code.")]
		public static ArchitecturalModelHasPort CreateArchitecturalModelHasPort(Partition partition, RoleAssignment[] rolePlayers)
		{
			// The cast assumes the factory returns this type for
			// typeof(ArchitecturalModelHasPort); a null partition throws NullReferenceException
			// here.
			return (ArchitecturalModelHasPort)partition.ElementFactory.CreateElementLink(typeof(ArchitecturalModelHasPort), rolePlayers);
		}
		/// <summary>
		/// Creates an instance of ArchitecturalModelHasPort in the given partition.
		/// </summary>
		/// <param name="partition">Partition where you want to create the element link.</param>
		/// <param name="rolePlayers">Role assignments for the relationship to be created.</param>
		/// <param name="assignments">Attribute assignments for the relationship being created.</param>
		/// <returns>created ArchitecturalModelHasPort in given partition</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification="Generated code.")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification="Generated code.")]
		public static ArchitecturalModelHasPort CreateAndInitializeArchitecturalModelHasPort(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Attribute assignments are passed to the factory alongside the role players, so
			// values are set as part of creation rather than afterwards.
			return (ArchitecturalModelHasPort)partition.ElementFactory.CreateElementLink(typeof(ArchitecturalModelHasPort), rolePlayers, assignments);
		}
		#endregion
	}
	#endregion

	#region PortHasInterface

	/// <summary>
	/// DomainRelationship PortHasInterface.
	/// </summary>
	[Serializable]
	[MetaObject("526ae08f-4de8-4dc5-bc40-1cb16f0c75c8", "PortHasInterface")]
	[CLSCompliant(true)]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	public class PortHasInterface : global::Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Identifiers

		/// <summary>
		/// Repeated in the class MetaObject attribute; the two copies are kept identical by hand.
		/// </summary>
		public const string MetaClassGuidString = "526ae08f-4de8-4dc5-bc40-1cb16f0c75c8";
		public const string MetaRelationshipGuidString = "526ae08f-4de8-4dc5-bc40-1cb16f0c75c8";
		/// <summary>
		/// Must equal the id in the MetaObject attribute on Interface, whose accessors use the
		/// parsed Guid.
		/// </summary>
		public const string InterfaceMetaRoleGuidString = "00a47f19-2c01-48d4-b202-8fe00104c35d";
		/// <summary>
		/// Must equal the id in the MetaObject attribute on Ports in this class, which differs from
		/// the Ports role id of ArchitecturalModelHasPort.
		/// </summary>
		public const string PortsMetaRoleGuidString = "4ad86099-caed-4535-b92e-01dfea7c22c2";

		/// <summary>
		/// Parsed during type initialization, so a bad string surfaces as a
		/// TypeInitializationException on first use of the class.
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		/// <summary>
		/// Reuses MetaClassGuid, so the relationship and class ids are one value;
		/// MetaRelationshipGuidString is not read here.
		/// </summary>
		public static readonly Guid MetaRelationshipGuid = MetaClassGuid;
		public static readonly Guid InterfaceMetaRoleGuid = new Guid(InterfaceMetaRoleGuidString);
		public static readonly Guid PortsMetaRoleGuid = new Guid(PortsMetaRoleGuidString);

		#endregion

		#region Roles

		/// <summary>
		/// Role player Interface.
		/// </summary>
		[MetaRole(IsOptional = false, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		[MetaObject("00a47f19-2c01-48d4-b202-8fe00104c35d", "PortHasInterface.Interface")]
		public Interface Interface
		{
			get
			{
				// The Interface role is declared not optional with cardinality One; the cast still
				// returns null if no player is set and throws if the player is not an Interface.
				return (Interface)this.GetRolePlayer(InterfaceMetaRoleGuid);
			}
			set
			{
				// Writes under InterfaceMetaRoleGuid; the Ports role of this link is keyed
				// separately.
				this.SetRolePlayer(InterfaceMetaRoleGuid, value);
			}
		}

		/// <summary>
		/// Role player Ports.
		/// </summary>
		[MetaObject("4ad86099-caed-4535-b92e-01dfea7c22c2", "PortHasInterface.Ports")]
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
		public Port Ports
		{
			get
			{
				// The Ports role here is not navigable from and has cardinality Many; a null
				// player casts to null.
				return (Port)this.GetRolePlayer(PortsMetaRoleGuid);
			}
			set
			{
				// Keyed by this class's PortsMetaRoleGuid, distinct from the Ports role of
				// ArchitecturalModelHasPort.
				this.SetRolePlayer(PortsMetaRoleGuid, value);
			}
		}

		#endregion

		#region Constructor

		/// <summary>
		/// PortHasInterface Constructor.
		/// </summary>
		/// <param name="store">Store where this relationship is hosted.</param>
		/// <param name="bag">Values for all properties serialized.</param>
		public PortHasInterface(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// PortHasInterface Constructor.
		/// </summary>
		/// <param name="partition">Partition where the relationship is hosted.</param>
		/// <param name="bag">Values for all properties serialized.</param>
		public PortHasInterface(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}

		#endregion

		#region Factory methods
		/// <summary>
		/// Creates an instance of PortHasInterface in the given Store, in default partition.
		/// </summary>
		/// <param name="store">Store where you want to create the element link.</param>
		/// <param name="rolePlayers">Role assignments for the relationship to be created.</param>
		/// <returns>created PortHasInterface in the defaultpartition of the store.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification="Generated code.")]
		public static PortHasInterface CreatePortHasInterface(Store store, RoleAssignment[] rolePlayers)
		{
			// A null store fails on store.DefaultPartition; otherwise this only picks the default
			// partition and delegates.
			return CreatePortHasInterface( store.DefaultPartition, rolePlayers);
		}
		/// <summary>
		/// Creates an instance of PortHasInterface in the given Store, in default partition.
		/// </summary>
		/// <param name="store">Store where you want to create the element link.</param>
		/// <param name="rolePlayers">Role assignments for the relationship to be created.</param>
		/// <param name="assignments">Attribute assignments for the relationship being created.</param>
		/// <returns>created PortHasInterface in the defaultpartition of the store.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification="Generated code.")]
		public static PortHasInterface CreateAndInitializePortHasInterface(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Delegates with the assignments untouched, placing the link in the default partition.
			return CreateAndInitializePortHasInterface( store.DefaultPartition, rolePlayers, assignments);
		}
		/// <summary>
		/// Creates an instance of PortHasInterface in the given partition.
		/// </summary>
		/// <param name="partition">Partition where you want to create the element link.</param>
		/// <param name="rolePlayers">Role assignments for the relationship to be created.</param>
		/// <returns>created PortHasInterface in given partition</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification="Generated code.")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification="Generated code.")]
		public static PortHasInterface CreatePortHasInterface(Partition partition, RoleAssignment[] rolePlayers)
		{
			// A null partition throws on partition.ElementFactory; the result is cast to
			// PortHasInterface, which throws if the factory built another type.
			return (PortHasInterface)partition.ElementFactory.CreateElementLink(typeof(PortHasInterface), rolePlayers);
		}
		/// <summary>
		/// Creates an instance of PortHasInterface in the given partition.
		/// </summary>
		/// <param name="partition">Partition where you want to create the element link.</param>
		/// <param name="rolePlayers">Role assignments for the relationship to be created.</param>
		/// <param name="assignments">Attribute assignments for the relationship being created.</param>
		/// <returns>created PortHasInterface in given partition</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification="Generated code.")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification="Generated code.")]
		public static PortHasInterface CreateAndInitializePortHasInterface(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Role players and attribute assignments both go to the factory in one call.
			return (PortHasInterface)partition.ElementFactory.CreateElementLink(typeof(PortHasInterface), rolePlayers, assignments);
		}
		#endregion
	}
	#endregion

	#region PortHasPlayedRole

	/// <summary>
	/// DomainRelationship PortHasPlayedRole.
	/// </summary>
	[Serializable]
	[MetaObject("e28b4b5e-1af3-4196-919b-fd294a30fc06", "PortHasPlayedRole")]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[CLSCompliant(true)]
	public class PortHasPlayedRole : global::Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Identifiers

		/// <summary>
		/// Duplicated in the class MetaObject attribute; edit both or neither.
		/// </summary>
		public const string MetaClassGuidString = "e28b4b5e-1af3-4196-919b-fd294a30fc06";
		public const string MetaRelationshipGuidString = "e28b4b5e-1af3-4196-919b-fd294a30fc06";
		/// <summary>
		/// Mirrors the MetaObject id on the PlayedRole property.
		/// </summary>
		public const string PlayedRoleMetaRoleGuidString = "eb62812f-8875-49d6-8a0f-eb4168f13818";
		/// <summary>
		/// Mirrors the MetaObject id on the Port property.
		/// </summary>
		public const string PortMetaRoleGuidString = "61d8bb41-a13b-4f5e-9372-c7226073ee19";

		/// <summary>
		/// Any parse failure here happens at type initialization and makes the whole class
		/// unusable.
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		/// <summary>
		/// Copied from MetaClassGuid rather than parsed, so only a change to MetaClassGuidString
		/// moves this id.
		/// </summary>
		public static readonly Guid MetaRelationshipGuid = MetaClassGuid;
		public static readonly Guid PlayedRoleMetaRoleGuid = new Guid(PlayedRoleMetaRoleGuidString);
		public static readonly Guid PortMetaRoleGuid = new Guid(PortMetaRoleGuidString);

		#endregion

		#region Roles

		/// <summary>
		/// Role player PlayedRole.
		/// </summary>
		[MetaObject("eb62812f-8875-49d6-8a0f-eb4168f13818", "PortHasPlayedRole.PlayedRole")]
		[MetaRole(IsOptional = false, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		public PlayedRole PlayedRole
		{
			get
			{
				// PlayedRole is declared not optional with cardinality One; a missing player still
				// comes back as null through the cast.
				return (PlayedRole)this.GetRolePlayer(PlayedRoleMetaRoleGuid);
			}
			set
			{
				// Writes under PlayedRoleMetaRoleGuid only; the Port side is set through its own
				// role id.
				this.SetRolePlayer(PlayedRoleMetaRoleGuid, value);
			}
		}

		/// <summary>
		/// Role player Port.
		/// </summary>
		[MetaObject("61d8bb41-a13b-4f5e-9372-c7226073ee19", "PortHasPlayedRole.Port")]
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
		public Port Port
		{
			get
			{
				// Returns null when no port is set; any other player type throws
				// InvalidCastException in this cast.
				return (Port)this.GetRolePlayer(PortMetaRoleGuid);
			}
			set
			{
				// Keyed by PortMetaRoleGuid, which is unrelated to the Ports role ids of the other
				// links.
				this.SetRolePlayer(PortMetaRoleGuid, value);
			}
		}

		#endregion

		#region Constructor

		/// <summary>
		/// PortHasPlayedRole Constructor.
		/// </summary>
		/// <param name="store">Store where this relationship is hosted.</param>
		/// <param name="bag">Values for all properties serialized.</param>
		public PortHasPlayedRole(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// PortHasPlayedRole Constructor.
		/// </summary>
		/// <param name="partition">Partition where the relationship is hosted.</param>
		/// <param name="bag">Values for all properties serialized.</param>
		public PortHasPlayedRole(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}

		#endregion

		#region Factory methods
		/// <summary>
		/// Creates an instance of PortHasPlayedRole in the given Store, in default partition.
		/// </summary>
		/// <param name="store">Store where you want to create the element link.</param>
		/// <param name="rolePlayers">Role assignments for the relationship to be created.</param>
		/// <returns>created PortHasPlayedRole in the defaultpartition of the store.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification="Generated code.")]
		public static PortHasPlayedRole CreatePortHasPlayedRole(Store store, RoleAssignment[] rolePlayers)
		{
			// store is dereferenced before delegating, so null fails here with
			// NullReferenceException.
			return CreatePortHasPlayedRole( store.DefaultPartition, rolePlayers);
		}
		/// <summary>
		/// Creates an instance of PortHasPlayedRole in the given Store, in default partition.
		/// </summary>
		/// <param name="store">Store where you want to create the element link.</param>
		/// <param name="rolePlayers">Role assignments for the relationship to be created.</param>
		/// <param name="assignments">Attribute assignments for the relationship being created.</param>
		/// <returns>created PortHasPlayedRole in the defaultpartition of the store.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification="Generated code.")]
		public static PortHasPlayedRole CreateAndInitializePortHasPlayedRole(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Forwards to the partition overload with the default partition and the same
			// assignments.
			return CreateAndInitializePortHasPlayedRole( store.DefaultPartition, rolePlayers, assignments);
		}
		/// <summary>
		/// Creates an instance of PortHasPlayedRole in the given partition.
		/// </summary>
		/// <param name="partition">Partition where you want to create the element link.</param>
		/// <param name="rolePlayers">Role assignments for the relationship to be created.</param>
		/// <returns>created PortHasPlayedRole in given partition</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification="Generated code.")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification="Generated code.")]
		public static PortHasPlayedRole CreatePortHasPlayedRole(Partition partition, RoleAssignment[] rolePlayers)
		{
			// Cast to PortHasPlayedRole; a null partition fails on ElementFactory.
			return (PortHasPlayedRole)partition.ElementFactory.CreateElementLink(typeof(PortHasPlayedRole), rolePlayers);
		}
		/// <summary>
		/// Creates an instance of PortHasPlayedRole in the given partition.
		/// </summary>
		/// <param name="partition">Partition where you want to create the element link.</param>
		/// <param name="rolePlayers">Role assignments for the relationship to be created.</param>
		/// <param name="assignments">Attribute assignments for the relationship being created.</param>
		/// <returns>created PortHasPlayedRole in given partition</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification="Generated code.")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification="Generated code.")]
		public static PortHasPlayedRole CreateAndInitializePortHasPlayedRole(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Assignments are applied by the factory during creation of the link.
			return (PortHasPlayedRole)partition.ElementFactory.CreateElementLink(typeof(PortHasPlayedRole), rolePlayers, assignments);
		}
		#endregion
	}
	#endregion

	#region ArchitecturalModelHasWeaving

	/// <summary>
	/// DomainRelationship ArchitecturalModelHasWeaving.
	/// </summary>
	[Serializable]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObject("3d496e27-da3c-4405-bd01-0d23a4c4ce74", "ArchitecturalModelHasWeaving")]
	[CLSCompliant(true)]
	public class ArchitecturalModelHasWeaving : global::Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Identifiers

		/// <summary>
		/// Kept identical to the id in the class MetaObject attribute.
		/// </summary>
		public const string MetaClassGuidString = "3d496e27-da3c-4405-bd01-0d23a4c4ce74";
		public const string MetaRelationshipGuidString = "3d496e27-da3c-4405-bd01-0d23a4c4ce74";
		/// <summary>
		/// Mirrors the MetaObject id on Weavings; this role id differs from the Weavings role of
		/// ArchitecturalElementHasWeaving, so the two links never share a role key.
		/// </summary>
		public const string WeavingsMetaRoleGuidString = "5847b249-92cc-4799-9a20-ba7c8b5703dd";
		/// <summary>
		/// Mirrors the MetaObject id on ArchitecturalModel in this class, which is not the
		/// ArchitecturalModel role id used by ArchitecturalModelHasPort.
		/// </summary>
		public const string ArchitecturalModelMetaRoleGuidString = "68f0005f-86eb-4c0e-9727-ecd11464f4ba";

		/// <summary>
		/// Parsed at type initialization; a malformed value fails there, not at the call that first
		/// needs it.
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		/// <summary>
		/// Same value as MetaClassGuid by assignment; MetaRelationshipGuidString plays no part in
		/// it.
		/// </summary>
		public static readonly Guid MetaRelationshipGuid = MetaClassGuid;
		public static readonly Guid WeavingsMetaRoleGuid = new Guid(WeavingsMetaRoleGuidString);
		public static readonly Guid ArchitecturalModelMetaRoleGuid = new Guid(ArchitecturalModelMetaRoleGuidString);

		#endregion

		#region Roles

		/// <summary>
		/// Role player Weavings.
		/// </summary>
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = true, PropagateCopy = false, Cardinality = Cardinality.Many)]
		[MetaObject("5847b249-92cc-4799-9a20-ba7c8b5703dd", "ArchitecturalModelHasWeaving.Weavings")]
		public Weaving Weavings
		{
			get
			{
				// In this link Weavings is the role with PropagateRemove set; a null player casts
				// to null.
				return (Weaving)this.GetRolePlayer(WeavingsMetaRoleGuid);
			}
			set
			{
				// Writes under this class's WeavingsMetaRoleGuid, not the one in
				// ArchitecturalElementHasWeaving.
				this.SetRolePlayer(WeavingsMetaRoleGuid, value);
			}
		}

		/// <summary>
		/// Role player ArchitecturalModel.
		/// </summary>
		[MetaObject("68f0005f-86eb-4c0e-9727-ecd11464f4ba", "ArchitecturalModelHasWeaving.ArchitecturalModel")]
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = true, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		public ArchitecturalModel ArchitecturalModel
		{
			get
			{
				// The aggregating side, cardinality One; the cast passes null through and throws
				// on a player of another type.
				return (ArchitecturalModel)this.GetRolePlayer(ArchitecturalModelMetaRoleGuid);
			}
			set
			{
				// Uses ArchitecturalModelMetaRoleGuid of this class, distinct from the id used for
				// ports.
				this.SetRolePlayer(ArchitecturalModelMetaRoleGuid, value);
			}
		}

		#endregion

		#region Constructor

		/// <summary>
		/// ArchitecturalModelHasWeaving Constructor.
		/// </summary>
		/// <param name="store">Store where this relationship is hosted.</param>
		/// <param name="bag">Values for all properties serialized.</param>
		public ArchitecturalModelHasWeaving(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// ArchitecturalModelHasWeaving Constructor.
		/// </summary>
		/// <param name="partition">Partition where the relationship is hosted.</param>
		/// <param name="bag">Values for all properties serialized.</param>
		public ArchitecturalModelHasWeaving(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}

		#endregion

		#region Factory methods
		/// <summary>
		/// Creates an instance of ArchitecturalModelHasWeaving in the given Store, in default partition.
		/// </summary>
		/// <param name="store">Store where you want to create the element link.</param>
		/// <param name="rolePlayers">Role assignments for the relationship to be created.</param>
		/// <returns>created ArchitecturalModelHasWeaving in the defaultpartition of the store.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification="Generated code.")]
		public static ArchitecturalModelHasWeaving CreateArchitecturalModelHasWeaving(Store store, RoleAssignment[] rolePlayers)
		{
			// A null store throws on DefaultPartition before any link is made.
			return CreateArchitecturalModelHasWeaving( store.DefaultPartition, rolePlayers);
		}
		/// <summary>
		/// Creates an instance of ArchitecturalModelHasWeaving in the given Store, in default partition.
		/// </summary>
		/// <param name="store">Store where you want to create the element link.</param>
		/// <param name="rolePlayers">Role assignments for the relationship to be created.</param>
		/// <param name="assignments">Attribute assignments for the relationship being created.</param>
		/// <returns>created ArchitecturalModelHasWeaving in the defaultpartition of the store.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification="Generated code.")]
		public static ArchitecturalModelHasWeaving CreateAndInitializeArchitecturalModelHasWeaving(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Delegates to the partition overload in the default partition, assignments unchanged.
			return CreateAndInitializeArchitecturalModelHasWeaving( store.DefaultPartition, rolePlayers, assignments);
		}
		/// <summary>
		/// Creates an instance of ArchitecturalModelHasWeaving in the given partition.
		/// </summary>
		/// <param name="partition">Partition where you want to create the element link.</param>
		/// <param name="rolePlayers">Role assignments for the relationship to be created.</param>
		/// <returns>created ArchitecturalModelHasWeaving in given partition</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification="Generated code.")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification="Generated code.")]
		public static ArchitecturalModelHasWeaving CreateArchitecturalModelHasWeaving(Partition partition, RoleAssignment[] rolePlayers)
		{
			// The result is cast to ArchitecturalModelHasWeaving; a null partition throws on
			// ElementFactory.
			return (ArchitecturalModelHasWeaving)partition.ElementFactory.CreateElementLink(typeof(ArchitecturalModelHasWeaving), rolePlayers);
		}
		/// <summary>
		/// Creates an instance of ArchitecturalModelHasWeaving in the given partition.
		/// </summary>
		/// <param name="partition">Partition where you want to create the element link.</param>
		/// <param name="rolePlayers">Role assignments for the relationship to be created.</param>
		/// <param name="assignments">Attribute assignments for the relationship being created.</param>
		/// <returns>created ArchitecturalModelHasWeaving in given partition</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification="Generated code.")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification="Generated code.")]
		public static ArchitecturalModelHasWeaving CreateAndInitializeArchitecturalModelHasWeaving(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Role players and assignments are handed to the factory together.
			return (ArchitecturalModelHasWeaving)partition.ElementFactory.CreateElementLink(typeof(ArchitecturalModelHasWeaving), rolePlayers, assignments);
		}
		#endregion
	}
	#endregion

	#region ArchitecturalElementHasWeaving

	/// <summary>
	/// DomainRelationship ArchitecturalElementHasWeaving.
	/// </summary>
	[Serializable]
	[MetaObject("a147c58d-2f57-471c-bee4-290569b02f79", "ArchitecturalElementHasWeaving")]
	[CLSCompliant(true)]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	public class ArchitecturalElementHasWeaving : global::Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Identifiers

		/// <summary>
		/// Kept identical to the id in the class MetaObject attribute.
		/// </summary>
		public const string MetaClassGuidString = "a147c58d-2f57-471c-bee4-290569b02f79";
		public const string MetaRelationshipGuidString = "a147c58d-2f57-471c-bee4-290569b02f79";
		/// <summary>
		/// Mirrors the MetaObject id on Weavings in this class.
		/// </summary>
		public const string WeavingsMetaRoleGuidString = "2bc5acd7-ae54-4271-9e08-f23800057b97";
		/// <summary>
		/// Mirrors the MetaObject id on ArchitecturalElement.
		/// </summary>
		public const string ArchitecturalElementMetaRoleGuidString = "8f82a289-352e-4731-9ac0-0fb53f050da9";

		/// <summary>
		/// Parsed at type initialization; a format error makes every member of the class throw
		/// TypeInitializationException.
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		/// <summary>
		/// Assigned from MetaClassGuid, so changing MetaRelationshipGuidString alone would leave
		/// the constant and this field out of step.
		/// </summary>
		public static readonly Guid MetaRelationshipGuid = MetaClassGuid;
		public static readonly Guid WeavingsMetaRoleGuid = new Guid(WeavingsMetaRoleGuidString);
		public static readonly Guid ArchitecturalElementMetaRoleGuid = new Guid(ArchitecturalElementMetaRoleGuidString);

		#endregion

		#region Roles

		/// <summary>
		/// Role player Weavings.
		/// </summary>
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
		[MetaObject("2bc5acd7-ae54-4271-9e08-f23800057b97", "ArchitecturalElementHasWeaving.Weavings")]
		public Weaving Weavings
		{
			get
			{
				// Unlike ArchitecturalModelHasWeaving, this Weavings role does not set
				// PropagateRemove; a null player casts to null.
				return (Weaving)this.GetRolePlayer(WeavingsMetaRoleGuid);
			}
			set
			{
				// Keyed by this class's WeavingsMetaRoleGuid, so the same Weaving can be linked
				// under both weaving relationships without clashing.
				this.SetRolePlayer(WeavingsMetaRoleGuid, value);
			}
		}

		/// <summary>
		/// Role player ArchitecturalElement.
		/// </summary>
		[MetaObject("8f82a289-352e-4731-9ac0-0fb53f050da9", "ArchitecturalElementHasWeaving.ArchitecturalElement")]
		[MetaRole(IsOptional = false, IsOrdered = true, IsAggregate = false, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		public ArchitecturalElement ArchitecturalElement
		{
			get
			{
				// ArchitecturalElement is declared not optional with cardinality One; the cast
				// still yields null when no player is set.
				return (ArchitecturalElement)this.GetRolePlayer(ArchitecturalElementMetaRoleGuid);
			}
			set
			{
				// Writes under ArchitecturalElementMetaRoleGuid only.
				this.SetRolePlayer(ArchitecturalElementMetaRoleGuid, value);
			}
		}

		#endregion

		#region Constructor

		/// <summary>
		/// ArchitecturalElementHasWeaving Constructor.
		/// </summary>
		/// <param name="store">Store where this relationship is hosted.</param>
		/// <param name="bag">Values for all properties serialized.</param>
		public ArchitecturalElementHasWeaving(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// ArchitecturalElementHasWeaving Constructor.
		/// </summary>
		/// <param name="partition">Partition where the relationship is hosted.</param>
		/// <param name="bag">Values for all properties serialized.</param>
		public ArchitecturalElementHasWeaving(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}

		#endregion

		#region Factory methods
		/// <summary>
		/// Creates an instance of ArchitecturalElementHasWeaving in the given Store, in default partition.
		/// </summary>
		/// <param name="store">Store where you want to create the element link.</param>
		/// <param name="rolePlayers">Role assignments for the relationship to be created.</param>
		/// <returns>created ArchitecturalElementHasWeaving in the defaultpartition of the store.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification="Generated code.")]
		public static ArchitecturalElementHasWeaving CreateArchitecturalElementHasWeaving(Store store, RoleAssignment[] rolePlayers)
		{
			// A null store fails on DefaultPartition; the link always goes to the default
			// partition.
			return CreateArchitecturalElementHasWeaving( store.DefaultPartition, rolePlayers);
		}
		/// <summary>
		/// Creates an instance of ArchitecturalElementHasWeaving in the given Store, in default partition.
		/// </summary>
		/// <param name="store">Store where you want to create the element link.</param>
		/// <param name="rolePlayers">Role assignments for the relationship to be created.</param>
		/// <param name="assignments">Attribute assignments for the relationship being created.</param>
		/// <returns>created ArchitecturalElementHasWeaving in the defaultpartition of the store.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification="Generated code.")]
		public static ArchitecturalElementHasWeaving CreateAndInitializeArchitecturalElementHasWeaving(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Delegates with the same assignments to the partition overload.
			return CreateAndInitializeArchitecturalElementHasWeaving( store.DefaultPartition, rolePlayers, assignments);
		}
		/// <summary>
		/// Creates an instance of ArchitecturalElementHasWeaving in the given partition.
		/// </summary>
		/// <param name="partition">Partition where you want to create the element link.</param>
		/// <param name="rolePlayers">Role assignments for the relationship to be created.</param>
		/// <returns>created ArchitecturalElementHasWeaving in given partition</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification="Generated code.")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification="Generated code.")]
		public static ArchitecturalElementHasWeaving CreateArchitecturalElementHasWeaving(Partition partition, RoleAssignment[] rolePlayers)
		{
			// Cast to ArchitecturalElementHasWeaving; a null partition throws
			// NullReferenceException here.
			return (ArchitecturalElementHasWeaving)partition.ElementFactory.CreateElementLink(typeof(ArchitecturalElementHasWeaving), rolePlayers);
		}
		/// <summary>
		/// Creates an instance of ArchitecturalElementHasWeaving in the given partition.
		/// </summary>
		/// <param name="partition">Partition where you want to create the element link.</param>
		/// <param name="rolePlayers">Role assignments for the relationship to be created.</param>
		/// <param name="assignments">Attribute assignments for the relationship being created.</param>
		/// <returns>created ArchitecturalElementHasWeaving in given partition</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification="Generated code.")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification="Generated code.")]
		public static ArchitecturalElementHasWeaving CreateAndInitializeArchitecturalElementHasWeaving(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// The factory receives both role players and attribute assignments in a single call.
			return (ArchitecturalElementHasWeaving)partition.ElementFactory.CreateElementLink(typeof(ArchitecturalElementHasWeaving), rolePlayers, assignments);
		}
		#endregion
	}
	#endregion

	#endregion //Relationships
}
