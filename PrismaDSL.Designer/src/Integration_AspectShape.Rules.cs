/*
 * Gives each added integration aspect shape a light slate gray fill; the rule runs when the
 * top-level transaction commits.
 */
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	#region Add rules

	[RuleOn(typeof(Integration_AspectShape), FireTime=TimeToFire.TopLevelCommit)]
	internal sealed class Integration_AspectShapeAddRule : AddRule
	{
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            Integration_AspectShape shape = e.ModelElement as Integration_AspectShape;
            // Elements that are not this shape type pass through unchanged.
            if (shape != null)
            {
                shape.FillColor = System.Drawing.Color.LightSlateGray;
            }
        }
	}

	#endregion
}
