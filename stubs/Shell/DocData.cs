// Stand-in for the document side of the DSL Tools shell (Microsoft.VisualStudio.EnterpriseTools.Shell):
// the editor factory, the document (doc data) that loads and saves a model store, the view that
// shows its diagram and the toolbox items, the validation controller feeding the error list, and the
// message boxes. A view keeps what is set on it (diagram, selection) and draws nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Validation;
using Microsoft.VisualStudio.Shell.Interop;
using Utilities = Microsoft.VisualStudio.Modeling.Utilities;

namespace Microsoft.VisualStudio.EnterpriseTools.Shell
{
	/// <summary>Creates the documents and views of one kind of file.</summary>
	public abstract class ModelingEditorFactory
	{
		protected ModelingEditorFactory(IServiceProvider serviceProvider) { ServiceProvider = serviceProvider; }
		public IServiceProvider ServiceProvider { get; private set; }

		protected abstract DocData CreateDocData(string fileName, IVsHierarchy hierarchy, uint itemId);
		protected abstract DocView CreateDocView(DocData docData, string physicalView, out string editorCaption);
		protected virtual string MapLogicalView(Guid logicalView, object viewContext) { return string.Empty; }

		/// <summary>What the host does to open a file in this editor: the document is created and loaded, then its view.</summary>
		public DocView CreateEditorInstance(string fileName)
		{
			DocData data = CreateDocData(fileName, null, 0);
			data.Load(fileName);
			string caption;
			DocView view = CreateDocView(data, MapLogicalView(Guid.Empty, null), out caption);
			view.Initialize();
			Utilities.MonitorSelectionService selection = ServiceProvider.GetService(typeof(Utilities.MonitorSelectionService)) as Utilities.MonitorSelectionService;
			if (selection != null) { selection.CurrentDocument = data; selection.CurrentDocView = view; }
			return view;
		}

		/// <summary>A toolbox item for each shape class of the designer that names one ([MetaToolboxItem]).</summary>
		public virtual ModelingToolboxItem[] GetToolboxItems()
		{
			List<ModelingToolboxItem> items = new List<ModelingToolboxItem>();
			foreach (Type t in GetType().Assembly.GetTypes())
			{
				foreach (MetaToolboxItemAttribute a in t.GetCustomAttributes(typeof(MetaToolboxItemAttribute), false))
				{
					List<ToolboxItemFilterAttribute> filters = new List<ToolboxItemFilterAttribute>();
					foreach (ToolboxItemFilterAttribute f in t.GetCustomAttributes(typeof(ToolboxItemFilterAttribute), true)) filters.Add(f);
					ModelingToolboxItem item = new ModelingToolboxItem(a.Id, a.Position, a.CaptionResourceId, null, a.TabNameResourceId, a.TabNameResourceId,
						a.ContextSensitiveHelpKeywordId, a.TooltipResourceId, null, filters.ToArray());
					item.ShapeType = t;
					items.Add(item);
				}
			}
			items.Sort((x, y) => x.Position.CompareTo(y.Position));
			return items.ToArray();
		}
	}

	public abstract class DocData : IDisposable
	{
		protected DocData(IServiceProvider serviceProvider, ModelingEditorFactory editorFactory) { ServiceProvider = serviceProvider; Factory = editorFactory; }
		public IServiceProvider ServiceProvider { get; private set; }
		public ModelingEditorFactory Factory { get; private set; }
		public string FileName { get; protected set; }
		public abstract void Load(string fileName);
		protected abstract void Save(string fileName);
		/// <summary>What the host does on File Save.</summary>
		public void SaveDocument(string fileName) { Save(fileName); FileName = fileName; }
		public void FlushUndoManager() { }
		protected virtual void OnDocumentLoaded(EventArgs e) { }
		public void Dispose() { Dispose(true); }
		protected virtual void Dispose(bool disposing) { }
	}

