// Stand-in for Visual Studio's part in running a DSL Tools designer package (the host program, not
// rebuilt): it loads the package and sites it (which runs Initialize), opens a model file through the
// editor factory registered for its extension, does what the user would do in the designer (menu
// commands, selection, toolbox drops and connections, renames, removals), saves, and prints what
// Visual Studio would show: registrations, error list entries and message box texts.
//
//   VsHost.exe <package assembly> <model file> [--answer=no] [command ...]
//
// Commands: a menu command by its handler's name without "OnMenu" (VerificateModel, Validate,
// InterfaceVerification, OneAspectVerification, ViewModelExplorer, ...), select=<element name> (empty:
// the diagram), drop=<toolbox item id>[:<new name>], connect=<toolbox item id>:<source>:<target>,
// rename=<name>:<new name>, set=<name>.<property>:<value>, add=<name>.<collection>:<new name>[:<class>], remove=<name>, save[=<file>], reopen (close and open the saved file),
// transform=<template>[:<output file>] (runs a text template through the packages' directive processors),
// folder=<path> (what the user picks in folder dialogs), layout=<root> (lays out the folders of ExampleFolders.cs).
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Microsoft.VisualStudio.EnterpriseTools.Shell;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Validation;
using Package = Microsoft.VisualStudio.Modeling.Utilities.Package;

namespace Microsoft.VisualStudio.Host
{
	public sealed class VisualStudioHost : IServiceProvider, IUIService, IDisposable
	{
		private readonly ServiceContainer services = new ServiceContainer();
		private readonly ErrorList errorList = new ErrorList();
		private readonly TextWriter output;

		public VisualStudioHost(TextWriter output)
		{
			this.output = output;
			MessageBoxAnswer = DialogResult.Yes;
			services.AddService(typeof(IUIService), this);
			services.AddService(typeof(ErrorList), errorList);
		}

		public Package Package { get; private set; }
		public SingleDiagramDocView View { get; private set; }
		public ModelingDocData Document { get { return View != null ? (ModelingDocData)View.DocData : null; } }
		public Store Store { get { return Document.Store; } }
		public ErrorList ErrorList { get { return errorList; } }
		/// <summary>What the user answers to a yes/no message box.</summary>
		public DialogResult MessageBoxAnswer { get; set; }
		/// <summary>Every message box text shown, in order.</summary>
		public List<string> MessageBoxes = new List<string>();
		/// <summary>What the user picks in a folder dialog: null accepts what it shows, empty cancels it.</summary>
		public string FolderAnswer { get; set; }

		public object GetService(Type serviceType) { return services.GetService(serviceType); }

		/// <summary>Creates the package of the assembly and sites it, which runs its Initialize.</summary>
		public void LoadPackage(Assembly assembly)
		{
			foreach (Type t in assembly.GetTypes())
				if (typeof(Package).IsAssignableFrom(t) && !t.IsAbstract) Package = (Package)Activator.CreateInstance(t);
			Package.DesignTimeRunMode = true;
			Package.SetSite(this);
			foreach (string r in Package.Registrations) output.WriteLine("Registered: " + r);
			foreach (Type t in Package.ToolWindowTypes) output.WriteLine("Tool window: " + t.Name);
			foreach (ModelingToolboxItem i in Package.ToolboxItems) output.WriteLine("Toolbox item: " + i.Id);
			foreach (MenuCommand c in MenuCommands) output.WriteLine("Menu command: " + CommandName(c));
		}

		/// <summary>Opens the file in the editor registered for its extension.</summary>
		public void Open(string fileName)
		{
			EditorFactory(fileName);
			View = (SingleDiagramDocView)EditorFactory(fileName).CreateEditorInstance(fileName);
			output.WriteLine("Opened " + fileName + " in " + View.GetType().Name + ": " + Store.ElementDirectory.GetElements(new Guid(ModelElement.MetaClassGuidString)).Count + " elements, diagram " + View.Diagram.GetType().Name);
			PrintErrorList();
		}

		private ModelingEditorFactory EditorFactory(string fileName)
		{
			ModelingEditorFactory f = Package.GetEditorFactory(Path.GetExtension(fileName));
			if (f == null) throw new InvalidOperationException("No editor is registered for " + fileName);
			return f;
		}

