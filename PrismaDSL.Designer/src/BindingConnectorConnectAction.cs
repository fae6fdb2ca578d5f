/*
 * Connector tool action for drawing bindings between ports; it fixes the connection type, so every
 * drag is validated and created by the shared binding connection type.
 */
using System.Windows.Forms;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Diagrams.GraphObject;
using Microsoft.VisualStudio.Modeling.Utilities;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	public class BindingConnectorConnectAction : ConnectorConnectAction
	{

		public BindingConnectorConnectAction(Microsoft.VisualStudio.Modeling.Diagrams.Diagram diagram, bool permitClick)
			: base(diagram, permitClick)
		{
		}

		protected override ShapeToShapeConnectionType GetConnectionType(ShapeElement sourceShapeElement, ShapeElement targetShapeElement)
		{
			// The shape arguments are ignored; all checks happen in the connection type.
			return BindingConnectorConnectionType.Instance;
		}
	}
}
