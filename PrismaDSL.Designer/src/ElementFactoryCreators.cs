/*
 * Registers, through ElementFactoryCreatorFor, a factory for each presentation type of the
 * PrismaDSL designer: twelve node shapes, nine connectors and PrismaDSLDiagram itself. Every
 * Create constructs its type in the given partition from the given data bag and returns it as a
 * ModelElement. Unlike the domain model's factories, these declare no constructor and no Instance
 * property. Each has only the implicit public parameterless constructor the language supplies, and
 * none keeps state.
 */
using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	/// <summary>
	/// Integration_AspectShape element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(Integration_AspectShape))]
	public sealed class Integration_AspectShapeElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Builds the Integration_AspectShape in the partition passed in, with the bag going
		/// straight to its constructor.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new Integration_AspectShape(partition, bag);
		}
	}

	/// <summary>
	/// AspectShape element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(AspectShape))]
	public sealed class AspectShapeElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Constructs the AspectShape in one line; nothing is read from or added to the bag here.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new AspectShape(partition, bag);
		}
	}

	/// <summary>
	/// ComponentShape element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(ComponentShape))]
	public sealed class ComponentShapeElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Creates the ComponentShape directly; the factory makes no check on the partition or the
		/// bag.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new ComponentShape(partition, bag);
		}
	}

	/// <summary>
	/// ConectorShape element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(ConectorShape))]
	public sealed class ConectorShapeElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Builds the ConectorShape the same way, from the partition and bag as given.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new ConectorShape(partition, bag);
		}
	}

	/// <summary>
	/// InterfaceShape element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(InterfaceShape))]
	public sealed class InterfaceShapeElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Creates a new InterfaceShape on every call and reuses none.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new InterfaceShape(partition, bag);
		}
	}

	/// <summary>
	/// StateShape element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(StateShape))]
	public sealed class StateShapeElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Builds the StateShape from the partition and bag as given, with no further setup here.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new StateShape(partition, bag);
		}
	}

	/// <summary>
	/// PortShape element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(PortShape))]
	public sealed class PortShapeElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Constructs the PortShape; the constructor call is the factory's whole work.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new PortShape(partition, bag);
		}
	}

	/// <summary>
	/// WeavingShape element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(WeavingShape))]
	public sealed class WeavingShapeElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Creates the WeavingShape in the given partition, like the other node shapes.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new WeavingShape(partition, bag);
		}
	}

	/// <summary>
	/// SystemShape element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(SystemShape))]
	public sealed class SystemShapeElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Builds the SystemShape the same way: one constructor call and no state.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new SystemShape(partition, bag);
		}
	}

	/// <summary>
	/// InitialStateShape element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(InitialStateShape))]
	public sealed class InitialStateShapeElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// InitialStateShape has its own factory, separate from StateShape's, and is built the same
		/// way.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new InitialStateShape(partition, bag);
		}
	}

	/// <summary>
	/// FinalStateShape element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(FinalStateShape))]
	public sealed class FinalStateShapeElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// FinalStateShape likewise gets a factory of its own that only calls its constructor.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new FinalStateShape(partition, bag);
		}
	}

	/// <summary>
	/// SubStateShape element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(SubStateShape))]
	public sealed class SubStateShapeElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// SubStateShape is the last of the twelve node shapes and follows the same one-call
		/// pattern.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new SubStateShape(partition, bag);
		}
	}

	/// <summary>
	/// ArchitecturalElementHasIntegration_AspectConnector element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(ArchitecturalElementHasIntegration_AspectConnector))]
	public sealed class ArchitecturalElementHasIntegration_AspectConnectorElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// The first of the nine connector factories builds
		/// ArchitecturalElementHasIntegration_AspectConnector from the partition and bag, like the
		/// shapes.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new ArchitecturalElementHasIntegration_AspectConnector(partition, bag);
		}
	}

	/// <summary>
	/// Integration_AspectHasInterfaceConnector element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(Integration_AspectHasInterfaceConnector))]
	public sealed class Integration_AspectHasInterfaceConnectorElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Builds the Integration_AspectHasInterfaceConnector in the partition given; the bag is
		/// not inspected here.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new Integration_AspectHasInterfaceConnector(partition, bag);
		}
	}

	/// <summary>
	/// ArchitecturalElementHasAspectConnector element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(ArchitecturalElementHasAspectConnector))]
	public sealed class ArchitecturalElementHasAspectConnectorElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Creates a new ArchitecturalElementHasAspectConnector on each call from the same two
		/// arguments.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new ArchitecturalElementHasAspectConnector(partition, bag);
		}
	}

	/// <summary>
	/// AspectHasInterfaceConnector element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(AspectHasInterfaceConnector))]
	public sealed class AspectHasInterfaceConnectorElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Builds the AspectHasInterfaceConnector the same way as the other connectors.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new AspectHasInterfaceConnector(partition, bag);
		}
	}

	/// <summary>
	/// StateHasStateConnector element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(StateHasStateConnector))]
	public sealed class StateHasStateConnectorElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Constructs the StateHasStateConnector directly from the partition and bag.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new StateHasStateConnector(partition, bag);
		}
	}

	/// <summary>
	/// WeavingHasAspectSourceConnector element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(WeavingHasAspectSourceConnector))]
	public sealed class WeavingHasAspectSourceConnectorElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// WeavingHasAspectSourceConnector and its target counterpart below have separate
		/// factories, each with its own type.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new WeavingHasAspectSourceConnector(partition, bag);
		}
	}

	/// <summary>
	/// WeavingHasAspectTargetConnector element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(WeavingHasAspectTargetConnector))]
	public sealed class WeavingHasAspectTargetConnectorElementFactoryCreator : ElementFactoryCreator
	{
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			// Builds the WeavingHasAspectTargetConnector with the same single constructor call.
			return new WeavingHasAspectTargetConnector(partition, bag);
		}
	}

	/// <summary>
	/// AttachmentConnector element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(AttachmentConnector))]
	public sealed class AttachmentConnectorElementFactoryCreator : ElementFactoryCreator
	{
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			// Builds the AttachmentConnector from the partition and bag, with nothing else done.
			return new AttachmentConnector(partition, bag);
		}
	}

	/// <summary>
	/// BindingConnector element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(BindingConnector))]
	public sealed class BindingConnectorElementFactoryCreator : ElementFactoryCreator
	{
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			// BindingConnector is the last connector type here and is created like the rest.
			return new BindingConnector(partition, bag);
		}
	}

	/// <summary>
	/// PrismaDSLDiagram element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(PrismaDSLDiagram))]
	public sealed class PrismaDSLDiagramElementFactoryCreator : ElementFactoryCreator
	{
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			// The diagram type itself gets a factory like its shapes and connectors and is built
			// from the partition and bag.
			return new PrismaDSLDiagram(partition, bag);
		}
	}

}
