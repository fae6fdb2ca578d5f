/*
 * When a StateShape is created, the rule places it or attaches it according to its State. A state
 * already in an Integration_Aspect's protocol is positioned inside that aspect's shape, but only
 * while the aspect has no AServices. A state with no IA_Protocol is attached to the protocol of
 * any integration aspect shape that contains the new shape's top-left corner, and it takes that
 * shape's fill colour.
 */
using System;

using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Adapters;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Shell;

using TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using System.Windows.Forms;
    
using PresentationElement = Microsoft.VisualStudio.Modeling.PresentationElement;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer {
	/// <summary>
	/// RuleOn attribute indicates when rule methods will fire.
	/// </summary>
	[RuleOn(typeof(StateShape), FireTime=TimeToFire.TopLevelCommit)]
	public sealed class StateShapeAddRule2 : AddRule {
        /// <summary>
        /// Called when a StateShape is added
        /// </summary>
        /// <param name="e">ElementAddedEventArgs</param>
        public override void ElementAdded(ElementAddedEventArgs e) {
            StateShape stateShape = e.ModelElement as StateShape;
            if (stateShape == null) return;

            #region moldearlo sobre su proto
            DomainModel.State state = (stateShape as PresentationElement).ModelElement as DomainModel.State;
            if (state == null) return;
            if (state.IA_Protocol != null)
            {
                DomainModel.Integration_Aspect aspect = state.IA_Protocol.Integration_Aspect;
                if (aspect != null)
                {
                    if (aspect.AServices.Count == 0)
                    {
                        foreach (Integration_AspectShape aspectShape in aspect.AssociatedPresentationElements)
                        {
                            // This centres the state horizontally and places it one unit below the
                            // aspect's top. For example, an aspect at X 2 with width 4 and a state
                            // of width 1 gives X = 2 + (4 - 1) / 2 = 3.5. ZOrder is then set to
                            // 20.
                            stateShape.Location = new PointD(aspectShape.Location.X + (aspectShape.Bounds.Width - stateShape.Bounds.Width) / 2, aspectShape.Location.Y + 1);
                            stateShape.ZOrder = 20;
                        }
                    }
                }
            }
            else
            {
                DomainModel.ArchitecturalModel model = state.ArchitecturalModel;
                foreach (Integration_Aspect integration_Aspect in model.Integration_Aspects)
                {
                    foreach (Integration_AspectShape integration_aspect_shape in integration_Aspect.AssociatedPresentationElements)
                    {
                        // The hit test uses only the state shape's top-left corner in absolute
                        // coordinates. If several aspect shapes contain that point, the last match
                        // decides both the protocol and the colour.
                        if (integration_aspect_shape.AbsoluteBounds.Contains(stateShape.AbsoluteBounds.Location))
                        {
                            state.IA_Protocol = integration_Aspect.IA_Protocol;
                            stateShape.FillColor = integration_aspect_shape.FillColor;
                        }
                    }
                }
            }
            #endregion
        }
    }
}
