using System;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Diagrams.GraphObject;
using Microsoft.VisualStudio.Modeling.Utilities;
using System.Drawing;
using System.ComponentModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	/// <summary>
	/// A shape that draws a port as a small rectangle.
	/// </summary>
	[Serializable]
	[MetaClass("c6c475d3-59c3-4ca4-be2f-9164f4134141")]
	[MetaObject(MetaClassGuidString, "PortShape")]
    [MetaToolboxItem("PrismaDSLDiagramPortShape", 5, "Port", "PortShapeCaption", "PortShapeCaption", "ToolboxTab", ContextSensitiveHelpKeywordId = "PortShapeHelpId")]
    [ToolboxItemFilter("PrismaDSLDiagram", ToolboxItemFilterType.Require)]
    [ShapeFor(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port))]
	[CLSCompliant(true)]
	public class PortShape : GeometryShape
	{
		#region Constructors

		/// <summary>
		/// Constructor for the class. Called when the shape is to be constructed by the diagram modeling engine.
		/// </summary>
		public PortShape(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// The Store overloads create the shape in the store's default partition.
		/// </summary>
		public static PortShape CreatePortShape(Store store)
		{
			return PortShape.CreatePortShape(store.DefaultPartition);
		} 

		public static PortShape CreateAndInitializePortShape(Store store, AttributeAssignment[] assignments)
		{
			return PortShape.CreateAndInitializePortShape(store.DefaultPartition, assignments);
		} 

		/// <summary>
		/// Called when the shape is to be constructed by the modeling engine for a new Partition (new diagram view file[s]).
		/// </summary>
		/// <param name="partition">The partition this shape should be constructed in.</param>
		/// <param name="bag">A set of values to be assigned to the properties of the shape.</param>
		public PortShape(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		} 

		public static PortShape CreatePortShape(Partition partition)
		{
			// The element factory creates the shape, so it is registered in the partition's store.
			return ((PortShape)(partition.ElementFactory.CreateElement(typeof(PortShape))));
		} 

		public static PortShape CreateAndInitializePortShape(Partition partition, AttributeAssignment[] assignments)
		{
			return ((PortShape)(partition.ElementFactory.CreateElement(typeof(PortShape), assignments)));
		}

        /// <summary>
        /// Looks up a localized string and falls back to the id itself when the resource has no
        /// entry for it.
        /// </summary>
        private static string ResourceOrId(string id)
        {
            string str = Diagram.Designer_Resource.ResourceManager.GetString(id, Diagram.Designer_Resource.Culture);
            return (str == null) ? id : str;
        }
		#endregion

		#region Overrides

		/// <summary>
		/// Creates the toolbox prototype that holds a new port.
		/// </summary>
		/// <param name="toolboxItem">The toolbox item the prototype is created for.</param>
		/// <remarks>Must be called inside a transaction.</remarks>
        public override ElementGroupPrototype InitializeToolboxItem(ModelingToolboxItem toolboxItem)
        {
            // A toolbox prototype needs an open transaction, because creating the port adds an
            // element to the store.
            ElementGroup elementGroup = new ElementGroup(this.Store);
            ElementGroupPrototype prototype = null;

            global::System.Diagnostics.Debug.Assert(this.Store.TransactionManager.InTransaction, "Must be in transaction");
                
			// The prototype holds only the Port model element; its shape is made when an instance
			// is placed on a diagram.
			DomainModel.Port port = DomainModel.Port.CreatePort(this.Store);

			if (port != null)
			{
				elementGroup.AddGraph(port);
				prototype = elementGroup.CreatePrototype(port);
			}

            return prototype;
		}

		/// <summary>
		/// Colors are kept in per-instance fields, defaulting to white fill and black outline.
		/// </summary>
		[Variability(Variability.Concurrency)]
		protected override Color FillColorStorage
		{
			get { return fillColorStorage; }
			set { fillColorStorage = value; }
		}

		/// <summary>
		/// Outline color of the shape.
		/// </summary>
		[Variability(Variability.Concurrency)]
		protected override Color OutlineColorStorage
		{
			get { return outlineColorStorage; }
			set { outlineColorStorage = value; }
		}

		/// <summary>
		/// Metaclass Guid for PortShape's metaclass.
		/// </summary>
		public const string MetaClassGuidString = "fe4c654e-eac8-4867-9acb-01c582894fdf";
		/// <summary>
		/// Metaclass id for PortShape's metaclass.
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);


		/// <summary>
		/// Called by modeling engine to get decorator descriptions for this shape.
		/// </summary>
		/// <returns>set of decorator definitions</returns>
		public override DecoratorDescription[] GetDecoratorDescriptions()
		{
			return decoratorDescriptions;
		}

		/// <summary>
		/// Called by modeling engine to get decorator mappings for this shape.
		/// </summary>
		/// <returns>set of decorator maps</returns>
		public override DecoratorMapping[] GetDecoratorMappings()
		{
			return decoratorMappings;
		}


		/// <summary>
		/// Gets the default geometry.
		/// </summary>
		/// <value>The shape geometry.</value>
		public override ShapeGeometry ShapeGeometry
		{
			// Every port is drawn as a plain rectangle, 0.25 by 0.25 in diagram units.
			get { return ShapeGeometries.Rectangle; }
		}

		/// <summary>
		/// Gets the default size.
		/// </summary>
		/// <value>The default size.</value>
		public override SizeD DefaultSize
		{
			get { return new SizeD(0.25, 0.25); }
		}
		#endregion Overrides

		#region Definitions

		/// <summary>
		/// A potential class storage for the ClassStyleSet style set. This is per-AppDomain.
		/// </summary>
		/// <remarks>Style sets are cached per class, per AppDomain.</remarks>
		private static StyleSet classStyleSet = null;
		/// <summary>
		/// A potential shape fields collection for the shape. This is per-AppDomain.
		/// </summary>
		private static ShapeFieldCollection shapeFields = null;

		// Decorator resources
		private static readonly DecoratorDescription[] decoratorDescriptions =   new DecoratorDescription[] {
			new TextShapeDecoratorDescription("NameCenterTextDecorator", 
												ShapeDecoratorPosition.Center,
												ResourceOrId ("PortShapeNameCenterTextDecorator"))
		};

		// Decorator mappings
		private static readonly DecoratorMapping[] decoratorMappings = new DecoratorMapping[] {
			new SimpleDecoratorMapping("NameCenterTextDecorator", "ab09bbe1-3121-458d-834f-2dc0769ce683"),
		};

		#endregion

		#region Properties

		/// <summary>
		/// Gets the class style set.
		/// </summary>
		/// <value>The class style set.</value>
		protected override StyleSet ClassStyleSet
		{
			get
			{
				// Built lazily and cached in a static field, so all PortShape instances in the
				// AppDomain share one style set. There is no lock, so concurrent first calls may
				// each build one.
				if (classStyleSet == null)
				{
					classStyleSet = CreateClassStyleSet();
				}
				return classStyleSet;
			}
		}

		/// <summary>
		/// Gets the shape fields.
		/// </summary>
		/// <value>The shape fields.</value>
		public override ShapeFieldCollection ShapeFields
		{
			get
			{
				// Also cached for the whole AppDomain; every shape shares the same field
				// collection.
				if (shapeFields == null)
				{
					shapeFields = CreateShapeFields();
				}
				return shapeFields;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance has shadow.
		/// </summary>
		/// <value><c>true</c> if this instance has shadow; otherwise, <c>false</c>.</value>
		public override bool HasShadow
		{
			get
			{
				return false;
			}
		}

		#endregion // Properties

		private Color fillColorStorage = Color.White;
		private Color outlineColorStorage = Color.Black;
    }
}
