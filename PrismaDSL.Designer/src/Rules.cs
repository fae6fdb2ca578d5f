/*
 * Keeps a port's owning architectural element in step with where its shape sits on the diagram,
 * judged by geometry alone. Both rules fire on PortShape: one when the shape is added, the other
 * when its attributes change. Both write the result into the Port's ArchitecturalElement. The
 * owner is found by testing the port shape against the absolute bounds of every shape that
 * presents a component, connector or system in the same architectural model. Components are tried
 * before connectors and connectors before systems, so a port lying on a component inside a system
 * goes to the component.
 */
using System;
using Microsoft.VisualStudio.Modeling;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using Microsoft.VisualStudio.Modeling.Diagrams;
using System.Windows.Forms;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// Fires inline, so the owner is set as soon as the port shape is added, inside the transaction
    /// that adds it.
    /// </summary>
    [RuleOn(typeof(PortShape), FireTime = TimeToFire.Inline)]
    public sealed class PortShapeAddRule : AddRule
    {
        /// <summary>
        /// Rule that allow us to update the architectural element when a port is added to the model.
        /// </summary>
        /// <param name="e">Event that trigger this rule.</param>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            // Together with the Port cast below, this lets the rule skip anything that is not a
            // port shape bound to a Port.
            PortShape shape = e.ModelElement as PortShape;
            // Once set, this flag makes every later element and pass skip its test, so the first
            // hit in priority order, then model order, decides the owner.
            bool BoxPortAdded = false;
            if (shape != null)
            {
                Port box = shape.ModelElement as Port;
                if (box != null)
                {
                    // First pass: components only. Only the port's top-left corner is tested, so a
                    // port whose corner lies on a component is attached to it even if the rest of
                    // the port overhangs the edge.
                    foreach (ArchitecturalElement architecturalElement in box.ArchitecturalModel.ArchitecturalElements)
                    {
                        if (!BoxPortAdded)
                        {
                            if (architecturalElement is Component)
                            {
                                Component component = architecturalElement as Component;
                                foreach (ComponentShape cs in component.AssociatedPresentationElements)
                                {
                                    RectangleD rectComponent = cs.AbsoluteBounds;
                                    // Example: a component shape at (0,0) sized 4 by 3 holds a
                                    // port cornered at (2,1), so the port is attached to it; a
                                    // corner at (6,1) misses, and the search moves on.
                                    if (rectComponent.Contains(shape.AbsoluteBounds.Location))
                                    {
                                        box.ArchitecturalElement = component;
                                        BoxPortAdded = true;
                                    }
                                }
                            }
                        }
                    }

                    // Second pass: connectors, reached with effect only when no component shape
                    // holds the corner.
                    foreach (ArchitecturalElement architecturalElement in box.ArchitecturalModel.ArchitecturalElements)
                    {
                        if (!BoxPortAdded)
                        {
                            if (architecturalElement is Conector)
                            {
                                Conector connector = architecturalElement as Conector;
                                foreach (ConectorShape cs in connector.AssociatedPresentationElements)
                                {
                                    RectangleD rectConnector = cs.AbsoluteBounds;
                                    if (rectConnector.Contains(shape.AbsoluteBounds.Location))
                                    {
                                        box.ArchitecturalElement = connector;
                                        BoxPortAdded = true;
                                    }
                                }
                            }
                        }
                    }

                    // Last pass: systems, so a system becomes owner only when no component or
                    // connector shape holds the port's corner. If no shape holds it, no owner is
                    // assigned here.
                    foreach (ArchitecturalElement architecturalElement in box.ArchitecturalModel.ArchitecturalElements)
                    {
                        if (!BoxPortAdded)
                        {
                            if (architecturalElement is Sistem)
                            {
                                Sistem system = architecturalElement as Sistem;
                                foreach (SystemShape ss in system.AssociatedPresentationElements)
                                {
                                    RectangleD rectSystem = ss.AbsoluteBounds;
                                    if (rectSystem.Contains(shape.AbsoluteBounds.Location))
                                    {
                                        box.ArchitecturalElement = system;
                                        BoxPortAdded = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Custom rules on the Port shape when it is modified on the model.
    /// </summary>
    [RuleOn(typeof(PortShape), FireTime = TimeToFire.Inline)]
    public sealed class PortShapeChangesRule : ChangeRule
    {
        /// <summary>
        /// Rule that allow us to update the architectural element when a port is modified on the model.
        /// </summary>
        /// <param name="e">Event that trigger this rule.</param>
        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
        {
            // Same casts as the add rule; anything else is ignored.
            PortShape shape = e.ModelElement as PortShape;
            // Only the component and connector passes of the owned branch stop on this flag; the
            // system pass does not, so there a later matching system overrides an earlier one.
            bool BoxPortModified = false;
            if (shape != null)
            {
                // Only a change of the shape's absolute bounds, from a move or resize, can change
                // which element holds the port.
                if (e.MetaAttribute.Id.Equals(NodeShape.AbsoluteBoundsMetaAttributeGuid))
                {
                    Port box = shape.ModelElement as Port;
                    if (box != null)
                    {
                        // Unowned port: unlike the add rule, the whole port rectangle must lie
                        // inside a shape, and every element is scanned without stopping early.
                        if (box.ArchitecturalElement == null)
                        {
                            foreach (ArchitecturalElement architecturalElement in box.ArchitecturalModel.ArchitecturalElements)
                            {
                                // The owner is null on the first element, so nothing is skipped
                                // then; after a match this skips the element just assigned.
                                if (!architecturalElement.Equals(box.ArchitecturalElement))
                                {
                                    if (architecturalElement is Component)
                                    {
                                        Component component = architecturalElement as Component;
                                        foreach (ComponentShape cs in component.AssociatedPresentationElements)
                                        {
                                            RectangleD rectComponent = cs.AbsoluteBounds;
                                            if (rectComponent.Contains(shape.AbsoluteBounds))
                                            {
                                                // Nothing stops this loop at the first match, so
                                                // when several shapes enclose the port the last one
                                                // in model order is kept, but a system never
                                                // replaces an earlier component or connector.
                                                box.ArchitecturalElement = component;
                                            }
                                        }
                                    }
                                    if (architecturalElement is Conector)
                                    {
                                        Conector connector = architecturalElement as Conector;
                                        foreach (ConectorShape cs in connector.AssociatedPresentationElements)
                                        {
                                            RectangleD rectConnector = cs.AbsoluteBounds;
                                            if (rectConnector.Contains(shape.AbsoluteBounds))
                                            {
                                                box.ArchitecturalElement = connector;
                                            }
                                        }
                                    }
                                    if (architecturalElement is Sistem)
                                    {
                                        Sistem system = architecturalElement as Sistem;
                                        foreach (SystemShape ss in system.AssociatedPresentationElements)
                                        {
                                            RectangleD rectSystem = ss.AbsoluteBounds;
                                            // A system is taken only while no component or
                                            // connector has been picked; a component or connector
                                            // found later in model order still replaces it.
                                            if (rectSystem.Contains(shape.AbsoluteBounds) && !(box.ArchitecturalElement is Component) && !(box.ArchitecturalElement is Conector))
                                            {
                                                box.ArchitecturalElement = system;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Owned port: the model is reached through the current owner, and each
                            // pass skips that owner, so a move only ever hands the port to a
                            // different element. If the corner lands on no other element's shape,
                            // the port keeps its owner.
                            foreach (ArchitecturalElement architecturalElement in box.ArchitecturalElement.ArchitecturalModel.ArchitecturalElements)
                            {
                                // The flag is checked per element, so the first other component in
                                // model order whose shape holds the port's corner takes the port.
                                if (!BoxPortModified && (architecturalElement is Component) && (!architecturalElement.Equals(box.ArchitecturalElement)))
                                {
                                    Component component = architecturalElement as Component;
                                    foreach (ComponentShape cs in component.AssociatedPresentationElements)
                                    {
                                        RectangleD rectComponent = cs.AbsoluteBounds;
                                        if (rectComponent.Contains(shape.AbsoluteBounds.Location))
                                        {
                                            // Invalidate asks the diagram to redraw the port shape
                                            // after its owner changes.
                                            shape.Invalidate();
                                            box.ArchitecturalElement = component;
                                            BoxPortModified = true;
                                        }
                                    }
                                }
                            }

                            // Connectors are tried only if no component took the port.
                            if (!BoxPortModified)
                            {
                                foreach (ArchitecturalElement architecturalElement in box.ArchitecturalElement.ArchitecturalModel.ArchitecturalElements)
                                {
                                    if (!BoxPortModified && (architecturalElement is Conector) && (!box.ArchitecturalElement.Equals(architecturalElement)))
                                    {
                                        Conector connector = architecturalElement as Conector;
                                        foreach (ConectorShape cs in connector.AssociatedPresentationElements)
                                        {
                                            RectangleD rectConnector = cs.AbsoluteBounds;
                                            if (rectConnector.Contains(shape.AbsoluteBounds.Location))
                                            {
                                                shape.Invalidate();
                                                box.ArchitecturalElement = connector;
                                                BoxPortModified = true;
                                            }
                                        }
                                    }
                                }
                            }

                            if (!BoxPortModified)
                            {

                                // Systems are tried last. This pass does not check the flag, so if
                                // several systems qualify, the last one in model order becomes the
                                // owner.
                                foreach (ArchitecturalElement architecturalElement in box.ArchitecturalElement.ArchitecturalModel.ArchitecturalElements)
                                {
                                    if ((architecturalElement is Sistem) && (!box.ArchitecturalElement.Equals(architecturalElement)))
                                    {
                                        Sistem system = architecturalElement as Sistem;
                                        foreach (SystemShape ss in system.AssociatedPresentationElements)
                                        {
                                            // The current owner's first presentation element is
                                            // cast three ways; at most one cast succeeds, showing
                                            // which kind of shape the port is on now.
                                            ComponentShape componentInLevel = box.ArchitecturalElement.AssociatedPresentationElements[0] as ComponentShape;
                                            ConectorShape connectorInLevel = box.ArchitecturalElement.AssociatedPresentationElements[0] as ConectorShape;
                                            SystemShape systemInLevel = box.ArchitecturalElement.AssociatedPresentationElements[0] as SystemShape;

                                            RectangleD rectSystem = ss.AbsoluteBounds;
                                            // Example: a system at (0,0) sized 10 by 10 encloses a
                                            // component owner cornered at (2,2). A port dragged to
                                            // (8,8) is inside the system, but so is the
                                            // component's corner, so the port stays with the
                                            // component. Only a component cornered outside the
                                            // system would give the port up to it.
                                            if (rectSystem.Contains(shape.AbsoluteBounds.Location))
                                            {
                                                // The three tests share one rule: move to the system
                                                // only when the current owner's corner lies outside
                                                // it, so a port on an element nested in that system
                                                // is not pulled up to the system.
                                                if (componentInLevel != null && !rectSystem.Contains(componentInLevel.AbsoluteBounds.Location))
                                                {
                                                    shape.Invalidate();
                                                    box.ArchitecturalElement = system;
                                                    BoxPortModified = true;
                                                }
                                                if (connectorInLevel != null && !rectSystem.Contains(connectorInLevel.AbsoluteBounds.Location))
                                                {
                                                    shape.Invalidate();
                                                    box.ArchitecturalElement = system;
                                                    BoxPortModified = true;
                                                }
                                                // For an owner that is itself a system, a port moves
                                                // to another system only when that system does not
                                                // hold the old owner's corner, so an outer system
                                                // never takes a port from an inner one.
                                                if (systemInLevel != null && !rectSystem.Contains(systemInLevel.AbsoluteBounds.Location))
                                                {
                                                    shape.Invalidate();
                                                    box.ArchitecturalElement = system;
                                                    BoxPortModified = true;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
