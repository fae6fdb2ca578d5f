namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel {
    
    
    /// <summary>
    /// Strongly typed access to DomainModel_Resource.resx; GenerateName reads NewObjectName by reflection.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class DomainModel_Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal DomainModel_Resource() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("TORRADOR.DALLARIA.PrismaDSL.DomainModel.DomainModel_Resource", typeof(DomainModel_Resource).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// The name format of new elements: {0} the root name, {1} a number.
        /// </summary>
        internal static string NewObjectName {
            get {
                return ResourceManager.GetString("NewObjectName", resourceCulture);
            }
        }
    }
}
