/*
 * Filters an element walk by meta-role id: a relationship is followed only when its source role is
 * in the MetaRoles set, and a role player is visited only when another role of its link is in that
 * set.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.Modeling;


namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
    [Serializable]
    [global::System.CLSCompliant(true)]
    public class PrismaDSLCopyClosure : IElementVisitorFilter
    {
        Dictionary<Guid, Guid> metaRolesMember;
        public PrismaDSLCopyClosure()
        {
        }

        public virtual VisitorFilterResult ShouldVisitRelationship(ElementWalker walker, ModelElement sourceElement, MetaRoleInfo sourceRoleInfo, MetaRelationshipInfo metaRelationshipInfo, ElementLink targetRelationship)
        {
            if (!MetaRoles.ContainsKey(sourceRoleInfo.Id))
            {
                return VisitorFilterResult.DoNotDoFurtherProcessing;
            }
            return VisitorFilterResult.Yes;
        }

        public virtual VisitorFilterResult ShouldVisitRolePlayer(ElementWalker walker, ModelElement sourceElement, ElementLink elementLink, MetaRoleInfo targetRoleInfo, ModelElement targetRolePlayer)
        {
            // Checks every role of the link's relationship except the one that leads to the
            // player, so the player is reached only through a listed opposite role.
            foreach (MetaRoleInfo metaRole in elementLink.MetaRelationship.MetaRoles)
            {
                if (metaRole != targetRoleInfo &&
                    this.MetaRoles.ContainsKey(metaRole.Id))
                {
                    return VisitorFilterResult.Yes;
                }
            }
            return VisitorFilterResult.DoNotDoFurtherProcessing;
        }

        private Dictionary<Guid, Guid> MetaRoles
        {
            get
            {
                // Created on first read, so callers never see a null set.
                if (metaRolesMember == null)
                {
                    metaRolesMember = new Dictionary<Guid, Guid>();
                }
                return metaRolesMember;
            }
        }
    }
}
