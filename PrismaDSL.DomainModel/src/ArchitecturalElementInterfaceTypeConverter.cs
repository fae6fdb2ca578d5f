/*
 * Supplies the drop-down choices for a port's interface property in a property grid. When the
 * selected shape wraps a Port, it gathers the distinct interface names from every aspect of the
 * port's owning element. If that owner is a Sistem, it also gathers the names from the aspects of
 * all elements nested inside it, at any depth. GetStandardValues handles the owner itself and
 * hands the nested part to the recursive helper, which appends into the same collection so names
 * stay unique across both steps.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.ComponentModel;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Design;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
    internal class ArchitecturalElementInterfaceTypeConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Returning true limits the property to the listed values, so free text cannot be typed
        /// in.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        } 

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            Port port = null;
            StringCollection architecturalElementInterfaces = new StringCollection();
            
            if (context.Instance is PresentationElement)
            {
                PresentationElement pe = context.Instance as PresentationElement;

                if (pe.ModelElement is Port)
                {
                    port = pe.ModelElement as Port;

                    if (port.ArchitecturalElement != null && port.ArchitecturalElement.Aspects != null)
                    {
                        foreach (Aspect aspect in port.ArchitecturalElement.Aspects)
                        {
                            foreach (Interface i in aspect.Interfaces)
                            {
                                // Names are compared case-sensitively, so an interface offered by
                                // two aspects appears once, in first-seen order.
                                if (!architecturalElementInterfaces.Contains(i.Name))
                                    architecturalElementInterfaces.Add(i.Name);
                            }
                        }
                    }

                    if (port.ArchitecturalElement is Sistem)
                    {
                        Sistem system = port.ArchitecturalElement as Sistem;
                        MakeSystemInterfacesList(ref architecturalElementInterfaces, system);
                    }
                }
                else
                {
                    // A shape that wraps anything other than a Port gets the single placeholder
                    // choice "none".
                    architecturalElementInterfaces.Add("none");
                }
            }
            // The empty entry is appended in every case, so the list always offers a blank choice;
            // when the selection is not a PresentationElement it is the only entry.
            architecturalElementInterfaces.Add("");
            return new StandardValuesCollection(architecturalElementInterfaces);
        }

        /// <summary>
        /// Works depth-first: each child's own interface names are added before descending into
        /// that child when it is itself a Sistem.
        /// </summary>
        private void MakeSystemInterfacesList(ref StringCollection interfaces, Sistem system)
        {
            foreach (ArchitecturalElement ae in system.ArchitecturalElements)
            {
                foreach (Aspect aspect in ae.Aspects)
                {
                    foreach (Interface i in aspect.Interfaces)
                    {
                        if (!interfaces.Contains(i.Name))
                            interfaces.Add(i.Name);
                    }
                }

                if (ae is Sistem)
                {
                    Sistem subsystem = ae as Sistem;
                    MakeSystemInterfacesList(ref interfaces, subsystem);
                }
            }
        }
    }
}
