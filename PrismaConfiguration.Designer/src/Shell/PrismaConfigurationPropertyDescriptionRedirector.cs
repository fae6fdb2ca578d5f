/*
 * Subclasses the modeling PropertyDescriptionRedirector for a given service provider and store,
 * overriding both of its table hooks so that each returns null.
 */
namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer.Shell
{
	using System;
	using System.ComponentModel;
	using System.Drawing.Design;
	using Microsoft.VisualStudio.Modeling.Utilities;
	using Microsoft.VisualStudio.Modeling;


	internal sealed class PrismaConfigurationPropertyDescriptionRedirector : PropertyDescriptionRedirector
	{
		public PrismaConfigurationPropertyDescriptionRedirector(IServiceProvider serviceProvider, Store store)
			: base(serviceProvider, store) { }

		#region Property Description Table
		protected override PropertyDescriptorEntry[] GetPropertyDescriptorTable()
		{
			// Null is returned rather than an empty array, so no property descriptor entries are
			// supplied.
			return null;
		}
		#endregion
		#region Shape Variability Table
		protected override ShapeAttributeVariabilityRecord[] GetShapeVariabilityTable()
		{
			// Likewise null, so no shape variability records are supplied.
			return null;
		}
		#endregion
	}
}
