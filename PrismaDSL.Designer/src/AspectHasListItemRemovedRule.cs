namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    using System;
    using Microsoft.VisualStudio.Modeling;
    using Microsoft.VisualStudio.Modeling.Utilities;
    using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

    /// <summary>
    /// RemoveRule that is called after an element is removed.
    /// </summary>
    [RuleOn(typeof(AspectHasPrecondition))] // Remove
    [RuleOn(typeof(AspectHasConstraint))] // Remove
    [RuleOn(typeof(AspectHasPlayedRole))] // Remove
    [RuleOn(typeof(AspectHasOperation))] // Remove
    [RuleOn(typeof(AspectHasAService))] // Remove
    [RuleOn(typeof(AspectHasValuation))] // Remove
    [RuleOn(typeof(AspectHasAttribute))] // Remove
    public sealed class AspectHasListItemRemovedRule : RemoveRule
    {
        /// <summary>
        /// Called when a link is removed.
        /// </summary>
        public override void ElementRemoved(ElementRemovedEventArgs e)
        {
            // This rule lists the same seven link types as the add rule and the role-player change
            // rule. A type missing from one of them leaves that compartment stale for that kind of
            // change.
            if (e == null) throw new System.ArgumentNullException("e");
            // The typeof(Aspect) argument tells the helper that the compartment shape for these
            // links belongs to an Aspect.
            CompartmentRuleHelper.HandleCompartmentUpdate(e.ModelElement as ElementLink, typeof(Aspect));
        }
    }
}
