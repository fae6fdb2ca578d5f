using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	public partial class PrismaDSLDiagram
	{
		/// <summary>
		/// A connect action has ended: the connection tool is used up, so the view goes back to
		/// the pointer.
		/// </summary>
		private void OnConnectActionDeactivated(object sender, DiagramEventArgs e)
		{
			if (ActiveDiagramView != null)
			{
				ActiveDiagramView.SelectedToolboxItem = null;
				ActiveDiagramView.DiagramClientView.ActiveMouseAction = null;
			}
		}
	}
}
