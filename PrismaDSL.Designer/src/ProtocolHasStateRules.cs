/*
 * Two rules guard a protocol's initial and final states. When a state is linked to a protocol, the
 * add rule looks for a different state of the same kind, initial or final, already in that
 * protocol. If it finds one, it shows an error box and rolls back the current transaction. The
 * removing rule throws when the link to an initial or final state is being removed while the
 * owning aspect is not itself being removed, so those states go only together with their aspect.
 */
using System;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using System.Windows.Forms;
using System.ComponentModel.Design; 
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
namespace TORRADOR.DALLARIA.PrismaDSL.Designer {
   [RuleOn(typeof(ProtocolHasState), FireTime=TimeToFire.TopLevelCommit)] 
    internal sealed class ProtocolHasStateAddRule : AddRule { 
        public override void ElementAdded(ElementAddedEventArgs e) {
            ProtocolHasState relation = e.ModelElement as ProtocolHasState; 
            if (relation != null ) { 
                Protocol protocol = relation.Protocol;
                InitialState initialState = relation.States as InitialState;
                FinalState finalState = relation.States as FinalState; 
                if (initialState != null)
                {
                    // The scan covers indices 0 through Count-2 and leaves out the last entry.
                    // With three states, indices 0 and 1 are compared against the newly linked
                    // initial state.
                    for (int i = 0; i < protocol.States.Count - 1; i++)
                    {
                        InitialState nstate = protocol.States[i] as InitialState;
                        if (nstate != null)
                        {
                            // Equals skips the state that was just linked, so only a second,
                            // distinct initial state triggers the message and the rollback.
                            if (!(nstate.Equals(initialState)))
                            {
                                MessageBox.Show("Protocols have only one initial state", "Protocol Error");
                                e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                            }
                        }
                    }
                }
                if (finalState != null)
                {
                    // This is the same scan as above, with the same upper bound, but it looks for
                    // final states.
                    for (int i = 0; i < protocol.States.Count - 1; i++)
                    {
                        FinalState nstate = protocol.States[i] as FinalState;
                        if (nstate != null)
                        {
                            if (!(nstate.Equals(finalState)))
                            {
                                MessageBox.Show("Protocols have only one final state", "Protocol Error");
                                e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                            }
                        }
                    }
                }
            } 
        } 
    }

    [RuleOn(typeof(ProtocolHasState), FireTime=TimeToFire.TopLevelCommit)]
    internal sealed class ProtocolHasStateRemovingRule : RemovingRule {
        public override void ElementRemoving(ElementRemovingEventArgs e)
        {
            ProtocolHasState relation = e.ModelElement as ProtocolHasState; 
            Protocol protocol = relation.Protocol; 
            Aspect aspect = protocol.Aspect;
            InitialState initialState = relation.States as InitialState; 
            FinalState finalState = relation.States as FinalState;
            // While the aspect itself is being removed, the check is skipped and the removal of
            // the state link goes ahead.
            if ((initialState != null || finalState != null) && !aspect.IsRemoving)
            {
                throw new Exception("Initial and final state can\u00B4t be removed"); 
            }
        } 
    }
}
