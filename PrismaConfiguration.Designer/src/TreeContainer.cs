namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	using Microsoft.VisualStudio.Modeling;
	using Microsoft.VisualStudio.Modeling.Utilities;
	using Microsoft.VisualStudio.EnterpriseTools.Shell;
	using System.ComponentModel.Design;


	/// <summary>
	/// Customization of the ModelExplorerTreeContainer which populates the current store in the
	/// ModelExplorer tool window.  This is the customization of the tree container only.  
	/// </summary>
	public sealed class TreeContainer : ModelExplorerTreeContainer
	{


		/// <summary>
		/// Initializes a new instance of the <see cref="TreeContainer"/> class.
		/// </summary>
		/// <param name="serviceProvider">The service provider.</param>
		public TreeContainer(IServiceProvider serviceProvider)
			: base(serviceProvider)
		{
			// Kept so the element visitor can be given the service provider when the tree is
			// built.
			this.sp = serviceProvider;
		}

		#region Element Visitor

		/// <summary>
		/// Creates the element visitor.
		/// </summary>
		/// <returns>ExplorerElementVisitor</returns>
		protected override IElementVisitor CreateElementVisitor()
		{
			// Called by the base container to walk the store; the visitor receives the browser and
			// the stored service provider.
			return new ExplorerElementVisitor(ObjectModelBrowser, sp);
		}

		#endregion

		/// <summary>
		/// The override here associates the context menu to use in the model explorer context menu.
		/// </summary>
		protected override CommandID ContextMenuCommandId
		{
			get
			{
				// The menu id must match the explorer menu declared in the command table, or the
				// context menu will not appear.
				return new CommandID(GuidList.guidPrismaConfigurationMenu, PackageMenuIdList.menuIdExplorer);
			}
		}


		#region Find Root Elements
		// Returns the RootElements that will be populated at the first level of nesting in the tree.

		/// <summary>
		/// Finds the root instances of the store.
		/// </summary>
		/// <returns></returns>
		protected override IList FindRootElements(Store store)
		{
			// get the metaclass that matches the domain class
			MetaClassInfo root = store.MetaDataDirectory.FindMetaClass(typeof(TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel));
			// return all the DomainClass instances in the store.
			return store.ElementDirectory.GetElements(root);
		}
		#endregion

		#region Private fields and methods
		private System.IServiceProvider sp;
		#endregion


	}
}
