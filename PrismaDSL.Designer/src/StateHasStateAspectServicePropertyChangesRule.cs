using System;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	/// <summary>
	/// Links a state transition to the aspect service named in its AspectService property.
	/// </summary>
    [RuleOn(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasState), FireTime = TimeToFire.TopLevelCommit)]
    public sealed class StateHasStateAspectServicePropertyChangesRule : ChangeRule
    {
        #region ChangeRule Members

		/// <summary>
		/// A local attribute has been changed.
		/// </summary>
		public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
		{
			StateHasState stateHasState = e.ModelElement as StateHasState;

			if (stateHasState != null)
			{
                if (e.MetaAttribute.Id == StateHasState.AspectServiceMetaAttributeGuid)
                {
                    // The service is looked up among the services of the aspect that owns the
                    // source state's protocol, or of the integration aspect that owns its
                    // IA_Protocol when it has no Protocol.
                    if (stateHasState.Source.Protocol != null)
                    foreach (AService aservice in stateHasState.Source.Protocol.Aspect.AServices)
                    {
                        
                        // Names match exactly; the last match wins, and with no match the Service
                        // link is left unchanged.
                        if (aservice.Name == Convert.ToString(e.NewValue)) stateHasState.Service = aservice;
                    }
                    else
                    foreach (Integration_AService aservice in stateHasState.Source.IA_Protocol.Integration_Aspect.AServices)
                        if (aservice.Name == Convert.ToString(e.NewValue)) stateHasState.Integration_AService = aservice;
                }
			}
		}
        #endregion
    }
}
