using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// ArchitecturalElementHasPort element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(ArchitecturalElementHasPort))]
	public sealed class ArchitecturalElementHasPortElementFactoryCreator : ElementFactoryCreator
	{
		public ArchitecturalElementHasPortElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new ArchitecturalElementHasPort(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static ArchitecturalElementHasPortElementFactoryCreator Instance
		{
			get
			{
				return new ArchitecturalElementHasPortElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// ArchitecturalElementHasWeaving element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(ArchitecturalElementHasWeaving))]
	public sealed class ArchitecturalElementHasWeavingElementFactoryCreator : ElementFactoryCreator
	{
		public ArchitecturalElementHasWeavingElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new ArchitecturalElementHasWeaving(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static ArchitecturalElementHasWeavingElementFactoryCreator Instance
		{
			get
			{
				return new ArchitecturalElementHasWeavingElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// ArchitecturalModelHasAspect element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(ArchitecturalModelHasAspect))]
	public sealed class ArchitecturalModelHasAspectElementFactoryCreator : ElementFactoryCreator
	{
		public ArchitecturalModelHasAspectElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new ArchitecturalModelHasAspect(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static ArchitecturalModelHasAspectElementFactoryCreator Instance
		{
			get
			{
				return new ArchitecturalModelHasAspectElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// ArchitecturalModelHasDomain element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(ArchitecturalModelHasDomain))]
	public sealed class ArchitecturalModelHasDomainElementFactoryCreator : ElementFactoryCreator
	{
		public ArchitecturalModelHasDomainElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new ArchitecturalModelHasDomain(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static ArchitecturalModelHasDomainElementFactoryCreator Instance
		{
			get
			{
				return new ArchitecturalModelHasDomainElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// ArchitecturalModelHasIntegration_Aspect element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(ArchitecturalModelHasIntegration_Aspect))]
	public sealed class ArchitecturalModelHasIntegration_AspectElementFactoryCreator : ElementFactoryCreator
	{
		public ArchitecturalModelHasIntegration_AspectElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new ArchitecturalModelHasIntegration_Aspect(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static ArchitecturalModelHasIntegration_AspectElementFactoryCreator Instance
		{
			get
			{
				return new ArchitecturalModelHasIntegration_AspectElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// ArchitecturalModelHasInterface element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(ArchitecturalModelHasInterface))]
	public sealed class ArchitecturalModelHasInterfaceElementFactoryCreator : ElementFactoryCreator
	{
		public ArchitecturalModelHasInterfaceElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new ArchitecturalModelHasInterface(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static ArchitecturalModelHasInterfaceElementFactoryCreator Instance
		{
			get
			{
				return new ArchitecturalModelHasInterfaceElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// ArchitecturalModelHasPort element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(ArchitecturalModelHasPort))]
	public sealed class ArchitecturalModelHasPortElementFactoryCreator : ElementFactoryCreator
	{
		public ArchitecturalModelHasPortElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new ArchitecturalModelHasPort(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static ArchitecturalModelHasPortElementFactoryCreator Instance
		{
			get
			{
				return new ArchitecturalModelHasPortElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// ArchitecturalModelHasState element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(ArchitecturalModelHasState))]
	public sealed class ArchitecturalModelHasStateElementFactoryCreator : ElementFactoryCreator
	{
		public ArchitecturalModelHasStateElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new ArchitecturalModelHasState(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static ArchitecturalModelHasStateElementFactoryCreator Instance
		{
			get
			{
				return new ArchitecturalModelHasStateElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// ArchitecturalModelHasTransformationFunction element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(ArchitecturalModelHasTransformationFunction))]
	public sealed class ArchitecturalModelHasTransformationFunctionElementFactoryCreator : ElementFactoryCreator
	{
		public ArchitecturalModelHasTransformationFunctionElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new ArchitecturalModelHasTransformationFunction(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static ArchitecturalModelHasTransformationFunctionElementFactoryCreator Instance
		{
			get
			{
				return new ArchitecturalModelHasTransformationFunctionElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// ArchitecturalModelHasWeaving element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(ArchitecturalModelHasWeaving))]
	public sealed class ArchitecturalModelHasWeavingElementFactoryCreator : ElementFactoryCreator
	{
		public ArchitecturalModelHasWeavingElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new ArchitecturalModelHasWeaving(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static ArchitecturalModelHasWeavingElementFactoryCreator Instance
		{
			get
			{
				return new ArchitecturalModelHasWeavingElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// ArgumentHasDomain element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(ArgumentHasDomain))]
	public sealed class ArgumentHasDomainElementFactoryCreator : ElementFactoryCreator
	{
		public ArgumentHasDomainElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new ArgumentHasDomain(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static ArgumentHasDomainElementFactoryCreator Instance
		{
			get
			{
				return new ArgumentHasDomainElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// AspectHasConstraint element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(AspectHasConstraint))]
	public sealed class AspectHasConstraintElementFactoryCreator : ElementFactoryCreator
	{
		public AspectHasConstraintElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new AspectHasConstraint(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static AspectHasConstraintElementFactoryCreator Instance
		{
			get
			{
				return new AspectHasConstraintElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// AspectHasInterface element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(AspectHasInterface))]
	public sealed class AspectHasInterfaceElementFactoryCreator : ElementFactoryCreator
	{
		public AspectHasInterfaceElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new AspectHasInterface(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static AspectHasInterfaceElementFactoryCreator Instance
		{
			get
			{
				return new AspectHasInterfaceElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// AspectHasOperation element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(AspectHasOperation))]
	public sealed class AspectHasOperationElementFactoryCreator : ElementFactoryCreator
	{
		public AspectHasOperationElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new AspectHasOperation(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static AspectHasOperationElementFactoryCreator Instance
		{
			get
			{
				return new AspectHasOperationElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// AspectHasPrecondition element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(AspectHasPrecondition))]
	public sealed class AspectHasPreconditionElementFactoryCreator : ElementFactoryCreator
	{
		public AspectHasPreconditionElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new AspectHasPrecondition(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static AspectHasPreconditionElementFactoryCreator Instance
		{
			get
			{
				return new AspectHasPreconditionElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// AspectHasProtocol element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(AspectHasProtocol))]
	public sealed class AspectHasProtocolElementFactoryCreator : ElementFactoryCreator
	{
		public AspectHasProtocolElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new AspectHasProtocol(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static AspectHasProtocolElementFactoryCreator Instance
		{
			get
			{
				return new AspectHasProtocolElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// AspectHasValuation element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(AspectHasValuation))]
	public sealed class AspectHasValuationElementFactoryCreator : ElementFactoryCreator
	{
		public AspectHasValuationElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new AspectHasValuation(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static AspectHasValuationElementFactoryCreator Instance
		{
			get
			{
				return new AspectHasValuationElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// Attachment element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(Attachment))]
	public sealed class AttachmentElementFactoryCreator : ElementFactoryCreator
	{
		public AttachmentElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new Attachment(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static AttachmentElementFactoryCreator Instance
		{
			get
			{
				return new AttachmentElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// AttributeHasDomain element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(AttributeHasDomain))]
	public sealed class AttributeHasDomainElementFactoryCreator : ElementFactoryCreator
	{
		public AttributeHasDomainElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new AttributeHasDomain(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static AttributeHasDomainElementFactoryCreator Instance
		{
			get
			{
				return new AttributeHasDomainElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// Binding element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(Binding))]
	public sealed class BindingElementFactoryCreator : ElementFactoryCreator
	{
		public BindingElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new Binding(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static BindingElementFactoryCreator Instance
		{
			get
			{
				return new BindingElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// IA_PlayedRoleHasInterface element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(IA_PlayedRoleHasInterface))]
	public sealed class IA_PlayedRoleHasInterfaceElementFactoryCreator : ElementFactoryCreator
	{
		public IA_PlayedRoleHasInterfaceElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new IA_PlayedRoleHasInterface(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static IA_PlayedRoleHasInterfaceElementFactoryCreator Instance
		{
			get
			{
				return new IA_PlayedRoleHasInterfaceElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// IA_ProtocolHasState element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(IA_ProtocolHasState))]
	public sealed class IA_ProtocolHasStateElementFactoryCreator : ElementFactoryCreator
	{
		public IA_ProtocolHasStateElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new IA_ProtocolHasState(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static IA_ProtocolHasStateElementFactoryCreator Instance
		{
			get
			{
				return new IA_ProtocolHasStateElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// Integration_AspectHasIA_Protocol element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(Integration_AspectHasIA_Protocol))]
	public sealed class Integration_AspectHasIA_ProtocolElementFactoryCreator : ElementFactoryCreator
	{
		public Integration_AspectHasIA_ProtocolElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new Integration_AspectHasIA_Protocol(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static Integration_AspectHasIA_ProtocolElementFactoryCreator Instance
		{
			get
			{
				return new Integration_AspectHasIA_ProtocolElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// InterfaceHasIService element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(InterfaceHasIService))]
	public sealed class InterfaceHasIServiceElementFactoryCreator : ElementFactoryCreator
	{
		public InterfaceHasIServiceElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new InterfaceHasIService(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static InterfaceHasIServiceElementFactoryCreator Instance
		{
			get
			{
				return new InterfaceHasIServiceElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// PortHasInterface element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(PortHasInterface))]
	public sealed class PortHasInterfaceElementFactoryCreator : ElementFactoryCreator
	{
		public PortHasInterfaceElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new PortHasInterface(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static PortHasInterfaceElementFactoryCreator Instance
		{
			get
			{
				return new PortHasInterfaceElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// PortHasPlayedRole element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(PortHasPlayedRole))]
	public sealed class PortHasPlayedRoleElementFactoryCreator : ElementFactoryCreator
	{
		public PortHasPlayedRoleElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new PortHasPlayedRole(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static PortHasPlayedRoleElementFactoryCreator Instance
		{
			get
			{
				return new PortHasPlayedRoleElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// PreconditionHasAService element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(PreconditionHasAService))]
	public sealed class PreconditionHasAServiceElementFactoryCreator : ElementFactoryCreator
	{
		public PreconditionHasAServiceElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new PreconditionHasAService(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static PreconditionHasAServiceElementFactoryCreator Instance
		{
			get
			{
				return new PreconditionHasAServiceElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// ServiceHasArgument element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(ServiceHasArgument))]
	public sealed class ServiceHasArgumentElementFactoryCreator : ElementFactoryCreator
	{
		public ServiceHasArgumentElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new ServiceHasArgument(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static ServiceHasArgumentElementFactoryCreator Instance
		{
			get
			{
				return new ServiceHasArgumentElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// SistemHasArchitecturalElement element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(SistemHasArchitecturalElement))]
	public sealed class SistemHasArchitecturalElementElementFactoryCreator : ElementFactoryCreator
	{
		public SistemHasArchitecturalElementElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new SistemHasArchitecturalElement(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static SistemHasArchitecturalElementElementFactoryCreator Instance
		{
			get
			{
				return new SistemHasArchitecturalElementElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// StateHasStateHasAService element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(StateHasStateHasAService))]
	public sealed class StateHasStateHasAServiceElementFactoryCreator : ElementFactoryCreator
	{
		public StateHasStateHasAServiceElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new StateHasStateHasAService(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static StateHasStateHasAServiceElementFactoryCreator Instance
		{
			get
			{
				return new StateHasStateHasAServiceElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// StateHasStateHasIA_PlayedRole element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(StateHasStateHasIA_PlayedRole))]
	public sealed class StateHasStateHasIA_PlayedRoleElementFactoryCreator : ElementFactoryCreator
	{
		public StateHasStateHasIA_PlayedRoleElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new StateHasStateHasIA_PlayedRole(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static StateHasStateHasIA_PlayedRoleElementFactoryCreator Instance
		{
			get
			{
				return new StateHasStateHasIA_PlayedRoleElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// StateHasStateHasIntegration_AService element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(StateHasStateHasIntegration_AService))]
	public sealed class StateHasStateHasIntegration_AServiceElementFactoryCreator : ElementFactoryCreator
	{
		public StateHasStateHasIntegration_AServiceElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new StateHasStateHasIntegration_AService(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static StateHasStateHasIntegration_AServiceElementFactoryCreator Instance
		{
			get
			{
				return new StateHasStateHasIntegration_AServiceElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// StateHasStateHasOperation element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(StateHasStateHasOperation))]
	public sealed class StateHasStateHasOperationElementFactoryCreator : ElementFactoryCreator
	{
		public StateHasStateHasOperationElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new StateHasStateHasOperation(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static StateHasStateHasOperationElementFactoryCreator Instance
		{
			get
			{
				return new StateHasStateHasOperationElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// StateHasStateHasPlayedRole element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(StateHasStateHasPlayedRole))]
	public sealed class StateHasStateHasPlayedRoleElementFactoryCreator : ElementFactoryCreator
	{
		public StateHasStateHasPlayedRoleElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new StateHasStateHasPlayedRole(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static StateHasStateHasPlayedRoleElementFactoryCreator Instance
		{
			get
			{
				return new StateHasStateHasPlayedRoleElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// TransformationArgumentHasDomain element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(TransformationArgumentHasDomain))]
	public sealed class TransformationArgumentHasDomainElementFactoryCreator : ElementFactoryCreator
	{
		public TransformationArgumentHasDomainElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new TransformationArgumentHasDomain(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static TransformationArgumentHasDomainElementFactoryCreator Instance
		{
			get
			{
				return new TransformationArgumentHasDomainElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// TransformationFunctionHasTransformationArgument element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(TransformationFunctionHasTransformationArgument))]
	public sealed class TransformationFunctionHasTransformationArgumentElementFactoryCreator : ElementFactoryCreator
	{
		public TransformationFunctionHasTransformationArgumentElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new TransformationFunctionHasTransformationArgument(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static TransformationFunctionHasTransformationArgumentElementFactoryCreator Instance
		{
			get
			{
				return new TransformationFunctionHasTransformationArgumentElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// ValuationHasService element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(ValuationHasService))]
	public sealed class ValuationHasServiceElementFactoryCreator : ElementFactoryCreator
	{
		public ValuationHasServiceElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new ValuationHasService(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static ValuationHasServiceElementFactoryCreator Instance
		{
			get
			{
				return new ValuationHasServiceElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// WeavingHasAServiceSource element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(WeavingHasAServiceSource))]
	public sealed class WeavingHasAServiceSourceElementFactoryCreator : ElementFactoryCreator
	{
		public WeavingHasAServiceSourceElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new WeavingHasAServiceSource(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static WeavingHasAServiceSourceElementFactoryCreator Instance
		{
			get
			{
				return new WeavingHasAServiceSourceElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// WeavingHasAServiceTarget element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(WeavingHasAServiceTarget))]
	public sealed class WeavingHasAServiceTargetElementFactoryCreator : ElementFactoryCreator
	{
		public WeavingHasAServiceTargetElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new WeavingHasAServiceTarget(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static WeavingHasAServiceTargetElementFactoryCreator Instance
		{
			get
			{
				return new WeavingHasAServiceTargetElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// WeavingHasAspectSource element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(WeavingHasAspectSource))]
	public sealed class WeavingHasAspectSourceElementFactoryCreator : ElementFactoryCreator
	{
		public WeavingHasAspectSourceElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new WeavingHasAspectSource(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static WeavingHasAspectSourceElementFactoryCreator Instance
		{
			get
			{
				return new WeavingHasAspectSourceElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// WeavingHasAspectTarget element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(WeavingHasAspectTarget))]
	public sealed class WeavingHasAspectTargetElementFactoryCreator : ElementFactoryCreator
	{
		public WeavingHasAspectTargetElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new WeavingHasAspectTarget(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static WeavingHasAspectTargetElementFactoryCreator Instance
		{
			get
			{
				return new WeavingHasAspectTargetElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// WeavingHasTransaction_1 element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(WeavingHasTransaction_1))]
	public sealed class WeavingHasTransaction_1ElementFactoryCreator : ElementFactoryCreator
	{
		public WeavingHasTransaction_1ElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new WeavingHasTransaction_1(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static WeavingHasTransaction_1ElementFactoryCreator Instance
		{
			get
			{
				return new WeavingHasTransaction_1ElementFactoryCreator();
			}
		}
	}

	/// <summary>
	/// WeavingHasTransaction_ element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(WeavingHasTransaction_))]
	public sealed class WeavingHasTransaction_ElementFactoryCreator : ElementFactoryCreator
	{
		public WeavingHasTransaction_ElementFactoryCreator()
		{
		}

		/// <summary>
		/// Create a new element for partition.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new WeavingHasTransaction_(partition, bag);
		}

		/// <summary>
		/// Get element factory creator instance.
		/// </summary>
		public static WeavingHasTransaction_ElementFactoryCreator Instance
		{
			get
			{
				return new WeavingHasTransaction_ElementFactoryCreator();
			}
		}
	}
}
