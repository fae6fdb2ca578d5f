/*
 * Keeps one static Type field for each of sixteen rule classes, each set by typeof, so other code
 * can get these rule types through a single internal class. Each field is loaded once, when the
 * class is first used. The fields are plain values. Nothing in this class creates rules or
 * registers them.
 */
using System;

using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;

// Shape Designer extensibility directives
using TORRADOR.DALLARIA.PrismaConfiguration.Designer;

// Domain Model extensibility directives
using TORRADOR.DALLARIA.PrismaConfiguration.DomainModel;
namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
	/// <summary>
	/// Does not represent a ModelElement, but is instead well-defined static data that creates and describes metamodel classes.
	/// </summary>
	internal static class GeneratedMetaModelTypes
	{
		/// <summary>
		/// The first two fields lack the "Type" suffix, so their names match the rule types. typeof
		/// still resolves to the rule class, because C# looks up only types inside typeof, not
		/// fields.
		/// </summary>
		internal static Type NamedElementAddRule = typeof(NamedElementAddRule);
		internal static Type NamedElementChangeRule = typeof(NamedElementChangeRule);
		/// <summary>
		/// The rest of the fields follow one pattern: the rule class name plus "Type". A new rule
		/// class would get a new line here in the same form.
		/// </summary>
		internal static Type ConfigurationModelHasCnctJointAddRuleType = typeof(ConfigurationModelHasCnctJointAddRule);
		internal static Type ConfigurationModelHasActuatorAddRuleType = typeof(ConfigurationModelHasActuatorAddRule);
		internal static Type ConfigurationModelHasSensorAddRuleType = typeof(ConfigurationModelHasSensorAddRule);
		internal static Type ConfigurationModelHasRobotAddRuleType = typeof(ConfigurationModelHasRobotAddRule);
		internal static Type DomainModelSimpleDecoratorMappingChangesRuleType = typeof(DomainModelSimpleDecoratorMappingChangesRule);
		internal static Type CnctJoint_CnctJoint_Belongs_Robot_RobotAddRuleType = typeof(CnctJoint_CnctJoint_Belongs_Robot_RobotAddRule);
		internal static Type Actuator_Actuator_Belongs_Robot_RobotAddRuleType = typeof(Actuator_Actuator_Belongs_Robot_RobotAddRule);
		internal static Type Sensor_Sensor_Belongs_Robot_RobotAddRuleType = typeof(Sensor_Sensor_Belongs_Robot_RobotAddRule);
		internal static Type attActJointActuatorCnctJointClassAddRuleType = typeof(attActJointActuatorCnctJointClassAddRule);
		internal static Type binding1RobotCnctJointClassAddRuleType = typeof(binding1RobotCnctJointClassAddRule);
		internal static Type AttSenJointCnctJointSensorClassAddRuleType = typeof(AttSenJointCnctJointSensorClassAddRule);
		internal static Type binding2RobotCnctJointClassAddRuleType = typeof(binding2RobotCnctJointClassAddRule);
		internal static Type DomainModelRolePlayerConnectorChangeRuleType = typeof(DomainModelRolePlayerConnectorChangeRule);
		internal static Type ParentShapeContainsNestedChildShapesAddRuleType = typeof(ParentShapeContainsNestedChildShapesAddRule);
	}
}
