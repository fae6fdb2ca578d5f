using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Design;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Integration;
using Microsoft.VisualStudio.Modeling.Utilities;
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	#region ArchitecturalElementRemovingRule
	/// <summary>
	/// ArchitecturalElementRemovingRule is executed when the element is being deleted.
	/// </summary>
#if !GENERATED_FOR_SUPPORTING_RULE_CODE
	[RuleOn(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalElement), FireTime=TimeToFire.TopLevelCommit)]
#endif // !GENERATED_FOR_SUPPORTING_RULE_CODE
	internal sealed class ArchitecturalElementRemovingRule : RemovingRule
	{
		#region Rule method
		/// <summary>
		/// This rule is called when the element is being deleted.
		/// </summary>
		/// <param name="e">Event args</param>
		public override void ElementRemoving(ElementRemovingEventArgs e)
		{
			int portCount = 0;
			TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalElement element = e.ModelElement as TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalElement;
			TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port[] ports = new TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port[element.Ports.Count];
			foreach (TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port p in element.Ports)
			{
				ports[portCount] = p;
				portCount++;
			}

			for (int i = 0; i < portCount; i++)
			{
				ports[i].Remove();
			}
		}

		#endregion
	}

	#endregion //ArchitecturalElementRemovingRule

}
