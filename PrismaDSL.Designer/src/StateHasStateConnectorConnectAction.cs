/*
 * Connect tool for transitions between states: each drag is handed to the shared
 * StateHasStateConnectorConnectionType, which rejects final-state sources, initial-state targets
 * and links across different aspects, then adds the source to the target's Source collection.
 */
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Utilities;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	public class StateHasStateConnectorConnectAction : ConnectorConnectAction
	{
		#region Constructors and Factory
		public StateHasStateConnectorConnectAction(Microsoft.VisualStudio.Modeling.Diagrams.Diagram diagram, bool permitClick)
            : base(diagram, permitClick)
		{
		}
		
		/// <summary>
		/// Gets the type of the connection.
		/// </summary>
		/// <returns></returns>
		protected override ShapeToShapeConnectionType GetConnectionType( ShapeElement sourceShapeElement, ShapeElement targetShapeElement)
		{
			// Both shapes are ignored, so all validation and creation happen in the shared
			// instance returned here.
			return StateHasStateConnectorConnectionType.Instance;
		}
		#endregion
 	}
}
