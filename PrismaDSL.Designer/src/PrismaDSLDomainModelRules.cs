/*
 * Keeps the fill colors of aspect shapes in step with the aspect's concern. When an aspect's
 * concern changes, the first rule picks one color per concern value and sets it as the fill of
 * every shape presenting that aspect. The second rule reacts to fill color changes on aspect
 * shapes, so fills set by the other rules reach it. It copies the fill onto every compartment
 * title bar and then requests a redraw. The third rule applies the Arch color when a shape is
 * added, and also colors the plain states of the aspect's protocol. All three are declared to fire
 * at top-level commit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel;
using Microsoft.VisualStudio.Modeling;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using Microsoft.VisualStudio.Modeling.Diagrams;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	#region AspectConcernChangedRule

	/// <summary>
	/// Rule triggered when the concern of an aspect changes. Colors the default color of the shape depending on the value
	/// </summary>	 
	[RuleOn(typeof(DomainModel.Aspect), FireTime = TimeToFire.TopLevelCommit)]
	internal sealed class AspectConcernChangedRule : ChangeRule
	{
		/// <summary>
		/// Called when an element has been changed.
		/// </summary>
		public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
		{
			// Only changes to the concern attribute are handled; changes to any other attribute of
			// the aspect leave its shapes untouched.
			if (e.MetaAttribute.Id == Aspect.ConcernMetaAttributeGuid)
			{
				Aspect aspect = e.ModelElement as Aspect;
				if (aspect != null)
				{
					// NewValue is the concern just set. Each case gives the same color to every
					// shape presenting this aspect, so an aspect drawn more than once stays
					// uniform; for example, Timed makes every such shape HotPink.
					switch ((AspectConcern)e.NewValue)
					{
						case AspectConcern.Arch:
							//this is LightSkyBlue
							foreach (AspectShape aspectShape in aspect.AssociatedPresentationElements)
							{
								aspectShape.FillColor = System.Drawing.Color.LightSkyBlue;
							}
							break;
						case AspectConcern.Proto:
							foreach (AspectShape aspectShape in aspect.AssociatedPresentationElements)
							{
								aspectShape.FillColor = System.Drawing.Color.Green;
							}
							break;
						case AspectConcern.Spec:
							foreach (AspectShape aspectShape in aspect.AssociatedPresentationElements)
							{
								aspectShape.FillColor = System.Drawing.Color.Orange;
							}
							break;
						case AspectConcern.UML:
							foreach (AspectShape aspectShape in aspect.AssociatedPresentationElements)
							{
								aspectShape.FillColor = System.Drawing.Color.Purple;
							}
							break;
						case AspectConcern.Timed:
							foreach (AspectShape aspectShape in aspect.AssociatedPresentationElements)
							{
								aspectShape.FillColor = System.Drawing.Color.HotPink;
							}
							break;
						case AspectConcern.VisualContract:
							foreach (AspectShape aspectShape in aspect.AssociatedPresentationElements)
							{
								aspectShape.FillColor = System.Drawing.Color.Gold;
							}
							break;
						case AspectConcern.StepwiseRefinement:
							foreach (AspectShape aspectShape in aspect.AssociatedPresentationElements)
							{
								aspectShape.FillColor = System.Drawing.Color.LightSeaGreen;
							}
							break;
						case AspectConcern.Invariant:
							foreach (AspectShape aspectShape in aspect.AssociatedPresentationElements)
							{
								aspectShape.FillColor = System.Drawing.Color.Chocolate;
							}
							break;
						case AspectConcern.Scenario:
							foreach (AspectShape aspectShape in aspect.AssociatedPresentationElements)
							{
								aspectShape.FillColor = System.Drawing.Color.LawnGreen;
							}
							break;
						case AspectConcern.Security:
							foreach (AspectShape aspectShape in aspect.AssociatedPresentationElements)
							{
								aspectShape.FillColor = System.Drawing.Color.OrangeRed;
							}
							break;
						// A concern value without its own case falls back to White, which the fill
						// color rule turns into LightBlue title bars.
						default:
							foreach (AspectShape aspectShape in aspect.AssociatedPresentationElements)
							{
								aspectShape.FillColor = System.Drawing.Color.White;
							}
							break;
					}
					
				}
			}
			
		}
	}


	#endregion

	#region AspectFillColorChangedRule

	/// <summary>
	/// Rule triggered when the fill color of an aspect shape changes
	/// </summary>	 
	[RuleOn(typeof(AspectShape), FireTime = TimeToFire.TopLevelCommit)]
	internal sealed class AspectFillColorChangedRule : ChangeRule
	{
		/// <summary>
		/// Called when an element has been changed.
		/// </summary>
		public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
		{
			// Reacts only to the fill color attribute, which is the attribute the concern rule and
			// the add rule set.
			if (e.MetaAttribute.Id == Microsoft.VisualStudio.Modeling.Utilities.OutlinedShape.FillColorMetaAttributeGuid)
			{
				AspectShape aspectShape = e.ModelElement as AspectShape;
				if (aspectShape != null)
				{
					// White is treated as having no concern color, so the titles then get
					// LightBlue instead of white. For example, an Orange fill gives orange titles,
					// while a White fill gives LightBlue titles.
					if ((Color)e.NewValue != Color.White)
					{
						// Every compartment's title bar takes the new fill color, so the headers
						// match the shape body.
						foreach (Microsoft.VisualStudio.Modeling.Utilities.CompartmentDescription desc in aspectShape.GetCompartmentDescriptions())
						{
							desc.TitleFillColor = (Color)e.NewValue;
						}
					}
					else
					{
						foreach (Microsoft.VisualStudio.Modeling.Utilities.CompartmentDescription desc in aspectShape.GetCompartmentDescriptions())
						{
							desc.TitleFillColor = Color.LightBlue;

						}						
						
					}
					
					// The shape is redrawn here so that the new title colors show.
					aspectShape.Invalidate();

				}

			}
		}
	}
	#endregion

	#region AspectShapeAddRule

	/// <summary>
	/// Rule triggered when a diagram element is added
	/// </summary>	 
	[RuleOn(typeof(AspectShape), FireTime = TimeToFire.TopLevelCommit)]
	internal sealed class AspectShapeAddRule : AddRule 
	{	   
		/// <summary>
		/// Called when an element has been added.
		/// </summary>		
		public override void ElementAdded(ElementAddedEventArgs e)
		{
			AspectShape aspectShape = e.ModelElement as AspectShape;
			if (aspectShape != null)
			{
				// The shape's model element is taken to be an Aspect; the concern check below is
				// made on it directly.
				DomainModel.Aspect aspect = aspectShape.ModelElement as DomainModel.Aspect;
				// Only the Arch concern is handled when a shape is added; shapes of aspects with
				// any other concern get no color from this rule.
				if (aspect.Concern.Equals(AspectConcern.Arch))
				{
					foreach(AspectShape aS in aspect.AssociatedPresentationElements)
					{
						aS.FillColor = System.Drawing.Color.LightSkyBlue;
					}

					// Each state in the aspect's protocol is checked, and the plain ones get the
					// same LightSkyBlue fill as the aspect.
					foreach (State state in aspect.Protocol.States)
					{
						InitialState initial = state as InitialState;
						FinalState end = state as FinalState;
						SubState substate = state as SubState;

						// A state counts as plain only when it is not an initial, final or sub
						// state, that is, when none of the three casts above succeeds.
						if (initial == null && end == null && substate == null)
						{
							foreach (StateShape sS in state.AssociatedPresentationElements)
							{
								sS.FillColor = System.Drawing.Color.LightSkyBlue; 
							}						
						}
					}
				
				}
			}
		}
	}

	#endregion
}
