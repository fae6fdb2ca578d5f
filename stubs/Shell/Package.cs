// Stand-in for the DSL Tools package base of Visual Studio 2005 (Microsoft.VisualStudio.Modeling.Utilities.Package)
// and the host services a package reaches (menu commands, selection): the package is sited by the
// host, then its Initialize registers the editor factories, tool windows and toolbox of its code and
// of its registration attributes (the served Microsoft.VisualStudio.Shell attributes).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Reflection;
using Microsoft.VisualStudio.EnterpriseTools.Shell;
using Microsoft.VisualStudio.Modeling.Diagrams;

namespace Microsoft.VisualStudio.Modeling.Utilities
{
	public abstract class Package : IServiceProvider, IDisposable
	{
		private readonly ServiceContainer services;
		private readonly List<ModelingEditorFactory> editorFactories = new List<ModelingEditorFactory>();
		private readonly Dictionary<Type, ToolWindow> toolWindows = new Dictionary<Type, ToolWindow>();
		private readonly List<string> registrations = new List<string>();
		private readonly List<ModelingToolboxItem> toolboxItems = new List<ModelingToolboxItem>();

		protected Package()
		{
			services = new ServiceContainer(new SiteProvider(this));
			services.AddService(typeof(IMenuCommandService), new HostMenuCommandService(this));
			services.AddService(typeof(MonitorSelectionService), new MonitorSelectionService());
		}

		private sealed class SiteProvider : IServiceProvider
		{
			private readonly Package package;
			public SiteProvider(Package package) { this.package = package; }
			public object GetService(Type serviceType) { return package.Site != null ? package.Site.GetService(serviceType) : null; }
		}

		/// <summary>The host's service provider, given by SetSite.</summary>
		public IServiceProvider Site { get; private set; }
		/// <summary>True when the host runs the package to register it only (devenv /setup).</summary>
		public bool SetupMode { get; set; }
		/// <summary>True when the host runs the designer for use (not for building or setup).</summary>
		public bool DesignTimeRunMode { get; set; }

		/// <summary>What the host does when it loads the package: site it, then Initialize.</summary>
		public void SetSite(IServiceProvider site)
		{
			Site = site;
			Initialize();
		}

		public object GetService(Type serviceType) { return services.GetService(serviceType); }

		protected virtual string UnitTestObjectName { get { return GetType().FullName; } }

		/// <summary>Registers what the package's registration attributes declare.</summary>
		protected virtual void Initialize()
		{
			foreach (object a in GetType().GetCustomAttributes(true))
			{
				Type t = a.GetType();
				if (t.Namespace == null || !t.Namespace.StartsWith("Microsoft.VisualStudio", StringComparison.Ordinal)) continue;
				List<string> values = new List<string>();
				foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				{
					if (!p.CanRead || p.GetIndexParameters().Length > 0) continue;
					object v;
					try { v = p.GetValue(a, null); } catch (Exception) { continue; }
					if (v != null) values.Add(p.Name + "=" + v);
				}
				registrations.Add(t.Name.Replace("Attribute", string.Empty) + "(" + string.Join(", ", values.ToArray()) + ")");
			}
		}

		/// <summary>One line per registration attribute of the package, as the host's registry would hold it.</summary>
		public IList<string> Registrations { get { return registrations.AsReadOnly(); } }

		protected void RegisterModelingEditorFactory(ModelingEditorFactory factory) { editorFactories.Add(factory); }
		public IList<ModelingEditorFactory> EditorFactories { get { return editorFactories.AsReadOnly(); } }

		/// <summary>The editor factory a registration attribute maps to the file extension.</summary>
		public ModelingEditorFactory GetEditorFactory(string extension)
		{
			foreach (object a in GetType().GetCustomAttributes(true))
			{
				if (a.GetType().Name != "ProvideEditorExtensionAttribute") continue;
				bool forExtension = false;
				List<object> values = new List<object>();
				foreach (PropertyInfo p in a.GetType().GetProperties())
				{
					if (!p.CanRead || p.GetIndexParameters().Length > 0) continue;
					object v = p.GetValue(a, null);
					if (v is string && string.Equals((string)v, extension, StringComparison.OrdinalIgnoreCase)) forExtension = true;
					values.Add(v);
				}
				if (!forExtension) continue;
				foreach (ModelingEditorFactory f in editorFactories)
					if (values.Contains(f.GetType().GUID) || values.Contains(f.GetType())) return f;
			}
			return null;
		}

		protected void AddToolWindow(Type toolWindowType)
		{
			if (!toolWindows.ContainsKey(toolWindowType)) toolWindows.Add(toolWindowType, null);
		}

		/// <summary>The package's tool window of that type, created on first demand.</summary>
		public ToolWindow GetToolWindow(Type toolWindowType, bool create)
		{
			ToolWindow w;
			if (!toolWindows.TryGetValue(toolWindowType, out w)) return null;
			if (w == null && create) toolWindows[toolWindowType] = w = (ToolWindow)Activator.CreateInstance(toolWindowType, (IServiceProvider)this);
			return w;
		}

