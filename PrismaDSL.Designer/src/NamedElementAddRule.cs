using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.DomainModel.Validation.CSharp;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// This class describes the modification that should be made after an element has been added to a model. See the documentation for the base class for more information.
    /// </summary>
    [RuleOn(typeof(NamedElement), FireTime = TimeToFire.TopLevelCommit)]
    internal sealed class NamedElementAddRule : AddRule
    {
        /// <summary>
        /// Called when a new element has been added; removes the spaces from its name.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            // Strips only plain spaces, e.g. " my comp " becomes "mycomp"; tabs and other
            // whitespace stay in the name.
            NamedElement ne = e.ModelElement as NamedElement;
            string[] autonames = ne.Name.Trim().Split(' ');
            string finalname="";

            // Split always returns at least one item, so this branch always runs and the name is
            // always reassigned.
            if (autonames.Length > 0)
            {
                for(int i=0; i<autonames.Length; i++)
                {
                    finalname += autonames[i];
                }
                ne.Name = finalname;
            }
        }
    }
}
