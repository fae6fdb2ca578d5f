using System;
using System.ComponentModel;
using Microsoft.VisualStudio.Modeling;
using TORRADOR.DALLARIA.PrismaDSL.Designer;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using System.Windows.Forms;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    [RuleOn(typeof(ArchitecturalElementHasPort), FireTime = TimeToFire.LocalCommit)]
    internal sealed class ArchitectureElementHasPortRolePlayerChangeRule : RolePlayerChangeRule
    {
        /// <summary>
        /// The user can not connect an Architecture Element with a Port already connected with another 
        /// Ports can not be twice in architectural element
        /// </summary>
        /// <param name="e"></param>
        public override void RolePlayerChanged(RolePlayerChangedEventArgs e)
        {
            bool incorrecta = false;
            ArchitecturalElementHasPort newArchitecturalElementHasPort = e.ElementLink as ArchitecturalElementHasPort;

            if (newArchitecturalElementHasPort != null)
            {
                ArchitecturalElement aElementToCheck = newArchitecturalElementHasPort.ArchitecturalElement;
                ArchitecturalModel arqmodel = aElementToCheck.ArchitecturalModel;

                // The port just linked is skipped wherever it sits in the list,
                // so a port is not compared with itself.
                for (int i = 0; i < aElementToCheck.Ports.Count; i++)
                {
                    if (object.ReferenceEquals(aElementToCheck.Ports[i], newArchitecturalElementHasPort.Ports)) continue;
                    if (aElementToCheck.Ports[i].Name.Equals(newArchitecturalElementHasPort.Ports.Name)) incorrecta = true;
                }

                if (incorrecta)
                {
                    MessageBox.Show("Ports can not be twice or more times in architectural element", "Port Error");
                    // Rolling back the current transaction undoes the whole role change, not only
                    // this link.
                    e.ElementLink.TransactionManager.CurrentTransaction.Rollback();
                }
                else
                {
                    // A port moved to another element loses its interface and played role, because
                    // those belonged to the previous element.
                    newArchitecturalElementHasPort.Ports.ArchElemInterfaces = "";
                    newArchitecturalElementHasPort.Ports.ArchElemPlayedRole="";

                    newArchitecturalElementHasPort.Ports.Interface =null;
                    newArchitecturalElementHasPort.Ports.PlayedRole=null;
                }
            }
        }
    }
}
