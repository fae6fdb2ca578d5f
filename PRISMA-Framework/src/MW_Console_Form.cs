/*
 * Lets a user browse the middleware's components as a tree, see a component's properties or a
 * port's services, and invoke a chosen service. The constructor draws the tree held by the
 * console. Selecting a node builds its dotted path and asks the console whether that path is a
 * component: if so, its properties are listed; if not, the node is taken as a port of its parent
 * path and its services are listed. Invoking a service hands the remembered component and port to
 * the console, which collects any parameters and makes the call.
 */
using PRISMA.Middleware;
using PRISMA;
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;

namespace PRISMA
{
	/// <summary>
	/// Form of the middleware console.
	/// </summary>
    public class MW_Console_Form : System.Windows.Forms.Form
    {
        //UI Components
        private System.Windows.Forms.TreeView componentsTree;
        private System.Windows.Forms.Label label1;
        //Elementos
        private MW_Console console;
        /// <summary>
        /// Set by tree selection and read when a service is invoked. Selecting a component updates
        /// componentSelected but leaves portSelected as it was.
        /// </summary>
        private string componentSelected;
        private string portSelected;
        private System.Windows.Forms.ListView services_listview;
        private System.Windows.Forms.Label labelServices;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button bInvokeService;
        private System.Windows.Forms.ListBox lboxProperties;

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Constructor de MW_Console_Form
        /// </summary>
        public MW_Console_Form(MW_Console console) 
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            this.console = console;
            // ShowComponentTree reads index 0, so the console's tree must hold at least one
            // top-level entry before this form is built.
            ShowComponentTree(console.ComponentsTree);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MW_Console_Form));
            this.componentsTree = new System.Windows.Forms.TreeView();
            this.label1 = new System.Windows.Forms.Label();
            this.services_listview = new System.Windows.Forms.ListView();
            this.labelServices = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.bInvokeService = new System.Windows.Forms.Button();
            this.lboxProperties = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // componentsTree
            // 
            this.componentsTree.ImageIndex = -1;
            this.componentsTree.Location = new System.Drawing.Point(16, 40);
            this.componentsTree.Name = "componentsTree";
            this.componentsTree.SelectedImageIndex = -1;
            this.componentsTree.Size = new System.Drawing.Size(336, 392);
            this.componentsTree.TabIndex = 0;
            this.componentsTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.componentsTree_AfterSelect);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(176, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "Components";
            // 
            // services_listview
            // 
            this.services_listview.GridLines = true;
            this.services_listview.Location = new System.Drawing.Point(384, 248);
            this.services_listview.Name = "services_listview";
            this.services_listview.Size = new System.Drawing.Size(320, 184);
            this.services_listview.TabIndex = 2;
            this.services_listview.View = System.Windows.Forms.View.List;
            this.services_listview.DoubleClick += new System.EventHandler(this.bInvokeService_Click);
            this.services_listview.SelectedIndexChanged += new System.EventHandler(this.services_listview_SelectedIndexChanged);
            // 
            // labelServices
            // 
            this.labelServices.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.labelServices.Location = new System.Drawing.Point(384, 224);
            this.labelServices.Name = "labelServices";
            this.labelServices.Size = new System.Drawing.Size(176, 24);
            this.labelServices.TabIndex = 3;
            this.labelServices.Text = "Services";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.label2.Location = new System.Drawing.Point(384, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(176, 24);
            this.label2.TabIndex = 5;
            this.label2.Text = "Properties";
            // 
            // bInvokeService
            // 
            this.bInvokeService.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.bInvokeService.Enabled = false;
            this.bInvokeService.Location = new System.Drawing.Point(600, 440);
            this.bInvokeService.Name = "bInvokeService";
            this.bInvokeService.Size = new System.Drawing.Size(104, 23);
            this.bInvokeService.TabIndex = 6;
            this.bInvokeService.Text = "Invoke Service";
            this.bInvokeService.Click += new System.EventHandler(this.bInvokeService_Click);
            // 
            // lboxProperties
            // 
            this.lboxProperties.BackColor = System.Drawing.SystemColors.Window;
            this.lboxProperties.Location = new System.Drawing.Point(384, 40);
            this.lboxProperties.Name = "lboxProperties";
            this.lboxProperties.Size = new System.Drawing.Size(320, 173);
            this.lboxProperties.TabIndex = 7;
            // 
            // MW_Console_Form
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(720, 470);
            this.Controls.Add(this.lboxProperties);
            this.Controls.Add(this.bInvokeService);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelServices);
            this.Controls.Add(this.services_listview);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.componentsTree);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MW_Console_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRISMANET Console";
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Shows the given tree in the Component Tree component.
        /// </summary>
        /// <param name="componentList">The Component List.</param>
        public void ShowComponentTree(SortedList componentList)
        {
            // Only the first top-level key becomes the root node. For example, with top-level keys
            // "A" and "B", only "A" and its subtree are shown.
            string key = componentList.GetKey(0).ToString();
            TreeNode root = new TreeNode(key);
            SortedList component = (SortedList) componentList.GetByIndex(0);
            
            ShowComponentTree(ref root, component);
            componentsTree.Nodes.Add(root);
        }

        /// <summary>
        /// Adds one child node per key and recurses into that key's SortedList. A key whose list is
        /// empty becomes a leaf.
        /// </summary>
        private void ShowComponentTree(ref TreeNode node, SortedList components)
        {
            SortedList children;
            TreeNode nuevo;
            foreach (string key in components.GetKeyList())
            {
                children = (SortedList)components[key];
                nuevo = new TreeNode(key);
                ShowComponentTree(ref nuevo, children);
                node.Nodes.Add(nuevo);
            }
        }

        private void ShowServices(ArrayList services)
        {
            services_listview.Clear();
            foreach (string service in services)
                services_listview.Items.Add(service);
        }

        private void ShowPropierties(ArrayList propierties)
        {
            lboxProperties.Items.Clear();
            foreach (string prop in propierties)
                lboxProperties.Items.Add(prop);
        }

        private void componentsTree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // The form stays disabled while the console is queried and is enabled again at the end
            // of this handler.
            this.Enabled = false;
            string parentPath = "";
            string ComponentSelect = "";
            TreeNode ancestor = componentsTree.SelectedNode;
            bool first = true;

            // This walks to the root, building the dotted path of the ancestors. For example, a
            // node C under A -> B gives parentPath = "A.B".
            while (ancestor.Parent != null)
            {
                ancestor = ancestor.Parent;
                if (first)
                {
                    parentPath = ancestor.Text;
                    first = false;
                }
                else
                    parentPath = ancestor.Text + "." + parentPath;
            }
            // A top-level node has an empty parentPath, so its own text is the full name. Deeper
            // nodes get names such as "A.B.C".
            if (parentPath != "")
                ComponentSelect = parentPath + "." + componentsTree.SelectedNode.Text;
            else
                ComponentSelect = componentsTree.SelectedNode.Text;

            //Checks if the selected node is a component; otherwise, it is a port.
            if (!console.IsComponent(ComponentSelect))
            {
                // For example, node "P" under A -> B asks for the services of component "A.B" on
                // port "P".
                lboxProperties.Items.Clear();
                componentSelected = parentPath;
                portSelected = componentsTree.SelectedNode.Text;
                ShowServices(console.GetServicesComponent(parentPath, componentsTree.SelectedNode.Text));
            }
            //It is a component.
            else
            {
                services_listview.Clear();
                componentSelected = ComponentSelect;
                ShowPropierties(console.GetPropertiesComponent(ComponentSelect));
            }
            this.Enabled = true;
        }

        private void bInvokeService_Click(object sender, System.EventArgs e)
        {
            // This handler serves both the button and a double-click on the list. It does nothing
            // when no service is selected. Once it runs, the button stays disabled until the list
            // selection changes again.
            if (services_listview.SelectedIndices.Count > 0)
            {
                bInvokeService.Enabled = false;
                string serviceName = services_listview.SelectedItems[0].Text;
                console.ShowServiceParams(componentSelected, portSelected, serviceName);
            }
        }

        private void services_listview_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            bInvokeService.Enabled = true;
        }
    }
}
