using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Shell;
using System.ComponentModel;
using Microsoft.VisualStudio.Modeling.Diagrams.GraphObject;
using Microsoft.VisualStudio.Modeling.Design;
using System.Diagnostics;
using Microsoft.VisualStudio.Modeling.Validation;
using Microsoft.VisualStudio.Modeling.Utilities;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram;
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	/// <summary>
	/// Represents the shape of a Aspect on the diagram.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[MetaClass("c6c475d3-59c3-4ca4-be2f-9164f4134141")]
	[MetaObject(MetaClassGuidString, "AspectShape")]
	[ShapeFor(typeof(Aspect))]
	[ToolboxItemFilter("PrismaDSLDiagram", ToolboxItemFilterType.Require)]
	[MetaToolboxItem("PrismaDSLDiagramAspectShape", 1, "Aspect",
		"AspectShapeCaption", "AspectShapeCaption",
		"ToolboxTab", ContextSensitiveHelpKeywordId = "AspectShapeHelpId")]
	public partial class AspectShape : CompartmentShape
	{
		#region Public methods
		/// <summary>
		/// Moves child shapes enclosed by this shape while maintaining their relative positions.
		/// </summary>
		/// <param name="container">The container being moved.</param>
		/// <param name="oldAbsoluteBounds">The old absolute bounds of <paramref name="container"/>.</param>
		/// <param name="newAbsoluteBounds">The new absolute bounds of <paramref name="container"/>.</param>
		public static void MoveEnclosedShapes(AspectShape container, RectangleD oldAbsoluteBounds, RectangleD newAbsoluteBounds)
		{
			// Determine the movement delta.
			PointD newTopLeft = newAbsoluteBounds.Location;
			// The delta is taken from the top-left corners only, so a pure resize that keeps the
			// corner fixed yields an empty delta and moves nothing.
			PointD oldTopLeft = oldAbsoluteBounds.Location;
			SizeD delta = new SizeD((newTopLeft.X - oldTopLeft.X), (newTopLeft.Y - oldTopLeft.Y));
			if (!delta.IsEmpty)
			{
				// Move child shapes while maintaining their relative positions.
				foreach (ShapeElement shape in container.ParentShape.NestedChildShapes)
				{
					// Only node shapes are moved; links and other shape kinds among the siblings
					// are skipped, as are nodes whose CanMove is false.
					NodeShape child = shape as NodeShape;
					// Siblings of the container in its parent are scanned, not its own nested
					// shapes, so enclosure is decided purely by geometry.
					if (child != null && child.CanMove)
					{
						// If this child was inside the old bounds of the container, move
						// it so that it will still be inside the container's new bounds.
						if (oldAbsoluteBounds.Contains(child.AbsoluteBoundingBox))
						{
							// A child must lie wholly inside the old bounds to move; one that only
							// overlaps the container stays where it is. For example, a move from
							// (1,1) to (2,3) shifts each enclosed child by (1,2).
							child.Location = PointD.Add(child.Location, delta);
						}
					}
				}
			}
		}

		/// <summary>
		/// HasShadow
		/// </summary>
		/// <returns>true if the element has a shadow.</returns>
		public override bool HasShadow
		{
			get
			{
				// Shapes of this type never draw a shadow.
				return false;
			}
		}
		#endregion

		#region class-level properties
		private static StyleSet classStyleSet;
		/// <summary>
		/// Gets the style to use when drawing the diagram.
		/// </summary>
		protected override StyleSet ClassStyleSet
		{
			get
			{
				// The style set and shape fields are cached in static fields, so every AspectShape
				// shares one instance, built on first use.
				if (classStyleSet == null)
				{
					classStyleSet = CreateClassStyleSet();
				}
				return classStyleSet;
			}
		}

		private static ShapeFieldCollection shapeFields;
		/// <summary>
		/// Gets all the shape fields of the AspectShape type of shape
		/// </summary>
		public override ShapeFieldCollection ShapeFields
		{
			get
			{
				if (shapeFields == null)
				{
					shapeFields = base.CreateShapeFields();
				}
				return shapeFields;
			}
		}
		#endregion



		#region Constructors, etc.
		/// <summary>
		/// Initializes a new instance of AspectShape.
		/// </summary>
		/// <param name="store">Store where the element lives</param>
		/// <param name="bag">Constructor argument bag</param>
		public AspectShape(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Factory method for the AspectShape class.
		/// </summary>
		/// <param name="store">Store where the instance is to be created.</param>
		/// <returns>The newly created element.</returns>
		public static AspectShape CreateAspectShape(Store store)
		{
			// Overloads taking a Store always create in its default partition.
			return CreateAspectShape(store.DefaultPartition);
		}

		/// <summary>
		/// Factory method for the AspectShape class.
		/// </summary>
		/// <param name="store">Store where the instance is to be created.</param>
		/// <param name="assignments">List of the role assignments to be played by the new element.</param>
		/// <returns>The root of the domain model in which the new element is embedded.</returns>
		public static AspectShape CreateAndInitializeAspectShape(Store store, params AttributeAssignment[] assignments)
		{
			return CreateAndInitializeAspectShape(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// Initializes a new instance of AspectShape.
		/// </summary>
		/// <param name="partition">Partition where the instance is to be created.</param>
		/// <param name="bag">Constructor argument bag</param>
		public AspectShape(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Factory method for the AspectShape class.
		/// </summary>
		/// <param name="partition">Partition where the instance is to be created.</param>
		/// <returns>The newly created element.</returns>
		public static AspectShape CreateAspectShape(Partition partition)
		{
			return (AspectShape)partition.ElementFactory.CreateElement(typeof(AspectShape));
		}

		/// <summary>
		/// Factory method for the AspectShape class.
		/// </summary>
		/// <param name="partition">Partition where the instance is to be created.</param>
		/// <param name="assignments">List of the role assignments to be played by the new element.</param>
		/// <returns>The root of the domain model in which the new element is embedded.</returns>
		public static AspectShape CreateAndInitializeAspectShape(Partition partition, params AttributeAssignment[] assignments)
		{
			return (AspectShape)partition.ElementFactory.CreateElement(typeof(AspectShape), assignments);
		}
		#endregion

		#region Toolbox
		private static string ResourceOrId(string id)
		{
			// Falls back to the resource id itself when no localized string exists, so a missing
			// resource shows its key rather than null.
			string value = Designer_Resource.ResourceManager.GetString(id, Designer_Resource.Culture);
			return (value == null ? id : value);
		}

		/// <summary>
		/// Initializes the toolbox item.
		/// </summary>
		/// <param name="toolboxItem">ToolboxItem.</param>
		/// <returns>Prototype.</returns>
		public override ElementGroupPrototype InitializeToolboxItem(ModelingToolboxItem toolboxItem)
		{
			ElementGroup group = new ElementGroup(this.Store);
			ElementGroupPrototype egp = null;
			// The prototype builds a real Aspect in the store, which needs an open transaction;
			// the assertion only checks this in debug builds.
			Debug.Assert(this.Store.TransactionManager.InTransaction, "Must be in transaction");
			Aspect aspect = Aspect.CreateAspect(this.Store);
			// When no Aspect is created the method returns null, and no toolbox prototype is
			// produced.
			if (aspect != null)
			{
				group.AddGraph(aspect);
				egp = group.CreatePrototype(aspect);
			}
			return egp;
		}
		#endregion
	}
}
