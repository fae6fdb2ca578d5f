/*
 * When an Aspect is committed to the store, fills in the defaults it lacks: a Protocol named after
 * it, Begin and End services, and an initial, middle and final state joined by two transitions
 * labelled with those service names. Each part is built only when its slot is empty, so parts the
 * aspect already has are kept.
 */
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    using System;
    using Microsoft.VisualStudio.Modeling;
    using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

    /// <summary>
    /// AddRule that is called after an element is added.
    /// </summary>
    [RuleOn(typeof(Aspect), FireTime = TimeToFire.TopLevelCommit)]
    public sealed class AspectAddRule : AddRule
    {
        /// <summary>
        /// Called when a model element of type Aspect is added.
        /// </summary>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
			// The `as` cast yields null for any element that is not an Aspect, and the guard then
			// skips all work.
			Aspect aspect=e.ModelElement as Aspect;
			if (aspect!=null)
            {
                Store store = aspect.Store;
                Begin begin = null;
                End end = null;

       
                if (aspect.Protocol == null)
                {

                    Protocol sp = Protocol.CreateProtocol(store);
                    // Aspect.Name must be non-null here and again when the initial state is named,
                    // since ToUpper is called on it; an aspect named "Order" gets a protocol named
                    // "ORDER".
                    sp.Name = aspect.Name.ToUpper() ;
                    aspect.Protocol = sp;
                }

     
                // Begin and End are added only when the aspect has no services at all; with even
                // one existing service, neither is added and begin and end stay null.
                if (aspect.AServices.Count == 0)
                {
                    begin = Begin.CreateBegin(store);
                    begin.Name = "Begin";
                    aspect.AServices.Add(begin);

           
                    end = End.CreateEnd(store);
                    end.Name = "End";
                    aspect.AServices.Add(end);
                }

                if (aspect.Protocol.States.Count == 0)
                {


                    // Each state goes into both the architectural model's State collection and the
                    // protocol's States, so aspect.ArchitecturalModel must be set;
                    // AspectNameChangesRule later renames this initial state when the aspect is
                    // renamed.
                    InitialState initialState = InitialState.CreateInitialState(aspect.Store);
                    initialState.Name = aspect.Name.ToUpper() ;
                    aspect.ArchitecturalModel.State.Add(initialState);
                    aspect.Protocol.States.Add(initialState);
                    
                    State state = State.CreateState(aspect.Store);
                    aspect.ArchitecturalModel.State.Add(state);
                    state.Name = "State";
                    aspect.Protocol.States.Add(state);
                    
                    FinalState finalState = FinalState.CreateFinalState(aspect.Store);
                    finalState.Name = "END";
                    aspect.ArchitecturalModel.State.Add(finalState);
                    aspect.Protocol.States.Add(finalState);

                    // These two adds give initialState → state → finalState, and the links they
                    // create are found by role id below.
                    state.Source.Add(initialState);
                    state.Target.Add(finalState);



                    // begin and end are non-null only if created in this call, so transitions of
                    // an aspect that already had services get no AspectService.
                    if (begin != null)
                    foreach (StateHasState stateHasState in state.GetElementLinks(state.Source.SourceRole.Id))
                    {
                        stateHasState.AspectService = begin.Name;
                    }

                    if (end != null)
                    foreach (StateHasState stateHasState in state.GetElementLinks(state.Target.SourceRole.Id))
                    {
                        stateHasState.AspectService = end.Name;
                    }
                }
            }

        }
    }
}
