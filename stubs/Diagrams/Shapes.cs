// Stand-in for the shapes of the DSL Tools diagram framework (Microsoft.VisualStudio.Modeling.Diagrams
// and the shape classes of Microsoft.VisualStudio.Modeling.Utilities): shapes are model elements of
// the store that keep the element they show, their bounds and their nested shapes; nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using Microsoft.VisualStudio.Modeling.Utilities;

namespace Microsoft.VisualStudio.Modeling
{
	public abstract partial class ModelElement
	{
		/// <summary>The shapes in the store that show this element.</summary>
		public ArrayList AssociatedPresentationElements
		{
			get
			{
				ArrayList list = new ArrayList();
				// Shapes are found by scanning every element of this element's own partition and
				// matching ModelElement, so a shape stored in another partition is not found; the
				// framework follows the presentation link between an element and its shapes
				// instead.
				foreach (ModelElement e in Partition.ElementDirectory.AllElements)
				{
					PresentationElement p = e as PresentationElement;
					if (p != null && !p.IsRemoved && p.ModelElement == this) list.Add(p);
				}
				return list;
			}
		}

		public PresentationElementMoveableCollection PresentationRolePlayers { get { return new PresentationElementMoveableCollection(AssociatedPresentationElements); } }
	}

	/// <summary>The shapes showing an element.</summary>
	public sealed class PresentationElementMoveableCollection : ReadOnlyCollectionBase
	{
		internal PresentationElementMoveableCollection(ICollection elements) { InnerList.AddRange(elements); }
		public PresentationElement this[int index] { get { return (PresentationElement)InnerList[index]; } }
	}
}

namespace Microsoft.VisualStudio.Modeling
{
	/// <summary>Marks the domain class a shape or connector shows.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ShapeForAttribute : Attribute
	{
		public ShapeForAttribute(Type modelElementType) { ModelElementType = modelElementType; }
		public Type ModelElementType { get; private set; }
	}

}

namespace Microsoft.VisualStudio.Modeling.Diagrams
{
	/// <summary>The design surface model: shape, diagram and nesting types loaded into each designer's store.</summary>
	[MetaObject(CoreDesignSurface.MetaModelGuidString, "CoreDesignSurface")]
	public sealed class CoreDesignSurface : SubStore
	{
		public const string MetaModelGuidString = "91d59b16-e488-4a28-8d51-59273ad5bf2e";
		public CoreDesignSurface(Partition partition) : base(partition, new Guid(MetaModelGuidString)) { }
		protected override Type[] AllGeneratedMetaModelTypes()
		{
			return new Type[] { typeof(PresentationElement), typeof(ShapeElement), typeof(NodeShape), typeof(LinkShape), typeof(BinaryLinkShape),
				typeof(Diagram), typeof(ParentShapeContainsNestedChildShapes), typeof(ParentShapeContainsNestedChildShapesElementFactoryCreator) };
		}
		public override IElementVisitorFilter GetClosureFilter(ClosureType type, ICollection rootElements) { return null; }
	}

	public abstract class ShapeElement : PresentationElement
	{
		protected ShapeElement(Partition partition, ModelDataBag bag) : base(partition, bag) { }
		protected ShapeElement(Store store, ModelDataBag bag) : base(store, bag) { }

		/// <summary>
		/// In this stub the class style set is null unless a subclass overrides it, so style
		/// lookups made through it fail; in the framework every shape class has a style set, built
		/// once for the class.
		/// </summary>
		protected virtual StyleSet ClassStyleSet { get { return null; } }
		protected StyleSet CreateClassStyleSet() { return new StyleSet(); }
		public virtual ShapeFieldCollection ShapeFields { get { return null; } }
		protected ShapeFieldCollection CreateShapeFields() { return new ShapeFieldCollection(); }
		protected virtual void InitializeInstanceResources() { }
		public virtual bool HasShadow { get { return true; } }
		public virtual ElementGroupPrototype InitializeToolboxItem(ModelingToolboxItem toolboxItem) { return null; }
		protected virtual void OnChildConfiguring(ShapeElement child) { }

