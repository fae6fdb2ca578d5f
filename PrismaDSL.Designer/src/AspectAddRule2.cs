/*
 * When an Integration_Aspect is added and the top-level transaction commits, the rule gives it an
 * IA_Protocol if it has none. When that protocol has no states, the rule seeds it with an initial
 * state, an ordinary state and a final state, and registers each one on the aspect's architectural
 * model. The ordinary state is then linked with the initial state as its source and the final
 * state as its target.
 */
using System;

using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Adapters;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Shell;

using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
    
using PresentationElement = Microsoft.VisualStudio.Modeling.PresentationElement;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer {
	/// <summary>
	/// RuleOn attribute indicates when rule methods will fire.
	/// </summary>
	[RuleOn(typeof(DomainModel.Integration_Aspect), FireTime=TimeToFire.TopLevelCommit)]
    public sealed class AspectAddRule2 : AddRule {
        /// <summary>
        /// Called when a ModelElement is added
        /// </summary>
        /// <param name="e">ElementAddedEventArgs</param>
        public override void ElementAdded(ElementAddedEventArgs e) {
            Integration_Aspect aspect = e.ModelElement as Integration_Aspect;
            if (aspect == null) return;
            Store store = aspect.Store;
            //No existe IA_Protocol, lo crea
            if (aspect.IA_Protocol == null)
            {
                IA_Protocol protocol = IA_Protocol.CreateIA_Protocol(store);
                // The protocol is named after the aspect in upper case, so an aspect named Logger
                // gets protocol LOGGER. The Integration_Aspect name-change rule later sets it to
                // the new name without upper-casing.
                protocol.Name = aspect.Name.ToUpper();
                aspect.IA_Protocol = protocol;
                //es el primer prototocolo para el aspecto 
            }
            // Seeding happens only when the protocol is empty, so an aspect that arrives with a
            // protocol that already has states keeps them as they are.
            if (aspect.IA_Protocol.States.Count == 0)
            { 
                 //Creo Estado inicial
                InitialState initial = InitialState.CreateInitialState(aspect.Store);
                // The initial state also takes the upper-cased aspect name. The name-change rule
                // keeps it in step by renaming the first InitialState it finds in the protocol.
                initial.Name = aspect.Name.ToUpper();
                aspect.ArchitecturalModel.State.Add(initial);
                aspect.IA_Protocol.States.Add(initial);
                //Crear Estado
                DomainModel.State dm_state = DomainModel.State.CreateState(aspect.Store);
                aspect.ArchitecturalModel.State.Add(dm_state);
                dm_state.Name = "State";
                aspect.IA_Protocol.States.Add(dm_state);
                //Crear Estado final
                FinalState finalState = FinalState.CreateFinalState(aspect.Store);
                finalState.Name = "END";
                aspect.ArchitecturalModel.State.Add(finalState);
                aspect.IA_Protocol.States.Add(finalState);
                //Crear transiciones
                dm_state.Source.Add(initial);
                dm_state.Target.Add(finalState);
            }
        }
    }
}