	/// <summary>A document holding a model store of the designer's domain models, saved as XML.</summary>
	public abstract class ModelingDocData : DocData
	{
		protected ModelingDocData(IServiceProvider serviceProvider, ModelingEditorFactory editorFactory) : base(serviceProvider, editorFactory) { }
		public Store Store { get; private set; }

		protected virtual bool IdentifySubStoresByName { get { return false; } }
		protected virtual void AddDesignerSpecificDomainModels(IList domainModels) { }
		protected virtual void AfterMetaModelsLoaded(object storeKey, Store store) { }
		protected virtual ElementProvider[] GetElementProviders(Store store, object storeKey) { return new ElementProvider[0]; }
		protected virtual string FormatList { get { return string.Empty; } }
		public virtual DefaultDesignerCallbacks CreateDefaultDesignerCallbacks() { return null; }

		public override void Load(string fileName)
		{
			ArrayList models = new ArrayList();
			AddDesignerSpecificDomainModels(models);
			Store = new Store((Type[])models.ToArray(typeof(Type)));
			AfterMetaModelsLoaded(this, Store);
			FileName = fileName;
			if (File.Exists(fileName) && new FileInfo(fileName).Length > 0)
			{
				using (Transaction t = Store.TransactionManager.BeginTransaction("Load", true))
				using (Stream s = File.OpenRead(fileName))
				{
					Microsoft.VisualStudio.Modeling.Diagnostics.XmlSerialization.DeserializeStore(Store, s);
					t.Commit();
				}
			}
			OnLoaded();
			OnDocumentLoaded(EventArgs.Empty);
		}

		/// <summary>Runs after the store is read, before the document counts as loaded.</summary>
		protected virtual void OnLoaded() { }

		protected override void Save(string fileName)
		{
			using (Stream s = File.Create(fileName)) Microsoft.VisualStudio.Modeling.Diagnostics.XmlSerialization.SerializeStore(Store, s);
		}
	}

	/// <summary>A modeling document shown on one diagram mapped to its root element.</summary>
	public abstract class ImsDocData : ModelingDocData
	{
		protected ImsDocData(IServiceProvider serviceProvider, ModelingEditorFactory editorFactory) : base(serviceProvider, editorFactory) { }

		protected abstract Type DiagramMappedElementType { get; }
		protected abstract ModelElement CreateDefaultDiagramMappedElement();
		protected abstract Type XmlSerializationRootType { get; }
		protected abstract Utilities.Diagram CreateDefaultDiagram(ModelElement mappedElement);

		internal Utilities.Diagram Diagram { get; private set; }

		/// <summary>The root element (made when the file is new) gets the diagram; each element the diagram maps gets its shape.</summary>
		protected override void OnLoaded()
		{
			using (Transaction t = Store.TransactionManager.BeginTransaction("Create diagram"))
			{
				MetaClassInfo rootClass = Store.MetaDataDirectory.FindMetaClass(DiagramMappedElementType);
				IList roots = Store.ElementDirectory.GetElements(rootClass.Id);
				ModelElement root = roots.Count > 0 ? (ModelElement)roots[0] : CreateDefaultDiagramMappedElement();
				Diagram = CreateDefaultDiagram(root);
				Diagram.ModelElement = root;
				foreach (ModelElement e in Store.ElementDirectory.AllElements) if (!(e is ElementLink) && e != root && !(e is PresentationElement)) Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram(root, e);
				foreach (ModelElement e in Store.ElementDirectory.AllElements) if (e is ElementLink && !(e is ParentShapeContainsNestedChildShapes)) Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram(root, e);
				t.Commit();
			}
		}
	}

	public abstract class DocView : IDisposable
	{
		private readonly List<object> selection = new List<object>();
		protected DocView(DocData docData, IServiceProvider serviceProvider) { DocData = docData; ServiceProvider = serviceProvider; }
		public DocData DocData { get; private set; }
		public IServiceProvider ServiceProvider { get; private set; }
		protected virtual string DefaultToolboxTabName { get { return string.Empty; } }
		protected virtual CommandID ContextMenuId { get { return null; } }
		protected internal virtual void Initialize() { }

