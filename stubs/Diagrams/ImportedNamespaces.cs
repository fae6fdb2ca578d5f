// Stand-in for DSL Tools namespaces that the PrismaConfiguration designer imports without using
// their types (Modeling.DiagramDesign, Modeling.ImpliedCommands): each only has to exist.
namespace Microsoft.VisualStudio.Modeling.DiagramDesign { internal static class NamespaceMarker { } }
namespace Microsoft.VisualStudio.Modeling.ImpliedCommands { internal static class NamespaceMarker { } }
