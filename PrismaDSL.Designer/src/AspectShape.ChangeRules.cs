/*
 * Keeps an AspectShape's nested shapes in step with it: the rule runs at local commit when an
 * attribute of an AspectShape changes, and reacts only to AbsoluteBounds changes. It first shifts
 * every shape of every state in the aspect's protocol by the same offset the aspect moved. Then
 * FixZOrder gives the aspect a Z order above the sibling aspect shapes that enclose it and below
 * the shapes it should sit under. It also moves the aspect in the parent's NestedChildShapes list
 * so the list position matches that Z order.
 */
using System;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Validation;

using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	#region ChangeRules

	/// <summary>
	/// Rule to fix the Z order of AspectShape.
	/// </summary>
	[RuleOn(typeof(AspectShape), FireTime = TimeToFire.LocalCommit)]
	public sealed class AspectShapeChangesRule : ChangeRule
	{
		#region Methods to Update Z Order
		/// <summary>
		/// Update Z Order of AspectShapes.
		/// </summary>
		/// <param name="container">AspectShape</param>
		public static void FixZOrder(AspectShape container)
		{
			// Stays 0 when no sibling AspectShape encloses the container, so the lower bound is
			// then 0.
			double minZOrder = 0.0d;
			double maxZOrder = 0.0d;
			// Largest Z order among all siblings, the container included; used only when nothing
			// should sit above the container.
			double maxAllOrder = 0.0d;
			// Stays true until some shape sets the upper bound; after that only smaller Z orders
			// replace maxZOrder.
			bool hasOnlySmallerAspectShapes = true;

			// Find the minimum and the maximum Z order of child AspectShape
			foreach (ShapeElement shape in container.ParentShape.NestedChildShapes)
			{
				if (maxAllOrder < shape.ZOrder) maxAllOrder = shape.ZOrder;

				if (shape != container)
				{
					if (shape is AspectShape)
					{
						// An enclosing aspect must be drawn below the container, so the highest
						// such Z order becomes the lower bound.
						if (shape.AbsoluteBoundingBox.Contains(container.AbsoluteBoundingBox))
						{
							if (minZOrder < shape.ZOrder) minZOrder = shape.ZOrder;
						}
					}

					// Non-aspect siblings and aspect shapes lying inside the container must be
					// drawn above it, so the lowest of their Z orders becomes the upper bound.
					if (!(shape is AspectShape) || container.AbsoluteBoundingBox.Contains(shape.AbsoluteBoundingBox))
					{
						if (hasOnlySmallerAspectShapes || maxZOrder > shape.ZOrder)
						{
							maxZOrder = shape.ZOrder;
							hasOnlySmallerAspectShapes = false;
						}
					}
				}
			}

			// Fix for no smaller AspectShape edge case
			if (hasOnlySmallerAspectShapes) maxZOrder = maxAllOrder + 1;

			// Update the Z order of this AspectShape for the child AspectShape
			if (container.ZOrder <= minZOrder || container.ZOrder >= maxZOrder)
			{
				// Midpoint of the two bounds; for example, an enclosing aspect at 2 and a
				// contained shape at 5 give 3.5.
				container.ZOrder = (maxZOrder + minZOrder) / 2;
				int newIndex = 0;
				bool newEdgeCase = false;
				// Counts the other shapes placed before the first shape with a higher Z order,
				// which treats the list as sorted by Z order.
				foreach (ShapeElement shape in container.ParentShape.NestedChildShapes)
				{
					if (shape == container)
					{
						// Stays true only if no lower shape follows the container before the stop
						// point, meaning it already sits in the right slot.
						newEdgeCase = true;
						continue;
					}
					else if (shape.ZOrder > container.ZOrder)
					{
						break;
					}
					else
					{
						newEdgeCase = false;
						newIndex++;
					}
				}

				// The move happens only when the container is not already at the computed index.
				if (!newEdgeCase)
				{
					container.ParentShape.NestedChildShapes.Move(container, newIndex);
				}
			}
		}
		#endregion

		#region Rule
		/// <summary>
		/// Process attribute changes.
		/// </summary>
		/// <param name="e">Event args</param>
		public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
		{
			AspectShape container = e.ModelElement as AspectShape;

			if (container != null)
			{
				if (e.MetaAttribute.Id == NodeShape.AbsoluteBoundsMetaAttributeGuid)
				{
					// Shapes have been moved.
					// Move the state shapes of the protocol by the same offset

					RectangleD newAbsoluteBounds = (RectangleD)e.NewValue;
					RectangleD oldAbsoluteBounds = (RectangleD)e.OldValue;

					// The protocol states hang off the Aspect model element behind this shape, not
					// off the shape itself.
					Aspect aspect = ((PresentationElement)container).ModelElement as Aspect;
					foreach (DomainModel.State state in aspect.Protocol.States)
					{
						foreach (PresentationElement pe in state.AssociatedPresentationElements)
						{
							StateShape stateShape = pe as StateShape;
							InitialStateShape initialStateShape = pe as InitialStateShape;
							FinalStateShape finalStateShape = pe as FinalStateShape;
							SubStateShape subStateShape = pe as SubStateShape;

							// The offset is taken from the top-left corners only, so resizing the
							// shape without moving its corner gives a zero delta.
							SizeD delta = new SizeD(newAbsoluteBounds.Location.X - oldAbsoluteBounds.Location.X, newAbsoluteBounds.Location.Y - oldAbsoluteBounds.Location.Y);

							if (stateShape != null)
							{
								stateShape.Location = stateShape.Location + delta;
							}
							if (initialStateShape != null)
							{
								initialStateShape.Location = initialStateShape.Location + delta;
							}
							if (finalStateShape != null)
							{
								finalStateShape.Location = finalStateShape.Location + delta;
							}
							if (subStateShape != null)
							{
								subStateShape.Location = subStateShape.Location + delta;
							}
						}
					}

					// The Z order is fixed last, after the state shapes have been shifted.
					FixZOrder(container);
				}
			}
		}
		#endregion
	}

	#endregion
}
