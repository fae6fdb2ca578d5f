using System;
using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaConfiguration.DomainModel
{
	#region ConfigurationModelHasbinding2RobotCnctJoint class
	/// <summary>
	/// ConfigurationModelHasbinding2RobotCnctJoint domain relationship. 
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[MetaObjectAttribute("bc399d95-4875-d2cc-6757-d137d7b4ee33", "ConfigurationModelHasbinding2RobotCnctJoint")]
	[MetaRelationshipAttribute("496513e0-3686-4913-aff8-083a1b994b66")]
	public class ConfigurationModelHasbinding2RobotCnctJoint : ElementLink
	{
		#region Guids
		/// <summary>
		/// This value is repeated as a literal in the class-level MetaObjectAttribute, so the
		/// constant and the attribute must be changed together. A mismatch gives this type two
		/// different identities: one seen through reflection on the attribute, and one seen through
		/// the constant.
		/// </summary>
		public const string MetaClassGuidString = "bc399d95-4875-d2cc-6757-d137d7b4ee33";
		/// <summary>
		/// This holds the same value as MetaClassGuidString, and MetaRelationshipGuid below is
		/// built from the class GUID rather than from this string. Keep the two strings equal, or
		/// code that reads one constant and code that reads the other will disagree about the
		/// relationship's identity.
		/// </summary>
		public const string MetaRelationshipGuidString = "bc399d95-4875-d2cc-6757-d137d7b4ee33";
		/// <summary>
		/// This must match the literal in the MetaObjectAttribute on the binding2RobotCnctJoints
		/// property. GetRolePlayer and SetRolePlayer find the role only through the Guid parsed
		/// from this string.
		/// </summary>
		public const string binding2RobotCnctJointsMetaRoleGuidString = "d07961c1-6958-9ecc-4ebf-6ba84b378630";
		/// <summary>
		/// This must match the literal in the MetaObjectAttribute on the ConfigurationModel
		/// property. It is the role marked IsAggregate = true, so it identifies the owning side of
		/// the link.
		/// </summary>
		public const string ConfigurationModelMetaRoleGuidString = "0938aa43-cf02-00ca-03f8-38faa6c24d26";

		/// <summary>
		/// new Guid throws FormatException if the string is malformed. Because this is a static
		/// readonly field, that exception surfaces as a TypeInitializationException on the first
		/// use of the class.
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		/// <summary>
		/// This is an alias, not a separate parse. It always equals MetaClassGuid, whatever
		/// MetaRelationshipGuidString contains.
		/// </summary>
		public static readonly Guid MetaRelationshipGuid = MetaClassGuid;
		public static readonly Guid binding2RobotCnctJointsMetaRoleGuid = new Guid(binding2RobotCnctJointsMetaRoleGuidString);
		public static readonly Guid ConfigurationModelMetaRoleGuid = new Guid(ConfigurationModelMetaRoleGuidString);
		#endregion

		#region Roles
		/// <summary>
		/// The binding2RobotCnctJointClass role player.
		/// </summary>
		[MetaObjectAttribute("d07961c1-6958-9ecc-4ebf-6ba84b378630", "ConfigurationModelHasbinding2RobotCnctJoint.binding2RobotCnctJoints")]
		[MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = true, PropagateCopy = false, Cardinality = Cardinality.Many)]
		public binding2RobotCnctJointClass binding2RobotCnctJoints
		{
			// GetRolePlayer returns the base element type, and the cast throws
			// InvalidCastException if the player stored under this role is not a
			// binding2RobotCnctJointClass. This role is declared Cardinality.Many and IsOptional,
			// and it is the only role in this file marked PropagateRemove = true.
			get { return (binding2RobotCnctJointClass)GetRolePlayer(binding2RobotCnctJointsMetaRoleGuid); }
			// The role is chosen by GUID, so assigning through this setter replaces the player at
			// this end of this single link. It does not add another binding; a further binding
			// needs a new link.
			set { SetRolePlayer(binding2RobotCnctJointsMetaRoleGuid, value); }
		}

		/// <summary>
		/// The ConfigurationModel role player.
		/// </summary>
		[MetaRoleAttribute(IsOptional = false, IsOrdered = true, IsAggregate = true, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		[MetaObjectAttribute("0938aa43-cf02-00ca-03f8-38faa6c24d26", "ConfigurationModelHasbinding2RobotCnctJoint.ConfigurationModel")]
		public ConfigurationModel ConfigurationModel
		{
			// The ConfigurationModel end is IsOptional = false and Cardinality.One, so every link
			// of this type is expected to name exactly one model. It is also IsNavigableFrom =
			// false.
			get { return (ConfigurationModel)GetRolePlayer(ConfigurationModelMetaRoleGuid); }
			// The value is passed straight to SetRolePlayer. No null or type check is made here,
			// so any such check is left to the store.
			set { SetRolePlayer(ConfigurationModelMetaRoleGuid, value); }
		}
		#endregion

		#region Constructors and factory methods

		/// <summary>
		/// Constructor
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1801", Justification = "This is generated code.")]
		public ConfigurationModelHasbinding2RobotCnctJoint(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ConfigurationModelHasbinding2RobotCnctJoint(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Creates an instance of domain relationship 
		/// 'ConfigurationModelHasbinding2RobotCnctJoint' in the default partition.
		/// </summary>
		/// <param name="store">The context store.</param>
		/// <param name="rolePlayers">The role players of the new link.</param>
		/// <returns>A ConfigurationModelHasbinding2RobotCnctJoint instance.</returns>
		public static ConfigurationModelHasbinding2RobotCnctJoint CreateConfigurationModelHasbinding2RobotCnctJoint(Store store, RoleAssignment[] rolePlayers)
		{
			// This only forwards to the partition overload using store.DefaultPartition. Creation
			// logic therefore lives in a single place.
			return CreateConfigurationModelHasbinding2RobotCnctJoint(store.DefaultPartition, rolePlayers);
		}

		/// <summary>
		/// Creates an instance of domain relationship 
		/// 'ConfigurationModelHasbinding2RobotCnctJoint' in the default partition 
		/// and initializes all properties in 'assignments'.
		/// </summary>
		/// <param name="store">The context store.</param>
		/// <param name="rolePlayers">The role players of the new link.</param>
		/// <param name="assignments">A collection of property-value pairs to be 
		/// assigned to the new instance.</param>
		/// <returns>A ConfigurationModelHasbinding2RobotCnctJoint instance.</returns>
		public static ConfigurationModelHasbinding2RobotCnctJoint CreateAndInitializeConfigurationModelHasbinding2RobotCnctJoint(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// This forwards to the partition overload with the same assignments array. Property
			// initialization happens in the element factory, not here.
			return CreateAndInitializeConfigurationModelHasbinding2RobotCnctJoint(store.DefaultPartition, rolePlayers, assignments);
		}

		/// <summary>
		/// Creates an instance of domain relationship 
		/// 'ConfigurationModelHasbinding2RobotCnctJoint' in the given partition.
		/// </summary>
		/// <param name="partition">The partition to create the link in.</param>
		/// <param name="rolePlayers">The role players of the new link.</param>
		/// <returns>A ConfigurationModelHasbinding2RobotCnctJoint instance.</returns>
		public static ConfigurationModelHasbinding2RobotCnctJoint CreateConfigurationModelHasbinding2RobotCnctJoint(Partition partition, RoleAssignment[] rolePlayers)
		{
			// CreateElementLink is given this exact type, so the cast matches what the factory
			// builds. The rolePlayers array must name the role GUIDs declared above, since the
			// factory resolves players by those GUIDs.
			return (ConfigurationModelHasbinding2RobotCnctJoint)partition.ElementFactory.CreateElementLink(typeof(ConfigurationModelHasbinding2RobotCnctJoint), rolePlayers);
		}

		/// <summary>
		/// Creates an instance of domain relationship 
		/// 'ConfigurationModelHasbinding2RobotCnctJoint' in the given partition 
		/// and initializes all properties in 'assignments'.
		/// </summary>
		/// <param name="partition">The partition to create the link in.</param>
		/// <param name="rolePlayers">The role players of the new link.</param>
		/// <param name="assignments">A collection of property-value pairs to be 
		/// assigned to the new instance.</param>
		/// <returns>A ConfigurationModelHasbinding2RobotCnctJoint instance.</returns>
		public static ConfigurationModelHasbinding2RobotCnctJoint CreateAndInitializeConfigurationModelHasbinding2RobotCnctJoint(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// This is the same as the two-argument overload, except the factory also applies the
			// assignments while creating the link.
			return (ConfigurationModelHasbinding2RobotCnctJoint)partition.ElementFactory.CreateElementLink(typeof(ConfigurationModelHasbinding2RobotCnctJoint), rolePlayers, assignments);
		}
		#endregion
	}
	#endregion

	#region CnctJoint_CnctJoint_Belongs_Robot_Robot class
	/// <summary>
	/// CnctJoint_CnctJoint_Belongs_Robot_Robot domain relationship. 
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[MetaObjectAttribute("30b7319a-13c9-97c9-d2c9-6cdc8ec97c1f", "CnctJoint_CnctJoint_Belongs_Robot_Robot")]
	[MetaRelationshipAttribute("496513e0-3686-4913-aff8-083a1b994b66")]
	public class CnctJoint_CnctJoint_Belongs_Robot_Robot : ElementLink
	{
		#region Guids
		/// <summary>
		/// This must match the literal in the class-level MetaObjectAttribute.
		/// </summary>
		public const string MetaClassGuidString = "30b7319a-13c9-97c9-d2c9-6cdc8ec97c1f";
		/// <summary>
		/// As in the other link types, this equals MetaClassGuidString, and MetaRelationshipGuid is
		/// taken from the class GUID.
		/// </summary>
		public const string MetaRelationshipGuidString = "30b7319a-13c9-97c9-d2c9-6cdc8ec97c1f";
		/// <summary>
		/// This must match the MetaObjectAttribute literal on CnctJoints.
		/// </summary>
		public const string CnctJointsMetaRoleGuidString = "43f7f4c6-35ad-63c8-b932-054d014d141b";
		/// <summary>
		/// This must match the MetaObjectAttribute literal on Robots.
		/// </summary>
		public const string RobotsMetaRoleGuidString = "69767b1d-7874-fac7-8702-392ee9544415";

		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		/// <summary>
		/// This is an alias of MetaClassGuid.
		/// </summary>
		public static readonly Guid MetaRelationshipGuid = MetaClassGuid;
		public static readonly Guid CnctJointsMetaRoleGuid = new Guid(CnctJointsMetaRoleGuidString);
		public static readonly Guid RobotsMetaRoleGuid = new Guid(RobotsMetaRoleGuidString);
		#endregion

		#region Roles
		/// <summary>
		/// The CnctJoint_CnctJoint role player.
		/// </summary>
		[MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
		[MetaObjectAttribute("43f7f4c6-35ad-63c8-b932-054d014d141b", "CnctJoint_CnctJoint_Belongs_Robot_Robot.CnctJoints")]
		public CnctJoint_CnctJoint CnctJoints
		{
			// The cast throws InvalidCastException if the player is not a CnctJoint_CnctJoint.
			// This end is Cardinality.Many, optional and navigable, and it is not an aggregate.
			get { return (CnctJoint_CnctJoint)GetRolePlayer(CnctJointsMetaRoleGuid); }
			set { SetRolePlayer(CnctJointsMetaRoleGuid, value); }
		}

		/// <summary>
		/// The Robot_Robot role player.
		/// </summary>
		[MetaRoleAttribute(IsOptional = false, IsOrdered = true, IsAggregate = false, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		[MetaObjectAttribute("69767b1d-7874-fac7-8702-392ee9544415", "CnctJoint_CnctJoint_Belongs_Robot_Robot.Robots")]
		public Robot_Robot Robots
		{
			// The Robots end is mandatory, Cardinality.One and not navigable from. Neither end of
			// this link is an aggregate, so the link records membership without ownership.
			get { return (Robot_Robot)GetRolePlayer(RobotsMetaRoleGuid); }
			set { SetRolePlayer(RobotsMetaRoleGuid, value); }
		}
		#endregion

		#region Constructors and factory methods

		/// <summary>
		/// Constructor
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1801", Justification = "This is generated code.")]
		public CnctJoint_CnctJoint_Belongs_Robot_Robot(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CnctJoint_CnctJoint_Belongs_Robot_Robot(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Creates an instance of domain relationship 
		/// 'CnctJoint_CnctJoint_Belongs_Robot_Robot' in the default partition.
		/// </summary>
		/// <param name="store">The context store.</param>
		/// <param name="rolePlayers">The role players of the new link.</param>
		/// <returns>A CnctJoint_CnctJoint_Belongs_Robot_Robot instance.</returns>
		public static CnctJoint_CnctJoint_Belongs_Robot_Robot CreateCnctJoint_CnctJoint_Belongs_Robot_Robot(Store store, RoleAssignment[] rolePlayers)
		{
			// This forwards to the partition overload using store.DefaultPartition.
			return CreateCnctJoint_CnctJoint_Belongs_Robot_Robot(store.DefaultPartition, rolePlayers);
		}

		/// <summary>
		/// Creates an instance of domain relationship 
		/// 'CnctJoint_CnctJoint_Belongs_Robot_Robot' in the default partition 
		/// and initializes all properties in 'assignments'.
		/// </summary>
		/// <param name="store">The context store.</param>
		/// <param name="rolePlayers">The role players of the new link.</param>
		/// <param name="assignments">A collection of property-value pairs to be 
		/// assigned to the new instance.</param>
		/// <returns>A CnctJoint_CnctJoint_Belongs_Robot_Robot instance.</returns>
		public static CnctJoint_CnctJoint_Belongs_Robot_Robot CreateAndInitializeCnctJoint_CnctJoint_Belongs_Robot_Robot(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// This forwards to the partition overload, passing assignments unchanged.
			return CreateAndInitializeCnctJoint_CnctJoint_Belongs_Robot_Robot(store.DefaultPartition, rolePlayers, assignments);
		}

		/// <summary>
		/// Creates an instance of domain relationship 
		/// 'CnctJoint_CnctJoint_Belongs_Robot_Robot' in the given partition.
		/// </summary>
		/// <param name="partition">The partition to create the link in.</param>
		/// <param name="rolePlayers">The role players of the new link.</param>
		/// <returns>A CnctJoint_CnctJoint_Belongs_Robot_Robot instance.</returns>
		public static CnctJoint_CnctJoint_Belongs_Robot_Robot CreateCnctJoint_CnctJoint_Belongs_Robot_Robot(Partition partition, RoleAssignment[] rolePlayers)
		{
			// The factory builds this exact type, so the cast matches it. Role players are
			// resolved by the role GUIDs above.
			return (CnctJoint_CnctJoint_Belongs_Robot_Robot)partition.ElementFactory.CreateElementLink(typeof(CnctJoint_CnctJoint_Belongs_Robot_Robot), rolePlayers);
		}

		/// <summary>
		/// Creates an instance of domain relationship 
		/// 'CnctJoint_CnctJoint_Belongs_Robot_Robot' in the given partition 
		/// and initializes all properties in 'assignments'.
		/// </summary>
		/// <param name="partition">The partition to create the link in.</param>
		/// <param name="rolePlayers">The role players of the new link.</param>
		/// <param name="assignments">A collection of property-value pairs to be 
		/// assigned to the new instance.</param>
		/// <returns>A CnctJoint_CnctJoint_Belongs_Robot_Robot instance.</returns>
		public static CnctJoint_CnctJoint_Belongs_Robot_Robot CreateAndInitializeCnctJoint_CnctJoint_Belongs_Robot_Robot(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// This is the same as the two-argument overload, plus assignments applied by the
			// factory.
			return (CnctJoint_CnctJoint_Belongs_Robot_Robot)partition.ElementFactory.CreateElementLink(typeof(CnctJoint_CnctJoint_Belongs_Robot_Robot), rolePlayers, assignments);
		}
		#endregion
	}
	#endregion

	#region Actuator_Actuator_Belongs_Robot_Robot class
	/// <summary>
	/// Actuator_Actuator_Belongs_Robot_Robot domain relationship. 
	/// </summary>
	[Serializable]
	[MetaRelationshipAttribute("496513e0-3686-4913-aff8-083a1b994b66")]
	[CLSCompliant(true)]
	[MetaObjectAttribute("90f60174-bc3b-91c6-55d3-6c10d05b730e", "Actuator_Actuator_Belongs_Robot_Robot")]
	public class Actuator_Actuator_Belongs_Robot_Robot : ElementLink
	{
		#region Guids
		/// <summary>
		/// This must match the literal in the class-level MetaObjectAttribute.
		/// </summary>
		public const string MetaClassGuidString = "90f60174-bc3b-91c6-55d3-6c10d05b730e";
		/// <summary>
		/// This equals MetaClassGuidString; MetaRelationshipGuid is taken from the class GUID.
		/// </summary>
		public const string MetaRelationshipGuidString = "90f60174-bc3b-91c6-55d3-6c10d05b730e";
		/// <summary>
		/// This must match the MetaObjectAttribute literal on Actuators.
		/// </summary>
		public const string ActuatorsMetaRoleGuidString = "a335c59f-de1e-5cc5-3c3b-068144de0b0b";
		/// <summary>
		/// This must match the MetaObjectAttribute literal on Robots.
		/// </summary>
		public const string RobotsMetaRoleGuidString = "c9b54bf7-22e5-f3c4-0b0c-3a622be53a04";

		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		/// <summary>
		/// This is an alias of MetaClassGuid.
		/// </summary>
		public static readonly Guid MetaRelationshipGuid = MetaClassGuid;
		public static readonly Guid ActuatorsMetaRoleGuid = new Guid(ActuatorsMetaRoleGuidString);
		public static readonly Guid RobotsMetaRoleGuid = new Guid(RobotsMetaRoleGuidString);
		#endregion

		#region Roles
		/// <summary>
		/// The Actuator_Actuator role player.
		/// </summary>
		[MetaObjectAttribute("a335c59f-de1e-5cc5-3c3b-068144de0b0b", "Actuator_Actuator_Belongs_Robot_Robot.Actuators")]
		[MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
		public Actuator_Actuator Actuators
		{
			// The cast throws InvalidCastException if the player is not an Actuator_Actuator. This
			// is the Many, optional, navigable end, and it is not an aggregate.
			get { return (Actuator_Actuator)GetRolePlayer(ActuatorsMetaRoleGuid); }
			set { SetRolePlayer(ActuatorsMetaRoleGuid, value); }
		}

		/// <summary>
		/// The Robot_Robot role player.
		/// </summary>
		[MetaObjectAttribute("c9b54bf7-22e5-f3c4-0b0c-3a622be53a04", "Actuator_Actuator_Belongs_Robot_Robot.Robots")]
		[MetaRoleAttribute(IsOptional = false, IsOrdered = true, IsAggregate = false, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		public Robot_Robot Robots
		{
			// This is the mandatory, Cardinality.One end. It is not navigable from and not an
			// aggregate.
			get { return (Robot_Robot)GetRolePlayer(RobotsMetaRoleGuid); }
			set { SetRolePlayer(RobotsMetaRoleGuid, value); }
		}
		#endregion

		#region Constructors and factory methods

		/// <summary>
		/// Constructor
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1801", Justification = "This is generated code.")]
		public Actuator_Actuator_Belongs_Robot_Robot(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public Actuator_Actuator_Belongs_Robot_Robot(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Creates an instance of domain relationship 
		/// 'Actuator_Actuator_Belongs_Robot_Robot' in the default partition.
		/// </summary>
		/// <param name="store">The context store.</param>
		/// <param name="rolePlayers">The role players of the new link.</param>
		/// <returns>A Actuator_Actuator_Belongs_Robot_Robot instance.</returns>
		public static Actuator_Actuator_Belongs_Robot_Robot CreateActuator_Actuator_Belongs_Robot_Robot(Store store, RoleAssignment[] rolePlayers)
		{
			// This forwards to the partition overload using store.DefaultPartition.
			return CreateActuator_Actuator_Belongs_Robot_Robot(store.DefaultPartition, rolePlayers);
		}

		/// <summary>
		/// Creates an instance of domain relationship 
		/// 'Actuator_Actuator_Belongs_Robot_Robot' in the default partition 
		/// and initializes all properties in 'assignments'.
		/// </summary>
		/// <param name="store">The context store.</param>
		/// <param name="rolePlayers">The role players of the new link.</param>
		/// <param name="assignments">A collection of property-value pairs to be 
		/// assigned to the new instance.</param>
		/// <returns>A Actuator_Actuator_Belongs_Robot_Robot instance.</returns>
		public static Actuator_Actuator_Belongs_Robot_Robot CreateAndInitializeActuator_Actuator_Belongs_Robot_Robot(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// This forwards to the partition overload, passing assignments unchanged.
			return CreateAndInitializeActuator_Actuator_Belongs_Robot_Robot(store.DefaultPartition, rolePlayers, assignments);
		}

		/// <summary>
		/// Creates an instance of domain relationship 
		/// 'Actuator_Actuator_Belongs_Robot_Robot' in the given partition.
		/// </summary>
		/// <param name="partition">The partition to create the link in.</param>
		/// <param name="rolePlayers">The role players of the new link.</param>
		/// <returns>A Actuator_Actuator_Belongs_Robot_Robot instance.</returns>
		public static Actuator_Actuator_Belongs_Robot_Robot CreateActuator_Actuator_Belongs_Robot_Robot(Partition partition, RoleAssignment[] rolePlayers)
		{
			// The factory builds this exact type. Role players are resolved by the role GUIDs
			// above.
			return (Actuator_Actuator_Belongs_Robot_Robot)partition.ElementFactory.CreateElementLink(typeof(Actuator_Actuator_Belongs_Robot_Robot), rolePlayers);
		}

		/// <summary>
		/// Creates an instance of domain relationship 
		/// 'Actuator_Actuator_Belongs_Robot_Robot' in the given partition 
		/// and initializes all properties in 'assignments'.
		/// </summary>
		/// <param name="partition">The partition to create the link in.</param>
		/// <param name="rolePlayers">The role players of the new link.</param>
		/// <param name="assignments">A collection of property-value pairs to be 
		/// assigned to the new instance.</param>
		/// <returns>A Actuator_Actuator_Belongs_Robot_Robot instance.</returns>
		public static Actuator_Actuator_Belongs_Robot_Robot CreateAndInitializeActuator_Actuator_Belongs_Robot_Robot(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// This is the same as the two-argument overload, plus assignments applied by the
			// factory.
			return (Actuator_Actuator_Belongs_Robot_Robot)partition.ElementFactory.CreateElementLink(typeof(Actuator_Actuator_Belongs_Robot_Robot), rolePlayers, assignments);
		}
		#endregion
	}
	#endregion

	#region Sensor_Sensor_Belongs_Robot_Robot class
	/// <summary>
	/// Sensor_Sensor_Belongs_Robot_Robot domain relationship. 
	/// </summary>
	[Serializable]
	[MetaObjectAttribute("f034d24e-65ac-8ac3-d9dd-6d4412ec69fd", "Sensor_Sensor_Belongs_Robot_Robot")]
	[MetaRelationshipAttribute("496513e0-3686-4913-aff8-083a1b994b66")]
	[CLSCompliant(true)]
	public class Sensor_Sensor_Belongs_Robot_Robot : ElementLink
	{
		#region Guids
		/// <summary>
		/// This must match the literal in the class-level MetaObjectAttribute.
		/// </summary>
		public const string MetaClassGuidString = "f034d24e-65ac-8ac3-d9dd-6d4412ec69fd";
		/// <summary>
		/// This equals MetaClassGuidString; MetaRelationshipGuid is taken from the class GUID.
		/// </summary>
		public const string MetaRelationshipGuidString = "f034d24e-65ac-8ac3-d9dd-6d4412ec69fd";
		/// <summary>
		/// This must match the MetaObjectAttribute literal on Sensors.
		/// </summary>
		public const string SensorsMetaRoleGuidString = "03749579-878f-56c3-c045-07b5867001fa";
		/// <summary>
		/// This must match the MetaObjectAttribute literal on Robots.
		/// </summary>
		public const string RobotsMetaRoleGuidString = "2af31cd0-cb56-edc2-8e16-3a966d7731f3";

		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		/// <summary>
		/// This is an alias of MetaClassGuid.
		/// </summary>
		public static readonly Guid MetaRelationshipGuid = MetaClassGuid;
		public static readonly Guid SensorsMetaRoleGuid = new Guid(SensorsMetaRoleGuidString);
		public static readonly Guid RobotsMetaRoleGuid = new Guid(RobotsMetaRoleGuidString);
		#endregion

		#region Roles
		/// <summary>
		/// The Sensor_Sensor role player.
		/// </summary>
		[MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
		[MetaObjectAttribute("03749579-878f-56c3-c045-07b5867001fa", "Sensor_Sensor_Belongs_Robot_Robot.Sensors")]
		public Sensor_Sensor Sensors
		{
			// The cast throws InvalidCastException if the player is not a Sensor_Sensor. This is
			// the Many, optional, navigable end, and it is not an aggregate.
			get { return (Sensor_Sensor)GetRolePlayer(SensorsMetaRoleGuid); }
			set { SetRolePlayer(SensorsMetaRoleGuid, value); }
		}

		/// <summary>
		/// The Robot_Robot role player.
		/// </summary>
		[MetaRoleAttribute(IsOptional = false, IsOrdered = true, IsAggregate = false, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		[MetaObjectAttribute("2af31cd0-cb56-edc2-8e16-3a966d7731f3", "Sensor_Sensor_Belongs_Robot_Robot.Robots")]
		public Robot_Robot Robots
		{
			// This is the mandatory, Cardinality.One end. It is not navigable from and not an
			// aggregate.
			get { return (Robot_Robot)GetRolePlayer(RobotsMetaRoleGuid); }
			set { SetRolePlayer(RobotsMetaRoleGuid, value); }
		}
		#endregion

		#region Constructors and factory methods

		/// <summary>
		/// Constructor
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1801", Justification = "This is generated code.")]
		public Sensor_Sensor_Belongs_Robot_Robot(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public Sensor_Sensor_Belongs_Robot_Robot(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Creates an instance of domain relationship 
		/// 'Sensor_Sensor_Belongs_Robot_Robot' in the default partition.
		/// </summary>
		/// <param name="store">The context store.</param>
		/// <param name="rolePlayers">The role players of the new link.</param>
		/// <returns>A Sensor_Sensor_Belongs_Robot_Robot instance.</returns>
		public static Sensor_Sensor_Belongs_Robot_Robot CreateSensor_Sensor_Belongs_Robot_Robot(Store store, RoleAssignment[] rolePlayers)
		{
			// This forwards to the partition overload using store.DefaultPartition.
			return CreateSensor_Sensor_Belongs_Robot_Robot(store.DefaultPartition, rolePlayers);
		}

		/// <summary>
		/// Creates an instance of domain relationship 
		/// 'Sensor_Sensor_Belongs_Robot_Robot' in the default partition 
		/// and initializes all properties in 'assignments'.
		/// </summary>
		/// <param name="store">The context store.</param>
		/// <param name="rolePlayers">The role players of the new link.</param>
		/// <param name="assignments">A collection of property-value pairs to be 
		/// assigned to the new instance.</param>
		/// <returns>A Sensor_Sensor_Belongs_Robot_Robot instance.</returns>
		public static Sensor_Sensor_Belongs_Robot_Robot CreateAndInitializeSensor_Sensor_Belongs_Robot_Robot(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// This forwards to the partition overload, passing assignments unchanged.
			return CreateAndInitializeSensor_Sensor_Belongs_Robot_Robot(store.DefaultPartition, rolePlayers, assignments);
		}

		/// <summary>
		/// Creates an instance of domain relationship 
		/// 'Sensor_Sensor_Belongs_Robot_Robot' in the given partition.
		/// </summary>
		/// <param name="partition">The partition to create the link in.</param>
		/// <param name="rolePlayers">The role players of the new link.</param>
		/// <returns>A Sensor_Sensor_Belongs_Robot_Robot instance.</returns>
		public static Sensor_Sensor_Belongs_Robot_Robot CreateSensor_Sensor_Belongs_Robot_Robot(Partition partition, RoleAssignment[] rolePlayers)
		{
			// The factory builds this exact type. Role players are resolved by the role GUIDs
			// above.
			return (Sensor_Sensor_Belongs_Robot_Robot)partition.ElementFactory.CreateElementLink(typeof(Sensor_Sensor_Belongs_Robot_Robot), rolePlayers);
		}

		/// <summary>
		/// Creates an instance of domain relationship 
		/// 'Sensor_Sensor_Belongs_Robot_Robot' in the given partition 
		/// and initializes all properties in 'assignments'.
		/// </summary>
		/// <param name="partition">The partition to create the link in.</param>
		/// <param name="rolePlayers">The role players of the new link.</param>
		/// <param name="assignments">A collection of property-value pairs to be 
		/// assigned to the new instance.</param>
		/// <returns>A Sensor_Sensor_Belongs_Robot_Robot instance.</returns>
		public static Sensor_Sensor_Belongs_Robot_Robot CreateAndInitializeSensor_Sensor_Belongs_Robot_Robot(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// This is the same as the two-argument overload, plus assignments applied by the
			// factory.
			return (Sensor_Sensor_Belongs_Robot_Robot)partition.ElementFactory.CreateElementLink(typeof(Sensor_Sensor_Belongs_Robot_Robot), rolePlayers, assignments);
		}
		#endregion
	}
	#endregion
}
