namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    using System;
    using Microsoft.VisualStudio.Modeling;
    using Microsoft.VisualStudio.Modeling.Utilities;
    using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

    /// <summary>
    /// AddRule that is called after an element is added.
    /// </summary>
    [RuleOn(typeof(AspectHasPrecondition))] // Add
    [RuleOn(typeof(AspectHasConstraint))] // Add
    [RuleOn(typeof(AspectHasPlayedRole))] // Add
    [RuleOn(typeof(AspectHasOperation))] // Add
    [RuleOn(typeof(AspectHasAttribute))] // Add
    [RuleOn(typeof(AspectHasAService))] // Add
    [RuleOn(typeof(AspectHasValuation))] // Add
    public sealed class AspectHasListItemAddedRule : AddRule
    {
        /// <summary>
        /// Called when a link is added.
        /// </summary>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            // Fires for every list item added to an aspect, including the Begin and End services
            // that AspectAddRule creates.
            if (e == null) throw new System.ArgumentNullException("e");
            // The helper gets the new link so that the owning aspect's compartment can show the
            // new item.
            CompartmentRuleHelper.HandleCompartmentUpdate(e.ModelElement as ElementLink, typeof(Aspect));
        }
    }
}
