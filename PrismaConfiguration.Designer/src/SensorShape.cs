namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
	using System;
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Design;
	using Microsoft.VisualStudio.Modeling;
	using Microsoft.VisualStudio.Modeling.Diagrams;
	using Microsoft.VisualStudio.Modeling.Design;
	using Microsoft.VisualStudio.Modeling.Diagrams.GraphObject;
	using Microsoft.VisualStudio.Modeling.DiagramDesign;
	using Microsoft.VisualStudio.Modeling.Shell;
	using Microsoft.VisualStudio.Modeling.Validation;
	using Microsoft.VisualStudio.Modeling.Utilities;
	using DomainModel = global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel;

	/// <summary>
	/// A basic rectangular shape.
	/// </summary>
	[MetaClassAttribute("db5d826a-cb2f-4b12-b443-4535d874aedf")]
	[MetaObject("5ec6d2b1-797a-4433-8e35-a4639ac2d68e", "SensorShape")]
	[MetaToolboxItemAttribute("PrismaConfigurationDiagramSensorShape", 2, "Component", "SensorShapeCaption", "SensorShapeCaption", "ToolboxTab", ContextSensitiveHelpKeywordId = "ComponentShapeHelpId")]
	[global::System.Serializable]
    [global::System.CLSCompliant(true)]
	[ToolboxItemFilter("PrismaConfigurationDiagram", global::System.ComponentModel.ToolboxItemFilterType.Require)]
	[ShapeFor(typeof(DomainModel.Sensor_Sensor))]
	public class SensorShape : GeometryShape
	{
		#region Constructor, domain class static and instance constructors.
		/// <summary>
		/// The MetaClass GUID string that specifies the domain class that is selected by this class.
		/// </summary>
		public const string MetaClassGuidString = "5ec6d2b1-797a-4433-8e35-a4639ac2d68e";

		/// <summary>
		/// A Guid representing MetaClassGuidString
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);

		/// <summary>
		/// Create a new SensorShape and initialize it in the default partition of the owning store from the element bag
		/// </summary>
		/// <param name="store">The Store in which the new element is to be created.</param>
		/// <param name="bag">The ModelDataBag if any to initialize from.</param>
		public SensorShape(Store store, ModelDataBag bag) : base(store.DefaultPartition, bag)
		{
        }

		/// <summary>
		/// Create a new SensorShape in the default partition of the owning store using
		/// the default constructor. Note that you should initialize the domain element
		/// after this constructor, typically in a transaction.
		/// </summary>
		/// <param name="store">The Store in which the element is to be created.</param>
		public static SensorShape CreateSensorShape(Store store)
		{
			return CreateSensorShape(store.DefaultPartition);
		}

		/// <summary>
		/// Create a new SensorShape using the default constructor initialized
		/// with a list of attribute assignments.
		/// </summary>
		/// <param name="store">The Store in which the element is to be created.</param>
		public static SensorShape CreateAndInitializeSensorShape(Store store, AttributeAssignment[] assignments)
		{
			return CreateAndInitializeSensorShape(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// Create a new SensorShape and initialize it in the supplied partition from the element bag
		/// </summary>
		/// <param name="partition">The Partition in which the new element is to be created.</param>
		/// <param name="bag">The ModelDataBag if any to initialize from.</param>
		public SensorShape(Partition partition, ModelDataBag bag) : base(partition, bag)
		{
        }

		/// <summary>
		/// Create a new SensorShape in the specified partition using
		/// the default constructor. Note that you should initialize the domain element
		/// after this constructor, typically in a transaction.
		/// </summary>
		/// <param name="partition">The Partition in which the element is to be created.</param>
		public static SensorShape CreateSensorShape(Partition partition)
		{
			return (SensorShape)partition.ElementFactory.CreateElement(typeof(SensorShape));
		}

		/// <summary>
		/// Create a new SensorShape using the default constructor initialized with a list of attribute assignments.
		/// </summary>
		/// <param name="partition">The Partition in which the element is to be created.</param>
		public static SensorShape CreateAndInitializeSensorShape(Partition partition, AttributeAssignment[] assignments)
		{
			return (SensorShape)partition.ElementFactory.CreateElement(typeof(SensorShape), assignments);
		}

		/// <summary>
		/// Looks up a localized string in the designer resources for the current resource culture.
		/// If the resource is missing, the id itself is returned, so the decorator text is never
		/// null.
		/// </summary>
		private static string ResourceOrId(string id)
		{
			string value = Diagram.Designer_Resource.ResourceManager.GetString(id, Diagram.Designer_Resource.Culture);
			return (value == null) ? id : value;
		}

		/// <summary>
		/// Overridden. Called to initialize a toolbox item.
		/// </summary>
		/// <param name="toolboxItem">The toolbox list item to initialize.</param>
		public override ElementGroupPrototype InitializeToolboxItem(ModelingToolboxItem toolboxItem)
		{
			// The group collects the new sensor element and everything linked to it, so the
			// prototype can recreate the whole graph when the tool is dropped.
			ElementGroup elementGroup = new ElementGroup(Store);
			ElementGroupPrototype groupProto = null;
			// we need to create a new instance of the diagram element that we are interested in
			// any domain class can be used here
			Debug.Assert(Store.TransactionManager.InTransaction, "Must be in transaction");
			// Creating an element changes the store, so this must run inside an open transaction,
			// as the assertion above checks.
			DomainModel.Sensor_Sensor instance = DomainModel.Sensor_Sensor.CreateSensor_Sensor(Store);
			// If no element was created, the toolbox item gets a null prototype.
			if (instance != null)
			{
				elementGroup.AddGraph(instance);
				groupProto = elementGroup.CreatePrototype(instance);
			}
			return groupProto;
        }
		#endregion // Constructor, domain class static and instance constructors.

		#region Decorators

		/// <summary>
		/// Built once per type when the class is first used, so the caption comes from the resource
		/// culture at that moment.
		/// </summary>
		private static readonly DecoratorDescription[] decoratorDescriptions =
			new DecoratorDescription[]
			{
				new TextShapeDecoratorDescription(
					"Name",
					ShapeDecoratorPosition.Center,
					ResourceOrId("SensorNameDecorator")
				)
			};

		/// <summary>
		/// The "Name" here must match the decorator name above, or the centre text is not bound to
		/// the domain property this Guid identifies.
		/// </summary>
		private static readonly DecoratorMapping[] decoratorMappings =
			new DecoratorMapping[]
			{
				new SimpleDecoratorMapping(
					"Name",
					"ab09bbe1-3121-458d-834f-2dc0769ce683"
				)
			};

		
		/// <summary>
		/// Overridden. Returns the decorators used by the current shape.
		/// </summary>
		public override DecoratorDescription[] GetDecoratorDescriptions()
		{
			return decoratorDescriptions;
		}

		/// <summary>
		/// Overridden. Returns the decorator mappings for the current shape.
		/// </summary>
		public override DecoratorMapping[] GetDecoratorMappings()
		{
			return decoratorMappings;
		}

		#endregion // Used Decorators

		#region Custom rendering code

		/// <summary>
		/// Static, so one style set is shared by every SensorShape. It is built by the first
		/// instance that asks for it, and the check is not locked.
		/// </summary>
		private static StyleSet classStyleSet;
		protected override StyleSet ClassStyleSet
		{
			get
			{
				if (classStyleSet == null)
				{
					classStyleSet = this.CreateClassStyleSet();
				}
				return classStyleSet;
			}
		}

		public override ShapeGeometry ShapeGeometry
		{
			get { return ShapeGeometries.Rectangle; }
		}

		/// <summary>
		/// Width 2 and height 0.75 in diagram units, the same size as the connector joint and
		/// actuator shapes.
		/// </summary>
		public override SizeD DefaultSize
		{
			get { return new SizeD(2f, .75f); }
		}

		#region Storage
		/// <summary>
		/// Each instance keeps its own fill colour, starting at SteelBlue, the same as
		/// ActuatorShape, so the two look alike until recoloured.
		/// </summary>
		private Color fillColorStorage = Color.SteelBlue;
		[Variability(Variability.Elements | Variability.Instances)]
		protected override Color FillColorStorage
		{
			get { return fillColorStorage; }
			set { fillColorStorage = value; }
		}

		private Color outlineColorStorage = Color.Black;
		[Variability(Variability.Elements | Variability.Instances)]
		protected override Color OutlineColorStorage
		{
			get { return outlineColorStorage; }
			set { outlineColorStorage = value; }
		}
		#endregion

		/// <summary>
		/// Shared by every instance like the style set, and built on first use.
		/// </summary>
		private static ShapeFieldCollection shapeFields;
		public override ShapeFieldCollection ShapeFields
		{
			get
			{
				if (shapeFields == null)
				{
					shapeFields = CreateShapeFields();
				}
				return shapeFields;
			}
		}
		#endregion // Custom rendering code

	}
}