		public void SelectObjects(params object[] objects) { selection.Clear(); selection.AddRange(objects); }
		public int SelectionCount { get { return selection.Count; } }
		public object PrimarySelection { get { return selection.Count > 0 ? selection[0] : null; } }

		public void Dispose() { Dispose(true); }
		protected virtual void Dispose(bool disposing) { }
	}

	/// <summary>The view of a document's one diagram, with the toolbox that drops elements on it and draws connections.</summary>
	public abstract class SingleDiagramDocView : DocView
	{
		protected SingleDiagramDocView(DocData docData, IServiceProvider serviceProvider) : base(docData, serviceProvider) { DiagramView = new DiagramView(); }

		public DiagramView DiagramView { get; private set; }
		public Microsoft.VisualStudio.Modeling.Diagrams.Diagram Diagram { get { return DiagramView.Diagram; } }
		public IList<ModelingToolboxItem> ToolboxItems { get; private set; }

		protected internal override void Initialize()
		{
			ImsDocData data = (ImsDocData)DocData;
			DiagramView.Diagram = data.Diagram;
			data.Diagram.ActiveDiagramView = DiagramView;
			SelectObjects(data.Diagram);
			List<ModelingToolboxItem> items = new List<ModelingToolboxItem>(DocData.Factory.GetToolboxItems());
			foreach (ModelingToolboxItem item in items) if (item.ShapeType != null) item.Prototype = CreatePrototype(item);
			ToolboxItems = items.AsReadOnly();
		}

		/// <summary>The shape's element group prototype, made in the document's store by the shape class itself.</summary>
		private ElementGroupPrototype CreatePrototype(ModelingToolboxItem item)
		{
			Store store = Diagram.Store;
			using (Transaction t = store.TransactionManager.BeginTransaction("Toolbox prototype"))
			{
				ShapeElement shape = (ShapeElement)store.ElementFactory.CreateElement(item.ShapeType);
				ElementGroupPrototype prototype = shape.InitializeToolboxItem(item);
				// Each drop names its element afresh, as a new element is named.
				if (prototype != null)
					foreach (ProtoElement root in prototype.rootProtoElements) root.values.RemoveAll(v => v.Key == NamedElement.NameMetaAttributeGuid);
				return prototype;
			}
		}

		public ModelingToolboxItem FindToolboxItem(string id)
		{
			foreach (ModelingToolboxItem i in ToolboxItems) if (i.Id == id) return i;
			return null;
		}

		/// <summary>What a drop of a toolbox item on the diagram does: its prototype merges into the diagram's element.</summary>
		/// <returns>The new element made from the prototype's root (null when the rules undid it).</returns>
		public ModelElement Drop(ModelingToolboxItem item)
		{
			Store store = Diagram.Store;
			List<ModelElement> before = new List<ModelElement>();
			foreach (ModelElement e in store.ElementDirectory.AllElements) before.Add(e);
			using (Transaction t = store.TransactionManager.BeginTransaction("Drop " + item.Id))
			{
				ElementOperations.Merge(Diagram.ModelElement, item.Prototype);
				t.Commit();
			}
			foreach (ModelElement e in store.ElementDirectory.AllElements)
				if (!before.Contains(e) && !e.IsRemoved && e.MetaClass.Id == item.Prototype.rootProtoElements[0].MetaClassId) return e;
			return null;
		}

		/// <summary>What a drag with a connection tool from one shape to another does; a refused connection gives its warning.</summary>
		public bool Connect(ModelingToolboxItem tool, ShapeElement source, ShapeElement target, out string warning)
		{
			DiagramView.SelectedToolboxItem = tool;
			Diagram.OnViewMouseEnter(new DiagramPointEventArgs(DiagramView.DiagramClientView, new PointD(0, 0)));
			Utilities.ConnectorConnectAction action = DiagramView.DiagramClientView.ActiveMouseAction as Utilities.ConnectorConnectAction;
			warning = null;
			return action != null && action.Connect(source, target, out warning);
		}
	}

