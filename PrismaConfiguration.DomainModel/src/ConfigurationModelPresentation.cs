#region Using directives

using System;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using Microsoft.VisualStudio.Modeling;

#endregion // Using directives

namespace TORRADOR.DALLARIA.PrismaConfiguration.DomainModel
{
	/// <summary>
    /// Represents the link between the configuration model and its AttSenJointCnctJointSensorClass class.
	/// </summary>
    [Serializable]
    [MetaRelationship("496513e0-3686-4913-aff8-083a1b994b66")]
    [CLSCompliant(true)]
    [MetaObject("49bb0990-7c20-0dcf-fce5-3793219f6047", "ConfigurationModelHasAttSenJointCnctJointSensor")]
    public class ConfigurationModelHasAttSenJointCnctJointSensor : ElementLink
    {
        #region MetaModel Constructor
        /// <summary>
        /// Creates a new ConfigurationModel/AttSenJointCnctJointSensorClass link
        /// </summary>
        /// <param name="store">The store in which to create the element</param>
        /// <param name="bag">Data bag used for serialization, deserialization, and cloning</param>
        public ConfigurationModelHasAttSenJointCnctJointSensor(Store store, ModelDataBag bag)
            : base(store.DefaultPartition, bag)
        {
        }

        /// <summary>
        /// Convenience method to create a new ConfigurationModel/AttSenJointCnctJointSensorClass relationship.
        /// </summary>
        public static ConfigurationModelHasAttSenJointCnctJointSensor CreateConfigurationModelHasAttSenJointCnctJointSensor(Store store, RoleAssignment[] rolePlayers)
        {
            // The store overload always creates the link in the store's default partition. Use the
            // partition overload to place it in another partition.
            return CreateConfigurationModelHasAttSenJointCnctJointSensor(store.DefaultPartition, rolePlayers);
        }

