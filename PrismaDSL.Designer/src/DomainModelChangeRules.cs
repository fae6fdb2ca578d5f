/*
 * These are store rules for the Prisma domain model that run when the outermost transaction
 * commits, to keep names consistent and to reject duplicates. The IService change rule spreads a
 * service rename to other interfaces and to their aspect services. When the new name matches a
 * service elsewhere, it instead replaces the renamed service's arguments with copies of that
 * service's arguments. It keeps the progress of the rename in state held by IServiceModifier,
 * which it sets on the first rename and reads when the renames it causes fire it again. Other
 * rules strip spaces from new interface service names, delete an integration aspect service's
 * arguments before the service goes, retarget a played role's interface by name, and roll back
 * duplicate transformation-argument or attachment names.
 */
using System;
using System.Collections;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using System.Windows.Forms;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// Fires for each changed IService attribute at top-level commit. The renames this rule makes
    /// to other services fire it again, and those later firings run the else branch below as part
    /// of the same chain.
    /// </summary>
    [RuleOn(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IService), FireTime = TimeToFire.TopLevelCommit)]
    internal sealed class IServiceChangeRule2 : ChangeRule
    {
        /// <summary>
        /// Does nothing while VerificationRulesException.gettransformationlaunch() or
        /// ConfigurationPersistence.IsDoIt() returns true. Otherwise it handles a rename, then
        /// clears the chain state once IServiceModifier reports that the chain is complete.
        /// </summary>
        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
        {

            if (!VerificationRulesException.gettransformationlaunch())
            {
                if (!ConfigurationPersistence.IsDoIt())
                {
                    // Collects keys of the arguments copied into the renamed service, built as
                    // argument name, In, service name, From, interface name. For example, argument
                    // x of service sum in interface ICalc gives xInsumFromICalc.
                    ArrayList involvedArguments = new ArrayList();


                    global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IService imput = e.ModelElement as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IService;
                    // Holds the service in another interface whose name equals the new name, whose
                    // arguments get copied. When several services match, the last one scanned
                    // wins.
                    global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IService imputOrigen = null;
                    bool flagAdd = false;
                    bool flagIn = false;
                    // Read once, before any setService call in this firing. An empty value marks
                    // the first rename of a chain.
                    string service = IServiceModifier.getService();
                    string visitedService = "";
                    // Keys of the services affected by the rename, handed to IServiceModifier as
                    // the involved services.
                    ArrayList services = new ArrayList();




                    // Only a real change of an IService's name gets past this check. The
                    // completion check at the end still runs for any other attribute change.
                    if (imput != null && e.NewValue != e.OldValue && e.MetaAttribute.Id.Equals(global::Microsoft.VisualStudio.Modeling.NamedElement.NameMetaAttributeGuid))
                    {
                        // Keys join a service name and its interface name with From. Renaming sum
                        // to add in interface ICalc records sumFromICalc as visited.
                        visitedService = e.OldValue.ToString() + "From" + imput.Interface.Name;
                        
                        IServiceModifier.addVisitedService(visitedService);
                        // This is the first rename of a chain, made directly by the user rather
                        // than by this rule.
                        if (service == "")
                        {

                            // Records the chain's key under the new name, for example
                            // addFromICalc. From here on getService returns it, so firings caused
                            // by this chain take the else branch.
                            IServiceModifier.setService(imput.Name + "From" + imput.Interface.Name);
                            // Stores the old-name key so that, when the rule fires again for this
                            // service, the check on the renamed keys in the cascaded branch skips it.
                            IServiceModifier.addIService(e.OldValue.ToString() + "From" + imput.Interface.Name);

                            // Scans only the other interfaces. flagIn means another interface
                            // still has a service with the old name, so the rename may be spread.
                            // flagAdd means another interface already has a service with the new
                            // name, whose arguments may be adopted. Both flags can be set at once.
                            foreach (Interface interfaz in imput.Interface.ArchitecturalModel.Interfaces)
                            {
                                if (!interfaz.Equals(imput.Interface))
                                {
                                    foreach (IService serv in interfaz.IServices)
                                    {
                                        visitedService = serv.Name + "From" + serv.Interface.Name;

                                        if (serv.Name == e.OldValue.ToString() && visitedService != service)
                                        {

                                            flagIn = true;


                                        }


                                        if (serv.Name == e.NewValue.ToString() && visitedService != service)
                                        {
                                            flagAdd = true;
                                            imputOrigen = serv;



                                        }





                                    }

                                }
                            }
                            // Handles the IServiceIn case: the same old name is used in other
                            // interfaces.
                            if (flagIn)
                            {

                                IServiceModifier.setWhat("IServiceIn");
                                // Gathers the keys of every service in any interface that still
                                // carries the old name. It then adds this service's own old-name
                                // key, since the service itself already holds the new name.
                                foreach (Interface interfaz in imput.Interface.ArchitecturalModel.Interfaces)
                                {
                                    foreach (IService serv in interfaz.IServices)
                                    {

                                        if (serv.Name == e.OldValue.ToString())
                                        {
                                            visitedService = serv.Name + "From" + serv.Interface.Name;
                                            services.Add(visitedService);
                                        }

                                    }
                                }

                                visitedService = e.OldValue.ToString() + "From" + imput.Interface.Name;
                                services.Add(visitedService);
                                IServiceModifier.setInvolvedServices(services);

                                // The user decides whether the rename spreads to the other
                                // interfaces.
                                DialogResult dialogResult = MessageBox.Show("The service " + e.OldValue.ToString() + " is also in other interfaces. Do you want to propagate the changes?", "Interface Service", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (dialogResult == DialogResult.No)
                                {

                                    // Rolling back the current transaction also undoes the user's
                                    // own rename. Clearing flagAdd prevents a second prompt for a
                                    // change that no longer exists.
                                    e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                                    flagAdd = false;

                                }
                                else
                                {

                                    // Renames every service with the old name in the other
                                    // interfaces, recording its old-name key before the rename.
                                    // Each rename fires this rule again.
                                    foreach (Interface interfaz in imput.Interface.ArchitecturalModel.Interfaces)
                                    {
                                        foreach (IService serv in interfaz.IServices)
                                        {
                                            if (!imput.Interface.Equals(interfaz))
                                            {
                                                visitedService = serv.Name + "From" + serv.Interface.Name;
                                                if (serv.Name == e.OldValue.ToString())
                                                {
                                                    IServiceModifier.addIService(visitedService);
                                                    serv.Name = e.NewValue.ToString();


                                                    // Aspect services of that interface that carry the
                                                    // old name are renamed to match and recorded in the
                                                    // AService list.
                                                    foreach (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Aspect aspect in interfaz.Aspect)
                                                    {
                                                        foreach (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.AService aserv in aspect.AServices)
                                                        {
                                                            // serv has been renamed by now, so this key holds
                                                            // the new name, unlike the old-name keys stored
                                                            // above.
                                                            visitedService = serv.Name + "From" + serv.Interface.Name;
                                                            if (aserv.Name == e.OldValue.ToString())
                                                            {
                                                                IServiceModifier.addAService(visitedService);
                                                                aserv.Name = e.NewValue.ToString();
                                                            }
                                                        }

                                                    }
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                            // Handles the IServiceAdd case. It can also run right after the
                            // IServiceIn case when both flags were set and the user answered Yes
                            // there.
                            if (flagAdd)
                            {


                                IServiceModifier.setWhat("IServiceAdd");
                                // The services list may already hold the IServiceIn keys, and this
                                // service's old-name key is added to it again.
                                visitedService = e.OldValue.ToString() + "From" + imput.Interface.Name;
                                services.Add(visitedService);
                                IServiceModifier.setInvolvedServices(services);

                                DialogResult dialogResult = MessageBox.Show("The service " + e.NewValue.ToString() + " is also in other interfaces. Do you want to transform this service?", "Interface Service", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (dialogResult == DialogResult.No)
                                {

                                    // Undoes the rename, so the service keeps its old name and its
                                    // arguments.
                                    e.ModelElement.TransactionManager.CurrentTransaction.Rollback();

                                }
                                else
                                {
                                    int elementos = 0;
                                    // Deletes the renamed service's current arguments by removing
                                    // each Argument reached through a ServiceHasArgument link. The
                                    // link count is read once, before the loop.
                                    IList elementLinks = ((ModelElement)imput).GetElementLinks();
                                    elementos = elementLinks.Count;
                                    for (int i = 0; i < elementos; i++)
                                    {

                                        if (elementLinks[i] is global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ServiceHasArgument)
                                        {
                                            global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ServiceHasArgument SHA = elementLinks[i] as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ServiceHasArgument;
                                            global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument argumentOrigen = SHA.Arguments;
                                            argumentOrigen.Remove();

                                        }
                                    }



                                    // Each copy takes the name, domain and modifier of a source
                                    // argument and is attached to the renamed service.
                                    // InvolvedArguments is told that an addition is under way
                                    // before each copy is attached.
                                    foreach (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument argument in imputOrigen.Arguments)
                                    {
                                        InvolvedArguments.setDoing("Adding");
                                        global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument argumento = TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument.CreateArgument(((ModelElement)imput).Store);
                                        argumento.Name = argument.Name;
                                        argumento.Domain = argument.Domain;
                                        argumento.Modifier = argument.Modifier;
                                        imput.Arguments.Add(argumento);

                                   
                                        involvedArguments.Add(argumento.Name + "In" + argumento.Service.Name + "From" + imput.Interface.Name);
                                    }

                                }

                            }
                        }
                        else
                        {
                            // Runs when a chain is already under way, usually because the branch
                            // above renamed this service. The two lists hold the keys of services
                            // and aspect services already handled in the chain.
                            ArrayList renamedIServiceKeys = IServiceModifier.getIServices();
                            ArrayList renamedAServiceKeys = IServiceModifier.getAServices();
                            visitedService = imput.Name + "From" + imput.Interface.Name;
                            // Skips any service whose current key is already recorded, so one
                            // chain does not handle the same service twice.
                            if (!renamedIServiceKeys.Contains(visitedService))
                            {
                                // Continues an IServiceIn chain: renames the services in other
                                // interfaces that still carry the old name and are not yet
                                // recorded.
                                if (IServiceModifier.getWhat() == "IServiceIn")
                                {
                                    foreach (Interface interfaz in imput.Interface.ArchitecturalModel.Interfaces)
                                    {
                                        if (!interfaz.Equals(imput.Interface))
                                        {
                                            foreach (IService serv in interfaz.IServices)
                                            {
                                                visitedService = serv.Name + "From" + serv.Interface.Name;
                                                if (serv.Name == e.OldValue.ToString() && !renamedIServiceKeys.Contains(visitedService))
                                                {
                                                    IServiceModifier.addIService(visitedService);
                                                    serv.Name = e.NewValue.ToString();

                                                }
                                                // The aspect loop sits inside the service loop, so
                                                // it runs once per service of the interface. Aspect
                                                // services renamed on an earlier pass no longer
                                                // carry the old name, so later passes leave them
                                                // alone.
                                                foreach (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Aspect aspect in interfaz.Aspect)
                                                {
                                                    foreach (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.AService aserv in aspect.AServices)
                                                    {
                                                        // Aspect service keys here join the name and the
                                                        // aspect's name, for example sumFromLogging.
                                                        visitedService = aserv.Name + "From" + aserv.Aspect.Name;
                                                        if (aserv.Name == e.OldValue.ToString() && !renamedAServiceKeys.Contains(visitedService))
                                                        {
                                                            IServiceModifier.addAService(visitedService);
                                                            aserv.Name = e.NewValue.ToString();
                                                        }
                                                    }
                                                }

                                            }

                                        }
                                    }
                                }

                                // Continues an IServiceAdd chain: finds the service in another
                                // interface that carries the new name and is not the service that
                                // started the chain.
                                if (IServiceModifier.getWhat() == "IServiceAdd")
                                {
                                    foreach (Interface interfaz in imput.Interface.ArchitecturalModel.Interfaces)
                                    {
                                        if (!interfaz.Equals(imput.Interface))
                                        {
                                            foreach (IService serv in interfaz.IServices)
                                            {
                                                visitedService = serv.Name + "From" + serv.Interface.Name;
                                                // Here service holds the chain's key, set on the
                                                // first rename, so the service that started the
                                                // chain is never chosen as the source.
                                                if (serv.Name == e.NewValue.ToString() && visitedService != service)
                                                {
                                                    imputOrigen = serv;
                                                }
                                            }
                                        }
                                    }

                                    int elementos = 0;

                                    // Arguments are replaced only when this service already has
                                    // some. A service with no arguments is left as it is and gets
                                    // no copies.
                                    if (imput.Arguments.Count > 0)
                                    {
                                        DialogResult dialogResult = MessageBox.Show("The service " + e.OldValue.ToString() + " has arguments. Are you sure of transform it?", "Interface Service", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                        if (dialogResult == DialogResult.No)
                                        {
                                            // Undoes this rename only, inside the transaction
                                            // being committed.
                                            e.ModelElement.TransactionManager.CurrentTransaction.Rollback();


                                        }
                                        else
                                        {
                                            IList elementLinks = ((ModelElement)imput).GetElementLinks();
                                            elementos = elementLinks.Count;
                                            for (int i = 0; i < elementos; i++)
                                            {

                                                if (elementLinks[i] is global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ServiceHasArgument)
                                                {
                                                    global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ServiceHasArgument SHA = elementLinks[i] as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ServiceHasArgument;
                                                    global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument argument = SHA.Arguments;
                                                    argument.Remove();

                                                }
                                            }
                                                
                                                    // If no source service was found, the old arguments
                                                    // are still removed and nothing is copied in.
                                                    if (imputOrigen != null)
                                                    foreach (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument argument in imputOrigen.Arguments)
                                                    {
                                                        InvolvedArguments.setDoing("Adding");
                                                        global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument argumento = TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument.CreateArgument(((ModelElement)imput).Store);
                                                        argumento.Name = argument.Name;
                                                        argumento.Domain = argument.Domain;
                                                        argumento.Modifier = argument.Modifier;
                                                        imput.Arguments.Add(argumento);

                                                       
                                                        involvedArguments.Add(argumento.Name + "In" + argumento.Service.Name + "From" + imput.Interface.Name);
                                                    }




                                        }




                                    }



                                }


                            }

                        }

                        // Hands the collected argument keys to InvolvedArguments, even when
                        // nothing was copied.
                        InvolvedArguments.setInvolvedArguments(involvedArguments);
                    }
                    // Once the modifier reports the chain is complete, its state is cleared so the
                    // next user rename starts a new chain.
                    if (IServiceModifier.isItAllFolks())
                    {
                        IServiceModifier.reset();
                    }
                }
            }
        }
    }

    /// <summary>
    /// When an IService is added, spaces are removed from its name.
    /// </summary>
    [RuleOn(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IService), FireTime = TimeToFire.TopLevelCommit)]
    internal sealed class IServiceAddRule : AddRule
    {
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IService imput = e.ModelElement as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IService;
            string algo = "";
            // Trims the ends, splits on single spaces and joins the pieces. So "  get  Value "
            // becomes "getValue", with the empty piece from the double space adding nothing. Tabs
            // inside the name are not split on and stay.
            string[] auxiliarIService = imput.Name.Trim().Split(' ');

            if (auxiliarIService.Length > 0)
            {
                for (int i = 0; i < auxiliarIService.Length; i++)
                    algo = algo + auxiliarIService[i];
                imput.Name = algo;
            }
        }
    }
    /// <summary>
    /// Before an Integration_AService is removed, each of its arguments is deleted together with
    /// all of that argument's links.
    /// </summary>
    [RuleOn(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AService), FireTime = TimeToFire.TopLevelCommit)]
    internal sealed class Integration_AServiceRemovingRule : RemovingRule
    {
        public override void ElementRemoving(ElementRemovingEventArgs e)
        {
            global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AService ISAService = e.ModelElement as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AService;
            // Copies the arguments into a separate list, so the loop below does not enumerate the
            // collection it is shrinking.
            ArrayList arguments = new ArrayList();
            foreach (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument argument in ISAService.Arguments)
                arguments.Add(argument);
            foreach (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument argument in arguments)
            {

                // The links are copied into a new list for the same reason: removing a link
                // changes the argument's own link collection.
                foreach (ModelElement link in new ArrayList(((ModelElement)argument).GetElementLinks()))
                {
                    link.Remove();
                }
                ((ModelElement)argument).Remove();

            }
        }
    }
    /// <summary>
    /// Keeps the role's Interface link in step with its IA_Interface attribute. The interface of
    /// the role's integration aspect whose name equals the new value becomes the role's Interface.
    /// If none matches, the link stays as it was; if several match, the last one wins.
    /// </summary>
    [RuleOn(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole), FireTime = TimeToFire.TopLevelCommit, Priority = 300010)]
    internal sealed class IA_PlayedRoleChangedRule : ChangeRule
    {
        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
        {

            global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole rol = e.ModelElement as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole;

            Guid metaAttributeGuid = e.MetaAttribute.Id;
            if (metaAttributeGuid.Equals(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole.IA_InterfaceMetaAttributeGuid))
            {
                foreach (Interface tmp in rol.Integration_Aspect.Interfaces)
                {
                    if (tmp.Name == e.NewValue.ToString())
                        rol.Interface = tmp;
                }
            }
        }
    }
    /// <summary>
    /// Rejects a rename that would give two arguments of the same transformation function the same
    /// name.
    /// </summary>
    [RuleOn(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument), FireTime = TimeToFire.TopLevelCommit)]
    internal sealed class TransformationArgumentChangeRule : ChangeRule
    {
        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
        {
            global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument TA = e.ModelElement as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument;
            Guid metaAttributeGuid = e.MetaAttribute.Id;
            if (metaAttributeGuid.Equals(global::Microsoft.VisualStudio.Modeling.NamedElement.NameMetaAttributeGuid))
            {
                // Compares against every sibling in the function except the renamed argument
                // itself. The loop keeps going after a rollback, so each duplicate found shows its
                // own message.
                foreach (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument nextTA in TA.TransformationFunction.TransformationArgument)
                {
                    if (nextTA.Name == TA.Name && !nextTA.Equals(TA))
                    {
                        MessageBox.Show("The argument " + nextTA.Name + " is already in transformation function " + TA.TransformationFunction.Name + ".", "Transformation Argument Error");
                        e.ModelElement.TransactionManager.CurrentTransaction.Rollback();

                    }
                }
            }
        }
    }
    /// <summary>
    /// Rejects an attachment rename when another attachment anywhere in the model already has the
    /// new name.
    /// </summary>
    [RuleOn(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Attachment), FireTime = TimeToFire.TopLevelCommit)]
    internal sealed class AttachmentChangeRule : ChangeRule
    {

        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
        {
            global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Attachment att = e.ModelElement as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Attachment;
            global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Attachment attToImprove;
            bool duplicateNameFound = false;

            if (att != null && e.MetaAttribute.Id.Equals(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Attachment.NameMetaAttributeGuid))
            {

                // Reaches every attachment in the model through the links of each port of each
                // architectural element. An attachment met through both of its ports is simply
                // checked twice, which only sets the same flag.
                foreach (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalElement archiEle in att.AtSource.ArchitecturalModel.ArchitecturalElements)
                {
                    // Once a duplicate is found, the remaining elements are skipped, although the
                    // ports of the current element are still scanned to the end.
                    if (!duplicateNameFound)
                    {
                        foreach (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port port in archiEle.Ports)
                        {

                            IList elementos = ((ModelElement)port).GetElementLinks();
                            for (int i = 0; i < elementos.Count; i++)
                            {
                                if (elementos[i] is global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Attachment)
                                {
                                    attToImprove = elementos[i] as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Attachment;

                                    if (attToImprove.Name == e.NewValue.ToString() && !att.Equals(attToImprove))
                                        duplicateNameFound = true;
                                }
                            }

                        }
                    }
                }
                if (duplicateNameFound)
                {
                    MessageBox.Show("This attachment name already in model.", "Attachment Error");
                    // Rolling back restores the attachment's previous name.
                    e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                }
            }
        }
    }
}
