/*
 * Drives the designer package through an in-process VisualStudioHost, and through VsHost.exe
 * started as a separate mono process, to check text templates, template error reporting,
 * placeholder translation, designer commands and the export and launch commands. Each test gets
 * its own temp folder holding a copy of Bank.prisma. Each test also gets a host whose output goes
 * into a StringWriter that the test reads back, and Dispose removes both. The out-of-process tests
 * run in a folder laid out by ExampleFolders and read the child's standard output line by line.
 * They find the child programs it starts by scanning /proc command lines for paths under the temp
 * folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.VisualStudio.Host;
using TORRADOR.DALLARIA.PrismaDSL.Designer;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using Xunit;

namespace PrismaDSL.Designer.Tests
{
    /// <summary>The directive processor, TextTransformation and the designer's external commands, run by the host example.</summary>
    public class ToolsTests : IDisposable
    {
        /// <summary>
        /// Collects everything the host writes; tests split it on '\n' and look for whole lines
        /// such as "Error: ..." or "Transform failed".
        /// </summary>
        readonly StringWriter output = new StringWriter();
        readonly VisualStudioHost host;
        /// <summary>
        /// The "N" format gives 32 hex digits with no dashes, so each test instance gets its own
        /// folder; Started matches this exact path to pick out only processes begun by this test.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "prismatools-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Folder of the test assembly, where Bank.prisma, Report.tt, the report template source,
        /// the designer dll and VsHost.exe are read from.
        /// </summary>
        static readonly string bin = AppDomain.CurrentDomain.BaseDirectory;

        public ToolsTests()
        {
            // The folder and its copy of the model must exist before the host opens or writes
            // anything there.
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(bin, "Bank.prisma"), Path.Combine(dir, "Bank.prisma"));
            host = new VisualStudioHost(output);
            host.WatchMessageBoxes();
            host.LoadPackage(typeof(PrismaDSLPackage).Assembly);
        }

        /// <summary>
        /// Recursive delete removes the model, the templates and all generated or exported files
        /// together.
        /// </summary>
        public void Dispose() { host.Dispose(); Directory.Delete(dir, true); }

        /// <summary>
        /// Writes a template into the temp folder and returns its full path, ready to follow
        /// "transform=".
        /// </summary>
        string Template(string name, string text)
        {
            string file = Path.Combine(dir, name);
            File.WriteAllText(file, text);
            return file;
        }

        [Fact]
        public void TemplateWithDirectiveGivesTextComputedFromModel()
        {
            host.Open(Path.Combine(dir, "Bank.prisma"));
            // The rename is saved before the transform so that the template, which reads the model
            // file, sees "Savings" in place of "Account".
            host.Run("rename=Account:Savings");
            host.Run("save");
            File.Copy(Path.Combine(bin, "Report.tt"), Path.Combine(dir, "Report.tt"));
            // transform= takes the template path and the output path joined by ':'.
            host.Run("transform=" + Path.Combine(dir, "Report.tt") + ":" + Path.Combine(dir, "Report.txt"));

            string report = File.ReadAllText(Path.Combine(dir, "Report.txt"));
            // The expected text uses '\n' only, so a report written with "\r\n" endings would fail
            // both asserts.
            Assert.StartsWith("Architecture ArchitecturalModel1\nComponent Savings\n  aspect BankInteraction (Functional)\n", report);
            Assert.Contains("    service withdrawal(amount)\n  port AccountPort\nConector Teller\nInterface IAccount\n", report);
        }

        [Fact]
        public void TemplateErrorsAreReported()
        {
            const string head = "<#@ template inherits=\"Microsoft.VisualStudio.TextTemplating.VSHost.ModelingTextTransformation\" #>\n";
            // The first directive has no requires attribute, so no fileName reaches the processor;
            // the second names a model that does not exist in the temp folder.
            host.Run("transform=" + Template("NoFile.tt", head + "<#@ architecturalmodel processor=\"PrismaDSLDirectiveProcessor\" #>\n"));
            host.Run("transform=" + Template("Missing.tt", head + "<#@ architecturalmodel processor=\"PrismaDSLDirectiveProcessor\" requires=\"fileName='None.prisma'\" #>\n"));

            string[] lines = output.ToString().Split('\n');
            Assert.Contains(lines, l => l.StartsWith("Error: ") && l.Contains("'fileName'"));
            Assert.Contains(lines, l => l.StartsWith("Error: ") && l.Contains("None.prisma"));
            // Exactly two "Transform failed" lines, one per template, show each failure is
            // reported once and neither is swallowed.
            Assert.Equal(2, Array.FindAll(lines, l => l == "Transform failed").Length);
        }

        [Fact]
        public void TextTransformationTurnsPlaceholdersIntoDelimiters()
        {
            // Worked mapping: <ApertArr> becomes "<#@", <AbiertoIg> becomes "<#=", <Abierto>
            // becomes "<#" and <Cerrado> becomes "#>", while the text between them, newline
            // included, is kept as it is.
            Assert.Equal("<#@ output extension=\".xml\" #>\n<# if (x) { #><#= x #><# } #>",
                TextTransformation.TextTransform("<ApertArr> output extension=\".xml\" <Cerrado>\n<Abierto> if (x) { <Cerrado><AbiertoIg> x <Cerrado><Abierto> } <Cerrado>"));
        }

        [Fact]
        public void RemoveModelRemovesTheDiagramOnly()
        {
            host.Open(Path.Combine(dir, "Bank.prisma"));
            // select= is given an empty name before RemoveModel; the asserts show the diagram is
            // removed while the Account element stays in the store.
            host.Run("select=");
            host.Run("RemoveModel");
            Assert.True(host.View.Diagram.IsRemoved);
            Assert.False(host.Find("Account").IsRemoved);
        }

        [Fact]
        public void VerificationRulesCommandClearsPendingPropagation()
        {
            host.Open(Path.Combine(dir, "Bank.prisma"));
            // Leaves a pending propagation with launcher "withdrawalIAccount"; the command must
            // reset IsDoIt to false and the launcher to "".
            ConfigurationPersistence.DoIt("withdrawalIAccount");
            host.Run("VerificationRules");
            Assert.False(ConfigurationPersistence.IsDoIt());
            Assert.Equal("", ConfigurationPersistence.getLauncher());
        }

        /// <summary>VsHost.exe run as the README runs it, in the laid-out PRISMANET folder; its standard input stays open.</summary>
        Process Example(string folder, params string[] commands)
        {
            List<string> args = new List<string> { "VsHost.exe", Path.Combine(bin, "TORRADOR.DALLARIA.PrismaDSL.Designer.dll"), Path.Combine(dir, "Bank.prisma") };
            args.AddRange(commands);
            // Each argument is wrapped in double quotes and joined with spaces, and only
            // "VsHost.exe" is swapped for its full path under bin, because the working directory
            // is the laid-out folder and not bin.
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + string.Join("\" \"", Array.ConvertAll(args.ToArray(), a => a == "VsHost.exe" ? Path.Combine(bin, a) : a)) + "\"");
            info.WorkingDirectory = folder;
            info.UseShellExecute = false;
            // Standard input is redirected but never written here, so the child can wait on it;
            // the launch test writes an empty line to it in its finally block.
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            // MONO_IOMAP=all makes mono match paths case-insensitively and accept backslashes,
            // which the designer's Windows-style paths need.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(info);
        }

        /// <summary>
        /// Returns every line read up to and including the first one that starts with text; if
        /// output ends first it fails and shows all lines seen. It blocks for as long as the child
        /// neither prints nor exits.
        /// </summary>
        static string ReadUntil(Process p, string text)
        {
            StringWriter seen = new StringWriter();
            string line;
            while ((line = p.StandardOutput.ReadLine()) != null)
            {
                seen.WriteLine(line);
                if (line.StartsWith(text)) return seen.ToString();
            }
            throw new Xunit.Sdk.XunitException("No \"" + text + "\" in:\n" + seen);
        }

        /// <summary>The processes of this program started from the laid-out folders.</summary>
        List<Process> Started(string program)
        {
            List<Process> found = new List<Process>();
            // Only numeric entries of /proc are processes; cmdline holds their arguments, with
            // backslashes turned into slashes so Windows-style paths match too.
            foreach (string d in Directory.GetDirectories("/proc"))
            {
                int id;
                if (!int.TryParse(Path.GetFileName(d), out id)) continue;
                try
                {
                    string line = File.ReadAllText(Path.Combine(d, "cmdline")).Replace('\\', '/');
                    // A match needs the program under dir/Case/Case/PRISMANET, the folder the
                    // launch command derives from the chosen folder dir/Case.
                    if (line.Contains(dir + "/Case/Case/PRISMANET/" + program)) found.Add(Process.GetProcessById(id));
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException) { }
            }
            // A process that exits between listing and reading throws on the read or on
            // GetProcessById, and is skipped by the catch.
            return found;
        }

        [Fact]
        public void PrismaNetStartsServerAndFrameworkFromChosenFolder()
        {
            string net = ExampleFolders.LayOut(dir);
            // folder= answers the folder dialog with dir/Case.
            Process example = Example(net, "folder=" + Path.Combine(dir, "Case"), "PrismaNet");
            try
            {
                string text = ReadUntil(example, "PRISMA Middleware is running now in this system...");
                Assert.Contains("MessageBox: Folder dialog: : " + Path.Combine(dir, "Case").Replace('/', '\\'), text);
                Assert.Single(Started("PRISMA-Server.exe"));
                // The second program may start after the first; polls at most 50 times at 100 ms,
                // about 5 seconds.
                for (int i = 0; i < 50 && Started("PRISMA-Framework.exe").Count == 0; i++) Thread.Sleep(100);
                Assert.Single(Started("PRISMA-Framework.exe"));
                Assert.True(example.WaitForExit(30000));
            }
            finally
            {
                // Unblocks a child still waiting on standard input; writing after it has exited
                // throws IOException, which is ignored.
                try { example.StandardInput.WriteLine(); } catch (IOException) { }
                foreach (Process p in Started("PRISMA-Framework.exe")) p.Kill();
                // The server gets 5 seconds to end on its own before it is killed.
                foreach (Process p in Started("PRISMA-Server.exe")) if (!p.WaitForExit(5000)) p.Kill();
            }
        }

        [Fact]
        public void ExportToPrismaConfigurationCopiesFilesWhereCodePutsThem()
        {
            string net = ExampleFolders.LayOut(dir);
            // --answer=no answers each yes/no message box with no.
            Process example = Example(net, "--answer=no", "PrismaConfiguration");
            string text = ReadUntil(example, "MessageBox: Remember transform all templates when run PrismaConfiguration solution");
            Assert.True(example.WaitForExit(30000));

            string conf = Path.Combine(dir, "PrismaConfiguration");
            Assert.Contains("Folder dialog: Select the \"PrismaConfiguration\" folder (i.e. where the PRISMACase Configuration Tool has been installed): " + dir + "\\PrismaConfiguration", text);
            // The exported report template must equal the translated source, so the export runs
            // TextTransform on it before copying.
            Assert.Equal(TextTransformation.TextTransform(File.ReadAllText(Path.Combine(bin, "ModelTypesExtractor1.ReportTemplate"))),
                File.ReadAllText(Path.Combine(conf, "Debugging/ConfigurationPersistence/ModelTypesExtractor.ReportTemplate")));
            Assert.Equal("run.bat: PRISMANET built\n", File.ReadAllText(Path.Combine(conf, "Debugging/PRISMANET/log/transactionsLog.txt")));
            byte[] assembly = File.ReadAllBytes(Path.Combine(net, "Assemblies/ArchitecturalElement.dll"));
            // The exported dll must be byte-for-byte the one from the laid-out folder, in both
            // places it is copied to.
            Assert.Equal(assembly, File.ReadAllBytes(Path.Combine(conf, "Debugging/PRISMANET/Assemblies/ArchitecturalElement.dll")));
            Assert.Equal(assembly, File.ReadAllBytes(Path.Combine(conf, "Designer/bin/Debug/Assemblies/ArchitecturalElement.dll")));
            foreach (string f in new[] { "Debugging/PRISMANET/Assemblies/Interface.dll", "Designer/bin/Debug/Assemblies/Aspect.dll",
                "DomainModel/Verification/CardinalityVerification.cs", "Designer/HardConstraints/CardinalityConstraint.cs",
                "Designer/Designer.dsldd", "DomainModel/DomainModel.dsldm", "Designer/Diagram/Designer.Resource.resx" })
                Assert.True(File.Exists(Path.Combine(conf, f)), f);
            // IntegrationAspect.dll must not be among the designer's copied assemblies.
            Assert.False(File.Exists(Path.Combine(conf, "Designer/bin/Debug/Assemblies/IntegrationAspect.dll")));
        }

        [Fact]
        public void ExportWithMissingFileAsksToTryAgain()
        {
            string net = ExampleFolders.LayOut(dir);
            // Removing one assembly makes the export's copy fail.
            File.Delete(Path.Combine(net, "Assemblies/Interface.dll"));
            Process example = Example(net, "--answer=no", "PrismaConfiguration");
            // ReadToEnd is used because no marker line is expected; it returns once the child
            // closes its output.
            string text = example.StandardOutput.ReadToEnd();
            Assert.True(example.WaitForExit(30000));

            Assert.Contains("MessageBox: Configuration error: Could not find file", text);
            Assert.Contains("Interface.dll\". Do you want to try another time? (Configuration Error)", text);
            // After the error the export stops before its final reminder message.
            Assert.DoesNotContain("Remember transform all templates", text);
        }
    }
}
