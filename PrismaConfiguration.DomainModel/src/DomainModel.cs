using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using Microsoft.VisualStudio.Modeling;


namespace TORRADOR.DALLARIA.PrismaConfiguration.DomainModel
{
	#region ConfigurationModel

	/// <summary>
	/// There are no design issues for ConfigurationModel.cs.
	/// </summary>
	[Serializable]
	[MetaObject("95c69371-b924-6fe3-7c38-98b7dd200bc1", "ConfigurationModel")]
	[CLSCompliant(true)]
	[MetaClass("496513e0-3686-4913-aff8-083a1b994b66")]
	public class ConfigurationModel : NamedElement
	{
		/// <summary>
		/// MetaClassGuidString
		/// </summary>
		public const string MetaClassGuidString = "95c69371-b924-6fe3-7c38-98b7dd200bc1";

		/// <summary>
		/// MetaClassGuid
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);


		#region Role CnctJoints
		/// <summary>
		/// A collection of CnctJoint_CnctJoints that refers to CnctJoints in the CnctJoints role.
		/// </summary>
		public CnctJoint_CnctJointMoveableCollection CnctJoints
		{
			get
			{
				// Each get returns a new collection over the current links; nothing is cached.
				// Adding or removing through it changes the underlying relationships.
				return new CnctJoint_CnctJointMoveableCollection(this, ConfigurationModelHasCnctJoint.ConfigurationModelMetaRoleGuid, ConfigurationModelHasCnctJoint.CnctJointsMetaRoleGuid);
			}
		}

		#endregion

		#region Role Actuators
		/// <summary>
		/// A collection of Actuator_Actuators that refers to Actuators in the Actuators role.
		/// </summary>
		public Actuator_ActuatorMoveableCollection Actuators
		{
			get
			{
				return new Actuator_ActuatorMoveableCollection(this, ConfigurationModelHasActuator.ConfigurationModelMetaRoleGuid, ConfigurationModelHasActuator.ActuatorsMetaRoleGuid);
			}
		}

		#endregion

		#region Role Sensors
		/// <summary>
		/// A collection of Sensor_Sensors that refers to Sensors in the Sensors role.
		/// </summary>
		public Sensor_SensorMoveableCollection Sensors
		{
			get
			{
				return new Sensor_SensorMoveableCollection(this, ConfigurationModelHasSensor.ConfigurationModelMetaRoleGuid, ConfigurationModelHasSensor.SensorsMetaRoleGuid);
			}
		}

		#endregion

		#region Role Robots
		/// <summary>
		/// A collection of Robot_Robots that refers to Robots in the Robots role.
		/// </summary>
		public Robot_RobotMoveableCollection Robots
		{
			get
			{
				return new Robot_RobotMoveableCollection(this, ConfigurationModelHasRobot.ConfigurationModelMetaRoleGuid, ConfigurationModelHasRobot.RobotsMetaRoleGuid);
			}
		}

		#endregion


		#region Role attActJointActuatorCnctJoints
		/// <summary>
		/// A collection of attActJointActuatorCnctJointClasss that refers to attActJointActuatorCnctJoints in the attActJointActuatorCnctJoints role.
		/// </summary>
		public attActJointActuatorCnctJointClassMoveableCollection attActJointActuatorCnctJoints
		{
			get
			{
				return new attActJointActuatorCnctJointClassMoveableCollection(this, ConfigurationModelHasattActJointActuatorCnctJoint.ConfigurationModelMetaRoleGuid, ConfigurationModelHasattActJointActuatorCnctJoint.attActJointActuatorCnctJointsMetaRoleGuid);
			}
		}
 

		#endregion

		#region Role binding1RobotCnctJoints
		/// <summary>
		/// A collection of binding1RobotCnctJointClasss that refers to binding1RobotCnctJoints in the binding1RobotCnctJoints role.
		/// </summary>
		public binding1RobotCnctJointClassMoveableCollection binding1RobotCnctJoints
		{
			get
			{
				return new binding1RobotCnctJointClassMoveableCollection(this, ConfigurationModelHasbinding1RobotCnctJoint.ConfigurationModelMetaRoleGuid, ConfigurationModelHasbinding1RobotCnctJoint.binding1RobotCnctJointsMetaRoleGuid);
			}
		}
 

		#endregion

		#region Role AttSenJointCnctJointSensors
		/// <summary>
		/// A collection of AttSenJointCnctJointSensorClasss that refers to AttSenJointCnctJointSensors in the AttSenJointCnctJointSensors role.
		/// </summary>
		public AttSenJointCnctJointSensorClassMoveableCollection AttSenJointCnctJointSensors
		{
			get
			{
				return new AttSenJointCnctJointSensorClassMoveableCollection(this, ConfigurationModelHasAttSenJointCnctJointSensor.ConfigurationModelMetaRoleGuid, ConfigurationModelHasAttSenJointCnctJointSensor.AttSenJointCnctJointSensorsMetaRoleGuid);
			}
		}
 