		public IEnumerable<Type> ToolWindowTypes { get { return toolWindows.Keys; } }

		/// <summary>Puts the toolbox items of the editor factories on the host's toolbox.</summary>
		protected void SetupDynamicToolbox()
		{
			foreach (ModelingEditorFactory f in editorFactories) toolboxItems.AddRange(f.GetToolboxItems());
		}

		public IList<ModelingToolboxItem> ToolboxItems { get { return toolboxItems.AsReadOnly(); } }

		public void Dispose() { Dispose(true); }
		protected virtual void Dispose(bool disposing) { }
	}

	/// <summary>The host's menu command service: keeps every command a command set adds.</summary>
	public sealed class HostMenuCommandService : MenuCommandService
	{
		private readonly List<MenuCommand> commands = new List<MenuCommand>();
		public HostMenuCommandService(IServiceProvider serviceProvider) : base(serviceProvider) { }
		public override void AddCommand(MenuCommand command) { base.AddCommand(command); commands.Add(command); }
		public IList<MenuCommand> Commands { get { return commands.AsReadOnly(); } }
	}

	/// <summary>The host's selection tracking: the active document, its view and what is selected in it.</summary>
	public sealed class MonitorSelectionService
	{
		public DocData CurrentDocument { get; set; }
		public DocView CurrentDocView { get; set; }
	}

	/// <summary>Gathers a designer's menu commands and gives them to the host's menu command service.</summary>
	public abstract class CommandSet : IDisposable
	{
		private readonly IServiceProvider serviceProvider;
		protected CommandSet(IServiceProvider serviceProvider) { this.serviceProvider = serviceProvider; }

		protected IServiceProvider ServiceProvider
		{
			get { if (serviceProvider == null) throw new InvalidOperationException("No service provider"); return serviceProvider; }
		}

		public virtual void Initialize()
		{
			IMenuCommandService menus = (IMenuCommandService)ServiceProvider.GetService(typeof(IMenuCommandService));
			ArrayList commands = new ArrayList();
			GetMenuCommands(commands);
			if (menus != null) foreach (MenuCommand c in commands) menus.AddCommand(c);
		}

		protected virtual void GetMenuCommands(IList commandList) { }

		protected MonitorSelectionService MonitorSelection
		{
			get { return (MonitorSelectionService)ServiceProvider.GetService(typeof(MonitorSelectionService)) ?? new MonitorSelectionService(); }
		}

		protected DocView CurrentDocView { get { return MonitorSelection.CurrentDocView; } }

		/// <summary>The one object selected in the active view, or null.</summary>
		protected object SingleSelection
		{
			get
			{
				DocView view = CurrentDocView;
				return view != null && view.SelectionCount == 1 ? view.PrimarySelection : null;
			}
		}

		protected abstract Type ModelExplorerType { get; }

		protected ToolWindow ModelExplorerToolWindow
		{
			get
			{
				Package package = ServiceProvider as Package;
				return package != null ? package.GetToolWindow(ModelExplorerType, true) : null;
			}
		}

		public void Dispose() { Dispose(true); }
		protected virtual void Dispose(bool disposing) { }
	}

	/// <summary>A menu command whose status handler decides whether it is shown and enabled.</summary>
	public class DynamicStatusMenuCommand : MenuCommand
	{
		private readonly EventHandler statusHandler;
		public DynamicStatusMenuCommand(EventHandler statusHandler, EventHandler invokeHandler, CommandID id) : base(invokeHandler, id)
		{
			this.statusHandler = statusHandler;
			InvokeHandler = invokeHandler;
		}
		public EventHandler InvokeHandler { get; private set; }
		/// <summary>What the host does before it shows the command: asks its status handler.</summary>
		public void QueryStatus() { if (statusHandler != null) statusHandler(this, EventArgs.Empty); }
	}

	/// <summary>A menu command available only while an editor of the given factory is active.</summary>
	public class CommandContextBoundMenuCommand : DynamicStatusMenuCommand
	{
		public CommandContextBoundMenuCommand(IServiceProvider serviceProvider, EventHandler invokeHandler, CommandID id, params Guid[] contextGuids)
			: base(null, invokeHandler, id) { ContextGuids = contextGuids; }
		public Guid[] ContextGuids { get; private set; }
	}

	public static class CommonModelingCommands
	{
		public static readonly Guid CommandSetGuid = new Guid("b2c2ae19-9c0b-43f7-8ba5-3b2c5b1f0e01");
		public static readonly CommandID ValidateModel = new CommandID(CommandSetGuid, 0x0001);
	}

	/// <summary>Registers a package as a DSL Tools designer.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class RegisterAsDslToolsEditorAttribute : Attribute { }

	/// <summary>Registers a further file extension that an editor opens.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RegisterAdditionalEditorExtensionAttribute : Attribute
	{
		public RegisterAdditionalEditorExtensionAttribute(string editorGuid, string extension, int priority) { EditorGuid = editorGuid; Extension = extension; Priority = priority; }
		public string EditorGuid { get; private set; }
		public string Extension { get; private set; }
		public int Priority { get; private set; }
	}
}
