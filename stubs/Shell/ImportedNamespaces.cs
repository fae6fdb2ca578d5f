// Stand-in for DSL Tools namespaces that the designer imports without using their types
// (Modeling.DomainModel.Validation.CSharp, Modeling.Integration, Modeling.Integration.Shell,
// Modeling.Adapters, Modeling.ArtifactMapper, Modeling.Behavior) and for the XML keyword classes
// it names in aliases only: each only has to exist.
namespace Microsoft.VisualStudio.Modeling.DomainModel.Validation.CSharp { internal static class NamespaceMarker { } }
namespace Microsoft.VisualStudio.Modeling.Integration { internal static class NamespaceMarker { } }
namespace Microsoft.VisualStudio.Modeling.Integration.Shell { internal static class NamespaceMarker { } }
namespace Microsoft.VisualStudio.Modeling.Adapters { internal static class NamespaceMarker { } }
namespace Microsoft.VisualStudio.Modeling.ArtifactMapper { internal static class NamespaceMarker { } }
namespace Microsoft.VisualStudio.Modeling.Behavior { internal static class NamespaceMarker { } }
namespace Microsoft.VisualStudio.Modeling.Design { public static class XmlSerializationConstants { } }
namespace Microsoft.VisualStudio.Modeling.Diagrams { public static class XmlSerializationConstants { } }