		public IList<MenuCommand> MenuCommands
		{
			get { return ((Microsoft.VisualStudio.Modeling.Utilities.HostMenuCommandService)Package.GetService(typeof(IMenuCommandService))).Commands; }
		}

		private static string CommandName(MenuCommand c)
		{
			Microsoft.VisualStudio.Modeling.Utilities.DynamicStatusMenuCommand d = c as Microsoft.VisualStudio.Modeling.Utilities.DynamicStatusMenuCommand;
			return d != null && d.InvokeHandler != null ? d.InvokeHandler.Method.Name.Replace("OnMenu", string.Empty) : c.CommandID.ToString();
		}

		/// <summary>The element of that name; "owner/name" picks the one linked to the element named owner.</summary>
		public NamedElement Find(string name)
		{
			string[] path = name.Split('/');
			ModelElement owner = path.Length > 1 ? Find(path[0]) : null;
			foreach (ModelElement e in Store.ElementDirectory.GetElements(new Guid(ModelElement.MetaClassGuidString)))
			{
				NamedElement n = e as NamedElement;
				if (n == null || e is PresentationElement || n.Name != path[path.Length - 1]) continue;
				if (owner == null) return n;
				foreach (ElementLink l in n.GetElementLinks()) if (l.Roles.Contains(owner)) return n;
			}
			throw new ArgumentException("No element named " + name);
		}

		public ShapeElement ShapeOf(string name) { return View.Diagram.FindShape(Find(name)); }

		/// <summary>Runs one command of the command line; prints what it shows.</summary>
		public void Run(string command)
		{
			output.WriteLine("> " + command);
			int updates = errorList.Updates;
			string verb = command, arg = null;
			int eq = command.IndexOf('=');
			if (eq >= 0) { verb = command.Substring(0, eq); arg = command.Substring(eq + 1); }
			switch (verb)
			{
				case "select":
					View.SelectObjects(string.IsNullOrEmpty(arg) ? (object)View.Diagram : ShapeOf(arg));
					break;
				case "drop":
					{
						string[] p = arg.Split(':');
						ModelingToolboxItem item = View.FindToolboxItem(p[0]);
						NamedElement created = View.Drop(item) as NamedElement;
						if (created != null && p.Length > 1) Rename(created, p[1]);
						output.WriteLine("Created " + (created != null ? created.Name : "nothing"));
						break;
					}
				case "connect":
					{
						string[] p = arg.Split(':');
						string warning;
						bool made = View.Connect(View.FindToolboxItem(p[0]), ShapeOf(p[1]), ShapeOf(p[2]), out warning);
						output.WriteLine(made ? "Connected " + p[1] + " to " + p[2] : "Not connected: " + warning);
						break;
					}
				case "rename":
					{
						string[] p = arg.Split(':');
						Rename(Find(p[0]), p[1]);
						break;
					}
				case "set":
					{
						// What the properties window does: element.Property:value (an element's name for a reference).
						int dot = arg.IndexOf('.'), colon = arg.IndexOf(':');
						NamedElement element = Find(arg.Substring(0, dot));
						PropertyInfo property = element.GetType().GetProperty(arg.Substring(dot + 1, colon - dot - 1));
						string text = arg.Substring(colon + 1);
						object value = typeof(ModelElement).IsAssignableFrom(property.PropertyType) ? Find(text)
							: System.ComponentModel.TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(text);
						using (Transaction t = Store.TransactionManager.BeginTransaction("Set " + property.Name))
						{
							property.SetValue(element, value, null);
							t.Commit();
						}
						output.WriteLine(element.Name + "." + property.Name + " = " + property.GetValue(element, null));
						break;
					}
				case "add":
					{
						// What a compartment's (or the explorer's) Add does: element.Collection:name[:class].
						string[] p = arg.Split(':');
						int dot = p[0].IndexOf('.');
						NamedElement owner = Find(p[0].Substring(0, dot));
						object collection = owner.GetType().GetProperty(p[0].Substring(dot + 1)).GetValue(owner, null);
						Type itemType = p.Length > 2 ? owner.GetType().Assembly.GetTypes().First(t => t.Name == p[2])
							: collection.GetType().GetProperty("Item", new Type[] { typeof(int) }).PropertyType;
						NamedElement item;
						using (Transaction t = Store.TransactionManager.BeginTransaction("Add " + itemType.Name))
						{
							item = (NamedElement)Store.ElementFactory.CreateElement(itemType);
							item.Name = p[1];
							collection.GetType().GetMethod("Add", new Type[] { itemType.BaseType == null ? itemType : collection.GetType().GetProperty("Item", new Type[] { typeof(int) }).PropertyType }).Invoke(collection, new object[] { item });
							t.Commit();
						}
						output.WriteLine(item.IsRemoved ? "Not added: " + p[1] : "Added " + item.Name + " to " + owner.Name);
						break;
					}
				case "remove":
					using (Transaction t = Store.TransactionManager.BeginTransaction("Remove " + arg))
					{
						Find(arg).Remove();
						t.Commit();
					}
					break;
				case "save":
					Document.SaveDocument(arg ?? Document.FileName);
					output.WriteLine("Saved " + Document.FileName);
					break;
				case "transform":
					{
						// What "Transform Template" does: the template's output, printed or written to the file named after ':'.
						int colon = arg.IndexOf(':', 1);
						TextTemplatingHost t4 = new TextTemplatingHost(colon > 0 ? arg.Substring(0, colon) : arg, Package);
						string text = t4.Transform();
						foreach (System.CodeDom.Compiler.CompilerError e in t4.Errors) output.WriteLine((e.IsWarning ? "Warning: " : "Error: ") + e.ErrorText);
						if (text != null && colon > 0) File.WriteAllText(arg.Substring(colon + 1), text);
						output.WriteLine(text == null ? "Transform failed" : colon > 0 ? "Wrote " + arg.Substring(colon + 1) : text);
						break;
					}
				case "folder":
					// The folder the user picks in the next folder dialogs (as Windows gives it); empty: the user cancels.
					FolderAnswer = arg.Length == 0 ? arg : Path.GetFullPath(arg).Replace('/', '\\');
					break;
				case "layout":
					output.WriteLine("Laid out " + ExampleFolders.LayOut(arg));
					break;
				case "reopen":
					Open(Document.FileName);
					updates = errorList.Updates;
					break;
				default:
					RunMenuCommand(verb);
					break;
			}
			if (errorList.Updates != updates) PrintErrorList();
		}

