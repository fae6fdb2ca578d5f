using System;
using System.ComponentModel;
using System.Text;
using System.Drawing;
using System.Drawing.Printing;
using System.Diagnostics;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Design;
using Microsoft.VisualStudio.Modeling.Validation;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Shell;
using Microsoft.VisualStudio.Modeling.Utilities;
using Microsoft.VisualStudio.Modeling.Integration;
using Microsoft.VisualStudio.Modeling.Integration.Shell;
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	#region Integration_AspectShape shape header
	/// <summary>
	/// Integration_AspectShape is a compartment node shape.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[ToolboxItemFilter("PrismaDSLDiagram", ToolboxItemFilterType.Require)]
	[MetaObject ( "1c8bd1d4-6732-4c78-b618-3037e7f06202", "Integration_AspectShape")]
	[MetaToolboxItem("PrismaDSLDiagramIntegration_AspectShape", 14, "Integration_Aspect", "Integration_AspectShapeCaption", "Integration_AspectShapeCaption", "ToolboxTab",ContextSensitiveHelpKeywordId="Integration_AspectShapeHelpId")]
	[ShapeFor(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect))]
	[MetaClass( "c6c475d3-59c3-4ca4-be2f-9164f4134141" )]
	public class Integration_AspectShape : CompartmentShape
	{
		#region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="store">Store in which element is to be created.</param>
		/// <param name="bag">ModelDataBag.</param>
		public Integration_AspectShape(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Create a initialized instance of Integration_AspectShape
		/// </summary>
		public static Integration_AspectShape CreateIntegration_AspectShape(Microsoft.VisualStudio.Modeling.Store store)
		{
			return CreateIntegration_AspectShape(store.DefaultPartition);
		}

		/// <summary>
		/// Create a initialized instance of Integration_AspectShape
		/// </summary>
		public static Integration_AspectShape CreateAndInitializeIntegration_AspectShape(Microsoft.VisualStudio.Modeling.Store store, AttributeAssignment[] assignments)
		{
			return CreateAndInitializeIntegration_AspectShape(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="partition">Partition in which element is to be created.</param>
		/// <param name="bag">ModelDataBag.</param>
		public Integration_AspectShape(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Create a initialized instance of Integration_AspectShape
		/// </summary>
		public static Integration_AspectShape CreateIntegration_AspectShape(Microsoft.VisualStudio.Modeling.Partition partition)
		{
			return (Integration_AspectShape)partition.ElementFactory.CreateElement(typeof(Integration_AspectShape));
		}

		/// <summary>
		/// Create a initialized instance of Integration_AspectShape
		/// </summary>
		public static Integration_AspectShape CreateAndInitializeIntegration_AspectShape(Microsoft.VisualStudio.Modeling.Partition partition, AttributeAssignment[] assignments)
		{
			return (Integration_AspectShape)partition.ElementFactory.CreateElement(typeof(Integration_AspectShape), assignments);
		}

		/// <summary>
		/// Metaclass identifier string
		/// </summary>
		 public const string MetaClassGuidString = "1c8bd1d4-6732-4c78-b618-3037e7f06202";

		/// <summary>
		/// Metaclass identifier
		/// </summary>
		public readonly static Guid MetaClassGuid = new Guid( MetaClassGuidString );
		#endregion //Constructors

		#region Resource helper

		/// <summary>
		/// Provide a string for a resource key
		/// </summary>
		/// <param name="id">Resource key</param>
		/// <returns>Resource value</returns>
		private static string ResourceOrId(string id)
		{
			// The resource manager returns null when the key is missing, so the key itself is
			// shown as the caption instead of an empty label.
			string value = global::TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram.Designer_Resource.ResourceManager.GetString( id, global::TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram.Designer_Resource.Culture );
			return value == null ? id : value;
		}
		#endregion //Resource helper
		#region Property storage support
		private Color fillColorStorage = Color.Gray;
		private Color outlineColorStorage = Color.Black;
		#endregion Property storage support

		#region Copy/Paste, Drag/Drop
		/// <summary>
		/// Called before a toolbox item is added. Implement this method to provide
		/// a drag-drop or copy-paste operation using an explicitly provided model element.
		/// </summary>
		/// <param name="toolboxItem">A ModelingToolboxItem containing the toolbox item data.</param>
		public override ElementGroupPrototype InitializeToolboxItem(ModelingToolboxItem toolboxItem)
		{
			ElementGroup elementGroup = new ElementGroup(Store);
			ElementGroupPrototype prototype = null;
			// Debug.Assert is compiled only into debug builds. In release builds, calling this
			// outside a transaction is not caught here.
			Debug.Assert(Store.TransactionManager.InTransaction, "Must be in transaction");

			// The new domain element is the root of the prototype graph that the toolbox item
			// reproduces when dropped.
			global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect domainRoot = global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect.CreateIntegration_Aspect(Store);
			// If creation yields null, the method returns a null prototype.
			if (domainRoot != null)
			{
				elementGroup.AddGraph(domainRoot);
				prototype = elementGroup.CreatePrototype(domainRoot);
			}
			return prototype;
		}
		#endregion // Copy/Paste, Drag/Drop

		#region Decorator overrides
		/// <summary>
		/// Static, so one array is shared by every shape of this type. Its resource text is
		/// resolved once, on first use of the type.
		/// </summary>
		private static readonly DecoratorDescription[] decoratorDescriptions = new DecoratorDescription[]
		{
			new TextShapeDecoratorDescription(
					"NameInnerTopCenterTextDecorator", ShapeDecoratorPosition.InnerTopCenter, ResourceOrId("Integration_AspectShapeNameInnerTopCenterTextDecorator")),
			new ExpandCollapseDecoratorDescription(
					"ExpandCollapse", ShapeDecoratorPosition.OuterBottomCenter)		};

		/// <summary>
		/// Returns the decorator descriptions.
		/// </summary>
		/// <returns>Decorator descriptions.</returns>
		public override DecoratorDescription[] GetDecoratorDescriptions()
		{
			return decoratorDescriptions;
		}

		/// <summary>
		/// The name here must equal the decorator description's name for the mapped value to appear
		/// in that decorator.
		/// </summary>
		private static readonly DecoratorMapping[] decoratorMappings = new DecoratorMapping[]
		{
			new SimpleDecoratorMapping("NameInnerTopCenterTextDecorator", "ab09bbe1-3121-458d-834f-2dc0769ce683")
		};

        /// <summary>
		/// Returns the decorator mappings.
		/// </summary>
		/// <returns>Decorator mappings.</returns>
		public override DecoratorMapping[] GetDecoratorMappings()
		{
			return decoratorMappings;
		}

		/// <summary>
		/// Returns whether the shape has a single compartment.
		/// </summary>
        public override bool IsSingleCompartmentHeaderVisible
        {
            get
            {
                // The header is shown even when the shape has only one compartment.
                return true;
            }
        }
		#endregion //Decorator overrides

		#region Default size override
		/// <summary>
		/// Gets the default size for the shape. Override to change the initial size.
		/// </summary>
		/// <value>Default size</value>
		public override SizeD DefaultSize
		{
			get
			{
				// Default size in diagram units: 3 wide by 2 high.
				return new SizeD(3.0f, 2.0f);
			}
		}
		#endregion // Default size override
		#region ShapeGeometry override
		/// <summary>
		/// Get ShapeGeometry for this shape
		/// </summary>
		public override ShapeGeometry ShapeGeometry
		{
			get { return ShapeGeometries.Rectangle; }
		}
		#endregion // ShapeGeometry override

		#region Compartment mappings
		/// <summary>
		/// Entries are tied to the compartment mappings below by name. Renaming one without the
		/// other leaves that compartment unfilled.
		/// </summary>
		private static readonly CompartmentDescription[] compartmentDescriptions = new CompartmentDescription[]
		{
			new ListCompartmentDescription("IAServicesCompartment", ResourceOrId("IAServiceCaption"), Color.LightBlue, Variability.UserColor, Color.White,
				Variability.UserColor)
			,
			new ListCompartmentDescription("IA_PlayedRoles", ResourceOrId("IA_PlayedRolesCaption"), Color.LightBlue, Variability.UserColor, Color.White,
				Variability.UserColor)		};

		/// <summary>
		/// Each entry names its compartment, the relationship whose links supply the list items,
		/// and the GUIDs the mapping uses. The first string must match a compartment description
		/// name.
		/// </summary>
		private static readonly CompartmentMapping[] compartmentMappings = new CompartmentMapping[]
		{
			new ListCompartmentMapping("IAServicesCompartment", "ab09bbe1-3121-458d-834f-2dc0769ce683", typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasAService), "9f893388-8c2a-4712-abac-fc88d19c636b", "eb4c6002-24b8-4854-ad36-8ba3c43d0d35", "61339f64-4224-4d67-99eb-d4321c3bbe9b")
			,
			new ListCompartmentMapping("IA_PlayedRoles", "ab09bbe1-3121-458d-834f-2dc0769ce683", typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasIA_PlayedRole), "3a917186-6fe5-46c2-96cc-6b1ac75b31ee", "954d5673-f622-4fed-a575-b8e52974ecc5", "92065981-598d-459d-b226-43b35771a881")		};

		/// <summary>
		/// Returns the compartment descriptions.
		/// </summary>
		/// <returns>Compartment descriptions.</returns>
		public override CompartmentDescription[] GetCompartmentDescriptions()
		{
			return compartmentDescriptions;
		}

		/// <summary>
		/// Returns the compartment mappings.
		/// </summary>
		/// <returns>Compartment mappings.</returns>
		public override CompartmentMapping[] GetCompartmentMappings()
		{
			return compartmentMappings;
		}
		#endregion //Compartment mappings
		#region Base overrides
		private static StyleSet classStyleSet = null;
		/// <summary>
		/// Retrieves the style set for the shape.
		/// </summary>
		protected override StyleSet ClassStyleSet
		{
			get
			{
				// The style set is static and built lazily by whichever instance asks first; every
				// later instance of this type reuses it.
				if (classStyleSet == null)
				{
					classStyleSet = this.CreateClassStyleSet();
				}
				return classStyleSet;
			}
		}

		private static ShapeFieldCollection shapeFields = null;
		/// <summary>
		/// Retrieves the shape fields for the shape.
		/// </summary>
		public override ShapeFieldCollection ShapeFields
		{
			get
			{
				// Shape fields are likewise cached once per type, not per instance.
				if (shapeFields == null)
				{
					shapeFields = CreateShapeFields();
				}
				return shapeFields;
			}
		}

		/// <summary>
		/// Returns whether the shape has a shadow.
		/// </summary>
		public override bool HasShadow
		{
			get { return false; }
		}

		#endregion //Base overrides

		#region Protected properties to expose storage to translocation/undo/redo
		/// <summary>
		/// This method is provided here to expose storage of FillColor property to undo/redo.
		/// </summary>
		[Variability(Variability.UserColor)]
		protected override Color FillColorStorage
		{
			get
			{
				// These colors are kept in instance fields exposed through the storage properties.
				// Per the summary, this exposes them to undo and redo.
				return this.fillColorStorage;
			}
			set
			{
				this.fillColorStorage = value;
			}
		}

		/// <summary>
		/// This method is provided here to expose storage of OutlineColor property to undo/redo.
		/// </summary>
		[Variability(Variability.UserColor)]
		protected override Color OutlineColorStorage
		{
			get
			{
				return this.outlineColorStorage;
			}
			set
			{
				this.outlineColorStorage = value;
			}
		}
		#endregion //Protected properties to expose storage to translocation/undo/redo

		#region Contained shape location
		/// <summary>
		/// Move shapes that are displayed inside the current shape by a delta indicated by the bounds.
		/// </summary>
		/// <param name="container">Shape that is being moved.</param>
		/// <param name="oldAbsoluteBounds">Old absolute bounds.</param>
		/// <param name="newAbsoluteBounds">New absolute bounds.</param>
		public static void MoveEnclosedShapes(Integration_AspectShape container, RectangleD oldAbsoluteBounds, RectangleD newAbsoluteBounds)
		{
			PointD newLocation = newAbsoluteBounds.Location;
			PointD oldLocation = oldAbsoluteBounds.Location;
			// The offset is the new location minus the old. Example: old bounds at (1,1) and new
			// bounds at (3,2) give an offset of (2,1), which is added to each moved shape.
			SizeD offset = new SizeD(newLocation.X - oldLocation.X, newLocation.Y - oldLocation.Y);
			// An empty offset means a pure resize, so nothing is moved.
			if (!offset.IsEmpty)
			{
				// Only siblings under the same parent are candidates. Shapes nested inside this
				// shape are not reached by this loop.
				foreach (ShapeElement shape in container.ParentShape.NestedChildShapes)
				{
					NodeShape node = shape as NodeShape;
					// A shape moves only if it is a movable node lying entirely inside the old
					// bounds. A shape that only overlaps the edge stays put.
					if (node != null && node.CanMove && oldAbsoluteBounds.Contains(node.AbsoluteBoundingBox))
					{
						node.Location = PointD.Add(node.Location, offset);
					}
				}
			}
		}
		#endregion //Contained shape location
	}
	#endregion //Integration_AspectShape shape header
	#region ComponentShape shape header
	/// <summary>
	/// ComponentShape is a geometry shape.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[MetaToolboxItem("PrismaDSLDiagramComponentShape", 3, "Component", "ComponentShapeCaption", "ComponentShapeCaption", "ToolboxTab",ContextSensitiveHelpKeywordId="ComponentShapeHelpId")]
	[MetaObject ( "8865a22e-3e8f-4374-8911-259216b97ca6", "ComponentShape")]
	[ShapeFor(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Component))]
	[MetaClass( "c6c475d3-59c3-4ca4-be2f-9164f4134141" )]
	[ToolboxItemFilter("PrismaDSLDiagram", ToolboxItemFilterType.Require)]
	public class ComponentShape : GeometryShape
	{
		#region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="store">Store in which element is to be created.</param>
		/// <param name="bag">ModelDataBag.</param>
		public ComponentShape(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Create a initialized instance of ComponentShape
		/// </summary>
		public static ComponentShape CreateComponentShape(Microsoft.VisualStudio.Modeling.Store store)
		{
			return CreateComponentShape(store.DefaultPartition);
		}

		/// <summary>
		/// Create a initialized instance of ComponentShape
		/// </summary>
		public static ComponentShape CreateAndInitializeComponentShape(Microsoft.VisualStudio.Modeling.Store store, AttributeAssignment[] assignments)
		{
			return CreateAndInitializeComponentShape(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="partition">Partition in which element is to be created.</param>
		/// <param name="bag">ModelDataBag.</param>
		public ComponentShape(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Create a initialized instance of ComponentShape
		/// </summary>
		public static ComponentShape CreateComponentShape(Microsoft.VisualStudio.Modeling.Partition partition)
		{
			return (ComponentShape)partition.ElementFactory.CreateElement(typeof(ComponentShape));
		}

		/// <summary>
		/// Create a initialized instance of ComponentShape
		/// </summary>
		public static ComponentShape CreateAndInitializeComponentShape(Microsoft.VisualStudio.Modeling.Partition partition, AttributeAssignment[] assignments)
		{
			return (ComponentShape)partition.ElementFactory.CreateElement(typeof(ComponentShape), assignments);
		}

		/// <summary>
		/// Metaclass identifier string
		/// </summary>
		 public const string MetaClassGuidString = "8865a22e-3e8f-4374-8911-259216b97ca6";

		/// <summary>
		/// Metaclass identifier
		/// </summary>
		public readonly static Guid MetaClassGuid = new Guid( MetaClassGuidString );
		#endregion //Constructors

		#region Property storage support
		/// <summary>
		/// Default colors used until the user changes them. UserColor variability allows that
		/// change.
		/// </summary>
		private Color fillColorStorage = Color.SteelBlue;
		private Color outlineColorStorage = Color.Black;
		#endregion Property storage support

		#region Base overrides
		/// <summary>
		/// Shared across all ComponentShape instances and built lazily by the first request. It is
		/// separate from the Integration_AspectShape cache because each class declares its own
		/// static field.
		/// </summary>
		private static StyleSet classStyleSet = null;
		/// <summary>
		/// Retrieves the style set for the shape.
		/// </summary>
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

		private static ShapeFieldCollection shapeFields = null;
		/// <summary>
		/// Retrieves the shape fields for the shape.
		/// </summary>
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

		/// <summary>
		/// Returns whether the shape has a shadow.
		/// </summary>
		public override bool HasShadow
		{
			get { return false; }
		}
		#endregion //Base overrides

		#region Resource helper

		/// <summary>
		/// Provide a string for a resource key
		/// </summary>
		/// <param name="id">Resource key</param>
		/// <returns>Resource value</returns>
		private static string ResourceOrId(string id)
		{
			string value = global::TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram.Designer_Resource.ResourceManager.GetString( id, global::TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram.Designer_Resource.Culture );
			return value == null ? id : value;
		}
		#endregion //Resource helper

		#region Copy/Paste, Drag/Drop
		/// <summary>
		/// Called before a toolbox item is added. Implement this method to provide
		/// a drag-drop or copy-paste operation using an explicitly provided model element.
		/// </summary>
		/// <param name="toolboxItem">A ModelingToolboxItem containing the toolbox item data.</param>
		public override ElementGroupPrototype InitializeToolboxItem(ModelingToolboxItem toolboxItem)
		{
			ElementGroup elementGroup = new ElementGroup(Store);
			ElementGroupPrototype prototype = null;
			Debug.Assert(Store.TransactionManager.InTransaction, "Must be in transaction");

			// Each drop from the toolbox copies this single Component root, since the prototype is
			// built from this element's graph.
			global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Component domainRoot = global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Component.CreateComponent(Store);
			if (domainRoot != null)
			{
				elementGroup.AddGraph(domainRoot);
				prototype = elementGroup.CreatePrototype(domainRoot);
			}
			return prototype;
		}
		#endregion // Copy/Paste, Drag/Drop

		#region Decorator overrides
		private static readonly DecoratorDescription[] decoratorDescriptions = new DecoratorDescription[]
			{
				new TextShapeDecoratorDescription(
					"Name", ShapeDecoratorPosition.InnerTopCenter, ResourceOrId("EntityShapeNameDecorator")),
			}
			;

		/// <summary>
		/// Returns the decorator descriptions.
		/// </summary>
		/// <returns>Decorator descriptions.</returns>
		public override DecoratorDescription[] GetDecoratorDescriptions()
		{
			return decoratorDescriptions;
		}

		/// <summary>
		/// "Name" must match the text decorator declared above, or the element's value is not shown
		/// on the shape.
		/// </summary>
		private static readonly DecoratorMapping[] decoratorMappings = new DecoratorMapping[]
			{
				new SimpleDecoratorMapping("Name", "ab09bbe1-3121-458d-834f-2dc0769ce683")
			}
			;

		/// <summary>
		/// Returns the decorator mappings.
		/// </summary>
		/// <returns>Decorator mappings.</returns>
		public override DecoratorMapping[] GetDecoratorMappings()
		{
			return decoratorMappings;
		}
		#endregion //Decorator overrides

		#region ShapeGeometry override
		/// <summary>
		/// Get ShapeGeometry for this shape
		/// </summary>
		public override ShapeGeometry ShapeGeometry
		{
			get { return ShapeGeometries.Rectangle; }
		}
		#endregion // ShapeGeometry override
		#region Default size override
		/// <summary>
		/// Gets the default size for the shape. Override to change the initial size.
		/// </summary>
		/// <value>Default size</value>
		public override SizeD DefaultSize
		{
			get
			{
				// Default size in diagram units: 2 wide by 1 high, smaller than the integration
				// aspect shape's 3 by 2.
				return new SizeD(2.0f, 1.0f);
			}
		}
		#endregion // Default size override

		#region Protected properties to expose storage to translocation/undo/redo
		/// <summary>
		/// This method is provided here to expose storage of FillColor property to undo/redo.
		/// </summary>
		[Variability(Variability.UserColor)]
		protected override Color FillColorStorage
		{
			get
			{
				return this.fillColorStorage;
			}
			set
			{
				this.fillColorStorage = value;
			}
		}

		/// <summary>
		/// This method is provided here to expose storage of OutlineColor property to undo/redo.
		/// </summary>
		[Variability(Variability.UserColor)]
		protected override Color OutlineColorStorage
		{
			get
			{
				return this.outlineColorStorage;
			}
			set
			{
				this.outlineColorStorage = value;
			}
		}
		#endregion //Protected properties to expose storage to translocation/undo/redo
	}
	#endregion //ComponentShape shape header
}
