/*
 * Gives each of five link types of the configuration model a factory, tied to its type by
 * ElementFactoryCreatorFor. Create builds the link in the given partition from the given data bag
 * and returns it as a ModelElement. The factories hold no fields, and Instance builds a new one on
 * every read rather than keeping one.
 */
using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaConfiguration.DomainModel
{
	/// <summary>
	/// A factory that can create links of type ConfigurationModelHasAttSenJointCnctJointSensor.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(ConfigurationModelHasAttSenJointCnctJointSensor))]
	public sealed class ConfigurationModelHasAttSenJointCnctJointSensorElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// The constructor is empty because the factory has no fields to set up.
		/// </summary>
		public ConfigurationModelHasAttSenJointCnctJointSensorElementFactoryCreator()
		{
		}

		/// <summary>
		/// The bag is passed unchanged to the link's constructor, which is all the work done here.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new ConfigurationModelHasAttSenJointCnctJointSensor(partition, bag);
		}

		public static ConfigurationModelHasAttSenJointCnctJointSensorElementFactoryCreator Instance
		{
			get
			{
				// A new factory is made on each read, so two reads of Instance give two distinct
				// objects and a reference comparison between them is false.
				return new ConfigurationModelHasAttSenJointCnctJointSensorElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// A factory that can create links of type ConfigurationModelHasbinding2RobotCnctJoint.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(ConfigurationModelHasbinding2RobotCnctJoint))]
	public sealed class ConfigurationModelHasbinding2RobotCnctJointElementFactoryCreator : ElementFactoryCreator
	{
		public ConfigurationModelHasbinding2RobotCnctJointElementFactoryCreator()
		{
		}

		/// <summary>
		/// Builds a ConfigurationModelHasbinding2RobotCnctJoint link in the partition, with the bag
		/// passed straight to its constructor.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new ConfigurationModelHasbinding2RobotCnctJoint(partition, bag);
		}

		public static ConfigurationModelHasbinding2RobotCnctJointElementFactoryCreator Instance
		{
			get
			{
				// Like every Instance in this group, this allocates a new factory rather than
				// caching one.
				return new ConfigurationModelHasbinding2RobotCnctJointElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// A factory that can create links of type CnctJoint_CnctJoint_Belongs_Robot_Robot.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(CnctJoint_CnctJoint_Belongs_Robot_Robot))]
	public sealed class CnctJoint_CnctJoint_Belongs_Robot_RobotElementFactoryCreator : ElementFactoryCreator
	{
		public CnctJoint_CnctJoint_Belongs_Robot_RobotElementFactoryCreator()
		{
		}

		/// <summary>
		/// Same pattern for CnctJoint_CnctJoint_Belongs_Robot_Robot, one of the link types whose
		/// role-player changes DomainModelRolePlayerConnectorChangeRule watches.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new CnctJoint_CnctJoint_Belongs_Robot_Robot(partition, bag);
		}

		public static CnctJoint_CnctJoint_Belongs_Robot_RobotElementFactoryCreator Instance
		{
			get
			{
				return new CnctJoint_CnctJoint_Belongs_Robot_RobotElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// A factory that can create links of type Actuator_Actuator_Belongs_Robot_Robot.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(Actuator_Actuator_Belongs_Robot_Robot))]
	public sealed class Actuator_Actuator_Belongs_Robot_RobotElementFactoryCreator : ElementFactoryCreator
	{
		public Actuator_Actuator_Belongs_Robot_RobotElementFactoryCreator()
		{
		}

		/// <summary>
		/// Actuator_Actuator_Belongs_Robot_Robot is also watched by that connector rule, and its
		/// factory builds it the same way.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new Actuator_Actuator_Belongs_Robot_Robot(partition, bag);
		}

		public static Actuator_Actuator_Belongs_Robot_RobotElementFactoryCreator Instance
		{
			get
			{
				return new Actuator_Actuator_Belongs_Robot_RobotElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// A factory that can create links of type Sensor_Sensor_Belongs_Robot_Robot.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(Sensor_Sensor_Belongs_Robot_Robot))]
	public sealed class Sensor_Sensor_Belongs_Robot_RobotElementFactoryCreator : ElementFactoryCreator
	{
		public Sensor_Sensor_Belongs_Robot_RobotElementFactoryCreator()
		{
		}

		/// <summary>
		/// Sensor_Sensor_Belongs_Robot_Robot is the third link here that the connector rule
		/// watches, and it is created the same way.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new Sensor_Sensor_Belongs_Robot_Robot(partition, bag);
		}

		public static Sensor_Sensor_Belongs_Robot_RobotElementFactoryCreator Instance
		{
			get
			{
				return new Sensor_Sensor_Belongs_Robot_RobotElementFactoryCreator();
			}
		}
	}
}
