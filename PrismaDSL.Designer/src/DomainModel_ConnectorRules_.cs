using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using System;
using System.Collections;
using System.Collections.Generic;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	#region "Role Player Information Fixup Rule"

	/// <summary>
	/// The role player change rule: Role player connector change.
	/// </summary>
	[RuleOn(typeof(ArchitecturalElementHasIntegration_Aspect), FireTime = TimeToFire.TopLevelCommit)] // Change or reset role player changed rule.
	[RuleOn(typeof(Binding), FireTime = TimeToFire.TopLevelCommit)] // Change or reset role player changed rule.
	[RuleOn(typeof(ArchitecturalElementHasAspect), FireTime = TimeToFire.TopLevelCommit)] // Change or reset role player changed rule.
	[RuleOn(typeof(Attachment), FireTime = TimeToFire.TopLevelCommit)] // Change or reset role player changed rule.
	[RuleOn(typeof(WeavingHasAspectTarget), FireTime = TimeToFire.TopLevelCommit)] // Change or reset role player changed rule.
	[RuleOn(typeof(Integration_AspectHasInterface), FireTime = TimeToFire.TopLevelCommit)] // Change or reset role player changed rule.
	[RuleOn(typeof(AspectHasInterface), FireTime = TimeToFire.TopLevelCommit)] // Change or reset role player changed rule.
	[RuleOn(typeof(StateHasState), FireTime = TimeToFire.TopLevelCommit)] // Change or reset role player changed rule.
	[RuleOn(typeof(WeavingHasAspectSource), FireTime = TimeToFire.TopLevelCommit)] // Change or reset role player changed rule.
	public sealed class DomainModelRolePlayerConnectorChangeRule : RolePlayerChangeRule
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

			// A null new role player leaves the connector as it is, since there is no shape to
			// move the end to.
			if (e.NewRolePlayer != null)
			{
				// One link may be drawn by several connector shapes; each one is checked on its
				// own.
				foreach (PresentationElement presentationElement in e.ElementLink.PresentationRolePlayers)
				{
					//type-check to see if the presentation element is a BinaryLinkShape
					BinaryLinkShape binaryLinkShapeElement = presentationElement as BinaryLinkShape;
					if (binaryLinkShapeElement != null)
					{
						// The target end is tested first, and the else-if means only one end is
						// moved per shape. A link whose two ends both match the old role player
						// gets only its target end moved.
						if (binaryLinkShapeElement.ToShape != null
							&& binaryLinkShapeElement.ToShape.ModelElement == e.OldRolePlayer)
						{
							// Only the first shape of the new role player is used. If it has no
							// shape, the end is set to null rather than left on the old element's
							// shape.
							PresentationElementMoveableCollection preElementCollection = e.NewRolePlayer.PresentationRolePlayers;
							binaryLinkShapeElement.ToShape = preElementCollection.Count > 0 ? preElementCollection[0] as NodeShape : null;
						}
						else if (binaryLinkShapeElement.FromShape != null
							&& binaryLinkShapeElement.FromShape.ModelElement == e.OldRolePlayer)
						{
							// Same rule as for the target end: the first shape of the new role
							// player, or null when it has none.
							PresentationElementMoveableCollection preElementCollection = e.NewRolePlayer.PresentationRolePlayers;
							binaryLinkShapeElement.FromShape = preElementCollection.Count > 0 ? preElementCollection[0] as NodeShape : null;
						}
					}
				}
			}
		}
	}

	#endregion "Role Player Information Fixup Rule"

	//**********************************************************
	// AddRule Actions for ParentShapeContainsNestedChildShapes
	//**********************************************************
	#region DomainModel.ParentShapeContainsNestedChildShapes.AddRule.cs

	/// <summary>
	/// Represents procedures for the add rule: Parent Shape Contains Nested Child Shapes Add.
	/// </summary>
	[RuleOn(typeof(ParentShapeContainsNestedChildShapes), FireTime = TimeToFire.TopLevelCommit, Priority = 300100)] // DomainRelationship Add Rule
	internal sealed class ParentShapeContainsNestedChildShapesAddRule : AddRule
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

			// The connector types below are placed on the diagram by Diagram.FixUpDiagram; other
			// nested children added to the diagram are left alone.
			ParentShapeContainsNestedChildShapes elementLink = e.ModelElement as ParentShapeContainsNestedChildShapes;
			bool connectorShapeFound = false;

			// Only shapes nested directly in the PrismaDSLDiagram count. Connectors nested in any
			// other parent shape are not fixed up here.
			if (elementLink.ParentShape is PrismaDSLDiagram)
			{
				if (elementLink.NestedChildShapes is ArchitecturalElementHasIntegration_AspectConnector)
				{
					connectorShapeFound = true;
				}

				if (elementLink.NestedChildShapes is Integration_AspectHasInterfaceConnector)
				{
					connectorShapeFound = true;
				}

				if (elementLink.NestedChildShapes is ArchitecturalElementHasAspectConnector)
				{
					connectorShapeFound = true;
				}

				if (elementLink.NestedChildShapes is AspectHasInterfaceConnector)
				{
					connectorShapeFound = true;
				}

				if (elementLink.NestedChildShapes is StateHasStateConnector)
				{
					connectorShapeFound = true;
				}

				if (elementLink.NestedChildShapes is WeavingHasAspectSourceConnector)
				{
					connectorShapeFound = true;
				}

				if (elementLink.NestedChildShapes is WeavingHasAspectTargetConnector)
				{
					connectorShapeFound = true;
				}

				if (elementLink.NestedChildShapes is AttachmentConnector)
				{
					connectorShapeFound = true;
				}

				if (elementLink.NestedChildShapes is BindingConnector)
				{
					connectorShapeFound = true;
				}

			}

			// Both ends must have a model element: FixUpDiagram takes the parent's element and the
			// connector's element, and cannot work on a shape with none.
			if (connectorShapeFound && elementLink.ParentShape.ModelElement != null
				&& elementLink.NestedChildShapes.ModelElement != null)
			{
				Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram(elementLink.ParentShape.ModelElement, elementLink.NestedChildShapes.ModelElement);
			}
		}
	}
	#endregion DomainModel.ParentShapeContainsNestedChildShapes.AddRule.cs

	//**********************************************************
	// AddRule Actions for ArchitecturalElementHasIntegration_Aspect
	//**********************************************************
	#region DomainModel.ArchitecturalElementHasIntegration_Aspect.AddRule.cs

	/// <summary>
	/// Represents procedures for the add rule: Architectural Element Has Integration_Aspect Add.
	/// </summary>
	[RuleOn(typeof(ArchitecturalElementHasIntegration_Aspect), FireTime = TimeToFire.TopLevelCommit, Priority = 300010)] // DomainRelationship Add Rule
	internal sealed class ArchitecturalElementHasIntegration_AspectAddRule : AddRule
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

			ArchitecturalElementHasIntegration_Aspect link = e.ModelElement as ArchitecturalElementHasIntegration_Aspect;
			if (link != null)
			{
				// The connector is placed under the single ArchitecturalModel in the store. When
				// there is no ArchitecturalModel or more than one, nothing is placed and the link
				// has no connector on the diagram.
				IList retrievedElements = link.Store.ElementDirectory.GetElements(ArchitecturalModel.MetaClassGuid);
				if (retrievedElements.Count == 1)
				{
					ArchitecturalModel modelElement = retrievedElements[0] as ArchitecturalModel;
					if (modelElement != null)
					{
						// TopLevelCommit means this runs once, when the outermost transaction
						// commits, so both role players already exist when the connector is
						// created.
						Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram(modelElement, link);
					}
				}
			}
		}
	}
	#endregion DomainModel.ArchitecturalElementHasIntegration_Aspect.AddRule.cs

	//**********************************************************
	// AddRule Actions for Integration_AspectHasInterface
	//**********************************************************
	#region DomainModel.Integration_AspectHasInterface.AddRule.cs

	/// <summary>
	/// Represents procedures for the add rule: Integration_Aspect Has Interface Add.
	/// </summary>
	[RuleOn(typeof(Integration_AspectHasInterface), FireTime = TimeToFire.TopLevelCommit, Priority = 300010)] // DomainRelationship Add Rule
	internal sealed class Integration_AspectHasInterfaceAddRule : AddRule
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

			Integration_AspectHasInterface link = e.ModelElement as Integration_AspectHasInterface;
			if (link != null)
			{
				// The same single-ArchitecturalModel rule as the other add rules: with zero or
				// several models in the store, no connector is placed.
				IList retrievedElements = link.Store.ElementDirectory.GetElements(ArchitecturalModel.MetaClassGuid);
				if (retrievedElements.Count == 1)
				{
					ArchitecturalModel modelElement = retrievedElements[0] as ArchitecturalModel;
					if (modelElement != null)
					{
						Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram(modelElement, link);
					}
				}
			}
		}
	}
	#endregion DomainModel.Integration_AspectHasInterface.AddRule.cs

	//**********************************************************
	// AddRule Actions for ArchitecturalElementHasAspect
	//**********************************************************
	#region DomainModel.ArchitecturalElementHasAspect.AddRule.cs

	/// <summary>
	/// Represents procedures for the add rule: Architectural Element Has Aspect Add.
	/// </summary>
	[RuleOn(typeof(ArchitecturalElementHasAspect), FireTime = TimeToFire.TopLevelCommit, Priority = 300010)] // DomainRelationship Add Rule
	internal sealed class ArchitecturalElementHasAspectAddRule : AddRule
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

			ArchitecturalElementHasAspect link = e.ModelElement as ArchitecturalElementHasAspect;
			if (link != null)
			{
				// The same single-ArchitecturalModel rule applies. Any other count skips the
				// fixup.
				IList retrievedElements = link.Store.ElementDirectory.GetElements(ArchitecturalModel.MetaClassGuid);
				if (retrievedElements.Count == 1)
				{
					ArchitecturalModel modelElement = retrievedElements[0] as ArchitecturalModel;
					if (modelElement != null)
					{
						Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram(modelElement, link);
					}
				}
			}
		}
	}
	#endregion DomainModel.ArchitecturalElementHasAspect.AddRule.cs

	//**********************************************************
	// AddRule Actions for AspectHasInterface
	//**********************************************************
	#region DomainModel.AspectHasInterface.AddRule.cs

	/// <summary>
	/// Represents procedures for the add rule: Aspect Has Interface Add.
	/// </summary>
	[RuleOn(typeof(AspectHasInterface), FireTime = TimeToFire.TopLevelCommit, Priority = 300010)] // DomainRelationship Add Rule
	internal sealed class AspectHasInterfaceAddRule : AddRule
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

			AspectHasInterface link = e.ModelElement as AspectHasInterface;
			if (link != null)
			{
				// The same single-ArchitecturalModel rule applies. Any other count skips the
				// fixup.
				IList retrievedElements = link.Store.ElementDirectory.GetElements(ArchitecturalModel.MetaClassGuid);
				if (retrievedElements.Count == 1)
				{
					ArchitecturalModel modelElement = retrievedElements[0] as ArchitecturalModel;
					if (modelElement != null)
					{
						Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram(modelElement, link);
					}
				}
			}
		}
	}
	#endregion DomainModel.AspectHasInterface.AddRule.cs

	//**********************************************************
	// AddRule Actions for StateHasState
	//**********************************************************
	#region DomainModel.StateHasState.AddRule.cs

	/// <summary>
	/// Represents procedures for the add rule: State Has State Add.
	/// </summary>
	[RuleOn(typeof(StateHasState), FireTime = TimeToFire.TopLevelCommit, Priority = 300010)] // DomainRelationship Add Rule
	internal sealed class StateHasStateAddRule : AddRule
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

			StateHasState link = e.ModelElement as StateHasState;
			if (link != null)
			{
				// The same single-ArchitecturalModel rule applies. With StateHasState both ends
				// are states, so the connector joins two state shapes.
				IList retrievedElements = link.Store.ElementDirectory.GetElements(ArchitecturalModel.MetaClassGuid);
				if (retrievedElements.Count == 1)
				{
					ArchitecturalModel modelElement = retrievedElements[0] as ArchitecturalModel;
					if (modelElement != null)
					{
						Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram(modelElement, link);
					}
				}
			}
		}
	}
	#endregion DomainModel.StateHasState.AddRule.cs

	//**********************************************************
	// AddRule Actions for WeavingHasAspectSource
	//**********************************************************
	#region DomainModel.WeavingHasAspectSource.AddRule.cs

	/// <summary>
	/// Represents procedures for the add rule: WeavingHasAspectSource Add.
	/// </summary>
	[RuleOn(typeof(WeavingHasAspectSource), FireTime = TimeToFire.TopLevelCommit, Priority = 300010)] // DomainRelationship Add Rule
	internal sealed class WeavingHasAspectSourceAddRule : AddRule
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

			WeavingHasAspectSource link = e.ModelElement as WeavingHasAspectSource;
			if (link != null)
			{
				// The same single-ArchitecturalModel rule applies. Any other count skips the
				// fixup.
				IList retrievedElements = link.Store.ElementDirectory.GetElements(ArchitecturalModel.MetaClassGuid);
				if (retrievedElements.Count == 1)
				{
					ArchitecturalModel modelElement = retrievedElements[0] as ArchitecturalModel;
					if (modelElement != null)
					{
						Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram(modelElement, link);
					}
				}
			}
		}
	}
	#endregion DomainModel.WeavingHasAspectSource.AddRule.cs

	//**********************************************************
	// AddRule Actions for WeavingHasAspectTarget
	//**********************************************************
	#region DomainModel.WeavingHasAspectTarget.AddRule.cs

	/// <summary>
	/// Represents procedures for the add rule: WeavingHasAspectTarget Add.
	/// </summary>
	[RuleOn(typeof(WeavingHasAspectTarget), FireTime = TimeToFire.TopLevelCommit, Priority = 300010)] // DomainRelationship Add Rule
	internal sealed class WeavingHasAspectTargetAddRule : AddRule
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

			WeavingHasAspectTarget link = e.ModelElement as WeavingHasAspectTarget;
			if (link != null)
			{
				// The same single-ArchitecturalModel rule applies. Any other count skips the
				// fixup.
				IList retrievedElements = link.Store.ElementDirectory.GetElements(ArchitecturalModel.MetaClassGuid);
				if (retrievedElements.Count == 1)
				{
					ArchitecturalModel modelElement = retrievedElements[0] as ArchitecturalModel;
					if (modelElement != null)
					{
						Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram(modelElement, link);
					}
				}
			}
		}
	}
	#endregion DomainModel.WeavingHasAspectTarget.AddRule.cs

	//**********************************************************
	// AddRule Actions for Attachment
	//**********************************************************
	#region DomainModel.Attachment.AddRule.cs

	/// <summary>
	/// Represents procedures for the add rule: Attachment Add.
	/// </summary>
	[RuleOn(typeof(Attachment), FireTime = TimeToFire.TopLevelCommit, Priority = 300010)] // DomainRelationship Add Rule
	internal sealed class AttachmentAddRule : AddRule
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

			Attachment link = e.ModelElement as Attachment;
			if (link != null)
			{
				// The same single-ArchitecturalModel rule applies. Any other count skips the
				// fixup.
				IList retrievedElements = link.Store.ElementDirectory.GetElements(ArchitecturalModel.MetaClassGuid);
				if (retrievedElements.Count == 1)
				{
					ArchitecturalModel modelElement = retrievedElements[0] as ArchitecturalModel;
					if (modelElement != null)
					{
						Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram(modelElement, link);
					}
				}
			}
		}
	}
	#endregion DomainModel.Attachment.AddRule.cs

	//**********************************************************
	// AddRule Actions for Binding
	//**********************************************************
	#region DomainModel.Binding.AddRule.cs

	/// <summary>
	/// Represents procedures for the add rule: Binding Add.
	/// </summary>
	[RuleOn(typeof(Binding), FireTime = TimeToFire.TopLevelCommit, Priority = 300010)] // DomainRelationship Add Rule
	internal sealed class BindingAddRule : AddRule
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

			Binding link = e.ModelElement as Binding;
			if (link != null)
			{
				// The same single-ArchitecturalModel rule applies. Any other count skips the
				// fixup.
				IList retrievedElements = link.Store.ElementDirectory.GetElements(ArchitecturalModel.MetaClassGuid);
				if (retrievedElements.Count == 1)
				{
					ArchitecturalModel modelElement = retrievedElements[0] as ArchitecturalModel;
					if (modelElement != null)
					{
						Microsoft.VisualStudio.Modeling.Diagrams.Diagram.FixUpDiagram(modelElement, link);
					}
				}
			}
		}
	}
	#endregion DomainModel.Binding.AddRule.cs
}
