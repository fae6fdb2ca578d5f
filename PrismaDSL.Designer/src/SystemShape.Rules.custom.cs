using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	#region Add rules

	/// <summary>
	/// AddRule: typeof(SystemShape)
	/// Rule for inclusion of system in another system when the system figure is shown.
	/// FireTime = TimeToFire.TopLevelCommit.
	/// </summary>
	[RuleOn(typeof(SystemShape), FireTime = TimeToFire.TopLevelCommit)]
	public sealed class SystemShapeAddRule : AddRule
	{
        /// <summary>
        /// Método llamado cuando un elemento es añadido.
        /// </summary>
        /// <param name="e">Argumentos del evento.</param>
		public override void ElementAdded(ElementAddedEventArgs e)
		{
			SystemShape systemShape = e.ModelElement as SystemShape;
			if (systemShape != null)
			{
				Sistem system = systemShape.ModelElement as Sistem;
				if (system != null)
				{
                    foreach (ArchitecturalElement archElem in system.ArchitecturalModel.ArchitecturalElements)
                    {
                        // The Id test stops a system from becoming its own parent, since its shape
                        // always contains its own location.
                        if (archElem is Sistem && system.Id != archElem.Id)
                        {
                            Sistem s = archElem as Sistem;
                            foreach (SystemShape systemShape2 in s.AssociatedPresentationElements)
                            {
                                // An outer system also contains the corner, so the result depends
                                // on iteration order and not on which system is innermost.
                                if (systemShape2.AbsoluteBounds.Contains(systemShape.AbsoluteBounds.Location))
                                {
                                    // Only the new system's parent link is set; systems already
                                    // under it are not re-parented.
                                    system.Sistem = s;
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
