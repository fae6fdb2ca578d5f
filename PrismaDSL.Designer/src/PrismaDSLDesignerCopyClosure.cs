using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing.Design;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Design;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Integration;
using Microsoft.VisualStudio.Modeling.Utilities;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	/// <summary>
	/// Filter for elements to copy.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class PrismaDSLDesignerCopyClosure : IElementVisitorFilter
	{
		#region Constructors, etc.
		/// <summary>
		/// Constructor.
		/// </summary>
		public PrismaDSLDesignerCopyClosure()
		{
		}

		#endregion

		#region IElementVisitorFilter Members
		/// <summary>
		/// Determines whether the relationship should be visited.  Only relationships 
		/// whose source role is part of the copy closure are visited.
		/// </summary>
		/// <param name="walker">Element walker.</param>
		/// <param name="sourceElement">Source element of the relationship.</param>
		/// <param name="sourceRoleInfo">Meta role of source element.</param>
		/// <param name="metaRelationshipInfo">Meta relationship.</param>
		/// <param name="targetRelationship">Relationship.  Equals null for synthetic relationships.</param>
		/// <returns>VisitorFilterResult.Yes if the relationship should be visited,
		/// otherwise VisitorFilterResult.No.
		/// </returns>
		public virtual VisitorFilterResult ShouldVisitRelationship(ElementWalker walker, ModelElement sourceElement, MetaRoleInfo sourceRoleInfo, MetaRelationshipInfo metaRelationshipInfo, ElementLink targetRelationship)
		{
			// The decision depends only on the source role's Id. The walker, source element and
			// link arguments do not affect it, so synthetic relationships with a null link are
			// handled the same way.
			return this.MetaRoles.ContainsKey(sourceRoleInfo.Id) ? VisitorFilterResult.Yes : VisitorFilterResult.No;
		}

		/// <summary>
		/// Determines whether the role player should be visited.  Only role players of
		/// links whose other role is part of the copy closure are visited.
		/// </summary>
		/// <param name="walker">Element walker.</param>
		/// <param name="sourceElement">Source element of the relationship.</param>
		/// <param name="elementLink">Element link.</param>
		/// <param name="targetRoleInfo">Meta role of target element.</param>
		/// <param name="targetRolePlayer">Target element.</param>
		/// <returns>VisitorFilterResult.Yes if the role player should be visited,
		/// otherwise VisitorFilterResult.No.
		/// </returns>
		public virtual VisitorFilterResult ShouldVisitRolePlayer(ElementWalker walker, ModelElement sourceElement, ElementLink elementLink, MetaRoleInfo targetRoleInfo, ModelElement targetRolePlayer)
		{
			// if this point is reached, the source relationship has been accepted; the target
			// is visited only if another role of the link is part of the copy closure
			foreach (MetaRoleInfo metaRoleInfo in elementLink.MetaRelationship.MetaRoles)
			{
				// A link's target is visited when some role of the link other than the target's
				// own role is in the closure; the target's own role alone is never enough.
				if (metaRoleInfo != targetRoleInfo && this.MetaRoles.ContainsKey(metaRoleInfo.Id))
				{
					// One matching role is enough, so the remaining roles are not examined.
					return VisitorFilterResult.Yes;
				}
			}
			// Reached when every other role is outside the closure, and also when the target role
			// is the only role of the link.
			return VisitorFilterResult.No;
		}
		#endregion

		#region Member Variables and Properties.
		/// <summary>
		/// Keyed by meta role Id. Only the keys are looked up by the filter methods; the values are
		/// never read.
		/// </summary>
		private Dictionary<Guid, Guid> metaRolesMember;
		// some related elements may not have to be copied.
		private Dictionary<Guid, Guid> MetaRoles
		{
			get
			{
				// Created on first access, so the lookups in both filter methods never see null.
				// While it has no entries, both methods return No.
				if (this.metaRolesMember == null)
				{
					this.metaRolesMember = new Dictionary<Guid, Guid>();
					
				}
				return this.metaRolesMember;
			}
		}
		#endregion
}
}
