using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// Last filter in the copy chain built by the domain model's CopyClosure property, after the
	/// core and utilities filters. It adds no restriction of its own, so what gets copied with a
	/// selection is decided by the filters ahead of it.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")] [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")] [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")] public class PrismaDSLCopyClosure : IElementVisitorFilter
	{
		/// <summary>
		/// Called for each generated element within the model store.
		/// </summary>
		/// <param name="element">The current element being visited.</param>
		/// <param name="context">Context information provided by the framework. Reserved.</param>
		/// <returns>
		/// true to visit the children and cross reference relationships of the current element;
		/// otherwise false.
		/// </returns>
		public bool VisitElement(ModelElement element, Object context)
		{
			// Returning true for every element lets the walk go on into children and cross
			// references, so this filter never cuts a copy short.
			return true;
		}

		/// <summary>
		/// Called for each generated relationship within the model store.
		/// </summary>
		/// <param name="element">The current relationship being visited.</param>
		/// <param name="source">The source of the current relationship, provided for convenience.</param>
		/// <param name="target">The target of the current relationship, provided for convenience.</param>
		/// <param name="context">Context information provided by the framework. Reserved.</param>
		/// <returns>
		/// true to visit the children and cross reference relationships of the current element;
		/// otherwise false.
		/// </returns>
		public bool VisitRelationship(ModelElement element, ModelElement source, ModelElement target, Object context)
		{
			// Every relationship is accepted as well, so links between copied elements are
			// followed unless an earlier filter in the chain rejects them.
			return true;
	 	}
	}
}
