// Stand-in for Visual Studio's text templating host: it runs a text template in the served T4 engine
// (Mono.TextTemplating: parsing, directives, directive processors, code generation, running the template) with
// the directive processors that the loaded packages register (ProvideDirectiveProcessor), the DSL Tools'
// assembly names resolved to the stand-in, and file names resolved from the template's folder. Mono here has
// no csc.exe for the engine's own compile step, so the generated code is compiled through CodeDom (mcs).
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Microsoft.VisualStudio.TextTemplating;
using Mono.TextTemplating;

namespace Microsoft.VisualStudio.Host
{
	public sealed class TextTemplatingHost : ITextTemplatingEngineHost
	{
		private readonly IEnumerable<object> packages;

		public TextTemplatingHost(string templateFile, params object[] packages)
		{
			TemplateFile = Path.GetFullPath(templateFile);
			this.packages = packages;
			Errors = new CompilerErrorCollection();
			FileExtension = ".cs";
		}

		public string TemplateFile { get; private set; }
		public CompilerErrorCollection Errors { get; private set; }
		/// <summary>The output file's extension, as the template's output directive sets it.</summary>
		public string FileExtension { get; private set; }

		/// <summary>Runs the template; the text it produces (null when it fails: see Errors).</summary>
		public string Transform()
		{
			string content = File.ReadAllText(TemplateFile);
			ParsedTemplate pt = ParsedTemplate.FromText(content, this);
			TemplateSettings settings = TemplatingEngine.GetSettings(this, pt);
			System.CodeDom.CodeCompileUnit unit = null;
			try
			{
				if (!pt.Errors.HasErrors) unit = TemplatingEngine.GenerateCompileUnit(this, content, pt, settings);
			}
			catch (DirectiveProcessorException e)
			{
				pt.Errors.Add(new CompilerError(TemplateFile, -1, -1, null, e.Message));
			}
			Errors.AddRange(pt.Errors);
			if (Errors.HasErrors) return null;
			List<string> references = new List<string>();
			foreach (string r in new List<string>(StandardAssemblyReferences).Concat(settings.Assemblies))
			{
				string path = ResolveAssemblyReference(r);
				if (!references.Contains(path)) references.Add(path);
			}
			CompilerParameters options = new CompilerParameters(references.ToArray()) { GenerateInMemory = false, IncludeDebugInformation = settings.Debug };
			CompilerResults results = settings.Provider.CompileAssemblyFromDom(options, unit);
			Errors.AddRange(results.Errors);
			if (results.Errors.HasErrors) return null;
			using (CompiledTemplate template = new CompiledTemplate(this, results.PathToAssembly, settings.GetFullName(), settings.Culture, references.ToArray()))
			{
				string output = template.Process();
				return Errors.HasErrors ? null : output;
			}
		}

		public IList<string> StandardAssemblyReferences
		{
			get { return new[] { "System", "System.Core", typeof(TextTransformation).Assembly.Location }; }
		}

		public IList<string> StandardImports { get { return new[] { "System" }; } }

		public object GetHostOption(string optionName) { return null; }

		public bool LoadIncludeText(string requestFileName, out string content, out string location)
		{
			location = ResolvePath(requestFileName);
			content = File.Exists(location) ? File.ReadAllText(location) : null;
			return content != null;
		}

		public void LogErrors(CompilerErrorCollection errors) { Errors.AddRange(errors); }

		public AppDomain ProvideTemplatingAppDomain(string content) { return AppDomain.CurrentDomain; }

		/// <summary>A file path, an assembly already loaded, the DSL Tools' assemblies (the stand-in) or one of the framework.</summary>
		public string ResolveAssemblyReference(string assemblyReference)
		{
			if (File.Exists(assemblyReference)) return Path.GetFullPath(assemblyReference);
			string name = new AssemblyName(assemblyReference).Name;
			if (name.StartsWith("Microsoft.VisualStudio.Modeling.Sdk", StringComparison.Ordinal))
				return typeof(Microsoft.VisualStudio.Modeling.Store).Assembly.Location;
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
				if (!a.IsDynamic && a.GetName().Name == name && a.Location.Length > 0) return a.Location;
			string framework = Path.Combine(Path.GetDirectoryName(typeof(object).Assembly.Location), name + ".dll");
			return File.Exists(framework) ? framework : assemblyReference;
		}

		/// <summary>The processor type that a package registers under this name.</summary>
		public Type ResolveDirectiveProcessor(string processorName)
		{
			foreach (object package in packages)
				foreach (object a in package.GetType().GetCustomAttributes(true))
				{
					if (a.GetType().Name != "ProvideDirectiveProcessorAttribute") continue;
					if (string.Equals((string)a.GetType().GetProperty("Name").GetValue(a, null), processorName, StringComparison.OrdinalIgnoreCase))
						return (Type)a.GetType().GetProperty("Type").GetValue(a, null);
				}
			throw new FileNotFoundException("No directive processor is registered as " + processorName);
		}

		public string ResolveParameterValue(string directiveId, string processorName, string parameterName) { return null; }

		public string ResolvePath(string path)
		{
			// The engine hands a requires value on as it follows the name in the directive: "='Bank.prisma'".
			path = path.TrimStart('=').Trim('\'', '"');
			return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(TemplateFile), path));
		}

		public void SetFileExtension(string extension) { FileExtension = extension; }

		public void SetOutputEncoding(Encoding encoding, bool fromOutputDirective) { }
	}
}
