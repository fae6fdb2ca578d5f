/*
 * Runs inline whenever a Binding link is added and makes its two end ports agree on Interface,
 * PlayedRole, ArchElemInterfaces and ArchElemPlayedRole. The port whose architectural element is a
 * Sistem takes its values from the other end, so the Sistem side mirrors the element it is bound
 * to.
 */
using Microsoft.VisualStudio.Modeling;
using  TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// AddRule: typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding)
    /// </summary>
    [RuleOn(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding), FireTime=TimeToFire.Inline)]
    internal sealed class BindingAddRule2 : AddRule
    {
        /// <summary>
        /// Called after an element has been added.
        /// </summary>
        /// <param name="e">Event args</param>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            Binding binding;

            binding = e.ModelElement as Binding;

            // Only the source end is tested: if its element is not a Sistem, the target receives
            // the source's values even when the target's element is itself a Sistem.
            if (binding.BiSource.ArchitecturalElement is Sistem)
            {
                binding.BiSource.Interface = binding.BiTarget.Interface;
                binding.BiSource.PlayedRole = binding.BiTarget.PlayedRole;

                binding.BiSource.ArchElemInterfaces = binding.BiTarget.ArchElemInterfaces;
                binding.BiSource.ArchElemPlayedRole = binding.BiTarget.ArchElemPlayedRole;
            }
            else
            {
                binding.BiTarget.Interface = binding.BiSource.Interface;
                binding.BiTarget.PlayedRole = binding.BiSource.PlayedRole;

                binding.BiTarget.ArchElemInterfaces = binding.BiSource.ArchElemInterfaces;
                binding.BiTarget.ArchElemPlayedRole = binding.BiSource.ArchElemPlayedRole;
            }
        }
    }
}
