namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    using System;
    using Microsoft.VisualStudio.Modeling;
    using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

    /// <summary>
    /// ChangeRule that is called after a Name property change.
    /// </summary>
    [RuleOn(typeof(Aspect), FireTime = TimeToFire.TopLevelCommit)]
    public sealed class AspectNameChangesRule : ChangeRule
    {
        /// <summary>
        /// Called when an attribute value is changed.
        /// </summary>
        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
        {
			// Only a change to the Name attribute is handled; every other attribute change on an
			// aspect leaves the protocol and states untouched.
			if (e.MetaAttribute.Id == NamedElement.NameMetaAttributeGuid)
			{
			        Aspect aspect=(Aspect)e.ModelElement;
					// The protocol takes the new name as typed, without upper-casing, unlike the
					// protocol created in AspectAddRule.
					aspect.Protocol.Name = aspect.Name;
                    foreach (State st in aspect.Protocol.States)
                    {
						// Only the first initial state found is renamed, and the loop returns
						// right after it, so any further initial states keep their old names.
						if(st is InitialState)
						{
							// The state name is the new value in upper case, matching how
							// AspectAddRule names the initial state; for example "Login" becomes
							// "LOGIN".
							st.Name = Convert.ToString(e.NewValue).ToUpper();
							return;
						}
                    }
			}
        }
    }
}
