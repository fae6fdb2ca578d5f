/*
 * Defines seven connect actions, one for each kind of diagram link. Each is a
 * ConnectorConnectAction subclass that passes the diagram and the permitClick flag to its base,
 * and answers GetConnectionType with the shared Instance of one matching connection type. The
 * shapes under the pointer play no part in choosing that type. So the checks on which shapes may
 * be joined, and the creation of the model link, all happen inside the returned connection type.
 * For the actuator and sensor actions, for example, that type accepts a robot shape paired with an
 * actuator or sensor shape in either order, and refuses a robot that already has one such link.
 */
namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
	/// <summary>
	/// EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotConnectAction specialized with TORRADOR.DALLARIA.PrismaConfiguration.designer.EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotConnectionType
	/// </summary>
	public class EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotConnectAction: Microsoft.VisualStudio.Modeling.Utilities.ConnectorConnectAction
	{
		/// <summary>
		/// The diagram and permitClick flag go straight to the base action; this class adds no
		/// state of its own.
		/// </summary>
		public EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotConnectAction(Microsoft.VisualStudio.Modeling.Diagrams.Diagram diagram, bool permitClick)
		: base(diagram, permitClick)
		{}
		/// <summary>
		/// Both shape arguments are ignored, so the same connection type comes back wherever the
		/// drag starts or ends; a wrong pair of shapes is rejected by that type's own checks, not
		/// here.
		/// </summary>
		protected override Microsoft.VisualStudio.Modeling.Utilities.ShapeToShapeConnectionType GetConnectionType(Microsoft.VisualStudio.Modeling.Diagrams.ShapeElement sourceShapeElement, Microsoft.VisualStudio.Modeling.Diagrams.ShapeElement targetShapeElement)
		{
			return EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotConnectionType.Instance;
		}
	}

	/// <summary>
	/// EnlaceActuator_Actuator_Belongs_Robot_RobotConnectAction specialized with TORRADOR.DALLARIA.PrismaConfiguration.designer.EnlaceActuator_Actuator_Belongs_Robot_RobotConnectionType
	/// </summary>
	public class EnlaceActuator_Actuator_Belongs_Robot_RobotConnectAction: Microsoft.VisualStudio.Modeling.Utilities.ConnectorConnectAction
	{
		/// <summary>
		/// Built the same way as the other actions in this namespace; only the connection type it
		/// returns differs.
		/// </summary>
		public EnlaceActuator_Actuator_Belongs_Robot_RobotConnectAction(Microsoft.VisualStudio.Modeling.Diagrams.Diagram diagram, bool permitClick)
		: base(diagram, permitClick)
		{}
		protected override Microsoft.VisualStudio.Modeling.Utilities.ShapeToShapeConnectionType GetConnectionType(Microsoft.VisualStudio.Modeling.Diagrams.ShapeElement sourceShapeElement, Microsoft.VisualStudio.Modeling.Diagrams.ShapeElement targetShapeElement)
		{
			// The returned Instance is created on first access and then reused, so every actuator
			// connect action shares one checker, whose CanCreateConnection counts the robot's
			// existing actuator links and sets a warning naming the robot when one is already
			// there.
			return EnlaceActuator_Actuator_Belongs_Robot_RobotConnectionType.Instance;
		}
	}

	/// <summary>
	/// EnlaceSensor_Sensor_Belongs_Robot_RobotConnectAction specialized with TORRADOR.DALLARIA.PrismaConfiguration.designer.EnlaceSensor_Sensor_Belongs_Robot_RobotConnectionType
	/// </summary>
	public class EnlaceSensor_Sensor_Belongs_Robot_RobotConnectAction: Microsoft.VisualStudio.Modeling.Utilities.ConnectorConnectAction
	{
		public EnlaceSensor_Sensor_Belongs_Robot_RobotConnectAction(Microsoft.VisualStudio.Modeling.Diagrams.Diagram diagram, bool permitClick)
		: base(diagram, permitClick)
		{}
		/// <summary>
		/// As with the other actions, the source and target shapes are not inspected here.
		/// </summary>
		protected override Microsoft.VisualStudio.Modeling.Utilities.ShapeToShapeConnectionType GetConnectionType(Microsoft.VisualStudio.Modeling.Diagrams.ShapeElement sourceShapeElement, Microsoft.VisualStudio.Modeling.Diagrams.ShapeElement targetShapeElement)
		{
			// The sensor type returned here swaps the two shapes when the source is not the robot,
			// both when checking and when creating the link, so a drag from a sensor to a robot
			// also assigns the sensor's Robots.
			return EnlaceSensor_Sensor_Belongs_Robot_RobotConnectionType.Instance;
		}
	}
	/// <summary>
	/// EnlaceattActJointActuatorCnctJointConnectAction specialized with TORRADOR.DALLARIA.PrismaConfiguration.designer.EnlaceattActJointActuatorCnctJointConnectionType
	/// </summary>
	public class EnlaceattActJointActuatorCnctJointConnectAction: Microsoft.VisualStudio.Modeling.Utilities.ConnectorConnectAction
	{
		public EnlaceattActJointActuatorCnctJointConnectAction(Microsoft.VisualStudio.Modeling.Diagrams.Diagram diagram, bool permitClick)
		: base(diagram, permitClick)
		{}
		/// <summary>
		/// The pairing rules for this link live entirely in the returned type, not in this action.
		/// </summary>
		protected override Microsoft.VisualStudio.Modeling.Utilities.ShapeToShapeConnectionType GetConnectionType(Microsoft.VisualStudio.Modeling.Diagrams.ShapeElement sourceShapeElement, Microsoft.VisualStudio.Modeling.Diagrams.ShapeElement targetShapeElement)
		{
			return EnlaceattActJointActuatorCnctJointConnectionType.Instance;
		}
	}

	/// <summary>
	/// Enlacebinding1RobotCnctJointConnectAction specialized with TORRADOR.DALLARIA.PrismaConfiguration.designer.Enlacebinding1RobotCnctJointConnectionType
	/// </summary>
	public class Enlacebinding1RobotCnctJointConnectAction: Microsoft.VisualStudio.Modeling.Utilities.ConnectorConnectAction
	{
		public Enlacebinding1RobotCnctJointConnectAction(Microsoft.VisualStudio.Modeling.Diagrams.Diagram diagram, bool permitClick)
		: base(diagram, permitClick)
		{}
		/// <summary>
		/// To send this action to a different connector kind, only the Instance returned below
		/// needs to change.
		/// </summary>
		protected override Microsoft.VisualStudio.Modeling.Utilities.ShapeToShapeConnectionType GetConnectionType(Microsoft.VisualStudio.Modeling.Diagrams.ShapeElement sourceShapeElement, Microsoft.VisualStudio.Modeling.Diagrams.ShapeElement targetShapeElement)
		{
			return Enlacebinding1RobotCnctJointConnectionType.Instance;
		}
	}

	/// <summary>
	/// EnlaceAttSenJointCnctJointSensorConnectAction specialized with TORRADOR.DALLARIA.PrismaConfiguration.designer.EnlaceAttSenJointCnctJointSensorConnectionType
	/// </summary>
	public class EnlaceAttSenJointCnctJointSensorConnectAction: Microsoft.VisualStudio.Modeling.Utilities.ConnectorConnectAction
	{
		public EnlaceAttSenJointCnctJointSensorConnectAction(Microsoft.VisualStudio.Modeling.Diagrams.Diagram diagram, bool permitClick)
		: base(diagram, permitClick)
		{}
		/// <summary>
		/// Shape arguments are unused; the returned singleton decides whether the pair is valid.
		/// </summary>
		protected override Microsoft.VisualStudio.Modeling.Utilities.ShapeToShapeConnectionType GetConnectionType(Microsoft.VisualStudio.Modeling.Diagrams.ShapeElement sourceShapeElement, Microsoft.VisualStudio.Modeling.Diagrams.ShapeElement targetShapeElement)
		{
			return EnlaceAttSenJointCnctJointSensorConnectionType.Instance;
		}
	}

	/// <summary>
	/// Enlacebinding2RobotCnctJointConnectAction specialized with TORRADOR.DALLARIA.PrismaConfiguration.designer.Enlacebinding2RobotCnctJointConnectionType
	/// </summary>
	public class Enlacebinding2RobotCnctJointConnectAction: Microsoft.VisualStudio.Modeling.Utilities.ConnectorConnectAction
	{
		public Enlacebinding2RobotCnctJointConnectAction(Microsoft.VisualStudio.Modeling.Diagrams.Diagram diagram, bool permitClick)
		: base(diagram, permitClick)
		{}
		/// <summary>
		/// Returns a different singleton from the binding1 action above, so the two actions build
		/// different link kinds even though they are otherwise identical.
		/// </summary>
		protected override Microsoft.VisualStudio.Modeling.Utilities.ShapeToShapeConnectionType GetConnectionType(Microsoft.VisualStudio.Modeling.Diagrams.ShapeElement sourceShapeElement, Microsoft.VisualStudio.Modeling.Diagrams.ShapeElement targetShapeElement)
		{
			return Enlacebinding2RobotCnctJointConnectionType.Instance;
		}
	}
}
