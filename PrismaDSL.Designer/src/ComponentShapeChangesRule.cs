/*
 * Keeps port shapes attached to a component shape that moves. When a ComponentShape's absolute
 * bounds change at top-level commit and its location differs, each presentation element of each
 * port owned by that component is shifted by the same offset.
 */
using System;
using System.Collections;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using System.Windows.Forms;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    [RuleOn(typeof(ComponentShape), FireTime = TimeToFire.TopLevelCommit)]
    public sealed class ComponentShapeChangesRule : Microsoft.VisualStudio.Modeling.ChangeRule
    {
        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
        {       
            ComponentShape ca = e.ModelElement as ComponentShape;           
            if (ca != null)
            {
                if (e.MetaAttribute.Id == NodeShape.AbsoluteBoundsMetaAttributeGuid)
                {
                    DomainModel.Component component = ca.ModelElement as DomainModel.Component;

                    RectangleD rect = (RectangleD)e.NewValue;
                    RectangleD oldrect = (RectangleD)e.OldValue;

                    // Only a move counts. A resize keeps the old location, so the ports stay where
                    // they are.
                    if (!rect.Location.Equals(oldrect.Location))
                    {
                        Microsoft.VisualStudio.Modeling.Diagrams.SizeD sizeD;
                        // Ports are listed for the whole architectural model, so each one is
                        // filtered by its owning element.
                        foreach(Port port in component.ArchitecturalModel.Ports)
                        {   
                            // Ports without an owning element are skipped before Equals is called
                            // on it.
                            if (port.ArchitecturalElement != null)
                            {
                                if (port.ArchitecturalElement.Equals(component))
                                {
                                    ArrayList shapes = port.AssociatedPresentationElements;
                                    
                                    for(int i = 0; i < shapes.Count; i++)                           
                                    {
                                        PortShape aux = shapes[i] as PortShape;
                                        // The offset is the new location minus the old one. For
                                        // example, old (1,2) and new (3,5) give (2,3), which is
                                        // added to each port shape so it keeps its place relative
                                        // to the component.
                                        sizeD = new Microsoft.VisualStudio.Modeling.Diagrams.SizeD(rect.Location.X - oldrect.Location.X, rect.Location.Y - oldrect.Location.Y);
                                        aux.Location += sizeD;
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
