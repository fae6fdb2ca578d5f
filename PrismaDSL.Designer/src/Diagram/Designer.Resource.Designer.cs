namespace TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Designer_Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Designer_Resource() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram.Designer.Resource", typeof(Designer_Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string ArchitecturalElementAspectLink {
            get {
                return ResourceManager.GetString("ArchitecturalElementAspectLink", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap ArchitecturalElementHasAspect {
            get {
                object obj = ResourceManager.GetObject("ArchitecturalElementHasAspect", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ArchitecturalElementHasIntegration_AspectConnectorCaption {
            get {
                return ResourceManager.GetString("ArchitecturalElementHasIntegration_AspectConnectorCaption", resourceCulture);
            }
        }
        
        internal static string ArchitecturalElementHasPortConnectorCaption {
            get {
                return ResourceManager.GetString("ArchitecturalElementHasPortConnectorCaption", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Aspect {
            get {
                object obj = ResourceManager.GetObject("Aspect", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap AspectHasInterface {
            get {
                object obj = ResourceManager.GetObject("AspectHasInterface", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string AspectHasInterfaceConnectorCaption {
            get {
                return ResourceManager.GetString("AspectHasInterfaceConnectorCaption", resourceCulture);
            }
        }
        
        internal static string AspectProtocolLink {
            get {
                return ResourceManager.GetString("AspectProtocolLink", resourceCulture);
            }
        }
        
        internal static string AspectShapeCaption {
            get {
                return ResourceManager.GetString("AspectShapeCaption", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Attachment {
            get {
                object obj = ResourceManager.GetObject("Attachment", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string AttachmentCaption {
            get {
                return ResourceManager.GetString("AttachmentCaption", resourceCulture);
            }
        }
        
        internal static string AttributeCaption {
            get {
                return ResourceManager.GetString("AttributeCaption", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Binding {
            get {
                object obj = ResourceManager.GetObject("Binding", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string BindingCaption {
            get {
                return ResourceManager.GetString("BindingCaption", resourceCulture);
            }
        }
        
        internal static string BindingConnectorCaption {
            get {
                return ResourceManager.GetString("BindingConnectorCaption", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Component {
            get {
                object obj = ResourceManager.GetObject("Component", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ComponentShapeCaption {
            get {
                return ResourceManager.GetString("ComponentShapeCaption", resourceCulture);
            }
        }
        
        internal static string ConectorShapeCaption {
            get {
                return ResourceManager.GetString("ConectorShapeCaption", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Connector {
            get {
                object obj = ResourceManager.GetObject("Connector", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap FinalState {
            get {
                object obj = ResourceManager.GetObject("FinalState", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap FinalState1 {
            get {
                object obj = ResourceManager.GetObject("FinalState1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string FinalStateShapeCaption {
            get {
                return ResourceManager.GetString("FinalStateShapeCaption", resourceCulture);
            }
        }

        internal static string FormatList {
            get {
                return ResourceManager.GetString("FormatList", resourceCulture);
            }
        }
        
        internal static string IAServiceCaption {
            get {
                return ResourceManager.GetString("IAServiceCaption", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap InitialState {
            get {
                object obj = ResourceManager.GetObject("InitialState", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string InitialStateShapeCaption {
            get {
                return ResourceManager.GetString("InitialStateShapeCaption", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Integration_Aspect {
            get {
                object obj = ResourceManager.GetObject("Integration_Aspect", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Integration_AspectHasInterfaceConnectorCaption {
            get {
                return ResourceManager.GetString("Integration_AspectHasInterfaceConnectorCaption", resourceCulture);
            }
        }
        
        internal static string Integration_AspectShapeCaption {
            get {
                return ResourceManager.GetString("Integration_AspectShapeCaption", resourceCulture);
            }
        }

        internal static string IntegrityConstraintsCaption {
            get {
                return ResourceManager.GetString("IntegrityConstraintsCaption", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Interface {
            get {
                object obj = ResourceManager.GetObject("Interface", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string InterfaceShapeCaption {
            get {
                return ResourceManager.GetString("InterfaceShapeCaption", resourceCulture);
            }
        }
        
        internal static string IServiceCaption {
            get {
                return ResourceManager.GetString("IServiceCaption", resourceCulture);
            }
        }
        
        internal static string ModelExplorerTitle {
            get {
                return ResourceManager.GetString("ModelExplorerTitle", resourceCulture);
            }
        }

        internal static string NoCycles {
            get {
                return ResourceManager.GetString("NoCycles", resourceCulture);
            }
        }

        internal static string OperationsCaption {
            get {
                return ResourceManager.GetString("OperationsCaption", resourceCulture);
            }
        }
        
        internal static string PlayedRolesCaption {
            get {
                return ResourceManager.GetString("PlayedRolesCaption", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Port {
            get {
                object obj = ResourceManager.GetObject("Port", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string PortHasPortConnectorCaption {
            get {
                return ResourceManager.GetString("PortHasPortConnectorCaption", resourceCulture);
            }
        }
        
        internal static string PortShapeCaption {
            get {
                return ResourceManager.GetString("PortShapeCaption", resourceCulture);
            }
        }
        
        internal static string PreconditionCaption {
            get {
                return ResourceManager.GetString("PreconditionCaption", resourceCulture);
            }
        }
        
        internal static string ProtocolHasStateConnectorCaption {
            get {
                return ResourceManager.GetString("ProtocolHasStateConnectorCaption", resourceCulture);
            }
        }
        
        internal static string ProtocolShapeCaption {
            get {
                return ResourceManager.GetString("ProtocolShapeCaption", resourceCulture);
            }
        }

        internal static string SaveOperationCancelled {
            get {
                return ResourceManager.GetString("SaveOperationCancelled", resourceCulture);
            }
        }

        internal static string SaveValidationFailed {
            get {
                return ResourceManager.GetString("SaveValidationFailed", resourceCulture);
            }
        }

        internal static string ServiceCaption {
            get {
                return ResourceManager.GetString("ServiceCaption", resourceCulture);
            }
        }
        
        internal static string SistemHasArchitecturalElementConnectorCaption {
            get {
                return ResourceManager.GetString("SistemHasArchitecturalElementConnectorCaption", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap State {
            get {
                object obj = ResourceManager.GetObject("State", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap StateHasState {
            get {
                object obj = ResourceManager.GetObject("StateHasState", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string StateHasStateConnectorCaption {
            get {
                return ResourceManager.GetString("StateHasStateConnectorCaption", resourceCulture);
            }
        }

        internal static string StateShapeCaption {
            get {
                return ResourceManager.GetString("StateShapeCaption", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap SubState {
            get {
                object obj = ResourceManager.GetObject("SubState", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SubStateHasSubStateConnectorCaption {
            get {
                return ResourceManager.GetString("SubStateHasSubStateConnectorCaption", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap SubStateHasSubStateConnectorIcon {
            get {
                object obj = ResourceManager.GetObject("SubStateHasSubStateConnectorIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SubStateShapeCaption {
            get {
                return ResourceManager.GetString("SubStateShapeCaption", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap System {
            get {
                object obj = ResourceManager.GetObject("System", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SystemShapeCaption {
            get {
                return ResourceManager.GetString("SystemShapeCaption", resourceCulture);
            }
        }
        
        internal static string ToolboxTab {
            get {
                return ResourceManager.GetString("ToolboxTab", resourceCulture);
            }
        }
        
        internal static string TransactionCaption {
            get {
                return ResourceManager.GetString("TransactionCaption", resourceCulture);
            }
        }
        
        internal static string TransactionsCaption {
            get {
                return ResourceManager.GetString("TransactionsCaption", resourceCulture);
            }
        }
        
        internal static string ValuationsCaption {
            get {
                return ResourceManager.GetString("ValuationsCaption", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Weaving {
            get {
                object obj = ResourceManager.GetObject("Weaving", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Weaving1 {
            get {
                object obj = ResourceManager.GetObject("Weaving1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string WeavingShapeCaption {
            get {
                return ResourceManager.GetString("WeavingShapeCaption", resourceCulture);
            }
        }
    }
}
