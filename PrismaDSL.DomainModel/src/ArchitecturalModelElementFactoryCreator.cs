using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// ElementFactoryCreator of ArchitecturalModel.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(ArchitecturalModel))]
	public sealed class ArchitecturalModelElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Create ArchitecturalModelElementFactoryCreator.
		/// </summary>
		public ArchitecturalModelElementFactoryCreator()
		{
		}
		
		/// <summary>
		/// Creates a ArchitecturalModel in the given partition using the given bag.
		/// </summary>
		public override Microsoft.VisualStudio.Modeling.ModelElement Create(Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		{
			// Factory hook the store calls through ElementFactory to build an ArchitecturalModel
			// from the bag.
			return new ArchitecturalModel(partition, bag);
		}
		
		/// <summary>
		/// Returns a new instance of this class
		/// </summary>
		public static ArchitecturalModelElementFactoryCreator Instance
		{
			// Returns a new creator on every call, not a shared instance.
			get
			{
				return new ArchitecturalModelElementFactoryCreator();
			}
		}
	}
}
