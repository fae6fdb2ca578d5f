namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	using System;
	using System.Collections;
	using System.Windows.Forms;

	using Microsoft.VisualStudio.Modeling;
	using Microsoft.VisualStudio.Modeling.Diagrams;

	using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
	
	/// <summary>
	/// Fires only at top-level commit, so the aspect and interface ends of the link are already set
	/// when the services are synchronised.
	/// </summary>
	[RuleOn(typeof(AspectHasInterface), FireTime = TimeToFire.TopLevelCommit)] // AddRule
	internal sealed class AspectHasInterfaceServicesAddRule : AddRule
	{
		/// <summary>
		/// If an Aspect is related to an Interface, the Aspect has to import
		/// all Services defined in the Interface
		/// </summary>
		/// <param name="e">AspectHasInterface when that ties Aspect with Interface</param>
		public override void ElementAdded(ElementAddedEventArgs e)
		{
			// The synchronisation runs only when no launcher is configured and IsDoIt returns
			// false; otherwise the link is added without touching the aspect's services.
			if (ConfigurationPersistence.getLauncher() == "")
				if (!ConfigurationPersistence.IsDoIt())
				{
					AspectHasInterface link = e.ModelElement as AspectHasInterface;
					ArrayList AdviceFeatureArguments = new ArrayList();
					ArrayList NewJoinPointsFA = new ArrayList();
					ArrayList NameAP = new ArrayList();

					AService joinservice = null;
					bool EXISTS = false;
					bool CONFLICT = false;

					Interface fromInterface = link.Interfaces;
					Aspect toAspect = link.Aspect;

					//check whether there is confict
					foreach (IService seraux in fromInterface.IServices)
					{
						foreach (Interface iaux in toAspect.Interfaces)
						{
							if (!fromInterface.Equals(iaux))
							{
								foreach (IService sin in iaux.IServices)
								{
									// NameAP.Contains stops a name shared by several other
									// interfaces from being recorded more than once.
									if (NameAP.Contains(sin.Name) == false && seraux.Name == sin.Name)
									{
										NameAP.Add(sin.Name);
										CONFLICT = true;
									}
								}
							}
						}
					}
					EXISTS = false;
					//comprobar conflicto
					if (CONFLICT == true)
					{
						MessageBox.Show(toAspect.Name + " already import shared services defined in " + fromInterface.Name + ".", "Info");
					}

					// Services whose names are in NameAP are skipped, so an aspect keeps the
					// service it already imports from another interface and gets no second copy.
					foreach (IService serin in fromInterface.IServices)
					{
						if (!NameAP.Contains(serin.Name))
						{
							foreach (AService sera in toAspect.AServices)
							{
								//si coinciden los nombres de los servicios
								if (sera.Name == serin.Name)
								{
									EXISTS = true;
									joinservice = sera;
								}
							}

							if (EXISTS)
							{
								DialogResult dialogResult = MessageBox.Show("The service " + serin.Name + " is already in aspect. Is the same service?", "Aspect has Interface", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
								if (dialogResult == DialogResult.No)
								{
									MessageBox.Show("You must rename or delete the aspect service after join interface and aspect.", "Info");
									// Answering No rolls back the whole transaction, which undoes
									// the new link together with any services already added
									// earlier in this loop, and ends the rule.
									e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
									return;
								}
								else
								{
									//Finally ADVICE
									int count = 0;
									// The link count is read once before the loop, and only
									// Argument elements are removed, not the links in the list
									// being indexed.
									IList linklist = joinservice.GetElementLinks();
									count = linklist.Count;

									for (int i = 0; i < count; i++)
									{
										if (linklist[i] is ServiceHasArgument)
										{
											ServiceHasArgument shaa = linklist[i] as ServiceHasArgument;
											Argument aa = shaa.Arguments;
											aa.Remove();
										}
									}

									// After the old arguments are cleared, the aspect service
									// takes the argument list of the interface service, so the two
									// signatures match.
									foreach (Argument sea in serin.Arguments)
									{
										Argument newa = Argument.CreateArgument(joinservice.Store);
										newa.Name = sea.Name;
										newa.Domain = sea.Domain;
										newa.Modifier = sea.Modifier;
										joinservice.Arguments.Add(newa);
										// Each entry has the form name + "In" + service + "From" +
										// aspect, for example "xInPayFromLog" for argument x of
										// service Pay in aspect Log.
										AdviceFeatureArguments.Add(newa.Name + "In" + joinservice.Name + "From" + joinservice.Aspect.Name);
									}
								}
							}
							else
							{
								//POINTCUT
								AService aservice = AService.CreateAService(toAspect.Store);
								aservice.Name = serin.Name;
								aservice.Aspect = toAspect;

								foreach (Argument seac in serin.Arguments)
								{

									Argument newa = Argument.CreateArgument(aservice.Store);
									newa.Name = seac.Name;
									newa.Domain = seac.Domain;
									newa.Modifier = seac.Modifier;
									aservice.Arguments.Add(newa);
									AdviceFeatureArguments.Add(newa.Name + "In" + aservice.Name + "From" + aservice.Aspect.Name);
								}
							}

							// The flag is reset for each interface service; otherwise one match
							// would carry over to the services after it.
							EXISTS = false;
						}
					}
					// Only arguments created in this pass are handed on; an empty list is passed
					// when nothing was created.
					InvolvedArguments.setInvolvedArguments(AdviceFeatureArguments);
				}
		}
	}

	/// <summary>
	/// Fires while the link still exists, so link.Interfaces and link.Aspect can still be read.
	/// </summary>
	[RuleOn(typeof(AspectHasInterface), FireTime = TimeToFire.TopLevelCommit, Priority = 300010)] // RemovingRule
	internal sealed class AspectHasInterfaceServicesRemovingRule : RemovingRule
	{
		/// <summary>
		/// If an Aspect is not related to an Interface, the Aspect has to delete all Services defined in the Interface that are not in other Interfaces
		/// </summary>
		/// <param name="e">AspectHasInterface relationship between the Aspect and the Interface</param>
		public override void ElementRemoving(ElementRemovingEventArgs e)
		{
			AspectHasInterface link = e.ModelElement as AspectHasInterface;
			Interface fromInterface;
			Aspect toAspect;
			bool EXISTS = true;

			if (link != null)
			{
				fromInterface = link.Interfaces;
				toAspect = link.Aspect;

				foreach (IService seraux in fromInterface.IServices)
				{
					foreach (AService joinservice in new ArrayList(toAspect.AServices))
					{
						if (joinservice.Name == seraux.Name)
						{
							// An aspect service is removed only when no other interface of the
							// aspect declares a service with the same name.
							EXISTS = true;
							foreach (Interface iaux in toAspect.Interfaces)
							{
								if (!iaux.Equals(fromInterface))
								{
									foreach (IService serin in iaux.IServices)
									{
										if (joinservice.Name == serin.Name)
											EXISTS = false;
									}
								}
							}
							if (EXISTS == true)
								toAspect.AServices.Remove(joinservice);
						}
					}
				}
			}
		}

	}

	[RuleOn(typeof(InterfaceHasIService), FireTime = TimeToFire.TopLevelCommit, Priority = 300010)] // RemoveRule

	internal sealed class InterfaceHasIServiceRemoveRule : RemoveRule
	{
		/// <summary>
		/// If an IService is removed from an Interface, the AServices with its name are removed from the related Aspects, unless another Interface of an Aspect defines it.
		/// </summary>
		/// <param name="e">InterfaceHasIService is the language link between Interface and IService</param>
		public override void ElementRemoved(ElementRemovedEventArgs e)
		{
			InterfaceHasIService removedLink = e.ModelElement as InterfaceHasIService;
			Interface I;
			IService serI;
			if (removedLink != null)
			{
				I = removedLink.Interface;
				serI = removedLink.IServices;
				foreach (Aspect A in I.Aspect)
				{
					bool EXISTS = false;
					foreach (Interface intf in A.Interfaces)
					{
						if (intf.Equals(I))
							continue;
						foreach (IService serX in intf.IServices)
						{
							// An aspect that still imports the name from another interface
							// keeps its service; the aspects after it are still checked.
							if (serI.Name == serX.Name)
								EXISTS = true;
						}
					}
					if (!EXISTS)
					foreach (AService serA in new ArrayList(A.AServices))
					{
						if (serA.Name == serI.Name)
						{
							A.AServices.Remove(serA);
						}
					}
				}
			}
		}
	}

	[RuleOn(typeof(IService), FireTime = TimeToFire.TopLevelCommit, Priority = 300010)] // AddRule

	internal sealed class IServiceAspectAddRule : AddRule
	{
		/// <summary>
		/// If a new IService is added and has interface/s related to an aspect, it should be added an AService in the Aspect where the Interface is related to the Aspect.
		/// </summary>
		/// <param name="e">IService is the language element to be added.</param>
		public override void ElementAdded(ElementAddedEventArgs e)
		{
			IService addedService = e.ModelElement as IService;

			if (addedService != null)
			{
				Interface inter = addedService.Interface;
				foreach (Aspect aspect in inter.Aspect)
				{
					bool EXITS = false;
					// An existing aspect service with the same name is reused rather than
					// duplicated; the new service gets a name but no arguments.
					foreach (AService serInAA in aspect.AServices){
						if (serInAA.Name == addedService.Name){
							EXITS = true;
							break;
						}
					}
					if (!EXITS){
						AService serAspect = AService.CreateAService(aspect.Store);
						serAspect.Name = addedService.Name;
						aspect.AServices.Add(serAspect);
					}
				}
			}
		}
	}

	[RuleOn(typeof(IService), FireTime = TimeToFire.TopLevelCommit, Priority = 300010)] // ChangeRule
	internal sealed class IServiceAspectChangedRule : ChangeRule
	{
		/// <summary>
		/// IService changed.
		/// </summary>
		/// <param name="e">IService is the language element to be changed.</param>
		public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
		{

			IService ise = e.ModelElement as IService;
			bool EXITS = false;
			if (ise != null)
			{				
				//Buscamos la aparicion de un nuevo servicio
				foreach (Interface i in ise.Interface.ArchitecturalModel.Interfaces)
				{
					// A rename is handled only when no other interface in the model declares the
					// new name; otherwise aspect services are left as they are.
					if (i != ise.Interface)
					{
						foreach (IService s in i.IServices)
						{
							if (s.Name == ise.Name)
							{
								EXITS=true;
							}
						}
					}
				}

				if (!EXITS)
				{
					Interface i = ise.Interface;
					foreach (Aspect a in i.Aspect)
					{
						foreach (AService joinpointservice in new ArrayList(a.AServices))
						{
							if (NamedElement.NameMetaAttributeGuid == e.MetaAttribute.Id)
							{
								//Si hay cambios de nombre en un servicio iservice
								if (joinpointservice.Name == Convert.ToString(e.OldValue))
								{
										// exits means another interface of this aspect still
										// declares the old name, and EXITS2 means the aspect
										// already has a service with the new name.
										bool exits = false;
										bool EXITS2 = false;
										foreach (Interface seintf in a.Interfaces)
										{
											if (!i.Equals(seintf))
											{
												foreach (IService ser in seintf.IServices)
												{
													if (ser.Name == joinpointservice.Name)
													{
														exits = true;
														break;
													}
												}
											}
										}
										foreach (AService sa in a.AServices)
										{
											if (sa.Name == e.NewValue.ToString())
											{
												EXITS2 = true;
											}
										}
										// When the old name is still imported elsewhere, the old
										// service is kept and a new service with the renamed name
										// and copied arguments is added.
										if (exits && !EXITS2)
										{
											//Si existe otra interfaz que importe ese servicio interface
											AService aservice = AService.CreateAService(a.Store);
											aservice.Name = e.NewValue.ToString();
									
											foreach (Argument sea in ise.Arguments)
											{
												Argument newa = Argument.CreateArgument(joinpointservice.Store);
												newa.Name = sea.Name;
												newa.Domain = sea.Domain;
												newa.Modifier = sea.Modifier;
												aservice.Arguments.Add(newa);
											}
											a.AServices.Add(aservice);
										}
										// When neither case applies, the single aspect service is
										// simply renamed in place.
										if (exits == false && EXITS2 == false)
											joinpointservice.Name = Convert.ToString(e.NewValue);

										// When a service with the new name already exists and
										// nothing else imports the old name, the old service is
										// dropped so that only one remains.
										if (EXITS2 == true && exits == false)
											a.AServices.Remove(joinpointservice);
								}
							}
						}
					}
				}
			}
		}
	}
}
