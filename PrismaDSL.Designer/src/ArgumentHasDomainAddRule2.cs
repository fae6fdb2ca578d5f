/*
 * Reacts inline whenever a domain is linked to an argument, and copies that domain to same-named
 * arguments of same-named services elsewhere in the model. It acts only while both static guard
 * flags are false and the InvolvedArguments state is "AddingDomain", empty, or "Opening" with
 * asking turned off. If asking is on and the service is shared, the user is asked once. No rolls
 * back the transaction. Yes spreads the domain across interfaces and aspects and stores the keys
 * of every argument touched. If asking is on but the service is not shared, the domain is spread
 * silently; if asking is off, only the argument's key is recorded before itsAllFolks is called.
 */
using System;
using Microsoft.VisualStudio.Modeling;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using System.Collections;
using System.Windows.Forms;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// Inline firing runs the handler while the transaction that added the link is still open,
    /// which is the transaction that CurrentTransaction refers to further down.
    /// </summary>
    [RuleOn(typeof(ArgumentHasDomain), FireTime=TimeToFire.Inline)]
    internal sealed class ArgumentHasDomainAddRule2 : AddRule
    {
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            // While either static flag is set, the whole rule does nothing, so domain links
            // created under those conditions are left as they are.
            if (!VerificationRulesException.gettransformationlaunch() && !ConfigurationPersistence.IsDoIt())
            {
                // getDoing is read up to three times. "AddingDomain" and "" always pass, "Opening"
                // passes only while getAsk is false, and any other state value makes the handler a
                // no-op.
                if((InvolvedArguments.getDoing() == "AddingDomain")||
                (InvolvedArguments.getDoing() == "Opening" && !InvolvedArguments.getAsk()) ||
                    InvolvedArguments.getDoing() == "")
                {
                    #region Inicio
                    // Get the ArgumentHasDomain and the corresponding Argument
                    ArgumentHasDomain aHD = e.ModelElement as ArgumentHasDomain;
                    // Arg is the argument that just received the domain. Its Name is the key for
                    // finding matching arguments elsewhere, and aHD.Domain or Arg.Domain is the
                    // value copied to them.
                    Argument Arg = aHD.Argument;

                    // Collects the keys of the arguments changed on the confirmed path, and is
                    // handed to setInvolvedArguments only there.
                    ArrayList involvedArgs = new ArrayList();

                    // Get the Service (Service, AService, IntegrationAService and Integration_IService)
                    string ServiceN = Arg.Service.Name;
                    // At most one of these casts is expected to succeed, and the non-null one
                    // picks the branch. The prompting path tests aser, then Aser, then Ser, while
                    // the non-prompting path at the end tests Ser first.
                    IService Ser = Arg.Service as IService;
                    Integration_AService Aser = Arg.Service as Integration_AService;
                    AService aser = Arg.Service as AService;

                    #region Declaraciones
                    // Set when a matching argument is found during an interface scan. The silent
                    // branches reset it after each interface, so only interfaces with a change get
                    // their aspects visited.
                    bool encontrado=false;
                    bool share = false;
                    // Defaults to Yes, so only an explicit No answer leads to the rollback.
                    DialogResult res = DialogResult.Yes;
                    #endregion
                    #endregion Inicio

                    #region Optionally show the Dialog box

                    //boddy got affected display a message box
                    if (InvolvedArguments.getAsk())
                    {
                        // share is filled through the ref parameter. It decides whether the dialog
                        // and the recorded propagation happen, or whether the silent propagation
                        // branch runs instead.
                        IServiceModifier.isShared(Arg.Service, ref share); //true if services belongs to various interfaces at the same time

                        if (share) //display the message box
                        {
                            InvolvedArguments.dontAsk(); //show the sentence only one time

                            res = MessageBox.Show(ServiceN + " service is also in other interfaces. Do you want to transform this service?",
                            "Service Argument", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                

                            if (res.Equals(DialogResult.No))//don't want to continue with the changes
                            {
                                // Rolling back undoes the new domain link itself together with
                                // anything else done in the transaction, and nothing else happens
                                // on this path.
                                e.ModelElement.TransactionManager.CurrentTransaction.Rollback(); //rollback all the changes
                            }
                            else
                            {//continue

                                // "AddingDomain" is one of the states accepted by the entry check,
                                // so later firings of this rule while the state lasts still get
                                // past it.
                                InvolvedArguments.setDoing("AddingDomain");
                                //if _Interface was modified
                                if (aser != null)
                                {
                                //the service bolongs to more interfaces
                                involvedArgs.Add(Arg.Name + "In" + ServiceN + "From" + aser.Aspect.Name);

                                // The same key goes to both the local list and the shared state.
                                // For example, argument "Id" on service "Get" in aspect "Log"
                                // gives "IdInGetFromLog".
                                InvolvedArguments.addArg(Arg.Name + "In" + ServiceN + "From" + aser.Aspect.Name);
                                        

                                        // Looks through the aspect's interfaces for an IService
                                        // with the same name that has an argument with the same
                                        // name, gives that argument the domain, and makes the
                                        // service Ser. encontrado stops later interfaces from
                                        // being scanned, but the interface holding the match is
                                        // still scanned to its end.
                                        foreach (Interface _Int in aser.Aspect.Interfaces)
                                        {
                                            if (!encontrado)
                                            {
                                                foreach (IService S in _Int.IServices)
                                                {
                                                    if (S.Name == ServiceN)
                                                    {
                                                        foreach (Argument arg in S.Arguments)
                                                        {
                                                            if (arg.Name == Arg.Name)
                                                            {

                                                                // Ser now points to the interface copy of the
                                                                // service, which becomes the start of the
                                                                // cross-interface pass below. If nothing matches,
                                                                // Ser keeps the value from the cast.
                                                                Ser = S;

                                                                arg.Domain = aHD.Domain;
                                                                encontrado = true;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                else if (Aser != null)
                                {
                                    // For an integration service the key names its
                                    // Integration_Aspect, and nothing is added to involvedArgs in
                                    // this branch.
                                    InvolvedArguments.addArg(Arg.Name + "In" + Aser.Name + "From" + Aser.Integration_Aspect.Name);
                                }
                                else
                                {
                                    //the service doesn't boolong to any interfaces other interface
                                    InvolvedArguments.addArg(Arg.Name + "In" + Ser.Name + "From" + Ser.Interface.Name);
                                    }

                                    // Only here does the Ser key enter the local list. In the
                                    // AService case this is the interface copy found above.
                                    if (Ser != null)
                                    involvedArgs.Add(Arg.Name + "In" + Ser.Name + "From" + Ser.Interface.Name);

                                    #region en algun vehiculo
                                    #region en caso d que_interface true

                                    // pase becomes true when the current same-named IService is
                                    // Ser's own or had an argument updated. Only then are the
                                    // AServices in the aspects of that IService's interface
                                    // visited.
                                    bool pase=false;

                            
                                // Walks every interface of the architectural model that owns Ser's
                                // interface, so copies of the service in unrelated interfaces are
                                // reached as well.
                                if (Ser != null)
                                foreach (Interface _Itr in Ser.Interface.ArchitecturalModel.Interfaces)
                                    {
                                        foreach (IService _Iser in _Itr.IServices)
                                        {
                                            if (_Iser.Name == Ser.Name)
                                            {
                                            // Ser's own interface is not changed again, because
                                            // its argument already holds the domain, but it still
                                            // opens the aspect pass.
                                            if (_Iser.Interface.Equals(Ser.Interface))
                                            {                                    
                                                pase = true;
                                            }
                                            else
                                            {
                                                foreach (Argument arg in _Iser.Arguments)
                                                {
                                                    if (arg.Name == Arg.Name)
                                                    {
                                                        // Example: interfaces A and B both hold service
                                                        // "Get" with argument "Id", and the link was added
                                                        // on A's copy. B's "Id" gets the domain and
                                                        // "IdInGetFromB" is recorded.
                                                        arg.Domain = aHD.Domain;
                                                        involvedArgs.Add(arg.Name + "In" + _Iser.Name + "From" + _Iser.Interface.Name);
                                                        pase = true;
                                                    }
                                                }
                                                    }

                                            if (pase)
                                            {
                                                
                                                 // When the origin is an AService, its own aspect is
                                                 // skipped at the Equals test, because that argument
                                                 // already has the domain. Otherwise every aspect of
                                                 // the interface is visited.
                                                 if (aser != null)
                                                {
                                                    #region En otros aspect

                                                    foreach (Aspect _asp in _Iser.Interface.Aspect)
                                                    {

                                                        if (!(_asp.Equals(aser.Aspect)))//si el q estoy revisando es igual q el q establecimos en aserv
                                                        {
                                                            foreach (AService _aser in _asp.AServices)
                                                        {
                                                            if (_aser.Name == Ser.Name)
                                                            {
                                                                foreach (Argument arg in _aser.Arguments)
                                                                {
                                                                    if (arg.Name == Arg.Name)
                                                                    {
                                                                        arg.Domain = aHD.Domain;

                                                                        involvedArgs.Add(arg.Name + "In" + _aser.Name + "From" + _aser.Aspect.Name);
                                                                    }
                                                                }
                                                                }
                                                        }
                                                        }

                                                    }
                                                        #endregion
                                                }
                                                else//si es sblehijo d servicios o el encontrado no tiene aspecto
                                                {
                                                    #region En otros aspect

                                                    // Same matching as the branch above, but no aspect
                                                    // is excluded, since there is no originating aspect
                                                    // to skip.
                                                    foreach (Aspect _asp in _Iser.Interface.Aspect)
                                                    {
                                                        foreach (AService _aser in _asp.AServices)
                                                        {
                                                            if (_aser.Name == Ser.Name)
                                                            {
                                                                foreach (Argument arg in _aser.Arguments)
                                                                {
                                                                    if (arg.Name == Arg.Name)
                                                                    {
                                                                        arg.Domain = aHD.Domain;
                                                                        involvedArgs.Add(arg.Name + "In" + _aser.Name + "From" + _aser.Aspect.Name);

                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }

                                                    #endregion
                                                }

                                                }
                                            }
                                            // Reset for each IService, so one service's match does
                                            // not open the aspect pass for the next one.
                                            pase = false;

                                        }
                                    }

                                    #endregion

                                    // Hands over the full list, including the originating key for
                                    // the AService or IService cases and every propagated key.
                                    InvolvedArguments.setInvolvedArguments(involvedArgs); //la lista de todos los covirtiendo

                                    #endregion
                                }
                            }
                            else
                            {
                                #region Cambiar los demas servicios igual de los aspectos

                                // The silent path records no keys. Each assignment below checks
                                // that the domains differ first, so arguments that already hold
                                // Arg.Domain are left untouched.
                                if (aser!=null)
                                {
                                    // For each interface of aser's aspect, the IService copy is
                                    // updated first and then the AService copies in the
                                    // interface's other aspects.
                                    foreach (Interface Int in aser.Aspect.Interfaces)
                                    {
                                        foreach (IService S in Int.IServices)
                                        {
                                            if (S.Name == ServiceN)
                                            {
                                                foreach (Argument arg in S.Arguments)
                                                {
                                                    if (arg.Name == Arg.Name && arg.Domain != Arg.Domain)
                                                    {
                                                        arg.Domain = Arg.Domain;
                                                        // encontrado is set only when a domain actually
                                                        // changed. If every copy already matched, the other
                                                        // aspects of this interface are not visited.
                                                        encontrado = true;
                                                        // S has the same name as ServiceN, so Ser.Name in
                                                        // the aspect comparisons below equals the original
                                                        // service name.
                                                        Ser = S;
                                                    }
                                                }
                                            }
                                        }

                                        if (encontrado)
                                        {
                                            foreach (Aspect asp in Int.Aspect)
                                            {
                                                // The originating aspect is skipped, because its
                                                // argument is the one that triggered the rule.
                                                if (!asp.Equals(aser.Aspect))//el aspecto del interface encontrado no es este
                                                {
                                                    foreach (AService aserv in asp.AServices)
                                                    {
                                                        if (aserv.Name == Ser.Name)
                                                        {
                                                            foreach (Argument arg in aserv.Arguments)
                                                            {
                                                                if (arg.Name == Arg.Name && arg.Domain != Arg.Domain)
                                                                {
                                                                    arg.Domain = Arg.Domain;
                                                                }
                                                            }
                                                        }

                                                    }
                                                }
                                            }
                                        }
                                        // Reset after each interface, so a change in one interface
                                        // does not open aspect propagation for the next.
                                        encontrado = false;
                                    }
                                }
                                else {
                                        // The integration variant matches IServices by Aser.Name
                                        // and walks Int.Integration_Aspects, skipping Aser's own
                                        // integration aspect.
                                        if (Aser != null)
                                        {
                                            foreach (Interface Int in Aser.Integration_Aspect.Interfaces)
                                            {
                                                //dentro de  todos los interface

                                                foreach (IService S in Int.IServices)
                                                {
                                                    //en cada interface en sus services
                                                    if (S.Name == Aser.Name)//encontre el servicio
                                                    {
                                                        //rvisar sus argumentos
                                                        foreach (Argument arg in S.Arguments)
                                                        {
                                                            if (arg.Name == Arg.Name && arg.Domain != Arg.Domain)
                                                            {
                                                                arg.Domain = Arg.Domain;
                                                                encontrado = true;//lo encontre
                                                                // Ser is set here so the AService comparison below
                                                                // can use the matched service's name.
                                                                Ser = S;
                                                            }
                                                        }
                                                    }
                                                }

                                                if (encontrado)
                                                {
                                                    foreach (Integration_Aspect asp in Int.Integration_Aspects)
                                                    {
                                                        if (!asp.Equals(Aser.Integration_Aspect))//el aspecto del interface encontrado no es este
                                                        {
                                                            foreach (AService aserv in asp.AServices)
                                                            {
                                                                if (aserv.Name == Ser.Name)
                                                                {
                                                                    foreach (Argument arg in aserv.Arguments)
                                                                    {
                                                                        if (arg.Name == Arg.Name && arg.Domain != Arg.Domain)
                                                                        {
                                                                            arg.Domain = Arg.Domain;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                encontrado = false;
                                            }


                                        }
                                        else//es igual al encontrado
                                        {

                                            // In the remaining case the origin is treated as an
                                            // IService. Only AServices in the aspects of its own
                                            // interface are updated, and other interfaces are not
                                            // visited on this path.
                                            foreach (Aspect asp in Ser.Interface.Aspect)
                                            {
                                                foreach (AService serv in asp.AServices)
                                                {
                                                    //encontre el servicio y estoy analizando todos los otros
                                                    //sus otros aspectos
                                                        if (serv.Name == Ser.Name)
                                                        {
                                                         foreach (Argument arg in serv.Arguments)
                                                         {
                                                                if (arg.Name == Arg.Name && Arg.Domain!=arg.Domain)
                                                                {
                                                                arg.Domain = Arg.Domain;
                                                                }
                                                         }
                                                         }
                                                }
                                            }

                                        }
                                }
                                #endregion
                            }
                    }

#endregion
                    else//no must be consulted to Update De Local Model
                    {
                        // No domain is copied when asking is off. One key is recorded, chosen by
                        // Ser first, then Aser, then aser.
                        if (Ser != null)
                        {
                            //Es un servicesuelto
                            InvolvedArguments.addArg(Arg.Name + "In" + Ser.Name + "From" + Ser.Interface.Name);
                        }
                        else if (Aser != null)
                        {
                            // Same key format as on the prompting path: the argument name, "In",
                            // the service name, "From", then the name of the integration aspect.
                            InvolvedArguments.addArg(Arg.Name + "In" + Aser.Name + "From" + Aser.Integration_Aspect.Name);
                        }
                        else
                        {
                            InvolvedArguments.addArg(Arg.Name + "In" + aser.Name + "From" + aser.Aspect.Name);
                        }

                        // Called after the key is recorded, whichever of the three casts supplied
                        // it.
                        InvolvedArguments.itsAllFolks();
                    }
                }
            }

         
        }
    }
}
