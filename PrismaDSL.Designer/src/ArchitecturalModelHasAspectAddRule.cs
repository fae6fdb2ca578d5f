namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    using System;
    using Microsoft.VisualStudio.Modeling;
    using Microsoft.VisualStudio.Modeling.Diagrams;
    using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

    /// <summary>
    /// AddRule that is called after an element is added.
    /// </summary>
    [RuleOn(typeof(ArchitecturalModelHasAspect), FireTime = TimeToFire.TopLevelCommit, Priority = 300010)]
    public sealed class ArchitecturalModelHasAspectAddRule : AddRule
    {
        /// <summary>
        /// Called when a link of type ArchitecturalModelHasAspect is added.
        /// </summary>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            // Runs at top-level commit with priority 300010, like the other diagram fix-up rules.
            if (e == null) throw new System.ArgumentNullException("e");
            ArchitecturalModelHasAspect link = e.ModelElement as ArchitecturalModelHasAspect;
            if (link.Aspects != null && link.ArchitecturalModel != null)
            { // Check for null because the EmbeddedLinkTo relationship is not mandatory
                Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram(link.ArchitecturalModel, link.Aspects);
            }
        }
    }
}
