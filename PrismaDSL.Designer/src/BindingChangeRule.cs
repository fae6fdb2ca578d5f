/*
 * Rejects renaming a Binding to a name another Binding in the same architectural model already
 * uses. On a Name change it walks every Sistem element of the target port's model, then their
 * ports, then each port's element links. On a clash it shows a message and rolls back the current
 * transaction, which undoes the rename.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.Modeling;
using  TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// ChangeRule: typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding)
    /// </summary>
	[RuleOn(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding), FireTime=TimeToFire.Inline)]
    internal sealed class BindingChangeRule : ChangeRule
    {

        /// <summary>
        /// Called after an attribute value has been changed.
        /// </summary>
        /// <param name="e">Event args</param>
        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
        {
            Binding binding;
            Binding binding1;

            binding = e.ModelElement as Binding;
            bool flag = false;
            // Changes to other attributes, and changes on elements that are not a Binding, pass
            // through untouched.
            if ((binding != null) && (e.MetaAttribute.Id.Equals(Binding.NameMetaAttributeGuid)))
            {
                foreach (ArchitecturalElement archelem in binding.BiTarget.ArchitecturalModel.ArchitecturalElements)
                {
                    // Only bindings attached to Sistem ports are compared; once a clash is found,
                    // later Sistem elements are skipped.
                    if ((archelem is Sistem) && (!flag))
                    {
                        foreach (Port port in archelem.Ports)
                        {
                            System.Collections.IList bindinglink = port.GetElementLinks();
                            for (int i = 0; i < bindinglink.Count; i++)
                            {
                                if (bindinglink[i] is Binding)
                                {
                                    binding1 = bindinglink[i] as Binding;
                                    // The binding being renamed is excluded because it already
                                    // carries the new name and would otherwise always match
                                    // itself.
                                    if ((binding1.Name == e.NewValue.ToString()) && (!binding.Equals(binding1)))
                                        flag = true;
                                }
                            }
                        }
                    }
                }
                if (flag)
                {
                    System.Windows.Forms.MessageBox.Show("This binding name already in model.", "Binding Error");
                    // Rolling back the whole current transaction discards the rename together with
                    // anything else done in that transaction.
                    e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                }
            }
        }
    }
}
