using System;
using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaConfiguration.DomainModel
{
	/// <summary>
	/// MetaRelationship ConfigurationModelHasSensor.
	/// 
	/// A link class defining the ConfigurationModelHasSensor MetaRelationship.
	/// </summary>
	[Serializable]
	[MetaObjectAttribute("7cc2ba7c-4fcd-f9dd-511c-cd00494a2798", "ConfigurationModelHasSensor")]
	[MetaRelationshipAttribute("496513e0-3686-4913-aff8-083a1b994b66")]
	[CLSCompliant(true)]
	public class ConfigurationModelHasSensor : ElementLink
	{
		#region Constructors, domain class Id

		/// <summary>
		/// ConfigurationModelHasSensor Id
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		
		/// <summary>
		/// ConfigurationModelHasSensor semantic type Id
		/// </summary>
		public static readonly Guid MetaRelationshipGuid = MetaClassGuid;
		
		/// <summary>
		/// Role Sensors Id
		/// </summary>
		public static readonly Guid SensorsMetaRoleGuid = new Guid(SensorsMetaRoleGuidString);
		
		/// <summary>
		/// Role ConfigurationModel Id
		/// </summary>
		public static readonly Guid ConfigurationModelMetaRoleGuid = new Guid(ConfigurationModelMetaRoleGuidString);

		/// <summary>
		/// ConfigurationModelHasSensor domain class Id, with different formatting.
		/// </summary>
		public const string MetaClassGuidString = "7cc2ba7c-4fcd-f9dd-511c-cd00494a2798";
		
		/// <summary>
		/// ConfigurationModelHasSensor MetaRelationship Id, with different formatting.
		/// </summary>
		public const string MetaRelationshipGuidString = "7cc2ba7c-4fcd-f9dd-511c-cd00494a2798";
		
		/// <summary>
		/// Role Sensors Id, with different formatting.
		/// </summary>
		public const string SensorsMetaRoleGuidString = "8f027ea7-71b0-c4dc-3884-6771bccebf95";
		
		/// <summary>
		/// Role ConfigurationModel Id, with different formatting.
		/// </summary>
		public const string ConfigurationModelMetaRoleGuidString = "c9c1c82a-d75b-27da-eebd-34c31858868b";

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="store">Store where the relationship is to be created.</param>
		/// <param name="bag">Property Bag.</param>
		public ConfigurationModelHasSensor(Store store, ModelDataBag bag) : base(store.DefaultPartition, bag)
		{
		}
		
		/// <summary>
		/// Creates a relationship of type ConfigurationModelHasSensor between existing model elements with supplied role player assignments.
		/// </summary>
		/// <param name="store">Store where the relationship is to be created.</param>
		/// <param name="rolePlayers">Role player assignments.</param>
		/// <returns>Created ConfigurationModelHasSensor.</returns>
		public static ConfigurationModelHasSensor CreateConfigurationModelHasSensor(Store store, RoleAssignment[] rolePlayers)
		{
			// Delegates to the partition overload, so a link made through a store always lands in
			// its default partition. Links meant for another partition must use the partition
			// overload directly.
			return CreateConfigurationModelHasSensor(store.DefaultPartition, rolePlayers);
		}
		
		/// <summary>
		/// Create element of type ConfigurationModelHasSensor using supplied role player assignments and specified property assignments.
		/// </summary>
		/// <param name="store">Store where the relationship is to be created.</param>
		/// <param name="rolePlayers">Role player assignments. Can be <see langword="null"/>.</param>
		/// <param name="assignments">Specified property assignments.</param>
		/// <returns>Created element.</returns>
		public static ConfigurationModelHasSensor CreateAndInitializeConfigurationModelHasSensor(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Delegates to the partition overload with the store's default partition. Role players
			// and property assignments pass through unchanged.
			return CreateAndInitializeConfigurationModelHasSensor(store.DefaultPartition, rolePlayers, assignments);
		}
		
		#endregion
		#region Constructors, domain class Id, partition overloads
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to be created.</param>
		/// <param name="bag">Property Bag.</param>
		public ConfigurationModelHasSensor(Partition partition, ModelDataBag bag) : base(partition, bag)
		{
		}
		
		/// <summary>
		/// Creates a relationship of type ConfigurationModelHasSensor between existing model elements with supplied role player assignments.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to be created.</param>
		/// <param name="rolePlayers">Role player assignments.</param>
		/// <returns>Created ConfigurationModelHasSensor.</returns>
		public static ConfigurationModelHasSensor CreateConfigurationModelHasSensor(Partition partition, RoleAssignment[] rolePlayers)
		{
			// Creation goes through the partition's element factory, keyed by this link type,
			// rather than through the constructor. The cast throws InvalidCastException if the
			// factory returns any other type for this key.
			return (ConfigurationModelHasSensor)partition.ElementFactory.CreateElementLink(typeof(ConfigurationModelHasSensor), rolePlayers);
		}
		
		/// <summary>
		/// Create element of type ConfigurationModelHasSensor using supplied role player assignments and specified property assignments.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to be created.</param>
		/// <param name="rolePlayers">Role player assignments. Can be <see langword="null"/>.</param>
		/// <param name="assignments">Specified property assignments.</param>
		/// <returns>Created element.</returns>
		public static ConfigurationModelHasSensor CreateAndInitializeConfigurationModelHasSensor(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Same as the two-argument overload, but the factory also applies the property
			// assignments. The summary above says rolePlayers may be null.
			return (ConfigurationModelHasSensor)partition.ElementFactory.CreateElementLink(typeof(ConfigurationModelHasSensor), rolePlayers, assignments);
		}
		
		#endregion
		#region Role Properties, domain role Sensors
		/// <summary>
		/// Gets or sets the element playing the role of Sensors.
		/// </summary>
		[MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=true, PropagateCopy=false, Cardinality=Cardinality.Many)]
		[MetaObjectAttribute("8f027ea7-71b0-c4dc-3884-6771bccebf95", "ConfigurationModelHasSensor.Sensors")]
		public Sensor_Sensor Sensors
		{
			get
			{
				// The role player is looked up by SensorsMetaRoleGuid, so the getter reads the
				// player through the role Id. A null player casts to null without throwing.
				return (Sensor_Sensor)GetRolePlayer(SensorsMetaRoleGuid);
			}
			set
			{
				// Assigns by role Id. The attribute above marks this side Many, optional and
				// PropagateRemove=true. The ConfigurationModel side is instead One, required and
				// aggregate, so the model is the owner.
				SetRolePlayer(SensorsMetaRoleGuid, value);
			}
		}
		#endregion
		#region Role Properties, domain role ConfigurationModel
		/// <summary>
		/// Gets or sets the element playing the role of ConfigurationModel.
		/// </summary>
		[MetaRoleAttribute(IsOptional=false, IsOrdered=true, IsAggregate=true, IsNavigableFrom=false, PropagateRemove=false, PropagateCopy=false, Cardinality=Cardinality.One)]
		[MetaObjectAttribute("c9c1c82a-d75b-27da-eebd-34c31858868b", "ConfigurationModelHasSensor.ConfigurationModel")]
		public ConfigurationModel ConfigurationModel
		{
			get
			{
				// Reads the owner role, which the attribute marks as required, aggregating and of
				// cardinality One. A null still casts without throwing, so callers must not assume
				// a value during construction.
				return (ConfigurationModel)GetRolePlayer(ConfigurationModelMetaRoleGuid);
			}
			set
			{
				// Replacing this player moves the link to another owning model. The role's GUID
				// must stay equal to ConfigurationModelMetaRoleGuidString, or lookups by either Id
				// will fail.
				SetRolePlayer(ConfigurationModelMetaRoleGuid, value);
			}
		}
		#endregion
	}
	
	#region ConfigurationModelHasSensor factory

	/// <summary>
	/// A factory that can create links of type ConfigurationModelHasSensor.
	/// </summary>
	[ElementFactoryCreatorForAttribute(typeof(ConfigurationModelHasSensor))]
	public sealed class ConfigurationModelHasSensorElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Public parameterless constructor.
		/// </summary>
		public ConfigurationModelHasSensorElementFactoryCreator()
		{
		}
	
		/// <summary>
		/// Instantiate a new ConfigurationModelHasSensor in the given partition.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to be created.</param>
		/// <param name="bag">Property Bag.</param>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			// The factory uses the partition constructor, so the partition passed in here decides
			// where the link lives.
			return new ConfigurationModelHasSensor(partition, bag);
		}

		/// <summary>
		/// Gets a new <see cref="ConfigurationModelHasSensorElementFactoryCreator"/> instance.
		/// </summary>
		public static ConfigurationModelHasSensorElementFactoryCreator Instance
		{
			get
			{
				// Each access builds a fresh creator; nothing is cached. Two reads therefore never
				// return the same instance.
				return new ConfigurationModelHasSensorElementFactoryCreator();
			}
		}
	}
	#endregion
	
	/// <summary>
	/// MetaRelationship ConfigurationModelHasRobot.
	/// 
	/// A link class defining the ConfigurationModelHasRobot MetaRelationship.
	/// </summary>
	[Serializable]
	[MetaObjectAttribute("ef404e81-1b22-bed9-bc8e-68a5ff5fb584", "ConfigurationModelHasRobot")]
	[MetaRelationshipAttribute("496513e0-3686-4913-aff8-083a1b994b66")]
	[CLSCompliant(true)]
	public class ConfigurationModelHasRobot : ElementLink
	{
		#region Constructors, domain class Id

		/// <summary>
		/// ConfigurationModelHasRobot Id
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		
		/// <summary>
		/// ConfigurationModelHasRobot semantic type Id
		/// </summary>
		public static readonly Guid MetaRelationshipGuid = MetaClassGuid;
		
		/// <summary>
		/// Role Robots Id
		/// </summary>
		public static readonly Guid RobotsMetaRoleGuid = new Guid(RobotsMetaRoleGuidString);
		
		/// <summary>
		/// Role ConfigurationModel Id
		/// </summary>
		public static readonly Guid ConfigurationModelMetaRoleGuid = new Guid(ConfigurationModelMetaRoleGuidString);

		/// <summary>
		/// ConfigurationModelHasRobot domain class Id, with different formatting.
		/// </summary>
		public const string MetaClassGuidString = "ef404e81-1b22-bed9-bc8e-68a5ff5fb584";
		
		/// <summary>
		/// ConfigurationModelHasRobot MetaRelationship Id, with different formatting.
		/// </summary>
		public const string MetaRelationshipGuidString = "ef404e81-1b22-bed9-bc8e-68a5ff5fb584";
		
		/// <summary>
		/// Role Robots Id, with different formatting.
		/// </summary>
		public const string RobotsMetaRoleGuidString = "038011ac-3c05-89d9-a3f7-011573e34d81";
		
		/// <summary>
		/// Role ConfigurationModel Id, with different formatting.
		/// </summary>
		public const string ConfigurationModelMetaRoleGuidString = "3c3f5b2f-a2b0-ecd7-5830-ce68ce6d1477";

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="store">Store where the relationship is to be created.</param>
		/// <param name="bag">Property Bag.</param>
		public ConfigurationModelHasRobot(Store store, ModelDataBag bag) : base(store.DefaultPartition, bag)
		{
		}
		
		/// <summary>
		/// Creates a relationship of type ConfigurationModelHasRobot between existing model elements with supplied role player assignments.
		/// </summary>
		/// <param name="store">Store where the relationship is to be created.</param>
		/// <param name="rolePlayers">Role player assignments.</param>
		/// <returns>Created ConfigurationModelHasRobot.</returns>
		public static ConfigurationModelHasRobot CreateConfigurationModelHasRobot(Store store, RoleAssignment[] rolePlayers)
		{
			// Delegates to the partition overload with the store's default partition.
			return CreateConfigurationModelHasRobot(store.DefaultPartition, rolePlayers);
		}
		
		/// <summary>
		/// Create element of type ConfigurationModelHasRobot using supplied role player assignments and specified property assignments.
		/// </summary>
		/// <param name="store">Store where the relationship is to be created.</param>
		/// <param name="rolePlayers">Role player assignments. Can be <see langword="null"/>.</param>
		/// <param name="assignments">Specified property assignments.</param>
		/// <returns>Created element.</returns>
		public static ConfigurationModelHasRobot CreateAndInitializeConfigurationModelHasRobot(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Delegates with the store's default partition. Role players and assignments pass
			// through unchanged.
			return CreateAndInitializeConfigurationModelHasRobot(store.DefaultPartition, rolePlayers, assignments);
		}
		
		#endregion
		#region Constructors, domain class Id, partition overloads
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to be created.</param>
		/// <param name="bag">Property Bag.</param>
		public ConfigurationModelHasRobot(Partition partition, ModelDataBag bag) : base(partition, bag)
		{
		}
		
		/// <summary>
		/// Creates a relationship of type ConfigurationModelHasRobot between existing model elements with supplied role player assignments.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to be created.</param>
		/// <param name="rolePlayers">Role player assignments.</param>
		/// <returns>Created ConfigurationModelHasRobot.</returns>
		public static ConfigurationModelHasRobot CreateConfigurationModelHasRobot(Partition partition, RoleAssignment[] rolePlayers)
		{
			// Creation goes through the partition's element factory for this link type. The cast
			// throws if the factory yields any other type.
			return (ConfigurationModelHasRobot)partition.ElementFactory.CreateElementLink(typeof(ConfigurationModelHasRobot), rolePlayers);
		}
		
		/// <summary>
		/// Create element of type ConfigurationModelHasRobot using supplied role player assignments and specified property assignments.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to be created.</param>
		/// <param name="rolePlayers">Role player assignments. Can be <see langword="null"/>.</param>
		/// <param name="assignments">Specified property assignments.</param>
		/// <returns>Created element.</returns>
		public static ConfigurationModelHasRobot CreateAndInitializeConfigurationModelHasRobot(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Like the two-argument overload, but the factory also applies the property
			// assignments.
			return (ConfigurationModelHasRobot)partition.ElementFactory.CreateElementLink(typeof(ConfigurationModelHasRobot), rolePlayers, assignments);
		}
		
		#endregion
		#region Role Properties, domain role Robots
		/// <summary>
		/// Gets or sets the element playing the role of Robots.
		/// </summary>
		[MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=true, PropagateCopy=false, Cardinality=Cardinality.Many)]
		[MetaObjectAttribute("038011ac-3c05-89d9-a3f7-011573e34d81", "ConfigurationModelHasRobot.Robots")]
		public Robot_Robot Robots
		{
			get
			{
				// The player is read by RobotsMetaRoleGuid, which is built from
				// RobotsMetaRoleGuidString. The two must stay equal to the GUID in the role's
				// MetaObjectAttribute.
				return (Robot_Robot)GetRolePlayer(RobotsMetaRoleGuid);
			}
			set
			{
				// The attribute marks this side Many, optional and PropagateRemove=true, while the
				// owner side is One, required and aggregate.
				SetRolePlayer(RobotsMetaRoleGuid, value);
			}
		}
		#endregion
		#region Role Properties, domain role ConfigurationModel
		/// <summary>
		/// Gets or sets the element playing the role of ConfigurationModel.
		/// </summary>
		[MetaRoleAttribute(IsOptional=false, IsOrdered=true, IsAggregate=true, IsNavigableFrom=false, PropagateRemove=false, PropagateCopy=false, Cardinality=Cardinality.One)]
		[MetaObjectAttribute("3c3f5b2f-a2b0-ecd7-5830-ce68ce6d1477", "ConfigurationModelHasRobot.ConfigurationModel")]
		public ConfigurationModel ConfigurationModel
		{
			get
			{
				// Reads the aggregating owner role. A missing player casts to null without
				// throwing.
				return (ConfigurationModel)GetRolePlayer(ConfigurationModelMetaRoleGuid);
			}
			set
			{
				// Reassigning this player moves the link to another owning model.
				SetRolePlayer(ConfigurationModelMetaRoleGuid, value);
			}
		}
		#endregion
	}
	
	#region ConfigurationModelHasRobot factory
	/// <summary>
	/// A factory that can create links of type ConfigurationModelHasRobot.
	/// </summary>
	[ElementFactoryCreatorForAttribute(typeof(ConfigurationModelHasRobot))]
	public sealed class ConfigurationModelHasRobotElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Public parameterless constructor.
		/// </summary>
		public ConfigurationModelHasRobotElementFactoryCreator()
		{
		}
	
		/// <summary>
		/// Instantiate a new ConfigurationModelHasRobot in the given partition.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to be created.</param>
		/// <param name="bag">Property Bag.</param>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			// Builds the link in the given partition from the property bag.
			return new ConfigurationModelHasRobot(partition, bag);
		}

		/// <summary>
		/// Gets a new <see cref="ConfigurationModelHasRobotElementFactoryCreator"/> instance.
		/// </summary>
		public static ConfigurationModelHasRobotElementFactoryCreator Instance
		{
			get
			{
				// Each access returns a new creator; nothing is cached.
				return new ConfigurationModelHasRobotElementFactoryCreator();
			}
		}
	}
	#endregion
	
	/// <summary>
	/// MetaRelationship ConfigurationModelHasattActJointActuatorCnctJoint.
	/// 
	/// A link class defining the ConfigurationModelHasattActJointActuatorCnctJoint MetaRelationship.
	/// </summary>
	[Serializable]
	[MetaObjectAttribute("63bee286-e676-83d6-2700-0249b5744470", "ConfigurationModelHasattActJointActuatorCnctJoint")]
	[MetaRelationshipAttribute("496513e0-3686-4913-aff8-083a1b994b66")]
	[CLSCompliant(true)]
	public class ConfigurationModelHasattActJointActuatorCnctJoint : ElementLink
	{
		#region Constructors, domain class Id

		/// <summary>
		/// ConfigurationModelHasattActJointActuatorCnctJoint Id
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		
		/// <summary>
		/// ConfigurationModelHasattActJointActuatorCnctJoint semantic type Id
		/// </summary>
		public static readonly Guid MetaRelationshipGuid = MetaClassGuid;
		
		/// <summary>
		/// Role attActJointActuatorCnctJoints Id
		/// </summary>
		public static readonly Guid attActJointActuatorCnctJointsMetaRoleGuid = new Guid(attActJointActuatorCnctJointsMetaRoleGuidString);
		
		/// <summary>
		/// Role ConfigurationModel Id
		/// </summary>
		public static readonly Guid ConfigurationModelMetaRoleGuid = new Guid(ConfigurationModelMetaRoleGuidString);

		/// <summary>
		/// ConfigurationModelHasattActJointActuatorCnctJoint domain class Id, with different formatting.
		/// </summary>
		public const string MetaClassGuidString = "63bee286-e676-83d6-2700-0249b5744470";
		
		/// <summary>
		/// ConfigurationModelHasattActJointActuatorCnctJoint MetaRelationship Id, with different formatting.
		/// </summary>
		public const string MetaRelationshipGuidString = "63bee286-e676-83d6-2700-0249b5744470";
		
		/// <summary>
		/// Role attActJointActuatorCnctJoints Id, with different formatting.
		/// </summary>
		public const string attActJointActuatorCnctJointsMetaRoleGuidString = "76fea5b1-085a-4ed6-0e69-9cba29f8db6c";
		
		/// <summary>
		/// Role ConfigurationModel Id, with different formatting.
		/// </summary>
		public const string ConfigurationModelMetaRoleGuidString = "afbdef34-6d04-b1d4-c3a2-690c8483a262";

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="store">Store where the relationship is to be created.</param>
		/// <param name="bag">Property Bag.</param>
		public ConfigurationModelHasattActJointActuatorCnctJoint(Store store, ModelDataBag bag) : base(store.DefaultPartition, bag)
		{
		}
		
		/// <summary>
		/// Creates a relationship of type ConfigurationModelHasattActJointActuatorCnctJoint between existing model elements with supplied role player assignments.
		/// </summary>
		/// <param name="store">Store where the relationship is to be created.</param>
		/// <param name="rolePlayers">Role player assignments.</param>
		/// <returns>Created ConfigurationModelHasattActJointActuatorCnctJoint.</returns>
		public static ConfigurationModelHasattActJointActuatorCnctJoint CreateConfigurationModelHasattActJointActuatorCnctJoint(Store store, RoleAssignment[] rolePlayers)
		{
			// Delegates to the partition overload with the store's default partition.
			return CreateConfigurationModelHasattActJointActuatorCnctJoint(store.DefaultPartition, rolePlayers);
		}
		
		/// <summary>
		/// Create element of type ConfigurationModelHasattActJointActuatorCnctJoint using supplied role player assignments and specified property assignments.
		/// </summary>
		/// <param name="store">Store where the relationship is to be created.</param>
		/// <param name="rolePlayers">Role player assignments. Can be <see langword="null"/>.</param>
		/// <param name="assignments">Specified property assignments.</param>
		/// <returns>Created element.</returns>
		public static ConfigurationModelHasattActJointActuatorCnctJoint CreateAndInitializeConfigurationModelHasattActJointActuatorCnctJoint(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Delegates with the store's default partition. Assignments pass through unchanged.
			return CreateAndInitializeConfigurationModelHasattActJointActuatorCnctJoint(store.DefaultPartition, rolePlayers, assignments);
		}
		
		#endregion
		#region Constructors, domain class Id, partition overloads
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to be created.</param>
		/// <param name="bag">Property Bag.</param>
		public ConfigurationModelHasattActJointActuatorCnctJoint(Partition partition, ModelDataBag bag) : base(partition, bag)
		{
		}
		
		/// <summary>
		/// Creates a relationship of type ConfigurationModelHasattActJointActuatorCnctJoint between existing model elements with supplied role player assignments.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to be created.</param>
		/// <param name="rolePlayers">Role player assignments.</param>
		/// <returns>Created ConfigurationModelHasattActJointActuatorCnctJoint.</returns>
		public static ConfigurationModelHasattActJointActuatorCnctJoint CreateConfigurationModelHasattActJointActuatorCnctJoint(Partition partition, RoleAssignment[] rolePlayers)
		{
			// Created through the partition's element factory. The cast throws if the factory
			// returns another type.
			return (ConfigurationModelHasattActJointActuatorCnctJoint)partition.ElementFactory.CreateElementLink(typeof(ConfigurationModelHasattActJointActuatorCnctJoint), rolePlayers);
		}
		
		/// <summary>
		/// Create element of type ConfigurationModelHasattActJointActuatorCnctJoint using supplied role player assignments and specified property assignments.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to be created.</param>
		/// <param name="rolePlayers">Role player assignments. Can be <see langword="null"/>.</param>
		/// <param name="assignments">Specified property assignments.</param>
		/// <returns>Created element.</returns>
		public static ConfigurationModelHasattActJointActuatorCnctJoint CreateAndInitializeConfigurationModelHasattActJointActuatorCnctJoint(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Also applies the property assignments through the factory.
			return (ConfigurationModelHasattActJointActuatorCnctJoint)partition.ElementFactory.CreateElementLink(typeof(ConfigurationModelHasattActJointActuatorCnctJoint), rolePlayers, assignments);
		}
		
		#endregion
		#region Role Properties, domain role attActJointActuatorCnctJoints
		/// <summary>
		/// Gets or sets the element playing the role of attActJointActuatorCnctJoints.
		/// </summary>
		[MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=true, PropagateCopy=false, Cardinality=Cardinality.Many)]
		[MetaObjectAttribute("76fea5b1-085a-4ed6-0e69-9cba29f8db6c", "ConfigurationModelHasattActJointActuatorCnctJoint.attActJointActuatorCnctJoints")]
		public attActJointActuatorCnctJointClass attActJointActuatorCnctJoints
		{
			get
			{
				// Read by attActJointActuatorCnctJointsMetaRoleGuid, whose string must match the
				// role's MetaObjectAttribute GUID. A null player casts to null.
				return (attActJointActuatorCnctJointClass)GetRolePlayer(attActJointActuatorCnctJointsMetaRoleGuid);
			}
			set
			{
				// This side is Many, optional and PropagateRemove=true, per the attribute above.
				SetRolePlayer(attActJointActuatorCnctJointsMetaRoleGuid, value);
			}
		}
		#endregion
		#region Role Properties, domain role ConfigurationModel
		/// <summary>
		/// Gets or sets the element playing the role of ConfigurationModel.
		/// </summary>
		[MetaRoleAttribute(IsOptional=false, IsOrdered=true, IsAggregate=true, IsNavigableFrom=false, PropagateRemove=false, PropagateCopy=false, Cardinality=Cardinality.One)]
		[MetaObjectAttribute("afbdef34-6d04-b1d4-c3a2-690c8483a262", "ConfigurationModelHasattActJointActuatorCnctJoint.ConfigurationModel")]
		public ConfigurationModel ConfigurationModel
		{
			get
			{
				// Reads the aggregating owner role, marked as required with cardinality One.
				return (ConfigurationModel)GetRolePlayer(ConfigurationModelMetaRoleGuid);
			}
			set
			{
				// Reassigning the owner moves the link to another model.
				SetRolePlayer(ConfigurationModelMetaRoleGuid, value);
			}
		}
		#endregion
	}
	
	#region ConfigurationModelHasattActJointActuatorCnctJoint factory
	/// <summary>
	/// A factory that can create links of type ConfigurationModelHasattActJointActuatorCnctJoint.
	/// </summary>
	[ElementFactoryCreatorForAttribute(typeof(ConfigurationModelHasattActJointActuatorCnctJoint))]
	public sealed class ConfigurationModelHasattActJointActuatorCnctJointElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Public parameterless constructor.
		/// </summary>
		public ConfigurationModelHasattActJointActuatorCnctJointElementFactoryCreator()
		{
		}
	
		/// <summary>
		/// Instantiate a new ConfigurationModelHasattActJointActuatorCnctJoint in the given partition.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to be created.</param>
		/// <param name="bag">Property Bag.</param>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			// Builds the link in the given partition from the property bag.
			return new ConfigurationModelHasattActJointActuatorCnctJoint(partition, bag);
		}

		/// <summary>
		/// Gets a new <see cref="ConfigurationModelHasattActJointActuatorCnctJointElementFactoryCreator"/> instance.
		/// </summary>
		public static ConfigurationModelHasattActJointActuatorCnctJointElementFactoryCreator Instance
		{
			get
			{
				// Each access returns a new creator; nothing is cached.
				return new ConfigurationModelHasattActJointActuatorCnctJointElementFactoryCreator();
			}
		}
	}
	#endregion
	
	/// <summary>
	/// MetaRelationship ConfigurationModelHasbinding1RobotCnctJoint.
	/// 
	/// A link class defining the ConfigurationModelHasbinding1RobotCnctJoint MetaRelationship.
	/// </summary>
	[Serializable]
	[MetaObjectAttribute("d63d768b-b1cb-48d3-9173-9cee6b8ad25c", "ConfigurationModelHasbinding1RobotCnctJoint")]
	[MetaRelationshipAttribute("496513e0-3686-4913-aff8-083a1b994b66")]
	[CLSCompliant(true)]
	public class ConfigurationModelHasbinding1RobotCnctJoint : ElementLink
	{
		#region Constructors, domain class Id

		/// <summary>
		/// ConfigurationModelHasbinding1RobotCnctJoint Id
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		
		/// <summary>
		/// ConfigurationModelHasbinding1RobotCnctJoint semantic type Id
		/// </summary>
		public static readonly Guid MetaRelationshipGuid = MetaClassGuid;
		
		/// <summary>
		/// Role binding1RobotCnctJoints Id
		/// </summary>
		public static readonly Guid binding1RobotCnctJointsMetaRoleGuid = new Guid(binding1RobotCnctJointsMetaRoleGuidString);
		
		/// <summary>
		/// Role ConfigurationModel Id
		/// </summary>
		public static readonly Guid ConfigurationModelMetaRoleGuid = new Guid(ConfigurationModelMetaRoleGuidString);

		/// <summary>
		/// ConfigurationModelHasbinding1RobotCnctJoint domain class Id, with different formatting.
		/// </summary>
		public const string MetaClassGuidString = "d63d768b-b1cb-48d3-9173-9cee6b8ad25c";
		
		/// <summary>
		/// ConfigurationModelHasbinding1RobotCnctJoint MetaRelationship Id, with different formatting.
		/// </summary>
		public const string MetaRelationshipGuidString = "d63d768b-b1cb-48d3-9173-9cee6b8ad25c";
		
		/// <summary>
		/// Role binding1RobotCnctJoints Id, with different formatting.
		/// </summary>
		public const string binding1RobotCnctJointsMetaRoleGuidString = "e97c39b6-d3af-13d2-79db-365fdf0d6a58";
		
		/// <summary>
		/// Role ConfigurationModel Id, with different formatting.
		/// </summary>
		public const string ConfigurationModelMetaRoleGuidString = "233b8339-3959-76d1-2e14-03b13a98314e";

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="store">Store where the relationship is to be created.</param>
		/// <param name="bag">Property Bag.</param>
		public ConfigurationModelHasbinding1RobotCnctJoint(Store store, ModelDataBag bag) : base(store.DefaultPartition, bag)
		{
		}
		
		/// <summary>
		/// Creates a relationship of type ConfigurationModelHasbinding1RobotCnctJoint between existing model elements with supplied role player assignments.
		/// </summary>
		/// <param name="store">Store where the relationship is to be created.</param>
		/// <param name="rolePlayers">Role player assignments.</param>
		/// <returns>Created ConfigurationModelHasbinding1RobotCnctJoint.</returns>
		public static ConfigurationModelHasbinding1RobotCnctJoint CreateConfigurationModelHasbinding1RobotCnctJoint(Store store, RoleAssignment[] rolePlayers)
		{
			// Delegates to the partition overload with the store's default partition.
			return CreateConfigurationModelHasbinding1RobotCnctJoint(store.DefaultPartition, rolePlayers);
		}
		
		/// <summary>
		/// Create element of type ConfigurationModelHasbinding1RobotCnctJoint using supplied role player assignments and specified property assignments.
		/// </summary>
		/// <param name="store">Store where the relationship is to be created.</param>
		/// <param name="rolePlayers">Role player assignments. Can be <see langword="null"/>.</param>
		/// <param name="assignments">Specified property assignments.</param>
		/// <returns>Created element.</returns>
		public static ConfigurationModelHasbinding1RobotCnctJoint CreateAndInitializeConfigurationModelHasbinding1RobotCnctJoint(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Delegates with the store's default partition.
			return CreateAndInitializeConfigurationModelHasbinding1RobotCnctJoint(store.DefaultPartition, rolePlayers, assignments);
		}
		
		#endregion
		#region Constructors, domain class Id, partition overloads
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to be created.</param>
		/// <param name="bag">Property Bag.</param>
		public ConfigurationModelHasbinding1RobotCnctJoint(Partition partition, ModelDataBag bag) : base(partition, bag)
		{
		}
		
		/// <summary>
		/// Creates a relationship of type ConfigurationModelHasbinding1RobotCnctJoint between existing model elements with supplied role player assignments.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to be created.</param>
		/// <param name="rolePlayers">Role player assignments.</param>
		/// <returns>Created ConfigurationModelHasbinding1RobotCnctJoint.</returns>
		public static ConfigurationModelHasbinding1RobotCnctJoint CreateConfigurationModelHasbinding1RobotCnctJoint(Partition partition, RoleAssignment[] rolePlayers)
		{
			// Created through the partition's element factory. The cast throws if the factory
			// returns another type.
			return (ConfigurationModelHasbinding1RobotCnctJoint)partition.ElementFactory.CreateElementLink(typeof(ConfigurationModelHasbinding1RobotCnctJoint), rolePlayers);
		}
		
		/// <summary>
		/// Create element of type ConfigurationModelHasbinding1RobotCnctJoint using supplied role player assignments and specified property assignments.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to be created.</param>
		/// <param name="rolePlayers">Role player assignments. Can be <see langword="null"/>.</param>
		/// <param name="assignments">Specified property assignments.</param>
		/// <returns>Created element.</returns>
		public static ConfigurationModelHasbinding1RobotCnctJoint CreateAndInitializeConfigurationModelHasbinding1RobotCnctJoint(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Also applies the property assignments through the factory.
			return (ConfigurationModelHasbinding1RobotCnctJoint)partition.ElementFactory.CreateElementLink(typeof(ConfigurationModelHasbinding1RobotCnctJoint), rolePlayers, assignments);
		}
		
		#endregion
		#region Role Properties, domain role binding1RobotCnctJoints
		/// <summary>
		/// Gets or sets the element playing the role of binding1RobotCnctJoints.
		/// </summary>
		[MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=true, PropagateCopy=false, Cardinality=Cardinality.Many)]
		[MetaObjectAttribute("e97c39b6-d3af-13d2-79db-365fdf0d6a58", "ConfigurationModelHasbinding1RobotCnctJoint.binding1RobotCnctJoints")]
		public binding1RobotCnctJointClass binding1RobotCnctJoints
		{
			get
			{
				// Read by binding1RobotCnctJointsMetaRoleGuid, whose string must match the role's
				// MetaObjectAttribute GUID. A null player casts to null.
				return (binding1RobotCnctJointClass)GetRolePlayer(binding1RobotCnctJointsMetaRoleGuid);
			}
			set
			{
				// This side is Many, optional and PropagateRemove=true, per the attribute above.
				SetRolePlayer(binding1RobotCnctJointsMetaRoleGuid, value);
			}
		}
		#endregion
		#region Role Properties, domain role ConfigurationModel
		/// <summary>
		/// Gets or sets the element playing the role of ConfigurationModel.
		/// </summary>
		[MetaRoleAttribute(IsOptional=false, IsOrdered=true, IsAggregate=true, IsNavigableFrom=false, PropagateRemove=false, PropagateCopy=false, Cardinality=Cardinality.One)]
		[MetaObjectAttribute("233b8339-3959-76d1-2e14-03b13a98314e", "ConfigurationModelHasbinding1RobotCnctJoint.ConfigurationModel")]
		public ConfigurationModel ConfigurationModel
		{
			get
			{
				// Reads the aggregating owner role, marked as required with cardinality One.
				return (ConfigurationModel)GetRolePlayer(ConfigurationModelMetaRoleGuid);
			}
			set
			{
				// Reassigning the owner moves the link to another model.
				SetRolePlayer(ConfigurationModelMetaRoleGuid, value);
			}
		}
		#endregion
	}
	
	#region ConfigurationModelHasbinding1RobotCnctJoint factory
	/// <summary>
	/// A factory that can create links of type ConfigurationModelHasbinding1RobotCnctJoint.
	/// </summary>
	[ElementFactoryCreatorForAttribute(typeof(ConfigurationModelHasbinding1RobotCnctJoint))]
	public sealed class ConfigurationModelHasbinding1RobotCnctJointElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Public parameterless constructor.
		/// </summary>
		public ConfigurationModelHasbinding1RobotCnctJointElementFactoryCreator()
		{
		}
	
		/// <summary>
		/// Instantiate a new ConfigurationModelHasbinding1RobotCnctJoint in the given partition.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to be created.</param>
		/// <param name="bag">Property Bag.</param>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			// Builds the link in the given partition from the property bag.
			return new ConfigurationModelHasbinding1RobotCnctJoint(partition, bag);
		}

		/// <summary>
		/// Gets a new <see cref="ConfigurationModelHasbinding1RobotCnctJointElementFactoryCreator"/> instance.
		/// </summary>
		public static ConfigurationModelHasbinding1RobotCnctJointElementFactoryCreator Instance
		{
			get
			{
				// Each access returns a new creator; nothing is cached.
				return new ConfigurationModelHasbinding1RobotCnctJointElementFactoryCreator();
			}
		}
	}
	#endregion
	
	/// <summary>
	/// MetaRelationship ConfigurationModelHasAttSenJointCnctJointSensor.
	/// 
	/// A link class defining the ConfigurationModelHasAttSenJointCnctJointSensor MetaRelationship.
	/// </summary>
	[Serializable]
	[MetaObjectAttribute("49bb0990-7c20-0dcf-fce5-3793219f6047", "ConfigurationModelHasAttSenJointCnctJointSensor")]
	[MetaRelationshipAttribute("496513e0-3686-4913-aff8-083a1b994b66")]
	[CLSCompliant(true)]
	public class ConfigurationModelHasAttSenJointCnctJointSensor : ElementLink
	{
		#region Constructors, domain class Id

		/// <summary>
		/// ConfigurationModelHasAttSenJointCnctJointSensor Id
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		
		/// <summary>
		/// ConfigurationModelHasAttSenJointCnctJointSensor semantic type Id
		/// </summary>
		public static readonly Guid MetaRelationshipGuid = MetaClassGuid;
		
		/// <summary>
		/// Role AttSenJointCnctJointSensors Id
		/// </summary>
		public static readonly Guid AttSenJointCnctJointSensorsMetaRoleGuid = new Guid(AttSenJointCnctJointSensorsMetaRoleGuidString);
		
		/// <summary>
		/// Role ConfigurationModel Id
		/// </summary>
		public static readonly Guid ConfigurationModelMetaRoleGuid = new Guid(ConfigurationModelMetaRoleGuidString);

		/// <summary>
		/// ConfigurationModelHasAttSenJointCnctJointSensor domain class Id, with different formatting.
		/// </summary>
		public const string MetaClassGuidString = "49bb0990-7c20-0dcf-fce5-3793219f6047";
		
		/// <summary>
		/// ConfigurationModelHasAttSenJointCnctJointSensor MetaRelationship Id, with different formatting.
		/// </summary>
		public const string MetaRelationshipGuidString = "49bb0990-7c20-0dcf-fce5-3793219f6047";
		
		/// <summary>
		/// Role AttSenJointCnctJointSensors Id, with different formatting.
		/// </summary>
		public const string AttSenJointCnctJointSensorsMetaRoleGuidString = "5cfbcdbc-9e03-d9cf-e34d-d1039522f844";
		
		/// <summary>
		/// Role ConfigurationModel Id, with different formatting.
		/// </summary>
		public const string ConfigurationModelMetaRoleGuidString = "96ba173e-04ae-3bcd-9986-9e56f0adbf3a";

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="store">Store where the relationship is to be created.</param>
		/// <param name="bag">Property Bag.</param>
		public ConfigurationModelHasAttSenJointCnctJointSensor(Store store, ModelDataBag bag) : base(store.DefaultPartition, bag)
		{
		}
		
		/// <summary>
		/// Creates a relationship of type ConfigurationModelHasAttSenJointCnctJointSensor between existing model elements with supplied role player assignments.
		/// </summary>
		/// <param name="store">Store where the relationship is to be created.</param>
		/// <param name="rolePlayers">Role player assignments.</param>
		/// <returns>Created ConfigurationModelHasAttSenJointCnctJointSensor.</returns>
		public static ConfigurationModelHasAttSenJointCnctJointSensor CreateConfigurationModelHasAttSenJointCnctJointSensor(Store store, RoleAssignment[] rolePlayers)
		{
			// Delegates to the partition overload with the store's default partition.
			return CreateConfigurationModelHasAttSenJointCnctJointSensor(store.DefaultPartition, rolePlayers);
		}
		
		/// <summary>
		/// Create element of type ConfigurationModelHasAttSenJointCnctJointSensor using supplied role player assignments and specified property assignments.
		/// </summary>
		/// <param name="store">Store where the relationship is to be created.</param>
		/// <param name="rolePlayers">Role player assignments. Can be <see langword="null"/>.</param>
		/// <param name="assignments">Specified property assignments.</param>
		/// <returns>Created element.</returns>
		public static ConfigurationModelHasAttSenJointCnctJointSensor CreateAndInitializeConfigurationModelHasAttSenJointCnctJointSensor(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Delegates with the store's default partition.
			return CreateAndInitializeConfigurationModelHasAttSenJointCnctJointSensor(store.DefaultPartition, rolePlayers, assignments);
		}
		
		#endregion
		#region Constructors, domain class Id, partition overloads
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to be created.</param>
		/// <param name="bag">Property Bag.</param>
		public ConfigurationModelHasAttSenJointCnctJointSensor(Partition partition, ModelDataBag bag) : base(partition, bag)
		{
		}
		
		/// <summary>
		/// Creates a relationship of type ConfigurationModelHasAttSenJointCnctJointSensor between existing model elements with supplied role player assignments.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to be created.</param>
		/// <param name="rolePlayers">Role player assignments.</param>
		/// <returns>Created ConfigurationModelHasAttSenJointCnctJointSensor.</returns>
		public static ConfigurationModelHasAttSenJointCnctJointSensor CreateConfigurationModelHasAttSenJointCnctJointSensor(Partition partition, RoleAssignment[] rolePlayers)
		{
			// Created through the partition's element factory. The cast throws if the factory
			// returns another type.
			return (ConfigurationModelHasAttSenJointCnctJointSensor)partition.ElementFactory.CreateElementLink(typeof(ConfigurationModelHasAttSenJointCnctJointSensor), rolePlayers);
		}
		
		/// <summary>
		/// Create element of type ConfigurationModelHasAttSenJointCnctJointSensor using supplied role player assignments and specified property assignments.
		/// </summary>
		/// <param name="partition">Partition where the relationship is to be created.</param>
		/// <param name="rolePlayers">Role player assignments. Can be <see langword="null"/>.</param>
		/// <param name="assignments">Specified property assignments.</param>
		/// <returns>Created element.</returns>
		public static ConfigurationModelHasAttSenJointCnctJointSensor CreateAndInitializeConfigurationModelHasAttSenJointCnctJointSensor(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Also applies the property assignments through the factory.
			return (ConfigurationModelHasAttSenJointCnctJointSensor)partition.ElementFactory.CreateElementLink(typeof(ConfigurationModelHasAttSenJointCnctJointSensor), rolePlayers, assignments);
		}
		
		#endregion
		#region Role Properties, domain role AttSenJointCnctJointSensors
		/// <summary>
		/// Gets or sets the element playing the role of AttSenJointCnctJointSensors.
		/// </summary>
		[MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=true, PropagateCopy=false, Cardinality=Cardinality.Many)]
		[MetaObjectAttribute("5cfbcdbc-9e03-d9cf-e34d-d1039522f844", "ConfigurationModelHasAttSenJointCnctJointSensor.AttSenJointCnctJointSensors")]
		public AttSenJointCnctJointSensorClass AttSenJointCnctJointSensors
		{
			get
			{
				// Read by AttSenJointCnctJointSensorsMetaRoleGuid, whose string must match the
				// role's MetaObjectAttribute GUID. A null player casts to null.
				return (AttSenJointCnctJointSensorClass)GetRolePlayer(AttSenJointCnctJointSensorsMetaRoleGuid);
			}
			set
			{
				// This side is Many, optional and PropagateRemove=true, per the attribute above.
				SetRolePlayer(AttSenJointCnctJointSensorsMetaRoleGuid, value);
			}
		}
		#endregion
		#region Role Properties, domain role ConfigurationModel
		/// <summary>
		/// Gets or sets the element playing the role of ConfigurationModel.
		/// </summary>
		[MetaRoleAttribute(IsOptional=false, IsOrdered=true, IsAggregate=true, IsNavigableFrom=false, PropagateRemove=false, PropagateCopy=false, Cardinality=Cardinality.One)]
		[MetaObjectAttribute("96ba173e-04ae-3bcd-9986-9e56f0adbf3a", "ConfigurationModelHasAttSenJointCnctJointSensor.ConfigurationModel")]
		public ConfigurationModel ConfigurationModel
		{
			get
			{
				// Reads the aggregating owner role, marked as required with cardinality One.
				return (ConfigurationModel)GetRolePlayer(ConfigurationModelMetaRoleGuid);
			}
			set
			{
				// Reassigning the owner moves the link to another model.
				SetRolePlayer(ConfigurationModelMetaRoleGuid, value);
			}
		}
		#endregion
	}
}
