namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{

	/// <summary>
	/// EnlaceActuator_Actuator_Belongs_Robot_RobotConnectionType specialized with TORRADOR.DALLARIA.PrismaConfiguration.designer.EnlaceActuator_Actuator_Belongs_Robot_RobotConnectionType
	/// </summary>
	public class EnlaceActuator_Actuator_Belongs_Robot_RobotConnectionType : Microsoft.VisualStudio.Modeling.Utilities.ShapeToShapeConnectionType
	{
		/// <summary>
		/// Created on first read of Instance and reused for every connect gesture of this kind; the
		/// check-then-assign has no lock, so it assumes the designer only reads it from one thread.
		/// </summary>
		private static EnlaceActuator_Actuator_Belongs_Robot_RobotConnectionType instance;

		/// <summary>
		/// Determines whether a robot shape and an actuator shape may be connected, in either order.
		/// A robot may own only one actuator.
		/// </summary>
		public override bool CanCreateConnection(Microsoft.VisualStudio.Modeling.Diagrams.ShapeElement sourceShape, Microsoft.VisualStudio.Modeling.Diagrams.ShapeElement targetShape, ref string connectionWarning)
		{
			int linkCount = 0;
			int maxLinks = 1;
			// TopLevelShape resolves a click on a nested shape to its outermost shape, so dropping
			// on a robot's inner decorator still counts as the robot.
			RobotShape robotShape = Microsoft.VisualStudio.Modeling.Utilities.ConnectorConnectAction.TopLevelShape(sourceShape) as RobotShape;
			ActuatorShape actuatorShape = Microsoft.VisualStudio.Modeling.Utilities.ConnectorConnectAction.TopLevelShape(targetShape) as ActuatorShape;
			if (robotShape == null || actuatorShape == null)
			{
				// The user may drag from either end, so the second attempt swaps the roles; only a
				// robot paired with an actuator passes.
				robotShape = Microsoft.VisualStudio.Modeling.Utilities.ConnectorConnectAction.TopLevelShape(targetShape) as RobotShape;
				actuatorShape = Microsoft.VisualStudio.Modeling.Utilities.ConnectorConnectAction.TopLevelShape(sourceShape) as ActuatorShape;
			}
			if (robotShape == null || actuatorShape == null)
			{
				return false;
			}
			TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot robot = robotShape.ModelElement as TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot;
			// Every link the robot takes part in comes back here, of all relationship types, so
			// only the actuator-ownership links are counted below.
			System.Collections.IList links = robot.GetElementLinks();
			for (int i = 0; i < links.Count; i++)
			{
				if (links[i] is TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator_Belongs_Robot_Robot)
				{
					linkCount++;
				}
			}
			// With maxLinks at 1 this rejects as soon as one actuator link exists, e.g. linkCount
			// 1 > 0 blocks a second actuator.
			if (linkCount > maxLinks - 1)
			{
				// Shown to the user as the reason the connector cannot be dropped.
				connectionWarning = robot.Name + " already has another instance of ActuatorType.";
				return false;
			}
			return true;
		}

		public EnlaceActuator_Actuator_Belongs_Robot_RobotConnectionType()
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
				types.Add(typeof(ActuatorShape));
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
				types.Add(typeof(ActuatorShape));
				types.Add(typeof(RobotShape));
				return types.AsReadOnly();
			}
		}
		
		/// <summary>
		/// Returns a singleton instance of the EnlaceActuator_Actuator_Belongs_Robot_RobotConnectionType
		/// </summary>
		public static EnlaceActuator_Actuator_Belongs_Robot_RobotConnectionType Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new EnlaceActuator_Actuator_Belongs_Robot_RobotConnectionType();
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
	
		/// <summary>
		/// Any element is accepted as a source at model level; the shape-level overload and
		/// CanCreateConnection do the type filtering.
		/// </summary>
		public override bool IsValidSourceInstance(Microsoft.VisualStudio.Modeling.ModelElement element)
		{		
return true;
}

		public override bool IsValidTargetInstance(Microsoft.VisualStudio.Modeling.ModelElement element)
		{		
TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator typedElement = element as TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator;
			// An actuator that already has a robot is refused as a target, so this also stops one
			// actuator from being moved onto a second robot.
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
TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator targetInstance = targetShape.ModelElement as TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator;
if (!(sourceInstance == null || targetInstance == null))
{
// Setting the Robots role creates the ownership link; the method only does this when the source is
// a robot and the target an actuator, otherwise it silently does nothing.
targetInstance.Robots = sourceInstance;
}


		}

}
	}
}
