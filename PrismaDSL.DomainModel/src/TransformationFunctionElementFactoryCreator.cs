using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
    /// <summary>Creator of the ElementFactory for TransformationFunctionElementFactory.</summary>
    [ElementFactoryCreatorFor(typeof(TransformationFunction))]
    public sealed class TransformationFunctionElementFactoryCreator : ElementFactoryCreator
    {
        /// <summary>Creates a TransformationFunction element in the given partition.</summary>
        public override ModelElement Create(Partition partition, ModelDataBag bag)
        {
			// Creates the element in the given partition, taking initial property and role values
			// from the bag.
			return new TransformationFunction(partition, bag);
		}

		/// <summary>
		/// Gets the TransformationFunctionElementFactoryCreator object.
		/// </summary>
		public static TransformationFunctionElementFactoryCreator Instance
		{
			// Returns a new creator on every read; nothing is cached.
			get { return new TransformationFunctionElementFactoryCreator(); }
		}
	}
}
