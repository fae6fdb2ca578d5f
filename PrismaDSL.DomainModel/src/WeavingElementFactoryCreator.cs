using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
    /// <summary>Creator of the ElementFactory for WeavingElementFactory.</summary>
    [ElementFactoryCreatorFor(typeof(Weaving))]
    public sealed class WeavingElementFactoryCreator : ElementFactoryCreator
    {
        /// <summary>Creates a Weaving element in the given partition.</summary>
        public override ModelElement Create(Partition partition, ModelDataBag bag)
        {
			// Builds the element straight from the partition and data bag; the property and role
			// values come from the bag.
			return new Weaving(partition, bag);
		}

		/// <summary>
		/// Gets the WeavingElementFactoryCreator object.
		/// </summary>
		public static WeavingElementFactoryCreator Instance
		{
			// Each read returns a new creator; no instance is cached or shared.
			get { return new WeavingElementFactoryCreator(); }
		}
	}
}
