using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.Versioning;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Drawing2D;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.ImpliedCommands;
using Microsoft.VisualStudio.Modeling.Design;
using Microsoft.VisualStudio.Modeling.Validation;
using Microsoft.VisualStudio.Modeling.Diagrams.GraphObject;
using TORRADOR.DALLARIA.PrismaConfiguration.DomainModel;
using Robot = TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot;


namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
	#region RobotShape

	/// <summary>
	/// Represents RobotShape.
	/// </summary>
	[Serializable]
	[MetaClass("db5d826a-cb2f-4b12-b443-4535d874aedf")]
	[MetaObject("903eb245-3578-401c-a7ea-9390668036fa", "RobotShape")]
	[ToolboxItemFilter("PrismaConfigurationDiagram", ToolboxItemFilterType.Require)]
	[ShapeFor(typeof(Robot))]
	[CLSCompliant(true)]
	[MetaToolboxItem("PrismaConfigurationDiagramRobotShape", 3, "System", "RobotShapeCaption", "RobotShapeCaption",
                        "ToolboxTab", ContextSensitiveHelpKeywordId = "SystemShapeHelpId")]
	public class RobotShape : Microsoft.VisualStudio.Modeling.Utilities.GeometryShape
	{
	#region MetaClass Members
		/// <summary>
		/// The metaClassGuid for this class
		/// </summary>
		public const string MetaClassGuidString = "903eb245-3578-401c-a7ea-9390668036fa";
		/// <summary>
		/// Backing field for the MetaClassGuid property.
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		#endregion

	#region ShapeStyles
		/// <summary>
		/// Shared by every RobotShape instance; built once on first read of ClassStyleSet and
		/// reused afterwards, so a change made to it affects all robot boxes.
		/// </summary>
		private static StyleSet classStyleSet = null;
		/// <summary>
		/// Shared by every RobotShape instance; built once on first read of ShapeFields, so the
		/// field layout is fixed for the class, not per shape.
		/// </summary>
		private static ShapeFieldCollection shapeFields = null;

		/// <summary>
		/// Called by diagram to initialize the class style set.
		/// </summary>
		protected override StyleSet ClassStyleSet
		{
			get
			{
				// Lazy creation with no lock: two threads reading at once could each build a style
				// set, and the last assignment wins.
				if (classStyleSet == null)
				{
					classStyleSet = CreateClassStyleSet();
				}
				return classStyleSet;
			}
		}
		/// <summary>
		/// Called by the domain when the Shape needs to be initialized.
		/// </summary>
		public override ShapeFieldCollection ShapeFields
		{
			get
			{
				// Same lazy pattern as the style set; CreateShapeFields runs only while the cached
				// collection is still null.
				if (shapeFields == null)
				{
					shapeFields = CreateShapeFields();
				}
				return shapeFields;
			}
		}
		#endregion

		#region Constructor, domain model reference

		/// <summary>
		/// RobotShape Constructor
		/// </summary>
		/// <param name="store">Store where the element lives</param>
		/// <param name="bag">Property assignments to apply during construction, null for defaults</param>
		public RobotShape(Store store, ModelDataBag bag)
			: base(
				 store.DefaultPartition, bag)
		{
		}
		/// <summary>
		/// RobotShape Factory method
		/// </summary>
		/// <param name="store">Store to create instance in.</param>
		/// <returns>Newly created element.</returns>
		public static RobotShape CreateRobotShape(Store store)
		{
			// Store overloads always forward to the partition overloads on the default partition,
			// so shapes made this way never land in another partition.
			return CreateRobotShape(store.DefaultPartition);
		}
		/// <summary>
		/// RobotShape Factory method.
		/// </summary>
		/// <param name="store">Store to create instance in.</param>
		/// <param name="assignments">Array of PropertyAssignment objects. Can be null.</param>
		/// <returns>Newly created element.</returns>
		/// <remarks>If you are doing this many times, it is more efficient to	create an instance of AttributeAssignment[] and reuse it. </remarks>
		public static RobotShape CreateAndInitializeRobotShape(Store store, AttributeAssignment[] assignments)
		{
			return CreateAndInitializeRobotShape(store.DefaultPartition, assignments);
		}
		/// <summary>
		/// RobotShape Constructor
		/// </summary>
		/// <param name="partition">Partition where the element lives</param>
		/// <param name="bag">Property assignments to apply during construction, null for defaults</param>
		public RobotShape(Partition partition, ModelDataBag bag)
			: base(
				 partition, bag)
		{
		}
		/// <summary>
		/// RobotShape Factory method
		/// </summary>
		/// <param name="partition">Partition to create instance in.</param>
		/// <returns>Newly created element.</returns>
		public static RobotShape CreateRobotShape(Partition partition)
		{
			// Goes through the partition's element factory rather than calling the constructor, so
			// the registered RobotShapeElementFactoryCreator decides the concrete instance.
			return (RobotShape)partition.ElementFactory.CreateElement(typeof(RobotShape));
		}
		/// <summary>
		/// RobotShape Factory method.
		/// </summary>
		/// <param name="partition">Partition to create instance in.</param>
		/// <param name="assignments">Array of PropertyAssignment objects. Can be null.</param>
		/// <returns>Newly created element.</returns>
		/// <remarks>If you are doing this many times, it is more efficient to	create an instance of AttributeAssignment[] and reuse it. </remarks>
		public static RobotShape CreateAndInitializeRobotShape(Partition partition, AttributeAssignment[] assignments)
		{
			// The assignments array may be null, which yields a shape with default property
			// values.
			return (RobotShape)partition.ElementFactory.CreateElement(typeof(RobotShape), assignments);
		}
		#endregion

		/// <summary>
		/// Looks the id up in the designer resources for the current resource culture and falls
		/// back to the id itself, so a missing resource shows the key rather than null.
		/// </summary>
		private static string ResourceOrId(string id)
		{
			string s = TORRADOR.DALLARIA.PrismaConfiguration.Designer.Diagram.Designer_Resource.ResourceManager.GetString(id, TORRADOR.DALLARIA.PrismaConfiguration.Designer.Diagram.Designer_Resource.Culture);
			return s == null ? id : s;
		}

		/// <summary>
		/// Called when a toolbox item is initialized to create an element group ready for adding to the diagram
		/// </summary>
		/// <param name="toolboxItem">MetaToolboxItem to get class information from</param>
		/// <returns>An initialized ElementGroupPrototype representing all model elements to be added to the diagram</returns>
		public override ElementGroupPrototype InitializeToolboxItem(ModelingToolboxItem toolboxItem)
		{
            Microsoft.VisualStudio.Modeling.ElementGroup group = new Microsoft.VisualStudio.Modeling.ElementGroup(this.Store);
			ElementGroupPrototype prototype = null;
			// Creating the robot element below changes the store, which is only allowed inside an
			// open transaction; debug builds stop here otherwise.
			Debug.Assert(base.Store.TransactionManager.InTransaction, "Must be in transaction");
			// Each toolbox item carries a fresh robot element; the prototype built from it is what
			// gets copied onto the diagram when the user drops the item.
			Robot robot = TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot.CreateRobot_Robot(this.Store);
			// A null robot leaves the prototype null, and the method returns null instead of an
			// empty group.
			if (robot != null)
			{
				// AddGraph pulls the robot and its embedded children into the group, so the
				// prototype reproduces the whole element tree, not just the root.
				group.AddGraph(robot);
                prototype = group.CreatePrototype(robot);
			}
			return prototype;
		}
		/// <summary>
		/// Gets the default decorator descriptions for this shape
		/// </summary>
		/// <returns></returns>
		public override Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[] GetDecoratorDescriptions()
		{
			// Returns the shared static array itself; changing its contents changes the decorators
			// of every robot shape.
			return decoratorDescriptions;
		}

		/// <summary>
		/// Gets the model element to decorator mapping for this shape
		/// </summary>
		/// <returns></returns>
		public override Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[] GetDecoratorMappings()
		{
			return decoratorMappings;
		}
		#region Default descriptors

		/// <summary>
		/// One text decorator named "Name", centred in the box; its display text comes from
		/// ResourceOrId, so it is resolved once when the class is first used.
		/// </summary>
		private static Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[] decoratorDescriptions = new Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[] {
              new Microsoft.VisualStudio.Modeling.Utilities.TextShapeDecoratorDescription("Name", Microsoft.VisualStudio.Modeling.Utilities.ShapeDecoratorPosition.Center, ResourceOrId("RobotNameDecorator"))
            };

		/// <summary>
		/// Ties the "Name" decorator to the domain property with this guid; the decorator name must
		/// match the one in decoratorDescriptions, or the text is never bound.
		/// </summary>
		private static Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[] decoratorMappings = new Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[] {
              new Microsoft.VisualStudio.Modeling.Utilities.SimpleDecoratorMapping("Name", "ab09bbe1-3121-458d-834f-2dc0769ce683")
            };
		#endregion		// Default descriptors

		#region GeometryShape

		/// <summary>
		/// Gets the shape geometry to be used with this shape
		/// </summary>
		public override ShapeGeometry ShapeGeometry
		{
			// Plain rectangle outline, drawn with the fill and outline colours below.
			get { return Microsoft.VisualStudio.Modeling.Diagrams.ShapeGeometries.Rectangle; }
		}

		/// <summary>
		/// Gets the default size of this shape
		/// </summary>
		public override SizeD DefaultSize
		{
			// New robot boxes start 2 units wide and 0.75 high, a width-to-height ratio of 8:3.
			get { return new SizeD(2, 0.75); }
		}

		/// <summary>
		/// Per-instance fill colour, starting light yellow; the setter lets it change for a single
		/// shape without touching the other shapes.
		/// </summary>
		private Color fillColorStorage = Color.LightYellow;
		/// <summary>
		/// Fill color storage.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.Utilities.VariabilityAttribute(Microsoft.VisualStudio.Modeling.Utilities.Variability.Version)]
		protected override Color FillColorStorage
		{ get { return fillColorStorage; } set { fillColorStorage = value; } }

		/// <summary>
		/// Per-instance outline colour, starting black.
		/// </summary>
		private Color outlineColorStorage = Color.Black;
		/// <summary>
		/// Outline color storage.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.Utilities.VariabilityAttribute(Microsoft.VisualStudio.Modeling.Utilities.Variability.Version)]
		protected override Color OutlineColorStorage
		{ get { return outlineColorStorage; } set { outlineColorStorage = value; } }
		#endregion	
	}
	#endregion	//RobotShape

	#region ElementFactoryCreator

	/// <summary>
	/// Registers this creator for RobotShape, so the element factory calls it whenever a RobotShape
	/// is created or loaded.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(RobotShape))]
	public sealed class RobotShapeElementFactoryCreator : ElementFactoryCreator
	{
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new RobotShape(partition, bag);
		}
		/// <summary>
		/// Returns a new creator on every read, not a cached singleton.
		/// </summary>
		public static RobotShapeElementFactoryCreator Instance { get { return new RobotShapeElementFactoryCreator(); } }
	}
	#endregion	// ElementFactoryCreator
}
