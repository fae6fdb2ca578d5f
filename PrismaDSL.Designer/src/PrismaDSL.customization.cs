/*
 * Three store rules keep a state-machine model in step whenever a transaction commits locally. The
 * first turns a played-role name set on a state-to-state link into the matching played role of the
 * enclosing aspect. The second places a newly added initial-state shape just inside its aspect's
 * shape. The third copies an interface's services, with their arguments, into an aspect when the
 * interface is linked to it. The rules share no state; each reads only the element in its event
 * arguments and the model reachable from it.
 */
using System;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    [RuleOn(typeof(StateHasState), FireTime = TimeToFire.LocalCommit)]
    public sealed class StateHasStateAspectPlayedRolePropertyChangesRule2 : ChangeRule
    {
        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
        {
            StateHasState sourceSHS = e.ModelElement as StateHasState;
            if (sourceSHS != null)
            {
                if (e.MetaAttribute.Id == StateHasState.IA_PlayedRoleMetaAttributeGuid)
                {
                    // The literal "(none)" clears the link; any other value is treated as a role
                    // name.
                    if ((e.NewValue.ToString() == "(none)"))
                    {
                        sourceSHS.IntAsp_PlayedRole = null;
                    }
                    else
                    {
                        // Every role is compared, so with duplicate names the last match wins; if
                        // no name matches, the link keeps its previous role.
                        foreach (IA_PlayedRole playedRole in sourceSHS.Source.IA_Protocol.Integration_Aspect.IA_PlayedRoles)
                        {
                            if (playedRole.Name == Convert.ToString(e.NewValue))
                                sourceSHS.IntAsp_PlayedRole = playedRole;
                        }
                    }
                }
            }
        }
    }

    [RuleOn(typeof(InitialStateShape), FireTime = TimeToFire.LocalCommit)]
    public sealed class InitialStateShapeAddRule2 : AddRule
    {
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            InitialStateShape ContextShape = e.ModelElement as InitialStateShape;
            if (ContextShape != null)
            {
                TORRADOR.DALLARIA.PrismaDSL.DomainModel.InitialState sourceInitialState = ContextShape.ModelElement as TORRADOR.DALLARIA.PrismaDSL.DomainModel.InitialState;
                if (sourceInitialState != null)
                {
                    if (sourceInitialState.IA_Protocol != null)
                    {
                        TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect contextAspect = sourceInitialState.IA_Protocol.Integration_Aspect;
                        if (contextAspect != null)
                        {
                            foreach (Integration_AspectShape ia_shape in contextAspect.AssociatedPresentationElements)
                            {
                                // The offset is measured from the aspect shape's location: an
                                // aspect at (3, 5) puts the initial state at (3.2, 6). If the
                                // aspect has several shapes, the last one visited decides the
                                // position.
                                ContextShape.Location = new PointD(ia_shape.Location.X + 0.2, ia_shape.Location.Y + 1);
                                ContextShape.ZOrder = 10;
                            }  
                        }
                    }
                }
            }
        }
    }

    [RuleOn(typeof(Integration_AspectHasInterface), FireTime = TimeToFire.LocalCommit)]
    internal sealed class Integration_AspectHasInterfaceAddRule2 : AddRule
    {
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            Integration_AspectHasInterface ContextRel = e.ModelElement as Integration_AspectHasInterface;

            Interface ModelInterface = ContextRel.Interfaces;
            Integration_Aspect ContextAspect = ContextRel.Integration_Aspects;



            // Set when the aspect already has a service with the same name; such services are
            // skipped, not updated.
            bool b = false;
            foreach (IService service in ModelInterface.IServices)
            {
                foreach (Integration_AService AService in ContextAspect.AServices)
                {
                    if (AService.Name == service.Name)
                        b = true;
                }
                if (!b)
                {
                    // Example: interface services A and B, with an aspect holding only A, creates
                    // just B.
                    Integration_AService NewAService = Integration_AService.CreateIntegration_AService(ContextAspect.Store);
                    NewAService.Name = service.Name;
                    NewAService.Integration_Aspect = ContextAspect;
                    // Each argument is a new element with its name, domain and modifier copied, so
                    // the new service shares no argument elements with the interface service.
                    foreach (Argument serviceArg in service.Arguments)
                    {
                        Argument NewAServiceArg = Argument.CreateArgument(NewAService.Store);
                        NewAServiceArg.Name = serviceArg.Name;
                        NewAServiceArg.Domain = serviceArg.Domain;
                        NewAServiceArg.Modifier = serviceArg.Modifier;
                        NewAService.Arguments.Add(NewAServiceArg);
                    }
                }
                // Reset so that the next service's check starts fresh.
                b = false;
            }
      }
    }

   
}
