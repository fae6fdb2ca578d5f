using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// ElementFactoryCreator of Sistem.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(Sistem))]
	public sealed class SistemElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Create SistemElementFactoryCreator.
		/// </summary>
		public SistemElementFactoryCreator()
		{
		}
		
		/// <summary>
		/// Creates a Sistem in the given partition using the given bag.
		/// </summary>
		public override Microsoft.VisualStudio.Modeling.ModelElement Create(Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		{
			// Factory hook the store calls to build a Sistem in the given partition from the bag.
			return new Sistem(partition, bag);
		}
		
		/// <summary>
		/// Returns a new instance of this class
		/// </summary>
		public static SistemElementFactoryCreator Instance
		{
			// Returns a new creator on every call.
			get
			{
				return new SistemElementFactoryCreator();
			}
		}
	}
}
