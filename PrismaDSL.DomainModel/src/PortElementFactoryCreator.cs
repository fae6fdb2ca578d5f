/*
 * Registers a factory creator for Port, so the modeling element factory can build Port elements
 * from a partition and a data bag; each Instance access returns a new creator.
 */
using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	[global::Microsoft.VisualStudio.Modeling.ElementFactoryCreatorForAttribute( typeof( Port ) )]
	public sealed class PortElementFactoryCreator : global::Microsoft.VisualStudio.Modeling.ElementFactoryCreator
	{		
		public override global::Microsoft.VisualStudio.Modeling.ModelElement Create( global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag )
		{
			return new Port( partition, bag );
		}
		
		public static PortElementFactoryCreator Instance
		{
			get
			{
				return new PortElementFactoryCreator();	
			}
		}
	}
}
