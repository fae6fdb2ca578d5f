/*
 * Connect tool for aspect-to-interface links: each drag is handed to the shared
 * AspectHasInterfaceConnectorConnectionType, which refuses linking an interface name twice to one
 * aspect and then adds the aspect to the interface's Aspect collection.
 */
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Utilities;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	public class AspectHasInterfaceConnectorConnectAction : ConnectorConnectAction
	{
		#region Constructors and Factory
		public AspectHasInterfaceConnectorConnectAction(Microsoft.VisualStudio.Modeling.Diagrams.Diagram diagram, bool permitClick)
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
			return AspectHasInterfaceConnectorConnectionType.Instance;
		}
		#endregion
 	}
}
