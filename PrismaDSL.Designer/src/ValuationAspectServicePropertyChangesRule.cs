using System;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// Links a valuation to the aspect service named in its AspectService property.
    /// </summary>
    [RuleOn(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Valuation), FireTime = TimeToFire.TopLevelCommit)]
    internal sealed class ValuationAspectServicePropertyChangesRule : ChangeRule
    {
        #region ChangeRule Members

        /// <summary>
        /// A local attribute has been changed.
        /// </summary>
        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
        {
            /*
                Change values of different properties of the valuation, and don't allow introduce junk on them.
            */		
			Valuation valuation = e.ModelElement as Valuation;

			if (valuation != null)
			{
                // If several services share the name, the last one wins; if none match, the
                // earlier link is kept.
                if (e.MetaAttribute.Id == Valuation.AspectServiceMetaAttributeGuid)
                {
                    foreach (AService aservice in valuation.Aspect.AServices)
                    {

                        // The comparison is exact and case sensitive.
                        if (aservice.Name == Convert.ToString(e.NewValue)) valuation.Service = aservice;
                    }
                }
            }
			
		}
		#endregion
    }
}
