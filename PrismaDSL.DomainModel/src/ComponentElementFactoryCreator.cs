using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// ElementFactoryCreator of Component.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(Component))]
	public sealed class ComponentElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Create ComponentElementFactoryCreator.
		/// </summary>
		public ComponentElementFactoryCreator()
		{
		}
		
		/// <summary>
		/// Creates a Component in the given partition using the given bag.
		/// </summary>
		public override Microsoft.VisualStudio.Modeling.ModelElement Create(Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		{
			// Factory hook the store calls to build a Component in the given partition from the
			// bag.
			return new Component(partition, bag);
		}
		
		/// <summary>
		/// Returns a new instance of this class
		/// </summary>
		public static ComponentElementFactoryCreator Instance
		{
			// Returns a new creator on every call.
			get
			{
				return new ComponentElementFactoryCreator();
			}
		}
	}
}
