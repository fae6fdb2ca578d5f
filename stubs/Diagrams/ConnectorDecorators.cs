// Stand-in for the connector decorator descriptions of the DSL Tools
// (Microsoft.VisualStudio.Modeling.Utilities): plain holders of what a connector declares.
namespace Microsoft.VisualStudio.Modeling.Utilities
{
	public enum ConnectorDecoratorPosition { Middle, MiddleCenter, SourceTop, SourceBottom, TargetTop, TargetBottom }

	/// <summary>A text decorator placed along a connector.</summary>
	public class TextConnectorDecoratorDescription : DecoratorDescription
	{
		public TextConnectorDecoratorDescription(string name, ConnectorDecoratorPosition position, string defaultText)
			: base(name, ShapeDecoratorPosition.Middle) { ConnectorPosition = position; DefaultText = defaultText; }
		public ConnectorDecoratorPosition ConnectorPosition { get; private set; }
		public string DefaultText { get; private set; }
	}
}
