/*
 * Lists the service names of the owning aspect as the fixed choices for a property, picking that
 * aspect from whichever kind of object is selected. A Precondition or Valuation reads its own
 * Aspect. A diagram shape wrapping a StateHasState link reaches the aspect through the link's
 * source state and that state's Protocol.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Design;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
    internal class  AspectServiceTypeConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// True keeps the property editor from accepting names outside the list.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        } 

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            Precondition precondition = null;
            Valuation valuation = null;
            StateHasState stateHasState = null;
            StringCollection AspectServices = new StringCollection();

            if (context.Instance is Precondition)
            {
                precondition = context.Instance as Precondition;
                // Names are added in the order the aspect holds its services, with no duplicate
                // check.
                foreach (AService aspectService in precondition.Aspect.AServices)
                {
                    AspectServices.Add(aspectService.Name);
                }
            }
            else if (context.Instance is Valuation)
            {
                valuation = context.Instance as Valuation;
                foreach (AService aspectService in valuation.Aspect.AServices)
                {
                    AspectServices.Add(aspectService.Name);
                }
            }
            else if (context.Instance is PresentationElement)
            {
                PresentationElement pe = context.Instance as PresentationElement;

                if (pe.ModelElement is StateHasState)
                {
                    stateHasState = pe.ModelElement as StateHasState;
                    foreach (AService aspectService in stateHasState.Source.Protocol.Aspect.AServices)
                    {
                        AspectServices.Add(aspectService.Name);
                    }   
                }
            }

            // Any other selected object, or a shape wrapping something other than StateHasState,
            // yields an empty list.
            return new StandardValuesCollection(AspectServices);
        }
    }
}
