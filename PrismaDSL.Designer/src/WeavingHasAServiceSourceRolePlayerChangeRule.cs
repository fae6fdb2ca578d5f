/*
 * Checks at top-level commit, whenever a role player of a WeavingHasAServiceSource link changes,
 * that the weaving's SourceService belongs to its SourceAspect. On a match it copies the service's
 * name into AAdviceService; otherwise it shows a message box and rolls back the transaction.
 */
using System;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using System.Windows.Forms;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// Checks that a changed weaving source service belongs to the source aspect.
    /// </summary>
    [RuleOn(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.WeavingHasAServiceSource), FireTime = TimeToFire.TopLevelCommit)]
    internal sealed class WeavingHasAServiceSourceRolePlayerChangeRule : RolePlayerChangeRule
    {
        #region RolePlayerChangeRule Members

        /// <summary>
        /// Something's role player has been changed.
        /// </summary>
        public override void RolePlayerChanged(RolePlayerChangedEventArgs e)
        {
            Boolean found = false;
            WeavingHasAServiceSource whasrc = e.ElementLink as WeavingHasAServiceSource;

            if (whasrc != null)
            {
                Weaving weaving = whasrc.Weaving;
                AService srcService = weaving.SourceService;
                Aspect srcAspect = weaving.SourceAspect;
                // A missing SourceAspect leaves found false, so the change is rejected.
                if (srcAspect != null)
                foreach (AService src in srcAspect.AServices)
                {
                    if (src.Equals(srcService)) { 
                        // AAdviceService is kept equal to the name of the validated source
                        // service, so it is set only when a match is found.
                        weaving.AAdviceService = srcService.Name;
                        found = true;
                    }
                }

                if (!found)
                {
                    MessageBox.Show("Weaving source aspect service must be in source aspect.", "Weaving Error");
                    // The rollback undoes the role player change together with the rest of the
                    // current transaction.
                    e.ElementLink.TransactionManager.CurrentTransaction.Rollback();
                }
            }
        }

        #endregion
    }
}
