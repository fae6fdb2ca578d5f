using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.EnterpriseTools.Shell;
using System.ComponentModel.Design;
using System.Collections;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// This class is used for TreeRoot in model Explores and its display for MEF.
    /// </summary>
    public sealed class TreeContainer : ModelExplorerTreeContainer
    {
        /// <summary>
        /// Kept so the element visitor can receive the same provider given to the base class.
        /// </summary>
        private IServiceProvider sp;

        /// <summary>
        /// The default constructor.
        /// </summary>
        /// <param name="serviceProvider">The service provider which offers the services related to model and diagram.</param>
        public TreeContainer(IServiceProvider serviceProvider)
            : base(serviceProvider)
        {
            sp = serviceProvider;
        }

        /// <summary>
        /// Create a visitor which is responsible to handle each element of the model in Model Explorer.
        /// </summary>
        /// <returns>An IElementVisitor instance.</returns>
        protected override IElementVisitor CreateElementVisitor()
        {
            // A new visitor is created on each call, built over the current browser with the
            // stored provider.
            return new ExplorerElementVisitor(ObjectModelBrowser, sp);
        }

        /// <summary>
        /// Provide the CommandId which is used for ContextMenu
        /// </summary>
        protected override CommandID ContextMenuCommandId
        {
            get
            {
                // The menu group GUID and the 512 id have to match the context menu defined in the
                // package's command table.
                return new CommandID(GuidList.guidPrismaDSLMenu, 512);
            }
        }

        /// <summary>
        /// Provide the root elements of a domain model.
        /// </summary>
        /// <param name="store">The store which hosts the domain model instance.</param>
        /// <returns>The IList instance including the roots of the domain model instance</returns>
        protected override IList FindRootElements(Store store)
        {
            // Each DSL model should have only one root element which is derived from ModelElement.
            MetaClassInfo root = store.MetaDataDirectory.FindMetaClass(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel));
            // Returns every ArchitecturalModel instance in the store. An empty store gives an
            // empty list, and several models all become roots.
            return store.ElementDirectory.GetElements(root);
        }
    }
}
