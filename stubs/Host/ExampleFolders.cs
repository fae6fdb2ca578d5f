// Part of the host example, not of Visual Studio: lays out the folders that the PrismaDSL designer's external
// commands work on (layout=<root>). <root>/Case is the PRISMACase solution folder that PrismaNet asks for, and
// <root>/Case/Case its project: PRISMANET (the built PRISMA-Server and PRISMA-Framework, the log and the assemblies,
// run.bat, its run step), ModelPersistence (the report template) and ConfigurationLanguage (PrismaConfiguration.exe,
// the installer of the PRISMACase Configuration Tool, and the language files that the export copies). What
// PRISMACase would generate from a model (Interface.dll, Aspect.dll, the language files) is a placeholder text;
// run.bat and the installer are shell scripts (Mono starts them through their #! line).
using System;
using System.Diagnostics;
using System.IO;

namespace Microsoft.VisualStudio.Host
{
	public static class ExampleFolders
	{
		/// <summary>Lays out the PRISMACase project under root; returns its PRISMANET folder.</summary>
		public static string LayOut(string root)
		{
			string here = AppDomain.CurrentDomain.BaseDirectory;
			string project = Path.Combine(Path.GetFullPath(root), "Case", "Case"), net = Path.Combine(project, "PRISMANET");
			foreach (string f in Directory.GetFiles(here))
				if (Path.GetFileName(f).StartsWith("PRISMA") || Path.GetFileName(f).StartsWith("System.") || Path.GetFileName(f) == "App.config")
					Copy(f, Path.Combine(net, Path.GetFileName(f)));
			Copy(Path.Combine(here, "Assemblies", "ArchitecturalElement.dll"), Path.Combine(net, "Assemblies", "ArchitecturalElement.dll"));
			Copy(Path.Combine(here, "data", "ModelTypesExtractor.xml"), Path.Combine(net, "data", "ModelTypesExtractor.xml"));
			Write(Path.Combine(net, "log", "transactionsLog.txt"), "");
			foreach (string f in new[] { "Interface.dll", "Aspect.dll" }) Write(Path.Combine(net, "Assemblies", f), Placeholder(f));
			Script(Path.Combine(net, "run.bat"), "cd \"$(dirname \"$0\")\" && echo \"run.bat: PRISMANET built\" >> log/transactionsLog.txt");
			string language = Path.Combine(project, "ConfigurationLanguage");
			foreach (string f in new[] { "CardinalityVerification.cs", "CardinalityConstraint.cs", "Designer.dsldd", "DomainModel.dsldm", "Designer.Resource.resx" })
				Write(Path.Combine(language, f), Placeholder(f));
			// The installer lays out the Configuration Tool's project in its working folder (two levels above the project).
			Script(Path.Combine(language, "PrismaConfiguration.exe"), "for d in Debugging/ConfigurationPersistence Debugging/PRISMANET/log Debugging/PRISMANET/Assemblies"
				+ " Designer/bin/Debug/Assemblies Designer/HardConstraints Designer/Diagram DomainModel/Verification; do mkdir -p \"PrismaConfiguration/$d\"; done");
			Copy(Path.Combine(here, "ModelTypesExtractor1.ReportTemplate"), Path.Combine(project, "ModelPersistence", "ModelTypesExtractor1.ReportTemplate"));
			return net;
		}

		private static string Placeholder(string name) { return "placeholder for " + name + ", which PRISMACase generates from a model\n"; }

		private static void Copy(string from, string to)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(to));
			File.Copy(from, to, true);
		}

		private static void Write(string file, string text)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			File.WriteAllText(file, text);
		}

		private static void Script(string file, string commands)
		{
			Write(file, "#!/bin/sh\n" + commands + "\n");
			Process.Start(new ProcessStartInfo("chmod", "+x \"" + file + "\"") { UseShellExecute = false }).WaitForExit();
		}
	}
}