		#endregion

		#region Role binding2RobotCnctJoints
		/// <summary>
		/// A collection of binding2RobotCnctJointClasss that refers to binding2RobotCnctJoints in the binding2RobotCnctJoints role.
		/// </summary>
		public binding2RobotCnctJointClassMoveableCollection binding2RobotCnctJoints
		{
			get
			{
				return new binding2RobotCnctJointClassMoveableCollection(this, ConfigurationModelHasbinding2RobotCnctJoint.ConfigurationModelMetaRoleGuid, ConfigurationModelHasbinding2RobotCnctJoint.binding2RobotCnctJointsMetaRoleGuid);
			}
		}
 

		#endregion




		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="store">The Store where the element is to be created.</param>
		/// <param name="bag">The default bag of property values (can be used for serialization)</param>
		public ConfigurationModel(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Shortcut constructor. Creates the type in the default partition of the given <paramref name="store"/>.
		/// </summary>
		/// <param name="store">The Store where the element is to be created.</param>
		/// <returns>A new instance of <see cref = "ConfigurationModel"/>.</returns>
		public static ConfigurationModel CreateConfigurationModel(Store store)
		{
			return CreateConfigurationModel(store.DefaultPartition);
		}
		
		/// <summary>
		/// Shortcut constructor. Creates the type in the default partition of the given <paramref name="store"/>.
		/// </summary>
		/// <param name="store">The Store where the element is to be created.</param>
		/// <param name="assignments">Property assignments to make after the element is created, but before the 
		/// addition rule is called and tranaction is committed. Can be <c>null</c>.</param>
		/// <returns>A new instance of <see cref = "ConfigurationModel"/>.</returns>
		public static ConfigurationModel CreateAndInitializeConfigurationModel(Store store, params AttributeAssignment[] assignments)
		{
			return CreateAndInitializeConfigurationModel(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// Constructor for class and partition initialization.
		/// </summary>
		/// <param name="partition">Partition in which the instance must be created.</param>
		/// <param name="bag">ModelClassBag.</param>
		public ConfigurationModel(Partition partition, ModelDataBag bag) : base(partition, bag)
		{
		}
		
		/// <summary>
		/// Factory method. Creates an element of this type in the given <paramref name="partition"/>.
		/// </summary>
		/// <param name="partition">The Partition to create the element in.</param>
		/// <returns>An element of this type.</returns>
		public static ConfigurationModel CreateConfigurationModel(Partition partition)
		{
			// The element factory is used rather than the constructor, so that the registered
			// creator builds the instance inside the store's transaction.
			return (ConfigurationModel)partition.ElementFactory.CreateElement(typeof(ConfigurationModel));
		}

		/// <summary>
		/// Factory method. Creates an instance of ConfigurationModel in the given <paramref name="partition"/>.
		/// </summary>
		/// <param name="partition">The Partition to create the element in.</param>
		/// <param name="assignments">An array of property assignments to assign to the new element, or <c>null</c>.</param>
		/// <returns>An element of type ConfigurationModel.</returns>
		public static ConfigurationModel CreateAndInitializeConfigurationModel(Partition partition, params AttributeAssignment[] assignments)
		{
			// Assignments are applied after the element is created but before the addition rules
			// run. A null array is accepted.
			return (ConfigurationModel)partition.ElementFactory.CreateElement(typeof(ConfigurationModel), assignments);
		}

		#region Rule properties

		/// <summary>
		/// Gets the RootName of this ConfigurationModel.
		/// </summary>
		public override string RootName
		{
			get { return "ConfigurationModel"; }
		}
		/// <summary>
		/// Method called to generate an automatic unique name for a newly created Configuration Model. 
		/// Automatic naming happens if you save an empty ConfigurationModel without specifying a name for it.
		/// </summary>
		/// <param name="rootName">The name to be used to generate the unique name of this model.</param>
		/// <returns>The unique name of the new model.</returns>
		/// <remarks>This rule generates a unique identifier if multiple ConfigurationModel are found in the model.</remarks>
		public override string GenerateName( string rootName )
		{
			// This counter is static and separate from the one in CnctJoint_CnctJoint, so model
			// names and joint names are numbered independently. It is seeded from the count of
			// ConfigurationModel elements only while it is zero. After the first generated name it
			// just increments.
			if ( count == 0 )
				count = Partition.ElementDirectory.GetElements( MetaClassGuid ).Count;

			string resourceType = GetType().Namespace + ".DomainModel_Resource";
			Type resources = System.Reflection.Assembly.GetAssembly( GetType() ).GetType( resourceType, false );

			string template = "";

			if ( resources != null )
			{
				System.Reflection.PropertyInfo nameProperty = resources.GetProperty( "NewObjectName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance );
				if ( nameProperty != null )
					template = nameProperty.GetValue( null, new object[] { } ) as string;
			}

			if ( String.IsNullOrEmpty( template ) )
			{
				string projectResourcesTypeName = GetType().Namespace + ".Properties.Resources";
				Type projectResourcesType = System.Reflection.Assembly.GetAssembly( GetType() ).GetType( projectResourcesTypeName, false );
				if ( projectResourcesType != null )
				{
					System.Reflection.PropertyInfo nameProperty = projectResourcesType.GetProperty( "NewConceptName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance );
					if ( nameProperty != null )
						template = nameProperty.GetValue( null, new object[] { } ) as string;
				}
			}

			if ( String.IsNullOrEmpty( template ) )
			{
				template = "{0} {1}";
			}

			// The post-increment means each call consumes one number, even when the caller
			// discards the name. For example, rootName "ConfigurationModel" with 2 existing models
			// gives "ConfigurationModel 2", then "ConfigurationModel 3".
			return String.Format( CultureInfo.CurrentCulture, template, rootName, count++ );
		}
  
		private static int count = 0;
		#endregion
		#region Rule AddChildElement
		/// <summary>
		/// Checks if the containment relationship with the child element is allowed.
		/// </summary>
		/// <param name="elementGroupPrototype">The element group prototype.</param>
		/// <param name="protoElement">The proto element.</param>
		/// <returns>True if the containment relationship with the child element is allowed.</returns>
		protected override bool CanAddChildElement(ElementGroupPrototype elementGroupPrototype, ProtoElementBase protoElement)
		{
			// A null prototype is rejected outright. Otherwise the child is allowed when its
			// implementation class is, or derives from, any of the four element types held by the
			// model.
			if (protoElement != null)
			{
				bool canCreateElement = false;
				MetaClassInfo protoElementClass = Store.MetaDataDirectory.FindMetaClass(protoElement.MetaClassId);
				// IsAssignableFrom also accepts subclasses, so derived sensor, robot, joint or
				// actuator types can be added as children too.
				if (typeof(Sensor_Sensor).IsAssignableFrom(protoElementClass.ImplementationClass))
				{
					canCreateElement = true;
				}
				if (typeof(Robot_Robot).IsAssignableFrom(protoElementClass.ImplementationClass))
				{
					canCreateElement = true;
				}
				if (typeof(CnctJoint_CnctJoint).IsAssignableFrom(protoElementClass.ImplementationClass))
				{
					canCreateElement = true;
				}
				if (typeof(Actuator_Actuator).IsAssignableFrom(protoElementClass.ImplementationClass))
				{
					canCreateElement = true;
				}
				return canCreateElement;
			}
			return false;
		}
		/// <summary>
		/// Handles the rule after an element has been association the ConfigurationModel product model between two elements.
		/// </summary>
		/// <param name="elementGroup">The element group.</param>
		/// <param name="sourceElement">The element.</param>
		public override void MergeRelate(ModelElement sourceElement, ElementGroup elementGroup)
		{
			// The base merge runs first. The element is then added to every containment collection
			// whose type it matches. An element of none of the four types is left unlinked.
			base.MergeRelate(sourceElement, elementGroup);
			if (sourceElement == null)
				return;

			Sensor_Sensor sensorSensor = sourceElement as Sensor_Sensor;
			if (sensorSensor != null)
			{
				this.Sensors.Add(sensorSensor);
			}

			Robot_Robot robotRobot = sourceElement as Robot_Robot;
			if (robotRobot != null)
			{
				this.Robots.Add(robotRobot);
			}

			CnctJoint_CnctJoint cnctjointCnctjoint = sourceElement as CnctJoint_CnctJoint;
			if (cnctjointCnctjoint != null)
			{
				this.CnctJoints.Add(cnctjointCnctjoint);
			}

			Actuator_Actuator actuatorActuator = sourceElement as Actuator_Actuator;
			if (actuatorActuator != null)
			{
				this.Actuators.Add(actuatorActuator);
			}
		}
		#endregion
	}
	/// <summary>
	/// A factory class that is registered to instantiate ConfigurationModel instances.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(ConfigurationModel))]
	public sealed class ConfigurationModelElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Constructor for ConfigurationModelElementFactoryCreator.
		/// </summary>
		public ConfigurationModelElementFactoryCreator()
			: base()
		{
		}

		/// <summary>
		/// Factory method. Creates an instance of ConfigurationModel on the given ModelDataBag.
		/// </summary>
		/// <param name="partition">The Partition to create the element in.</param>
		/// <param name="bag">ModelClassBag.</param>
		/// <returns>The new ModelElement.</returns>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new ConfigurationModel(partition, bag);
		}
		/// <summary>
		/// Gets the Instance of this ConfigurationModelElementFactoryCreator.
		/// ElementFactoryCreator are by convention considered stateless. Therefore, reuse
		/// of instances is allowed and will usually increase performance with no change in semantics.
		/// </summary>
		static public ConfigurationModelElementFactoryCreator Instance 
		{ 
			get 
			{ 
				// Each get creates a new creator rather than returning a shared one. This relies
				// on creators holding no state.
				return new ConfigurationModelElementFactoryCreator(); 
			} 
		}
	}

	#endregion

	#region CnctJoint_CnctJoint

	/// <summary>
	/// There are no design issues for CnctJoint_CnctJoint.cs.
	/// </summary>
	[Serializable]
	[MetaClass("496513e0-3686-4913-aff8-083a1b994b66")]
	[MetaObject("a905569d-db07-3ae3-63a0-322750a4a3bd", "CnctJoint_CnctJoint")]
	[CLSCompliant(true)]
	[Microsoft.VisualStudio.Modeling.Validation.ValidationState(Microsoft.VisualStudio.Modeling.Validation.ValidationState.Enabled)]
	public class CnctJoint_CnctJoint : NamedElement
	{
		/// <summary>
		/// MetaClassGuidString
		/// </summary>
		public const string MetaClassGuidString = "a905569d-db07-3ae3-63a0-322750a4a3bd";
		/// <summary>
		/// CoordinationCoordJoint_halfStepsMetaAttributeGuidString
		/// </summary>
		public const string CoordinationCoordJoint_halfStepsMetaAttributeGuidString = "fe988849-d630-438f-b730-e0ad8d371dc0";

		/// <summary>
		/// MetaClassGuid
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);

		/// <summary>
		/// CoordinationCoordJoint_halfStepsMetaAttributeGuid
		/// </summary>
		public static readonly Guid CoordinationCoordJoint_halfStepsMetaAttributeGuid = new Guid(CoordinationCoordJoint_halfStepsMetaAttributeGuidString);
		/// <summary>
		/// This field caches the handler that the property setter routes every write through. The
		/// setter uses it instead of writing the storage field directly.
		/// </summary>
		private static CnctJoint_CnctJointCoordinationCoordJoint_halfStepsFieldHandler cnctJoint_CnctJointCoordinationCoordJoint_halfStepsFieldHandler = CnctJoint_CnctJointCoordinationCoordJoint_halfStepsFieldHandler.Instance;
		/// <summary>
		/// CoordinationCoordJoint_halfSteps
		/// </summary>
		[MetaAttribute(FieldHandlerType = typeof(CnctJoint_CnctJointCoordinationCoordJoint_halfStepsFieldHandler))]
		[MetaObject("fe988849-d630-438f-b730-e0ad8d371dc0", "CnctJoint_CnctJoint.CoordinationCoordJoint_halfSteps")]
		[Microsoft.VisualStudio.Modeling.LongDomain()]
		public long CoordinationCoordJoint_halfSteps
		{
			get
			{
				return coordinationCoordJoint_halfStepsPropertyStorage;
			}
			set
			{
				// Writes go through the field handler with the command factory rather than to the
				// storage field, so that change notifications fire. allowDuplicates is false here,
				// so assigning the current value changes nothing and raises no events.
				cnctJoint_CnctJointCoordinationCoordJoint_halfStepsFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}
		private long coordinationCoordJoint_halfStepsPropertyStorage = 0L;
		/// <summary>
		/// Property ConfigurationModel on the reference role in the ConfigurationModelHasCnctJoint relationship.
		/// </summary>
		public ConfigurationModel ConfigurationModel
		{
			get
			{
				return GetCounterpartRolePlayer(ConfigurationModelHasCnctJoint.CnctJointsMetaRoleGuid, ConfigurationModelHasCnctJoint.ConfigurationModelMetaRoleGuid, false) as ConfigurationModel;
			}

			set
			{
				bool alreadyRelated = false;
				// By the assertion below, a joint is expected to have at most one link to a
				// configuration model. The loop acts only on the first link that is not already
				// removed, then stops.
				IList relationships = GetElementLinks(ConfigurationModelHasCnctJoint.CnctJointsMetaRoleGuid);
				if (relationships.Count > 0)
				{
					Debug.Assert(relationships.Count == 1);
					MetaRoleInfo relatedMetaRole = Partition.MetaDataDirectory.FindMetaRole(ConfigurationModelHasCnctJoint.ConfigurationModelMetaRoleGuid);
					foreach (ElementLink relationship in relationships)
					{
						if (!relationship.IsRemoved)
						{
							ConfigurationModel oldRelatedElement = relationship.GetRolePlayer(relatedMetaRole) as ConfigurationModel;
							// If the same model is assigned again, the existing link is kept
							// instead of being removed and recreated. Any other value, including
							// null, removes the current link.
							if (oldRelatedElement != null && object.ReferenceEquals(oldRelatedElement, value))
							{
								alreadyRelated = true;
							}
							else
							{
								relationship.Remove();
							}
							break;
						}
					}
				}
				// Assigning null only detaches the joint. A non-null value creates a new link only
				// when the same model was not already linked.
				if (!alreadyRelated && value != null)
				{
					Partition.ElementFactory.CreateElementLink(typeof(ConfigurationModelHasCnctJoint), new RoleAssignment(ConfigurationModelHasCnctJoint.ConfigurationModelMetaRoleGuid, value), new RoleAssignment(ConfigurationModelHasCnctJoint.CnctJointsMetaRoleGuid, this));
				}
			}
		}
		/// <summary>
		/// Property Robots on the reference role in the CnctJoint_CnctJoint_Belongs_Robot_Robot relationship.
		/// </summary>
		public Robot_Robot Robots
		{
			get
			{
				return GetCounterpartRolePlayer(CnctJoint_CnctJoint_Belongs_Robot_Robot.CnctJointsMetaRoleGuid, CnctJoint_CnctJoint_Belongs_Robot_Robot.RobotsMetaRoleGuid, false) as Robot_Robot;
			}

			set
			{
				bool alreadyRelated = false;
				// This uses the same replace-or-keep logic as ConfigurationModel, applied to the
				// single robot link. Setting null leaves the joint with no robot.
				IList relationships = GetElementLinks(CnctJoint_CnctJoint_Belongs_Robot_Robot.CnctJointsMetaRoleGuid);
				if (relationships.Count > 0)
				{
					Debug.Assert(relationships.Count == 1);
					MetaRoleInfo relatedMetaRole = Partition.MetaDataDirectory.FindMetaRole(CnctJoint_CnctJoint_Belongs_Robot_Robot.RobotsMetaRoleGuid);
					foreach (ElementLink relationship in relationships)
					{
						if (!relationship.IsRemoved)
						{
							Robot_Robot oldRelatedElement = relationship.GetRolePlayer(relatedMetaRole) as Robot_Robot;
							if (oldRelatedElement != null && object.ReferenceEquals(oldRelatedElement, value))
							{
								alreadyRelated = true;
							}
							else
							{
								relationship.Remove();
							}
							break;
						}
					}
				}
				if (!alreadyRelated && value != null)
				{
					Partition.ElementFactory.CreateElementLink(typeof(CnctJoint_CnctJoint_Belongs_Robot_Robot), new RoleAssignment(CnctJoint_CnctJoint_Belongs_Robot_Robot.RobotsMetaRoleGuid, value), new RoleAssignment(CnctJoint_CnctJoint_Belongs_Robot_Robot.CnctJointsMetaRoleGuid, this));
				}
			}
		}

		#region Role attActJointActuatorCnctJoints
		/// <summary>
		/// A collection of attActJointActuatorCnctJointClasss that refers to attActJointActuatorCnctJoints in the attActJointActuatorCnctJoints role.
		/// </summary>
		public Actuator_ActuatorMoveableCollection ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClass
		{
			get
			{
				// The source and target role guids are passed in this order so the collection
				// lists the actuators linked to this joint.
				return new Actuator_ActuatorMoveableCollection(this, attActJointActuatorCnctJointClass.ArchitecturalElementAtSourceRoleInattActJointActuatorCnctJointClassMetaRoleGuid, attActJointActuatorCnctJointClass.ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClassMetaRoleGuid);
			}
		}
 
		#region Rule attActJointActuatorCnctJointClass - validatesCardinality on roleop architectural element "CnctJoint_CnctJoint"
		/// <summary>
		/// attActJointActuatorCnctJointClass - Validates the cardinality in an architectural element CnctJoint_CnctJoint. This operation invokes custom validation rule after default validation rules.
		/// </summary>
		/// <param name="context">The validation context.</param>
		[Microsoft.VisualStudio.Modeling.Validation.ValidationMethod(Microsoft.VisualStudio.Modeling.Validation.ValidationCategory.Open | Microsoft.VisualStudio.Modeling.Validation.ValidationCategory.Menu)]
		private void ValidateattActJointActuatorCnctJointCardinality(Microsoft.VisualStudio.Modeling.Validation.ValidationContext context)
		{
			// All links of the element are scanned, and every attActJointActuatorCnctJointClass
			// link is counted whatever role the joint plays in it. The element is reported when it
			// has fewer than one.
			IList allRelationships = GetElementLinks();
			int targetCardinality = 1;
			int definedCardinality = 0;
			for (int i = 0; i < allRelationships.Count; i++)
			{
				if (allRelationships[i] is attActJointActuatorCnctJointClass)
				{
					definedCardinality++;
				}
			}
			// A target of -1 would mean there is no lower bound. With the fixed value 1, the error
			// is logged exactly when no matching link exists.
			if (targetCardinality > definedCardinality && targetCardinality != -1)
			{
				string message = Name + " architectural element hasn´t enough attActJointActuatorCnctJointClass links. It must has at least " + targetCardinality.ToString() + ".";

				// The error is tied to this element so the validation window can select it. The
				// code string is matched as written.
				context.LogError(message, "AttachmentCardianityError", this);
			}
		}
		#endregion

		#endregion

		#region Role ArchitecturalElementBiTargetRoleInbinding1RobotCnctJointClass
		/// <summary>
		/// A collection of binding1RobotCnctJointClasss that refers to ArchitecturalElementBiTargetRoleInbinding1RobotCnctJoints in the ArchitecturalElementBiTargetRoleInbinding1RobotCnctJoints role.
		/// </summary>
		public Robot_RobotMoveableCollection ArchitecturalElementBiTargetRoleInbinding1RobotCnctJointClass
		{
			get
			{
				return new Robot_RobotMoveableCollection(this, binding1RobotCnctJointClass.ArchitecturalElementBiSourceRoleInbinding1RobotCnctJointClassMetaRoleGuid, binding1RobotCnctJointClass.ArchitecturalElementBiTargetRoleInbinding1RobotCnctJointClassMetaRoleGuid);
			}
		}
 
		#endregion

		#region Role ArchitecturalElementAtSourceRoleInAttSenJointCnctJointSensorClass
		/// <summary>
		/// A collection of AttSenJointCnctJointSensorClasss that refers to ArchitecturalElementAtSourceRoleInAttSenJointCnctJointSensors in the ArchitecturalElementAtSourceRoleInAttSenJointCnctJointSensors role.
		/// </summary>
		public Sensor_SensorMoveableCollection ArchitecturalElementAtSourceRoleInAttSenJointCnctJointSensorClass
		{
			get
			{
				// Here the target role guid comes first, the reverse of the actuator collection
				// above, because the joint plays the target role in sensor attachment links.
				return new Sensor_SensorMoveableCollection(this, AttSenJointCnctJointSensorClass.ArchitecturalElementAtTargetRoleInAttSenJointCnctJointSensorClassMetaRoleGuid, AttSenJointCnctJointSensorClass.ArchitecturalElementAtSourceRoleInAttSenJointCnctJointSensorClassMetaRoleGuid);
			}
		}
		#region Rule AttSenJointCnctJointSensorClass- validatesCardinality on roleop architectural element "CnctJoint_CnctJoint"
		/// <summary>
		/// AttSenJointCnctJointSensorClass - Validates the cardinality in an architectural element CnctJoint_CnctJoint. This operation invokes custom validation rule after default validation rules.
		/// </summary>
		/// <param name="context">The validation context.</param>
		[Microsoft.VisualStudio.Modeling.Validation.ValidationMethod(Microsoft.VisualStudio.Modeling.Validation.ValidationCategory.Open | Microsoft.VisualStudio.Modeling.Validation.ValidationCategory.Menu)]
		private void ValidateAttSenJointCnctJointSensorCardinality(Microsoft.VisualStudio.Modeling.Validation.ValidationContext context)
		{
			// This is the same rule as the actuator check, applied to
			// AttSenJointCnctJointSensorClass links. A joint with no sensor link gets one error
			// per validation run.
			IList allRelationships = GetElementLinks();
			int targetCardinality = 1;
			int definedCardinality = 0;
			for (int i = 0; i < allRelationships.Count; i++)
			{
				if (allRelationships[i] is AttSenJointCnctJointSensorClass)
				{
					definedCardinality++;
				}
			}
			if (targetCardinality > definedCardinality && targetCardinality != -1)
			{
				string message = Name + " architectural element hasn´t enough AttSenJointCnctJointSensorClass links. It must has at least " + targetCardinality.ToString() + ".";

				context.LogError(message, "AttachmentCardianityError", this);
			}
		}
		#endregion
		#endregion

		#region Role ArchitecturalElementBiTargetRoleInbinding2RobotCnctJointClass
		/// <summary>
		/// A collection of binding2RobotCnctJointClasss that refers to ArchitecturalElementBiTargetRoleInbinding2RobotCnctJoints in the ArchitecturalElementBiTargetRoleInbinding2RobotCnctJoints role.
		/// </summary>
		public Robot_RobotMoveableCollection ArchitecturalElementBiTargetRoleInbinding2RobotCnctJointClass
		{
			get
			{
				return new Robot_RobotMoveableCollection(this, binding2RobotCnctJointClass.ArchitecturalElementBiSourceRoleInbinding2RobotCnctJointClassMetaRoleGuid, binding2RobotCnctJointClass.ArchitecturalElementBiTargetRoleInbinding2RobotCnctJointClassMetaRoleGuid);
			}
		}
 
		#endregion




		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="store">The Store where the element is to be created.</param>
		/// <param name="bag">The default bag of property values (can be used for serialization)</param>
		public CnctJoint_CnctJoint(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Shortcut constructor. Creates the type in the default partition of the given <paramref name="store"/>.
		/// </summary>
		/// <param name="store">The Store where the element is to be created.</param>
		/// <returns>A new instance of <see cref = "CnctJoint_CnctJoint"/>.</returns>
		public static CnctJoint_CnctJoint CreateCnctJoint_CnctJoint(Store store)
		{
			return CreateCnctJoint_CnctJoint(store.DefaultPartition);
		}
		
		/// <summary>
		/// Shortcut constructor. Creates the type in the default partition of the given <paramref name="store"/>.
		/// </summary>
		/// <param name="store">The Store where the element is to be created.</param>
		/// <param name="assignments">Property assignments to make after the element is created, but before the 
		/// addition rule is called and tranaction is committed. Can be <c>null</c>.</param>
		/// <returns>A new instance of <see cref = "CnctJoint_CnctJoint"/>.</returns>
		public static CnctJoint_CnctJoint CreateAndInitializeCnctJoint_CnctJoint(Store store, params AttributeAssignment[] assignments)
		{
			return CreateAndInitializeCnctJoint_CnctJoint(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// Constructor for class and partition initialization.
		/// </summary>
		/// <param name="partition">Partition in which the instance must be created.</param>
		/// <param name="bag">ModelClassBag.</param>
		public CnctJoint_CnctJoint(Partition partition, ModelDataBag bag) : base(partition, bag)
		{
		}
		
		/// <summary>
		/// Factory method. Creates an element of this type in the given <paramref name="partition"/>.
		/// </summary>
		/// <param name="partition">The Partition to create the element in.</param>
		/// <returns>An element of this type.</returns>
		public static CnctJoint_CnctJoint CreateCnctJoint_CnctJoint(Partition partition)
		{
			return (CnctJoint_CnctJoint)partition.ElementFactory.CreateElement(typeof(CnctJoint_CnctJoint));
		}

		/// <summary>
		/// Factory method. Creates an instance of CnctJoint_CnctJoint in the given <paramref name="partition"/>.
		/// </summary>
		/// <param name="partition">The Partition to create the element in.</param>
		/// <param name="assignments">An array of property assignments to assign to the new element, or <c>null</c>.</param>
		/// <returns>An element of type CnctJoint_CnctJoint.</returns>
		public static CnctJoint_CnctJoint CreateAndInitializeCnctJoint_CnctJoint(Partition partition, params AttributeAssignment[] assignments)
		{
			return (CnctJoint_CnctJoint)partition.ElementFactory.CreateElement(typeof(CnctJoint_CnctJoint), assignments);
		}

		#region Rule properties

		/// <summary>
		/// Gets the RootName of this CnctJoint_CnctJoint.
		/// </summary>
		public override string RootName
		{
			get { return "CnctJoint_CnctJoint"; }
		}
		/// <summary>
		/// Method called to generate an automatic unique name for a newly created Cnct Joint. 
		/// Automatic naming happens if you save an empty CnctJoint without specifying a name for it.
		/// </summary>
		/// <param name="rootName">The name to be used to generate the unique name of this model.</param>
		/// <returns>The unique name of the new model.</returns>
		/// <remarks>This rule generates a unique identifier if multiple CnctJoints are found in the model.</remarks>
		public override string GenerateName( string rootName )
		{
			// The counter is static, so it is shared by every joint in every store and partition
			// of the process. It is seeded from the partition's element count only while it is
			// still zero. Once a name has been produced, later calls keep counting upward and
			// never query the partition again.
			if ( count == 0 )
				count = Partition.ElementDirectory.GetElements( MetaClassGuid ).Count;

			// The template is looked up by reflection so the domain assembly needs no compile-time
			// reference to a resource class. First choice is the NewObjectName property on
			// DomainModel_Resource in this type's namespace.
			string resourceType = GetType().Namespace + ".DomainModel_Resource";
			Type resources = System.Reflection.Assembly.GetAssembly( GetType() ).GetType( resourceType, false );

			string template = "";

			if ( resources != null )
			{
				// The flags include Instance and NonPublic so that internal generated resource
				// properties are found. GetValue is called with a null target, which only works
				// when the property found is static.
				System.Reflection.PropertyInfo nameProperty = resources.GetProperty( "NewObjectName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance );
				if ( nameProperty != null )
					template = nameProperty.GetValue( null, new object[] { } ) as string;
			}

			// This is the second source, used only when the first type or property is missing or
			// yields a null or empty string. It looks for NewConceptName on Properties.Resources.
			if ( String.IsNullOrEmpty( template ) )
			{
				string projectResourcesTypeName = GetType().Namespace + ".Properties.Resources";
				Type projectResourcesType = System.Reflection.Assembly.GetAssembly( GetType() ).GetType( projectResourcesTypeName, false );
				if ( projectResourcesType != null )
				{
					System.Reflection.PropertyInfo nameProperty = projectResourcesType.GetProperty( "NewConceptName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance );
					if ( nameProperty != null )
						template = nameProperty.GetValue( null, new object[] { } ) as string;
				}
			}

			// This is the last resort when neither resource class provides a template. The
			// template must accept {0} for the root name and {1} for the number.
			if ( String.IsNullOrEmpty( template ) )
			{
				template = "{0} {1}";
			}

			// Example: with the fallback template "{0} {1}", rootName "CnctJoint_CnctJoint" and 3
			// joints in the partition, the first call returns "CnctJoint_CnctJoint 3" and the next
			// returns "CnctJoint_CnctJoint 4". With an empty partition the first name ends in 0,
			// and the counter then moves to 1. The number is formatted with the current culture.
			return String.Format( CultureInfo.CurrentCulture, template, rootName, count++ );
		}

		private static int count = 0;
		#endregion

		#region CnctJoint_CnctJoint domain attribute handlers

		#region CnctJoint_CnctJointCoordinationCoordJoint_halfStepsFieldHandler
		/// <summary>
		/// Attribute domain model property handler (signed 64-bit integer).
		/// Provides a default value, and default storage, which can be overriden
		/// in the property associate with this handler.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class CnctJoint_CnctJointCoordinationCoordJoint_halfStepsFieldHandler : TypedModelElementInlineFieldHandler<CnctJoint_CnctJoint, long>
		{
			#region Constructor, domain property Id
			private CnctJoint_CnctJointCoordinationCoordJoint_halfStepsFieldHandler()
				: base()
			{
			}
			/// <summary>
			/// Get a singleton instance of this handler.
			/// </summary>
			public static CnctJoint_CnctJointCoordinationCoordJoint_halfStepsFieldHandler Instance
			{
				get
				{
					// The static field is assigned from this getter during type initialization,
					// when the field is still null. That first call therefore always constructs a
					// new handler. Later calls return the stored instance.
					return cnctJoint_CnctJointCoordinationCoordJoint_halfStepsFieldHandler ?? new CnctJoint_CnctJointCoordinationCoordJoint_halfStepsFieldHandler();
				}
			}
			/// <summary>
			/// Returns the domain property Id associated with this handler.
			/// </summary>
			public sealed override Guid Id
			{
				get { return CnctJoint_CnctJoint.CoordinationCoordJoint_halfStepsMetaAttributeGuid; }
			}
			#endregion
			#region Strongly typed GetValue/SetValue

			/// <summary>
			/// Returns the value of the CoordinationCoordJoint_halfSteps domain model property handled by this instance.
			/// </summary>
			protected sealed override long GetValue(CnctJoint_CnctJoint element)
			{
				return element.coordinationCoordJoint_halfStepsPropertyStorage;
			}

			/// <summary>
			/// Sets the value of the CoordinationCoordJoint_halfSteps domain model property handled by this instance.
			/// Returns true if the value was modified.
			/// </summary>
			protected sealed override bool SetValue(CnctJoint_CnctJoint element, long value, CommandFactory commandFactory, bool allowDuplicates, ref long oldValue)
			{
				// Save the old value and return if it has not changed
				oldValue = element.coordinationCoordJoint_halfStepsPropertyStorage;

				// With allowDuplicates set, the changing and changed events fire even when the
				// value is the same. Otherwise an equal value returns false with no side effects.
				if (allowDuplicates || oldValue != value)
				{
					// The order is fixed: the changing event sees the old stored value, the field
					// is then overwritten, and the changed event runs last with both values.
					OnValueChanging(element, oldValue, value);
					element.coordinationCoordJoint_halfStepsPropertyStorage = value;
					OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
			#endregion
		}
		#endregion
		#endregion
	}
	#endregion
}
