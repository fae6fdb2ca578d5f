using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.DomainModel.Validation.CSharp;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// This class describes the modification that should be made after a property of an existing element has been changed. See the documentation for the base class for more information.
    /// </summary>
    [RuleOn(typeof(Derived), FireTime = TimeToFire.TopLevelCommit)]
    public sealed class DomainModelDerivedPropertiesChangesRule : ChangeRule
    {
        /// <summary>
        /// Called when a property has been set; updates the derivation part of the name and domain text.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
        {
            Derived att = e.ModelElement as Derived;
            if (att != null)
            {
                // Only a change to the derivation attribute rewrites the text; other attribute
                // changes leave it untouched.
                if (e.MetaAttribute.Id.Equals(Derived.DerivationMetaAttributeGuid))
                {
                    char[] separator = { ':' };
                    // NameAndDomain is expected to hold at least two ':'-separated parts, e.g.
                    // "x:int:old" becomes "x:int:new"; with fewer parts, indexing namedom[1]
                    // throws.
                    string[] namedom = att.NameAndDomain.Split(separator);
                    att.NameAndDomain = namedom[0].ToString() + ":" + namedom[1].ToString() + ":" + e.NewValue.ToString();
                }
            }
        }
    }
}
