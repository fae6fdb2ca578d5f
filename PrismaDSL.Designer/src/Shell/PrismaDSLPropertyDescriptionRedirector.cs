using System;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Utilities;
using Microsoft.VisualStudio.Shell.Interop;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer.Shell
{
	#region Property Description Redirector
	/// <summary>
	/// This class provides a PropertyDescriptionRedirector for the PrismaDSL Designer.
	/// </summary>
	internal sealed class PrismaDSLPropertyDescriptionRedirector : PropertyDescriptionRedirector
	{
		/// <summary>
		/// Initializes a new instance of the PrismaDSLPropertyDescriptionRedirector class for a given context and service provider.
		/// </summary>
		/// <param name="serviceProvider">Service provider to be used to access global services.</param>
		/// <param name="store">The Store containing the local copy of the property descriptor table.</param>
		public PrismaDSLPropertyDescriptionRedirector(IServiceProvider serviceProvider, Store store)
			: base(serviceProvider, store)
		{
		}
		
		#region Property Descriptor Table
		/// <summary>
		/// No property descriptor table is provided.
		/// </summary>
		protected override PropertyDescriptorEntry[] GetPropertyDescriptorTable()
		{
			// Returning null means no property descriptors are redirected.
			return null;
		}
		#endregion

		#region Shape Variability Table
		/// <summary>
		/// No ShapeAttributeVariabilityRecords are provided for custom variability.
		/// </summary>
		protected override ShapeAttributeVariabilityRecord[] GetShapeVariabilityTable()
		{
			// Returning null means no shape property varies beyond the default behaviour.
			return null;
		}
		#endregion
	}

	#endregion // PrismaDSL Property Description Redirector
}
