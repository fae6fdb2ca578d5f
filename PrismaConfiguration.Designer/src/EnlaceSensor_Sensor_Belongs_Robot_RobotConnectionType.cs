namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{

	/// <summary>
	/// EnlaceSensor_Sensor_Belongs_Robot_RobotConnectionType specialized with TORRADOR.DALLARIA.PrismaConfiguration.designer.EnlaceSensor_Sensor_Belongs_Robot_RobotConnectionType
	/// </summary>
	public class EnlaceSensor_Sensor_Belongs_Robot_RobotConnectionType : Microsoft.VisualStudio.Modeling.Utilities.ShapeToShapeConnectionType
	{
		/// <summary>
		/// Created on first read of Instance and shared by all sensor connect gestures; there is no
		/// lock around the lazy creation.
		/// </summary>
		private static EnlaceSensor_Sensor_Belongs_Robot_RobotConnectionType instance;

		/// <summary>
		/// Determines whether a robot shape and a sensor shape may be connected, in either order.
		/// A robot may own only one sensor.
		/// </summary>
		public override bool CanCreateConnection(Microsoft.VisualStudio.Modeling.Diagrams.ShapeElement sourceShape, Microsoft.VisualStudio.Modeling.Diagrams.ShapeElement targetShape, ref string connectionWarning)
		{
			int linkCount = 0;
			int maxLinks = 1;
			// TopLevelShape maps a nested child shape to its outermost shape before the type test.
			RobotShape robotShape = Microsoft.VisualStudio.Modeling.Utilities.ConnectorConnectAction.TopLevelShape(sourceShape) as RobotShape;
			SensorShape sensorShape = Microsoft.VisualStudio.Modeling.Utilities.ConnectorConnectAction.TopLevelShape(targetShape) as SensorShape;
			if (robotShape == null || sensorShape == null)
			{
				// Retried with the arguments swapped so a drag from sensor to robot is accepted as
				// well as robot to sensor.
				robotShape = Microsoft.VisualStudio.Modeling.Utilities.ConnectorConnectAction.TopLevelShape(targetShape) as RobotShape;
				sensorShape = Microsoft.VisualStudio.Modeling.Utilities.ConnectorConnectAction.TopLevelShape(sourceShape) as SensorShape;
			}
			if (robotShape == null || sensorShape == null)
			{
				return false;
			}
			TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot robot = robotShape.ModelElement as TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot;
			// Returns links of all relationship types, so only sensor-ownership links are counted.
			System.Collections.IList links = robot.GetElementLinks();
			for (int i = 0; i < links.Count; i++)
			{
				if (links[i] is TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor_Belongs_Robot_Robot)
				{
					linkCount++;
				}
			}
			// maxLinks is 1, so a robot holding one sensor link already gives linkCount 1 > 0 and
			// the new link is refused.
			if (linkCount > maxLinks - 1)
			{
				connectionWarning = robot.Name + " already has another instance of SensorType.";
				return false;
			}
			return true;
		}

		public EnlaceSensor_Sensor_Belongs_Robot_RobotConnectionType()
		{
		}

		/// <summary>
		/// Shape types permitted as source of the connection.
		/// </summary>
		public override System.Collections.Generic.IList<System.Type> SourceShapeTypes
		{
			get
			{
				System.Collections.Generic.List<System.Type> types = new System.Collections.Generic.List<System.Type>();
				types.Add(typeof(SensorShape));
				types.Add(typeof(RobotShape));
				return types.AsReadOnly();
			}
		}

		/// <summary>
		/// Shape types permitted as target of the connection.
		/// </summary>
		public override System.Collections.Generic.IList<System.Type> TargetShapeTypes
		{
			get
			{
				System.Collections.Generic.List<System.Type> types = new System.Collections.Generic.List<System.Type>();
				types.Add(typeof(SensorShape));
				types.Add(typeof(RobotShape));
				return types.AsReadOnly();
			}
		}
		
		/// <summary>
		/// Returns a singleton instance of the EnlaceSensor_Sensor_Belongs_Robot_RobotConnectionType
		/// </summary>
		public static EnlaceSensor_Sensor_Belongs_Robot_RobotConnectionType Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new EnlaceSensor_Sensor_Belongs_Robot_RobotConnectionType();
				}
				return instance;
			}
		}

		/// <summary>
		/// Determines if the specified shape is a permitted source shape for the connection type.
		/// This default implementation will permit any shape which is also a valid source.
		/// </summary>
		/// <param name="shape">Shape to check.</param>
		/// <returns>True if the supplied shape is a permitted source.</returns>
		public override bool IsValidSourceInstance(Microsoft.VisualStudio.Modeling.Diagrams.ShapeElement shape)
		{
			// Check if the shape is one of the valid types as specified in the source domain role
			if (!this.SourceShapeTypes.Contains(Microsoft.VisualStudio.Modeling.Utilities.ConnectorConnectAction.TopLevelShape(shape).GetType()))
				return false;
			else
				return base.IsValidSourceInstance(shape);
		}
	
		public override bool IsValidSourceInstance(Microsoft.VisualStudio.Modeling.ModelElement element)
		{		
return true;
}

		public override bool IsValidTargetInstance(Microsoft.VisualStudio.Modeling.ModelElement element)
		{		
TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor typedElement = element as TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor;
			// A sensor already owned by some robot is not a valid target, which keeps each sensor
			// under one robot.
			if (typedElement == null) return false; else return typedElement.Robots == null;
}
/// <summary>
		/// Creates a new relationship between the given shapes.
		/// </summary>
		/// <param name="sourceShape">Source shape of the relationship.</param>
		/// <param name="targetShape">Target shape of the relationship.</param>
		public override void CreateConnection(Microsoft.VisualStudio.Modeling.Utilities.Shape sourceShape, Microsoft.VisualStudio.Modeling.Utilities.Shape targetShape)
		{ 
			if (sourceShape == null)
			{
				throw new System.ArgumentNullException("sourceShape");
			}
			if (targetShape == null)
			{
				throw new System.ArgumentNullException("targetShape");
			}
			if( sourceShape != null && targetShape != null ) 
			{
TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot sourceInstance = sourceShape.ModelElement as TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot;
TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor targetInstance = targetShape.ModelElement as TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor;
if (sourceInstance == null || targetInstance == null)
{
sourceInstance = targetShape.ModelElement as TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot;
targetInstance = sourceShape.ModelElement as TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor;
}
if (!(sourceInstance == null || targetInstance == null))
{
// Assigning Robots creates the link; nothing happens unless one shape is a robot and the other a
// sensor.
targetInstance.Robots = sourceInstance;
}


		}

}
	}
}
