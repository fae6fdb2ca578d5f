namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
	using System;
	using System.ComponentModel.Design;
	using Microsoft.VisualStudio.EnterpriseTools.Shell;
	using TORRADOR.DALLARIA.PrismaConfiguration.Designer.Diagram;

	/// <summary>
	/// The view of a PrismaConfiguration document: its one diagram, the toolbox tab and the
	/// diagram's context menu.
	/// </summary>
	[CLSCompliant(false)]
	public class PrismaConfigurationDocView : SingleDiagramDocView
	{
		private CommandID contextMenuId;

		public PrismaConfigurationDocView(DocData docData, IServiceProvider serviceProvider)
			: base(docData, serviceProvider)
		{
		}

		/// <summary>
		/// The undo manager holds the open diagrams: it is flushed before the view goes.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (this.DocData != null)
				{
					this.DocData.FlushUndoManager();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		protected override string DefaultToolboxTabName
		{
			get { return Designer_Resource.ToolboxTab; }
		}

		protected override CommandID ContextMenuId
		{
			get
			{
				if (contextMenuId == null)
				{
					contextMenuId = new CommandID(GuidList.guidPrismaConfigurationMenu, PackageMenuIdList.menuIdContext);
				}
				return contextMenuId;
			}
		}
	}
}
