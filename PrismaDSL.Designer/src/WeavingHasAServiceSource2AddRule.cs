/*
 * Rejects a newly added WeavingHasAServiceSource link at top-level commit when the weaving's
 * SourceService is not among the services of its SourceAspect. The rejection shows a message box
 * and rolls back the transaction.
 */
using System;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using System.Windows.Forms;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// Checks that a new weaving source service belongs to the source aspect.
    /// </summary>
    [RuleOn(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.WeavingHasAServiceSource), FireTime = TimeToFire.TopLevelCommit)]
    internal sealed class WeavingHasAServiceSource2AddRule : AddRule
    {
        #region AddRule Members

        /// <summary>
        /// A new element was added.
        /// </summary>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            // found starts false, so a missing SourceAspect or a service that matches nothing
            // leads to rollback. A null SourceService equals no service and is rejected as well.
            Boolean found = false;
            WeavingHasAServiceSource whasrc = e.ModelElement as WeavingHasAServiceSource;

            if (whasrc != null)
            {
                Weaving weaving = whasrc.Weaving;
                AService srcService = weaving.SourceService;
                Aspect srcAspect = weaving.SourceAspect;
                if (srcAspect != null)
                {
                    foreach (AService src in srcAspect.AServices)
                    {
                        if (src.Equals(srcService))
                        {
                            found = true;
                        }
                    }
                }
                if (!found)
                {
                    MessageBox.Show("Weaving source aspect service must be in source aspect.", "Weaving Error");
                    // Rolling back undoes the whole current transaction, including the addition of
                    // this link.
                    e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                }
            }
        }

        #endregion
    }

}
