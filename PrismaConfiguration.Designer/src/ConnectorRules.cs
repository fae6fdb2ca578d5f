/*
 * Keeps connectors on the designer's diagram in step with the model links they show, through two
 * rules that the store runs at top-level commit. When one of seven link types swaps a role player,
 * the change rule reattaches the matching end of each of that link's connectors to the new role
 * player's first shape. When a shape of one of seven connector types is nested directly in a
 * PrismaConfigurationDiagram, the add rule passes the parent's and the child's model elements to
 * Diagram.FixUpDiagram.
 */
namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
	using System;
	using Microsoft.VisualStudio.Modeling;
	using Microsoft.VisualStudio.Modeling.Diagrams;
	using TORRADOR.DALLARIA.PrismaConfiguration.DomainModel;

	/// <summary>
	/// A link's role player changed: the connector showing the link is moved to the new role
	/// player's shape.
	/// </summary>
	[RuleOn(typeof(CnctJoint_CnctJoint_Belongs_Robot_Robot), FireTime = TimeToFire.TopLevelCommit)]
	[RuleOn(typeof(Actuator_Actuator_Belongs_Robot_Robot), FireTime = TimeToFire.TopLevelCommit)]
	[RuleOn(typeof(Sensor_Sensor_Belongs_Robot_Robot), FireTime = TimeToFire.TopLevelCommit)]
	[RuleOn(typeof(attActJointActuatorCnctJointClass), FireTime = TimeToFire.TopLevelCommit)]
	[RuleOn(typeof(binding1RobotCnctJointClass), FireTime = TimeToFire.TopLevelCommit)]
	[RuleOn(typeof(AttSenJointCnctJointSensorClass), FireTime = TimeToFire.TopLevelCommit)]
	[RuleOn(typeof(binding2RobotCnctJointClass), FireTime = TimeToFire.TopLevelCommit)]
	public sealed class DomainModelRolePlayerConnectorChangeRule : RolePlayerChangeRule
	{
		public override void RolePlayerChanged(RolePlayerChangedEventArgs e)
		{
			if (e == null) throw new ArgumentNullException("e");
			// With no new role player there is nothing to reattach to, so every connector keeps
			// its ends as they are.
			if (e.NewRolePlayer == null) return;
			foreach (PresentationElement presentationElement in e.ElementLink.PresentationRolePlayers)
			{
				BinaryLinkShape connector = presentationElement as BinaryLinkShape;
				if (connector == null) continue;
				PresentationElementMoveableCollection shapes = e.NewRolePlayer.PresentationRolePlayers;
				// Only the first presentation of the new role player is used. If it has none, or
				// that first one is not a NodeShape, newShape is null and the matched end is
				// cleared.
				NodeShape newShape = shapes.Count > 0 ? shapes[0] as NodeShape : null;
				// Ends are matched by model element, and the To end is tested before the From end.
				// Because of the else-if, at most one end moves per connector.
				if (connector.ToShape != null && connector.ToShape.ModelElement == e.OldRolePlayer)
				{
					connector.ToShape = newShape;
				}
				else if (connector.FromShape != null && connector.FromShape.ModelElement == e.OldRolePlayer)
				{
					connector.FromShape = newShape;
				}
			}
		}
	}

	/// <summary>
	/// A connector nested in the diagram gets its ends fixed up from the link it shows.
	/// </summary>
	[RuleOn(typeof(ParentShapeContainsNestedChildShapes), FireTime = TimeToFire.TopLevelCommit, Priority = 300100)]
	internal sealed class ParentShapeContainsNestedChildShapesAddRule : AddRule
	{
		public override void ElementAdded(ElementAddedEventArgs e)
		{
			if (e == null) throw new ArgumentNullException("e");
			ParentShapeContainsNestedChildShapes elementLink = e.ModelElement as ParentShapeContainsNestedChildShapes;
			// Shapes nested inside other shapes, rather than in the diagram itself, are left
			// alone.
			if (elementLink == null || !(elementLink.ParentShape is PrismaConfigurationDiagram)) return;
			ShapeElement child = elementLink.NestedChildShapes;
			bool connectorShapeFound = child is EnlaceCnctJoint_CnctJoint_Belongs_Robot_Robot
				|| child is EnlaceActuator_Actuator_Belongs_Robot_Robot
				|| child is EnlaceSensor_Sensor_Belongs_Robot_Robot
				|| child is EnlaceattActJointActuatorCnctJoint
				|| child is Enlacebinding1RobotCnctJoint
				|| child is EnlaceAttSenJointCnctJointSensor
				|| child is Enlacebinding2RobotCnctJoint;
			// FixUpDiagram is handed both model elements, so it runs only when the parent and the
			// child each have one.
			if (connectorShapeFound && elementLink.ParentShape.ModelElement != null && child.ModelElement != null)
			{
				Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram(elementLink.ParentShape.ModelElement, child.ModelElement);
			}
		}
	}
}