		private void Rename(NamedElement element, string name)
		{
			using (Transaction t = Store.TransactionManager.BeginTransaction("Rename"))
			{
				element.Name = name;
				t.Commit();
			}
			output.WriteLine("Named " + element.Name);
		}

		private void RunMenuCommand(string name)
		{
			foreach (MenuCommand c in MenuCommands)
			{
				if (CommandName(c) != name) continue;
				Microsoft.VisualStudio.Modeling.Utilities.DynamicStatusMenuCommand d = c as Microsoft.VisualStudio.Modeling.Utilities.DynamicStatusMenuCommand;
				if (d != null) d.QueryStatus();
				if (!c.Visible || !c.Enabled) { output.WriteLine(name + " is not available for this selection"); return; }
				c.Invoke();
				if (name == "ViewModelExplorer") PrintModelExplorer();
				return;
			}
			throw new ArgumentException("No menu command " + name);
		}

		private void PrintModelExplorer()
		{
			foreach (Type t in Package.ToolWindowTypes)
			{
				ModelExplorerToolWindow w = Package.GetToolWindow(t, false) as ModelExplorerToolWindow;
				if (w == null || !w.Visible) continue;
				output.WriteLine(w.WindowTitle + ":");
				PrintNodes(w.TreeContainer.ObjectModelBrowser.Nodes, "  ");
			}
		}

		private void PrintNodes(TreeNodeCollection nodes, string indent)
		{
			foreach (TreeNode n in nodes)
			{
				output.WriteLine(indent + n.Text);
				PrintNodes(n.Nodes, indent + "  ");
			}
		}

		private void PrintErrorList()
		{
			output.WriteLine("Error list: " + errorList.Entries.Count + " entries");
			foreach (ValidationMessage m in errorList.Entries) output.WriteLine("  " + m.Type + " " + m.Code + ": " + m.Description);
		}

