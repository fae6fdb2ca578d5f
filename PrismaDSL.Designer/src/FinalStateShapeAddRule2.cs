using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.DomainModel.Validation.CSharp;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// This class describes the modification that should be made after a shape has been added to a diagram. See the documentation for the base class for more information.
    /// </summary>
    [RuleOn(typeof(FinalStateShape), FireTime = TimeToFire.TopLevelCommit)]
    public sealed class FinalStateShapeAddRule2 : AddRule
    {
        /// <summary>
        /// Called when a new shape has been added; places it inside the shape of its integration aspect.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            FinalStateShape stateShape = e.ModelElement as FinalStateShape;
            if (stateShape != null)
            {
                // The state is placed only when its IA protocol has an integration aspect;
                // otherwise the shape stays where it was dropped.
                State state = stateShape.ModelElement as State;

                if (state != null)
                {
                    
                    if (state.IA_Protocol != null)
                    {
                        Integration_Aspect ia = state.IA_Protocol.Integration_Aspect;
                        if (ia != null)
                        {
                            foreach (Integration_AspectShape aspShape in ia.AssociatedPresentationElements)
                            {
                                // Puts the shape near the aspect shape's top-right corner: right
                                // edge inset by 0.2, top offset by 1. With several aspect shapes,
                                // the last one wins.
                                stateShape.Location = new global::Microsoft.VisualStudio.Modeling.Diagrams.PointD(aspShape.Location.X + aspShape.Bounds.Width - stateShape.Bounds.Width - 0.2, aspShape.Location.Y + 1);
                                // A raised z-order keeps the state drawn above the aspect shape it
                                // sits in.
                                stateShape.ZOrder = 30;
                            }
                        }
                    }
                }
            }
        }
    }
}
