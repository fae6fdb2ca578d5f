/*
 * Adds a text-template directive named "architecturalmodel" and loads an ArchitecturalModel from a
 * file for the generated template. The directive processor declares that the directive requires a
 * fileName and provides an ArchitecturalModel property. It resolves the file path and emits
 * CodeDOM into the template class: a private field with a read-only property, statements that
 * register four domain model types, and an assignment that calls PrismaDSLFileLoader.Load with the
 * template's Errors and Store. When the template runs, the loader deserializes the file into the
 * store inside a transaction and returns the first ArchitecturalModel that was not there before.
 * Deserialization failures go into the error collection.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.TextTemplating;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagnostics;

using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	/// <summary>
	/// Every directive-specific override compares the directive name to "architecturalmodel" with
	/// InvariantCultureIgnoreCase and does nothing for any other name.
	/// </summary>
	[CLSCompliant(false)]
	public sealed class PrismaDSLDirectiveProcessor : RequiresProvidesDirectiveProcessor
	{
		#region Constants
		
		/// <summary>
		/// The friendly name given to DirectiveProcessor registered in the machine.config
		/// </summary>
		public const string PrismaDSLDirectiveProcessorName = "PrismaDSLDirectiveProcessor";
		
		#endregion
		
		#region Constructor
		
		/// <summary>
		/// Constructs a new instance of the PrismaDSLDirectiveProcessor, normally only called by VSHost through 
		/// reflection
		/// </summary>
		public PrismaDSLDirectiveProcessor()
		{
		}
		
		#endregion
		
		#region RequiresProvidesDirectiveProcessor Methods
		
		protected override string FriendlyName
		{
			get
			{
				// Returns the constant, so the friendly name stays the same as the one the
				// processor is registered under.
				return PrismaDSLDirectiveProcessorName;
			}
		}
		
		public override bool IsDirectiveSupported(string directiveName)
		{
			// Matching ignores case, so "ArchitecturalModel" and "ARCHITECTURALMODEL" are both
			// accepted.
			return (0 == StringComparer.InvariantCultureIgnoreCase.Compare(directiveName, "architecturalmodel"));
		}
		
		protected override void InitializeRequiresDictionary(string directiveName, IDictionary<string, string> requiresDictionary)
		{
			if (0 == StringComparer.InvariantCultureIgnoreCase.Compare(directiveName, "architecturalmodel"))
			{
				// A null value marks fileName as a parameter the template must supply. The key is
				// only added when absent, so an existing entry is kept.
				if (!requiresDictionary.ContainsKey("fileName")) requiresDictionary["fileName"] = null;
			}
		}
		
		protected override void InitializeProvidesDictionary(string directiveName, IDictionary<string, string> providesDictionary)
		{
			if (0 == StringComparer.InvariantCultureIgnoreCase.Compare(directiveName, "architecturalmodel"))
			{
				// This is the default provides name. Its value becomes the generated property
				// name, and its lowercased form plus "Value" becomes the backing field name.
				providesDictionary["ArchitecturalModel"] = "ArchitecturalModel";
			}
		}
		
		protected override void GenerateTransformCode(string directiveName, StringBuilder codeBuffer, CodeDomProvider languageProvider, IDictionary<string, string> requiresArguments, IDictionary<string, string> providesArguments)
		{
			if (0 == StringComparer.InvariantCultureIgnoreCase.Compare(directiveName, "architecturalmodel"))
			{
				if (null != languageProvider)
				{
					CodeMemberField providesMember = new CodeMemberField();

					// With the default provides value, the field is named
					// "architecturalmodelValue". GeneratePostInitializationCode builds the same
					// name for its assignment, so both places must derive it identically.
					providesMember.Name = providesArguments["ArchitecturalModel"].ToLower(CultureInfo.InvariantCulture) + "Value";
					providesMember.Type = new CodeTypeReference(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel));
					providesMember.Attributes = MemberAttributes.Private;
				
					CodeMemberProperty property = new CodeMemberProperty();

					property.Name = providesArguments["ArchitecturalModel"];
					property.Type = new CodeTypeReference(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel));
					// The property is private and get-only. Its getter returns this.<field>, so it
					// holds whatever the post-initialization assignment stored.
					property.Attributes = MemberAttributes.Private;
					property.HasSet = false;
					property.HasGet = true;
					property.GetStatements.Add(
						new CodeMethodReturnStatement(
							new CodeFieldReferenceExpression(
								new CodeThisReferenceExpression(),
								providesMember.Name
							)
						)
					);

					// These formatting options are set the same way in all three code-generating
					// methods.
					CodeGeneratorOptions options = new CodeGeneratorOptions();

					options.BlankLinesBetweenMembers = true;
					options.IndentString = "    ";
					options.VerbatimOrder = true;
					options.BracingStyle = "C";
				
					// The StringWriter wraps codeBuffer itself, so the generated member text is
					// appended straight into the caller's buffer.
					using (StringWriter writer = new StringWriter(codeBuffer, CultureInfo.InvariantCulture))
					{
						languageProvider.GenerateCodeFromMember(providesMember, writer, options);
						languageProvider.GenerateCodeFromMember(property, writer, options);
					}
				}
			}
		}
		
		protected override void GeneratePreInitializationCode(string directiveName, StringBuilder codeBuffer, CodeDomProvider languageProvider, IDictionary<string, string> requiresArguments, IDictionary<string, string> providesArguments)
		{
			if (0 == StringComparer.InvariantCultureIgnoreCase.Compare(directiveName, "architecturalmodel"))
			{
				if (null != languageProvider)
				{
					// Each name is emitted as a typeof expression in the generated code. It is
					// only resolved when the template compiles, using the imports and references
					// added below.
					string[] domainModelTypes = new string[] 
					{
						"Microsoft.VisualStudio.Modeling.Diagrams.CoreDesignSurface",
						"Microsoft.VisualStudio.Modeling.Utilities.UtilitiesModel",
						"TORRADOR.DALLARIA.PrismaDSL.Designer.PrismaDSLDesigner",
						"TORRADOR.DALLARIA.PrismaDSL.DomainModel.PrismaDSL"
					};
				
					CodeGeneratorOptions options = new CodeGeneratorOptions();

					options.BlankLinesBetweenMembers = true;
					options.IndentString = "    ";
					options.VerbatimOrder = true;
					options.BracingStyle = "C";
				
					using (StringWriter writer = new StringWriter(codeBuffer, CultureInfo.InvariantCulture))
					{
						// Force the DomainModel to get loaded so that the DomainClasses, DomainProperties and 
						// DomainModel guid are available
						foreach (string domainModelType in domainModelTypes)
						{
							// Produces one statement per type,
							// this.AddDomainModel(typeof(<name>)), which is invoked on the
							// generated template class.
							CodeExpressionStatement statement = 
								new CodeExpressionStatement(
									new CodeMethodInvokeExpression(
										new CodeMethodReferenceExpression(
											new CodeThisReferenceExpression(), 
											"AddDomainModel"
										),
										new CodeTypeOfExpression(domainModelType)
									)
								);
							
							languageProvider.GenerateCodeFromStatement(statement, writer, options);
						}
					}
				}
			}
		}
		
		protected override void GeneratePostInitializationCode(string directiveName, StringBuilder codeBuffer, CodeDomProvider languageProvider, IDictionary<string, string> requiresArguments, IDictionary<string, string> providesArguments)
		{
			if (0 == StringComparer.InvariantCultureIgnoreCase.Compare(directiveName, "architecturalmodel"))
			{
				if (null != languageProvider)
				{
					// Builds PrismaDSLFileLoader.Load(this.Errors, this.Store, "<fileName>"). The
					// fileName value is embedded as a string literal, so the generated code opens
					// that fixed path.
					CodeMethodInvokeExpression methodInvocation =
						new CodeMethodInvokeExpression(
							new CodeMethodReferenceExpression(
								new CodeTypeReferenceExpression(typeof(PrismaDSLFileLoader)),
								"Load"
							),
							new CodePropertyReferenceExpression(
								new CodeThisReferenceExpression(),
								"Errors"
							),
							new CodePropertyReferenceExpression(
								new CodeThisReferenceExpression(),
								"Store"
							),
							new CodePrimitiveExpression(requiresArguments["fileName"])
						);

					// Assigns the loader's result, possibly null, to the backing field named in
					// GenerateTransformCode.
					CodeAssignStatement statement = 
						new CodeAssignStatement(
							new CodeFieldReferenceExpression(
								new CodeThisReferenceExpression(),
								providesArguments["ArchitecturalModel"].ToLower(CultureInfo.InvariantCulture) + "Value"
							),
							methodInvocation
						);

					CodeGeneratorOptions options = new CodeGeneratorOptions();

					options.BlankLinesBetweenMembers = true;
					options.IndentString = "    ";
					options.VerbatimOrder = true;
					options.BracingStyle = "C";
				
					using (StringWriter writer = new StringWriter(codeBuffer, CultureInfo.InvariantCulture))
					{
						languageProvider.GenerateCodeFromStatement(statement, writer, options);
					}
				}
			}
		}
		
		protected override void PostProcessArguments(string directiveName, IDictionary<string, string> requiresArguments, IDictionary<string, string> providesArguments)
		{
			if (0 == StringComparer.InvariantCultureIgnoreCase.Compare(directiveName, "architecturalmodel"))
			{
				// Replaces the fileName argument with the path the host resolves for it, so a
				// relative name is turned into a path the host can locate.
				requiresArguments["fileName"] = Host.ResolvePath(requiresArguments["fileName"]);
			}
		}
		
		public override string[] GetImportsForProcessingRun()
		{
			// Starts from the base class imports, or an empty list if the base returns null, and
			// then appends the namespaces the generated code uses.
			List<string> imports = new List<string>(base.GetImportsForProcessingRun() ?? new string[0]);

			imports.Add("Microsoft.VisualStudio.Modeling");
			imports.Add("System.CodeDom.Compiler");
			imports.Add("TORRADOR.DALLARIA.PrismaDSL.Designer");
			imports.Add("TORRADOR.DALLARIA.PrismaDSL.DomainModel");

			return imports.ToArray();
		}
		
		public override string[] GetReferencesForProcessingRun()
		{
			List<string> referencedAssemblies = new List<string>(base.GetReferencesForProcessingRun() ?? new string[0]);

			// The Modeling SDK assemblies are referenced by strong name. This assembly and the
			// domain model assembly are referenced by file location, so the template can compile
			// against PrismaDSLFileLoader and ArchitecturalModel.
			referencedAssemblies.Add("Microsoft.VisualStudio.Modeling.Sdk, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			referencedAssemblies.Add("Microsoft.VisualStudio.Modeling.Sdk.Diagrams, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			referencedAssemblies.Add("Microsoft.VisualStudio.Modeling.Sdk.Utilities, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			referencedAssemblies.Add(this.GetType().Assembly.Location);
			referencedAssemblies.Add(typeof(DomainModel.PrismaDSL).Assembly.Location);
			
			return referencedAssemblies.ToArray();
		}
		
		#endregion
	}
	
	public static class PrismaDSLFileLoader
	{
		/// <summary>
		/// Load the specified model instance from file
		/// </summary>
		public static TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel Load(System.CodeDom.Compiler.CompilerErrorCollection errors, Microsoft.VisualStudio.Modeling.Store store, string inputFile)
		{
			// Null arguments throw before the file is opened, whereas deserialization failures are
			// reported through errors.
			if (null == errors) throw new System.ArgumentNullException("errors");
			if (null == store) throw new System.ArgumentNullException("store");
			if (null == inputFile) throw new System.ArgumentNullException("inputFile");

			// Open the input file
			using (System.IO.FileStream fs = System.IO.File.OpenRead(inputFile))
			{
				// Takes a snapshot of the ArchitecturalModel instances already in the store, so
				// that newly loaded ones can be told apart from them later.
				IList preExistingInstances = store.ElementDirectory.GetElements(TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel.MetaClassGuid);

				try
				{
					using (Microsoft.VisualStudio.Modeling.Transaction t = store.TransactionManager.BeginTransaction("ProcessorLoad", true))
					{
						// Reads the stream into the store. The two callbacks passed here are this
						// class's UpgradeFileFormat and Deserialized.
						Microsoft.VisualStudio.Modeling.Diagnostics.XmlSerialization.DeserializeStore(
							store,
							fs,
							1,
							1,
							PrismaDSLFileLoader.UpgradeFileFormat,
							PrismaDSLFileLoader.Deserialized
						);
						
						// Commit is reached only if deserialization returns normally. If it
						// throws, the transaction is disposed without being committed.
						t.Commit();
					}
				}
				catch (System.Exception ex)
				{
					// The full exception text is recorded as an error against the input file, with
					// line and column set to -1. Loading then continues, and the method typically
					// returns null if nothing new was added.
					errors.Add(new System.CodeDom.Compiler.CompilerError(inputFile, -1, -1, "", ex.ToString()));
				}

				// If the store held one model before and the load added one, this list has two.
				// Removing the pre-existing one leaves only the new model.
				IList postInstanceLoad = store.ElementDirectory.GetElements(TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel.MetaClassGuid);

				foreach (object o in preExistingInstances)
				{
					TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel domainModel = (TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel)o;
					
					if (null != domainModel)
					{
						postInstanceLoad.Remove(domainModel);
					}
				}

				foreach (object o in postInstanceLoad)
				{
					TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel domainModel = (TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel)o;

					if (null != domainModel)
					{
						// Returns the first remaining model. If none is left, control falls
						// through to return null.
						return domainModel;
					}
				}
			}
			
			return null;
		}

		/// <summary>
		/// This callback is passed to DeserializeStore and has no body, so nothing is done per
		/// deserialized element.
		/// </summary>
		private static void Deserialized(Microsoft.VisualStudio.Modeling.ModelElement modelElement)
		{
		}

		private static bool UpgradeFileFormat(ref System.IO.Stream stream, ref int majorVersion, ref int minorVersion)
		{
			// Debug.Fail only shows an assertion in debug builds. In every build the method
			// returns false.
			System.Diagnostics.Debug.Fail("Nothing to upgrade yet");
			
			return false;
		}
	}
}
