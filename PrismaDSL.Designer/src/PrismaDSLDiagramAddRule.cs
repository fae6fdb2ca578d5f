using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.DomainModel.Validation.CSharp;


namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// This class describes the modification that should be made after a diagram has been added to a model. See the documentation for the base class for more information.
    /// </summary>
    [RuleOn(typeof(PrismaDSLDiagram), FireTime = TimeToFire.TopLevelCommit)]
    internal sealed class PrismaDSLDiagramAddRule : AddRule
    {
        /// <summary>
        /// Called when a new diagram has been added; notifies the configuration persistence.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            // Runs once for each diagram added to the store, at top-level commit, and passes an
            // empty string.
            ConfigurationPersistence.DontIt("");
        }
    }
}