	/// <summary>Model elements that a document offers to property pickers.</summary>
	public abstract class ElementProvider { }

	/// <summary>The designer's answers to the host about its documents.</summary>
	public abstract class DefaultDesignerCallbacks
	{
		protected DefaultDesignerCallbacks(IServiceProvider serviceProvider, bool allowSynchronization) { ServiceProvider = serviceProvider; }
		public IServiceProvider ServiceProvider { get; private set; }
		public virtual bool AllowSynchronization(ModelElement element) { return false; }
		protected abstract int DesignerNameResourceId { get; }
		protected abstract Guid PackageGuid { get; }
	}

	/// <summary>The host's message box: shown through the host's IUIService when it offers one.</summary>
	public static class PackageUtility
	{
		public static DialogResult ShowMessageBox(IServiceProvider serviceProvider, string message, OLEMSGBUTTON buttons, OLEMSGDEFBUTTON defaultButton, OLEMSGICON icon)
		{
			MessageBoxButtons b = buttons == OLEMSGBUTTON.OLEMSGBUTTON_YESNO ? MessageBoxButtons.YesNo
				: buttons == OLEMSGBUTTON.OLEMSGBUTTON_OKCANCEL ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
			System.Windows.Forms.Design.IUIService ui = serviceProvider != null ? serviceProvider.GetService(typeof(System.Windows.Forms.Design.IUIService)) as System.Windows.Forms.Design.IUIService : null;
			return ui != null ? ui.ShowMessage(message, string.Empty, b) : MessageBox.Show(message, string.Empty, b);
		}
	}

	/// <summary>The host's error list window: the entries the last validation gave.</summary>
	public class ErrorList
	{
		private readonly List<ValidationMessage> entries = new List<ValidationMessage>();
		public IList<ValidationMessage> Entries { get { return entries.AsReadOnly(); } }
		/// <summary>How many times the list was refilled.</summary>
		public int Updates { get; private set; }
		internal void Replace(IEnumerable<ValidationMessage> messages) { entries.Clear(); entries.AddRange(messages); Updates++; }
	}

	/// <summary>Shows a validation controller's messages in the host's error list.</summary>
	public class ErrorListObserver : IDisposable
	{
		private readonly ErrorList errorList;
		public ErrorListObserver(IServiceProvider serviceProvider)
		{
			errorList = (serviceProvider != null ? serviceProvider.GetService(typeof(ErrorList)) as ErrorList : null) ?? new ErrorList();
		}
		public ErrorList ErrorList { get { return errorList; } }
		internal void Update(IEnumerable<ValidationMessage> messages) { errorList.Replace(messages); }
		public void Dispose() { }
	}

	/// <summary>A validation controller that reports each run to its observers (the error list).</summary>
	public class VsValidationController : ValidationController
	{
		private readonly List<ErrorListObserver> observers = new List<ErrorListObserver>();
		public VsValidationController(IServiceProvider serviceProvider) { }
		public void AddObserver(ErrorListObserver observer) { observers.Add(observer); }
		public void RemoveObserver(ErrorListObserver observer) { observers.Remove(observer); }

		public new bool Validate(Store store, ValidationCategory categories) { return Notify(base.Validate(store, categories)); }
		public new bool Validate(ModelElement element, ValidationCategory categories) { return Notify(base.Validate(element, categories)); }
		public new bool Validate(IEnumerable elements, ValidationCategory categories) { return Notify(base.Validate(elements, categories)); }
		public new bool ValidateCustom(Store store, params string[] customCategories) { return Notify(base.ValidateCustom(store, customCategories)); }
		public new bool ValidateCustom(ModelElement element, params string[] customCategories) { return Notify(base.ValidateCustom(element, customCategories)); }
		public new bool ValidateCustom(IEnumerable elements, params string[] customCategories) { return Notify(base.ValidateCustom(elements, customCategories)); }

		private bool Notify(bool result)
		{
			foreach (ErrorListObserver o in observers) o.Update(ErrorMessages);
			return result;
		}
	}
}
