/*
 * Keeps argument names and modifiers consistent across services that share a name. When an
 * Argument's Name or Modifier change is committed at top level, the rule copies it to the
 * arguments of same-named interface services and aspect services. It acts only when three static
 * guards allow it and the InvolvedArguments state is "Changing", "Opening" or empty. With asking
 * on, a shared service prompts the user: No rolls the transaction back, and Yes spreads the change
 * over the whole architectural model while collecting a key for each touched argument. An unshared
 * service only updates services linked through its interface or aspect, and with asking off the
 * rule just records one key and calls itsAllFolks.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Shell;   // DocData, DocView
using Microsoft.VisualStudio.Shell.Interop;

using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
      /// <summary>
      /// ChangeRule: typeof(Argument)
      /// </summary>
      [RuleOn(typeof(Argument), FireTime = TimeToFire.TopLevelCommit)]
      internal sealed class ArgumentChangeRule : ChangeRule
      {
        /// <summary>
        /// Called by the modeling framework after an attribute of an Argument changes;
        /// e.MetaAttribute.Id tells which one. Only Name and Modifier changes lead to edits below,
        /// but any other attribute can still reach the dialog and the key recording. Assignments
        /// made below to other arguments' Name or Modifier are themselves attribute changes on
        /// Argument elements.
        /// </summary>
        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
        {
         // All three guards must pass before the model is read; if any fails, the user's edit
         // stands unchanged and nothing is propagated or recorded.
         if (VerificationRulesException.gettransformationlaunch() == false)
         {   
            if (ConfigurationPersistence.IsDoIt()== false)  
            {
               // Any state other than "Changing", "Opening" or the empty string leaves the rule
               // doing nothing.
               if (InvolvedArguments.getDoing() == "Changing" || InvolvedArguments.getDoing() == "Opening" || InvolvedArguments.getDoing() == "")
               {
                  // By the time this method runs, a.Name already holds the new value. That is why
                  // rename matches below compare other arguments with e.OldValue, while modifier
                  // matches compare them with a.Name.
                  Argument a=e.ModelElement as Argument;
                  // The service name is the matching key for aspect services in every propagation
                  // loop, whether the change started in an interface or an aspect.
                  string name=a.Service.Name;

                  // si is set when the argument belongs to an IService and sa when it belongs to
                  // an AService; for any other service type the check below ends the rule.
                  IService si=a.Service as IService;
                  AService sa= a.Service as AService;

                  if(!(si==null && sa==null))
                  {

                      // Collects a key for each argument touched in the shared path, in the form
                      // argument name + "In" + service name + "From" + container name, and is
                      // handed to InvolvedArguments once the user answers Yes.
                      ArrayList list=new ArrayList();
                      // In the shared aspect path this stops the search after the first updated
                      // interface argument; in the unshared aspect path it marks that a same-named
                      // interface service was found in the current interface.
                      bool changed=false;
                      bool dallariaShared=false;

                      // Starts as Yes so that only the dialog can turn it into No.
                      DialogResult dr=DialogResult.Yes;

                      // True selects propagation; false selects the branch that only records a key
                      // for the changed argument and calls itsAllFolks.
                      if(InvolvedArguments.getAsk())
                      {
                        // dallariaShared is filled through the ref parameter; it stays false
                        // unless isShared sets it.
                        IServiceModifier.isShared(a.Service,ref dallariaShared);
                        // A shared service is propagated only after the user agrees; an unshared
                        // one is propagated without a prompt.
                        if(dallariaShared)
                        {
                            // da el mensaje para que el us sepa q se van a dar cambios peligrosos
                            InvolvedArguments.dontAsk();
                            // Example: for service "Pay" the text reads "Pay service is also in
                            // other interfaces. Do you want to transform this service?".
                            dr=MessageBox.Show(name+" service is also in other interfaces. Do you want to transform this service?","Service Argument",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question);
                            if(dr.Equals(DialogResult.No))
                            {
                               // Rolling back undoes the whole current transaction, including the
                               // user's own edit to a, so answering No discards the argument
                               // change itself, not just its propagation.
                               e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                            }
                            else{
                               // Marks the work in progress as a change, one of the three states
                               // the guard above accepts.
                               InvolvedArguments.setDoing("Changing");

                               if(sa!=null)
                               {
                                  // Example key: argument "x" in aspect service "Pay" of aspect
                                  // "Billing" gives "xInPayFromBilling"; the same key is sent to
                                  // InvolvedArguments on the next line.
                                  list.Add(a.Name+"In"+name+"From"+sa.Aspect.Name);

                                  InvolvedArguments.addArg(a.Name+"In"+name+"From"+sa.Aspect.Name);

                                  // Finds the interface service with the same name in the aspect's
                                  // interfaces and copies the change to its matching argument;
                                  // once one argument is updated, changed skips the remaining
                                  // interfaces.
                                  foreach(Interface inter in sa.Aspect.Interfaces)
                                  {
                                     if(changed==false)
                                     {
                                        foreach(IService ser in inter.IServices)
                                        {
                                           if(ser.Name==name)
                                           {
                                              foreach(Argument arg in ser.Arguments)
                                              {
                                                 // A rename matches the argument still holding the
                                                 // old name; a modifier change (next check) matches
                                                 // the argument with a's name.
                                                 if(e.MetaAttribute.Id.Equals(NamedElement.NameMetaAttributeGuid)&&changed==false)
                                                 {
                                                   if(arg.Name==e.OldValue.ToString())
                                                   {
                                                      // si switches from null to the matched interface
                                                      // service so the model-wide pass below starts from
                                                      // it.
                                                      si=ser;
                                                      arg.Name=e.NewValue.ToString();
                                                      changed=true;
                                                   }
                                                 }
                                                 if(e.MetaAttribute.Id.Equals(Argument.ModifierMetaAttributeGuid)&&changed==false)
                                                 {
                                                   if(arg.Name==a.Name)
                                                   {
                                                     si=ser;
                                                     arg.Modifier=a.Modifier;
                                                     changed=true;
                                                   }
                                                 }
                                              }
                                           }
                                        }
                                     }
                                  }
                               }
                               else
                               {
                                   // For an interface service only InvolvedArguments gets the key
                                   // here; list gets the same key at the next step.
                                   InvolvedArguments.addArg(a.Name+"In"+si.Name+"From"+si.Interface.Name);
                               }
                               // If sa is set and no interface service matched, si is still null
                               // here and the model-wide pass is skipped.
                               if(si!=null)
                               {
                               // When the change started in an aspect, this key uses a's name with
                               // the matched interface service, for example "xInPayFromCheckout".
                               list.Add(a.Name+"In"+si.Name+"From"+si.Interface.Name);
                               //  si tiene q ser el vendedor principal
                               bool cb=false;
                               // Walks every interface of the architectural model that owns si's
                               // interface and visits each service named like si.
                               foreach(Interface am in si.Interface.ArchitecturalModel.Interfaces)
                               {
                                  foreach(IService ser in am.IServices)
                                  {
                                     if(ser.Name==si.Name)
                                     {
                                        // si's own interface already carries the change, so its
                                        // service is not edited; cb is still set so that
                                        // interface's aspects get visited.
                                        if(ser.Interface.Equals(si.Interface))
                                        {
                                           cb=true;
                                        }
                                        else{
                                            // A same-named service in another interface is updated
                                            // argument by argument, and each update adds a key to
                                            // list and sets cb.
                                            foreach(Argument arg in ser.Arguments)
                                            {
                                               if(e.MetaAttribute.Id.Equals(NamedElement.NameMetaAttributeGuid))
                                               {
                                                   if(arg.Name==e.OldValue.ToString())
                                                   {
                                                      arg.Name=e.NewValue.ToString();
                                                      list.Add(arg.Name+"In"+ser.Name+"From"+ser.Interface.Name);
                                                      cb=true;
                                                   }
                                               }
                                               if(e.MetaAttribute.Id.Equals(Argument.ModifierMetaAttributeGuid))
                                               {
                                                  if(arg.Name==a.Name)
                                                  {
                                                      arg.Modifier=a.Modifier;
                                                      list.Add(arg.Name+"In"+ser.Name+"From"+ser.Interface.Name);
                                                      cb=true;
                                                  }
                                               }
                                            }
                                        }

                                        // Aspect services are only updated through an interface
                                        // service that either is si's or had a matching argument.
                                        if(cb)
                                        {
                                           if(sa!=null)
                                           {
                                              // When the change began in an aspect, that aspect is
                                              // skipped because a already carries the change.
                                              foreach(Aspect aps in ser.Interface.Aspect)
                                              {
                                                 if(!aps.Equals(sa.Aspect))
                                                 {
                                                    foreach(AService aser in aps.AServices)
                                                    {
                                                          if(aser.Name==name)
                                                          {
                                                             foreach(Argument agr in aser.Arguments)
                                                             {
                                                                 if(e.MetaAttribute.Id.Equals(NamedElement.NameMetaAttributeGuid))
                                                                 {
                                                                    if(agr.Name==e.OldValue.ToString())
                                                                    {
                                                                       agr.Name=e.NewValue.ToString();
                                                                       list.Add(agr.Name+"In"+aser.Name+"From"+aser.Aspect.Name);
                                                                    }

                                                                 }
                                                                 if(e.MetaAttribute.Id.Equals(Argument.ModifierMetaAttributeGuid))
                                                                 {
                                                                    if(agr.Name==a.Name)
                                                                    {
                                                                       agr.Modifier=a.Modifier;
                                                                       list.Add(agr.Name+"In"+aser.Name+"From"+aser.Aspect.Name);
                                                                    }
                                                                 }

                                                             }
                                                          }
                                                    }
                                                 }
                                              }
                                           }
                                           else
                                           {
                                              // When the change began in an interface, every
                                              // aspect of the visited interface is updated.
                                              foreach(Aspect as1 in ser.Interface.Aspect)
                                              {
                                                 foreach(AService aser in as1.AServices)
                                                 {
                                                       if(aser.Name==name)
                                                       {
                                                          foreach(Argument agr in aser.Arguments)
                                                          {
                                                             if(e.MetaAttribute.Id.Equals(NamedElement.NameMetaAttributeGuid))
                                                             {
                                                                 if(agr.Name==e.OldValue.ToString())
                                                                 {
                                                                    agr.Name=e.NewValue.ToString();
                                                                    list.Add(agr.Name+"In"+aser.Name+"From"+aser.Aspect.Name);
                                                                 }
                                                             }
                                                             if(e.MetaAttribute.Id.Equals(Argument.ModifierMetaAttributeGuid))
                                                             {
                                                                 if(agr.Name==a.Name)
                                                                 {
                                                                    agr.Modifier=a.Modifier;
                                                                    list.Add(agr.Name+"In"+aser.Name+"From"+aser.Aspect.Name);
                                                                 }
                                                             }

                                                          }
                                                       }
                                                 }
                                              }
                                           }


                                        }
                                        // Reset per matched service, so the next same-named
                                        // service must earn its own aspect pass.
                                        cb=false;
                                     }
                                  }
                               }
                               }

                               // Runs for every Yes answer, even when si stayed null and list
                               // holds only the aspect key.
                               InvolvedArguments.setInvolvedArguments(list);
                            }

                        }
                        else
                        {
                          // Unshared interface service: only aspect services with si's name in the
                          // aspects of si's own interface are updated, and no keys are recorded.
                          if(si!=null)
                          {
                             foreach(Aspect as1 in si.Interface.Aspect)
                             {
                                foreach(AService aser in as1.AServices)
                                {
                                          if(aser.Name==si.Name)
                                          {
                                             foreach(Argument agr in aser.Arguments)
                                             {
                                                  if(e.MetaAttribute.Id.Equals(NamedElement.NameMetaAttributeGuid))
                                                  {

                                                       if(agr.Name==e.OldValue.ToString())
                                                       {
                                                           agr.Name=e.NewValue.ToString();
                                                       }
                                                  }
                                                  else
                                                  {
                                                     // As in the shared branch, the modifier is copied
                                                     // only to the argument of the matching aspect service
                                                     // with the same name.
                                                     if(e.MetaAttribute.Id.Equals(Argument.ModifierMetaAttributeGuid) && agr.Name==a.Name)
                                                     {
                                                        agr.Modifier=a.Modifier;
                                                     }
                                                  }

                                             }
                                          }
                                }
                             }

                          }
                          else
                          {
                             // Unshared aspect service: each interface of the aspect is searched
                             // for a service named like sa, and its arguments are updated.
                             foreach(Interface inter in sa.Aspect.Interfaces)
                             {
                                foreach(IService ser in inter.IServices)
                                {
                                   if(ser.Name==sa.Name)
                                   {
                                      changed=true;
                                      si=ser;
                                      foreach(Argument arg in ser.Arguments)
                                      {
                                          if(e.MetaAttribute.Id.Equals(NamedElement.NameMetaAttributeGuid))
                                          {

                                              if(arg.Name==e.OldValue.ToString())
                                              {
                                                  arg.Name=e.NewValue.ToString();
                                              }
                                          }
                                          else
                                          {
                                              // Only a modifier change is copied, and only to
                                              // the argument of the service with the same
                                              // name.
                                              if(e.MetaAttribute.Id.Equals(Argument.ModifierMetaAttributeGuid) && arg.Name==a.Name)
                                                  arg.Modifier=a.Modifier;
                                          }

                                      }
                                   }
                                }

                                // Checked per interface, inside the loop, so the other aspects are
                                // visited once for each interface that held a same-named service;
                                // the originating aspect is skipped.
                                if(changed)
                                {
                                   foreach(Aspect as1 in si.Interface.Aspect)
                                   {
                                      if(!as1.Equals(sa.Aspect))
                                      {
                                         foreach(AService aser in as1.AServices)
                                         {
                                            if(aser.Name==name)
                                            {
                                               foreach(Argument agr in aser.Arguments)
                                               {
                                                  if(e.MetaAttribute.Id.Equals(NamedElement.NameMetaAttributeGuid))
                                                  {

                                                       if(agr.Name==e.OldValue.ToString())
                                                       {
                                                           agr.Name=e.NewValue.ToString();
                                                       }
                                                  }
                                                  else
                                                  {
                                                     if(e.MetaAttribute.Id.Equals(Argument.ModifierMetaAttributeGuid) && agr.Name==a.Name)
                                                        agr.Modifier=a.Modifier;
                                                  }

                                               }
                                            }
                                         }
                                      }
                                   }
                                }
                                // Reset before the next interface so it triggers the aspect pass
                                // only with its own match.
                                changed=false;
                             }

                          }
                        }
                      }
                      else
                      {
                         // With asking off, only the changed argument's key is recorded, built
                         // from whichever of si or sa is set, and the model is not edited.
                         if(sa==null)
                         {
                            InvolvedArguments.addArg(a.Name+"In"+si.Name+"From"+si.Interface.Name);
                         }
                         else
                         {
                            InvolvedArguments.addArg(a.Name+"In"+sa.Name+"From"+sa.Aspect.Name);
                         }
                         // Called only on this recording path, right after the key is added.
                         InvolvedArguments.itsAllFolks();
                      }
                  }
               }
            }
         }
        }

     }    
}
