namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    using System;
    using Microsoft.VisualStudio.Modeling;
    using Microsoft.VisualStudio.Modeling.Utilities;
    using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

    /// <summary>
    /// RolePlayerChangeRule that is called after changing the roleplayed by an element.
    /// </summary>
    [RuleOn(typeof(Integration_AspectHasAService))]
    [RuleOn(typeof(Integration_AspectHasIA_PlayedRole))]
    public sealed class Integration_AspectHasListItemChangedRule : RolePlayerChangeRule
    {
        /// <summary>
        /// Called when the role player changed.
        /// </summary>
        public override void RolePlayerChanged(RolePlayerChangedEventArgs e)
        {
            // When a list item moves to a different owner, both the old and the new integration
            // aspect must have their compartments redrawn.
            if (e == null) throw new System.ArgumentNullException("e");
            Integration_Aspect oldIntegrationAspect = e.OldRolePlayer as Integration_Aspect;
            // Either role player can be null when it is not an Integration_Aspect; the helper
            // receives both as they are.
            Integration_Aspect newIntegrationAspect = e.NewRolePlayer as Integration_Aspect;
            CompartmentRuleHelper.HandleRolePlayerChangedRule(e.ElementLink, oldIntegrationAspect, newIntegrationAspect);
        }
    }
}
