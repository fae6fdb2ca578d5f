using System;
using System.Windows.Forms;
using TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram;
using System.ComponentModel.Design;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Shell;
using Microsoft.VisualStudio.EnterpriseTools.Shell;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using Microsoft.VisualStudio.Modeling.Utilities;
using System.ComponentModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	/// <summary>
	/// Double-click on the Domain Designer in Solution Explorer to open
	/// instances of PrismaDSLDocView.
	/// </summary>
	[CLSCompliant(false)]
	public class PrismaDSLDocView : SingleDiagramDocView
	{
		// WARNING! Changing the constructor signatures for this class, or creating overloads,
		// will break mechanisms that use this factory class. Translation methods use this
		// fixed signature to create the factory with late binding.
		// You can, however, change the signature of the constructor itself to add more parameters.
		public PrismaDSLDocView(DocData docData, IServiceProvider serviceProvider)
			: base(docData, serviceProvider)
		{
		}

        /// <summary>
        /// Overrides the Dispose method to flush the DocData's UndoManager object, as it holds references
        /// to each open diagram.
        /// </summary>
        /// <param name="disposing">True when Dispose() is called, false if called from within the finalizer.</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The undo manager holds references to each open diagram, so flushing it lets
                // those diagrams be released.
                if (this.DocData != null)
                {
                    this.DocData.FlushUndoManager();
                }
            }
            finally
            {
                // Runs in finally so the base view is disposed even if flushing the undo manager
                // throws.
                base.Dispose(disposing);
            }
        }

		/// <summary>
		/// Name of the default toolbox tab.
		/// </summary>
		protected override string DefaultToolboxTabName
		{
			get
			{
				return Designer_Resource.ToolboxTab;
			}
		}

        #region Custom Menu

        /// <summary>
        /// Commnad ID that is used for ShowCustomContextMenu
        /// </summary>
        /// <remarks>
        /// 
        /// You must use the below command id at a place where you give the location for your custom context menu.
        /// Your command handler for this command ID, will receive the EventArgs as CommandIDEventArgs. The Parameter of this 
        /// EventArgs object will point to the location pointed by you.
        /// If you are using this menu for Diagram Surface, this location will be diagram space and all diagram space
        /// transformation methods will work correctly.
        /// </remarks>
        protected override CommandID ContextMenuId
        {
            get
            {
                // The command ID is created once and reused, so every request returns the same
                // instance.
                if (contextMenuId == null)
                {
                    // Command 256 in the designer's menu group identifies the custom context menu.
                    contextMenuId = new CommandID(GuidList.guidPrismaDSLMenu, 256);
                }
                return contextMenuId;
            }
        }

        /// <summary>
        /// Content menu ID
        /// </summary>
        private CommandID contextMenuId;

        #endregion
	}
}
