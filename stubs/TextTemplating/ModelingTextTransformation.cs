// Stand-in for the DSL Tools' modeling text transformation (the base class of a text template that reads
// models through a directive processor) and for the templating host's ResolveFileName. The T4 engine itself
// is the served Mono.TextTemplating; this class is the template's base named by its inherits attribute.
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.Modeling;

namespace Microsoft.VisualStudio.TextTemplating.VSHost
{
	/// <summary>
	/// A template's base: the directive processors' pre-initialization code adds the domain models
	/// (AddDomainModel), Initialize makes the store holding them, and their post-initialization code loads
	/// the model files into Store, reporting what fails in Errors.
	/// </summary>
	public abstract class ModelingTextTransformation : TextTransformation
	{
		private readonly List<Type> domainModels = new List<Type>();

		protected Store Store { get; private set; }

		protected void AddDomainModel(Type domainModelType)
		{
			if (!domainModels.Contains(domainModelType)) domainModels.Add(domainModelType);
		}

		public override void Initialize()
		{
			base.Initialize();
			Store = new Store(domainModels.ToArray());
		}
	}
}

namespace Microsoft.VisualStudio.TextTemplating
{
	public static class TextTemplatingEngineHostExtensions
	{
		/// <summary>A file named in a directive, as a full path (relative names start at the template's folder).</summary>
		public static string ResolveFileName(this ITextTemplatingEngineHost host, string fileName)
		{
			return host.ResolvePath(fileName);
		}
	}
}
