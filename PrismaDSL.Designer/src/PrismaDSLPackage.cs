using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualStudio.EnterpriseTools.Shell;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Utilities;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;
using Microsoft.VisualStudio.TextTemplating.VSHost;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	/// <summary>
	/// This class implements the package exposed by this assembly.
	///
	/// In addition, it owns the responsibility for the setup and registration of
	/// all relevant components.  It has been decorated with various bits of
	/// metadata about the component.
	/// </summary>
	[RegisterAsDslToolsEditor]
	[CLSCompliant(false), ComVisible(true)]

	[ProvideMenuResource(1000, 46)]
	[ProvideToolboxItems(20)]

	[ProvideEditorFactory(typeof(EditorFactory), 106, TrustLevel = __VSEDITORTRUSTLEVEL.ETL_AlwaysTrusted)]

	[PackageRegistration(UseManagedResourcesOnly = true, RegisterUsing = RegistrationMethod.Assembly)]

	[ProvideToolWindow(typeof(PrismaDSLModelExplorer),
		MultiInstances = false,
		Orientation = ToolWindowOrientation.Right,
		Window = "{3AE79031-E1BC-11D0-8F78-00A0C9110057}",
		Style = VsDockStyle.Tabbed)]

	[ProvideToolWindowVisibility(typeof(PrismaDSLModelExplorer),
    "1593cd68-f056-41aa-9330-14eec3fe7430")]

	[RegisterAdditionalEditorExtension("{8B382828-6202-11d1-8870-0000F87579D2}", ".ReportTemplate", 40)]
	[ProvideEditorExtension(typeof(EditorFactory), ".prisma", 32)]

	[ProvideDirectiveProcessorAttribute(typeof(PrismaDSLDirectiveProcessor), "PrismaDSLDirectiveProcessor", "A directive processor that provides access to PrismaDSL files")]

	[DefaultRegistryRoot("Software\\Microsoft\\VisualStudio\\8.0")]
	[Guid("178a1252-9221-4e0f-aed6-37484b953eba")]
	public sealed class PrismaDSLPackage : Microsoft.VisualStudio.Modeling.Utilities.Package
	{
		/// <summary>
		/// Created only when Initialize runs outside setup mode, so it may still be null when
		/// Dispose runs.
		/// </summary>
		CommandSet commandSet;
		private static PrismaDSLPackage singletonInstance;
		internal static PrismaDSLPackage Singleton { get { return singletonInstance; } }

		/// <summary>
		/// Each construction overwrites the static Singleton, so it refers to the last package
		/// instance created.
		/// </summary>
		public PrismaDSLPackage()
		{
			Trace.WriteLine(string.Format(System.Globalization.CultureInfo.CurrentCulture, "Entering constructor for: {0}", this.ToString()));
			PrismaDSLPackage.singletonInstance = this;
		}

		/// <summary>
		/// The base Dispose runs in the finally block, so it still runs if disposing the command
		/// set throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					if (commandSet != null)
					{
						commandSet.Dispose();
					}
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		protected override string UnitTestObjectName
		{
			get
			{
				return "TORRADOR.DALLARIA.PrismaDSL.Designer";
			}
		}
                
        ///<summary>
        /// Called after the Package is sited, but before the user gets control.
        /// Please do as little work as possible in here, as it may be difficult
        /// to debug package initialization.
        ///</summary>
        protected override void Initialize()
        {
            Trace.WriteLine(string.Format(System.Globalization.CultureInfo.CurrentCulture, "Entering Initialize() of: {0}", this.ToString()));
                        
            // The base initialization must run before the editor factory and tool window are
            // registered, since those calls go through the sited package.
            base.Initialize();

            //Register the editor factory.
			base.RegisterModelingEditorFactory(new global::TORRADOR.DALLARIA.PrismaDSL.Designer.EditorFactory(this));

            //Don't perform initialization work if this an InstallAll or Setup build
            if (!this.SetupMode)
            {
				// Command set, model explorer and toolbox are skipped in setup mode so
				// registration builds do no UI work.
				commandSet = new CommandSet(this);
				commandSet.Initialize();

				base.AddToolWindow(typeof(PrismaDSLModelExplorer));

				//Install the new toolbox.
				if (this.DesignTimeRunMode)
					base.SetupDynamicToolbox();
            }
        }
                
    }
}
