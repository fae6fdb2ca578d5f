using System.ComponentModel;
using Microsoft.VisualStudio.Modeling;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using System.Windows.Forms;



namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    [RuleOn(typeof(ArchitecturalElementHasPort), FireTime = TimeToFire.LocalCommit)]
    internal sealed class ArchitectureElementHasPortAddRule : AddRule
    {
        /// <summary>
        /// The user can not connect an Architecture Element with a Port already connected with another 
        /// Ports can not be twice in architectural element
        /// </summary>
        /// <param name="e"></param>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            ArchitecturalElementHasPort newArchitecturalElementHasPort = e.ModelElement as ArchitecturalElementHasPort;

            if (newArchitecturalElementHasPort != null)
            {
                ArchitecturalElement aElementToCheck = newArchitecturalElementHasPort.ArchitecturalElement;
                ArchitecturalModel arqmodel = aElementToCheck.ArchitecturalModel;

                foreach (Port por in aElementToCheck.Ports)
                {
                    // Comparing Ids excludes the new port itself, which is already in Ports when
                    // the rule runs.
                    if ((por.Name == newArchitecturalElementHasPort.Ports.Name) && (por.Id != newArchitecturalElementHasPort.Ports.Id))
                    {
                        MessageBox.Show("Ports can not be twice or more times in architectural element", "Port Error");
                        // The loop stops after the rollback, so the message is shown once.
                        e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                        return;
                    }
                }
            }
        }
    }
}
