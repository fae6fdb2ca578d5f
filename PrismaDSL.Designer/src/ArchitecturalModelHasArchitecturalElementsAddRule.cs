namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    using System;
    using Microsoft.VisualStudio.Modeling;
    using Microsoft.VisualStudio.Modeling.Diagrams;
    using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

    /// <summary>
    /// AddRule that is called after an element is added.
    /// </summary>
    [RuleOn(typeof(ArchitecturalModelHasArchitecturalElements), FireTime = TimeToFire.TopLevelCommit, Priority = 300010)]
    public sealed class ArchitecturalModelHasArchitecturalElementsAddRule : AddRule
    {
        /// <summary>
        /// Called when a link of type ArchitecturalModelHasArchitecturalElements is added.
        /// </summary>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            // Runs at top-level commit with priority 300010, the same setting as the other
            // FixUpDiagram rules in this designer.
            if (e == null) throw new System.ArgumentNullException("e");
            ArchitecturalModelHasArchitecturalElements link = e.ModelElement as ArchitecturalModelHasArchitecturalElements;
            if (link.ArchitecturalElements != null && link.ArchitecturalModel != null)
            { // Check for null because the EmbeddedLinkTo relationship is not mandatory
                Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram(link.ArchitecturalModel, link.ArchitecturalElements);
            }
        }
    }
}
