	/*
	 * Three store rules on the WeavingHasAspectSource link keep a weaving consistent. Each runs
	 * when the link's role players change or a new link is added, and on a violation it shows a
	 * message box and rolls back the current transaction so the change is undone. The role-player
	 * rules check that the source and pointcut aspects differ and that the weaving and the source
	 * aspect share an architectural element. The add rule checks only the first of these
	 * conditions.
	 */
	using System;
using Microsoft.VisualStudio.Modeling;
using System.Windows.Forms;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{   
	/// <summary>
	/// Inline firing runs the rule during the transaction that changes the link, so rolling back
	/// CurrentTransaction discards that change.
	/// </summary>
	[RuleOnAttribute(typeof(WeavingHasAspectSource), FireTime=TimeToFire.Inline)]
	internal sealed class WeavingHasAspectSourceRolePlayerChangeRule : RolePlayerChangeRule 
	{ 
		/// <summary> 
		/// called when a the players of a relationship are changed 
		/// </summary> 
		public override void RolePlayerChanged(RolePlayerChangedEventArgs e)
		{
			WeavingHasAspectSource wHas= e.ElementLink as WeavingHasAspectSource;
			if(wHas!=null)
			{
				Aspect sourceAspect = wHas.SourceAspect;
				Weaving weavingSource = wHas.WeavingSource;
				if (weavingSource.SourceAspect.Equals(weavingSource.PointcutAspect))
				{
					MessageBox.Show("Weaving target and source aspect must be different.", "Weaving Error");
					e.ElementLink.TransactionManager.CurrentTransaction.Rollback();
				}
			}
		} 
	} 

	[RuleOnAttribute(typeof(WeavingHasAspectSource), FireTime=TimeToFire.Inline)]
	internal sealed class WeavingHasAspectSourceRolePlayer2ChangeRule : RolePlayerChangeRule 
	{ 
		/// <summary> 
		/// called when a the players of a relationship are changed 
		/// </summary> 
		public override void RolePlayerChanged(RolePlayerChangedEventArgs e)
		{
			WeavingHasAspectSource wHas= e.ElementLink as WeavingHasAspectSource;
			if(wHas!=null)
			{
				Aspect sourceAspect = wHas.SourceAspect;
				Weaving weavingSource = wHas.WeavingSource;
				if(weavingSource.ArchitecturalElement!=null)
				{
					// Only the first entry of the source aspect's ArchitecturalElement collection
					// is compared, and the check is skipped when the weaving has no
					// ArchitecturalElement.
					if(!weavingSource.ArchitecturalElement.Equals(sourceAspect.ArchitecturalElement[0]))
					{
						MessageBox.Show("Weaving target and source aspect must be in the same architectural element.", "Weaving Error");
						e.ElementLink.TransactionManager.CurrentTransaction.Rollback();
					}
				}
			}
		} 
	} 

	[RuleOnAttribute(typeof(WeavingHasAspectSource), FireTime=TimeToFire.Inline)]
	internal sealed class WeavingHasAspectSource2AddRule : AddRule 
	{ 
		/// <summary> 
		/// called when a relationship is added 
		/// </summary> 
		public override void ElementAdded(ElementAddedEventArgs e)
		{
			WeavingHasAspectSource wHas= e.ModelElement as WeavingHasAspectSource;
			
			if(wHas!=null)
			{
				Aspect sourceAspect = wHas.SourceAspect;
				Weaving weavingSource = wHas.WeavingSource;
				// Unlike the role-player rule, a weaving that has no PointcutAspect yet passes, so
				// adding the source link before the target one raises no error.
				if (weavingSource.PointcutAspect != null)
				{
					if (weavingSource.SourceAspect.Equals(weavingSource.PointcutAspect))
					{
						MessageBox.Show("Weaving target and source aspect must be different.", "Weaving Error");
						e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
					}
				}
			}
			
		} 
	} 
}
