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
	public class ArchitecturalElementHasAspectConnectorConnectAction : ConnectorConnectAction
	{
		/// <summary>
		/// Constructs a ConnectionAction for the ArchitecturalElementHasAspect
		///</summary>
		///<param name="diagram">Current diagram</param>
		///<param name="permitClick">for keyboard</param>
		public ArchitecturalElementHasAspectConnectorConnectAction(Microsoft.VisualStudio.Modeling.Diagrams.Diagram diagram, bool permitClick)
			: base(diagram, permitClick)
		{
		}

		/// <summary>
		///Get the Connection Type used to create a link between
		///</summary>
		///<param name="sourceShapeElement">Source Shape</param>
		///<param name="targetShapeElement">Target Shape</param>
		///<returns>ConnectionType for ArchitecturalElementHasAspect element.</returns>
		protected override ShapeToShapeConnectionType GetConnectionType(ShapeElement sourceShapeElement, ShapeElement targetShapeElement)
		{
			// The connection type resolves through its shared Instance property, the same pattern
			// used by the other connectors, so every drag of this connector uses one shared
			// object.
			return ArchitecturalElementHasAspectConnectorConnectionType.Instance;
		}
	}
}
