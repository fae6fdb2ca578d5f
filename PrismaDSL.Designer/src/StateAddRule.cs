/*
 * When a State is added, each StateShape presenting it takes the fill colour of the AspectShape
 * that presents the state's owning aspect. If the state has no Protocol but has an IA_Protocol,
 * the owning aspect is found through that IA_Protocol's Integration_Aspect. Otherwise it is found
 * through Protocol.Aspect.
 */
using System.ComponentModel;

using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Adapters;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Shell;
    
using  TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using System.Collections;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer {
	/// <summary>
	/// RuleOn attribute indicates when rule methods will fire.
	/// </summary>
	[RuleOn(typeof(DomainModel.State), FireTime=TimeToFire.TopLevelCommit)]
	public sealed class StateAddRule : AddRule {
		/// <summary>
		/// Called when a ModelElement is added
		/// </summary>
		/// <param name="e">ElementAddedEventArgs</param>
		public override void ElementAdded(ElementAddedEventArgs e) {
			DomainModel.State state = e.ModelElement as DomainModel.State;
			if (state == null) return;
            ArrayList stateShapes = state.AssociatedPresentationElements;
            for (int i = 0; i < stateShapes.Count; i++)
            {
                // Other kinds of presentation element are ignored, and only StateShape instances
                // are recoloured.
                if (stateShapes[i] is StateShape)
                {
                    StateShape stateShape = stateShapes[i] as StateShape;
                    if (state.Protocol == null && state.IA_Protocol != null){
                        Integration_Aspect aspect = state.IA_Protocol.Integration_Aspect;
                        ArrayList aspectShapes = aspect.AssociatedPresentationElements;
                        // If the aspect has several AspectShape presentations, each assignment
                        // overwrites the one before, so the last one in the list sets the colour.
                        for (int j = 0; j < aspectShapes.Count; j++)
                        {
                            if (aspectShapes[j] is AspectShape)
                            {
                                AspectShape aspectShape = aspectShapes[j] as AspectShape;
                                stateShape.FillColor = aspectShape.FillColor;
                            }
                        }
                    }                        
                    else{
                        // This branch runs whenever the first condition fails, including when the
                        // state has a Protocol, and it takes the colour from the aspect that owns
                        // that Protocol.
                        Aspect aspect = state.Protocol.Aspect;
                        ArrayList aspectShapes = aspect.AssociatedPresentationElements;
                        for (int j = 0; j < aspectShapes.Count; j++)
                        {
                            if (aspectShapes[j] is AspectShape)
                            {
                                AspectShape aspectShape = aspectShapes[j] as AspectShape;
                                stateShape.FillColor = aspectShape.FillColor;                        
                            }
                        }
                    }
                }
             }
        }
	}
}
