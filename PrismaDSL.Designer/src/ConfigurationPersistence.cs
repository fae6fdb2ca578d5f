/*
 * Static, process-wide settings for the designer: a launcher name, a save flag, a doit flag and
 * two folder paths that are found once and then cached. AskingProjectPath looks for a
 * ConfigurationLanguage folder in the working directory, then in a Debugging folder three levels
 * up, then anywhere below that level, and as a last resort asks the user through a folder dialog.
 * AskingConfigurationPath calls it to choose where its own dialog starts. ResetConfiguration
 * clears both cached paths and the save flag, but leaves the doit flag and the launcher as they
 * are.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    public static class ConfigurationPersistence
    {
        /// <summary>
        /// An empty string means the path has not been found yet; AskingProjectPath searches only
        /// while the value is empty.
        /// </summary>
        private static String projectPath = "";
        /// <summary>
        /// An empty string means not yet chosen; AskingConfigurationPath shows its dialog only
        /// while the value is empty.
        /// </summary>
        private static String configurationPath = "";
        /// <summary>
        /// Starts true and is switched only by DoIt and DontIt.
        /// </summary>
        private static bool doit = true;
        private static bool save = false;
        private static String launcher = "";

        public static void setLauncher(String launch)
        {
            launcher = launch;
        }

        public static bool getSave()
        {
            return save;
        }

        public static void setSave(bool sav)
        {
            save = sav;
        }

        /// <summary>
        /// Sets the flag and records the given service as the launcher in one call.
        /// </summary>
        public static void DoIt(String service)
        {
            doit = true;
            launcher = service;
        }

        public static String getLauncher()
        {
            return launcher;
        }

        public static bool IsDoIt()
        {
            return doit;
        }

        /// <summary>
        /// The argument is not used; the launcher is cleared to an empty string.
        /// </summary>
        public static void DontIt(String service)
        {
            doit = false;
            launcher = "";
        }

        public static void ResetConfiguration()
        {
            ConfigurationPersistence.projectPath = "";
            ConfigurationPersistence.configurationPath = "";
            ConfigurationPersistence.save = false;
        }


        public static String AskingProjectPath()
        {
            if (ConfigurationPersistence.projectPath == "")
            {
                String configfolder = "ConfigurationLanguage";
                String current = System.Environment.CurrentDirectory;

                // Only the immediate children of the working directory are checked in this first
                // step.
                String[] directories = System.IO.Directory.GetDirectories(current, configfolder, 
                    SearchOption.TopDirectoryOnly);
                if (directories.Length > 0)
                {
                    // The parent of the matching folder is the working directory itself; for
                    // example, C:\w\ConfigurationLanguage gives C:\w.
                    ConfigurationPersistence.projectPath = Path.GetDirectoryName(directories[0]);
                }
                else
                {
                    // go up three times in the directory tree
                    current = Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(current)));
                    // For example, a working directory of C:\p\src\bin\Debug goes up three levels
                    // to C:\p, and this line checks C:\p\Debugging\ConfigurationLanguage.
                    if (Directory.Exists(current+ "\\Debugging\\"+configfolder))
                    {
                        ConfigurationPersistence.projectPath= current+ "\\Debugging";
                    }
                    else
                    {
                        // A recursive search of the whole subtree can be slow; if a subfolder
                        // cannot be read the folder dialog is used. The first match found is used.
                        try
                        {
                            directories = System.IO.Directory.GetDirectories(current, configfolder, SearchOption.AllDirectories);
                        }
                        catch (UnauthorizedAccessException)
                        {
                            directories = new String[0];
                        }

                        if (directories.Length > 0)
                        {
                            // The project path is the folder that holds the first match, which may
                            // lie several levels below the folder three levels up.
                            ConfigurationPersistence.projectPath = Path.GetDirectoryName(directories[0]);
                        } 
                        else
                        {
                            // The loop repeats only when the chosen folder has no
                            // ConfigurationLanguage subfolder and the user answers Yes; a No ends
                            // it, keeping whatever path is stored, even an empty one from a
                            // cancelled dialog.
                            bool correct;
                            do
                            {
                                FolderBrowserDialog dialog = new FolderBrowserDialog();
                                String info = "Select the PrismaCASE Debugging folder";
                                dialog.Description = info;
                                dialog.SelectedPath = System.Environment.CurrentDirectory;
                                MessageBox.Show(info, "Info");
                                if (dialog.ShowDialog() == DialogResult.OK)
                                {
                                    ConfigurationPersistence.projectPath = dialog.SelectedPath;
                                }
                                correct = true;
                                if (!Directory.Exists(ConfigurationPersistence.projectPath+"\\"+configfolder))
                                {
                                    info = "The "+configfolder+" folder has not been found in "+ConfigurationPersistence.projectPath;
                                    DialogResult result = MessageBox.Show("Configuration error: " + info + ". Do you want to try another time?", "Configuration Error", 
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (result == DialogResult.Yes)
                                    {
                                        correct = false;
                                    }
                                }

                            } while (!correct);
                        }
                    }

                }
            }

            // A non-empty result is kept, so later calls return it without searching; an empty
            // result makes the next call search again.
            return ConfigurationPersistence.projectPath;
        }

        //prismaConfiguration folder --> in local cases testing, one level up the Debugging
        public static String AskingConfigurationPath()
        {
            // A cancelled dialog leaves the path empty, so the next call shows the dialog again.
            if (ConfigurationPersistence.configurationPath == "")
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                String info = "Select the \"PrismaConfiguration\" folder (i.e. where the PRISMACase Configuration Tool has been installed)";
                dialog.Description = info;
                // Starts the browser two levels above the project path (or in the working
                // directory if it is empty), where a PrismaConfiguration folder is looked for first.
                String project = AskingProjectPath();
                dialog.SelectedPath = project == "" ? System.Environment.CurrentDirectory : Path.GetDirectoryName(Path.GetDirectoryName(project));
                // For example, a project path of C:\work\PrismaCASE\Debugging starts the dialog at
                // C:\work, or at C:\work\PrismaConfiguration if that folder exists.
                if (Directory.Exists(dialog.SelectedPath + "\\PrismaConfiguration"))
                {
                    dialog.SelectedPath = dialog.SelectedPath + "\\PrismaConfiguration";
                }
                MessageBox.Show(info, "Info");
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    ConfigurationPersistence.configurationPath = dialog.SelectedPath;
                }

            }

            return ConfigurationPersistence.configurationPath;
        }
    }
    
}
