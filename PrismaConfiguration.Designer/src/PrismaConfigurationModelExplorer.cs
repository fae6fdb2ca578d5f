/*
 * Supplies the model explorer tool window of the configuration designer, registered under the GUID
 * string from GuidList. Its title is read from the designer's resources and its tree comes from
 * TreeContainer.
 */
namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
	using System;
	using System.Runtime.InteropServices;
	using Microsoft.VisualStudio.EnterpriseTools.Shell;
	using TORRADOR.DALLARIA.PrismaConfiguration.Designer.Diagram;

	/// <summary>
	/// The model explorer tool window of the designer: shows the tree of TreeContainer.
	/// </summary>
	[Guid(GuidList.guidModelExplorerToolWindowString)]
	[CLSCompliant(false)]
	public sealed class PrismaConfigurationModelExplorer : ModelExplorerToolWindow
	{
		public PrismaConfigurationModelExplorer(IServiceProvider serviceProvider)
			: base(serviceProvider)
		{
		}

		public override string WindowTitle
		{
			get { return Designer_Resource.ModelExplorerTitle; }
		}

		protected override ModelExplorerTreeContainer CreateTreeContainer()
		{
			// The window passes itself to the tree container it builds.
			return new TreeContainer(this);
		}
	}
}
