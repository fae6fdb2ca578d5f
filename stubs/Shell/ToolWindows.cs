// Stand-in for the tool windows of the DSL Tools shell (Microsoft.VisualStudio.EnterpriseTools.Shell):
// a tool window keeps whether it is shown; the model explorer's tree container fills a tree of the
// active document's elements (each element with the elements it embeds) and draws nothing itself.
using System;
using System.Collections;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Utilities;

namespace Microsoft.VisualStudio.EnterpriseTools.Shell
{
	public abstract class ToolWindow : IServiceProvider
	{
		public object GetService(Type serviceType) { return ServiceProvider.GetService(serviceType); }
		protected ToolWindow(IServiceProvider serviceProvider) { ServiceProvider = serviceProvider; }
		public IServiceProvider ServiceProvider { get; private set; }
		public virtual string WindowTitle { get { return GetType().Name; } }
		public bool Visible { get; private set; }
		public virtual void Show() { Visible = true; }
	}

	/// <summary>The model explorer: shows the active document's model as a tree.</summary>
	public abstract class ModelExplorerToolWindow : ToolWindow
	{
		private ModelExplorerTreeContainer treeContainer;
		protected ModelExplorerToolWindow(IServiceProvider serviceProvider) : base(serviceProvider) { }
		protected abstract ModelExplorerTreeContainer CreateTreeContainer();

		public ModelExplorerTreeContainer TreeContainer { get { return treeContainer ?? (treeContainer = CreateTreeContainer()); } }

		public override void Show()
		{
			base.Show();
			MonitorSelectionService selection = ServiceProvider.GetService(typeof(MonitorSelectionService)) as MonitorSelectionService;
			ModelingDocData data = selection != null ? selection.CurrentDocument as ModelingDocData : null;
			if (data != null) TreeContainer.Refresh(data.Store);
		}
	}

	public interface IElementVisitor
	{
		/// <summary>Visits an element and what it embeds.</summary>
		void Visit(ModelElement element);
	}

	public abstract class ModelExplorerTreeContainer
	{
		protected ModelExplorerTreeContainer(IServiceProvider serviceProvider) { ServiceProvider = serviceProvider; ObjectModelBrowser = new TreeView(); }
		public IServiceProvider ServiceProvider { get; private set; }
		/// <summary>The tree of the explorer.</summary>
		public TreeView ObjectModelBrowser { get; private set; }
		protected abstract IElementVisitor CreateElementVisitor();
		protected abstract IList FindRootElements(Store store);
		protected virtual CommandID ContextMenuCommandId { get { return null; } }

		/// <summary>Fills the tree from the root elements of the store.</summary>
		public void Refresh(Store store)
		{
			ObjectModelBrowser.Nodes.Clear();
			IElementVisitor visitor = CreateElementVisitor();
			foreach (ModelElement root in FindRootElements(store)) visitor.Visit(root);
		}
	}

	/// <summary>Adds a tree node for an element and, below it, one for each element it embeds.</summary>
	public class ExplorerElementVisitor : IElementVisitor
	{
		private readonly TreeView tree;
		public ExplorerElementVisitor(TreeView tree, IServiceProvider serviceProvider) { this.tree = tree; }

		public void Visit(ModelElement element) { Add(tree.Nodes, element); }

		private static void Add(TreeNodeCollection nodes, ModelElement element)
		{
			NamedElement named = element as NamedElement;
			TreeNode node = nodes.Add((named != null ? named.Name + " : " : string.Empty) + element.MetaClass.Name);
			node.Tag = element;
			foreach (ElementLink link in element.GetElementLinks())
			{
				// An element embeds the player of a link's other role when that role is removed with it.
				IList players = link.Roles;
				for (int i = 0; i < players.Count; i++)
				{
					MetaRoleInfo role = link.MetaRelationship.MetaRoles[i];
					if (players[i] != element && role.PropagateRemove && players.Contains(element) && !(players[i] is PresentationElement))
						Add(node.Nodes, (ModelElement)players[i]);
				}
			}
		}
	}
}
