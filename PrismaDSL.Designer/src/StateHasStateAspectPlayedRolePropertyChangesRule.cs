namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    using System;
    using Microsoft.VisualStudio.Modeling;
    using Microsoft.VisualStudio.Modeling.Diagrams;
    
    /// <summary>
    /// ChangeRule: typeof(StateHasState), FireTime=LocalCommit;
    /// Responds to changes of the aspect played role.
    /// </summary>
    [RuleOn(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasState), FireTime=TimeToFire.LocalCommit)]
    public sealed class StateHasStateAspectPlayedRolePropertyChangesRule : ChangeRule
    {
        /// <summary>
        /// ElementAttributeChanged.
        /// </summary>
        /// <param name="e"></param>
        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
        { 
           global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasState modelElement = e.ModelElement as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasState;
           if (modelElement != null)
           {
              // Check to see if the property that was changed, should respond to this rule.
              if (e.MetaAttribute.Id == global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasState.AspectPlayedRoleMetaAttributeGuid)
              {
                    // The literal "(none)" clears the played role, and it must match the display
                    // text exactly.
                    if (e.NewValue.ToString() == "(none)") modelElement.PlayedRole = null;
                    else
                    {
                        // The lookup goes through Source, Protocol and Aspect, so a state without
                        // a protocol keeps the previous role, and a protocol without an aspect
                        // fails here with a null reference.
                        if (modelElement.Source.Protocol != null)
                        foreach (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.PlayedRole tempPlayedRole in modelElement.Source.Protocol.Aspect.PlayedRoles)
                        {
                            // No break is taken, so when several played roles share the name, the
                            // last match wins; when none match, the previous role is kept.
                            if (tempPlayedRole.Name == Convert.ToString(e.NewValue)) modelElement.PlayedRole = tempPlayedRole;                    
                        }
                    }
              }
           }
        }
    }
}
