/*
 * Defines the diagram that shows a ConfigurationModel. It decides which domain elements get
 * shapes, and it attaches each newly configured connector shape to the node shapes of its two role
 * players. When the pointer enters the view, it picks a connect mouse action that matches the
 * selected toolbox item's filter string. Each connect action is created lazily, once per diagram
 * instance, and is not serialized. The class style set and shape fields are built once and kept in
 * static fields that every instance shares. A companion factory creator builds diagrams from a
 * partition and a data bag, and GuidList holds GUID constants as strings and as parsed Guid
 * values.
 */
using System;
using System.ComponentModel;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Shape = Microsoft.VisualStudio.Modeling.Utilities.Shape;

// Shape Designer extensibility directives
using TORRADOR.DALLARIA.PrismaConfiguration.Designer;
using TORRADOR.DALLARIA.PrismaConfiguration.DomainModel;


namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
	/// <summary>
	/// Diagram PrismaConfigurationDiagram.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[ToolboxItemFilter("PrismaConfigurationDiagram", ToolboxItemFilterType.Require)]
	[MetaObject("39c5650c-4bdf-416c-8795-da90fe0663a9", "PrismaConfigurationDiagram")]
	[ShapeForAttribute(typeof(TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel))]
	[MetaClass("db5d826a-cb2f-4b12-b443-4535d874aedf")]
	public partial class PrismaConfigurationDiagram : Microsoft.VisualStudio.Modeling.Utilities.Diagram
	{
		#region DiagramMoniker property, used for serialization

		/// <summary>
		/// MetaClass GUID.
		/// </summary>
		public new const string MetaClassGuidString = "39c5650c-4bdf-416c-8795-da90fe0663a9";

		/// <summary>
		/// MetaClass GUID.
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);

		/// <summary>
		/// Diagram Filter string passed to the FilterString attribute on tool types.
		/// </summary>
		public new const string DiagramFilterString = "PrismaConfigurationDiagram";

		#endregion
	
		#region MouseAction
		/// <summary>
		/// Lazy getter: the connect action is built on the first read and then reused. Passing this
		/// ties the action to this diagram. The same pattern repeats for each connector kind below.
		/// </summary>
		private EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotConnectAction EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotConnectAction
		{
			get
			{
				if(enlacecnctjoint_cnctjoint_belongs_robot_robotConnectAction == null)
				{
					enlacecnctjoint_cnctjoint_belongs_robot_robotConnectAction = new EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotConnectAction(this, true);
					// The handler is attached only in the branch that creates the action. Because
					// later reads return the cached instance, OnConnectActionDeactivated is
					// subscribed once per action, not once per read.
					enlacecnctjoint_cnctjoint_belongs_robot_robotConnectAction.MouseActionDeactivated += this.OnConnectActionDeactivated;
				}
				return enlacecnctjoint_cnctjoint_belongs_robot_robotConnectAction;
			}
		}
		/// <summary>
		/// The action is excluded from serialization of this [Serializable] diagram. After
		/// deserialization the field is null, so the getter above builds a fresh action on next
		/// use.
		/// </summary>
		[NonSerialized]
		private EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotConnectAction enlacecnctjoint_cnctjoint_belongs_robot_robotConnectAction;
		/// <summary>
		/// Same lazy pattern, for the actuator-to-robot connector tool.
		/// </summary>
		private EnlaceActuator_Actuator_Belongs_Robot_RobotConnectAction EnlaceActuator_Actuator_Belongs_Robot_RobotConnectAction
		{
			get
			{
				if(enlaceactuator_actuator_belongs_robot_robotConnectAction == null)
				{
					enlaceactuator_actuator_belongs_robot_robotConnectAction = new EnlaceActuator_Actuator_Belongs_Robot_RobotConnectAction(this, true);
					enlaceactuator_actuator_belongs_robot_robotConnectAction.MouseActionDeactivated += this.OnConnectActionDeactivated;
				}
				return enlaceactuator_actuator_belongs_robot_robotConnectAction;
			}
		}
		[NonSerialized]
		private EnlaceActuator_Actuator_Belongs_Robot_RobotConnectAction enlaceactuator_actuator_belongs_robot_robotConnectAction;
		/// <summary>
		/// Same lazy pattern, for the sensor-to-robot connector tool.
		/// </summary>
		private EnlaceSensor_Sensor_Belongs_Robot_RobotConnectAction EnlaceSensor_Sensor_Belongs_Robot_RobotConnectAction
		{
			get
			{
				if(enlacesensor_sensor_belongs_robot_robotConnectAction == null)
				{
					enlacesensor_sensor_belongs_robot_robotConnectAction = new EnlaceSensor_Sensor_Belongs_Robot_RobotConnectAction(this, true);
					enlacesensor_sensor_belongs_robot_robotConnectAction.MouseActionDeactivated += this.OnConnectActionDeactivated;
				}
				return enlacesensor_sensor_belongs_robot_robotConnectAction;
			}
		}
		[NonSerialized]
		private EnlaceSensor_Sensor_Belongs_Robot_RobotConnectAction enlacesensor_sensor_belongs_robot_robotConnectAction;
		/// <summary>
		/// Same lazy pattern, for the attActJointActuatorCnctJoint connector tool.
		/// </summary>
		private EnlaceattActJointActuatorCnctJointConnectAction EnlaceattActJointActuatorCnctJointConnectAction
		{
			get
			{
				if(enlaceattactjointactuatorcnctjointConnectAction == null)
				{
					enlaceattactjointactuatorcnctjointConnectAction = new EnlaceattActJointActuatorCnctJointConnectAction(this, true);
					enlaceattactjointactuatorcnctjointConnectAction.MouseActionDeactivated += this.OnConnectActionDeactivated;
				}
				return enlaceattactjointactuatorcnctjointConnectAction;
			}
		}
		[NonSerialized]
		private EnlaceattActJointActuatorCnctJointConnectAction enlaceattactjointactuatorcnctjointConnectAction;
		/// <summary>
		/// Same lazy pattern, for the binding1RobotCnctJoint connector tool.
		/// </summary>
		private Enlacebinding1RobotCnctJointConnectAction Enlacebinding1RobotCnctJointConnectAction
		{
			get
			{
				if(enlacebinding1robotcnctjointConnectAction == null)
				{
					enlacebinding1robotcnctjointConnectAction = new Enlacebinding1RobotCnctJointConnectAction(this, true);
					enlacebinding1robotcnctjointConnectAction.MouseActionDeactivated += this.OnConnectActionDeactivated;
				}
				return enlacebinding1robotcnctjointConnectAction;
			}
		}
		[NonSerialized]
		private Enlacebinding1RobotCnctJointConnectAction enlacebinding1robotcnctjointConnectAction;
		/// <summary>
		/// Same lazy pattern, for the AttSenJointCnctJointSensor connector tool.
		/// </summary>
		private EnlaceAttSenJointCnctJointSensorConnectAction EnlaceAttSenJointCnctJointSensorConnectAction
		{
			get
			{
				if(enlaceattsenjointcnctjointsensorConnectAction == null)
				{
					enlaceattsenjointcnctjointsensorConnectAction = new EnlaceAttSenJointCnctJointSensorConnectAction(this, true);
					enlaceattsenjointcnctjointsensorConnectAction.MouseActionDeactivated += this.OnConnectActionDeactivated;
				}
				return enlaceattsenjointcnctjointsensorConnectAction;
			}
		}
		[NonSerialized]
		private EnlaceAttSenJointCnctJointSensorConnectAction enlaceattsenjointcnctjointsensorConnectAction;
		/// <summary>
		/// Same lazy pattern, for the binding2RobotCnctJoint connector tool.
		/// </summary>
		private Enlacebinding2RobotCnctJointConnectAction Enlacebinding2RobotCnctJointConnectAction
		{
			get
			{
				if(enlacebinding2robotcnctjointConnectAction == null)
				{
					enlacebinding2robotcnctjointConnectAction = new Enlacebinding2RobotCnctJointConnectAction(this, true);
					enlacebinding2robotcnctjointConnectAction.MouseActionDeactivated += this.OnConnectActionDeactivated;
				}
				return enlacebinding2robotcnctjointConnectAction;
			}
		}
		[NonSerialized]
		private Enlacebinding2RobotCnctJointConnectAction enlacebinding2robotcnctjointConnectAction;

		#endregion

		#region ClassStyleSet
		/// <summary>
		/// The field is static, so one style set is shared by every PrismaConfigurationDiagram in
		/// the process. It is built from whichever instance first reads ClassStyleSet.
		/// </summary>
		private static StyleSet classStyleSet = null;

		/// <summary>
		/// Gets the class style set.
		/// </summary>
		protected override StyleSet ClassStyleSet
		{
			get
			{
				if (classStyleSet == null)
				{
					// Runs only while the cache is empty. After that, every instance returns the
					// same object, so a later instance's CreateClassStyleSet is never called.
					classStyleSet = this.CreateClassStyleSet();
				}
				return classStyleSet;
			}
		}
		#endregion

		#region ShapeFields
		/// <summary>
		/// Static cache shared by all instances, filled on first read just like classStyleSet.
		/// </summary>
		private static ShapeFieldCollection shapeFields = null;

		/// <summary>
		/// Gets the shape field collection.
		/// </summary>
		public override ShapeFieldCollection ShapeFields
		{
			get
			{
				if (shapeFields == null)
				{
					// Built once from the first instance that asks. Later reads by any diagram
					// return this same collection.
					shapeFields = this.CreateShapeFields();
				}
				return shapeFields;
			}
		}
		#endregion 

		#region Constructors
		/// <summary>
		/// Diagram PrismaConfigurationDiagram constructor.
		/// </summary>
		/// <param name="store">Store where the diagram is to be created.</param>
		/// <param name="bag">Serialized data for initializing contained diagram items</param>
		public PrismaConfigurationDiagram(Store store, ModelDataBag bag)
			: base(store.DefaultPartition,bag)
		{
		}

		/// <summary>
		/// Diagram PrismaConfigurationDiagram factory method.
		/// </summary>
		/// <param name="store">Store where the diagram is to be created.</param>
		/// <returns>New transient Diagram</returns>
		public static PrismaConfigurationDiagram CreatePrismaConfigurationDiagram(Store store)
		{
			// Forwards to the partition overload with the store's default partition, so both
			// overloads create the diagram in the same way.
			return CreatePrismaConfigurationDiagram(store.DefaultPartition);
		}

		/// <summary>
		/// Diagram PrismaConfigurationDiagram factory method.
		/// </summary>
		/// <param name="store">Store where the diagram is to be created.</param>
		/// <param name="assignments">Assignments to be used to initialize the diagram.</param>
		/// <returns>New transient Diagram</returns>
		public static PrismaConfigurationDiagram CreateAndInitializePrismaConfigurationDiagram(Store store, params AttributeAssignment[] assignments)
		{
			// Forwards the assignments unchanged to the partition overload, which uses the store's
			// default partition.
			return CreateAndInitializePrismaConfigurationDiagram(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// Diagram PrismaConfigurationDiagram constructor.
		/// </summary>
		/// <param name="partition">Partition where the diagram is to be created.</param>
		/// <param name="bag">Serialized data for initializing contained diagram items</param>
		public PrismaConfigurationDiagram(Partition partition, ModelDataBag bag)
			: base(partition,bag)
		{
		}

		/// <summary>
		/// Diagram PrismaConfigurationDiagram factory method.
		/// </summary>
		/// <param name="partition">Partition where the diagram is to be created.</param>
		/// <returns>New transient Diagram</returns>
		public static PrismaConfigurationDiagram CreatePrismaConfigurationDiagram(Partition partition)
		{
			// Creation goes through the partition's element factory rather than a direct
			// constructor call. The explicit cast throws InvalidCastException if the factory
			// returns an object of another type.
			return (PrismaConfigurationDiagram)partition.ElementFactory.CreateElement(typeof(PrismaConfigurationDiagram));
		}

		/// <summary>
		/// Diagram PrismaConfigurationDiagram factory method.
		/// </summary>
		/// <param name="partition">Partition where the diagram is to be created.</param>
		/// <param name="assignments">Assignments to be used to initialize the diagram.</param>
		/// <returns>New transient Diagram</returns>
		public static PrismaConfigurationDiagram CreateAndInitializePrismaConfigurationDiagram(Partition partition, params AttributeAssignment[] assignments)
		{
			// Same as the overload above, but the factory also applies the given attribute
			// assignments to the new element.
			return (PrismaConfigurationDiagram)partition.ElementFactory.CreateElement(typeof(PrismaConfigurationDiagram), assignments);
		}
		#endregion
	
		#region IMSLModelGraphView Members
		/// <summary>
		/// Gets a value indicating whether ModelElement and Shape instances are created for a ModelElement.
		/// </summary>
		/// <param name="element">The ModelElement being considered for shape addition.</param>
		/// <returns>true to create shape and element</returns>
		protected override bool ShouldAddShapeForElement(ModelElement element)
		{
			// Starts as false, so an element that matches none of the checks below gets no shape
			// on this diagram.
			bool result = false;
			
			
			// The checks are separate ifs with no else, and each one can only set true. Their
			// order therefore never changes the result. Example: an instance of Robot_Robot, or of
			// a class derived from it, passes the is test here and returns true. An element of an
			// unlisted, unrelated type returns false.
			if (element is TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.CnctJoint_CnctJoint)
			{
				result = true;
			}
			if (element is TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator)
			{
				result = true;
			}
			if (element is TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor)
			{
				result = true;
			}
			if (element is TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot)
			{
				result = true;
			}
			// From here on the listed types are relationship classes, so the links themselves also
			// qualify for shapes (connectors), not only the node elements above.
			if (element is TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.CnctJoint_CnctJoint_Belongs_Robot_Robot)
			{
				result = true;
			}
			if (element is TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator_Belongs_Robot_Robot)
			{
				result = true;
			}
			if (element is TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor_Belongs_Robot_Robot)
			{
				result = true;
			}
			if (element is TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.attActJointActuatorCnctJointClass)
			{
				result = true;
			}
			if (element is TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.binding1RobotCnctJointClass)
			{
				result = true;
			}
			if (element is TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.AttSenJointCnctJointSensorClass)
			{
				result = true;
			}
			if (element is TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.binding2RobotCnctJointClass)
			{
				result = true;
			}

			return result;
		}
		#endregion
	
		#region Manage hooking up a Connector to its RolePlayers
		/// <summary>
		/// Called when a child shape is added to the diagram.
		/// Connects a connection to its semantic models
		/// </summary>
		/// <param name="child"></param>
		protected override void OnChildConfiguring(ShapeElement child)
		{
			// The base configuration runs before any connector is attached. Each block below then
			// tests the child with as, so only the block whose connector type matches does any
			// work.
			base.OnChildConfiguring (child);
			EnlaceCnctJoint_CnctJoint_Belongs_Robot_Robot enlacecnctjoint_cnctjoint_belongs_robot_robot = child as EnlaceCnctJoint_CnctJoint_Belongs_Robot_Robot;
			
			// A connector shape with no model element is skipped, because its role players cannot
			// be looked up.
			if (enlacecnctjoint_cnctjoint_belongs_robot_robot != null && enlacecnctjoint_cnctjoint_belongs_robot_robot.ModelElement != null)
			{
				TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.CnctJoint_CnctJoint_Belongs_Robot_Robot instance = enlacecnctjoint_cnctjoint_belongs_robot_robot.ModelElement as TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.CnctJoint_CnctJoint_Belongs_Robot_Robot;
				if(instance != null)
				{
					// A null FromShape means the connector is not attached yet. A connector that
					// is already attached keeps its ends and is not reconnected here.
					if(enlacecnctjoint_cnctjoint_belongs_robot_robot.FromShape == null)
					{
					  // The connector runs from the robot's shape to the joint's shape. If either
					  // lookup gives null, for example because the role player has no shape yet,
					  // the connector is left unattached.
					  Shape fromShape = FindShape(instance.Robots);
					  Shape toShape = FindShape(instance.CnctJoints);

					  if (fromShape != null && toShape != null)
					  {
					    // The as NodeShape casts pass null for a found shape that is not a
					    // NodeShape.
					    enlacecnctjoint_cnctjoint_belongs_robot_robot.Connect(fromShape as NodeShape, toShape as NodeShape);
					  }
					}
				}
			}
			EnlaceActuator_Actuator_Belongs_Robot_Robot enlaceactuator_actuator_belongs_robot_robot = child as EnlaceActuator_Actuator_Belongs_Robot_Robot;
			
			if (enlaceactuator_actuator_belongs_robot_robot != null && enlaceactuator_actuator_belongs_robot_robot.ModelElement != null)
			{
				TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator_Belongs_Robot_Robot instance = enlaceactuator_actuator_belongs_robot_robot.ModelElement as TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator_Belongs_Robot_Robot;
				if(instance != null)
				{
					if(enlaceactuator_actuator_belongs_robot_robot.FromShape == null)
					{
					  // Same direction rule: from the robot's shape to the actuator's shape.
					  Shape fromShape = FindShape(instance.Robots);
					  Shape toShape = FindShape(instance.Actuators);

					  if (fromShape != null && toShape != null)
					  {
					    enlaceactuator_actuator_belongs_robot_robot.Connect(fromShape as NodeShape, toShape as NodeShape);
					  }
					}
				}
			}
			EnlaceSensor_Sensor_Belongs_Robot_Robot enlacesensor_sensor_belongs_robot_robot = child as EnlaceSensor_Sensor_Belongs_Robot_Robot;
			
			if (enlacesensor_sensor_belongs_robot_robot != null && enlacesensor_sensor_belongs_robot_robot.ModelElement != null)
			{
				TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor_Belongs_Robot_Robot instance = enlacesensor_sensor_belongs_robot_robot.ModelElement as TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor_Belongs_Robot_Robot;
				if(instance != null)
				{
					if(enlacesensor_sensor_belongs_robot_robot.FromShape == null)
					{
					  // From the robot's shape to the sensor's shape.
					  Shape fromShape = FindShape(instance.Robots);
					  Shape toShape = FindShape(instance.Sensors);

					  if (fromShape != null && toShape != null)
					  {
					    enlacesensor_sensor_belongs_robot_robot.Connect(fromShape as NodeShape, toShape as NodeShape);
					  }
					}
				}
			}
			EnlaceattActJointActuatorCnctJoint enlaceattactjointactuatorcnctjoint = child as EnlaceattActJointActuatorCnctJoint;
			
			if (enlaceattactjointactuatorcnctjoint != null && enlaceattactjointactuatorcnctjoint.ModelElement != null)
			{
				TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.attActJointActuatorCnctJointClass instance = enlaceattactjointactuatorcnctjoint.ModelElement as TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.attActJointActuatorCnctJointClass;
				if(instance != null)
				{
					if(enlaceattactjointactuatorcnctjoint.FromShape == null)
					{
					  // The from end is the target-role element and the to end is the source-role
					  // element. The drawn connector therefore starts at the target-role element.
					  Shape fromShape = FindShape(instance.ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClass);
					  Shape toShape = FindShape(instance.ArchitecturalElementAtSourceRoleInattActJointActuatorCnctJointClass);

					  if (fromShape != null && toShape != null)
					  {
					    enlaceattactjointactuatorcnctjoint.Connect(fromShape as NodeShape, toShape as NodeShape);
					  }
					}
				}
			}
			Enlacebinding1RobotCnctJoint enlacebinding1robotcnctjoint = child as Enlacebinding1RobotCnctJoint;
			
			if (enlacebinding1robotcnctjoint != null && enlacebinding1robotcnctjoint.ModelElement != null)
			{
				TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.binding1RobotCnctJointClass instance = enlacebinding1robotcnctjoint.ModelElement as TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.binding1RobotCnctJointClass;
				if(instance != null)
				{
					if(enlacebinding1robotcnctjoint.FromShape == null)
					{
					  // As above, the target-role end becomes the connector's from shape and the
					  // source-role end becomes its to shape.
					  Shape fromShape = FindShape(instance.ArchitecturalElementBiTargetRoleInbinding1RobotCnctJointClass);
					  Shape toShape = FindShape(instance.ArchitecturalElementBiSourceRoleInbinding1RobotCnctJointClass);

					  if (fromShape != null && toShape != null)
					  {
					    enlacebinding1robotcnctjoint.Connect(fromShape as NodeShape, toShape as NodeShape);
					  }
					}
				}
			}
			EnlaceAttSenJointCnctJointSensor enlaceattsenjointcnctjointsensor = child as EnlaceAttSenJointCnctJointSensor;
			
			if (enlaceattsenjointcnctjointsensor != null && enlaceattsenjointcnctjointsensor.ModelElement != null)
			{
				TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.AttSenJointCnctJointSensorClass instance = enlaceattsenjointcnctjointsensor.ModelElement as TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.AttSenJointCnctJointSensorClass;
				if(instance != null)
				{
					if(enlaceattsenjointcnctjointsensor.FromShape == null)
					{
					  // Target role to source role, in the same order as the other relationship
					  // connectors.
					  Shape fromShape = FindShape(instance.ArchitecturalElementAtTargetRoleInAttSenJointCnctJointSensorClass);
					  Shape toShape = FindShape(instance.ArchitecturalElementAtSourceRoleInAttSenJointCnctJointSensorClass);

					  if (fromShape != null && toShape != null)
					  {
					    enlaceattsenjointcnctjointsensor.Connect(fromShape as NodeShape, toShape as NodeShape);
					  }
					}
				}
			}
			Enlacebinding2RobotCnctJoint enlacebinding2robotcnctjoint = child as Enlacebinding2RobotCnctJoint;
			
			if (enlacebinding2robotcnctjoint != null && enlacebinding2robotcnctjoint.ModelElement != null)
			{
				TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.binding2RobotCnctJointClass instance = enlacebinding2robotcnctjoint.ModelElement as TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.binding2RobotCnctJointClass;
				if(instance != null)
				{
					if(enlacebinding2robotcnctjoint.FromShape == null)
					{
					  // Target role to source role, in the same order as binding1.
					  Shape fromShape = FindShape(instance.ArchitecturalElementBiTargetRoleInbinding2RobotCnctJointClass);
					  Shape toShape = FindShape(instance.ArchitecturalElementBiSourceRoleInbinding2RobotCnctJointClass);

					  if (fromShape != null && toShape != null)
					  {
					    enlacebinding2robotcnctjoint.Connect(fromShape as NodeShape, toShape as NodeShape);
					  }
					}
				}
			}
		}
		#endregion
		#region Mouse Events

		/// <summary>
		/// Called on mouse enter.
		/// </summary>
		/// <param name="pointArgs">DiagramPointEventArgs instance</param>	
		public override void OnViewMouseEnter(DiagramPointEventArgs pointArgs)
		{
			// pointArgs is checked first, because it is dereferenced at the end of the method even
			// when no view is active.
			if (pointArgs == null) throw new ArgumentNullException("pointArgs");		
			// Null means no connect tool applies. Assigning it below clears any connect action
			// that was active.
			MouseAction mouseAction = null;
			
			// With no active view, mouseAction stays null, and the current mouse action is
			// cleared.
			if (ActiveDiagramView != null)
			{
				// The ifs run in sequence without else. If the selected toolbox item supports more
				// than one filter string, the last match wins. Example: an item supporting both
				// the binding1 and binding2 filters ends up with the binding2 action.
				if (ActiveDiagramView.SelectedToolboxItemSupportsFilterString("EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotFilterString"))
				{
					// Reading the property creates and caches the action on first use.
					mouseAction = this.EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotConnectAction;
				}

				if (ActiveDiagramView.SelectedToolboxItemSupportsFilterString("EnlaceActuator_Actuator_Belongs_Robot_RobotFilterString"))
				{
					mouseAction = this.EnlaceActuator_Actuator_Belongs_Robot_RobotConnectAction;
				}

				if (ActiveDiagramView.SelectedToolboxItemSupportsFilterString("EnlaceSensor_Sensor_Belongs_Robot_RobotFilterString"))
				{
					mouseAction = this.EnlaceSensor_Sensor_Belongs_Robot_RobotConnectAction;
				}

				if (ActiveDiagramView.SelectedToolboxItemSupportsFilterString("EnlaceattActJointActuatorCnctJointFilterString"))
				{
					mouseAction = this.EnlaceattActJointActuatorCnctJointConnectAction;
				}

				if (ActiveDiagramView.SelectedToolboxItemSupportsFilterString("Enlacebinding1RobotCnctJointFilterString"))
				{
					mouseAction = this.Enlacebinding1RobotCnctJointConnectAction;
				}

				if (ActiveDiagramView.SelectedToolboxItemSupportsFilterString("EnlaceAttSenJointCnctJointSensorFilterString"))
				{
					mouseAction = this.EnlaceAttSenJointCnctJointSensorConnectAction;
				}

				if (ActiveDiagramView.SelectedToolboxItemSupportsFilterString("Enlacebinding2RobotCnctJointFilterString"))
				{
					mouseAction = this.Enlacebinding2RobotCnctJointConnectAction;
				}
			}
			
			// The action is assigned only when it differs, so re-entering with the same tool keeps
			// the current action in place instead of setting it again.
			if (pointArgs.DiagramClientView.ActiveMouseAction != mouseAction)
			{
				// When mouseAction is null, for example when no connector tool is selected, this
				// clears the view's active mouse action.
				pointArgs.DiagramClientView.ActiveMouseAction = mouseAction;
			}
		}
		#endregion	
	}

	/// <summary>
	/// Creates PrismaConfigurationDiagram instances.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(PrismaConfigurationDiagram))]
	public sealed class PrismaConfigurationDiagramElementFactoryCreator: ElementFactoryCreator
	{
		/// <summary>
		/// PrismaConfigurationDiagramElementFactoryCreator instances constructor.
		/// </summary>
		public PrismaConfigurationDiagramElementFactoryCreator()
			: base()
		{
		}

		/// <summary>
		/// Create PrismaConfigurationDiagram instances.
		/// </summary>
		/// <param name="partition">Partition where the ModelElement is to be created.</param>
		/// <param name="bag">Serialized data for initializing the ModelElement.</param>
		/// <returns></returns>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			// Builds the diagram directly through the partition-and-bag constructor.
			return new PrismaConfigurationDiagram(partition,bag);
		}

		/// <summary>
		/// Gets a new PrismaConfigurationDiagramElementFactoryCreator instance.
		/// </summary>
		/// <returns>PrismaConfigurationDiagramElementFactoryCreator instance</returns>
		public static PrismaConfigurationDiagramElementFactoryCreator Instance
		{
			get
			{
				// Each read returns a new creator. No instance is cached.
				return new PrismaConfigurationDiagramElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// Holds GUIDs in two forms: string constants, which can be used where a compile-time constant
	/// is needed, and parsed Guid values.
	/// </summary>
	class GuidList
	{
		public const string guidPrismaConfigurationPkgString = "2c7a1bb6-a564-4af6-af9c-5ca0acdbdbd9";
		public const string guidPrismaConfigurationCmdSetString = "b42033a9-e56c-41ea-b67d-3732260eb393";
		public const string guidPrismaConfigurationMenuString = "28496967-be6e-4a69-b41e-c7017908b4f4";
		public const string guidEditorFactoryString = "fca3ddcd-2dc0-491a-bb17-96aedca71b52";
		public const string guidModelExplorerToolWindowString = "71844d92-a161-49f5-8949-9d233eaf6469";

		/// <summary>
		/// Each Guid is parsed from the matching string constant, so the two forms always hold the
		/// same value.
		/// </summary>
		public static readonly Guid guidPrismaConfigurationPkg = new Guid(guidPrismaConfigurationPkgString);
		public static readonly Guid guidPrismaConfigurationCmdSet = new Guid(guidPrismaConfigurationCmdSetString);
		public static readonly Guid guidPrismaConfigurationMenu = new Guid(guidPrismaConfigurationMenuString);
		public static readonly Guid guidEditorFactory = new Guid(guidEditorFactoryString);
		public static readonly Guid guidModelExplorerToolWindow = new Guid(guidModelExplorerToolWindowString);
		
		/// <summary>
		/// The private constructor stops other code from creating instances, so the class is used
		/// only through its static members.
		/// </summary>
		private GuidList() { }
	}
}
