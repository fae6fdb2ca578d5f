/*
 * Supplies one factory-creator class for each state element kind: State, SubState, InitialState
 * and FinalState. Each class carries ElementFactoryCreatorFor with its element type, and its
 * Create override builds that element through the element's (Partition, ModelDataBag) constructor.
 * Instance gives back a newly built creator on every read, not a cached one.
 */
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Immutability;



namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	#region Concrete ElementFactoryCreator classes

	// State
	[ElementFactoryCreatorFor(typeof(State))]
	public sealed class StateElementFactoryCreator : ElementFactoryCreator
	{
		public StateElementFactoryCreator()
		{
		}

		/// <summary>
		/// The type built here is the one named in the ElementFactoryCreatorFor attribute above;
		/// keep the two in step if either changes.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new State(partition, bag);
		}

		/// <summary>
		/// Each read allocates a new creator, so two reads never yield the same object.
		/// </summary>
		public static StateElementFactoryCreator Instance
		{
			get { return new StateElementFactoryCreator(); }
		}
	}
	// SubState
	[ElementFactoryCreatorFor(typeof(SubState))]
	public sealed class SubStateElementFactoryCreator : ElementFactoryCreator
	{
		public SubStateElementFactoryCreator()
		{
		}

		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new SubState(partition, bag);
		}

		public static SubStateElementFactoryCreator Instance
		{
			get { return new SubStateElementFactoryCreator(); }
		}
	}
	// InitialState
	[ElementFactoryCreatorFor(typeof(InitialState))]
	public sealed class InitialStateElementFactoryCreator : ElementFactoryCreator
	{
		public InitialStateElementFactoryCreator()
		{
		}

		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new InitialState(partition, bag);
		}

		public static InitialStateElementFactoryCreator Instance
		{
			get { return new InitialStateElementFactoryCreator(); }
		}
	}
	// FinalState
	[ElementFactoryCreatorFor(typeof(FinalState))]
	public sealed class FinalStateElementFactoryCreator : ElementFactoryCreator
	{
		public FinalStateElementFactoryCreator()
		{
		}

		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new FinalState(partition, bag);
		}

		public static FinalStateElementFactoryCreator Instance
		{
			get { return new FinalStateElementFactoryCreator(); }
		}
	}
	#endregion

}