		public override void OnInitialized() { base.OnInitialized(); InitializeInstanceResources(); }

		/// <summary>The shape this one is nested in (null for a diagram).</summary>
		public ShapeElement ParentShape
		{
			get
			{
				foreach (ParentShapeContainsNestedChildShapes l in GetElementLinks(ParentShapeContainsNestedChildShapes.NestedChildShapesMetaRoleGuid)) return l.ParentShape;
				return null;
			}
		}

		/// <summary>The nested shapes, in order (Move reorders them).</summary>
		public IMoveableCollection NestedChildShapes
		{
			get
			{
				MetaRoleInfo parent = Store.MetaDataDirectory.FindMetaRole(ParentShapeContainsNestedChildShapes.ParentShapeMetaRoleGuid);
				return GetMoveableRolePlayers(parent, Store.MetaDataDirectory.FindMetaRole(ParentShapeContainsNestedChildShapes.NestedChildShapesMetaRoleGuid));
			}
		}

		/// <summary>Drawing order among siblings.</summary>
		public double ZOrder { get; set; }
		/// <summary>The bounds, for a node its absolute bounds.</summary>
		public virtual RectangleD AbsoluteBoundingBox { get { return new RectangleD(); } }
		/// <summary>
		/// This stub returns the absolute box here, so a nested shape's Bounds is not relative to
		/// its parent shape as it is in the framework.
		/// </summary>
		public RectangleD Bounds { get { return AbsoluteBoundingBox; } }
		public virtual bool CanMove { get { return true; } }
		/// <summary>Asks for a redraw; nothing is drawn.</summary>
		public void Invalidate() { }

		internal Diagram OwnerDiagram
		{
			get
			{
				ShapeElement s = this;
				while (s.ParentShape != null) s = s.ParentShape;
				return s as Diagram;
			}
		}

		/// <summary>Nests a shape in this one.</summary>
		internal void AddNested(ShapeElement child)
		{
			OnChildConfiguring(child);
			Partition.ElementFactory.CreateElementLink(typeof(ParentShapeContainsNestedChildShapes),
				new RoleAssignment(ParentShapeContainsNestedChildShapes.ParentShapeMetaRoleGuid, this),
				new RoleAssignment(ParentShapeContainsNestedChildShapes.NestedChildShapesMetaRoleGuid, child));
		}
	}

	public abstract class NodeShape : ShapeElement
	{
		public const string AbsoluteBoundsMetaAttributeGuidString = "91d59b16-0000-4a28-8d51-000000000001";
		public static readonly Guid AbsoluteBoundsMetaAttributeGuid = new Guid(AbsoluteBoundsMetaAttributeGuidString);
		private RectangleD absoluteBounds;

		protected NodeShape(Partition partition, ModelDataBag bag) : base(partition, bag) { }
		protected NodeShape(Store store, ModelDataBag bag) : base(store, bag) { }

		public override void OnInitialized()
		{
			absoluteBounds = new RectangleD(new PointD(0, 0), DefaultSize);
			base.OnInitialized();
		}

		public virtual SizeD DefaultSize { get { return new SizeD(1, 1); } }
		public virtual ShapeGeometry ShapeGeometry { get { return ShapeGeometries.Rectangle; } }
		protected virtual Color FillColorStorage { get; set; }
		protected virtual Color OutlineColorStorage { get; set; }
		public Color FillColor { get { return FillColorStorage; } set { FillColorStorage = value; } }
		public Color OutlineColor { get { return OutlineColorStorage; } set { OutlineColorStorage = value; } }
		public override RectangleD AbsoluteBoundingBox { get { return AbsoluteBounds; } }

		/// <summary>The bounds on the diagram; a change is raised to the change rules.</summary>
		[MetaObject(AbsoluteBoundsMetaAttributeGuidString, "NodeShape.AbsoluteBounds")]
		[MetaAttribute(FieldHandlerType = typeof(AbsoluteBoundsFieldHandler))]
		public RectangleD AbsoluteBounds
		{
			get { return absoluteBounds; }
			set { AbsoluteBoundsFieldHandler.Instance.SetFieldValue(this, value, false, TransactionManager.CommandFactory); }
		}

