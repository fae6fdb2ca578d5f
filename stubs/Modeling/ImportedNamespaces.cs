// Stand-in for DSL Tools and Visual Studio namespaces that the domain model imports without using
// any of their types (Modeling.Immutability, Modeling.Diagrams.Design,
// Modeling.Diagrams.ExtensionEnablement, EnterpriseTools.ArchitectureTools): each only has to exist.
namespace Microsoft.VisualStudio.Modeling.Immutability { internal static class NamespaceMarker { } }
namespace Microsoft.VisualStudio.Modeling.Diagrams.Design { internal static class NamespaceMarker { } }
namespace Microsoft.VisualStudio.Modeling.Diagrams.ExtensionEnablement { internal static class NamespaceMarker { } }
namespace Microsoft.VisualStudio.EnterpriseTools.ArchitectureTools { internal static class NamespaceMarker { } }
namespace Microsoft.VisualStudio.Modeling.Design { internal static class NamespaceMarker { } }
namespace Microsoft.VisualStudio.Modeling.Shell { internal static class NamespaceMarker { } }
