namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    using System;
    using Microsoft.VisualStudio.Modeling;
    using Microsoft.VisualStudio.Modeling.Diagrams;
    using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

    /// <summary>
    /// AddRule that is called after an element is added.
    /// </summary>
    [RuleOn(typeof(ArchitecturalModelHasPort), FireTime = TimeToFire.TopLevelCommit, Priority = 300010)]
    public sealed class ArchitecturalModelHasPortAddRule : AddRule
    {
        /// <summary>
        /// Called when a link of type ArchitecturalModelHasPort is added.
        /// </summary>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            // Runs at top-level commit with priority 300010 and places new ports on the model's
            // diagram.
            if (e == null) throw new System.ArgumentNullException("e");
            ArchitecturalModelHasPort link = e.ModelElement as ArchitecturalModelHasPort;
            if (link.Ports != null && link.ArchitecturalModel != null)
            { // Check for null because the EmbeddedLinkTo relationship is not mandatory
                Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram(link.ArchitecturalModel, link.Ports);
            }
        }
    }
}
