using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Runtime.Versioning;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.ImpliedCommands;
using Microsoft.VisualStudio.Modeling.Design;
using Microsoft.VisualStudio.Modeling.Validation;
using Microsoft.VisualStudio.Modeling.Diagrams.GraphObject;
using TORRADOR.DALLARIA.PrismaConfiguration.DomainModel;


namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
	#region EnlaceActuator_Actuator_Belongs_Robot_Robot
	/// <summary>
	/// Represents EnlaceActuator_Actuator_Belongs_Robot_Robot.
	/// </summary>
	[Serializable]
	[MetaClass("db5d826a-cb2f-4b12-b443-4535d874aedf")]
	[MetaObject("4377878a-5c37-46d0-ac3b-1e1dd47d9fb4", "EnlaceActuator_Actuator_Belongs_Robot_Robot")]
	[ToolboxItemFilter("PrismaConfigurationDiagram", ToolboxItemFilterType.Require)]
	[ShapeFor(typeof(Actuator_Actuator_Belongs_Robot_Robot))]
	[CLSCompliant(true)]
	public class EnlaceActuator_Actuator_Belongs_Robot_Robot : Microsoft.VisualStudio.Modeling.Utilities.Connector
	{
	
		#region MetaClass Members
		/// <summary>
		/// The metaClassGuid for this class
		/// </summary>
		public const string MetaClassGuidString = "4377878a-5c37-46d0-ac3b-1e1dd47d9fb4";
		/// <summary>
		/// Backing field for the MetaClassGuid property.
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		#endregion
		#region ShapeStyles
		/// <summary>
		/// Shared by all actuator links; built once on first use of ClassStyleSet and reused by
		/// every instance.
		/// </summary>
		private static StyleSet classStyleSet = null;
		/// <summary>
		/// Shared by all actuator links; built once on first use of ShapeFields and reused by every
		/// instance.
		/// </summary>
		private static ShapeFieldCollection shapeFields = null;

		/// <summary>
		/// Called by diagram to initialize the class style set.
		/// </summary>
		protected override StyleSet ClassStyleSet
		{
			get
			{
				// Lazy creation with no lock; concurrent first reads could each build a style set,
				// and the last assignment wins.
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
				// CreateShapeFields runs only while the cached collection is still null.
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
		/// EnlaceActuator_Actuator_Belongs_Robot_Robot Constructor
		/// </summary>
		/// <param name="store">Store where the element lives</param>
		/// <param name="bag">Property assignments to apply during construction, null for defaults</param>
		public EnlaceActuator_Actuator_Belongs_Robot_Robot(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}
		/// <summary>
		/// EnlaceActuator_Actuator_Belongs_Robot_Robot Factory method
		/// </summary>
		/// <param name="store">Store to create instance in.</param>
		/// <returns>Newly created element.</returns>
		public static EnlaceActuator_Actuator_Belongs_Robot_Robot CreateEnlaceActuator_Actuator_Belongs_Robot_Robot(Store store)
		{
			// Store overloads always use the default partition.
			return CreateEnlaceActuator_Actuator_Belongs_Robot_Robot(store.DefaultPartition);
		}
		/// <summary>
		/// EnlaceActuator_Actuator_Belongs_Robot_Robot Factory method.
		/// </summary>
		/// <param name="store">Store to create instance in.</param>
		/// <param name="assignments">Array of PropertyAssignment objects. Can be null.</param>
		/// <returns>Newly created element.</returns>
		/// <remarks>If you are doing this many times, it is more efficient to	create an instance of AttributeAssignment[] and reuse it. </remarks>
		public static EnlaceActuator_Actuator_Belongs_Robot_Robot CreateAndInitializeEnlaceActuator_Actuator_Belongs_Robot_Robot(Store store, AttributeAssignment[] assignments)
		{
			return CreateAndInitializeEnlaceActuator_Actuator_Belongs_Robot_Robot(store.DefaultPartition, assignments);
		}
		/// <summary>
		/// EnlaceActuator_Actuator_Belongs_Robot_Robot Constructor
		/// </summary>
		/// <param name="partition">Partition where the element lives</param>
		/// <param name="bag">Property assignments to apply during construction, null for defaults</param>
		public EnlaceActuator_Actuator_Belongs_Robot_Robot(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}
		/// <summary>
		/// EnlaceActuator_Actuator_Belongs_Robot_Robot Factory method
		/// </summary>
		/// <param name="partition">Partition to create instance in.</param>
		/// <returns>Newly created element.</returns>
		public static EnlaceActuator_Actuator_Belongs_Robot_Robot CreateEnlaceActuator_Actuator_Belongs_Robot_Robot(Partition partition)
		{
			// Creation goes through the partition's element factory, so the registered creator
			// class builds the instance.
			return (EnlaceActuator_Actuator_Belongs_Robot_Robot)partition.ElementFactory.CreateElement(typeof(EnlaceActuator_Actuator_Belongs_Robot_Robot));
		}
		/// <summary>
		/// EnlaceActuator_Actuator_Belongs_Robot_Robot Factory method.
		/// </summary>
		/// <param name="partition">Partition to create instance in.</param>
		/// <param name="assignments">Array of PropertyAssignment objects. Can be null.</param>
		/// <returns>Newly created element.</returns>
		/// <remarks>If you are doing this many times, it is more efficient to	create an instance of AttributeAssignment[] and reuse it. </remarks>
		public static EnlaceActuator_Actuator_Belongs_Robot_Robot CreateAndInitializeEnlaceActuator_Actuator_Belongs_Robot_Robot(Partition partition, AttributeAssignment[] assignments)
		{
			// A null assignments array gives a link with default property values.
			return (EnlaceActuator_Actuator_Belongs_Robot_Robot)partition.ElementFactory.CreateElement(typeof(EnlaceActuator_Actuator_Belongs_Robot_Robot), assignments);
		}
		#endregion


		#region Connector


		/// <summary>
		/// Gets the default decorator descriptions for this shape
		/// </summary>
		/// <returns></returns>
		public override Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[] GetDecoratorDescriptions()
		{
			// Returns the shared static array, so its contents are common to all actuator links.
			return decoratorDescriptions;
		}

		/// <summary>
		/// Gets the model element to decorator mapping for this shape
		/// </summary>
		/// <returns></returns>
		public override Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[] GetDecoratorMappings()
		{
			// The mapping array is empty, so the "Label" decorator is bound to no domain property.
			return decoratorMappings;
		}
		#region Default descriptors

		/// <summary>
		/// One text label at the middle of the link; its text is the literal "DefaultLabelText",
		/// not a resource lookup.
		/// </summary>
		private static Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[] decoratorDescriptions = new Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[] {
              new Microsoft.VisualStudio.Modeling.Utilities.TextConnectorDecoratorDescription("Label", Microsoft.VisualStudio.Modeling.Utilities.ConnectorDecoratorPosition.MiddleCenter, "DefaultLabelText")
            };

		/// <summary>
		/// Empty: no decorator on this link follows a model value.
		/// </summary>
		private static Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[] decoratorMappings = new Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[] {
            };
		#endregion		//Default descriptors

		#region Initialize


		/// <summary>
		/// Initializes the instance resources and draws an empty arrow at the target end.
		/// </summary>
		protected override void InitializeInstanceResources()
		{
			// Base setup must run first; setting the target decorator before it could be
			// overwritten by the base defaults.
			base.InitializeInstanceResources();
			// Hollow arrowhead at the target end only; the source end keeps the base default.
			this.DecoratorTo = LinkDecorator.DecoratorEmptyArrow;
		}
		#endregion

		/// <summary>
		/// Per-instance line colour, starting black.
		/// </summary>
		private Color colorStorage = Color.Black;
		/// <summary>
		/// Color storage.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.Utilities.VariabilityAttribute(Microsoft.VisualStudio.Modeling.Utilities.Variability.Version)]
		protected override Color ColorStorage
		{ get { return colorStorage; } set { colorStorage = value; } }

		/// <summary>
		/// Per-instance dash style, starting dashed, which gives actuator links their dashed line.
		/// </summary>
		private DashStyle dashStyleStorage = DashStyle.Dash;
		/// <summary>
		/// Dash style storage.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.Utilities.VariabilityAttribute(Microsoft.VisualStudio.Modeling.Utilities.Variability.Version)]
		protected override DashStyle DashStyleStorage
		{ get { return dashStyleStorage; } set { dashStyleStorage = value; } }

		#endregion


	}
	#endregion
	#region ElementFactoryCreator

	/// <summary>
	/// Registers this creator, so the element factory uses it for every actuator link it creates or
	/// loads.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(EnlaceActuator_Actuator_Belongs_Robot_Robot))]
	public sealed class EnlaceActuator_Actuator_Belongs_Robot_RobotElementFactoryCreator : ElementFactoryCreator
	{
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new EnlaceActuator_Actuator_Belongs_Robot_Robot(partition, bag);
		}
		/// <summary>
		/// Returns a new creator on every read, not a cached singleton.
		/// </summary>
		public static EnlaceActuator_Actuator_Belongs_Robot_RobotElementFactoryCreator Instance { get { return new EnlaceActuator_Actuator_Belongs_Robot_RobotElementFactoryCreator(); } }
	}
	#endregion	// ElementFactoryCreator
}
