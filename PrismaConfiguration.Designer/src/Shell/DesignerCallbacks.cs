using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.EnterpriseTools.Shell;
using System;
using System.ComponentModel.Design;
using Microsoft.VisualStudio.Modeling.Diagrams;

namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer.Shell
{
	/// <summary>
	/// A <see cref="IDesignerCallbacks"/> object that customizes command sets specifically 
	/// designed for the PrismaConfiguration Designer
	/// </summary>
	internal sealed class DesignerCallbacks : DefaultDesignerCallbacks
	{
		/// <summary>
		/// Initializes a new instance of <see cref="DesignerCallbacks"/>
		/// </summary>
		/// <param name="serviceProvider">The service provider</param>
		public DesignerCallbacks(IServiceProvider serviceProvider) : base(serviceProvider, true) { }

		/// <summary>
		/// Gets the package GUID
		/// </summary>
		protected override Guid PackageGuid
		{
			// The GUID comes from the package type's Guid attribute, so it follows that attribute
			// if it changes.
			get { return typeof(PrismaConfigurationPackage).GUID; }
		}
        
		/// <summary>
		/// Gets the designer name used in command status and command handling logic
		/// </summary>
		protected override int DesignerNameResourceId
		{
			// Resource id of the designer name; it must exist in the package's resources.
			get { return 106; }
		}

		/// <summary>
		/// Every element is allowed to synchronize, with no per-type filtering.
		/// </summary>
		public override bool AllowSynchronization(ModelElement element)
		{
			return true;
		}
	}
}
