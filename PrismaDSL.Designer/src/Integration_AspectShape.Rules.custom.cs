using System;
using Microsoft.VisualStudio.Modeling;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using Microsoft.VisualStudio.Modeling.Diagrams;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	#region Changes rules

	/// <summary>
	/// ChangeRule: typeof(Integration_AspectShape)
	/// Moves the state shapes of an aspect along with it and fixes its Z Order.
	/// FireTime = TimeToFire.TopLevelCommit.
	/// </summary>
	[RuleOn(typeof(Integration_AspectShape), FireTime = TimeToFire.TopLevelCommit)]
	public sealed class Integration_AspectShapeChangesRule : ChangeRule
	{
		/// <summary>
        /// Fixes the Z Order of all shapes (needed when two shapes have the same Z Order).
        /// This method should be called just before setting the new location of a shape.
		/// </summary>
        /// <param name="container">Container to fix</param>
        public static void FixZOrder(Integration_AspectShape container)
		{
            // Lower bound: the highest ZOrder among sibling aspect shapes that enclose this one,
            // or 0 when none enclose it.
            double precedentchild = 0.0;//valor que debe tener el ZOrder de un Aspecto si sus anteriores son el resto de Aspectos (no hijos)
            // Upper bound: the lowest ZOrder among siblings this aspect encloses, plus every
            // non-aspect sibling.
            double followingchild = 0.0;//valor que debe tener el ZOrder de un Aspecto si sus siguientes (considerando los anteriores en el nuevo orden) son el resto de Aspectos (no hijos)
            // Highest ZOrder among all siblings, this shape included, used when nothing has to sit
            // above it.
            double maxorder = 0.0;//máximo valor de ZOrder de los siguientes hijos del Aspecto

            // Stays true until the first following sibling is found, so that sibling seeds the
            // minimum instead of the initial 0.
            bool nochildfollowing = true; //variable auxiliar booleana para identificar si el Aspecto rodea más Aspectos
            foreach (ShapeElement sh in container.ParentShape.NestedChildShapes) {
                if (maxorder < sh.ZOrder){ // maximo de los z
                    maxorder = sh.ZOrder;
                }
                if (sh != container)
                {
                    // Containment is checked on bounding boxes, so a sibling with identical bounds
                    // counts as both enclosing and enclosed.
                    if (sh is Integration_AspectShape &&
                        sh.AbsoluteBoundingBox.Contains(container.AbsoluteBoundingBox)) //si es un Aspecto que rodea al nuevo Aspecto
                    {
                        //El valor mínimo del anterior hijo es el más grande de todos los que rodean a ese Aspecto
                        if (precedentchild < sh.ZOrder) precedentchild = sh.ZOrder;
                    }
                    
                    // Non-aspect shapes always count as following, so they are kept drawn above
                    // any aspect.
                    if (!(sh is Integration_AspectShape) ||
                        container.AbsoluteBoundingBox.Contains(sh.AbsoluteBoundingBox)) //si no es un Aspecto o es uno al que rodea el nuevo Aspecto

                    {//El valor mínimo de cualquiera de los siguientes hijos es el más pequeño de todos
                        if (!nochildfollowing && followingchild > sh.ZOrder) followingchild = sh.ZOrder;
                        if (nochildfollowing) //comprobación de que no hay siguientes hijos
                        {
                            followingchild = sh.ZOrder;
                            nochildfollowing = false;
                        }
                    }
                }
            }
            // With nothing above it, the bound is placed one past the maximum, e.g. maxorder 3
            // gives followingchild 4.
            if (nochildfollowing) followingchild = maxorder + 1; //si el objeto no tiene siguientes hijos
            //por si se ajusta en la posición correcta
            if (container.ZOrder <= precedentchild || container.ZOrder >= followingchild)
            {
                // Midpoint between the bounds, e.g. 2 and 4 give 3. Equal bounds give a value that
                // still fails the strict range.
                container.ZOrder = (followingchild + precedentchild) / 2; // ajuste intermedio según los requisitos para que funcione con el diseñador
                // i counts the siblings that stay in front of the container in the collection
                // order.
                int i = 0;
                bool finished = false;
                // modificar el orden de los hijos del padre para que se muestre el Aspecto que hemos añadido en el Z Order adecuado
                foreach (ShapeElement sh in container.ParentShape.NestedChildShapes)
                {
                    // Set when the container is reached; cleared again if any lower sibling comes
                    // after it, which means it is out of place.
                    if (sh == container) finished = true; //el que vemos es el Aspecto que queremos mover
                    else
                    {
                        // The loop stops at the first sibling with a higher ZOrder, because the
                        // container has to go before it.
                        if (sh.ZOrder > container.ZOrder)//si hemos llegado a uno que debería estar después hemos terminado
                            break;
                        i++;  //si el que estamos viendo no es que vaya después seguimos incrementando el contador
                        finished = false; // el Aspecto no es el último visto antes de este
                    }
                }
                // Reorders the collection to match the new ZOrder; it is skipped when the
                // container already sits directly before the stop point.
                if (!finished) container.ParentShape.NestedChildShapes.Move(container, i); // es decir, si el nuevo Aspecto no está ya en su sitio
            }            
		}


        /// <summary>
        /// Moves the state shapes of the aspect protocol by the aspect offset and fixes the Z Order.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
        {
            Integration_AspectShape element = e.ModelElement as Integration_AspectShape;
            // Reacts only to changes of the absolute bounds; other attribute changes are ignored.
            if (element != null && e.MetaAttribute.Id == NodeShape.AbsoluteBoundsMetaAttributeGuid)
            {
                RectangleD newBounds = (RectangleD)e.NewValue;
                RectangleD oldBounds = (RectangleD)e.OldValue;
                // Assumes the shape's element is an Integration_Aspect with a protocol; if it is
                // not, the cast yields null and the next line throws.
                Integration_Aspect component = element.ModelElement as Integration_Aspect;

                foreach (State state in component.IA_Protocol.States)
                {
                    foreach (PresentationElement pe in state.AssociatedPresentationElements)
                    {
                        StateShape st = pe as StateShape;
                        InitialStateShape ist = pe as InitialStateShape;
                        FinalStateShape fs = pe as FinalStateShape;
                        SubStateShape ss = pe as SubStateShape;
                        // Only the position change is used, e.g. (10,5) to (30,20) gives offset
                        // (20,15). A resize alone gives a zero offset.
                        SizeD offset = new SizeD(newBounds.Location.X - oldBounds.Location.X,
                                                (newBounds.Location.Y - oldBounds.Location.Y));

                        // Each state kind is tested on its own, so a shape that matches more than
                        // one of these types would move more than once.
                        if (st != null)
                        {
                            st.Location = st.Location + offset;
                        }
                        if (ist != null)
                        {
                            ist.Location = ist.Location + offset;
                        }
                        if (fs != null)
                        {
                            fs.Location = fs.Location + offset;
                        }
                        if (ss != null)
                        {
                            ss.Location = ss.Location + offset;
                        }
                    }
                }

                //corregir ZOrder
                FixZOrder(element);
            }
            
            return;
        }
	}
	#endregion
}
