/*
 * Supplies the choices for a weaving's source-service property. When the selected shape wraps a
 * Weaving that has a source aspect, it lists that aspect's services except the Begin and End
 * kinds; otherwise the list is empty.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Design;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
    internal class  AspectSourceServiceTypeConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// True restricts the property to the listed names.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        } 

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            Weaving weaving = null;
            StringCollection AspectServices = new StringCollection();
            if (context.Instance is PresentationElement)
            {
                PresentationElement pe = context.Instance as PresentationElement;

                if (pe.ModelElement is Weaving)
                {
                    weaving = pe.ModelElement as Weaving;
                    
                    if (weaving.SourceAspect != null)
                    {
                        foreach (AService aspectService in weaving.SourceAspect.AServices)
                        {
                            // Begin and End services are filtered out by type, not by name, so
                            // such a service is excluded whatever it is called.
                            if (! (aspectService is Begin) && ! (aspectService is End))
                                AspectServices.Add(aspectService.Name);
                        }
                    }
                }
            }           

            return new StandardValuesCollection(AspectServices);
        }
    }
}