		public PointD Location
		{
			get { return AbsoluteBounds.Location; }
			set { AbsoluteBounds = new RectangleD(value, AbsoluteBounds.Size); }
		}

		public sealed class AbsoluteBoundsFieldHandler : TypedModelElementInlineFieldHandler<NodeShape, RectangleD>
		{
			public static readonly AbsoluteBoundsFieldHandler Instance = new AbsoluteBoundsFieldHandler();
			public override Guid Id { get { return AbsoluteBoundsMetaAttributeGuid; } }
			protected override RectangleD GetValue(NodeShape element) { return element.absoluteBounds; }
			protected override bool SetValue(NodeShape element, RectangleD value, CommandFactory commandFactory, bool allowDuplicates, ref RectangleD oldValue)
			{
				oldValue = element.absoluteBounds;
				if (!allowDuplicates && oldValue.Equals(value)) return false;
				element.absoluteBounds = value;
				return true;
			}
		}
	}

	public enum LinkDecorator { DecoratorNone, DecoratorEmptyArrow, DecoratorFilledArrow, DecoratorEmptyDiamond, DecoratorFilledDiamond }

	public abstract class LinkShape : ShapeElement
	{
		protected LinkShape(Partition partition, ModelDataBag bag) : base(partition, bag) { }
		protected LinkShape(Store store, ModelDataBag bag) : base(store, bag) { }
		protected virtual Color ColorStorage { get; set; }
		protected virtual DashStyle DashStyleStorage { get; set; }
		public Color Color { get { return ColorStorage; } set { ColorStorage = value; } }
		public DashStyle DashStyle { get { return DashStyleStorage; } set { DashStyleStorage = value; } }
		public LinkDecorator DecoratorFrom { get; set; }
		public LinkDecorator DecoratorTo { get; set; }
	}

	public abstract class BinaryLinkShape : LinkShape
	{
		protected BinaryLinkShape(Partition partition, ModelDataBag bag) : base(partition, bag) { }
		protected BinaryLinkShape(Store store, ModelDataBag bag) : base(store, bag) { }
		public ShapeElement FromShape { get; set; }
		public ShapeElement ToShape { get; set; }
		/// <summary>
		/// This stub only records the two ends; unlike the framework, it computes no route, anchor
		/// points or connection links.
		/// </summary>
		public void Connect(ShapeElement fromShape, ShapeElement toShape) { FromShape = fromShape; ToShape = toShape; }
	}

	/// <summary>A diagram: the top shape, showing one model element and a shape for each element it maps.</summary>
	public abstract class Diagram : NodeShape
	{
		protected Diagram(Partition partition, ModelDataBag bag) : base(partition, bag) { }
		protected Diagram(Store store, ModelDataBag bag) : base(store, bag) { }

		protected virtual bool ShouldAddShapeForElement(ModelElement element) { return true; }

		/// <summary>The shape type whose [ShapeFor] names the element's class (or a base of it).</summary>
		internal Type ShapeTypeFor(ModelElement element)
		{
			foreach (Type t in GetType().Assembly.GetTypes())
			{
				if (!typeof(ShapeElement).IsAssignableFrom(t) || t.IsAbstract) continue;
				foreach (ShapeForAttribute a in t.GetCustomAttributes(typeof(ShapeForAttribute), false))
					if (a.ModelElementType == element.GetType()) return t;
			}
			for (Type b = element.GetType().BaseType; b != null; b = b.BaseType)
				foreach (Type t in GetType().Assembly.GetTypes())
					foreach (ShapeForAttribute a in t.GetCustomAttributes(typeof(ShapeForAttribute), false))
						if (a.ModelElementType == b && typeof(ShapeElement).IsAssignableFrom(t) && !t.IsAbstract) return t;
			return null;
		}

