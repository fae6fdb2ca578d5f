/*
 * Runs inline, inside the same transaction, when an argument is removed from a service that
 * belongs to either an interface or an aspect of an architectural model. It first scans every
 * interface for another service with the owner's name. If one exists and ConfigurationPersistence
 * does not report IsDoIt, the user is asked whether to propagate, and refusing rolls back the
 * current transaction. Accepting removes every argument with the same name from each same-named
 * service in all interfaces and aspects, and ends with a DontIt call keyed on the owner's name.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Microsoft.VisualStudio.Modeling;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// When you define a new rule, you must register it with the rules manager for your DSL. You can use the
    /// Attributes property of this class to specify the conditions under which your rule fires, such as which
    /// event and at what stage of the event you want to the rule to run.
    /// </summary>
    [RuleOn(typeof(Argument), FireTime = TimeToFire.Inline)]
    internal sealed class ArgumentRemovingRule : RemovingRule
    {
        /// <summary>
        /// This method is invoked when the DSL end-user removes an Argument instance (typically,
        /// by selecting the instance in a model and CTRL-X to cut). There is an opportunity to
        /// use the event arguments to obtain information about the type of instance.
        /// </summary>
        /// <param name="e">Describes the event</param>
        public override void ElementRemoving(ElementRemovingEventArgs e)
        {
            Argument argument = e.ModelElement as Argument;
            string service = argument.Service.Name;
            // Exactly one of these two casts is expected to succeed, and the rest of the method
            // branches on which one did.
            IService ownerIService = argument.Service as IService;
            AService ownerAService = argument.Service as AService;
            ArchitecturalModel model;
            // Becomes true when at least one service in some interface, other than the owner,
            // shares the owner's name; it gates both the prompt and the propagation.
            bool isThereOther = false;
            bool propagateChanges = true;
            
            // Take the model
            if(ownerIService != null) model = ownerIService.Interface.ArchitecturalModel;
            else model = ownerAService.Aspect.ArchitecturalModel;    
            // Search service in interfaces
            foreach (Interface i in model.Interfaces){
                // Only interfaces are searched here, and the service that owns this argument
                // is not counted as a match.
                foreach (IService s in i.IServices){
                    // Names are compared with string equality, so the match is exact and
                    // case-sensitive. When the owner is an aspect service, ownerIService is null
                    // and every same-named interface service counts. The loop keeps scanning after
                    // the first match, but the flag only ever goes from false to true.
                    if (s.Name == service && s != ownerIService){
                        if (!isThereOther) isThereOther = true;
                    }
                }
            }
            // Propagate changes
            if (ownerIService != null && !ownerIService.IsRemoving)
            {
                // Ask for propagateChanges
                if (isThereOther && !ConfigurationPersistence.IsDoIt()){
                    // The prompt is skipped when IsDoIt is already true, so in that state
                    // propagation goes ahead without asking.
                    DialogResult result = MessageBox.Show("The argument " + argument.Name + 
                        " belongs to the service " + service + ". This service is also in" +
                        " other interfaces. Do you want to propagate the changes?", "Interface Service",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if(result == DialogResult.No)
                    {
                        // Rolling back the current transaction undoes the user's own removal as
                        // well, not just the propagation. The flag then stops every later step.
                        e.ModelElement.Store.TransactionManager.CurrentTransaction.Rollback();
                        propagateChanges = false;
                    }
                }
                // Call ConfigurationSave and change data in other services
                if (propagateChanges)
                {
                    // Aspect services are never counted in the scan above, so same-named aspect
                    // services are only updated when a matching interface service was also found.
                    if (isThereOther)
                    {
                        // DoIt is called only when getLauncher returns an empty string. Its key
                        // concatenates service and interface names: service "Open" in interface
                        // "Files" gives "OpenFiles".
                        if (ConfigurationPersistence.getLauncher() == "")
                            ConfigurationPersistence.DoIt(ownerIService.Name + ownerIService.Interface.Name);
                        foreach (Interface i in model.Interfaces)
                        {
                            foreach (IService s in i.IServices)
                            {
                                if (s.Name == ownerIService.Name)
                                {
                                    // Matches are gathered into a separate list first, because
                                    // removing elements while enumerating s.Arguments would change
                                    // the collection being iterated.
                                    List<Argument> found = new List<Argument>();
                                    foreach (Argument arg in s.Arguments)
                                    {
                                        if (argument.Name == arg.Name)
                                            found.Add(arg);
                                    }
                                    foreach (Argument arg in found)
                                    {
                                        // Because the rule fires inline, each of these removals
                                        // can trigger this rule again for the removed argument.
                                        arg.Remove();
                                    }
                                }
                            }
                        }
                        // Aspect services are matched by the same owner name, so a single removal
                        // can reach both interfaces and aspects.
                        foreach (Aspect aspect in model.Aspects)
                        {
                            foreach (AService s in aspect.AServices)
                            {
                                if (s.Name == ownerIService.Name)
                                {
                                    List<Argument> found = new List<Argument>();
                                    foreach (Argument arg in s.Arguments)
                                    {
                                        if (argument.Name == arg.Name)
                                            found.Add(arg);
                                    }
                                    foreach (Argument arg in found)
                                    {
                                        arg.Remove();
                                    }
                                }
                            }
                        }
                        // Unlike DoIt, DontIt is called on every propagation, with the same
                        // name-based key.
                        ConfigurationPersistence.DontIt(ownerIService.Name + ownerIService.Interface.Name);
                    }
                }
            }else if (ownerAService != null && !ownerAService.IsRemoving)
            {
                // Ask for propagateChanges
                if (isThereOther && !ConfigurationPersistence.IsDoIt())
                {
                    // The aspect branch mirrors the interface branch, and the dialog text is the
                    // same.
                    DialogResult result = MessageBox.Show("The argument " + argument.Name +
                        " belongs to the service " + service + ". This service is also in" +
                        " other interfaces. Do you want to propagate the changes?", "Interface Service",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.No)
                    {
                        // As in the interface branch, refusing undoes the whole transaction,
                        // including the removal that triggered the rule.
                        e.ModelElement.Store.TransactionManager.CurrentTransaction.Rollback();
                        propagateChanges = false;
                    }
                }
                // Call ConfigurationSave and change data in other services
                if (propagateChanges)
                {
                    if (isThereOther)
                    {
                        // Here the key joins the aspect service's name and its aspect's name:
                        // service "Log" in aspect "Audit" gives "LogAudit".
                        if (ConfigurationPersistence.getLauncher() == "")
                            ConfigurationPersistence.DoIt(ownerAService.Name + ownerAService.Aspect.Name);
                        // Interface services whose name equals the aspect service's name lose
                        // every argument named like the removed one.
                        foreach (Interface i in model.Interfaces)
                        {
                            foreach (IService s in i.IServices)
                            {
                                if (s.Name == ownerAService.Name)
                                {
                                    List<Argument> found = new List<Argument>();
                                    foreach (Argument arg in s.Arguments)
                                    {
                                        if (argument.Name == arg.Name)
                                            found.Add(arg);
                                    }
                                    foreach (Argument arg in found)
                                    {
                                        arg.Remove();
                                    }
                                }
                            }
                        }
                        foreach (Aspect aspect in model.Aspects)
                        {
                            foreach (AService s in aspect.AServices)
                            {
                                if (s.Name == ownerAService.Name)
                                {
                                    // Matches are collected before removal so the Arguments
                                    // collection is not modified during its own enumeration.
                                    List<Argument> found = new List<Argument>();
                                    foreach (Argument arg in s.Arguments)
                                    {
                                        if (argument.Name == arg.Name)
                                            found.Add(arg);
                                    }
                                    foreach (Argument arg in found)
                                    {
                                        arg.Remove();
                                    }
                                }
                            }
                        }
                        // This closes the propagation with the same aspect-based key that DoIt
                        // would have used.
                        ConfigurationPersistence.DontIt(ownerAService.Name + ownerAService.Aspect.Name);
                    }
                }
            }
        }
    }
}
