/*
 * Drives the PRISMA-Framework window, the frm_Middleware form, against a middleware server that
 * each test starts on its own. Helper methods reach the form's private controls and handlers by
 * name through Forms. Forms also queues answers for message boxes, parameter forms and dialogs
 * before the click that shows them. The test that needs two middlewares runs this assembly's Main
 * as a separate process inside middleware1's network namespace. It then reads that process's
 * printed result.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PRISMA.Middleware;
using Xunit;

namespace PRISMA.Tests
{
	/// <summary>PRISMA-Framework's window and MW console against a running PRISMA-Server.</summary>
	public class FrameworkTests
	{
		static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;

		static Middleware2MiddlewareLayer Local()
		{
			return Middleware2MiddlewareLayer.GetConnectionToMiddleware("tcp://localhost");
		}

		static string Messages(frm_Middleware fm)
		{
			return Forms.Field<TextBox>(fm, "tb_mensajes").Text;
		}

		static Panel KnownMiddlewares(frm_Middleware fm)
		{
			return Forms.Field<Panel>(fm, "pKnownMw");
		}

		static ServerProcess Server(params string[] args)
		{
			Forms.Reset();
			// Each server starts without a leftover list of known middlewares, so a later read of
			// middleware.txt only sees what this test's run wrote there.
			File.Delete(Path.Combine(Dir, "middleware.txt"));
			return new ServerProcess(args);
		}

		[Fact]
		public void ProgramStartsItsWindowOnTheLocalMiddleware()
		{
			using (ServerProcess server = Server())
			{
				System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo("mono", "PRISMA-Framework.exe");
				info.WorkingDirectory = Dir;
				info.UseShellExecute = false;
				using (System.Diagnostics.Process framework = System.Diagnostics.Process.Start(info))
				{
					// The window's constructor has the middleware elect its leader, once the form's resources are read.
					Forms.WaitUntil(() => server.Text.Contains("has become leader."), server.Text);
					// The test waits one more second after the leader election before checking
					// that the framework process is still running, so a late failure is caught.
					Thread.Sleep(1000);
					Assert.False(framework.HasExited);
					framework.Kill();
				}
			}
		}

		[Fact]
		public void WindowConnectsToTheLocalMiddlewareAndShowsItsMessages()
		{
			using (ServerProcess server = Server())
			using (frm_Middleware fm = new frm_Middleware(Local()))
			{
				string url = Local().getMiddlewareUrl();
				// The panel's first label shows the URL of the middleware the window runs on.
				Assert.Equal(url, KnownMiddlewares(fm).Controls[0].Text);
				fm.Show();
				// The message is added from another thread, and the check waits until it reaches
				// the window's text box.
				new Thread(() => Local().LoggingLayer.AddMessage("A message from the middleware")).Start();
				Forms.WaitUntil(() => Messages(fm).Contains("A message from the middleware"), Messages(fm));
			}
		}

		[Fact]
		public void KnownMiddlewaresPanelKeepsTheListInMiddlewareTxt()
		{
			using (ServerProcess server = Server())
			{
				string url = Local().getMiddlewareUrl();
				using (frm_Middleware fm = new frm_Middleware(Local()))
				{
					fm.Show();
					TextBox newUrl = Forms.Field<TextBox>(fm, "textBox1");
					newUrl.Text = url;
					// The array is taken before the click, and its first slot holds the text of
					// any message box the click shows.
					string[] box = Forms.OnMessageBox();
					Forms.Click(fm, "buttonAddMiddleware_Click");
					Assert.Equal("This is the middleware in wich is running the framework.", box[0]);

					// For a URL where no middleware answers, some message is shown and the input
					// box is cleared.
					newUrl.Text = "tcp://nomiddleware.invalid";
					box = Forms.OnMessageBox();
					Forms.Click(fm, "buttonAddMiddleware_Click");
					Assert.NotNull(box[0]);
					Assert.Equal("", newUrl.Text);

					Label own = (Label)KnownMiddlewares(fm).Controls[0];
					// Item 0 of the own label's menu (delete) and item 1 (update) both refuse with
					// the same message, because the label is the running middleware itself.
					foreach (int item in new[] { 0, 1 })
					{
						box = Forms.OnMessageBox();
						Forms.ClickMenu(own, item, fm, item == 0 ? "ContextMenuClick" : "UpdateContextMenuClick");
						Assert.Equal("This is the middleware in wich is running the framework.", box[0]);
					}
					// None of the refused actions changed anything: the list still holds only the
					// local URL, and the panel has one label.
					Assert.Equal(new ArrayList { url }, Local().MWListManagement.KnownMiddlewaresList);
					Assert.Single(KnownMiddlewares(fm).Controls);
				}
				// Once the form is disposed, middleware.txt keeps the local URL in a url element.
				Assert.Contains("<url>" + url + "</url>", File.ReadAllText(Path.Combine(Dir, "middleware.txt")));
			}
		}

		[Fact]
		public void SearchAndLoadBringTheBankSystemInWithItsParameters()
		{
			string dll = Path.Combine(Dir, "Assemblies", "ArchitecturalElement.dll");
			using (ServerProcess server = Server())
			using (frm_Middleware fm = new frm_Middleware(Local()))
			{
				fm.Show();
				OpenFileDialog search = Forms.Field<OpenFileDialog>(fm, "searchAssembly");
				// The user browses to the run folder: the dialog's first folder (Desktop) need not exist.
				search.InitialDirectory = Dir;
				// When the open-file dialog appears, the handler types the assembly path into its
				// file name box and presses Open.
				Forms.OnDialog(f => f.Text == search.Title, f =>
				{
					Forms.Field<ComboBox>(search, "fileNameComboBox").Text = dll;
					Forms.Click(search, "OnClickOpenSaveButton");
				});
				Forms.Click(fm, "b_Search_Click");
				Assert.Equal(dll, Forms.Field<TextBox>(fm, "tb_path").Text);

				// The value MyBank answers the parameter form that loading shows, and it becomes
				// the component's name; box[0] staying null means loading raised no message box.
				Forms.OnParameters("MyBank");
				string[] box = Forms.OnMessageBox();
				Forms.Click(fm, "b_Load_Click");
				Assert.Null(box[0]);
				Assert.Contains("MyBank", Local().ElementManagementLayer.GetComponentsName().ToArray());
				Forms.WaitUntil(() => Messages(fm).Contains("SystemBank:MyBank component instance has been created..."), Messages(fm));
			}
		}

		[Fact]
		public void ConsoleShowsTheBankAndInvokesItsWithdrawalWithTheGivenParameters()
		{
			// The server starts with App.config, and the console below expects SystemBank to be
			// loaded from that file.
			using (ServerProcess server = Server("App.config"))
			using (frm_Middleware fm = new frm_Middleware(Local()))
			{
				fm.Show();
				Forms.Click(fm, "buttonMWConsole_Click");
				MW_Console_Form console = null;
				foreach (Form f in Application.OpenForms)
					if (f is MW_Console_Form)
						console = (MW_Console_Form)f;
				TreeView tree = Forms.Field<TreeView>(console, "componentsTree");
				TreeNode bank = tree.Nodes[0];
				Assert.Equal("SystemBank", bank.Text);
				TreeNode account = null, port = null;
				foreach (TreeNode n in bank.Nodes)
					if (n.Text == "Account")
						account = n;
				// This loop keeps the last child of Account, and that child is expected to be
				// Port2.
				foreach (TreeNode n in account.Nodes)
					port = n;
				Assert.Equal("Port2", port.Text);

				tree.SelectedNode = account;
				ListBox properties = Forms.Field<ListBox>(console, "lboxProperties");
				Assert.Equal(Local().ElementManagementLayer.GetPropertiesComponent("SystemBank.Account").ToArray(), new ArrayList(properties.Items).ToArray());
				tree.SelectedNode = port;
				ListView services = Forms.Field<ListView>(console, "services_listview");
				Assert.Equal("withdrawal", services.Items[0].Text);
				services.Items[0].Selected = true;

				// ParametersForm's conversion refuses an empty and a wrong amount; nothing is invoked.
				string[] box = Forms.OnMessageBox();
				Forms.OnParameters("");
				Forms.Click(console, "bInvokeService_Click");
				Assert.Equal("money field is empty.", box[0]);
				box = Forms.OnMessageBox();
				Forms.OnParameters("a lot");
				Forms.Click(console, "bInvokeService_Click");
				Assert.Equal("Field money must be a System.Double value.", box[0]);

				// A withdrawal of 100 is accepted; one of -5 reaches the aspect, which refuses it.
				Forms.OnParameters("100");
				Forms.Click(console, "bInvokeService_Click");
				Forms.OnParameters("-5");
				Forms.Click(console, "bInvokeService_Click");
				string refused = "BankInteraction aspect cannot process withdrawal because the precondition is not satisfied";
				Forms.WaitUntil(() => Messages(fm).Contains(refused), Messages(fm));
				// Splitting on the error marker gives two pieces when the marker occurs exactly
				// once, that is, only for the -5 call.
				Assert.Equal(2, server.Text.Split(new[] { "Error en la ejecuci" }, StringSplitOptions.None).Length);
				console.Close();
			}
		}

		/// <summary>
		/// This class records the array that ParametersForm hands to its parent.
		/// </summary>
		class Parameters : IParentParameter
		{
			public object[] Args;
			public void SetParameters(object[] args) { Args = args; }
		}

		[Fact]
		public void ParametersFormPassesEachFieldInItsParametersSlot()
		{
			Parameters parent = new Parameters();
			// The form gets a by-ref double named balance and a double named money, and the test
			// types 100 into its first control.
			using (ParametersForm form = new ParametersForm(new[] { "balance", "money" }, new[] { typeof(double).MakeByRefType(), typeof(double) }, parent, 1, null))
			{
				form.Controls[0].Text = "100";
				Forms.Click(form, "b_params_Click");
				// The by-ref slot stays null, and the typed text arrives converted to the double
				// 100.0 in the second slot.
				Assert.Equal(new object[] { null, 100.0 }, parent.Args);
			}
		}

		[Fact]
		public void KnownMiddlewaresPanelAddsDeletesAndUpdatesAnotherMiddleware()
		{
			using (MiddlewareNetwork net = new MiddlewareNetwork(2))
			{
				net.Start(1);
				net.Start(2);
				// The window runs where it reaches both middlewares: Main below, in middleware1's namespace.
				System.Diagnostics.Process window = net.Run(1, "mono Framework.Tests.exe " + net.Dir(1));
				string output = window.StandardOutput.ReadToEnd().Trim();
				// Main prints "ok" on success or the exception, and that text is used as the
				// assertion message.
				Assert.True(output == "ok", output);
			}
		}

		/// <summary>
		/// The window of the test above, on middleware1 (args[0]: its run folder): adds middleware2 to the
		/// known-middlewares panel, deletes and updates it; prints "ok" or what failed.
		/// </summary>
		[STAThread]
		public static void Main(string[] args)
		{
			const string Mw1 = "tcp://middleware1", Mw2 = "tcp://middleware2";
			try
			{
				// The client channel is registered before the first connection to a middleware.
				ServerProcess.RegisterClientChannel();
				using (frm_Middleware fm = new frm_Middleware(Local()))
				{
					fm.Show();
					Forms.Field<TextBox>(fm, "textBox1").Text = Mw2;
					NoMessageBox(() => Forms.Click(fm, "buttonAddMiddleware_Click"));
					Assert.Equal(new[] { Mw1, Mw2 }, Urls(fm));
					// middleware.txt may be written after the click returns, so the test polls the
					// file.
					Forms.WaitUntil(() => File.ReadAllText(Path.Combine(args[0], "middleware.txt")).Contains("<url>" + Mw2 + "</url>"), "middleware.txt lists middleware2");
					// middleware2's own list also holds both URLs, which shows that the join
					// reached the other side.
					Assert.Equal(new ArrayList { Mw1, Mw2 }, Middleware2MiddlewareLayer.GetConnectionToMiddleware(Mw2).MWListManagement.KnownMiddlewaresList);

					// Delete: middleware1 forgets it; its label is struck out and offers to add it again.
					Label label = (Label)KnownMiddlewares(fm).Controls[1];
					// Controls[1] is middleware2's label, and menu item 0 deletes it.
					NoMessageBox(() => Forms.ClickMenu(label, 0, fm, "ContextMenuClick"));
					Assert.Equal(new ArrayList { Mw1 }, Local().MWListManagement.KnownMiddlewaresList);
					Assert.True(label.Font.Strikeout);
					Assert.Equal("Add " + Mw2, label.ContextMenu.MenuItems[0].Text);

					// Update adds the struck-out middleware again and rebuilds the panel.
					NoMessageBox(() => Forms.ClickMenu(label, 1, fm, "UpdateContextMenuClick"));
					Assert.Equal(new ArrayList { Mw1, Mw2 }, Local().MWListManagement.KnownMiddlewaresList);
					Assert.Equal(new[] { Mw1, Mw2 }, Urls(fm));
					Assert.False(KnownMiddlewares(fm).Controls[1].Font.Strikeout);
				}
				Console.WriteLine("ok");
			}
			catch (Exception e) { Console.WriteLine(e); }
			// The exit code is always 0; the printed text alone carries the result, and exiting
			// lets ReadToEnd in the caller return.
			Environment.Exit(0);
		}

		static string[] Urls(frm_Middleware fm)
		{
			// The panel's label texts, in order, are the known URLs.
			return KnownMiddlewares(fm).Controls.Cast<Control>().Select(c => c.Text).ToArray();
		}

		/// <summary>Runs a handler; a message box it shows is closed and fails the test.</summary>
		static void NoMessageBox(Action click)
		{
			string[] box = Forms.OnMessageBox();
			click();
			// Reset runs before the assertion, so a failing check does not leave a handler
			// pending.
			Forms.Reset();
			Assert.Null(box[0]);
		}
	}
}
