using System;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// Updates a valuation when a service is linked to it.
    /// </summary>
    [RuleOn(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.ValuationHasService), FireTime = TimeToFire.TopLevelCommit)]
    internal sealed class ValuationHasServiceAddRule : AddRule
    {
        #region AddRule Members

        /// <summary>
        /// A new element was added.
        /// </summary>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            ValuationHasService valuationServed = e.ModelElement as ValuationHasService;

            // The property modifier is forced to match the linked service unless that service is
            // InOut.
            if (valuationServed != null)
            {
                // if modifter is different and it's not default
                // then change the modifier for that force the same as
                // service defined
                    if (!valuationServed.Valuations.Service.Equals(valuationServed.Service.Modifier) &&
                        !valuationServed.Service.Modifier.Equals(AServiceModifier.InOut))
                    {
                        valuationServed.Valuations.ServiceModifier = valuationServed.Service.Modifier;
                    }
                // change the conditionAndAssignement force for the same service defined
                Valuation valuation = valuationServed.Valuations;
                // Only the condition is checked here; an empty assignment still leaves the text
                // ending in "] ".
                if (!System.String.IsNullOrEmpty(valuation.Condition))
                {
                    valuation.ConditionAndAssignement = "{ " + valuation.Condition + " } [ " + valuation.ServiceModifier.ToString() + " " + valuationServed.Service.Name + " ] " + valuation.Assignment;
                }
                else
                {
                    valuation.ConditionAndAssignement = "[ " + valuation.ServiceModifier.ToString() + " " + valuationServed.Service.Name + " ] " + valuation.Assignment;
                }
            }

        }

        #endregion
    }

}
