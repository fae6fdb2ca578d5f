using System;
using System.Windows.Forms;
using System.Collections.Generic;

using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Diagrams.GraphObject;
using Microsoft.VisualStudio.Modeling.Utilities;

using TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer {
	/// <summary>
	/// Represents a diagram element that is related to Interface in the domain.
	/// </summary>
	[CLSCompliant(true)]
	[MetaObject("3edc6ea4-c2e6-4415-a986-a9efa9ff25f1", "InterfaceShape")]
	[Serializable]
	[System.ComponentModel.ToolboxItemFilter("PrismaDSLDiagram", System.ComponentModel.ToolboxItemFilterType.Require)]
	[MetaClass("c6c475d3-59c3-4ca4-be2f-9164f4134141")]
	[ShapeFor(typeof(Interface))]
	[MetaToolboxItem("PrismaDSLDiagramInterfaceShape", 0, "Interface", "InterfaceShapeCaption", "InterfaceShapeCaption", "ToolboxTab", ContextSensitiveHelpKeywordId="InterfaceShapeHelpId")]
	public class InterfaceShape : CompartmentShape {

		#region Constructor, domain class factory methods
		public const string MetaClassGuidString = "3edc6ea4-c2e6-4415-a986-a9efa9ff25f1";
		/// <summary>
		/// Parsed from MetaClassGuidString, so the two always hold the same identifier.
		/// </summary>
		public static readonly System.Guid MetaClassGuid = new System.Guid(InterfaceShape.MetaClassGuidString);
		#endregion
		#region ClassStyleSet overrides
		/// <summary>
		/// StyleSet property, returns customized StyleSet for this shape. Do not use directly, instead access through
		/// DiagramClientView.StyleSet.
		/// </summary>
		protected override StyleSet ClassStyleSet {
			get {
				// The style set is created on first use and then shared by every InterfaceShape.
				if (classStyleSet == null) {
					classStyleSet = CreateClassStyleSet();
				}
				return classStyleSet;
			}
		}
		private static StyleSet classStyleSet = null;
		#endregion
		#region Shape field overrides
		/// <summary>
		/// Gets the ShapeFields for this shape type
		/// </summary>
		/// <value>ShapeFields collection</value>
		public override ShapeFieldCollection ShapeFields {
			get {
				// Shape fields are built once, on first access, and then shared by every
				// InterfaceShape.
				if (shapeFields == null) {
					shapeFields = CreateShapeFields();
				}
				return shapeFields;
			}
		}
		private static ShapeFieldCollection shapeFields = null;
		#endregion
		#region Constructors
		/// <summary>
		/// InterfaceShape Constructor
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="bag">PropertyBag for initializing the element's properties, may be null.</param>
		public InterfaceShape(Store store, ModelDataBag bag) : 
				base(store, bag) {
		}
		/// <summary>
		/// Factory method for InterfaceShape.
		/// This is preferred over using a constructor directly.
		/// </summary>
		/// <param name="store">Store where instance is to be created.</param>
		public static InterfaceShape CreateInterfaceShape(Store store) {
			// Elements are created through the ElementFactory rather than by calling a
			// constructor.
			return (InterfaceShape)store.DefaultPartition.ElementFactory.CreateElement(typeof(InterfaceShape));
		}

		/// <summary>
		/// Factory method for InterfaceShape that also initializes the properties to the passed in values.
		/// This is preferred over using a constructor directly.
		/// </summary>
		/// <param name="store">Store where instance is to be created.</param>
		/// <param name='assignments'>List of domain property assignments.</param>
		public static InterfaceShape CreateAndInitializeInterfaceShape(Store store, AttributeAssignment[] assignments) {
			return (InterfaceShape)store.DefaultPartition.ElementFactory.CreateElement(typeof(InterfaceShape), assignments);
		}

		/// <summary>
		/// InterfaceShape Constructor
		/// </summary>
		/// <param name="partition">Partition where instance is to be created.</param>
		/// <param name="bag">PropertyBag for initializing the element's properties, may be null.</param>
		public InterfaceShape(Partition partition, ModelDataBag bag) : 
				base(partition, bag) {
		}

		/// <summary>
		/// Factory method for InterfaceShape.
		/// This is preferred over using a constructor directly.
		/// </summary>
		/// <param name="partition">Parition where instance is to be created.</param>
		public static InterfaceShape CreateInterfaceShape(Partition partition) {
			return (InterfaceShape)partition.ElementFactory.CreateElement(typeof(InterfaceShape));
		}

		/// <summary>
		/// Factory method for InterfaceShape that also initializes the properties to the passed in values.
		/// This is preferred over using a constructor directly.
		/// </summary>
		/// <param name="partition">Parition where instance is to be created.</param>
		/// <param name='assignments'>List of domain property assignments.</param>
		public static InterfaceShape CreateAndInitializeInterfaceShape(Partition partition, AttributeAssignment[] assignments) {
			return (InterfaceShape)partition.ElementFactory.CreateElement(typeof(InterfaceShape), assignments);
		}

		#endregion
		#region Utility Methods
        /// Helper method for looking up a string resource.
        private static string ResourceOrId(string id) {
            string resource = Designer_Resource.ResourceManager.GetString(id, Designer_Resource.Culture);
            // Falls back to the id itself when there is no resource for the current culture.
            return resource == null ? id : resource;
        }
		#endregion
		#region Overrides for InitializeToolboxItem
		public override ElementGroupPrototype InitializeToolboxItem(ModelingToolboxItem toolboxItem) {
			ElementGroup elements = new ElementGroup(Store);

			ElementGroupPrototype defaultPrototype = null;
			// Creating the Interface changes the store, so the caller must already have a
			// transaction open.
			System.Diagnostics.Debug.Assert(Store.TransactionManager.InTransaction, "Must be in transaction");
			Interface interfacex = Interface.CreateInterface(Store);
			if (interfacex != null) {
				elements.AddGraph(interfacex);
				// The toolbox item's prototype is a single new Interface.
				defaultPrototype = elements.CreatePrototype(interfacex);
			}
			return defaultPrototype;
		}
		#endregion
		#region Decorator collections
		/// <summary>
		/// Gets the DecoratorDescriptions for this shape type
		/// </summary>
		public override DecoratorDescription[] GetDecoratorDescriptions() {
			return decoratorDescriptions;
		}
		/// <summary>
		/// Gets the DecoratorMappings shape type
		/// </summary>
		public override DecoratorMapping[] GetDecoratorMappings() {
			return decoratorMappings;
		}
		private static readonly DecoratorDescription[] decoratorDescriptions = new DecoratorDescription[] { 
			new TextShapeDecoratorDescription("NameInnerTopCenterTextDecorator", ShapeDecoratorPosition.TopCenter, ResourceOrId("InterfaceShapeNameInnerTopCenterTextDecorator")),
			new ExpandCollapseDecoratorDescription("ExpandCollapse", ShapeDecoratorPosition.BottomCenter)
		};
		private static readonly DecoratorMapping[] decoratorMappings = new DecoratorMapping[] { 
			new SimpleDecoratorMapping("NameInnerTopCenterTextDecorator", "ab09bbe1-3121-458d-834f-2dc0769ce683")
		};
		#endregion
		#region CompartmentShape specific
		#region IsSingleCompartmentHeaderVisible method override
		public override bool IsSingleCompartmentHeaderVisible {
			get { 
				return true;
			}
		}
		#endregion
		#region DefaultSize method override
		public override SizeD DefaultSize {
			get { 
				// Sizes are in diagram units: a new shape is 2 wide and 0.25 high, so it starts
				// out as little more than its header.
				return new SizeD(2, 0.25);
			}
		}
		#endregion
		#region ShapeGeometry method override
		public override ShapeGeometry ShapeGeometry {
			get { 
				return ShapeGeometries.RoundedRectangle;
			}
		}
		#endregion
		#region HasShadow method override
		public override bool HasShadow {
			get {
				return false;
			}
		}
		#endregion
		#region CompartmentDescription and CompartmentMapping method overrides
		public override CompartmentDescription[] GetCompartmentDescriptions() {
			return compartmentDescriptions;
		}
		public override CompartmentMapping[] GetCompartmentMappings() {
			return compartmentMappings;
		}
		private static readonly CompartmentDescription[] compartmentDescriptions = new CompartmentDescription[] {
			new ListCompartmentDescription("IService", InterfaceShape.ResourceOrId("IServiceCaption"), System.Drawing.Color.LightBlue, Variability.Block, System.Drawing.Color.White, Variability.Block)  
		};
		private static readonly CompartmentMapping[] compartmentMappings = new CompartmentMapping[] {
			new ListCompartmentMapping("IService", "ab09bbe1-3121-458d-834f-2dc0769ce683", typeof(InterfaceHasIService), "7d6a5827-7f83-4043-b602-eb59c95f4872", "5b6e39d5-aa96-4e5d-b71e-a76e29f4b939", "1869fd21-980a-48d7-89ab-5b9644ed7af3")
		};
		#endregion
		
		#region Fill and Outline color
		/// <summary>
		/// Colours are kept per instance, starting as white fill with a black outline.
		/// </summary>
		private System.Drawing.Color fillColorStorage = System.Drawing.Color.White;
		[Variability(Variability.Block)]
		protected override System.Drawing.Color FillColorStorage {
			  get { 
				return fillColorStorage; 
			}
			set { 
				fillColorStorage = value; 
			}
		}
		private System.Drawing.Color outlineColorStorage = System.Drawing.Color.Black;
		[Variability(Variability.Block)]
		protected override System.Drawing.Color OutlineColorStorage {
			  get { 
				return outlineColorStorage; 
			}
			set { 
				outlineColorStorage = value; 
			}
		}
		#endregion
		#endregion
	}
}
