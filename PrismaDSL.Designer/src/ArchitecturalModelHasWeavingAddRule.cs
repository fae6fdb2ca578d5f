namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    using System;
    using Microsoft.VisualStudio.Modeling;
    using Microsoft.VisualStudio.Modeling.Diagrams;
    using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

    /// <summary>
    /// AddRule that is called after an element is added.
    /// </summary>
    [RuleOn(typeof(ArchitecturalModelHasWeaving), FireTime = TimeToFire.TopLevelCommit, Priority = 300010)]
    public sealed class ArchitecturalModelHasWeavingAddRule : AddRule
    {
        /// <summary>
        /// Called when a link of type ArchitecturalModelHasWeaving is added.
        /// </summary>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            // Runs at top-level commit with priority 300010 and places new weavings on the model's
            // diagram.
            if (e == null) throw new System.ArgumentNullException("e");
            ArchitecturalModelHasWeaving link = e.ModelElement as ArchitecturalModelHasWeaving;
            if (link.Weavings != null && link.ArchitecturalModel != null)
            { // Check for null because the EmbeddedLinkTo relationship is not mandatory
                Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram(link.ArchitecturalModel, link.Weavings);
            }
        }
    }
}
