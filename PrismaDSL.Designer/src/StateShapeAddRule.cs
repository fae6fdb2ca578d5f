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
    [RuleOn(typeof(StateShape), FireTime = TimeToFire.TopLevelCommit)]
    public sealed class StateShapeAddRule : AddRule
    {
        /// <summary>
        /// Called when a new shape has been added; places it inside its aspect shape or takes the protocol of the aspect that contains it.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            StateShape stateShape = e.ModelElement as StateShape;
            if (stateShape != null)
            {
                State state = stateShape.ModelElement as State;

                if (state != null)
                {
                    if (state.Protocol != null)
                    {
                        Aspect asp = state.Protocol.Aspect;
                        if (asp != null)
                        {
                            // The state is centred in the aspect shape only while the aspect has
                            // nearly nothing else (no attributes and fewer than three services,
                            // for example), so it does not overlap other content.
                            if (asp.Attributes.Count < 1 &&
                                asp.AServices.Count < 3 &&
                                asp.Preconditions.Count < 1 &&
                                asp.Constraints.Count < 1 &&
                                asp.Transactions.Count < 1 &&
                                asp.Valuations.Count < 1)
                            {
                                foreach (AspectShape shape in asp.AssociatedPresentationElements)
                                {
                                    // Centres horizontally, e.g. aspect width 4 and state width 2
                                    // give an x offset of 1; the y offset is 1 below the top.
                                    stateShape.Location = new global::Microsoft.VisualStudio.Modeling.Diagrams.PointD(shape.Location.X + (shape.Bounds.Width - stateShape.Bounds.Width)/2, shape.Location.Y + 1);
                                    stateShape.ZOrder = 20;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A state with no protocol takes the protocol and fill colour of the
                        // aspect whose shape holds its top-left corner; the last match wins.
                        foreach (Aspect asp in state.ArchitecturalModel.Aspects)
                        {
                            foreach (AspectShape shape in asp.AssociatedPresentationElements)
                            {
                                if (shape.AbsoluteBounds.Contains(stateShape.AbsoluteBounds.Location))
                                {
                                    state.Protocol = asp.Protocol;
                                    stateShape.FillColor = shape.FillColor;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
