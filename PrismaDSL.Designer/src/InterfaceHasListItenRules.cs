using Microsoft.VisualStudio.Modeling.Diagrams;
using System;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Validation;
using Microsoft.VisualStudio.Modeling.Utilities;
using Microsoft.VisualStudio.Modeling.Shell;
using Microsoft.VisualStudio.Modeling.Integration.Shell;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	#region Rule Methods
	/// <summary>
	/// Initializes a new instance of this class: Represents procedures for the
	/// remove rule: Verify List Item Remove.
	/// </summary>
	[RuleOn(typeof(InterfaceHasIService))] // DomainRelationship Remove Rule
	public sealed class InterfaceHasListItemRemovedRule : RemoveRule
	{
		/// <summary>
		/// Represents a procedure that is invoked when an element is removed from a diagram.
		/// </summary>
		/// <param name="e">Provides data for an event that is raised before an element is deleted from a model.</param>
		public override void ElementRemoved(ElementRemovedEventArgs e)
		{
			if (e == null)
			{
				throw new ArgumentNullException("e");
			}

			// Refreshes the compartment list of the owning Interface so the removed IService no
			// longer shows in it.
			CompartmentRuleHelper.HandleCompartmentUpdate(e.ModelElement as ElementLink, typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface));
		}
	}
	#endregion

	#region Rule Methods
	/// <summary>
	/// Initializes a new instance of this class: Represents procedures for the
	/// add rule: Verify List Item Add.
	/// </summary>
	[RuleOn(typeof(InterfaceHasIService))] // DomainRelationship Add Rule
	public sealed class InterfaceHasListItemAddedRule : AddRule
	{
		/// <summary>
		/// Represents a procedure that is invoked when an element is added to a diagram.
		/// </summary>
		/// <param name="e">Provides data for an event that is raised after a new element is added to a model.</param>
		public override void ElementAdded(ElementAddedEventArgs e)
		{
			if (e == null)
			{
				throw new ArgumentNullException("e");
			}

			// Refreshes the compartment list of the owning Interface so the new IService shows in
			// it.
			CompartmentRuleHelper.HandleCompartmentUpdate(e.ModelElement as ElementLink, typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface));
		}
	}
	#endregion

	#region Rule Methods
	/// <summary>
	/// Initializes a new instance of this class: Represents procedures for the
	/// role player change rule: Verify List Item Change.
	/// </summary>
	[RuleOn(typeof(InterfaceHasIService))] // DomainRelationship Role Player Change Rule
	public sealed class InterfaceHasListItemChangedRule : RolePlayerChangeRule
	{
		/// <summary>
		/// Represents a procedure that is invoked when a role player is changed.
		/// </summary>
		/// <param name="e">Provides data for an event that is raised when a role player is changed.</param>
		public override void RolePlayerChanged(RolePlayerChangedEventArgs e)
		{
			if (e == null)
			{
				throw new ArgumentNullException("e");
			}

			// The "as" casts give null when a role player is not an Interface, so the helper can
			// receive a null old or new owner.
			TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface oldOwner = e.OldRolePlayer as TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface;
			TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface newOwner = e.NewRolePlayer as TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface;
			// Both owners are passed so the item can leave the old Interface's list and appear in
			// the new one's.
			CompartmentRuleHelper.HandleRolePlayerChangedRule(e.ElementLink, oldOwner, newOwner);
		}
	}
	#endregion
}
