/*
 * Registers the PrismaDSL editor with the Visual Studio shell: the shell asks the factory for a
 * physical view name, then for a document data object and a diagram view over it. GetToolboxItems
 * takes the toolbox items from the base class and appends seven connector tools, each built from a
 * position constant, a filter string constant and resources looked up through GetResource.
 * GetResource searches two generated resource classes by property name through reflection, and
 * either falls back to the key itself or asserts in debug builds when nothing is found.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Reflection;

using Microsoft.VisualStudio.EnterpriseTools.Shell;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;


namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// This is the factory that creates the docdata and docview pairs. 
    /// </summary>
    [CLSCompliant(false)]
    [Guid("1593cd68-f056-41aa-9330-14eec3fe7430")]
    public class EditorFactory : ModelingEditorFactory
    {
        #region  VS Integration constants
        /// Toolbox positions of the connector items.
        /// 
        protected const int ArchitecturalElementHasIntegration_AspectConnectorPosition = 15;
        /// <summary>
        /// Each value is passed as the position argument of the matching ModelingToolboxItem in
        /// GetToolboxItems, independent of the order in which the items are appended; for example
        /// the aspect-interface tool is added fourth but carries 2.
        /// </summary>
        protected const int Integration_AspectHasInterfaceConnectorPosition = 16;
        protected const int ArchitecturalElementHasAspectConnectorPosition = 6;
        protected const int AspectHasInterfaceConnectorPosition = 2;
        protected const int StateHasStateConnectorPosition = 13;
        protected const int AttachmentConnectorPosition = 8;
        protected const int BindingConnectorPosition = 10;

		#region Constants for ToolboxItemFilter
		/// <summary>
		/// Constant for ToolboxItemFilter: 'PrismaDSLEditorFactory.ArchitecturalElementHasIntegration_AspectConnector.ToolboxItemFilter'
		/// </summary>
		public const string ArchitecturalElementHasIntegration_AspectConnectorFilterString = "ArchitecturalElementHasIntegration_AspectConnectorFilterString";

		/// <summary>
		/// Constant for ToolboxItemFilter: 'PrismaDSLEditorFactory.Integration_AspectHasInterfaceConnector.ToolboxItemFilter'
		/// </summary>
		public const string Integration_AspectHasInterfaceConnectorFilterString = "Integration_AspectHasInterfaceConnectorFilterString";

		/// <summary>
		/// Constant for ToolboxItemFilter: 'PrismaDSLEditorFactory.ArchitecturalElementHasAspectConnector.ToolboxItemFilter'
		/// </summary>
		public const string ArchitecturalElementHasAspectConnectorFilterString = "ArchitecturalElementHasAspectConnectorFilterString";

		/// <summary>
		/// Constant for ToolboxItemFilter: 'PrismaDSLEditorFactory.AspectHasInterfaceConnector.ToolboxItemFilter'
		/// </summary>
		public const string AspectHasInterfaceConnectorFilterString = "AspectHasInterfaceConnectorFilterString";

		/// <summary>
		/// Constant for ToolboxItemFilter: 'PrismaDSLEditorFactory.StateHasStateConnector.ToolboxItemFilter'
		/// </summary>
		public const string StateHasStateConnectorFilterString = "StateHasStateConnectorFilterString";

		/// <summary>
		/// Constant for ToolboxItemFilter: 'PrismaDSLEditorFactory.WeavingHasAspectSourceConnector.ToolboxItemFilter'
		/// </summary>
		public const string WeavingHasAspectSourceConnectorFilterString = "WeavingHasAspectSourceConnectorFilterString";

		/// <summary>
		/// Constant for ToolboxItemFilter: 'PrismaDSLEditorFactory.WeavingHasAspectTargetConnector.ToolboxItemFilter'
		/// </summary>
		public const string WeavingHasAspectTargetConnectorFilterString = "WeavingHasAspectTargetConnectorFilterString";
		/// <summary>
		/// Constant for ToolboxItemFilter: 'PrismaDSLEditorFactory.AttachmentConnector.ToolboxItemFilter'
		/// </summary>
		public const string AttachmentConnectorFilterString = "AttachmentConnectorFilterString";

		/// <summary>
		/// Constant for ToolboxItemFilter: 'PrismaDSLEditorFactory.BindingConnector.ToolboxItemFilter'
		/// </summary>
		public const string BindingConnectorFilterString = "BindingConnectorFilterString";
		#endregion

        /// Constructor called by PrismaDSLPackage,
        /// Constructor needs to call base constructor to integrate editor within VS Shell.
        /// 
        public EditorFactory(PrismaDSLPackage package) : base(package)
        {
        } 
        #endregion

        #region  MapLogicalView implementation
        /// This method takes a GUID identifying a logical view,
        /// and value from VS Shell indicating the type of the context of the logical view
        /// and returns a physical view name.
        /// 
        protected override string MapLogicalView(Guid logicalView, object viewContext)
        {
            // Every logical view and context yields the same physical view name, and CreateDocView
            // does not read physicalView, so all requests open the same kind of view.
            return "";
        }
        #endregion

        #region  "Physical view name -> DocView implementation" map method
        /// Creates and returns new DocData for specified file
        /// 
        protected override DocData CreateDocData(string fileName, IVsHierarchy hierarchy, uint itemId)
        {
            // Create a new instance of the editor's DocData class. 
            return new PrismaDSLDocData(ServiceProvider, this);
        }
        
        
        /// Creates and returns new DocView of a DiagramDocView for specified file
        /// 
        protected override DocView CreateDocView(DocData docData, string physicalView, out string editorCaption)
        {
            // Create a new instance of the editor's DocView class. 
            editorCaption = "";

            // The view wraps the DocData the shell passes in and shares this factory's service
            // provider; physicalView plays no part in which view is built.
            return new PrismaDSLDocView(docData, ServiceProvider);
        }
        #endregion

        #region GetToolboxItems implementation

        /// <summary>
        /// Returns all the toolbox items associated with this document type.
        /// The connector toolbox items are created here, after the base items.
        /// </summary>
        public override ModelingToolboxItem[] GetToolboxItems()
        {  
            // Base items are copied first, so the returned array starts with them and the seven
            // connector tools follow in the order appended below.
            List<ModelingToolboxItem> list = new List<ModelingToolboxItem>();

    
            foreach (ModelingToolboxItem item in base.GetToolboxItems())
                    list.Add(item);



				// Every connector item follows one pattern: an id string, its position constant, a
				// caption looked up with nameIfMissing true so a missing caption shows the key
				// itself, a bitmap looked up without that fallback so a missing image asserts in
				// debug builds and ends up null, a tab id formed as the ToolboxTab resource plus
				// "Id", a help id, and filters that require "PrismaDSLDiagram" and allow this
				// connector's own filter string.
				list.Add(new ModelingToolboxItem("ArchitecturalElementHasIntegration_AspectConnectorToolBoxItemId", ArchitecturalElementHasIntegration_AspectConnectorPosition, GetResource("ArchitecturalElementHasIntegration_AspectConnectorCaption", true) as string, GetResource("ArchitecturalElementHasAspect") as Bitmap, Designer.Diagram.Designer_Resource.ToolboxTab+"Id", Designer.Diagram.Designer_Resource.ToolboxTab, "ArchitecturalElementHasIntegration_AspectConnectorHelpId", null, null, new ToolboxItemFilterAttribute[] { new ToolboxItemFilterAttribute("PrismaDSLDiagram", ToolboxItemFilterType.Require), new ToolboxItemFilterAttribute(ArchitecturalElementHasIntegration_AspectConnectorFilterString, ToolboxItemFilterType.Allow) }));
				// This tool reuses the "AspectHasInterface" bitmap, as the integration-aspect tool
				// above reuses "ArchitecturalElementHasAspect".
				list.Add(new ModelingToolboxItem("Integration_AspectHasInterfaceConnectorToolBoxItemId", Integration_AspectHasInterfaceConnectorPosition, GetResource("Integration_AspectHasInterfaceConnectorCaption", true) as string, GetResource("AspectHasInterface") as Bitmap, Designer.Diagram.Designer_Resource.ToolboxTab+"Id", Designer.Diagram.Designer_Resource.ToolboxTab, "Integration_AspectHasInterfaceConnectorHelpId", null, null, new ToolboxItemFilterAttribute[] { new ToolboxItemFilterAttribute("PrismaDSLDiagram", ToolboxItemFilterType.Require), new ToolboxItemFilterAttribute(Integration_AspectHasInterfaceConnectorFilterString, ToolboxItemFilterType.Allow) }));
				// The caption key here is "ArchitecturalElementAspectLink", not the
				// ConnectorCaption pattern of the other tools, so that is the text shown if the
				// string is missing.
				list.Add(new ModelingToolboxItem("ArchitecturalElementHasAspectConnectorToolBoxItemId", ArchitecturalElementHasAspectConnectorPosition, GetResource("ArchitecturalElementAspectLink", true) as string, GetResource("ArchitecturalElementHasAspect") as Bitmap, Designer.Diagram.Designer_Resource.ToolboxTab+"Id", Designer.Diagram.Designer_Resource.ToolboxTab, "ArchitecturalElementHasAspectConnectorHelpId", null, null, new ToolboxItemFilterAttribute[] { new ToolboxItemFilterAttribute("PrismaDSLDiagram", ToolboxItemFilterType.Require), new ToolboxItemFilterAttribute(ArchitecturalElementHasAspectConnectorFilterString, ToolboxItemFilterType.Allow) }));
				list.Add(new ModelingToolboxItem("AspectHasInterfaceConnectorToolBoxItemId", AspectHasInterfaceConnectorPosition, GetResource("AspectHasInterfaceConnectorCaption", true) as string, GetResource("AspectHasInterface") as Bitmap, Designer.Diagram.Designer_Resource.ToolboxTab+"Id", Designer.Diagram.Designer_Resource.ToolboxTab, "AspectHasInterfaceConnectorHelpId", null, null, new ToolboxItemFilterAttribute[] { new ToolboxItemFilterAttribute("PrismaDSLDiagram", ToolboxItemFilterType.Require), new ToolboxItemFilterAttribute(AspectHasInterfaceConnectorFilterString, ToolboxItemFilterType.Allow) }));
				list.Add(new ModelingToolboxItem("StateHasStateConnectorToolBoxItemId", StateHasStateConnectorPosition, GetResource("StateHasStateConnectorCaption", true) as string, GetResource("StateHasState") as Bitmap, Designer.Diagram.Designer_Resource.ToolboxTab+"Id", Designer.Diagram.Designer_Resource.ToolboxTab, "StateHasStateConnectorHelpId", null, null, new ToolboxItemFilterAttribute[] { new ToolboxItemFilterAttribute("PrismaDSLDiagram", ToolboxItemFilterType.Require), new ToolboxItemFilterAttribute(StateHasStateConnectorFilterString, ToolboxItemFilterType.Allow) }));


				// The attachment caption key is "AttachmentCaption", so a missing string shows
				// that key on the toolbox.
				list.Add(new ModelingToolboxItem("AttachmentConnectorToolBoxItemId", AttachmentConnectorPosition, GetResource("AttachmentCaption", true) as string, GetResource("Attachment") as Bitmap, Designer.Diagram.Designer_Resource.ToolboxTab + "Id", Designer.Diagram.Designer_Resource.ToolboxTab, "AttachmentConnectorHelpId", null, null, new ToolboxItemFilterAttribute[] { new ToolboxItemFilterAttribute("PrismaDSLDiagram", ToolboxItemFilterType.Require), new ToolboxItemFilterAttribute(AttachmentConnectorFilterString, ToolboxItemFilterType.Allow) }));
				list.Add(new ModelingToolboxItem("BindingConnectorToolBoxItemId", BindingConnectorPosition, GetResource("BindingConnectorCaption", true) as string, GetResource("Binding") as Bitmap, Designer.Diagram.Designer_Resource.ToolboxTab + "Id", Designer.Diagram.Designer_Resource.ToolboxTab, "BindingConnectorHelpId", null, null, new ToolboxItemFilterAttribute[] { new ToolboxItemFilterAttribute("PrismaDSLDiagram", ToolboxItemFilterType.Require), new ToolboxItemFilterAttribute(BindingConnectorFilterString, ToolboxItemFilterType.Allow) }));
            return list.ToArray();
        }

        #endregion


        #region GetResource method
        /// <summary>
        /// Strict lookup: a resource found under neither class trips a debug assertion and returns
        /// null, which the callers' as Bitmap casts pass on unchanged.
        /// </summary>
        internal static object GetResource(string resourceName)
        {
            return GetResource(resourceName, false);
        }

        /// <summary>
        /// Looks up resourceName as a property on Designer_Resource first and on
        /// Properties.Resources second, returning the first hit; when nameIfMissing is true a miss
        /// returns the key, otherwise null.
        /// </summary>
        internal static object GetResource(string resourceName, bool nameIfMissing)
        {
            object result = null;
            // NonPublic and Static match the internal static properties that resx code generation
            // produces; Public is not in the set.
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;

            PropertyInfo property = typeof(global::TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram.Designer_Resource).GetProperty(resourceName, flags);
            if (property != null)
            {
                // A static property needs no target object and no index arguments.
                result = property.GetValue(null, null);
            }
            else
            {
                // The second class is tried only when the first has no property of that name; a
                // property that exists there but returns null does not fall through to it.
                property = typeof(global::TORRADOR.DALLARIA.PrismaDSL.Designer.Properties.Resources).GetProperty(resourceName, flags);

                if (property != null)
                    result = property.GetValue(null, null);
            }

            if (result == null)
            {
                // Example: GetResource("StateHasStateConnectorCaption", true) with no such string
                // returns "StateHasStateConnectorCaption", which GetToolboxItems then shows as the
                // caption.
                if (nameIfMissing) return resourceName;

                // In release builds Debug.Assert is compiled out, so the miss passes silently as
                // null.
                Debug.Assert(result != null, String.Format(System.Globalization.CultureInfo.CurrentCulture, "Missing resource {0} expected in Designer\\Diagram\\Designer.Resource.resx", resourceName));
            }

            // A found resource of another type is returned as is; a caller's as string or as
            // Bitmap then yields null without any assertion.
            return result;
        }
        #endregion

    }
}
