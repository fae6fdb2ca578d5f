/*
 * Supplies the fixed drop-down choices for two string properties edited in the property grid. Each
 * converter marks its values as supported and exclusive, so only listed names can be picked. It
 * builds the list from the model element behind the selected presentation element. Transaction
 * names come from a StateHasState link's source protocol aspect. Played-role names come from such
 * a link or from every aspect of a port's architectural element.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	internal class AspectTransactionTypeConverter : StringConverter
	{
		/// <summary>
		/// Returning true makes the grid show a drop-down, and the exclusive override restricts
		/// input to its entries.
		/// </summary>
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return true;
		}
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			StateHasState NavigatedFromModelEl = null;
			StringCollection strings = new StringCollection();
			// Any other kind of instance yields an empty list.
			if (context.Instance is Microsoft.VisualStudio.Modeling.PresentationElement)
            {
                PresentationElement pelement = context.Instance as PresentationElement;
                if (pelement.ModelElement is StateHasState)
                {
					NavigatedFromModelEl = pelement.ModelElement as StateHasState;
					foreach (Transaction_ act in NavigatedFromModelEl.Source.Protocol.Aspect.Transactions)
		           	{
		               	strings.Add(act.Name);
		            }
				}	
		    }
			return new StandardValuesCollection(strings);
		}
	}
	internal class AspectPlayedRoleTypeConverter : StringConverter
	{
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return true;
		}
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			Port NavigatedFromModelEl = null;
			StateHasState protoEl = null;
			StringCollection strings = new StringCollection();
			if (context.Instance is Microsoft.VisualStudio.Modeling.PresentationElement)
			{
                PresentationElement pelement = context.Instance as PresentationElement;
                if (pelement.ModelElement is StateHasState)
                {
					protoEl = pelement.ModelElement as StateHasState;
					if (protoEl.Target.Protocol != null)
					{
						foreach (PlayedRole prol in protoEl.Source.Protocol.Aspect.PlayedRoles)
			            {
			               	strings.Add(prol.Name);
			            }						
					}
				}
				if (pelement.ModelElement is Port)
                {
					NavigatedFromModelEl = pelement.ModelElement as Port;
					if (NavigatedFromModelEl.ArchitecturalElement != null) 
					{
						// Roles from all aspects are concatenated, so a name shared by two aspects
						// appears twice.
						foreach (Aspect asp in NavigatedFromModelEl.ArchitecturalElement.Aspects)
						{
							foreach (PlayedRole prol in asp.PlayedRoles)
				            {
				               	strings.Add(prol.Name);
				            }	
						}
					}
				}
	          }
			  // Added in every case, so the list is never empty even when no role is found.
			  strings.Add("(none)");
			return new StandardValuesCollection(strings);
		}
	}
}
