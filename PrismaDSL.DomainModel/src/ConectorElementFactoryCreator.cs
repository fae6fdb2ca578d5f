using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// ElementFactoryCreator of Conector.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(Conector))]
	public sealed class ConectorElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Create ConectorElementFactoryCreator.
		/// </summary>
		public ConectorElementFactoryCreator()
		{
		}
		
		/// <summary>
		/// Creates a Conector in the given partition using the given bag.
		/// </summary>
		public override Microsoft.VisualStudio.Modeling.ModelElement Create(Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		{
			// Factory hook the store calls to build a Conector in the given partition from the
			// bag.
			return new Conector(partition, bag);
		}
		
		/// <summary>
		/// Returns a new instance of this class
		/// </summary>
		public static ConectorElementFactoryCreator Instance
		{
			// Returns a new creator on every call.
			get
			{
				return new ConectorElementFactoryCreator();
			}
		}
	}
}
