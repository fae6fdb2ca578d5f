/*
 * Keeps argument domains consistent across services that share a name. When the Domain of an
 * argument changes, this rule copies the new Domain onto the same-named argument in same-named
 * interface services (IService) and aspect services (AService). It runs only at top-level commit,
 * only when neither static guard is set, and only while the InvolvedArguments mode is
 * "ChangingDomain", "Opening" or empty and getAsk() is true. If IServiceModifier.isShared reports
 * the owning service as shared, the user is asked first, and answering No rolls the transaction
 * back. Matching is by name only: service name and argument name, compared with ordinal string
 * equality.
 */
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	using System;
	using System.ComponentModel;
	using System.Drawing.Design;
	using System.Windows.Forms;
	using Microsoft.VisualStudio.Modeling;
	using Microsoft.VisualStudio.Modeling.Diagrams;
    using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
    using System.Collections;

	/// <summary>
	/// RolePlayerChange rule on ArgumentHasDomain
	/// </summary>
	[RuleOn(typeof(ArgumentHasDomain), FireTime = TimeToFire.TopLevelCommit)]
	internal sealed class ArgumentHasDomainRolePlayerChangeRule : RolePlayerChangeRule
	{
        /// <summary>
        /// Reads the new Domain and the Argument from the changed link, then assigns that Domain to
        /// the matching arguments. It returns nothing and changes the model only through
        /// Argument.Domain assignments inside the current transaction.
        /// </summary>
        public override void RolePlayerChanged(RolePlayerChangedEventArgs e)
        {
            // Both static checks must return false; otherwise the rule does nothing and the edited
            // link keeps its new domain without being propagated.
            if (!VerificationRulesException.gettransformationlaunch())
            {
                if (!ConfigurationPersistence.IsDoIt())
                {
                    // Any other mode value skips propagation entirely; an empty mode string counts
                    // as allowed.
                    if (InvolvedArguments.getDoing() == "ChangingDomain" || InvolvedArguments.getDoing() == "Opening" || InvolvedArguments.getDoing() == "")
                    {
                        // The as-cast is not checked, so this relies on RuleOn restricting the
                        // rule to ArgumentHasDomain links.
                        ArgumentHasDomain link = e.ElementLink as ArgumentHasDomain;
                        Domain d = link.Domain;
                        Argument arg = link.Argument;
                        // Collects one "<argument>In<service>From<owner>" label per argument
                        // touched. For example, argument id in service Get of interface I1 gives
                        // "idInGetFromI1".
                        ArrayList values = new ArrayList();
                        // Despite its name, this holds the name of the owning service, not of the
                        // argument; same-named AServices are matched against it later.
                        string nameArgument = arg.Service.Name;
                        // ss is non-null for an interface service and ass for an aspect service;
                        // the branches below choose their path by which one is set.
                        IService ss = arg.Service as IService;
                        AService ass = arg.Service as AService;
                        // In the shared AService path, found stops the interface search after the
                        // first interface with a match. In the unshared AService path it is reset
                        // after each interface.
                        bool found = false;
                        bool isShared = false;
                        DialogResult confirmation = DialogResult.Yes;

                        // When getAsk() is false nothing below runs, so the edited argument keeps
                        // its domain but no other argument is updated.
                        if (InvolvedArguments.getAsk())
                        {
                            // isShared starts false and is filled through ref, so it stays false
                            // unless the call sets it.
                            IServiceModifier.isShared(arg.Service, ref isShared);
                            if (isShared)
                            {
                                // Yes propagates the domain to same-named services across the
                                // whole model; No undoes the edit.
                                confirmation = MessageBox.Show(nameArgument + " service is also in other interfaces. Do you want to transform this service?", "Service Argument", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (confirmation.Equals(DialogResult.No))
                                {
                                    // This undoes the whole current transaction, not only this
                                    // link, and no propagation runs afterwards.
                                    e.ElementLink.TransactionManager.CurrentTransaction.Rollback(); //Se establece el dominio anterior
                                }
                                else
                                {
                                    #region Cambio por Aspecto
                                    //Caso que el servicio cambiado es un AService
                                    if (ass != null)
                                    {
                                        // For an aspect service, the first label names the aspect
                                        // as the owner.
                                        values.Add(arg.Name + "In" + nameArgument + "From" + ass.Aspect.Name);
                                        // Searches the aspect's interfaces for an IService named
                                        // like the aspect service. found is tested only per
                                        // interface, so every match in the first matching
                                        // interface is updated, and ss ends as the last matching
                                        // IService there.
                                        foreach (Interface i in ass.Aspect.Interfaces)
                                        {
                                            if (!found)
                                            {
                                                foreach (IService serv in i.IServices)
                                                {
                                                    if (serv.Name == nameArgument)
                                                    {
                                                        foreach (Argument a in serv.Arguments)
                                                        {
                                                            if (a.Name == arg.Name)
                                                            {
                                                                ss = serv;
                                                                a.Domain = d;
                                                                found = true;
                                                            }

                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    //Esto sería para cuando el cambio no se hace en un aspecto, sino fuera de algún aspecto, para así mirar si hay otros AService
                                    //que tienen el mismo nombre que el Service del cual se ha cambiado el dominio de un argumento, y que además existan realmente en las interfaces
                                    values.Add(arg.Name + "In" + ss.Name + "From" + ss.Interface.Name);
                                    // f is true when the current same-named IService is ss itself
                                    // or had an argument updated. Only then are the AServices of
                                    // that interface's aspects updated. It is cleared after each
                                    // same-named service.
                                    bool f = false;
                                    // Visits every interface of ss's architectural model and each
                                    // IService named like ss, including ss itself.
                                    foreach (Interface i in ss.Interface.ArchitecturalModel.Interfaces)
                                    {
                                        foreach (IService serv in i.IServices)
                                        {
                                            if (serv.Name == ss.Name)
                                            {
                                                // ss's own argument already carries the new domain,
                                                // either as the edited argument or from the
                                                // assignment above, so it is only marked and not
                                                // reassigned.
                                                if (serv.Interface.Equals(ss.Interface))
                                                {
                                                    f = true;
                                                }
                                                else
                                                {
                                                    // In other interfaces, every same-named argument of
                                                    // the same-named service gets the new domain and a
                                                    // label.
                                                    foreach (Argument a in serv.Arguments)
                                                    {
                                                        if (a.Name == arg.Name)
                                                        {
                                                            a.Domain = d;
                                                            values.Add(a.Name + "In" + serv.Name + "From" + serv.Interface.Name);
                                                            f = true;
                                                        }
                                                    }
                                                }
                                                if (f)
                                                {
                                                    // For a change that came from an aspect service, the
                                                    // originating aspect (ass.Aspect) is excluded; all
                                                    // other aspects of this interface are updated.
                                                    if (ass != null)
                                                    {
                                                        // An interface can have several aspects; each one's
                                                        // AServices named like the edited service are
                                                        // checked.
                                                        foreach (Aspect asp in serv.Interface.Aspect)
                                                        {
                                                            if (!asp.Equals(ass.Aspect))
                                                            {
                                                                foreach (AService ser in asp.AServices)
                                                                {
                                                                    if (ser.Name == nameArgument)
                                                                    {
                                                                        foreach (Argument a in ser.Arguments)
                                                                        {
                                                                            if (a.Name == arg.Name)
                                                                            {
                                                                                a.Domain = d;
                                                                                values.Add(a.Name + "In" + ser.Name + "From" + ser.Aspect.Name);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // For a change that came from an interface service,
                                                        // every aspect of the interface is updated, with no
                                                        // exclusion.
                                                        foreach (Aspect asp in serv.Interface.Aspect)
                                                        {
                                                            foreach (AService ser in asp.AServices)
                                                            {
                                                                if (ser.Name == nameArgument)
                                                                {
                                                                    foreach (Argument a in ser.Arguments)
                                                                    {
                                                                        if (a.Name == arg.Name)
                                                                        {
                                                                            a.Domain = d;
                                                                            values.Add(a.Name + "In" + ser.Name + "From" + ser.Aspect.Name);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                // Cleared so that the next same-named IService must
                                                // earn its own aspect propagation.
                                                f = false;
                                            }
                                        }
                                    }
                                    #endregion
                                }
                            }
                            else
                            {
                                // Not shared: no prompt and no labels are recorded. Propagation
                                // stays within the owning interface and its aspects (or the aspect
                                // and its interfaces) and never scans the rest of the model.
                                if (ss != null)
                                {
                                    // A change to an interface service is pushed to the same-named
                                    // arguments of same-named AServices in every aspect attached
                                    // to its interface.
                                    foreach (Aspect asp in ss.Interface.Aspect)
                                    {
                                        foreach (AService serv in asp.AServices)
                                        {
                                            if (serv.Name == ss.Name)
                                            {
                                                foreach (Argument a in serv.Arguments)
                                                {
                                                    if (a.Name == arg.Name)
                                                    {
                                                        a.Domain = d;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // A change to an aspect service is first pushed to matching
                                    // IServices in each of the aspect's interfaces. Then, only for
                                    // an interface where a match was found, it is pushed to that
                                    // interface's other aspects.
                                    foreach (Interface i in ass.Aspect.Interfaces)
                                    {
                                        foreach (IService isse in i.IServices)
                                        {
                                            if (isse.Name == ass.Name)
                                            {
                                                foreach (Argument a in isse.Arguments)
                                                {
                                                    if (a.Name == arg.Name)
                                                    {
                                                        a.Domain = d;
                                                        found = true;
                                                        ss = isse;
                                                        
                                                    }
                                                }
                                            }
                                        }

                                        // found is per interface here: if interface A matches and
                                        // interface B does not, only A's other aspects are
                                        // updated.
                                        if (found)
                                        {
                                            foreach (Aspect asp in i.Aspect)
                                            {
                                                // The originating aspect is skipped; its edited
                                                // argument already has the domain.
                                                if (!asp.Equals(ass.Aspect))
                                                {
                                                    foreach (AService serv in asp.AServices)
                                                    {
                                                        // ss now holds the last matching IService, whose
                                                        // name equals ass.Name, so this matches the same
                                                        // service name as the search above.
                                                        if (serv.Name == ss.Name)
                                                        {
                                                            foreach (Argument a in serv.Arguments)
                                                            {
                                                                if (a.Name == arg.Name)
                                                                {
                                                                    a.Domain = d;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        // Reset so that the next interface is judged only on its
                                        // own IServices.
                                        found = false;
                                    }
                                }
                            }

                        }
                        
                        
                    }
                }
            }
            
        }
	}
}
