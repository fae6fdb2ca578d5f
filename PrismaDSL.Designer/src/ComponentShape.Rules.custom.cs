using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	#region Add rules

	/// <summary>
	/// AddRule: typeof(ComponentShape)
	/// Rule for inclusion of component in a system when the component figure is shown.
	/// FireTime = TimeToFire.TopLevelCommit.
	/// </summary>
	[RuleOn(typeof(ComponentShape), FireTime = TimeToFire.TopLevelCommit)]
	public sealed class ComponentShapeAddRule : AddRule
	{
        /// <summary>
        /// Method called when an element is added. Each new shape is checked to know if it belongs to any system.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            ComponentShape componentShape = e.ModelElement as ComponentShape;
            if (componentShape != null)
            {
                Component component = componentShape.ModelElement as Component;
                if (component != null)
                {
                    // Every system in the model is scanned; when several systems contain the
                    // point, the last one found wins.
                    foreach (ArchitecturalElement archElem in component.ArchitecturalModel.ArchitecturalElements)
                    {
                        if (archElem is Sistem)
                        {
                            Sistem sys = archElem as Sistem;
                            foreach (SystemShape systemShape in sys.AssociatedPresentationElements)
                            {
                                // Only the top-left corner is tested, so a component that only
                                // partly overlaps still joins the system.
                                if (systemShape.AbsoluteBounds.Contains(componentShape.AbsoluteBounds.Location))
                                {
                                    // No system contains the point means the component's existing
                                    // Sistem link is left as it is.
                                    component.Sistem = sys;
                                }
                            }
                        }
                    }
                }
            }
            return;
        }
    }

	#endregion
}
