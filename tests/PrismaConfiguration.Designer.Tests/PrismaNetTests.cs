/*
 * Lays out a configuration project in a temporary folder, with the server and framework builds
 * copied where the PrismaNet command looks. It then runs the host program on the designer package
 * with that command. The command must show the folder dialog with the project path, leave exactly
 * two processes whose command lines name the project's Debugging folder, and copy the types file
 * into two data folders. Processes are found through Linux's /proc.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Xunit;

namespace PrismaConfiguration.Designer.Tests
{
    /// <summary>The PrismaNet command run through the host example (VsHost.exe) in a configuration project's folders.</summary>
    public class PrismaNetTests : IDisposable
    {
        readonly string project = Path.Combine(Path.GetTempPath(), "prismanet-" + Guid.NewGuid().ToString("N"));
        readonly StringBuilder output = new StringBuilder();
        Process vsHost;

        static string Root()
        {
            // Walks up from the output folder to the one holding the solution; if no folder has
            // it, GetDirectoryName reaches null and Path.Combine throws.
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(d, "PRISMA.sln"))) d = Path.GetDirectoryName(d);
            return d;
        }

        static void CopyTree(string from, string to)
        {
            foreach (string f in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                // The relative path is taken by cutting off the source folder and one separator;
                // overwriting is on, so a later tree replaces files of the same name.
                string target = Path.Combine(to, f.Substring(from.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(f, target, true);
            }
        }

        /// <summary>The processes whose command line names the project folder (the server and the framework the command started).</summary>
        int[] Started()
        {
            // Numeric folder names under /proc are process ids; the path is matched with
            // backslashes because the command starts these programs by Windows paths.
            return Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(p => p.All(char.IsDigit)).Where(p =>
            {
                // A process may end or be unreadable between the listing and the read; such ids
                // are skipped.
                try { return File.ReadAllText("/proc/" + p + "/cmdline").Contains(project.Replace('/', '\\') + "\\Debugging"); } catch (IOException) { return false; } catch (UnauthorizedAccessException) { return false; }
            }).Select(int.Parse).ToArray();
        }

        string Text { get { lock (output) return output.ToString(); } }

        public void Dispose()
        {
            if (vsHost != null)
            {
                try { vsHost.StandardInput.WriteLine(); vsHost.StandardInput.Close(); }  // the server's "Press a key to Shutdown"
                catch (IOException) { }
            }
            // Gives the server time to stop before the remaining processes are killed;
            // ArgumentException means one has already gone.
            Thread.Sleep(2000);
            foreach (int pid in Started()) try { Process.GetProcessById(pid).Kill(); } catch (ArgumentException) { }
            Directory.Delete(project, true);
        }

        // PrismaNet starts PRISMA-Server and PRISMA-Framework from the chosen folder and copies ModelTypesExtractor.xml.
        [Fact]
        public void PrismaNetStartsServerAndFrameworkAndCopiesTypes()
        {
            // The configuration is the name of the folder above the output folder, such as Debug
            // for bin/Debug/net48.
            string root = Root(), config = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.Name;
            string prismaNet = Path.Combine(project, "Debugging", "PRISMANET"), run = Path.Combine(project, "Designer", "bin", "Debug");
            CopyTree(Path.Combine(root, "PRISMA-Server", "bin", config, "net48"), prismaNet);
            CopyTree(Path.Combine(root, "PRISMA-Framework", "bin", config, "net48"), prismaNet);
            // Started by a Windows path, a program's base folder under Mono is the current folder.
            CopyTree(prismaNet, run);
            // The data folder copied from the server is replaced by Data and a link to it named
            // data.
            Directory.Delete(Path.Combine(run, "data"), true);
            Directory.CreateDirectory(Path.Combine(run, "Data"));
            // The server reads data\ where the command writes Data\: one folder on Windows.
            Process.Start("ln", "-s Data " + Path.Combine(run, "data")).WaitForExit();
            Directory.CreateDirectory(Path.Combine(run, "log"));
            Directory.CreateDirectory(Path.Combine(project, "Designer", "PRISMANET", "Data"));
            Directory.CreateDirectory(Path.Combine(project, "Designer", "ConfigurationPersistence"));
            string types = Path.Combine(project, "Designer", "ConfigurationPersistence", "ModelTypesExtractor.xml");
            File.Copy(Path.Combine(root, "PRISMA-Server", "data", "ModelTypesExtractor.xml"), types);

            string bin = AppDomain.CurrentDomain.BaseDirectory;
            // The host gets the designer assembly, the example model, the folder to answer the
            // folder dialog with, and the command to run.
            ProcessStartInfo info = new ProcessStartInfo("mono", string.Join(" ", Path.Combine(bin, "VsHost.exe"),
                Path.Combine(bin, "TORRADOR.DALLARIA.PrismaConfiguration.Designer.dll"), Path.Combine(bin, "Robot.confprisma"), "folder=" + project, "PrismaNet"));
            info.WorkingDirectory = run;
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            vsHost = Process.Start(info);
            new Thread(() => { string l; while ((l = vsHost.StandardOutput.ReadLine()) != null) lock (output) output.AppendLine(l); }) { IsBackground = true }.Start();
            // The host must exit within a minute, while the server it started keeps running.
            Assert.True(vsHost.WaitForExit(60000), Text);
            // Waits up to ten seconds, 100 times 100 ms, for the banner, then three seconds more
            // before the checks.
            for (int i = 0; i < 100 && !Text.Contains("PRISMA Middleware is running"); i++) Thread.Sleep(100);
            Thread.Sleep(3000);

            Assert.True(Text.Contains("Folder dialog: : " + project.Replace('/', '\\')), Text);
            Assert.True(Text.Contains("PRISMA Middleware is running now in this system..."), Text);
            Assert.Equal(2, Started().Length);
            // The copied types file must match the source byte for byte in both data folders.
            Assert.Equal(File.ReadAllBytes(types), File.ReadAllBytes(Path.Combine(project, "Designer", "PRISMANET", "Data", "ModelTypesExtractor.xml")));
            Assert.Equal(File.ReadAllBytes(types), File.ReadAllBytes(Path.Combine(run, "Data", "ModelTypesExtractor.xml")));
        }
    }
}
