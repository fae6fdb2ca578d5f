/*
 * Registers, through ElementFactoryCreatorFor, one factory for each of three node shapes of the
 * configuration designer. Each Create builds its shape in the given partition from the given data
 * bag and keeps nothing.
 */
namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
	using Microsoft.VisualStudio.Modeling;

	/// <summary>
	/// CnctJointShape element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(CnctJointShape))]
	public sealed class CnctJointShapeElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// The partition and bag go unchanged to the shape's constructor, which is the factory's
		/// whole work.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new CnctJointShape(partition, bag);
		}
	}

	/// <summary>
	/// ActuatorShape element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(ActuatorShape))]
	public sealed class ActuatorShapeElementFactoryCreator : ElementFactoryCreator
	{
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new ActuatorShape(partition, bag);
		}
	}

	/// <summary>
	/// SensorShape element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(SensorShape))]
	public sealed class SensorShapeElementFactoryCreator : ElementFactoryCreator
	{
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new SensorShape(partition, bag);
		}
	}
}
