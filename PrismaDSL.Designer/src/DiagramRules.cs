/*
 * Holds two rules of the modeling store that run when a transaction commits locally.
 * FinalStateShapeAddRule moves a newly added final-state shape to the upper right of the diagram
 * shape of the aspect whose protocol owns the state. StateHasStatePropertyChangesRule watches
 * attribute changes on the state-to-state link. A Modifier change must agree with the linked
 * aspect service's modifier, or the whole transaction is rolled back after a message box. An
 * AspectService change copies the chosen service's modifier onto the link.
 */
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	using System;
	using System.ComponentModel;
	using Microsoft.VisualStudio.Modeling;
	using Microsoft.VisualStudio.Modeling.Design;
	using Microsoft.VisualStudio.Modeling.Diagrams;

	// Shortcuts to make effective use of the SDK classes.
	using Keywords = global::Microsoft.VisualStudio.Modeling.Design.XmlSerializationConstants;
	using GeometryKeywords = global::Microsoft.VisualStudio.Modeling.Diagrams.XmlSerializationConstants;

	[RuleOn(typeof(FinalStateShape), FireTime = TimeToFire.LocalCommit)] // ElementAdded
	public sealed class FinalStateShapeAddRule : AddRule
	{
		public override void ElementAdded(ElementAddedEventArgs e)
		{
			FinalStateShape finalStateShape = e.ModelElement as FinalStateShape;
            // Only shapes whose model element is a State are handled; a state with no protocol, or
            // a protocol with no aspect, leaves the shape where it was.
            if(finalStateShape!= null && (finalStateShape.ModelElement as TORRADOR.DALLARIA.PrismaDSL.DomainModel.State) != null) {
                TORRADOR.DALLARIA.PrismaDSL.DomainModel.State finalState = finalStateShape.ModelElement
                    as TORRADOR.DALLARIA.PrismaDSL.DomainModel.State;

                if (finalState.Protocol != null) {
                    TORRADOR.DALLARIA.PrismaDSL.DomainModel.Aspect aspect = finalState.Protocol.Aspect;
                    if (aspect!= null) { 
                        // Every presentation element of the aspect is taken to be an AspectShape;
                        // with several shapes, each pass overwrites the location, so the last
                        // placement is kept.
                        foreach (AspectShape aspectShape in aspect.AssociatedPresentationElements) {
                            // The right edges are aligned with a 0.2 inset, and the top sits 1
                            // below the aspect's top: an aspect at (2, 3) with width 4 and a final
                            // shape of width 0.5 gives (5.3, 4).
                            finalStateShape.Location = new PointD(
                                aspectShape.Location.X + aspectShape.Bounds.Width - finalStateShape.Bounds.Width - 0.2,
                                aspectShape.Location.Y + 1);
                            // Every shape placed here gets the same fixed z-order of 30.
                            finalStateShape.ZOrder = 30.0;
                         }

                    }
                }
            }
        }
	}

	[RuleOn(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasState), FireTime = TimeToFire.LocalCommit)] // AttributeChanged
	internal sealed class StateHasStatePropertyChangesRule : ChangeRule  
	{
		public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
		{
			TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasState stateHasStateLink = e.ModelElement 
				as TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasState;
			TORRADOR.DALLARIA.PrismaDSL.DomainModel.State state;
			
			if (stateHasStateLink != null) {

                // The check compares strings: an AND service needs the link modifier SAND, and an
                // OR service needs SOR. OMAND services are exempt because the AspectService branch
                // below gives them SAND, which would not equal SOMAND.
                if (e.MetaAttribute.Id.Equals(TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasState.ModifierMetaAttributeGuid) 
                        && stateHasStateLink.Service != null) {
                //Validates that the modifier in the StateHasState Association and its Associated Aspect Service are the same
                    if (stateHasStateLink.Modifier.ToString() != "S" + stateHasStateLink.Service.Modifier.ToString()
                        && !stateHasStateLink.Service.Modifier.Equals(TORRADOR.DALLARIA.PrismaDSL.DomainModel.AServiceModifier.OMAND)) {
                        System.Windows.Forms.MessageBox.Show (stateHasStateLink.Service.Name + " has a "
                                + stateHasStateLink.Service.Modifier.ToString() + " modifier and it can´t be "
                                + e.NewValue.ToString()+".", "StateHasState Error" );
                        // Rolling back undoes the whole current transaction, not only this
                        // modifier change.
                        e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                     }
                }
                if (e.MetaAttribute.Id.Equals(TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasState.AspectServiceMetaAttributeGuid)) {
                    state = stateHasStateLink.Source;
                    // The source state must have a protocol with an aspect, since none is checked
                    // here. Services are matched by name against the new value; with no match the
                    // modifier stays as it was, and with duplicate names the last match wins.
                    foreach (TORRADOR.DALLARIA.PrismaDSL.DomainModel.AService service in state.Protocol.Aspect.AServices) {
                        if (service.Name.ToString() == e.NewValue.ToString()) {
                            if (service.Modifier.Equals(TORRADOR.DALLARIA.PrismaDSL.DomainModel.AServiceModifier.AND))
                                stateHasStateLink.Modifier = TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransitionModifier.SAND;
                            if (service.Modifier.Equals(TORRADOR.DALLARIA.PrismaDSL.DomainModel.AServiceModifier.OR))
                                stateHasStateLink.Modifier = TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransitionModifier.SOR;
                            if (service.Modifier.Equals(TORRADOR.DALLARIA.PrismaDSL.DomainModel.AServiceModifier.OMAND))
                                stateHasStateLink.Modifier = TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransitionModifier.SAND;
                            if (service.Modifier.Equals(TORRADOR.DALLARIA.PrismaDSL.DomainModel.AServiceModifier.OMOR))
                                stateHasStateLink.Modifier = TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransitionModifier.SOMOR;
                          
                        }
                    }
                }
			}

		}
	}
}
