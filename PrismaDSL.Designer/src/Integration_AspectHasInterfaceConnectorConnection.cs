namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	using Microsoft.VisualStudio.Modeling;
	using Microsoft.VisualStudio.Modeling.Diagrams;
	using Microsoft.VisualStudio.Modeling.Utilities;
	using System.Diagnostics.CodeAnalysis;
	using System;

	///<summary>
	///A Connected Element Action which indicates if the Connection Action should be enabled, etc.
	///</summary>
	public class Integration_AspectHasInterfaceConnectorConnectAction : ConnectorConnectAction
	{
		/// <summary>
		/// Constructs a ConnectionAction for the Integration_AspectHasInterface
		///</summary>
		///<param name="diagram">Current diagram</param>
		///<param name="permitClick">for keyboard</param>
		public Integration_AspectHasInterfaceConnectorConnectAction(Microsoft.VisualStudio.Modeling.Diagrams.Diagram diagram, bool permitClick)
			: base(diagram, permitClick)
		{
		}

		/// <summary>
		///Get the Connection Type used to create a link between
		///</summary>
		///<param name="sourceShapeElement">Source Shape</param>
		///<param name="targetShapeElement">Target Shape</param>
		///<returns>ConnectionType for Integration_AspectHasInterface element.</returns>
		protected override ShapeToShapeConnectionType GetConnectionType(ShapeElement sourceShapeElement, ShapeElement targetShapeElement)
		{
			// Every drag resolves to the same shared connection type whatever the two shapes are.
			return Integration_AspectHasInterfaceConnectorConnectionType.Instance;
		}
	}

	///<summary>
	///A Connection Type functor which determines the validity of various facts about a Integration_AspectHasInterface.
	///</summary>
	public class Integration_AspectHasInterfaceConnectorConnectionType : ShapeToShapeConnectionType
	{
		/// <summary>
		/// Lazily created shared instance returned by Instance; it is filled on first access
		/// without locking.
		/// </summary>
		private static Integration_AspectHasInterfaceConnectorConnectionType instance;
		/// <summary>
		/// Constructor for connection type, must have no parameters to be supported by the Visualizer
		/// </summary>
		public Integration_AspectHasInterfaceConnectorConnectionType()
			: base()
		{
		}

		/// <summary>
		/// A list of Types which can be source shapes.
		/// </summary>
		public override System.Collections.Generic.IList<Type> SourceShapeTypes
		{
			get
			{
				System.Collections.Generic.List<Type> types = new System.Collections.Generic.List<Type>();
				// Only an integration aspect shape may start this connector, and only an interface
				// shape may end it.
				types.Add(typeof(global::TORRADOR.DALLARIA.PrismaDSL.Designer.Integration_AspectShape));
				return types.AsReadOnly();
			}
		}

		/// <summary>
		/// A list of Types which can be target shapes.
		/// </summary>
		public override System.Collections.Generic.IList<Type> TargetShapeTypes
		{
			get
			{
				System.Collections.Generic.List<Type> types = new System.Collections.Generic.List<Type>();
				types.Add(typeof(global::TORRADOR.DALLARIA.PrismaDSL.Designer.InterfaceShape));
				return types.AsReadOnly();
			}
		}

		/// <summary>
		/// Instance of the Integration_AspectHasInterfaceConnectorConnectionType.
		/// </summary>
		public static new Integration_AspectHasInterfaceConnectorConnectionType Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new Integration_AspectHasInterfaceConnectorConnectionType();
				}
				return instance;
			}
		}

		/// <summary>
		/// Determines if the shape is valid for this connection type.
		/// </summary>
		public override bool IsValidSourceInstance(ShapeElement shape)
		{
			// The top-level shape decides validity, so a drag from a shape nested inside an
			// integration aspect is treated as coming from that aspect.
			Type shapeType = ConnectorConnectAction.TopLevelShape(shape).GetType();
			if (!SourceShapeTypes.Contains(shapeType))
				return false;

			return base.IsValidSourceInstance(shape);
		}

		/// <summary>
		/// Determines if the element is valid as a source element for the connection
		/// </summary>
		public override bool IsValidSourceInstance(Microsoft.VisualStudio.Modeling.ModelElement element)
		{
			// Element-level checks always pass; validity rests on the shape types alone.
			return true;
		}

		/// <summary>
		/// Determines if the element is valid as a target element for the connection
		/// </summary>
		/// <param name="element">The target element to validate.</param>
		/// <returns>True if element is valid; otherwise false.</returns>
		public override bool IsValidTargetInstance(Microsoft.VisualStudio.Modeling.ModelElement element)
		{
			return true;
		}

		/// <summary>
		/// Implements the logic to create a new instance of the connected elements in the design surface.
		/// </summary>
		/// <param name="sourceShape">The instance of the shape being connected as the source.</param>
		/// <param name="targetShape">The instance of the shape being connected as the target.</param>
		public override void CreateConnection(Shape sourceShape, Shape targetShape)
		{
			if (sourceShape == null)
			{
				throw new ArgumentNullException("sourceShape");
			}

			if (targetShape == null)
			{
				throw new ArgumentNullException("targetShape");
			}

			if (sourceShape != null && targetShape != null)
			{
				global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect sourceElement = sourceShape.ModelElement as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect;
				global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface targetElement = targetShape.ModelElement as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface;
				// If either cast fails, the drag completes without creating a link.
				if (sourceElement != null && targetElement != null)
				{
					// The link is added through the interface's Integration_Aspects collection, so
					// it is recorded from the interface side.
					targetElement.Integration_Aspects.Add(sourceElement);
				}
			}
		}
	}
}
