using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.DomainModel.Validation.CSharp;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using System.Windows.Forms;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    [RuleOn(typeof(WeavingHasAServiceTarget), FireTime = TimeToFire.TopLevelCommit)]
    internal sealed class WeavingHasAServiceTargetRolePlayerChangeRule : RolePlayerChangeRule
    {

        /// <summary>
        /// Called when a role player has changed; checks that the target service belongs to the target aspect.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        public override void RolePlayerChanged(RolePlayerChangedEventArgs e)
        {
            // Becomes true only when the target service is one of the target aspect's services.
            bool appear = false;
            WeavingHasAServiceTarget whas = e.ElementLink as WeavingHasAServiceTarget;
            if (whas != null)
            {
                Weaving weaving = whas.Weaving;
                AService serviceTarget = weaving.PointcutService;
                Aspect aspect = weaving.PointcutAspect;
                // A weaving without a target aspect is rejected like the add rule does.
                if (aspect != null)
                foreach (AService targetaspectservice in aspect.AServices)
                {
                    if (targetaspectservice.Equals(serviceTarget))
                    {
                        appear = true;
                        // Copies the service name into APointcutService so the stored name follows
                        // the newly chosen role player.
                        weaving.APointcutService = serviceTarget.Name;
                    }
                }
                if (!appear)
                {
                    MessageBox.Show("Weaving target aspect service must be in target aspect.", "Weaving Error");
                    (e.ElementLink).TransactionManager.CurrentTransaction.Rollback();
                }
            }
        }
    }
}
