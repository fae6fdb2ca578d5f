/*
 * Decides which links and role players a model element walk takes in for copying. A step is
 * visited when a role on the link is listed in one shared set of role ids; otherwise the filter
 * answers DoNotCare.
 */
namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using Microsoft.VisualStudio.Modeling;

	[Serializable]
	[CLSCompliant(true)]
	public class PrismaConfigurationDesignerCopyClosure : IElementVisitorFilter
	{
		private Dictionary<Guid, Guid> metaRolesMember;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public PrismaConfigurationDesignerCopyClosure()
		{
		}
		#region IElementVisitorFilter Members
		public virtual VisitorFilterResult ShouldVisitRelationship(ElementWalker walker, ModelElement sourceElement, MetaRoleInfo sourceRoleInfo, MetaRelationshipInfo metaRelationshipInfo, ElementLink targetRelationship)
		{
			// The check uses the role the walk arrives from, so a link gets Yes only when that
			// side is listed.
			return (MetaRoles.ContainsKey(sourceRoleInfo.Id) ? VisitorFilterResult.Yes : VisitorFilterResult.DoNotCare);
		}
		public virtual VisitorFilterResult ShouldVisitRolePlayer(ElementWalker walker, ModelElement sourceElement, ElementLink elementLink, MetaRoleInfo targetRoleInfo, ModelElement targetRolePlayer)
		{
			foreach(MetaRoleInfo roleInfo in elementLink.MetaRelationship.MetaRoles)
			{
				// The target role is skipped, so the player is visited when another role is
				// listed. For example, with roles A and B, target B and A listed, the answer is
				// Yes.
				if(roleInfo != targetRoleInfo && MetaRoles.ContainsKey(roleInfo.Id))
				{
					return VisitorFilterResult.Yes;
				}
			}
			return VisitorFilterResult.DoNotCare;
		}
		private Dictionary<Guid, Guid> MetaRoles
		{
			get
			{
				// The set is created on first read, so both filter methods can query it without a
				// null check.
				if(metaRolesMember == null)
				{
					metaRolesMember = new Dictionary<Guid, Guid>();
				}
				return metaRolesMember;
			}
		}
		#endregion
	}
}
