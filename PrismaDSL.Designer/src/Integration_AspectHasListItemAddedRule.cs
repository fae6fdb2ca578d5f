namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    using System;
    using Microsoft.VisualStudio.Modeling;
    using Microsoft.VisualStudio.Modeling.Utilities;
    using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

    /// <summary>
    /// AddRule that is called after an element is added.
    /// </summary>
    [RuleOn(typeof(Integration_AspectHasIA_PlayedRole))] // Add
    [RuleOn(typeof(Integration_AspectHasAService))] // Add
    public sealed class Integration_AspectHasListItemAddedRule : AddRule
    {
        /// <summary>
        /// Called when a link is added.
        /// </summary>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            // This is the add counterpart of the remove rule; both are registered on the same two
            // link types, so every list change is shown.
            if (e == null) throw new System.ArgumentNullException("e");
            CompartmentRuleHelper.HandleCompartmentUpdate(e.ModelElement as ElementLink, typeof(Integration_Aspect));
        }
    }
}
