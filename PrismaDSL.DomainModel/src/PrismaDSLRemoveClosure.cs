using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.VisualStudio.Modeling;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// Last filter in the remove chain built by the domain model's RemoveClosure property. Like the
	/// copy filter it accepts everything, leaving the decision to the core and utilities filters
	/// ahead of it.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class PrismaDSLRemoveClosure : IElementVisitorFilter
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
			// Accepting every element means removal of a selection is never narrowed here; only
			// the earlier filters in the chain limit it.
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
			// Every relationship is accepted too, so links reached during removal are followed
			// unless an earlier filter stops them.
			return true;
		}
	}
}
