/*
 * Passes each role-player change on an Aspect's list links to CompartmentRuleHelper, together with
 * the previous and new role players cast to Aspect.
 */
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    using System;
    using Microsoft.VisualStudio.Modeling;
    using Microsoft.VisualStudio.Modeling.Utilities;
    using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

    /// <summary>
    /// RolePlayerChangeRule that is called after changing the roleplayed by an element.
    /// </summary>
    [RuleOn(typeof(AspectHasConstraint))]
    [RuleOn(typeof(AspectHasPrecondition))]
    [RuleOn(typeof(AspectHasPlayedRole))]
    [RuleOn(typeof(AspectHasOperation))]
    [RuleOn(typeof(AspectHasAttribute))]
    [RuleOn(typeof(AspectHasAService))]
    [RuleOn(typeof(AspectHasValuation))]
    public sealed class AspectHasListItemChangedRule : RolePlayerChangeRule
    {
        /// <summary>
        /// Called when the role player changed.
        /// </summary>
        public override void RolePlayerChanged(RolePlayerChangedEventArgs e)
        {
            if (e == null) throw new System.ArgumentNullException("e");
            // Either cast gives null when that role player is not an Aspect, for example when the
            // changed end is the list item; both values and the link itself still go to the
            // helper.
            Aspect oldAspect = e.OldRolePlayer as Aspect;
            Aspect newAspect = e.NewRolePlayer as Aspect;
            CompartmentRuleHelper.HandleRolePlayerChangedRule(e.ElementLink, oldAspect, newAspect);
        }
    }
}
