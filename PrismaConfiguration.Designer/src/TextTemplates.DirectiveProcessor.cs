namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Text;
	using System.CodeDom;
	using System.CodeDom.Compiler;
	using System.Globalization;
	using System.IO;
	using Microsoft.VisualStudio.TextTemplating;
	using Microsoft.VisualStudio.Modeling;
	using Microsoft.VisualStudio.Modeling.Diagnostics;
	using TORRADOR.DALLARIA.PrismaConfiguration.DomainModel;
	
	#region ProcessDirective

	/// <summary>
	/// The DSL <see cref="DirectiveProcessor"/> provides access to a Store
	/// containing a DSL model to the text transformation engine.
	/// </summary>
	public sealed class PrismaConfigurationDirectiveProcessor : RequiresProvidesDirectiveProcessor
	{
		#region Constants
		/// <summary>
		/// The friendly name of this <see cref="DirectiveProcessor"/>.
		/// </summary>
		/// <remarks>
		/// The <see cref="FriendlyName"/> is used to refer to the
		/// <see cref="DirectiveProcessor"/> in the user interface.
		/// To find the value of the FriendlyName outside the context of a running
		/// <see cref="DirectiveProcessor"/>, you can examine the
		/// CustomTool value in the properties window for the .TT file.
		/// </remarks>
		public const string PrismaConfigurationDirectiveProcessorName = "PrismaConfigurationDirectiveProcessor";		
		#endregion
		
		#region Constructor
		/// <summary>
		/// Standard public constructor.
		/// </summary>
		public PrismaConfigurationDirectiveProcessor() : base() 
		{
		}
		#endregion
			
		#region Friendly name
		/// <summary>
		/// Override from RequiresProvidesDirectiveProcessor. Returns the
		/// FriendlyName of the transformation processor.
		/// </summary>
		protected override string FriendlyName
		{
			get 
			{ 
				return PrismaConfigurationDirectiveProcessorName; 
			}
		}
		#endregion
		
		#region Directive support
      /// <summary>
        /// Override from RequiresProvidesDirectiveProcessor. Determines
        /// whether a passed in directive name is supported by the
        /// transformation engine.
        /// </summary>
        public override bool IsDirectiveSupported(string directiveName)
        {
			// Directive names are matched without regard to case or culture, so
			// "ConfigurationModel" and "configurationmodel" are the same directive; every override
			// below uses the same comparison.
			return StringComparer.InvariantCultureIgnoreCase.Compare(directiveName, "configurationmodel") == 0;
        }
		#endregion

		#region Requires dictionary
        /// <summary>
        /// Override from RequiresProvidesDirectiveProcessor. Adds required
        /// arguments to the directive dictionary for the passed-in directive
        /// name.
        /// </summary>
        protected override void InitializeRequiresDictionary(string directiveName, IDictionary<string, string> requiresDictionary)
        {
			if ( StringComparer.InvariantCultureIgnoreCase.Compare(directiveName, "configurationmodel") == 0)
			{
				// A null entry marks fileName as a required directive argument with no default;
				// the template must supply it.
				if (!requiresDictionary.ContainsKey("fileName")) requiresDictionary["fileName"] = null;
			}
        }
            
        #endregion
		#region Provides dictionary
        /// <summary>
        /// Override from RequiresProvidesDirectiveProcessor. Adds provided
        /// arguments to the directive dictionary for the passed-in directive
        /// name.
        /// </summary>
        protected override void InitializeProvidesDictionary(string directiveName, IDictionary<string, string> providesDictionary)
        {
			if ( StringComparer.InvariantCultureIgnoreCase.Compare(directiveName, "configurationmodel") == 0)
			{
				// The provided property defaults to the name "ConfigurationModel". A template can
				// rename it, and the generated field and property follow the new name.
				providesDictionary["ConfigurationModel"] = "ConfigurationModel";
			}
        }
        #endregion
		#region Generation methods

		#region Transformation code
        /// <summary>
        /// Override from RequiresProvidesDirectiveProcessor. Emits code to the
        /// <paramref name="codeBuffer"/> that generates properties bound to the
        /// provided arguments from the directive.
        /// </summary>
        /// <remarks>
        /// GenerateTransformCode is invoked once for each directive in the
        /// .TT file. This emits properties of the provided type(s).
        /// For example:
        /// 
        ///	private MyDslModel sampleModelModelValue;
        ///	private MyDslModel SampleModel
        ///	{
        ///		get { return this.sampleModelModelValue; }
        ///	}
        /// </remarks>
        protected override void GenerateTransformCode(string directiveName, StringBuilder codeBuffer, System.CodeDom.Compiler.CodeDomProvider languageProvider, IDictionary<string, string> requiresArguments, IDictionary<string, string> providesArguments)
        {
			if ( StringComparer.InvariantCultureIgnoreCase.Compare(directiveName, "configurationmodel") == 0)
			{
				// With no language provider, nothing is emitted for this directive.
				if ( languageProvider != null)
				{
					CodeMemberField field;
					CodeMemberProperty property;
					field = new CodeMemberField();
					// Lower-casing uses the invariant culture so the field name does not depend on
					// the machine's locale, and it matches the name built in
					// GeneratePostInitializationCode.
					field.Name = providesArguments["ConfigurationModel"].ToLower(CultureInfo.InvariantCulture) + "Value";
					field.Type = new CodeTypeReference(typeof(ConfigurationModel));
					field.Attributes = MemberAttributes.Private;
					
					property = new CodeMemberProperty();
					property.Name = providesArguments["ConfigurationModel"];
					property.Type = new CodeTypeReference(typeof(ConfigurationModel));
					// The property is private and has only a getter, so the template can read the
					// model but not replace it; the field is set only by the generated
					// post-initialization code.
					property.Attributes = MemberAttributes.Private;
					property.HasSet = false;
					property.HasGet = true;
					property.GetStatements.Add(
							new CodeMethodReturnStatement(
							new CodeFieldReferenceExpression(
								new CodeThisReferenceExpression(),
								field.Name)));

					CodeGeneratorOptions opts = new CodeGeneratorOptions();
					opts.BlankLinesBetweenMembers = true;
					opts.IndentString = "    ";
					opts.VerbatimOrder = true;
					opts.BracingStyle = "C";
					// The writer appends straight into codeBuffer, so the field and then the
					// property are added after any code already in the buffer.
					using (StringWriter writer = new StringWriter(codeBuffer, CultureInfo.InvariantCulture))
					{
						languageProvider.GenerateCodeFromMember(field, writer, opts);
						languageProvider.GenerateCodeFromMember(property, writer, opts);
					}
				}
			}
        }
        #endregion

        #region Pre-initialization code
        /// <summary>
        /// Override from RequiresProvidesDirectiveProcessor. Emits code to the
        /// <paramref name="codeBuffer"/> that will be emitted into the
        /// initialization method before code generated from the text template
        /// itself. This causes the domain model types to be registered with the
        /// DirectiveProcessor's internal Store.
        /// </summary>
        protected override void GeneratePreInitializationCode(string directiveName, StringBuilder codeBuffer, System.CodeDom.Compiler.CodeDomProvider languageProvider, IDictionary<string, string> requiresArguments, IDictionary<string, string> providesArguments)
        {
			if ( StringComparer.InvariantCultureIgnoreCase.Compare(directiveName, "configurationmodel") == 0)
			{
				if ( languageProvider != null)
				{
					// These domain model types are registered with the store in this order before
					// the template code runs, so the model file can be deserialized into the store
					// afterwards. Each name is emitted as a typeof expression, so the generated
					// code only compiles if every type resolves through the references and imports
					// added below.
					string[] domainModelTypeNames = new string[] {
						"Microsoft.VisualStudio.Modeling.Diagrams.CoreDesignSurface",
						"Microsoft.VisualStudio.Modeling.Utilities.UtilitiesModel",
						"TORRADOR.DALLARIA.PrismaConfiguration.Designer.PrismaConfigurationDesigner",
						"TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.PrismaConfiguration",
						};

					CodeGeneratorOptions opts = new CodeGeneratorOptions();
					opts.BlankLinesBetweenMembers = true;
					opts.IndentString = "    ";
					opts.VerbatimOrder = true;
					opts.BracingStyle = "C";
					
					
					using (StringWriter writer = new StringWriter(codeBuffer, CultureInfo.InvariantCulture))
					{
						foreach (string typeName in domainModelTypeNames)
						{
							CodeExpressionStatement initStatement = new CodeExpressionStatement(
								new CodeMethodInvokeExpression(
								new CodeMethodReferenceExpression(
									new CodeThisReferenceExpression(), "AddDomainModel"),
									new CodeExpression[] { 
										new CodeTypeOfExpression(typeName) 
									}));

							languageProvider.GenerateCodeFromStatement(initStatement, writer, opts);							
						}
					}
				}
			}
        }
        #endregion
        #region Post-initialization code
        /// <summary>
        /// Override from RequiresProvidesDirectiveProcessor. Emits code to the
        /// <paramref name="codeBuffer"/> that will be emitted into the
        /// initialization method after code generated from the text template
        /// itself. This causes the provided arguments (typically a root model
        /// element) to be loaded and assigned to the provided property.
        /// </summary>
        protected override void GeneratePostInitializationCode(string directiveName, StringBuilder codeBuffer, System.CodeDom.Compiler.CodeDomProvider languageProvider, IDictionary<string, string> requiresArguments, IDictionary<string, string> providesArguments)
        {
			if ( StringComparer.InvariantCultureIgnoreCase.Compare(directiveName, "configurationmodel") == 0)
			{
				if ( languageProvider != null)
				{
					// The generated call passes the template's Errors and Store properties and the
					// file name, so load failures end up in the host's error list instead of
					// stopping the transformation.
					CodeMethodInvokeExpression callLoad = new CodeMethodInvokeExpression(
						new CodeMethodReferenceExpression(
						new CodeTypeReferenceExpression(typeof(PrismaConfigurationFileLoader)), "Load"),
						new CodeExpression[] { 
						new CodePropertyReferenceExpression(new CodeThisReferenceExpression(), "Errors"),
						new CodePropertyReferenceExpression(new CodeThisReferenceExpression(), "Store"),
						new CodePrimitiveExpression(requiresArguments["fileName"]),
						});
						// The field name is built by the same rule as in GenerateTransformCode:
						// the provided name in lower case plus "Value". For example,
						// "ConfigurationModel" becomes "configurationmodelValue". The two must
						// stay in step or the generated assignment names a field that does not
						// exist.
						CodeAssignStatement assignLoadedModel = new CodeAssignStatement(
							new CodeFieldReferenceExpression(new CodeThisReferenceExpression(), providesArguments["ConfigurationModel"].ToLower(CultureInfo.InvariantCulture) + "Value"),
						callLoad);
					
					CodeGeneratorOptions opts = new CodeGeneratorOptions();
					opts.BlankLinesBetweenMembers = true;
					opts.IndentString = "    ";
					opts.VerbatimOrder = true;
					opts.BracingStyle = "C";
					using (StringWriter writer = new StringWriter(codeBuffer, CultureInfo.InvariantCulture))
					{
						languageProvider.GenerateCodeFromStatement(assignLoadedModel, writer, opts);
					}
				}
			}
			
        }

        #endregion
		#endregion
		#region PostProcessArguments
        /// <summary>
        /// Override from RequiresProvidesDirectiveProcessor. Performs
        /// postprocessing of any required or provided arguments. This can
        /// include resolving filenames, et cetera.
        /// </summary>
        /// <remarks>
        /// Because the PrismaConfigurationDirectiveProcessor expects a filename as a required
        /// argument, we override this method in order to resolve filenames
        /// properly.
        /// </remarks>
        protected override void PostProcessArguments(string directiveName, IDictionary<string, string> requiresArguments, IDictionary<string, string> providesArguments)
        {
			if ( StringComparer.InvariantCultureIgnoreCase.Compare(directiveName, "configurationmodel") == 0)
			{
				// The host resolves the file name, typically against the template's own location,
				// so a relative name in the directive points at the intended model file.
				requiresArguments["fileName"] = 
					 this.Host.ResolveFileName(requiresArguments["fileName"]);
			}
        }
		#endregion
            
		#region GetImportsForProcessingRun
        /// <summary>
        /// Override from RequiresProvidesDirectiveProcessor. Returns the list
        /// of namespaces imported into the .TT file's processing run as a result
        /// of this DirectiveProcessor's use.
        /// </summary>
        public override string[] GetImportsForProcessingRun()
        {
            // The base imports are kept and the model namespaces are added, so the template can
            // use the generated property's type without qualifying it.
            List<string> imports = new List<string>(base.GetImportsForProcessingRun() ?? new string[0]);
            
            imports.Add(typeof(Microsoft.VisualStudio.Modeling.Store).Namespace);
            imports.Add(typeof(System.CodeDom.Compiler.CodeDomProvider).Namespace);
            imports.Add(typeof(PrismaConfigurationDesigner).Namespace);
            
            imports.Add(typeof(TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.PrismaConfiguration).Namespace);
            
            return imports.ToArray();
        }
        #endregion
        
		#region GetReferencesForProcessingRun
        /// <summary>
        /// Override from RequiresProvidesDirectiveProcessor. Returns the list
        /// of assemblies that the .TT file's processing run requires at runtime
        /// as a result of this DirectiveProcessor's use.
        /// </summary>
        public override string[] GetReferencesForProcessingRun()
        {
            List<string> references = new List<string>(base.GetReferencesForProcessingRun() ?? new string[0]);
            
            // The Modeling SDK assemblies are referenced by full strong name so the template
            // compiles against that exact version; this processor's own assembly and the domain
            // model assembly are referenced by file location.
            references.Add("Microsoft.VisualStudio.Modeling.Sdk, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            references.Add("Microsoft.VisualStudio.Modeling.Sdk.Diagrams, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            references.Add("Microsoft.VisualStudio.Modeling.Sdk.Utilities, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            references.Add(this.GetType().Assembly.Location);

			references.Add(typeof(TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.PrismaConfiguration).Assembly.Location);

			return references.ToArray();
        }
		#endregion
	}
	#endregion

	#region ModelLoader
	// ******************* AUXILIARY PUBLIC CLASS *******************
    /// <summary>
    /// This class handles Load requests coming from the DSLDirectiveProcessor
    /// in the form of a Load method. It includes the loading code from the
    /// docdata class that is normally used to load DSL models through
    /// serialization.
    /// </summary>
    public static class PrismaConfigurationFileLoader
    {
        /// <summary>
        /// Loads a serialized DSL model from a file into the given store.
        /// </summary>
        /// <remarks>
        /// Deserialization errors are added to <paramref name="errors"/>.
        /// </remarks>
        /// <returns>
        /// The loaded ModelRoot or null if one is not found.
        /// </returns>
        public static ConfigurationModel Load(CompilerErrorCollection errors, Store store, string inputFile)
        {
        // Check inputs.
        if (errors == null) throw new ArgumentNullException("errors");
        // The arguments are checked before the file is opened, so a null never reaches
        // File.OpenRead or the store. A missing or unreadable file still throws from
        // File.OpenRead, outside the try block, and is not added to errors.
        if (store == null) throw new ArgumentNullException("store");
        if (inputFile == null) throw new ArgumentNullException("inputFile");
        
        // Read stream from document.
        using (Stream fileStream = File.OpenRead(inputFile))
        {
                // Snapshot the ConfigurationModel roots already in the store before loading, so
                // the root added by this file can be told apart from any loaded earlier into the
                // same store.
                IList oldRootElements = store.ElementDirectory.GetElements(ConfigurationModel.MetaClassGuid);
                
                // Any exception from deserialization or commit is recorded in errors, not
                // rethrown, so the template host reports the failure and the method goes on to
                // return whatever root, if any, the store now holds.
                try
                {
                    // Committing the transaction keeps the loaded elements in the store; if
                    // DeserializeStore throws, the transaction is disposed without a commit.
                    using (Transaction transaction =
                            store.TransactionManager.BeginTransaction("ProcessorLoad", true))
                    {
                        //Deserialize into store
                        XmlSerialization.DeserializeStore(store, fileStream, 1, 1, new XmlSerialization.UpgradeFileFormat(UpgradeFileFormat), new XmlSerialization.Deserialized(Deserialized));

                        transaction.Commit();
                    }
                }
                catch (Exception exception)
                {
                    // Line and column are -1 because the exception carries no position in the
                    // file; the full exception text becomes the message.
                    errors.Add(new CompilerError(inputFile, -1, -1, string.Empty, exception.ToString()));
                }

                // After loading, removing the snapshot of old roots leaves only the roots this
                // call added. If the store held none before, every root found counts as new.
                IList newRootElements = store.ElementDirectory.GetElements(ConfigurationModel.MetaClassGuid);

                foreach (ConfigurationModel obj in oldRootElements)
                {
                    if (obj != null)
                    {
                        newRootElements.Remove(obj);
                    }
                }

                // The first non-null new root is returned; if the file added several roots, the
                // rest are ignored. If none was added, for example because deserialization failed,
                // the method falls through and returns null.
                foreach (ConfigurationModel obj in newRootElements)
                {
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                
            }
            
            // No rootelement was found.
            return null;
        }

        /// <summary>
        /// The deserialization callback does nothing; it is passed only because DeserializeStore
        /// takes a delegate.
        /// </summary>
        private static void Deserialized(ModelElement modelElement)
        {
        }
        
        /// <summary>
        /// Returning false declines any upgrade of an older file format, so only the version
        /// numbers passed to DeserializeStore are accepted as they stand.
        /// </summary>
        private static bool UpgradeFileFormat(ref Stream stream, ref int majorVersion, ref int minorVersion)
        {
            return false;
        }   
    }
    #endregion
}
