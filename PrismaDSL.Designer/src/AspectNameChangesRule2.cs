using System;

using Microsoft.VisualStudio.Modeling;

using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
    
namespace TORRADOR.DALLARIA.PrismaDSL.Designer {
	/// <summary>
	/// RuleOn attribute indicates when rule methods will fire.
	/// </summary>
	[RuleOn(typeof(DomainModel.Integration_Aspect), FireTime=TimeToFire.TopLevelCommit)]
	public sealed class AspectNameChangesRule2 : ChangeRule {
		/// <summary>
		/// Called when a ModelElement is changed
		/// </summary>
		/// <param name="e">ElementAttributeChangedEventArgs</param>
		public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e) {
			// Only a rename is handled; changes to any other attribute of the aspect are ignored.
			if (e.MetaAttribute.Id == NamedElement.NameMetaAttributeGuid) { 
				Integration_Aspect aspect = (Integration_Aspect)e.ModelElement;
                // The protocol keeps the same name as its aspect, so aspect.IA_Protocol must exist
                // when the name changes.
                aspect.IA_Protocol.Name = aspect.Name;
                foreach (State state in aspect.IA_Protocol.States) { 
                    if (state is InitialState) {
                        // The initial state carries the aspect's new name in upper case, matching
                        // the name AspectAddRule2 gives it. Only the first InitialState found is
                        // renamed.
                        state.Name = Convert.ToString(e.NewValue).ToUpper();
                        return;
                    }
                }
            }   
		}
	}
}
