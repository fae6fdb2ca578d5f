/*
 * Rebuilds a valuation's ConditionAndAssignement text at top-level commit whenever a role player
 * of a ValuationHasService link changes. The bracketed part takes its modifier from the linked
 * service itself, not from the valuation's ServiceModifier, and ServiceModifier is left as it was.
 */
using System;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// Updates a valuation when its linked service changes.
    /// </summary>
    [RuleOn(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.ValuationHasService), FireTime = TimeToFire.TopLevelCommit)]
    internal sealed class ValuationHasServiceRolePlayerChanged : RolePlayerChangeRule
    {
        #region RolePlayerChangeRule Members

        /// <summary>
        /// Something's role player has been changed.
        /// </summary>
        public override void RolePlayerChanged(RolePlayerChangedEventArgs e)
        {
            // Both ends of the link are used below without null checks, so the link needs a
            // valuation and a service when this rule fires.
            ValuationHasService valuationServed = e.ElementLink as ValuationHasService;

            if (valuationServed != null)
            {
                Valuation valuation = valuationServed.Valuations;
                // The four tests cover every empty or non-empty pairing of Condition and
                // Assignment, so exactly one branch writes the text. For example, an empty
                // Condition, Assignment "z:=2" and a service Put whose modifier is Out give "[ Out
                // Put ] z:=2".
                if (!System.String.IsNullOrEmpty(valuation.Condition) && !System.String.IsNullOrEmpty(valuation.Assignment))
                {
                    valuation.ConditionAndAssignement = "{ " + valuation.Condition + " } [ " + valuationServed.Service.Modifier + " " + valuationServed.Service.Name + " ] " + valuation.Assignment;
                }
                if (System.String.IsNullOrEmpty(valuation.Condition) && !System.String.IsNullOrEmpty(valuation.Assignment))
                {
                    valuation.ConditionAndAssignement = "[ " + valuationServed.Service.Modifier + " " + valuationServed.Service.Name + " ] " + valuation.Assignment;
                }
                if (!System.String.IsNullOrEmpty(valuation.Condition) && System.String.IsNullOrEmpty(valuation.Assignment))
                {
                    valuation.ConditionAndAssignement = "{ " + valuation.Condition + " } [ " + valuationServed.Service.Modifier + " " + valuationServed.Service.Name + " ] ";
                }
                // With neither part set only the bracket remains, still ending in a space.
                if (System.String.IsNullOrEmpty(valuation.Condition) && System.String.IsNullOrEmpty(valuation.Assignment))
                {
                    valuation.ConditionAndAssignement = "[ " + valuationServed.Service.Modifier + " " + valuationServed.Service.Name + " ] ";
                }
            }
        }
        
        #endregion
    }

}
