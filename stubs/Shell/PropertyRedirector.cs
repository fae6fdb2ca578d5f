// Stand-in for the property redirection of the DSL Tools (Microsoft.VisualStudio.Modeling.Utilities):
// a designer's tables of redirected properties and shape variability, kept as given.
using System;

namespace Microsoft.VisualStudio.Modeling.Utilities
{
	public sealed class PropertyDescriptorEntry { }
	public sealed class ShapeAttributeVariabilityRecord { }

	public abstract class PropertyDescriptionRedirector
	{
		protected PropertyDescriptionRedirector(IServiceProvider serviceProvider, Store store)
		{
			PropertyDescriptors = GetPropertyDescriptorTable();
			ShapeVariability = GetShapeVariabilityTable();
		}
		protected abstract PropertyDescriptorEntry[] GetPropertyDescriptorTable();
		protected abstract ShapeAttributeVariabilityRecord[] GetShapeVariabilityTable();
		public PropertyDescriptorEntry[] PropertyDescriptors { get; private set; }
		public ShapeAttributeVariabilityRecord[] ShapeVariability { get; private set; }
	}
}
