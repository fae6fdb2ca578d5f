using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.EnterpriseTools.Shell;
using Microsoft.VisualStudio.Modeling.Validation;
using Microsoft.VisualStudio.Modeling.Utilities;
using System.ComponentModel.Design;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
    /// <summary>
    /// Wrapper for designer specific actions.
    /// </summary>
    /// <remarks>
    /// The ModelingEditorFactory class constructs a CommandSet object for each new Modeling Editor window. Each
    /// command set is pushed onto the stack kept by MonitorSelectionService.
    /// For language-specific commands, override GetMenuCommands() and return your Common Editor's commands.
    /// For language-specific commands, be sure to look at GetStatus/SetMenuCommands in the base clase. You may have
    /// to overload these functions.
    /// </remarks>
    internal class CommandSet : Microsoft.VisualStudio.Modeling.Utilities.CommandSet
    {
        #region Overriden CommandSet members
        /// <summary>
        /// Initializes a new instance of <see cref="CommandSet">PrismaConfiguration Language CommandSet</see> for the given service provider.
        /// </summary>
        public CommandSet(IServiceProvider serviceProvider) : base(serviceProvider) { }
		
		/// <summary>
		/// Adds all common domain commands and editor-specific commands
		/// </summary>
		protected override void GetMenuCommands(IList commandList)
		{
            // add base menu commands (currently, element template commands)
            base.GetMenuCommands(commandList);


			// add new menu commands
            MenuCommand command = new  CommandContextBoundMenuCommand(ServiceProvider,new EventHandler(OnMenuViewModelExplorer), new CommandID(GuidList.guidPrismaConfigurationCmdSet, (int)PackageCommandIdList.cmdIdViewExplorer), new Guid[] { GuidList.guidEditorFactory });
                    // Order of addition here is the order the commands are registered.
                    commandList.Add(command);

					// The VerificateModel command validates from the menu; its visibility is decided in
					// OnStatusVerificateModel.
					command = new DynamicStatusMenuCommand(
						new EventHandler(OnStatusVerificateModel),
						new EventHandler(OnMenuVerificateModel),
						new CommandID(GuidList.guidPrismaConfigurationCmdSet, (int)CustomCommandIdList.cmdIdVerificateModel));
					commandList.Add(command);
					
					// The PrismaNet command is always enabled, whatever the selection.
					command = new DynamicStatusMenuCommand(
						new EventHandler(OnStatusPrismaNet),
						new EventHandler(OnMenuPrismaNet),
						new CommandID(GuidList.guidPrismaConfigurationCmdSet, (int)CustomCommandIdList.cmdIdPrismaNetLaunch));
					commandList.Add(command);
                    // Registers the shared ValidateModel command id, so the status and handler
                    // here take over that standard command while this editor is active.
                    command = new DynamicStatusMenuCommand(
                        new EventHandler(OnStatusValidate),
                        new EventHandler(OnMenuValidate),
                        CommonModelingCommands.ValidateModel);
                    commandList.Add(command);
        }
        #endregion

        #region Command callbacks. It's possible to use a different callback for each context menu command, but saving them all in one is easy to manage
        internal void OnStatusVerificateModel(object sender, EventArgs e)
        {
            // The cast assumes the sender is always a MenuCommand; any other sender would throw at
            // the next line.
            MenuCommand command = sender as MenuCommand;
            // Hidden and disabled by default; only a diagram selection turns the command on.
            command.Enabled = false;
            command.Visible = false;			

			PresentationElement presentationElement = SingleSelection as PresentationElement;
			if (presentationElement is PrismaConfigurationDiagram)
			{
				command.Enabled = true;
				command.Visible = true;
			}
		}        
		
		internal void OnMenuVerificateModel(object sender, EventArgs e)
		{			
			PresentationElement presentationElement = SingleSelection as PresentationElement;
			if (presentationElement is PrismaConfigurationDiagram)
			{
				IList links = presentationElement.GetElementLinks();
				// Only the first link is checked; a diagram with no nested-shape link as its first
				// link counts as an empty model.
				ParentShapeContainsNestedChildShapes parentShapeContains = links.Count > 0 ? links[0] as ParentShapeContainsNestedChildShapes : null;
				if (parentShapeContains != null)
				{
					// Without an open document or store, nothing happens and no message is shown.
					if (CurrentData != null && CurrentData.Store != null)
					{
						//Validate the model
						ValidationCategory valCategory = ValidationCategory.Save;
						valCategory |= ValidationCategory.Menu;
						CurrentData.ValidationController.Validate(CurrentData.Store, valCategory);
					}
				}
				else
				{
					MessageBox.Show("Empty Model", "Model Error");
				}
			}
		}

        /// <summary>
        /// Enable/Disable PrismaNet command. 
        /// </summary>
        internal void OnStatusPrismaNet(object sender, EventArgs e)
        {
            //Enable/Disable the command
            MenuCommand command = sender as MenuCommand;
            command.Enabled = true;
            command.Visible = true;
        }
		
        /// <summary>
        /// Execute PrismaNet comand
        /// </summary>
        internal void OnMenuPrismaNet(object sender, EventArgs e)
        {           
            //Select the target Prisma Configuration directory
            MessageBox.Show("Select folder to Prisma Configuration Language", "Info");
            FolderBrowserDialog folderSelect = new FolderBrowserDialog();
            String xmlPath;
            if (folderSelect.ShowDialog() == DialogResult.OK)
            {
                //Lauch the PrismaNet's server and framework using the app.config saved in the new files
                string exePath = folderSelect.SelectedPath + "\\Debugging\\PRISMANET\\PRISMA-Server.exe";
                string appConfigPath = folderSelect.SelectedPath + "\\Debugging\\PRISMANET\\App.config";

                // The config path is quoted so that folders containing spaces arrive as one
                // argument.
                System.Diagnostics.Process.Start(exePath, "\"" + appConfigPath + "\"");
                exePath = folderSelect.SelectedPath + "\\Debugging\\PRISMANET\\PRISMA-Framework.exe";
                System.Diagnostics.Process.Start(exePath);

                //Open the .xml file and copy it to PrismaNet directory
                xmlPath = "..\\..\\ConfigurationPersistence\\ModelTypesExtractor.xml";
                // Open throws if the source file is missing; Create truncates or creates each
                // target.
                FileStream sourceXml = File.Open(xmlPath, FileMode.Open);
                xmlPath = "..\\..\\PRISMANET\\Data\\ModelTypesExtractor.xml";
                FileStream prismaNetDataXml = File.Open(xmlPath, FileMode.Create);
                xmlPath = "..\\..\\..\\Designer\\bin\\Debug\\Data\\ModelTypesExtractor.xml";
                FileStream designerDataXml = File.Open(xmlPath, FileMode.Create);

                Byte[] xmlBytes = null;
                xmlBytes = new Byte[sourceXml.Length];
                // A single Read call is used for the whole file, so the file must fit in one
                // array.
                sourceXml.Read(xmlBytes, 0, xmlBytes.Length);
                prismaNetDataXml.Write(xmlBytes, 0, xmlBytes.Length);
                designerDataXml.Write(xmlBytes, 0, xmlBytes.Length);
                sourceXml.Close();
                prismaNetDataXml.Close();
                designerDataXml.Close();
            }
            else
            {
                MessageBox.Show("No target folder selected", "Info");
            }
            // Shown after either branch, including when no folder was chosen.
            MessageBox.Show("Launch PrismaNet", "Info");
        }
		
        /// <summary>
        /// Execute ViewModelExplorer command
        /// </summary>
        internal void OnMenuViewModelExplorer(object sender, EventArgs e)
        {
            //Select the right DomainModel to ViewModel
            PrismaConfigurationModelExplorer explorer = ModelExplorer;
            // ModelExplorer is null when the tool window is not a
            // PrismaConfigurationModelExplorer.
            if (explorer != null)
            {
                explorer.Show();
            }
        }
        
        /// <summary>
        /// Enable/Disable Validate command. 
        /// </summary>
        internal void OnStatusValidate(object sender, EventArgs e)
        {
            //Enable/Disable the command
            MenuCommand command = sender as MenuCommand;
            command.Enabled = false;
            command.Visible = false;
            PresentationElement presentationElement = SingleSelection as PresentationElement;
			if (presentationElement is PrismaConfigurationDiagram)
            {
                command.Enabled = true;
                command.Visible = true;
			}
		}
        
		/// <summary>
        /// Execute Validate action
        /// </summary>
        internal void OnMenuValidate(object sender, EventArgs e)
        {
            // Validates without checking the selection; the status handler already hides the
            // command unless the diagram is selected.
            if (CurrentData != null && CurrentData.Store != null)
            {
                //Validate the model
                ValidationCategory valCategory = ValidationCategory.Save;
                valCategory |= ValidationCategory.Menu;
                CurrentData.ValidationController.Validate(CurrentData.Store, valCategory);
            }
        }

        #endregion
        #region Private Utilities
        internal PrismaConfigurationDocData CurrentData
        {
            get
			{
				 // Null when the active document belongs to a different editor.
				 return MonitorSelection.CurrentDocument as PrismaConfigurationDocData; 
			}
        }

        internal PrismaConfigurationDocView CurrentView
        {
            get
            {
				return CurrentDocView as PrismaConfigurationDocView; 
			}
        }

        internal PrismaConfigurationModelExplorer ModelExplorer
        {
            get { return ModelExplorerToolWindow as PrismaConfigurationModelExplorer; }
        }
        protected override Type ModelExplorerType
        {
            get { return typeof(PrismaConfigurationModelExplorer); }
        }
        #endregion
    }
}
