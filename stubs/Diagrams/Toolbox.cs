// Stand-in for the toolbox items of the DSL Tools (Microsoft.VisualStudio.Modeling.Diagrams): a
// toolbox item keeps its id, caption, tab, filters and the prototype of the elements it creates.
using System;
using System.ComponentModel;
using System.Drawing;

namespace Microsoft.VisualStudio.Modeling.Diagrams
{
	/// <summary>Names the toolbox item that creates a shape's element.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class MetaToolboxItemAttribute : Attribute
	{
		public MetaToolboxItemAttribute(string id, int position, string bitmapResourceId, string captionResourceId, string tooltipResourceId, string tabNameResourceId)
		{
			Id = id; Position = position; BitmapResourceId = bitmapResourceId; CaptionResourceId = captionResourceId;
			TooltipResourceId = tooltipResourceId; TabNameResourceId = tabNameResourceId;
		}
		public string Id { get; private set; }
		public int Position { get; private set; }
		public string BitmapResourceId { get; private set; }
		public string CaptionResourceId { get; private set; }
		public string TooltipResourceId { get; private set; }
		public string TabNameResourceId { get; private set; }
		public string ContextSensitiveHelpKeywordId { get; set; }
	}

	public class ModelingToolboxItem : System.Drawing.Design.ToolboxItem
	{
		public ModelingToolboxItem(string id, int position, string displayName, Bitmap bitmap, string tabNameId, string tabName,
			string contextSensitiveHelpKeyword, string description, ElementGroupPrototype prototype, ToolboxItemFilterAttribute[] filters)
		{
			Id = id; Position = position; DisplayName = displayName; Bitmap = bitmap; TabNameId = tabNameId; TabName = tabName;
			ContextSensitiveHelpKeyword = contextSensitiveHelpKeyword; Description = description; Prototype = prototype;
			if (filters != null) Filter = filters;
		}
		public string Id { get; private set; }
		public int Position { get; private set; }
		public string TabNameId { get; private set; }
		public string TabName { get; private set; }
		public string ContextSensitiveHelpKeyword { get; private set; }
		/// <summary>The elements a drop of this item merges into the model (null for a connection tool).</summary>
		public ElementGroupPrototype Prototype { get; set; }
		/// <summary>The shape class whose [MetaToolboxItem] named this item (null for a connection tool).</summary>
		public Type ShapeType { get; set; }
	}
}