         /// <summary>
         /// Convenience method to create a new ConfigurationModel/AttSenJointCnctJointSensorClass relationship. 
         /// This has the added benefit of initializing attributes in one command.
         /// </summary>
        public static ConfigurationModelHasAttSenJointCnctJointSensor CreateAndInitializeConfigurationModelHasAttSenJointCnctJointSensor(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
        {
            // This forwards to the partition overload with the store's default partition, so role
            // players and attribute assignments pass through unchanged.
            return CreateAndInitializeConfigurationModelHasAttSenJointCnctJointSensor(store.DefaultPartition, rolePlayers, assignments);
        }

        /// <summary>
        /// Partition-based constructor
        /// </summary>
        /// <param name="partition">The partition in which to create this element</param>
        /// <param name="bag">Data bag used for serialization, deserialization, and cloning.</param>
        public ConfigurationModelHasAttSenJointCnctJointSensor(Partition partition, ModelDataBag bag) : base(partition, bag) { }
        
        /// <summary>
        /// Convenience method to create a new ConfigurationModel/AttSenJointCnctJointSensorClass relationship.
        /// </summary>
        public static ConfigurationModelHasAttSenJointCnctJointSensor CreateConfigurationModelHasAttSenJointCnctJointSensor(Partition partition, RoleAssignment[] rolePlayers)
        {
            // The factory is asked for this exact type, so the downcast matches what is created.
            // The role assignments must name this relationship's two role ids.
            return (ConfigurationModelHasAttSenJointCnctJointSensor)partition.ElementFactory.CreateElementLink(typeof(ConfigurationModelHasAttSenJointCnctJointSensor), rolePlayers);
        }
 
        /// <summary>
        /// Convenience method to create a new ConfigurationModel/AttSenJointCnctJointSensorClass relationship. 
        /// This has the added benefit of initializing attributes in one command.
        /// </summary>
        public static ConfigurationModelHasAttSenJointCnctJointSensor CreateAndInitializeConfigurationModelHasAttSenJointCnctJointSensor(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
        {
            // Role players and attribute values are applied in the same factory call, so the link
            // never exists with default attribute values first.
            return (ConfigurationModelHasAttSenJointCnctJointSensor)partition.ElementFactory.CreateElementLink(typeof(ConfigurationModelHasAttSenJointCnctJointSensor), rolePlayers, assignments);
        } 
 
      #endregion
        #region MetaData Property Handlers

        /// <summary>
        /// MetaClass Id string
        /// </summary>
        public const string MetaClassGuidString = "49bb0990-7c20-0dcf-fce5-3793219f6047";

        /// <summary>
        /// MetaRelationship Id string
        /// </summary>
        public const string MetaRelationshipGuidString = "49bb0990-7c20-0dcf-fce5-3793219f6047";

        /// <summary>
        /// MetaRole Id string for AttSenJointCnctJointSensors
        /// </summary>
        public const string AttSenJointCnctJointSensorsMetaRoleGuidString = "5cfbcdbc-9e03-d9cf-e34d-d1039522f844";

        /// <summary>
        /// MetaRole Id string for ConfigurationModel
        /// </summary>
        public const string ConfigurationModelMetaRoleGuidString = "96ba173e-04ae-3bcd-9986-9e56f0adbf3a";
      
		/// <summary>
		/// MetaRelationship Id
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);

        /// <summary>
        /// Provides strong-type static access to the relationship data
        /// </summary>
        public static readonly Guid MetaRelationshipGuid = MetaClassGuid;

        /// <summary>
        /// The strongly-typed static data for the MetaRole AttSenJointCnctJointSensors
		/// </summary>
        public static readonly Guid AttSenJointCnctJointSensorsMetaRoleGuid = new Guid(AttSenJointCnctJointSensorsMetaRoleGuidString);

        /// <summary>
        /// Accessor for property AttSenJointCnctJointSensors
		/// </summary>
		[MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = true, PropagateCopy = false, Cardinality = Cardinality.Many)]
		[MetaObject(AttSenJointCnctJointSensorsMetaRoleGuidString, "ConfigurationModelHasAttSenJointCnctJointSensor.AttSenJointCnctJointSensors")]
		public AttSenJointCnctJointSensorClass AttSenJointCnctJointSensors
        {
			get
			{
				// The role id picks the sensor-side end. An explicit cast lets a null player
				// through, but a player of another type makes it throw InvalidCastException.
				return (AttSenJointCnctJointSensorClass)GetRolePlayer(AttSenJointCnctJointSensorsMetaRoleGuid);
			}
            set
            {
				// This end is declared optional and many, so one configuration model can hold any
				// number of these links, ordered, including none.
				SetRolePlayer(AttSenJointCnctJointSensorsMetaRoleGuid, value);
			}
        }

        /// <summary>
        /// The strongly-typed static data for the MetaRole ConfigurationModel
		/// </summary>
        public static readonly Guid ConfigurationModelMetaRoleGuid = new Guid(ConfigurationModelMetaRoleGuidString);

