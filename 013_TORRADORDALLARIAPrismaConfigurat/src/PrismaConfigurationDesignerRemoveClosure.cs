namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
	using System;
	using System.Collections.Generic;
	using Microsoft.VisualStudio.Modeling;

	/// <summary>
	/// The remove closure of the designer's own relationships, counterpart of
	/// PrismaConfigurationDesignerCopyClosure: it follows the meta roles it lists and no others.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class PrismaConfigurationDesignerRemoveClosure : IElementVisitorFilter
	{
		public virtual VisitorFilterResult ShouldVisitRelationship(ElementWalker walker, ModelElement sourceElement, MetaRoleInfo sourceRoleInfo, MetaRelationshipInfo metaRelationshipInfo, ElementLink targetRelationship)
		{
			return this.MetaRoles.ContainsKey(sourceRoleInfo.Id) ? VisitorFilterResult.Yes : VisitorFilterResult.DoNotCare;
		}

		public virtual VisitorFilterResult ShouldVisitRolePlayer(ElementWalker walker, ModelElement sourceElement, ElementLink elementLink, MetaRoleInfo targetRoleInfo, ModelElement targetRolePlayer)
		{
			return this.MetaRoles.ContainsKey(targetRoleInfo.Id) ? VisitorFilterResult.Yes : VisitorFilterResult.DoNotCare;
		}

		private Dictionary<Guid, Guid> metaRolesMember;
		private Dictionary<Guid, Guid> MetaRoles
		{
			get
			{
				if (this.metaRolesMember == null)
				{
					this.metaRolesMember = new Dictionary<Guid, Guid>();
				}
				return this.metaRolesMember;
			}
		}
	}
}