		/// <summary>Gives the child element a shape, nested in each shape of the parent element, where the diagram maps it.</summary>
		public static void FixUpDiagram(ModelElement parentElement, ModelElement childElement)
		{
			if (parentElement == null || childElement == null || childElement.IsRemoved) return;
			foreach (PresentationElement pe in parentElement.AssociatedPresentationElements)
			{
				ShapeElement parentShape = pe as ShapeElement;
				Diagram diagram = parentShape != null ? parentShape.OwnerDiagram : null;
				if (diagram == null || !diagram.ShouldAddShapeForElement(childElement)) continue;
				bool present = false;
				foreach (ShapeElement s in parentShape.NestedChildShapes) if (s.ModelElement == childElement) present = true;
				if (present) continue;
				Type shapeType = diagram.ShapeTypeFor(childElement);
				if (shapeType == null) continue;
				ShapeElement shape = (ShapeElement)parentElement.Partition.ElementFactory.CreateElement(shapeType);
				shape.ModelElement = childElement;
				parentShape.AddNested(shape);
			}
		}

		/// <summary>The shape of this diagram that shows the element.</summary>
		public Microsoft.VisualStudio.Modeling.Utilities.Shape FindShape(ModelElement element)
		{
			if (element == null) return null;
			foreach (PresentationElement p in element.AssociatedPresentationElements)
			{
				Microsoft.VisualStudio.Modeling.Utilities.Shape s = p as Microsoft.VisualStudio.Modeling.Utilities.Shape;
				if (s != null && s.OwnerDiagram == this) return s;
			}
			return null;
		}

		/// <summary>The view showing this diagram, set by the doc view.</summary>
		public DiagramView ActiveDiagramView { get; set; }

		/// <summary>Called when the mouse enters the view: the diagram picks the mouse action of the selected tool.</summary>
		public virtual void OnViewMouseEnter(DiagramPointEventArgs pointArgs) { }
	}

	/// <summary>The nesting of a shape in its parent shape (or diagram).</summary>
	[MetaObject(ParentShapeContainsNestedChildShapes.MetaClassGuidString, "ParentShapeContainsNestedChildShapes")]
	[MetaRelationship(CoreDesignSurface.MetaModelGuidString)]
	public sealed class ParentShapeContainsNestedChildShapes : ElementLink
	{
		public const string MetaClassGuidString = "91d59b16-0000-4a28-8d51-000000000010";
		public const string ParentShapeMetaRoleGuidString = "91d59b16-0000-4a28-8d51-000000000011";
		public const string NestedChildShapesMetaRoleGuidString = "91d59b16-0000-4a28-8d51-000000000012";
		public static readonly Guid ParentShapeMetaRoleGuid = new Guid(ParentShapeMetaRoleGuidString);
		public static readonly Guid NestedChildShapesMetaRoleGuid = new Guid(NestedChildShapesMetaRoleGuidString);

		public ParentShapeContainsNestedChildShapes(Partition partition, ModelDataBag bag) : base(partition, bag) { }

		[MetaRole(IsAggregate = true, PropagateRemove = false, Cardinality = Cardinality.Many)]
		[MetaObject(ParentShapeMetaRoleGuidString, "ParentShapeContainsNestedChildShapes.ParentShape")]
		public ShapeElement ParentShape { get { return (ShapeElement)GetRolePlayer(ParentShapeMetaRoleGuid); } set { SetRolePlayer(ParentShapeMetaRoleGuid, value); } }

		[MetaRole(PropagateRemove = true, Cardinality = Cardinality.One)]
		[MetaObject(NestedChildShapesMetaRoleGuidString, "ParentShapeContainsNestedChildShapes.NestedChildShapes")]
		public ShapeElement NestedChildShapes { get { return (ShapeElement)GetRolePlayer(NestedChildShapesMetaRoleGuid); } set { SetRolePlayer(NestedChildShapesMetaRoleGuid, value); } }
	}

