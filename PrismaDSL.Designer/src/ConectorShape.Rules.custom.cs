using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    #region Add rules

    /// <summary>
    /// AddRule: typeof(ConectorShape)
    /// Rule for inclusion of connector in a system when the connector figure is shown.
    /// FireTime = TimeToFire.TopLevelCommit.
    /// </summary>
    [RuleOn(typeof(ConectorShape), FireTime = TimeToFire.TopLevelCommit)]
    public sealed class ConectorShapeAddRule : AddRule
    {
        /// <summary>
        /// Method called when an element is added. Each new shape is checked to know if it belongs to any system.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            ConectorShape conectorShape = e.ModelElement as ConectorShape;
            if (conectorShape != null)
            {
                Conector conector = conectorShape.ModelElement as Conector;
                if (conector != null)
                {
                    // The last matching system visited wins when system shapes overlap or are
                    // nested.
                    foreach (ArchitecturalElement archElem in conector.ArchitecturalModel.ArchitecturalElements)
                    {
                        if (archElem is Sistem)
                        {
                            Sistem sys = archElem as Sistem;
                            foreach (SystemShape systemShape in sys.AssociatedPresentationElements)
                            {
                                // Containment checks only the connector shape's top-left point,
                                // not its full bounds.
                                if (systemShape.AbsoluteBounds.Contains(conectorShape.AbsoluteBounds.Location))
                                {
                                    // The connector's existing Sistem link is kept unchanged when
                                    // no system contains it.
                                    conector.Sistem = sys;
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
