/*
 * Provides the window for one middleware node. It takes a Middleware2MiddlewareLayer core and
 * subscribes to the core's logging and middleware-list events through a BroadcastEventWrapper.
 * While it is being built, it reads the stored middleware list and passes it to SetInitialLeader,
 * so the node either follows an existing leader or becomes leader itself. Log messages and list
 * changes then come back from the core into the message box and the known-middlewares panel. The
 * Known Middlewares group lets the user add, delete, re-add or refresh peer URLs, and each action
 * goes through MWListManagement. On exit, Dispose writes the list back to its file.
 */
namespace PRISMA
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Net.Sockets;
	using System.Net.NetworkInformation;
	using System.IO;
	using System.Security.Cryptography;

	using PRISMA.Middleware;
	
	/// <summary>
	/// Middleware emulator graphical interface.
	/// </summary>
	public partial class frm_Middleware : System.Windows.Forms.Form, IParentParameter
	{
		private object[] arguments;
		/// <summary>
		/// Console model built once from the core in the constructor. Every console window opened
		/// by buttonMWConsole_Click reuses it.
		/// </summary>
		private MW_Console console;
		private System.ComponentModel.Container components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Form formParams;
		/// <summary>
		/// Core this form drives. menuItem4_Click sets it to null, so a later Dispose skips writing
		/// the middleware list.
		/// </summary>
		private Middleware.Middleware2MiddlewareLayer middleware;
		/// <summary>
		/// URL of this node, read from the core once. The add, delete and update paths compare
		/// against it so they never act on the local node, and CreateItemList uses it to show the
		/// local entry in bold.
		/// </summary>
		private string myURL;
		private System.Windows.Forms.TextBox tb_mensajes;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button b_RobotExample1;
		private System.Windows.Forms.Button b_BankExample1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tb_path;
		private System.Windows.Forms.Button b_Search;
		private System.Windows.Forms.OpenFileDialog searchAssembly;
		private System.Windows.Forms.Button b_Load;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Panel pKnownMw;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.Button buttonMWConsole;
		/// <summary>
		/// Relays core events to this form: logging messages reach MessageArrivedToShow and list
		/// changes reach UpdateKMWPanel through it, not through direct subscriptions.
		/// </summary>
		private Middleware.BroadcastEventWrapper eventWrapper;
		
		/// <summary>
		/// Sets the parameters for this form.
		/// </summary>
		/// <param name="args">Optated parameters
		/// Don't employ a strongly type to define args in order to avoid inherance problems between different
		/// Form classes which implement IParentParameter.</param>
		public void SetParameters(object[] args)
		{
			this.arguments = args;
		}

		public frm_Middleware(Middleware.Middleware2MiddlewareLayer core)
		{
			#region Designer
			//
			// Required for Windows Form Designer support
			//
			this.components = null;
			this.formParams = new Form();
			InitializeComponent();
			#endregion
			
			this.middleware = core;
			this.myURL = core.getMiddlewareUrl();
			
			core.DNSLayer.ToString();
			
			#region Logging layer initialization
			// The subscriptions are made before the initial leader is set, so list updates raised
			// during SetInitialLeader already reach the wrapper.
			this.eventWrapper = new Middleware.BroadcastEventWrapper();
			eventWrapper.MessageArrivedLocally += new Middleware.PRISMAEventHandler(this.MessageArrivedToShow);
			this.middleware.LoggingLayer.MessageArrived += new Middleware.PRISMAEventHandler(this.eventWrapper.LocallyHandleMessageArrived);
			
			this.eventWrapper.ListUpdatedLocally += new Middleware.PRISMAEventHandler(this.UpdateKMWPanel);
			this.middleware.MWListManagement.ListUpdated += new Middleware.PRISMAEventHandler(this.eventWrapper.LocallyHandleListUpdated);
			#endregion

			//Read middleware.txt file to get middleware urls and set initial leader.
			ArrayList middlewares = ReadMWFile();

			// The service does nothing here if a leader is already known. Otherwise it probes each
			// listed URL and either follows the leader of the first one that answers, or makes
			// this node leader over the remaining list.
			this.middleware.MWListManagement.SetInitialLeader(middlewares);
			
			//Update Known middleware Panel.
			this.UpdateKMWPanel(null);

			// The console is only filled with the component tree when the console button is
			// pressed.
			this.console = new MW_Console(this.middleware);
		}
	
		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_Middleware));
			this.label1 = new System.Windows.Forms.Label();
			this.tb_mensajes = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.b_RobotExample1 = new System.Windows.Forms.Button();
			this.b_BankExample1 = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.b_Load = new System.Windows.Forms.Button();
			this.b_Search = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.tb_path = new System.Windows.Forms.TextBox();
			this.buttonMWConsole = new System.Windows.Forms.Button();
			this.searchAssembly = new System.Windows.Forms.OpenFileDialog();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.pKnownMw = new System.Windows.Forms.Panel();
			this.button1 = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(0, 272);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(112, 16);
			this.label1.TabIndex = 6;
			this.label1.Text = "Messages:";
			// 
			// tb_mensajes
			// 
			this.tb_mensajes.AutoSize = false;
			this.tb_mensajes.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tb_mensajes.Location = new System.Drawing.Point(0, 293);
			this.tb_mensajes.Multiline = true;
			this.tb_mensajes.Name = "tb_mensajes";
			this.tb_mensajes.ReadOnly = true;
			this.tb_mensajes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tb_mensajes.Size = new System.Drawing.Size(472, 136);
			this.tb_mensajes.TabIndex = 10;
			this.tb_mensajes.Text = "";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.b_RobotExample1);
			this.groupBox2.Controls.Add(this.b_BankExample1);
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox2.Location = new System.Drawing.Point(16, 152);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(216, 64);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Examples";
			this.groupBox2.Visible = false;
			// 
			// b_RobotExample1
			// 
			this.b_RobotExample1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.b_RobotExample1.Location = new System.Drawing.Point(112, 24);
			this.b_RobotExample1.Name = "b_RobotExample1";
			this.b_RobotExample1.Size = new System.Drawing.Size(92, 23);
			this.b_RobotExample1.TabIndex = 11;
			this.b_RobotExample1.Text = "Robot";
			this.b_RobotExample1.Click += new System.EventHandler(this.b_RobotExample1_Click);
			// 
			// b_BankExample1
			// 
			this.b_BankExample1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.b_BankExample1.Location = new System.Drawing.Point(16, 24);
			this.b_BankExample1.Name = "b_BankExample1";
			this.b_BankExample1.Size = new System.Drawing.Size(92, 23);
			this.b_BankExample1.TabIndex = 10;
			this.b_BankExample1.Text = "BankAccount";
			this.b_BankExample1.Click += new System.EventHandler(this.b_BankExample1_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.b_Load);
			this.groupBox1.Controls.Add(this.b_Search);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.tb_path);
			this.groupBox1.Controls.Add(this.buttonMWConsole);
			this.groupBox1.Location = new System.Drawing.Point(16, 64);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(440, 80);
			this.groupBox1.TabIndex = 11;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = " Architectural Model";
			// 
			// b_Load
			// 
			this.b_Load.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.b_Load.Location = new System.Drawing.Point(280, 48);
			this.b_Load.Name = "b_Load";
			this.b_Load.Size = new System.Drawing.Size(56, 24);
			this.b_Load.TabIndex = 16;
			this.b_Load.Text = "Load";
			this.b_Load.Click += new System.EventHandler(this.b_Load_Click);
			// 
			// b_Search
			// 
			this.b_Search.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.b_Search.Location = new System.Drawing.Point(360, 20);
			this.b_Search.Name = "b_Search";
			this.b_Search.Size = new System.Drawing.Size(64, 23);
			this.b_Search.TabIndex = 15;
			this.b_Search.Text = "Search...";
			this.b_Search.Click += new System.EventHandler(this.b_Search_Click);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(16, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(32, 16);
			this.label2.TabIndex = 14;
			this.label2.Text = "Path:";
			// 
			// tb_path
			// 
			this.tb_path.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_path.Location = new System.Drawing.Point(48, 22);
			this.tb_path.Name = "tb_path";
			this.tb_path.Size = new System.Drawing.Size(304, 20);
			this.tb_path.TabIndex = 13;
			this.tb_path.Text = "";
			// 
			// buttonMWConsole
			// 
			this.buttonMWConsole.Location = new System.Drawing.Point(344, 48);
			this.buttonMWConsole.Name = "buttonMWConsole";
			this.buttonMWConsole.Size = new System.Drawing.Size(80, 23);
			this.buttonMWConsole.TabIndex = 18;
			this.buttonMWConsole.Text = "MWConsole";
			this.buttonMWConsole.Click += new System.EventHandler(this.buttonMWConsole_Click);
			// 
			// searchAssembly
			// 
			this.searchAssembly.DefaultExt = "dll";
			this.searchAssembly.Filter = "PRISMA types (*.dll)|*.dll";
			this.searchAssembly.RestoreDirectory = true;
			this.searchAssembly.Title = "Select a PRISMA Architectural Model to Load";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.pKnownMw);
			this.groupBox3.Controls.Add(this.button1);
			this.groupBox3.Controls.Add(this.textBox1);
			this.groupBox3.Location = new System.Drawing.Point(240, 152);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(216, 128);
			this.groupBox3.TabIndex = 15;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Known Middlewares";
			// 
			// pKnownMw
			// 
			this.pKnownMw.AutoScroll = true;
			this.pKnownMw.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.pKnownMw.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pKnownMw.Location = new System.Drawing.Point(8, 48);
			this.pKnownMw.Name = "pKnownMw";
			this.pKnownMw.Size = new System.Drawing.Size(200, 72);
			this.pKnownMw.TabIndex = 5;
			// 
			// button1
			// 
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button1.Location = new System.Drawing.Point(136, 16);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(40, 24);
			this.button1.TabIndex = 1;
			this.button1.Text = "Add";
			this.button1.Click += new System.EventHandler(this.buttonAddMiddleware_Click);
			// 
			// textBox1
			// 
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox1.Location = new System.Drawing.Point(8, 16);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(120, 20);
			this.textBox1.TabIndex = 0;
			this.textBox1.Text = "";
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuItem1,
			this.menuItem3});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuItem2});
			this.menuItem1.Text = "Architectural Model";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 0;
			this.menuItem2.Text = "Load";
			this.menuItem2.Click += new System.EventHandler(this.b_Load_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 1;
			this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuItem4});
			this.menuItem3.Text = "Exit";
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 0;
			this.menuItem4.Text = "Exit";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// frm_Middleware
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(472, 429);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.tb_mensajes);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu1;
			this.Name = "frm_Middleware";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Middleware Emulator";
			this.Load += new System.EventHandler(this.frm_Middleware_Load);
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		
		// Call back functions
		private void b_RobotExample1_Click(object sender, System.EventArgs e)
		{
		}

		private void b_BankExample1_Click(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Add a line of text to middleware's messages.
		/// </summary>
		/// <param name="text">Text to add.</param>
		public void AddMessage(string text)
		{
			// When the appended text would go past MaxLength, the first 1000 characters are
			// dropped first. For example, with the default MaxLength of 32767 and 32000 characters
			// held, a 1000-character message trims 1000 characters before it is appended.
			if( (this.tb_mensajes.Text.Length + text.Length) > this.tb_mensajes.MaxLength ) this.tb_mensajes.Text = tb_mensajes.Text.Remove(0, 1000);
			this.tb_mensajes.AppendText(text + Environment.NewLine);
		}
		
		/// <summary>
		/// Show a log message.
		/// </summary>
		/// <param name="args">Array of parameters: the first must be a string representing the log message.</param>
		public void MessageArrivedToShow(object[] args)
		{
			// Before the text box handle exists, the text is set directly and replaces any earlier
			// text. Once the handle exists, calls from other threads are queued onto the UI thread
			// with BeginInvoke, and calls already on the UI thread append at once.
			if( !this.tb_mensajes.Created )
				this.tb_mensajes.Text = (string) args[0] + Environment.NewLine;
			else if( !this.tb_mensajes.InvokeRequired )
				this.AddMessage( (string) args[0]);
			else
			{
				AddMessageDelegate adm = new AddMessageDelegate(this.AddMessage);
				this.tb_mensajes.BeginInvoke(adm, new object[] {(string) args[0]});
			}	
		}

		public static void ExampleCallBack(IAsyncResult asyncResult)
		{}
		
		public static void AddComponentCallBack(IAsyncResult asyncResult)
		{
		}


		private void b_Search_Click(object sender, System.EventArgs e)
		{
			// Cancelling the dialog leaves the path box unchanged.
			if(searchAssembly.ShowDialog() == DialogResult.OK)
				this.tb_path.Text = searchAssembly.FileName;
		}
	
		#region Middleware Panel UI
		
		private delegate void AddControlDelegate(Control ctr);
		
		/// <summary>
		/// Signature MessageArrivedToShow uses to marshal AddMessage onto the UI thread.
		/// </summary>
		public delegate void AddMessageDelegate(string text);
		
		private delegate void AddMiddlewareURLDelegate(string url);
	
		/// <summary>
		/// Refuses empty input and the local node's own URL. Once a remote add has been tried, the
		/// text box is cleared whether it succeeded or failed.
		/// </summary>
		private void buttonAddMiddleware_Click(object sender, System.EventArgs e)
		{
			if(this.textBox1.Text != "")
			{
				if(this.textBox1.Text == this.myURL)
				{
					MessageBox.Show("This is the middleware in wich is running the framework.");
				}
				else
				{
					try
					{
						// A leader resolves the host and checks that a middleware is running
						// before adding it. A follower forwards the request to the leader, so
						// network errors surface here.
						this.middleware.MWListManagement.AddMiddlewareURL(this.textBox1.Text);
						this.UpdateKMWPanel(null);
					}
					catch( SocketException sex )
					{
						// SocketException only has its message shown, the same as the general
						// handler does.
						MessageBox.Show(sex.Message);
					}
					catch( Exception ex )
					{
						MessageBox.Show(ex.Message);
					}
					finally
					{ this.textBox1.Text = "";}
				}
			}
		}

		/// <summary>
		/// Builds one label for the known-middlewares panel, placed 15 pixels below the last
		/// control already there, so repeated calls stack the entries. The first entry stays at the
		/// default origin. For example, if the last label sits at Y = 30, the new one goes to Y =
		/// 45. Each label carries Delete and Update context menus, and their handlers recover the
		/// label from the menu's SourceControl.
		/// </summary>
		private Label CreateItemList(string text)
		{
			Label myLabel = new Label();
			
			if(this.pKnownMw.Controls.Count > 0)
			{
				int Y = this.pKnownMw.Controls[this.pKnownMw.Controls.Count - 1].Location.Y;
			
				myLabel.Location = new Point(0, Y + 15);
			}
			
			if(text == this.myURL) // This middleware
			{	
				myLabel.ForeColor = System.Drawing.Color.Green;
				myLabel.Font = new Font("Microsoft Sans Serif",
                    8.25F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			}
			else
				myLabel.ForeColor = System.Drawing.Color.Green;
			
			myLabel.Size = new Size (160, 15);
			myLabel.Text = text;

			MenuItem deleteMenu = new MenuItem("Delete " + text);
			deleteMenu.Click += new EventHandler(ContextMenuClick);
			MenuItem updateMenu = new MenuItem("Update " + text);
			updateMenu.Click += new EventHandler(UpdateContextMenuClick);
			myLabel.ContextMenu = new ContextMenu(new MenuItem[]{deleteMenu, updateMenu});

			return myLabel;
		}
		
		/// <summary>
		/// Toggles a peer between removed and added. The menu item's own text records the state by
		/// switching between the Delete and Add prefixes, and the label shows strikeout while the
		/// peer is removed.
		/// </summary>
		public void ContextMenuClick(object sender, System.EventArgs e)
		{
			MenuItem myMenu= sender as MenuItem;
			ContextMenu container = myMenu.GetContextMenu();
			Label itemAsked = (Label) container.SourceControl;
		
			// Refusing the local URL keeps the node from removing itself from its own list.
			if(itemAsked.Text.Equals(this.myURL))
			{
				System.Windows.Forms.MessageBox.Show("This is the middleware in wich is running the framework.");
				return;
			}
	
			// Any text that does not start with Delete takes the re-add branch; in practice that
			// is the Add prefix set below.
			if(myMenu.Text.StartsWith("Delete"))
			{
				//Delete the middleware from the list.
				this.middleware.MWListManagement.RemoveMiddlewareURL(itemAsked.Text);
				
				//Make the label non-bold and put the strikethrough mark.
				itemAsked.Font = new Font("Microsoft Sans Serif", 8.25F, 
                    FontStyle.Strikeout, 
					System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				
				//Modifies the menú to show the value "Add"
				myMenu.Text = "Add " + itemAsked.Text;
			}
			else	// Add Middleware
			{
				// Trying to update the middleware list.
				// En caso de error en el ping se controla con la excepcion pertinente.
				try
				{
			
					// The font and menu text change only after the add succeeds, so a failed
					// re-add leaves the entry marked as deleted.
					this.middleware.MWListManagement.AddMiddlewareURL(itemAsked.Text);
					
					itemAsked.Font = new Font("Microsoft Sans Serif", 
                        8.25F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                        ((System.Byte)(0)));
				
					myMenu.Text = "Delete " + itemAsked.Text;
				}
				catch(Exception ex)
				{System.Windows.Forms.MessageBox.Show(ex.Message);}
				
			}		
		}

		/// <summary>
		/// Re-adds an entry only when it is shown struck out and not bold, which is how the Delete
		/// menu leaves it. On success, the panel is refreshed through UpdateKMWPanel.
		/// </summary>
		public void UpdateContextMenuClick(object sender, System.EventArgs e)
		{
			MenuItem myMenu= sender as MenuItem;
			ContextMenu container = myMenu.GetContextMenu();
			Label itemAsked = (Label) container.SourceControl;

			if(itemAsked.Text == this.myURL)
			{
				System.Windows.Forms.MessageBox.Show("This is the middleware in wich is running the framework.");
				return;
			}
			else if(!itemAsked.Font.Bold && itemAsked.Font.Strikeout)
			{
	
				try
				{
					this.middleware.MWListManagement.AddMiddlewareURL(itemAsked.Text);
					this.UpdateKMWPanel(null);
				}
				catch(Exception ex)
				{System.Windows.Forms.MessageBox.Show(ex.Message);}
			}
		}
		
		#endregion
		#region MiddlewareList dealing methods
		
		/// <summary>
		/// Reads de middleware list file from the current directory if its exists. 
		/// </summary>
		/// <returns></returns>
		private ArrayList ReadMWFile()
		{
			// These wrappers let the constructor and Dispose reach the service's file methods,
			// which use the service's own file path.
			return this.middleware.MWListManagement.ReadMWFile();
		}
		
		/// <summary>
		/// Writes the middleware list onto the file in the current directory.
		/// </summary>
		private void WriteMWFile()
		{
			this.middleware.MWListManagement.WriteMWFile();
		}
	
		#endregion


		#region Dispose and Exit methods
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Exit disposes the form and lets go of the middleware before Close disposes it again.
			if (this.middleware != null)
			try
			{
				// Runs only while a core is still attached. A failed write is reported but does
				// not stop disposal.
				WriteMWFile();
			}
			catch(Exception)
			{
				System.Windows.Forms.MessageBox.Show("Middleware doesn't be able. Middleware list can't be updated.\nPlease close middleware Server before it");
			}
			
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
			
		}

		private void frm_Middleware_Load(object sender, System.EventArgs e)
		{
		}
		
		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			// The core is cleared between Dispose and Close, so the list is written only once.
			this.Dispose(true);
			this.middleware = null;
			this.Close();
		}

		#endregion
		
		
		private void buttonMWConsole_Click(object sender, System.EventArgs e)
		{	
			// Parsing the elements
			try
			{
				// The component tree is reloaded from the element management layer on each press,
				// so each new console window shows the current components. Any failure is shown
				// instead of opening the window.
				console.ObtainsComponentsTree(this.middleware.ElementManagementLayer.GetComponentsName());
			
				MW_Console_Form consoleF = new MW_Console_Form(this.console);
				consoleF.Show();
			}
			catch(Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
		}
		
	}
}
