/*
 * Filters an element walk so that it descends only along twelve registered meta roles. Every
 * relationship is entered, but a role player is visited only when the role that reaches it is
 * registered. The dictionary keys are role ids; the values repeat the keys and are never read.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.Modeling;


namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
    [Serializable]
    [global::System.CLSCompliant(true)]
    public class PrismaDSLRemoveClosure : IElementVisitorFilter
    {
        Dictionary<Guid, Guid> metaRolesMember;
        public PrismaDSLRemoveClosure()
        {
            // Dictionary.Add throws ArgumentException on a duplicate key, so each role id may
            // appear only once in this list.
            this.MetaRoles.Add(ArchitecturalModelHasArchitecturalElements.ArchitecturalElementsMetaRoleGuid, ArchitecturalModelHasArchitecturalElements.ArchitecturalElementsMetaRoleGuid);
			this.MetaRoles.Add(ArchitecturalModelHasAspect.AspectsMetaRoleGuid, ArchitecturalModelHasAspect.AspectsMetaRoleGuid);
			this.MetaRoles.Add(ArchitecturalModelHasInterface.InterfacesMetaRoleGuid, ArchitecturalModelHasInterface.InterfacesMetaRoleGuid);
			this.MetaRoles.Add(ArchitecturalModelHasDomain.DomainsMetaRoleGuid, ArchitecturalModelHasDomain.DomainsMetaRoleGuid);
			this.MetaRoles.Add(ServiceHasArgument.ArgumentsMetaRoleGuid, ServiceHasArgument.ArgumentsMetaRoleGuid);
			this.MetaRoles.Add(ArchitecturalModelHasState.StateMetaRoleGuid, ArchitecturalModelHasState.StateMetaRoleGuid);
			this.MetaRoles.Add(ArchitecturalModelHasPort.PortsMetaRoleGuid, ArchitecturalModelHasPort.PortsMetaRoleGuid);
			this.MetaRoles.Add(ArchitecturalModelHasWeaving.WeavingsMetaRoleGuid, ArchitecturalModelHasWeaving.WeavingsMetaRoleGuid);
			this.MetaRoles.Add(ArchitecturalModelHasTransformationFunction.TransformationFunctionMetaRoleGuid, ArchitecturalModelHasTransformationFunction.TransformationFunctionMetaRoleGuid);
			this.MetaRoles.Add(TransformationFunctionHasTransformationArgument.TransformationArgumentMetaRoleGuid, TransformationFunctionHasTransformationArgument.TransformationArgumentMetaRoleGuid);
			this.MetaRoles.Add(ArchitecturalModelHasIntegration_Aspect.Integration_AspectsMetaRoleGuid, ArchitecturalModelHasIntegration_Aspect.Integration_AspectsMetaRoleGuid);
			this.MetaRoles.Add(Integration_AspectHasIA_Protocol.IA_ProtocolMetaRoleGuid, Integration_AspectHasIA_Protocol.IA_ProtocolMetaRoleGuid);
        }

        public virtual VisitorFilterResult ShouldVisitRelationship(ElementWalker walker, ModelElement sourceElement, MetaRoleInfo sourceRoleInfo, MetaRelationshipInfo metaRelationshipInfo, ElementLink targetRelationship)
        {
            // Relationships are not filtered here; the decision is made for each role player in
            // ShouldVisitRolePlayer.
            return VisitorFilterResult.Yes;
        }

        public virtual VisitorFilterResult ShouldVisitRolePlayer(ElementWalker walker, ModelElement sourceElement, ElementLink elementLink, MetaRoleInfo targetRoleInfo, ModelElement targetRolePlayer)
        {
            // Example: from an ArchitecturalModel, the ArchitecturalElements role is registered,
            // so the walk visits its elements. The opposite role of that link is not in the list,
            // so the walk stops there when it comes from an element.
            if (!this.MetaRoles.ContainsKey(targetRoleInfo.Id))
            {
                return VisitorFilterResult.DoNotDoFurtherProcessing;
            }
            return VisitorFilterResult.Yes;
        }

        private Dictionary<Guid, Guid> MetaRoles
        {
            get
            {
                // Created on first read, so the constructor can add to it at once.
                if (metaRolesMember == null)
                {
                    metaRolesMember = new Dictionary<Guid, Guid>();
                }
                return metaRolesMember;
            }
        }
    }
}
