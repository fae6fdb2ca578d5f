namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    using System;
    using Microsoft.VisualStudio.Modeling;
    using Microsoft.VisualStudio.Modeling.Diagrams;
    using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

    /// <summary>
    /// AddRule that is called after an element is added.
    /// </summary>
    [RuleOn(typeof(ArchitecturalModelHasInterface), FireTime = TimeToFire.TopLevelCommit, Priority = 300010)]
    public sealed class ArchitecturalModelHasInterfaceAddRule : AddRule
    {
        /// <summary>
        /// Called when a link of type ArchitecturalModelHasInterface is added.
        /// </summary>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            // Runs at top-level commit with priority 300010; if the link is not of the expected
            // type, the cast gives null and the next line throws.
            if (e == null) throw new System.ArgumentNullException("e");
            ArchitecturalModelHasInterface link = e.ModelElement as ArchitecturalModelHasInterface;
            if (link.Interfaces != null && link.ArchitecturalModel != null)
            { // Check for null because the EmbeddedLinkTo relationship is not mandatory
                Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram(link.ArchitecturalModel, link.Interfaces);
            }
        }
    }
}
