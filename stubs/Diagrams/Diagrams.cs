// Stand-in for the DSL Tools diagram framework (Microsoft.VisualStudio.Modeling.Diagrams): plain
// classes that keep what is set on them and draw nothing.
using System;

namespace Microsoft.VisualStudio.Modeling.Diagrams
{
	/// <summary>What a connection tool uses to link a source and a target element.</summary>
	public class ElementLinkConnectionBuilder
	{
		public ElementLinkConnectionBuilder() { }
	}
}