        /// <summary>
        /// Accessor for property ConfigurationModel
		/// </summary>
		[MetaRoleAttribute(IsOptional = false, IsOrdered = true, IsAggregate = true, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		[MetaObject(ConfigurationModelMetaRoleGuidString, "ConfigurationModelHasAttSenJointCnctJointSensor.ConfigurationModel")]
		public ConfigurationModel ConfigurationModel
        {
			get
			{
				// The configuration model end is declared aggregate with cardinality one, so each
				// link has exactly one owning configuration model.
				return (ConfigurationModel)GetRolePlayer(ConfigurationModelMetaRoleGuid);
			}
            set
            {
				// This end is not optional. A link left without a configuration model breaks the
				// one-owner rule declared in the role attribute.
				SetRolePlayer(ConfigurationModelMetaRoleGuid, value);
			}
        }
        
        #endregion

    }
    
	/// <summary>
    /// Represents the link between the configuration model and its binding2RobotCnctJointClass class.
	/// </summary>
    [Serializable]
    [MetaRelationship("496513e0-3686-4913-aff8-083a1b994b66")]
    [CLSCompliant(true)]
    [MetaObject("bc399d95-4875-d2cc-6757-d137d7b4ee33", "ConfigurationModelHasbinding2RobotCnctJoint")]
    public class ConfigurationModelHasbinding2RobotCnctJoint : ElementLink
    {
        #region MetaModel Constructor
        /// <summary>
        /// Creates a new ConfigurationModel/binding2RobotCnctJointClass link
        /// </summary>
        /// <param name="store">The store in which to create the element</param>
        /// <param name="bag">Data bag used for serialization, deserialization, and cloning</param>
        public ConfigurationModelHasbinding2RobotCnctJoint(Store store, ModelDataBag bag)
            : base(store.DefaultPartition, bag)
        {
        }

        /// <summary>
        /// Convenience method to create a new ConfigurationModel/binding2RobotCnctJointClass relationship.
        /// </summary>
        public static ConfigurationModelHasbinding2RobotCnctJoint CreateConfigurationModelHasbinding2RobotCnctJoint(Store store, RoleAssignment[] rolePlayers)
        {
            // The store overload always creates the link in the store's default partition. Use the
            // partition overload to place it in another partition.
            return CreateConfigurationModelHasbinding2RobotCnctJoint(store.DefaultPartition, rolePlayers);
        }

         /// <summary>
         /// Convenience method to create a new ConfigurationModel/binding2RobotCnctJointClass relationship. 
         /// This has the added benefit of initializing attributes in one command.
         /// </summary>
        public static ConfigurationModelHasbinding2RobotCnctJoint CreateAndInitializeConfigurationModelHasbinding2RobotCnctJoint(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
        {
            // This forwards to the partition overload with the store's default partition, so role
            // players and attribute assignments pass through unchanged.
            return CreateAndInitializeConfigurationModelHasbinding2RobotCnctJoint(store.DefaultPartition, rolePlayers, assignments);
        }

        /// <summary>
        /// Partition-based constructor
        /// </summary>
        /// <param name="partition">The partition in which to create this element</param>
        /// <param name="bag">Data bag used for serialization, deserialization, and cloning.</param>
        public ConfigurationModelHasbinding2RobotCnctJoint(Partition partition, ModelDataBag bag) : base(partition, bag) { }
        
        /// <summary>
        /// Convenience method to create a new ConfigurationModel/binding2RobotCnctJointClass relationship.
        /// </summary>
        public static ConfigurationModelHasbinding2RobotCnctJoint CreateConfigurationModelHasbinding2RobotCnctJoint(Partition partition, RoleAssignment[] rolePlayers)
        {
            // The factory is asked for this exact type, so the downcast matches what is created.
            // The role assignments must name this relationship's two role ids.
            return (ConfigurationModelHasbinding2RobotCnctJoint)partition.ElementFactory.CreateElementLink(typeof(ConfigurationModelHasbinding2RobotCnctJoint), rolePlayers);
        }
 
        /// <summary>
        /// Convenience method to create a new ConfigurationModel/binding2RobotCnctJointClass relationship. 
        /// This has the added benefit of initializing attributes in one command.
        /// </summary>
        public static ConfigurationModelHasbinding2RobotCnctJoint CreateAndInitializeConfigurationModelHasbinding2RobotCnctJoint(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
        {
            // Role players and attribute values are applied in the same factory call, so the link
            // never exists with default attribute values first.
            return (ConfigurationModelHasbinding2RobotCnctJoint)partition.ElementFactory.CreateElementLink(typeof(ConfigurationModelHasbinding2RobotCnctJoint), rolePlayers, assignments);
        } 
 
      #endregion
        #region MetaData Property Handlers

        /// <summary>
        /// MetaClass Id string
        /// </summary>
        public const string MetaClassGuidString = "bc399d95-4875-d2cc-6757-d137d7b4ee33";

        /// <summary>
        /// MetaRelationship Id string
        /// </summary>
        public const string MetaRelationshipGuidString = "bc399d95-4875-d2cc-6757-d137d7b4ee33";

        /// <summary>
        /// MetaRole Id string for binding2RobotCnctJoints
        /// </summary>
        public const string binding2RobotCnctJointsMetaRoleGuidString = "d07961c1-6958-9ecc-4ebf-6ba84b378630";

        /// <summary>
        /// MetaRole Id string for ConfigurationModel
        /// </summary>
        public const string ConfigurationModelMetaRoleGuidString = "0938aa43-cf02-00ca-03f8-38faa6c24d26";
      
		/// <summary>
		/// MetaRelationship Id
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);

        /// <summary>
        /// Provides strong-type static access to the relationship data
        /// </summary>
        public static readonly Guid MetaRelationshipGuid = MetaClassGuid;

        /// <summary>
        /// The strongly-typed static data for the MetaRole binding2RobotCnctJoints
		/// </summary>
        public static readonly Guid binding2RobotCnctJointsMetaRoleGuid = new Guid(binding2RobotCnctJointsMetaRoleGuidString);

        /// <summary>
        /// Accessor for property binding2RobotCnctJoints
		/// </summary>
		[MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = true, PropagateCopy = false, Cardinality = Cardinality.Many)]
		[MetaObject(binding2RobotCnctJointsMetaRoleGuidString, "ConfigurationModelHasbinding2RobotCnctJoint.binding2RobotCnctJoints")]
		public binding2RobotCnctJointClass binding2RobotCnctJoints
        {
			get
			{
				// The role id picks the binding end. A null player casts to null, but a player of
				// another type makes the cast throw InvalidCastException.
				return (binding2RobotCnctJointClass)GetRolePlayer(binding2RobotCnctJointsMetaRoleGuid);
			}
            set
            {
				// This end is declared optional, many and ordered, like the sensor link, so a
				// configuration model may hold zero or more bindings.
				SetRolePlayer(binding2RobotCnctJointsMetaRoleGuid, value);
			}
        }

        /// <summary>
        /// The strongly-typed static data for the MetaRole ConfigurationModel
		/// </summary>
        public static readonly Guid ConfigurationModelMetaRoleGuid = new Guid(ConfigurationModelMetaRoleGuidString);

        /// <summary>
        /// Accessor for property ConfigurationModel
		/// </summary>
		[MetaRoleAttribute(IsOptional = false, IsOrdered = true, IsAggregate = true, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		[MetaObject(ConfigurationModelMetaRoleGuidString, "ConfigurationModelHasbinding2RobotCnctJoint.ConfigurationModel")]
		public ConfigurationModel ConfigurationModel
        {
			get
			{
				// The configuration model end is declared aggregate with cardinality one, so the
				// configuration model owns each binding link.
				return (ConfigurationModel)GetRolePlayer(ConfigurationModelMetaRoleGuid);
			}
            set
            {
				// This end is not optional. Each binding link needs exactly one configuration
				// model.
				SetRolePlayer(ConfigurationModelMetaRoleGuid, value);
			}
        }
        
        #endregion

    }
    
	/// <summary>
    /// Represents the link between the robot model and its CnctJoint_CnctJointClass class.
	/// </summary>
    [Serializable]
    [MetaRelationship("496513e0-3686-4913-aff8-083a1b994b66")]
    [CLSCompliant(true)]
    [MetaObject("30b7319a-13c9-97c9-d2c9-6cdc8ec97c1f", "CnctJoint_CnctJoint_Belongs_Robot_Robot")]
    public class CnctJoint_CnctJoint_Belongs_Robot_Robot : ElementLink
    {
        #region MetaModel Constructor
        /// <summary>
        /// Creates a new Robot/CnctJoint_CnctJointClass link
        /// </summary>
        /// <param name="store">The store in which to create the element</param>
        /// <param name="bag">Data bag used for serialization, deserialization, and cloning</param>
        public CnctJoint_CnctJoint_Belongs_Robot_Robot(Store store, ModelDataBag bag)
            : base(store.DefaultPartition, bag)
        {
        }

        /// <summary>
        /// Convenience method to create a new Robot/CnctJoint_CnctJointClass relationship.
        /// </summary>
        public static CnctJoint_CnctJoint_Belongs_Robot_Robot CreateCnctJoint_CnctJoint_Belongs_Robot_Robot(Store store, RoleAssignment[] rolePlayers)
        {
            // The store overload always creates the link in the store's default partition. Use the
            // partition overload to place it in another partition.
            return CreateCnctJoint_CnctJoint_Belongs_Robot_Robot(store.DefaultPartition, rolePlayers);
        }

         /// <summary>
         /// Convenience method to create a new Robot/CnctJoint_CnctJointClass relationship. 
         /// This has the added benefit of initializing attributes in one command.
         /// </summary>
        public static CnctJoint_CnctJoint_Belongs_Robot_Robot CreateAndInitializeCnctJoint_CnctJoint_Belongs_Robot_Robot(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
        {
            // This forwards to the partition overload with the store's default partition, so role
            // players and attribute assignments pass through unchanged.
            return CreateAndInitializeCnctJoint_CnctJoint_Belongs_Robot_Robot(store.DefaultPartition, rolePlayers, assignments);
        }

        /// <summary>
        /// Partition-based constructor
        /// </summary>
        /// <param name="partition">The partition in which to create this element</param>
        /// <param name="bag">Data bag used for serialization, deserialization, and cloning.</param>
        public CnctJoint_CnctJoint_Belongs_Robot_Robot(Partition partition, ModelDataBag bag) : base(partition, bag) { }
        
        /// <summary>
        /// Convenience method to create a new Robot/CnctJoint_CnctJointClass relationship.
        /// </summary>
        public static CnctJoint_CnctJoint_Belongs_Robot_Robot CreateCnctJoint_CnctJoint_Belongs_Robot_Robot(Partition partition, RoleAssignment[] rolePlayers)
        {
            // The factory is asked for this exact type, so the downcast matches what is created.
            // The role assignments must name the joint and robot role ids.
            return (CnctJoint_CnctJoint_Belongs_Robot_Robot)partition.ElementFactory.CreateElementLink(typeof(CnctJoint_CnctJoint_Belongs_Robot_Robot), rolePlayers);
        }
 
        /// <summary>
        /// Convenience method to create a new Robot/CnctJoint_CnctJointClass relationship. 
        /// This has the added benefit of initializing attributes in one command.
        /// </summary>
        public static CnctJoint_CnctJoint_Belongs_Robot_Robot CreateAndInitializeCnctJoint_CnctJoint_Belongs_Robot_Robot(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
        {
            // Role players and attribute values are applied in the same factory call, so the link
            // never exists with default attribute values first.
            return (CnctJoint_CnctJoint_Belongs_Robot_Robot)partition.ElementFactory.CreateElementLink(typeof(CnctJoint_CnctJoint_Belongs_Robot_Robot), rolePlayers, assignments);
        } 
 
      #endregion
        #region MetaData Property Handlers

        /// <summary>
        /// MetaClass Id string
        /// </summary>
        public const string MetaClassGuidString = "30b7319a-13c9-97c9-d2c9-6cdc8ec97c1f";

        /// <summary>
        /// MetaRelationship Id string
        /// </summary>
        public const string MetaRelationshipGuidString = "30b7319a-13c9-97c9-d2c9-6cdc8ec97c1f";

        /// <summary>
        /// MetaRole Id string for CnctJoints
        /// </summary>
        public const string CnctJointsMetaRoleGuidString = "43f7f4c6-35ad-63c8-b932-054d014d141b";

        /// <summary>
        /// MetaRole Id string for Robots
        /// </summary>
        public const string RobotsMetaRoleGuidString = "69767b1d-7874-fac7-8702-392ee9544415";
      
		/// <summary>
		/// MetaRelationship Id
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);

        /// <summary>
        /// Provides strong-type static access to the relationship data
        /// </summary>
        public static readonly Guid MetaRelationshipGuid = MetaClassGuid;

        /// <summary>
        /// The strongly-typed static data for the MetaRole CnctJoints
		/// </summary>
        public static readonly Guid CnctJointsMetaRoleGuid = new Guid(CnctJointsMetaRoleGuidString);

        /// <summary>
        /// Accessor for property CnctJoints
		/// </summary>
		[MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
		[MetaObject(CnctJointsMetaRoleGuidString, "CnctJoint_CnctJoint_Belongs_Robot_Robot.CnctJoints")]
		public CnctJoint_CnctJoint CnctJoints
        {
			get
			{
				// The role id picks the joint end. A player of another type makes the cast throw
				// InvalidCastException.
				return (CnctJoint_CnctJoint)GetRolePlayer(CnctJointsMetaRoleGuid);
			}
            set
            {
				// Unlike the configuration model links, this end does not propagate removal. The
				// role attribute has PropagateRemove set to false here.
				SetRolePlayer(CnctJointsMetaRoleGuid, value);
			}
        }

        /// <summary>
        /// The strongly-typed static data for the MetaRole Robots
		/// </summary>
        public static readonly Guid RobotsMetaRoleGuid = new Guid(RobotsMetaRoleGuidString);

        /// <summary>
        /// Accessor for property Robots
		/// </summary>
		[MetaRoleAttribute(IsOptional = false, IsOrdered = true, IsAggregate = false, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		[MetaObject(RobotsMetaRoleGuidString, "CnctJoint_CnctJoint_Belongs_Robot_Robot.Robots")]
		public Robot_Robot Robots
        {
			get
			{
				// The robot end is not aggregate, so the robot refers to its joints without owning
				// them. It is still required and single.
				return (Robot_Robot)GetRolePlayer(RobotsMetaRoleGuid);
			}
            set
            {
				// Each joint link needs exactly one robot, since this end is declared non-optional
				// with cardinality one.
				SetRolePlayer(RobotsMetaRoleGuid, value);
			}
        }
        
        #endregion

    }
    
	/// <summary>
    /// Represents the link between the robot model and its Actuator_ActuatorClass class.
	/// </summary>
    [Serializable]
    [MetaRelationship("496513e0-3686-4913-aff8-083a1b994b66")]
    [CLSCompliant(true)]
    [MetaObject("90f60174-bc3b-91c6-55d3-6c10d05b730e", "Actuator_Actuator_Belongs_Robot_Robot")]
    public class Actuator_Actuator_Belongs_Robot_Robot : ElementLink
    {
        #region MetaModel Constructor
        /// <summary>
        /// Creates a new Robot/Actuator_ActuatorClass link
        /// </summary>
        /// <param name="store">The store in which to create the element</param>
        /// <param name="bag">Data bag used for serialization, deserialization, and cloning</param>
        public Actuator_Actuator_Belongs_Robot_Robot(Store store, ModelDataBag bag)
            : base(store.DefaultPartition, bag)
        {
        }

        /// <summary>
        /// Convenience method to create a new Robot/Actuator_ActuatorClass relationship.
        /// </summary>
        public static Actuator_Actuator_Belongs_Robot_Robot CreateActuator_Actuator_Belongs_Robot_Robot(Store store, RoleAssignment[] rolePlayers)
        {
            // The store overload always creates the link in the store's default partition. Use the
            // partition overload to place it in another partition.
            return CreateActuator_Actuator_Belongs_Robot_Robot(store.DefaultPartition, rolePlayers);
        }

         /// <summary>
         /// Convenience method to create a new Robot/Actuator_ActuatorClass relationship. 
         /// This has the added benefit of initializing attributes in one command.
         /// </summary>
        public static Actuator_Actuator_Belongs_Robot_Robot CreateAndInitializeActuator_Actuator_Belongs_Robot_Robot(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
        {
            // This forwards to the partition overload with the store's default partition, so role
            // players and attribute assignments pass through unchanged.
            return CreateAndInitializeActuator_Actuator_Belongs_Robot_Robot(store.DefaultPartition, rolePlayers, assignments);
        }

        /// <summary>
        /// Partition-based constructor
        /// </summary>
        /// <param name="partition">The partition in which to create this element</param>
        /// <param name="bag">Data bag used for serialization, deserialization, and cloning.</param>
        public Actuator_Actuator_Belongs_Robot_Robot(Partition partition, ModelDataBag bag) : base(partition, bag) { }
        
        /// <summary>
        /// Convenience method to create a new Robot/Actuator_ActuatorClass relationship.
        /// </summary>
        public static Actuator_Actuator_Belongs_Robot_Robot CreateActuator_Actuator_Belongs_Robot_Robot(Partition partition, RoleAssignment[] rolePlayers)
        {
            // The factory is asked for this exact type, so the downcast matches what is created.
            // The role assignments must name the actuator and robot role ids.
            return (Actuator_Actuator_Belongs_Robot_Robot)partition.ElementFactory.CreateElementLink(typeof(Actuator_Actuator_Belongs_Robot_Robot), rolePlayers);
        }
 
        /// <summary>
        /// Convenience method to create a new Robot/Actuator_ActuatorClass relationship. 
        /// This has the added benefit of initializing attributes in one command.
        /// </summary>
        public static Actuator_Actuator_Belongs_Robot_Robot CreateAndInitializeActuator_Actuator_Belongs_Robot_Robot(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
        {
            // Role players and attribute values are applied in the same factory call, so the link
            // never exists with default attribute values first.
            return (Actuator_Actuator_Belongs_Robot_Robot)partition.ElementFactory.CreateElementLink(typeof(Actuator_Actuator_Belongs_Robot_Robot), rolePlayers, assignments);
        } 
 
      #endregion
        #region MetaData Property Handlers

        /// <summary>
        /// MetaClass Id string
        /// </summary>
        public const string MetaClassGuidString = "90f60174-bc3b-91c6-55d3-6c10d05b730e";

        /// <summary>
        /// MetaRelationship Id string
        /// </summary>
        public const string MetaRelationshipGuidString = "90f60174-bc3b-91c6-55d3-6c10d05b730e";

        /// <summary>
        /// MetaRole Id string for Actuators
        /// </summary>
        public const string ActuatorsMetaRoleGuidString = "a335c59f-de1e-5cc5-3c3b-068144de0b0b";

        /// <summary>
        /// MetaRole Id string for Robots
        /// </summary>
        public const string RobotsMetaRoleGuidString = "c9b54bf7-22e5-f3c4-0b0c-3a622be53a04";
      
		/// <summary>
		/// MetaRelationship Id
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);

        /// <summary>
        /// Provides strong-type static access to the relationship data
        /// </summary>
        public static readonly Guid MetaRelationshipGuid = MetaClassGuid;

        /// <summary>
        /// The strongly-typed static data for the MetaRole Actuators
		/// </summary>
        public static readonly Guid ActuatorsMetaRoleGuid = new Guid(ActuatorsMetaRoleGuidString);

        /// <summary>
        /// Accessor for property Actuators
		/// </summary>
		[MetaRoleAttribute(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
		[MetaObject(ActuatorsMetaRoleGuidString, "Actuator_Actuator_Belongs_Robot_Robot.Actuators")]
		public Actuator_Actuator Actuators
        {
			get
			{
				// The role id picks the actuator end. A player of another type makes the cast
				// throw InvalidCastException.
				return (Actuator_Actuator)GetRolePlayer(ActuatorsMetaRoleGuid);
			}
            set
            {
				// This end does not propagate removal, matching the joint link. It is optional,
				// many and ordered.
				SetRolePlayer(ActuatorsMetaRoleGuid, value);
			}
        }

        /// <summary>
        /// The strongly-typed static data for the MetaRole Robots
		/// </summary>
        public static readonly Guid RobotsMetaRoleGuid = new Guid(RobotsMetaRoleGuidString);

        /// <summary>
        /// Accessor for property Robots
		/// </summary>
		[MetaRoleAttribute(IsOptional = false, IsOrdered = true, IsAggregate = false, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.One)]
		[MetaObject(RobotsMetaRoleGuidString, "Actuator_Actuator_Belongs_Robot_Robot.Robots")]
		public Robot_Robot Robots
        {
			get
			{
				// The robot end is not aggregate, so the robot refers to its actuators without
				// owning them. It is still required and single.
				return (Robot_Robot)GetRolePlayer(RobotsMetaRoleGuid);
			}
            set
            {
				// Each actuator link needs exactly one robot, since this end is declared
				// non-optional with cardinality one.
				SetRolePlayer(RobotsMetaRoleGuid, value);
			}
        }
        
        #endregion

    }
    
}
