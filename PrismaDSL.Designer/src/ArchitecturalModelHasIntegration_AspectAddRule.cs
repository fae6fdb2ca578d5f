namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    using System;
    using Microsoft.VisualStudio.Modeling;
    using Microsoft.VisualStudio.Modeling.Diagrams;
    using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

    /// <summary>
    /// AddRule that is called after an element is added.
    /// </summary>
    [RuleOn(typeof(ArchitecturalModelHasIntegration_Aspect), FireTime = TimeToFire.TopLevelCommit, Priority = 300010)]
    public sealed class ArchitecturalModelHasIntegration_AspectAddRule : AddRule
    {
        /// <summary>
        /// Called when a link of type ArchitecturalModelHasIntegration_Aspect is added.
        /// </summary>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            // Priority 300010 sets where this rule runs among the rules that fire at top-level
            // commit.
            if (e == null) throw new System.ArgumentNullException("e");
            ArchitecturalModelHasIntegration_Aspect link = e.ModelElement as ArchitecturalModelHasIntegration_Aspect;
            if (link.Integration_Aspects != null && link.ArchitecturalModel != null)
            { // Check for null because the EmbeddedLinkTo relationship is not mandatory
                Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram(link.ArchitecturalModel, link.Integration_Aspects);
            }
        }
    }
}
