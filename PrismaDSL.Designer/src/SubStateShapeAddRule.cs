using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.DomainModel.Validation.CSharp;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using System.Windows.Forms;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// This class describes the modification that should be made after a shape has been added to a diagram. See the documentation for the base class for more information.
    /// </summary>
    [RuleOn(typeof(SubStateShape), FireTime = TimeToFire.TopLevelCommit)]
    public sealed class SubStateShapeAddRule : AddRule
    {
        /// <summary>
        /// Called when a new shape has been added; assigns the protocol of the aspect whose shape contains it.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            SubStateShape StateShape = e.ModelElement as SubStateShape;
            if (StateShape != null)
            {
                State state = StateShape.ModelElement as State;

                if (state != null)
                {
                    // The protocol comes from the aspect whose shape contains the new shape's
                    // top-left corner; if more than one contains it, the last one found wins.
                    foreach (Aspect asp in state.ArchitecturalModel.Aspects)
                    {
                        foreach (AspectShape shape in asp.AssociatedPresentationElements)
                        {
                            // Only the location point is tested, so a shape that starts inside but
                            // overflows the aspect still counts as contained.
                            if (shape.AbsoluteBounds.Contains(StateShape.AbsoluteBounds.Location))
                            {
                                state.Protocol = asp.Protocol;
                            }
                        }
                    }
                }
            }
        }
    }
}
