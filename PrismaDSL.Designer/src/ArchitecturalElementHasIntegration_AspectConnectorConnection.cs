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
	public class ArchitecturalElementHasIntegration_AspectConnectorConnectAction : ConnectorConnectAction
	{
		/// <summary>
		/// Constructs a ConnectionAction for the ArchitecturalElementHasIntegration_Aspect
		///</summary>
		///<param name="diagram">Current diagram</param>
		///<param name="permitClick">for keyboard</param>
		public ArchitecturalElementHasIntegration_AspectConnectorConnectAction(Microsoft.VisualStudio.Modeling.Diagrams.Diagram diagram, bool permitClick)
			: base(diagram, permitClick)
		{
		}

		/// <summary>
		///Get the Connection Type used to create a link between
		///</summary>
		///<param name="sourceShapeElement">Source Shape</param>
		///<param name="targetShapeElement">Target Shape</param>
		///<returns>ConnectionType for ArchitecturalElementHasIntegration_Aspect element.</returns>
		protected override ShapeToShapeConnectionType GetConnectionType(ShapeElement sourceShapeElement, ShapeElement targetShapeElement)
		{
			// Every drag resolves to the same shared connection type whatever the two shapes are,
			// so the shape checks live in the connection type rather than here.
			return ArchitecturalElementHasIntegration_AspectConnectorConnectionType.Instance;
		}
	}

	///<summary>
	///A Connection Type functor which determines the validity of various facts about a ArchitecturalElementHasIntegration_Aspect.
	///</summary>
	public class ArchitecturalElementHasIntegration_AspectConnectorConnectionType : ShapeToShapeConnectionType
	{
		/// <summary>
		/// Lazily created shared instance returned by Instance; it is filled on first access
		/// without locking.
		/// </summary>
		private static ArchitecturalElementHasIntegration_AspectConnectorConnectionType instance;
		/// <summary>
		/// Constructor for connection type, must have no parameters to be supported by the Visualizer
		/// </summary>
		public ArchitecturalElementHasIntegration_AspectConnectorConnectionType()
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
				// A new read-only list is built on every call, so callers cannot alter the allowed
				// types and each Contains check allocates.
				System.Collections.Generic.List<Type> types = new System.Collections.Generic.List<Type>();
				types.Add(typeof(global::TORRADOR.DALLARIA.PrismaDSL.Designer.ComponentShape));
				types.Add(typeof(global::TORRADOR.DALLARIA.PrismaDSL.Designer.ConectorShape));
				types.Add(typeof(global::TORRADOR.DALLARIA.PrismaDSL.Designer.SystemShape));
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
				// Only an integration aspect shape may be the target; the source may be a
				// component, connector or system shape.
				types.Add(typeof(global::TORRADOR.DALLARIA.PrismaDSL.Designer.Integration_AspectShape));
				return types.AsReadOnly();
			}
		}

		/// <summary>
		/// Instance of the ArchitecturalElementHasIntegration_AspectConnectorConnectionType.
		/// </summary>
		public static new ArchitecturalElementHasIntegration_AspectConnectorConnectionType Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new ArchitecturalElementHasIntegration_AspectConnectorConnectionType();
				}
				return instance;
			}
		}

		/// <summary>
		/// Determines if the shape is valid for this connection type.
		/// </summary>
		public override bool IsValidSourceInstance(ShapeElement shape)
		{
			// The type of the top-level shape is what gets checked, so a drag starting on a nested
			// child shape is judged by its outermost parent.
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
			// Any model element passes here; the source is restricted only by shape type in the
			// overload above.
			return true;
		}

		/// <summary>
		/// Determines if the element is valid as a target element for the connection
		/// </summary>
		/// <param name="element">The target element to validate.</param>
		/// <returns>True if element is valid; otherwise false.</returns>
		public override bool IsValidTargetInstance(Microsoft.VisualStudio.Modeling.ModelElement element)
		{
			// No target element check is made, so a target of the wrong type is only caught by the
			// cast in CreateConnection.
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

			// Both shapes are already known to be non-null after the throws above, so this test
			// always holds.
			if (sourceShape != null && targetShape != null)
			{
				global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalElement sourceElement = sourceShape.ModelElement as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalElement;
				global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect targetElement = targetShape.ModelElement as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect;
				// If either cast fails, nothing is created and no error is raised.
				if (sourceElement != null && targetElement != null)
				{
					// The link is created by adding the architectural element to the aspect's side
					// of the relationship, so the aspect owns the collection being changed.
					targetElement.ArchitecturalElement.Add(sourceElement);

				}
			}
		}
	}
}
