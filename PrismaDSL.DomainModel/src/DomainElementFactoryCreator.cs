/*
 * Gives the partition's element factory a creator that builds Domain elements from a partition and
 * a data bag.
 */
#pragma warning disable 1591

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using Microsoft.VisualStudio.Modeling;
	
	#region DomainElementFactory

	[ElementFactoryCreatorFor(typeof(Domain))]
	public sealed class DomainElementFactoryCreator : ElementFactoryCreator
	{
		public DomainElementFactoryCreator()
		{
		}
		
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new Domain(partition, bag);
		}
		
		public static DomainElementFactoryCreator Instance
		{
			get
			{
				// Each access returns a new creator, which has no fields, so any two instances
				// behave alike.
				return new DomainElementFactoryCreator();
			}
		}
	}
	#endregion
}
#pragma warning restore 1591
