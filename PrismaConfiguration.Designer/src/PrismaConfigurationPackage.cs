namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.InteropServices;

	using Microsoft.VisualStudio;
	using Microsoft.VisualStudio.EnterpriseTools.Shell;
	using Microsoft.VisualStudio.Modeling;
	using Microsoft.VisualStudio.Modeling.Utilities;
	using Microsoft.VisualStudio.Shell;
	using Microsoft.VisualStudio.Shell.Interop;
	using Microsoft.VisualStudio.TextTemplating.VSHost;


	/// <summary>
	/// This represents the package that will be loaded by Visual Studio when either
	/// an instance of PrismaConfiguration or a "PrismaConfigurationDesigner" command is invoked.
	/// It contains the information needed to load the package such as the menu resources
	/// needed and the editor factory to instantiate.
	/// </summary>
	[PackageRegistration(UseManagedResourcesOnly = true, RegisterUsing = RegistrationMethod.CodeBase)]
	[DefaultRegistryRoot("Software\\Microsoft\\VisualStudio\\8.0")]
	[Guid("2c7a1bb6-a564-4af6-af9c-5ca0acdbdbd9")]
	// This causes the editor to be associated with the PrismaConfiguration file extension
	[ProvideEditorExtension(typeof(EditorFactory), ".confprisma", 0x20)]
	// As per legacy editor factories, this resource ID must be 106 via VSCT xml setting.
	// TrustLevel indicates that files opened with this editor should always be trusted.
	[ProvideEditorFactory(typeof(EditorFactory), 106, TrustLevel = __VSEDITORTRUSTLEVEL.ETL_AlwaysTrusted)]
	[ProvideToolboxItems(5)]
	// This attribute is needed to let the shell know that this package exposes some menus.
	[ProvideMenuResource(1000, 10)]
	[ProvideToolWindow(
		typeof(PrismaConfigurationModelExplorer),
		Style = VsDockStyle.Tabbed, 
		Orientation=ToolWindowOrientation.Right,
		MultiInstances=false,
		Window = ToolWindowGuids.SolutionExplorer
		)]
	[RegisterAsDslToolsEditor]
	[RegisterAdditionalEditorExtension("{8B382828-6202-11d1-8870-0000F87579D2}", ".ReportTemplate", 40)]
	[ProvideToolWindowVisibility(typeof(PrismaConfigurationModelExplorer), "fca3ddcd-2dc0-491a-bb17-96aedca71b52")]
	[ProvideDirectiveProcessor(typeof(PrismaConfigurationDirectiveProcessor), "PrismaConfigurationDirectiveProcessor", "A directive processor that provides access to PrismaConfiguration files")]
	[CLSCompliant(false), ComVisible(true)]
	/// <summary>
	/// The PrismaConfigurationPackage registers the editor, the command set and the model explorer.  
	/// </summary>
	public sealed class PrismaConfigurationPackage : Microsoft.VisualStudio.Modeling.Utilities.Package
	{
		/// <summary>
		/// The command set that contains custom commands for this package.
		/// </summary>
		private CommandSet commandSet;

		/// <summary>
		/// A singleton instance of the package.
		/// </summary>
		private static PrismaConfigurationPackage singletonInstance;

		/// <summary>
		/// Gets the singleton instance of the package.
		/// </summary>
		/// <value>The singleton instance of the package.</value>
		internal static PrismaConfigurationPackage Singleton
		{
			get
			{
				return singletonInstance;
			}
		}

		#region Package Members

		/// <summary>
		/// Standard constructor for packages.
		/// </summary>
		/// <remarks>
		/// This signature needs to be maintained.
		/// </remarks>
		public PrismaConfigurationPackage()
		{
			Trace.WriteLine(string.Format(System.Globalization.CultureInfo.CurrentCulture, "Entering constructor for: {0}", this.ToString()));
			// The last package constructed becomes the value returned by Singleton; it stays null
			// until the shell creates the package.
			singletonInstance = this;
		}

		/// <summary>
		/// Disposes any resources used by the package.
		/// </summary>
		/// <param name="disposing">If true, indicates Dispose was called explicitly.</param>
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					if (commandSet != null)
					{
						// commandSet is only created outside setup mode, hence the null check.
						commandSet.Dispose();
					}
				}
			}
			finally
			{
				// Runs even if disposing the command set throws, so base cleanup always happens.
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Object name to be tested in unit test run.
		/// The returned value must match the value for AssemblyName in AssemblyInfo
		/// of the Designer.
		/// </summary>
		protected override string UnitTestObjectName
		{
			get
			{
				// Must equal the designer assembly name or the unit-test lookup fails.
				return "TORRADOR.DALLARIA.PrismaConfiguration.Designer";
			}
		}

		/// <summary>
		/// Initialization of the package; this method is called right after the package is sited, 
		/// so this is the place where you can put all the initialization code that relies on services 
		/// provided by VisualStudio.
		/// </summary>
		/// <remarks>
		/// This is where most of the initialization takes place.  
		/// </remarks>
		protected override void Initialize()
		{
			Trace.WriteLine(string.Format(System.Globalization.CultureInfo.CurrentCulture, "Entering Initialize() of: {0}", this.ToString()));
			// Part of the DSL pattern.
			base.Initialize();

			#region Register EditorFactory
			// Instantiate the Editor Factory object and register it.
			this.RegisterModelingEditorFactory(new EditorFactory(this));
			#endregion

			// In setup mode the shell is only registering the package, so commands, tool windows
			// and the toolbox are not created.
			if (!this.SetupMode)
			{
				// Part of the DSL pattern.
				this.commandSet = new CommandSet(this);
				// Must run after the editor factory is registered and before the explorer tool
				// window is added.
				this.commandSet.Initialize();

				this.AddToolWindow(typeof(PrismaConfigurationModelExplorer));

				// Setup the dynamic toolbox. 
				if (DesignTimeRunMode)
				{
					// The toolbox is filled dynamically only when running inside the design-time
					// environment.
					this.SetupDynamicToolbox();
				}
			}
		}
		#endregion
	}
}
