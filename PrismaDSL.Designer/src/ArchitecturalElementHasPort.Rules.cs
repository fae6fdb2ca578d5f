using System.Collections.Generic;
using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    #region Remove Rules

    /// <summary>
    /// RemovingRule: typeof(ArchitecturalElementHasPort)
    /// It removes the ports of a relationship.
    /// </summary>
    [RuleOn(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalElementHasPort), FireTime = TimeToFire.TopLevelCommit)]
    internal sealed class ArchitecturalElementHasPortRemovingRule : RemovingRule
    {
        /// <summary>
        /// Delete ports of a relationship.
        /// </summary>
        /// <param name="e">Arguments of event.</param>
        public override void ElementRemoving(ElementRemovingEventArgs e)
        {
            TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalElementHasPort element = e.ModelElement as TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalElementHasPort;
            if (element != null)
            {
                // Runs while the link is being removed, so the port elements are deleted together
                // with the relationship instead of being left orphaned.
                element.Ports.Remove();
            }
        }
    }
    #endregion
}
