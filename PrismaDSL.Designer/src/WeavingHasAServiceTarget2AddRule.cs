using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.DomainModel.Validation.CSharp;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using System.Windows.Forms;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// This class describes the modification that should be made after a relationship instance has been added to a model. See the documentation for the base class for more information.
    /// </summary>
    [RuleOn(typeof(WeavingHasAServiceTarget), FireTime = TimeToFire.TopLevelCommit)]
    internal sealed class WeavingHasAServiceTarget2AddRule : AddRule
    {
        /// <summary>
        /// Called when a new link has been added; checks that the target service belongs to the target aspect.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            // Stays false when the weaving has no target aspect, so a missing aspect also leads to
            // rollback.
            bool appear = false;
            WeavingHasAServiceTarget whas = e.ModelElement as WeavingHasAServiceTarget;
            if (whas != null)
            {
                Weaving weaving = whas.Weaving;
                AService serviceTarget = weaving.PointcutService;
                Aspect aspect = weaving.PointcutAspect;
                // Without an aspect, the loop is skipped and the link is rejected below.
                if(aspect != null)
                foreach (AService targetaspectservice in aspect.AServices)
                {
                    if (targetaspectservice.Equals(serviceTarget))
                    {
                        appear = true;
                    }
                }
                if (!appear)
                {
                    // The message is shown first, then the whole top-level transaction is undone,
                    // including the added link.
                    MessageBox.Show("Weaving target aspect service must be in target aspect.", "Weaving Error");
                    (e.ModelElement).TransactionManager.CurrentTransaction.Rollback();
                }
            }
        }
    }
}