		/// <summary>Message boxes shown straight through Windows Forms: their text is noted and the box closed as the user would.</summary>
		private Timer timer;

		public void WatchMessageBoxes()
		{
			timer = new Timer { Interval = 100 };
			timer.Tick += delegate
			{
				foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
				{
					FieldInfo owner = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
					FolderBrowserDialog folders = owner != null ? owner.GetValue(f) as FolderBrowserDialog : null;
					if (folders != null)
					{
						if (!string.IsNullOrEmpty(FolderAnswer)) folders.SelectedPath = FolderAnswer;
						Note("Folder dialog: " + folders.Description + (FolderAnswer == "" ? " (cancelled)" : ": " + folders.SelectedPath));
						f.DialogResult = FolderAnswer == "" ? DialogResult.Cancel : DialogResult.OK;
						f.Close();
						continue;
					}
					string text = f.Text;
					FieldInfo field = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
					if (field != null) text = field.GetValue(f) + " (" + f.Text + ")";
					Note(text);
					f.DialogResult = MessageBoxAnswer == DialogResult.No && field != null ? DialogResult.No : DialogResult.OK;
					f.Close();
				}
			};
			timer.Start();
		}

		public void Dispose()
		{
			if (timer != null) timer.Dispose();
			if (View != null) View.Dispose();
			if (Package != null) Package.Dispose();
		}

		private void Note(string text)
		{
			MessageBoxes.Add(text);
			output.WriteLine("MessageBox: " + text);
		}

		#region IUIService: the host's message boxes
		public DialogResult ShowMessage(string message, string caption, MessageBoxButtons buttons)
		{
			Note(message);
			return buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? MessageBoxAnswer : DialogResult.OK;
		}
		public void ShowMessage(string message) { Note(message); }
		public void ShowMessage(string message, string caption) { Note(message); }
		public void ShowError(string message) { Note(message); }
		public void ShowError(Exception ex) { Note(ex.Message); }
		public void ShowError(Exception ex, string message) { Note(message); }
		public bool CanShowComponentEditor(object component) { return false; }
		public IWin32Window GetDialogOwnerWindow() { return null; }
		public void SetUIDirty() { }
		public bool ShowComponentEditor(object component, IWin32Window parent) { return false; }
		public DialogResult ShowDialog(Form form) { return DialogResult.Cancel; }
		public bool ShowToolWindow(Guid toolWindow) { return false; }
		public System.Collections.IDictionary Styles { get { return new System.Collections.Hashtable(); } }
		#endregion
	}

	internal static class FormsExtensions
	{
		public static IEnumerable<Form> Cast(this FormCollection forms) { foreach (Form f in forms) yield return f; }
	}

	public static class Program
	{
		[STAThread]
		public static int Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.Error.WriteLine("usage: VsHost.exe <package assembly> <model file> [--answer=no] [command ...]");
				return 2;
			}
			string dir = Path.GetDirectoryName(Path.GetFullPath(args[0]));
			AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
			{
				string f = Path.Combine(dir, new AssemblyName(e.Name).Name + ".dll");
				return File.Exists(f) ? Assembly.LoadFrom(f) : null;
			};
			VisualStudioHost host = new VisualStudioHost(Console.Out);
			host.WatchMessageBoxes();
			int code = 0;
			Timer start = new Timer { Interval = 1 };
			start.Tick += delegate
			{
				start.Stop();
				try
				{
					host.LoadPackage(Assembly.LoadFrom(Path.GetFullPath(args[0])));
					host.Open(Path.GetFullPath(args[1]));
					for (int i = 2; i < args.Length; i++)
					{
						if (args[i] == "--answer=no") host.MessageBoxAnswer = DialogResult.No;
						else host.Run(args[i]);
					}
				}
				catch (Exception e)
				{
					while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
					Console.WriteLine(e.GetType().Name + ": " + e.Message);
					if (Environment.GetEnvironmentVariable("VSHOST_TRACE") != null) Console.WriteLine(e.StackTrace);
					code = 1;
				}
				Application.Exit();
			};
			start.Start();
			Application.Run();
			return code;
		}
	}
}
