/*
 * When an argument is linked to a service, copies it (same Name, Domain and Modifier) into other
 * services with the same name elsewhere in the model. Those targets are aspect services (AService)
 * on the owning interface, and interface services (IService) on other interfaces or on the
 * aspect's interfaces. The rule does nothing while VerificationRulesException reports a
 * transformation or ConfigurationPersistence.IsDoIt is true. It also does nothing unless the
 * InvolvedArguments activity is "Adding", empty or "Opening". InvolvedArguments holds the state
 * shared across firings: the ask flag, the current activity and a list of keys built as argument
 * name + "In" + service name + "From" + owner name. If a shared service is found and the user
 * declines, the whole transaction is rolled back.
 */
using System;
using System.Collections;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	/// <summary>
	/// AServiceHasArgumentAddRule
	/// This rule is used to notify that an element has been added.
	/// The rule will be fired after the changes are committed.
	/// </summary>
	[RuleOn(typeof(ServiceHasArgument), FireTime=TimeToFire.LocalCommit)]
	internal sealed class AServiceHasArgumentAddRule : AddRule
	{

		#region AddRule overrides
		/// <summary>
		/// ElementAdded
		/// </summary>
		public override void ElementAdded(ElementAddedEventArgs e)
		{
			if (!VerificationRulesException.gettransformationlaunch())//a transformation is not going through
			{
				if (!ConfigurationPersistence.IsDoIt())//we have to transform
				{

					// Any other activity value leaves the model untouched.
					if ((InvolvedArguments.getDoing()=="Adding")||(InvolvedArguments.getDoing()=="")||(InvolvedArguments.getDoing()=="Opening"))
					{
						ServiceHasArgument aOandArgument = e.ModelElement as ServiceHasArgument;
						Argument arg= aOandArgument.Arguments;
						ArrayList aL = new ArrayList();
						String antName = aOandArgument.Service.Name;
						IService iS = aOandArgument.Service as IService;
						AService aS = aOandArgument.Service as AService;
						// doit marks that an interface service just received a copy, so that its
						// interface's aspects are visited next; doit2 marks that a same-named
						// argument already exists, which prevents duplicates; doit3 receives the
						// isShared result.
						Boolean doit = false;
						Boolean doit2 = false;
						Boolean doit3 = false;

						if ((iS != null) || (aS != null))
						{
							// Defaults to Yes, so the branches that show no dialog behave as if
							// the user agreed.
							DialogResult r = DialogResult.Yes;
							if (InvolvedArguments.getAsk())//The user is not asked until the first transformation is over
							{
								// isShared reports through the ref flag rather than a return
								// value.
								IServiceModifier.isShared(aOandArgument.Service, ref doit3);
								if (doit3)//if the service is shared
								{
									// The ask flag is cleared before the dialog is shown, whatever
									// the answer turns out to be.
									InvolvedArguments.dontAsk();
									r = MessageBox.Show(antName + " service is also in other interfaces. Do you want to transform this service?", "Service Argument", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
									if (r.Equals(DialogResult.No))
									{
										// Declining undoes the whole transaction, including the
										// argument addition that fired this rule.
										e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
									}
									else
									{
										InvolvedArguments.setDoing("Adding");
										if (aS != null)
										{
											// Example: argument "x" added to AService "Pay" of
											// aspect "Billing" gives the key "xInPayFromBilling",
											// stored both locally and through addArg.
											aL.Add(arg.Name + "In" + antName + "From" + aS.Aspect.Name);
											InvolvedArguments.addArg(arg.Name + "In" + antName + "From" + aS.Aspect.Name);
											// Scans every interface of the model for an IService
											// with the same name as the originating service.
											foreach (Interface i in aS.Aspect.ArchitecturalModel.Interfaces)
											{
												foreach (IService iservice in i.IServices)
												{
													if (iservice.Name == antName)
													{
														foreach (Argument a in iservice.Arguments)
														{
															if (a.Name == arg.Name)
																doit2 = true;
														}

														if (!doit2)
														{
															aL.Add(arg.Name + "In" + antName + "From" + iservice.Interface.Name);
															// The copy is created in the target service's own
															// store and carries only Name, Domain and Modifier.
															Argument ar2 = Argument.CreateArgument(iservice.Store);
															ar2.Name = arg.Name;
															ar2.Domain = arg.Domain;
															ar2.Modifier = arg.Modifier;
															iservice.Arguments.Add(ar2);
															doit = true;
														}
														// Reset after each matched service so the next
														// duplicate check starts clear.
														doit2 = false;

														// Only an interface that actually received a copy
														// has its aspects visited; the originating AService
														// already holds the argument, so the name check
														// skips it.
														if (doit == true)
														{
															foreach (Aspect aaspect in i.Aspect)
															{
																foreach (AService aservice in aaspect.AServices)
																{
																	if (aservice.Name == antName)
																	{
																		foreach (Argument a in aservice.Arguments)
																		{
																			if (a.Name == arg.Name)
																				doit2 = true;
																		}
																		if (!doit2)
																		{
																			aL.Add(arg.Name + "In" + antName + "From" + aservice.Aspect.Name);
																			Argument ar2 = Argument.CreateArgument(aservice.Store);
																			ar2.Name = arg.Name;
																			ar2.Domain = arg.Domain;
																			ar2.Modifier = arg.Modifier;
																			aservice.Arguments.Add(ar2);
																		}
																		doit2 = false;
																	}
																}
															}
														}
														// Reset so the next matching interface service
														// decides afresh whether to visit aspects.
														doit = false;
													}
												}
											}
										}

										else
										{
											// IService branch: first copies the argument into
											// same-named AServices on the aspects attached to the
											// service's own interface.
											foreach (Aspect aspect2 in iS.Interface.Aspect)
											{

												foreach (AService aservice2 in aspect2.AServices)
												{
													if (aservice2.Name == antName)
													{
														foreach (Argument a in aservice2.Arguments)
														{
															if (a.Name == arg.Name)
																doit2 = true;
														}
														if (!doit2)
														{
															aL.Add(arg.Name + "In" + antName + "From" + aservice2.Aspect.Name);
															Argument ar2 = Argument.CreateArgument(aservice2.Store);
															ar2.Name = arg.Name;
															ar2.Domain = arg.Domain;
															ar2.Modifier = arg.Modifier;
															aservice2.Arguments.Add(ar2);
														}
														doit2 = false;
													}
												}
											}
											//Here we verify the same in the other interfaces an add the argument
											foreach (Interface i in iS.Interface.ArchitecturalModel.Interfaces)
											{
												// The originating interface was handled by the loop
												// above, so it is skipped here.
												if (!i.Equals(iS.Interface))
												{
													foreach (IService iservice in i.IServices)
													{
														if (iservice.Name == antName)
														{
															foreach (Argument a in iservice.Arguments)
															{
																if (a.Name == arg.Name)
																	doit2 = true;
															}
															if (!doit2)
															{
																aL.Add(arg.Name + "In" + antName + "From" + iservice.Interface.Name);
																Argument ar2 = Argument.CreateArgument(iservice.Store);
																ar2.Name = arg.Name;
																ar2.Domain = arg.Domain;
																ar2.Modifier = arg.Modifier;
																iservice.Arguments.Add(ar2);
																iS = iservice;
																doit = true;
															}
															doit2 = false;
															// As in the AService branch, an interface's aspects
															// are visited only after a copy was added to one of
															// its services.
															if (doit == true)
															{
																foreach (Aspect aaspect in i.Aspect)
																{
																	foreach (AService aservice in aaspect.AServices)
																	{
																		if (aservice.Name == antName)
																		{
																			foreach (Argument a in aservice.Arguments)
																			{
																				if (a.Name == arg.Name)
																					doit2 = true;
																			}
																			if (!doit2)
																			{
																				aL.Add(arg.Name + "In" + antName + "From" + aservice.Aspect.Name);
																				Argument ar2 = Argument.CreateArgument(aservice.Store);
																				ar2.Name = arg.Name;
																				ar2.Domain = arg.Domain;
																				ar2.Modifier = arg.Modifier;
																				aservice.Arguments.Add(ar2);
																			}
																			doit2 = false;
																		}
																	}
																}
																doit = false;
															}
														}
													}
												}
											}
										}
										// Hands over every key gathered in aL, one for each copy
										// made (plus the original when it is an AService).
										InvolvedArguments.setInvolvedArguments(aL);
									}

								}
								else
								{
									// Service not shared: copies are made silently and no keys are
									// recorded.
									if (iS != null)
									{
										foreach (Aspect aspect3 in iS.Interface.Aspect)
										{
											foreach (AService aservice3 in aspect3.AServices)
											{
												// iS.Name equals antName here, so this matches the
												// same services as the shared branch.
												if (aservice3.Name == iS.Name)
												{
													foreach (Argument a in aservice3.Arguments)
													{
														if (a.Name == arg.Name)
															doit2 = true;
													}
													if (!doit2)
													{
														Argument ar2 = Argument.CreateArgument(aservice3.Store);
														ar2.Name = arg.Name;
														ar2.Domain = arg.Domain;
														ar2.Modifier = arg.Modifier;
														aservice3.Arguments.Add(ar2);
													}
													doit2 = false;
												}
											}
										}
									}
									else
									{
										// AService branch: visits the interfaces attached to the
										// originating aspect and adds the argument to their
										// same-named IServices.
										foreach (Interface inter in aS.Aspect.Interfaces)
										{
											foreach (IService iservice2 in inter.IServices)
											{
												if (iservice2.Name == aS.Name)
												{
													foreach (Argument a in iservice2.Arguments)
													{
														if (a.Name == arg.Name)
															doit2 = true;
													}
													if (!doit2)
													{
														doit = true;
														iS = iservice2;
														Argument ar2 = Argument.CreateArgument(iservice2.Store);
														ar2.Name = arg.Name;
														ar2.Domain = arg.Domain;
														ar2.Modifier = arg.Modifier;
														iservice2.Arguments.Add(ar2);
													}
													doit2 = false;
												}
											}
											if (doit == true)
											{
												foreach (Aspect aspect3 in iS.Interface.Aspect)
												{
													if (!aspect3.Equals(aS.Aspect))
													{
														foreach (AService aservice3 in aspect3.AServices)
														{
															if (aservice3.Name == iS.Name)
															{
																foreach (Argument a in aservice3.Arguments)
																{
																	if (a.Name == arg.Name)
																		doit2 = true;
																}
																if (!doit2)
																{
																	Argument ar2 = Argument.CreateArgument(aservice3.Store);
																	ar2.Name = arg.Name;
																	ar2.Domain = arg.Domain;
																	ar2.Modifier = arg.Modifier;
																	aservice3.Arguments.Add(ar2);
																}
																doit2 = false;
															}
														}
													}
												}
											}
											// Reset per interface so each interface's aspects are
											// visited only on its own change.
											doit = false;
										}
									}
								}
							}
							else
							{
								// Example: argument "x" on IService "Pay" of interface "IPay"
								// records "xInPayFromIPay"; an AService uses its aspect's name
								// instead.
								if (iS != null)
								{
									InvolvedArguments.addArg(arg.Name + "In" + iS.Name + "From" + iS.Interface.Name);
								}
								else
								{
									InvolvedArguments.addArg(arg.Name + "In" + aS.Name + "From" + aS.Aspect.Name);
								}
								InvolvedArguments.itsAllFolks();
							}
						}

					}
				}
			}
		}
		#endregion
	}

}
