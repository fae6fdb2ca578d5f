namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    using System;
    using Microsoft.VisualStudio.Modeling;
    using Microsoft.VisualStudio.Modeling.Utilities;
    using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

    /// <summary>
    /// RemoveRule that is called after an element is removed.
    /// </summary>
    [RuleOn(typeof(Integration_AspectHasIA_PlayedRole))] // Remove
    [RuleOn(typeof(Integration_AspectHasAService))] // Remove
    public sealed class Integration_AspectHasListItemRemovedRule : RemoveRule
    {
        /// <summary>
        /// Called when a link is removed.
        /// </summary>
        public override void ElementRemoved(ElementRemovedEventArgs e)
        {
            // Removing a played role or a service from an integration aspect refreshes that
            // element's list compartment on the diagram.
            if (e == null) throw new System.ArgumentNullException("e");
            // The type given here selects which compartment owner is refreshed; it must match the
            // type that owns these links.
            CompartmentRuleHelper.HandleCompartmentUpdate(e.ModelElement as ElementLink, typeof(Integration_Aspect));
        }
    }
}
