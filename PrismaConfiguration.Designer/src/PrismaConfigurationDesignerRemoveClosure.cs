namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
	using System;
	using Microsoft.VisualStudio.Modeling;

	/// <summary>
	/// The remove closure of the designer's own relationships, counterpart of
	/// PrismaConfigurationDesignerCopyClosure: the designer adds no meta roles to it, so it leaves
	/// every relationship and role player to the other filters of the chain.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class PrismaConfigurationDesignerRemoveClosure : IElementVisitorFilter
	{
		public virtual VisitorFilterResult ShouldVisitRelationship(ElementWalker walker, ModelElement sourceElement, MetaRoleInfo sourceRoleInfo, MetaRelationshipInfo metaRelationshipInfo, ElementLink targetRelationship)
		{
			return VisitorFilterResult.DoNotCare;
		}

		public virtual VisitorFilterResult ShouldVisitRolePlayer(ElementWalker walker, ModelElement sourceElement, ElementLink elementLink, MetaRoleInfo targetRoleInfo, ModelElement targetRolePlayer)
		{
			return VisitorFilterResult.DoNotCare;
		}
	}
}
