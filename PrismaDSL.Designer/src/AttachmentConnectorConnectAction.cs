/*
 * Connect tool for attachments between ports: each drag is handed to the shared
 * AttachmentConnectorConnectionType, which requires two distinct ports on different elements, one
 * of them a connector, with no existing link between them.
 */
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Utilities;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	public class AttachmentConnectorConnectAction : ConnectorConnectAction
	{
		#region Constructors and Factory
		public AttachmentConnectorConnectAction(Microsoft.VisualStudio.Modeling.Diagrams.Diagram diagram, bool permitClick)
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
			return AttachmentConnectorConnectionType.Instance;
		}
		#endregion
 	}
}
