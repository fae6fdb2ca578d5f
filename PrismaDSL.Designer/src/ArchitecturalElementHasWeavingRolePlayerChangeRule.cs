/*
 * At local commit, after a role player of an ArchitecturalElementHasWeaving link changes, clears
 * the weaving's source and pointcut service and aspect references when the link now points to a
 * different architectural element.
 */
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    using Microsoft.VisualStudio.Modeling;
    using Microsoft.VisualStudio.Modeling.Diagrams;
    
    /// <summary>
    /// RolePlayerChangeRule: typeof(DomainModel.ArchitecturalElementHasWeaving), FireTime=TimeToFire.LocalCommit;
    /// </summary>
    [RuleOn(typeof(DomainModel.ArchitecturalElementHasWeaving), FireTime=TimeToFire.LocalCommit)]
    internal sealed class ArchitecturalElementHasWeavingRolePlayerChangeRule : RolePlayerChangeRule
    {
        /// <summary>
        /// Called when RolePlayerChanged.
        /// </summary>
        /// <param Name="e">The event args.</param>
        public override void RolePlayerChanged(RolePlayerChangedEventArgs e)
        {
            // Links of any other type cast to null and are ignored.
            DomainModel.ArchitecturalElementHasWeaving link = e.ElementLink as DomainModel.ArchitecturalElementHasWeaving;
            if (link != null)
            {
                // Changes to the other role, or reassigning the same element, keep all four
                // references.
                if (e.MetaRole.Name == "ArchitecturalElement" && e.NewRolePlayer != e.OldRolePlayer)
                {
                    link.Weavings.SourceService = null;
                    link.Weavings.PointcutService = null;
                    link.Weavings.SourceAspect = null;
                    link.Weavings.PointcutAspect = null;
                }
            }
        }
    }
}