	[ElementFactoryCreatorFor(typeof(ParentShapeContainsNestedChildShapes))]
	public sealed class ParentShapeContainsNestedChildShapesElementFactoryCreator : ElementFactoryCreator
	{
		public override ModelElement Create(Partition partition, ModelDataBag bag) { return new ParentShapeContainsNestedChildShapes(partition, bag); }
	}

	public class DiagramPointEventArgs : EventArgs
	{
		public DiagramPointEventArgs(DiagramClientView view, PointD point) { DiagramClientView = view; MousePosition = point; }
		public DiagramClientView DiagramClientView { get; private set; }
		public PointD MousePosition { get; private set; }
	}
}

namespace Microsoft.VisualStudio.Modeling.Utilities
{
	using Microsoft.VisualStudio.Modeling.Diagrams;

	/// <summary>A diagram with decorators.</summary>
	public abstract class Diagram : Microsoft.VisualStudio.Modeling.Diagrams.Diagram
	{
		protected Diagram(Partition partition, ModelDataBag bag) : base(partition, bag) { }
		protected Diagram(Store store, ModelDataBag bag) : base(store, bag) { }
		public virtual DecoratorDescription[] GetDecoratorDescriptions() { return new DecoratorDescription[0]; }
		public virtual DecoratorMapping[] GetDecoratorMappings() { return new DecoratorMapping[0]; }
	}

	/// <summary>A node shape with fill and outline.</summary>
	public abstract class OutlinedShape : NodeShape
	{
		public const string FillColorMetaAttributeGuidString = "91d59b16-0000-4a28-8d51-000000000002";
		public static readonly Guid FillColorMetaAttributeGuid = new Guid(FillColorMetaAttributeGuidString);
		protected OutlinedShape(Partition partition, ModelDataBag bag) : base(partition, bag) { }
		protected OutlinedShape(Store store, ModelDataBag bag) : base(store, bag) { }
	}

	/// <summary>A node shape with decorators.</summary>
	public abstract class Shape : OutlinedShape
	{
		protected Shape(Partition partition, ModelDataBag bag) : base(partition, bag) { }
		protected Shape(Store store, ModelDataBag bag) : base(store, bag) { }
		public virtual DecoratorDescription[] GetDecoratorDescriptions() { return new DecoratorDescription[0]; }
		public virtual DecoratorMapping[] GetDecoratorMappings() { return new DecoratorMapping[0]; }
	}

	public abstract class GeometryShape : Shape
	{
		protected GeometryShape(Partition partition, ModelDataBag bag) : base(partition, bag) { }
		protected GeometryShape(Store store, ModelDataBag bag) : base(store, bag) { }
	}

	public abstract class ImageShape : Shape
	{
		protected ImageShape(Partition partition, ModelDataBag bag) : base(partition, bag) { }
		protected ImageShape(Store store, ModelDataBag bag) : base(store, bag) { }
		protected virtual Image Image { get { return null; } }
	}

	/// <summary>A shape with list compartments.</summary>
	public abstract class CompartmentShape : Shape
	{
		protected CompartmentShape(Partition partition, ModelDataBag bag) : base(partition, bag) { }
		protected CompartmentShape(Store store, ModelDataBag bag) : base(store, bag) { }
		public virtual CompartmentDescription[] GetCompartmentDescriptions() { return new CompartmentDescription[0]; }
		public virtual CompartmentMapping[] GetCompartmentMappings() { return new CompartmentMapping[0]; }
		public virtual bool IsSingleCompartmentHeaderVisible { get { return false; } }
	}

	/// <summary>A connector between two shapes, with decorators.</summary>
	public abstract class Connector : BinaryLinkShape
	{
		protected Connector(Partition partition, ModelDataBag bag) : base(partition, bag) { }
		protected Connector(Store store, ModelDataBag bag) : base(store, bag) { }
		public virtual DecoratorDescription[] GetDecoratorDescriptions() { return new DecoratorDescription[0]; }
		public virtual DecoratorMapping[] GetDecoratorMappings() { return new DecoratorMapping[0]; }
	}
}
