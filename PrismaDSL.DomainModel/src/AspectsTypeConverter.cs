using System.ComponentModel;
using System.Collections.Specialized;
using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	class AspectsTypeConverter : StringConverter
	{
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return true;
		}

		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			Weaving linkInstance = null;
			StringCollection values = new StringCollection();
			// search the link model element on the context instance
			if (context.Instance is PresentationElement)
			{
				PresentationElement inst = context.Instance as PresentationElement;
				// is the instance a model element ?
				if (inst.ModelElement is Weaving)
				{
					linkInstance = inst.ModelElement as Weaving;
					// Without an architectural element there are no aspects to list, so an empty
					// collection is returned.
					if (linkInstance.ArchitecturalElement != null)
					{
						foreach (Aspect aspect in linkInstance.ArchitecturalElement.Aspects)
						{
							// we'll use the 'name' for the item name value
							values.Add(aspect.Name);
						}
					}
				}
			}
			return new StandardValuesCollection(values);
		}
	}
}
