// Stand-in for the decorator, compartment and variability descriptions of the DSL Tools
// (Microsoft.VisualStudio.Modeling.Utilities) and the design surface closure filters
// (Microsoft.VisualStudio.Modeling.Diagrams): plain holders of what a shape declares.
using System;
using System.Collections;
using System.Drawing;

namespace Microsoft.VisualStudio.Modeling.Utilities
{
	public enum ShapeDecoratorPosition { Center, Middle, InnerTopCenter, InnerBottomCenter, OuterBottomCenter, TopCenter, BottomCenter }

	[Flags]
	public enum Variability
	{
		None = 0, Sealed = 1, Text = 2, Color = 4, UserColor = 8, Block = 16, Owner = 32, Storage = 64, Instance = 128,
		Copy = 256, Concurrency = 512, CreateAndInitialize = 1024, DomainModel = 2048, Enabled = 4096,
		Elements = 8192, Instances = 16384, Allow = 32768, Version = 65536
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class VariabilityAttribute : Attribute
	{
		public VariabilityAttribute() { }
		public VariabilityAttribute(Variability variability) { Variability = variability; }
		public Variability Variability { get; set; }
	}

	public abstract class DecoratorDescription
	{
		protected DecoratorDescription(string name, ShapeDecoratorPosition position) { Name = name; Position = position; }
		public string Name { get; private set; }
		public ShapeDecoratorPosition Position { get; private set; }
	}

	public class TextShapeDecoratorDescription : DecoratorDescription
	{
		public TextShapeDecoratorDescription(string name, ShapeDecoratorPosition position, string defaultText) : base(name, position) { DefaultText = defaultText; }
		public string DefaultText { get; private set; }
	}

	public class ExpandCollapseDecoratorDescription : DecoratorDescription
	{
		public ExpandCollapseDecoratorDescription(string name, ShapeDecoratorPosition position) : base(name, position) { }
	}

	public abstract class DecoratorMapping
	{
		protected DecoratorMapping(string decoratorName) { DecoratorName = decoratorName; }
		public string DecoratorName { get; private set; }
	}

	/// <summary>A decorator showing a domain attribute of the shape's element.</summary>
	public class SimpleDecoratorMapping : DecoratorMapping
	{
		public SimpleDecoratorMapping(string decoratorName, string metaAttributeId) : base(decoratorName) { MetaAttributeId = new Guid(metaAttributeId); }
		public Guid MetaAttributeId { get; private set; }
		/// <summary>Refreshes the decorators showing the attribute; nothing is drawn.</summary>
		public static void UpdateDecoratorsFromObjectModel(ModelElement element, Guid metaAttributeId) { }
	}

	/// <summary>Refreshes compartment lists when their relationship changes; nothing is drawn.</summary>
	public static class CompartmentRuleHelper
	{
		public static void HandleCompartmentUpdate(ElementLink link, Type elementType) { }
		public static void HandleRolePlayerChangedRule(ElementLink link, ModelElement oldOwner, ModelElement newOwner) { }
	}

	public static class ImageHelper
	{
		public static Image GetImage(object resource) { return resource as Image; }
	}

	public abstract class CompartmentDescription
	{
		protected CompartmentDescription(string name, string title) { Name = name; Title = title; }
		public string Name { get; private set; }
		public string Title { get; private set; }
		public Color TitleFillColor { get; set; }
		public Color CompartmentFillColor { get; set; }
	}

	public class ListCompartmentDescription : CompartmentDescription
	{
		/// <summary>
		/// This stub drops both variability arguments and keeps only the two fill colours, so
		/// nothing here records whether those colours may vary, unlike the DSL Tools class, which
		/// takes the variability into account.
		/// </summary>
		public ListCompartmentDescription(string name, string title, Color titleFillColor, Variability titleFillVariability, Color compartmentFillColor, Variability compartmentFillVariability)
			: base(name, title) { TitleFillColor = titleFillColor; CompartmentFillColor = compartmentFillColor; }
	}

	public abstract class CompartmentMapping
	{
		protected CompartmentMapping(string compartmentName) { CompartmentName = compartmentName; }
		public string CompartmentName { get; private set; }
	}

	/// <summary>A compartment listing the elements reached through a relationship.</summary>
	public class ListCompartmentMapping : CompartmentMapping
	{
		/// <summary>
		/// Only the compartment name and relationship type are kept; the display attribute, role
		/// and element class ids are dropped, unlike the DSL Tools mapping, which uses them to pick
		/// and show the listed elements.
		/// </summary>
		public ListCompartmentMapping(string compartmentName, string displayMetaAttributeId, Type relationshipType, string sourceMetaRoleId, string targetMetaRoleId, string elementMetaClassId)
			: base(compartmentName) { RelationshipType = relationshipType; }
		public Type RelationshipType { get; private set; }
	}
}

namespace Microsoft.VisualStudio.Modeling.Diagrams
{
	/// <summary>Copy filter of the design surface: shapes are not copied with the elements.</summary>
	public sealed class CoreDesignSurfaceMetaModelCopyFilter : IElementVisitorFilter
	{
		public VisitorFilterResult ShouldVisitRelationship(ElementWalker walker, ModelElement sourceElement, MetaRoleInfo sourceRoleInfo, MetaRelationshipInfo metaRelationshipInfo, ElementLink targetRelationship) { return VisitorFilterResult.DoNotCare; }
		public VisitorFilterResult ShouldVisitRolePlayer(ElementWalker walker, ModelElement sourceElement, ElementLink elementLink, MetaRoleInfo targetRoleInfo, ModelElement targetRolePlayer) { return VisitorFilterResult.DoNotCare; }
	}

	/// <summary>Remove filter of the design surface: a removed shape takes its nested shapes along.</summary>
	public sealed class CoreDesignSurfaceMetaModelRemoveFilter : IElementVisitorFilter
	{
		public VisitorFilterResult ShouldVisitRelationship(ElementWalker walker, ModelElement sourceElement, MetaRoleInfo sourceRoleInfo, MetaRelationshipInfo metaRelationshipInfo, ElementLink targetRelationship) { return VisitorFilterResult.DoNotCare; }
		public VisitorFilterResult ShouldVisitRolePlayer(ElementWalker walker, ModelElement sourceElement, ElementLink elementLink, MetaRoleInfo targetRoleInfo, ModelElement targetRolePlayer) { return VisitorFilterResult.DoNotCare; }
	}
}
