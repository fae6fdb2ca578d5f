namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    using System;
    using Microsoft.VisualStudio.Modeling;
    using Microsoft.VisualStudio.Modeling.Diagrams;
    using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

    /// <summary>
    /// AddRule that is called after an element is added.
    /// </summary>
    [RuleOn(typeof(ArchitecturalModelHasState), FireTime = TimeToFire.TopLevelCommit, Priority = 300010)]
    public sealed class ArchitecturalModelHasStateAddRule : AddRule
    {
        /// <summary>
        /// Called when a link of type ArchitecturalModelHasState is added.
        /// </summary>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            // Runs at top-level commit with priority 300010. States added by AspectAddRule reach
            // the diagram through this rule.
            if (e == null) throw new System.ArgumentNullException("e");
            ArchitecturalModelHasState link = e.ModelElement as ArchitecturalModelHasState;
            if (link.State != null && link.ArchitecturalModel != null)
            { // Check for null because the EmbeddedLinkTo relationship is not mandatory
                Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram(link.ArchitecturalModel, link.State);
            }
        }
    }
}
