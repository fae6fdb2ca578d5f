using Microsoft.VisualStudio.Modeling;
using DiagramDesigner = Microsoft.VisualStudio.Modeling.Diagrams;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram
{
    /// <summary>
    /// Attach rules in order to get notifications when <see cref="PrismaDSLDiagram"/> instances are loaded and unloaded.
    /// </summary>
    [RuleOn(typeof(PrismaDSLDiagram), FireTime = TimeToFire.Inline)]
    public sealed partial class PrismaDSLDiagramLoadedRule : LoadedDiagramRule
	{
        /// <summary>
        /// Called when a diagram has been loaded.
        /// </summary>
        /// <param name="e"></param>
        public override void DiagramLoaded(DiagramEventArgs e)
        {
            // Defers to the base rule, which performs the standard diagram load handling.
            base.DiagramLoaded(e);
        }
    }
}
