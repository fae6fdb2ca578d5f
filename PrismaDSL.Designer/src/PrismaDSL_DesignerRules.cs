/*
 * Keeps the arguments of same-named services in step between an Interface's IServices and the
 * AServices of the Aspects that use it, through modeling rules that fire at top-level commit.
 * Services are matched only by Name, and arguments within them by Name as well. An argument owned
 * by an IService is pushed to AServices, and one owned by an AService is pushed to IServices.
 * Adding an argument, renaming it, changing its modifier or setting its domain is copied to the
 * counterparts. Detaching an interface from an aspect prunes AServices no interface still offers,
 * and removing an aspect clears its protocol states and links.
 */
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	/// <summary>
	/// Add Rule: When a Service is added, a ServiceHasArgument is created,
	/// Add Rule: adds the argument only if the Interface's service didn't had it yet 
	/// </summary>
	[RuleOn(typeof(ServiceHasArgument), FireTime=TimeToFire.TopLevelCommit, Priority=300010)]
	internal sealed class ServiceHasArgumentAspectAddRule : AddRule
	{
		/// <summary>
		/// Copies a newly linked argument, by Name only, to every same-named counterpart service
		/// that has no argument of that name yet. For example, adding "card" to IService "Pay"
		/// creates "card" in each AService "Pay" of the interface's aspects, unless that AService
		/// already has a "card".
		/// </summary>
		public override void ElementAdded(ElementAddedEventArgs e)
		{
			ServiceHasArgument sha = e.ModelElement as ServiceHasArgument;
			if(sha != null)
			{
				Argument arg = sha.Arguments;
				IService iservice = arg.Service as IService;
				if(iservice != null)
				{
					bool found = false;
					Interface iface = iservice.Interface;
					foreach(Aspect aspect in iface.Aspect)
					{
						foreach(AService aservice in aspect.AServices)
						{
							if(aservice.Name == iservice.Name)
							{
								// Reset for each matching service so that each counterpart decides
								// on its own whether it lacks the argument.
								found = false;
								foreach(Argument aarg in aservice.Arguments)
								{
									if(aarg.Name.Equals(arg.Name))
										found = true;
								}
								if(!found)
								{
									// The argument is created in the store that owns the
									// counterpart service, so it lands in the same model.
									Argument newArg = Argument.CreateArgument(aservice.Store);
									newArg.Name = arg.Name;
									aservice.Arguments.Add(newArg);
								}
							}
						}
					}
				}
				//if it is an AService the Service to be add to an Interface is from an Aspect
				AService aservice2 = arg.Service as AService;
				// Reverse direction: an AService argument is mirrored into the same-named
				// IServices of every interface the aspect uses.
				if(aservice2 != null)
				{
					bool found = false;
					Aspect aspect = aservice2.Aspect;
					foreach(Interface iface in aspect.Interfaces)
					{
							foreach(IService iservice2 in iface.IServices)
							{
								if(aservice2.Name == iservice2.Name)
								{
									found = false;
									foreach(Argument aarg in iservice2.Arguments)
									{
										if(aarg.Name.Equals(arg.Name))
											found = true;
									}
									if(!found)
									{
										Argument newArg = Argument.CreateArgument(iservice2.Store);
										newArg.Name = arg.Name;
										iservice2.Arguments.Add(newArg);
									}
								}
							}
					}
				}
			}
		}
	}

	/// <summary>
	/// Propages the modifier and names changes in arguments 
	/// </summary>
	[RuleOn(typeof(Argument), FireTime=TimeToFire.TopLevelCommit, Priority=300010)]
	internal sealed class ArgumentAspectChangeRule : ChangeRule
	{
		/// <summary>
		/// Reacts to any attribute change on an argument. A name change renames the counterparts,
		/// and any other change copies the Modifier to them, in whichever direction the argument's
		/// owner calls for.
		/// </summary>
		public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
		{
			// A null event argument is rejected with ArgumentNullException before anything is
			// read.
			if (e == null)
			{
				throw new ArgumentNullException("e");
			}
			Argument argument = e.ModelElement as Argument;
			if(argument != null)
			{
				IService iservice = argument.Service as IService;
				if(iservice != null)
				{
				Interface iface = iservice.Interface;
					foreach(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Aspect aspect in iface.Aspect)
					{
						foreach(TORRADOR.DALLARIA.PrismaDSL.DomainModel.AService aservice in aspect.AServices)
						{
							if(aservice.Name == iservice.Name)
							{
								foreach(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument earg in aservice.Arguments)
								{
									//If the name is changed, find it and change it also in the AService
									if(e.MetaAttribute.Id == NamedElement.NameMetaAttributeGuid)
									{
										// Renaming "amount" to "total" on IService "Pay" turns
										// every "amount" argument in AService "Pay" into "total".
										// The match uses the old value because the counterparts
										// still carry it.
										if(earg.Name == (string)e.OldValue)
											earg.Name = (string)e.NewValue;
									}
									else
									{
										// Any attribute change other than Name copies the Modifier
										// to counterpart arguments that share the argument's
										// current name, whichever attribute actually changed.
										if(earg.Name == argument.Name)
										{
											earg.Modifier = argument.Modifier;
										}
									}
								}
							}
						}
					}
				}
				// The same rename and modifier propagation, from an AService argument into
				// IService arguments.
				AService aservice2 = argument.Service as AService;
				if(aservice2 != null)
				{
					Aspect aspect = aservice2.Aspect;
					foreach(Interface iface in aspect.Interfaces)
					{
						foreach(IService iservice2 in iface.IServices)
						{
							if(aservice2.Name == iservice2.Name)
							{
								foreach(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument iarg in iservice2.Arguments)
								{
									//If the name is changed, find it and change it also in the IService
									if(e.MetaAttribute.Id == NamedElement.NameMetaAttributeGuid)
									{
										if(iarg.Name == (string)e.OldValue)
											iarg.Name = (string)e.NewValue;
									}
									else
									{
										if(iarg.Name == argument.Name)
										{
											iarg.Modifier = argument.Modifier;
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

	
	/// <summary>
	/// Propages the domain changes of the argument to the Serivice 
	/// </summary>
	[RuleOn(typeof(ArgumentHasDomain), FireTime=TimeToFire.TopLevelCommit)]
	internal sealed class ArgumentHasDomainRolePlayerChanged : RolePlayerChangeRule
	{
		/// <summary>
		/// Runs when a role player of an ArgumentHasDomain link is replaced. The argument's Domain
		/// is copied onto same-named arguments of same-named counterpart services.
		/// </summary>
		public override void RolePlayerChanged(RolePlayerChangedEventArgs e)
		{
			ArgumentHasDomain ahasdom = e.ElementLink as ArgumentHasDomain;
			if(ahasdom != null)
			{
				Argument argument = ahasdom.Argument;
				IService iservice = argument.Service as IService;
				if(iservice != null)
				{
				Interface iface = iservice.Interface;
					foreach(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Aspect aspect in iface.Aspect)
					{
						foreach(TORRADOR.DALLARIA.PrismaDSL.DomainModel.AService aservice in aspect.AServices)
						{
							if(aservice.Name == iservice.Name)
							{
								foreach(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument earg in aservice.Arguments)
								{
									if(earg.Name == argument.Name)
									{
										earg.Domain = argument.Domain;
									}
								}
							}
						}
					}
				}
				AService aservice2 = argument.Service as AService;
				if(aservice2 != null)
				{
					Aspect aspect = aservice2.Aspect;
					foreach(Interface iface in aspect.Interfaces)
					{
						foreach(IService iservice2 in iface.IServices)
						{
							if(aservice2.Name == iservice2.Name)
							{
								foreach(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument iarg in iservice2.Arguments)
								{
									if(iarg.Name == argument.Name)
									{
										iarg.Domain = argument.Domain;
									}
								}
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Propages the domain (just once) of the argument from ArgumentHasDomain being create to the Serivice 
	/// </summary>
	[RuleOn(typeof(ArgumentHasDomain), FireTime=TimeToFire.TopLevelCommit)]
	internal sealed class ArgumentHasDomainAddRule : AddRule
	{
		/// <summary>
		/// Does the same copying as the role-player rule, but once, when the domain link is first
		/// created, so that counterparts get the domain from the start.
		/// </summary>
		public override void ElementAdded(ElementAddedEventArgs e)
		{
			ArgumentHasDomain ahasdom = e.ModelElement as ArgumentHasDomain;
			if(ahasdom != null)
			{
				Argument argument = ahasdom.Argument;
				IService iservice = argument.Service as IService;
				if(iservice != null)
				{
				Interface iface = iservice.Interface;
					foreach(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Aspect aspect in iface.Aspect)
					{
						foreach(TORRADOR.DALLARIA.PrismaDSL.DomainModel.AService aservice in aspect.AServices)
						{
							if(aservice.Name == iservice.Name)
							{
								foreach(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument earg in aservice.Arguments)
								{
									if(earg.Name == argument.Name)
									{
										earg.Domain = argument.Domain;
									}
								}
							}
						}
					}
				}
				AService aservice2 = argument.Service as AService;
				if(aservice2 != null)
				{
					TORRADOR.DALLARIA.PrismaDSL.DomainModel.Aspect aspect = aservice2.Aspect;
					foreach(Interface iface in aspect.Interfaces)
					{
						foreach(IService iservice2 in iface.IServices)
						{
							if(aservice2.Name == iservice2.Name)
							{
								foreach(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument iarg in iservice2.Arguments)
								{
									if(iarg.Name == argument.Name)
									{
										iarg.Domain = argument.Domain;
									}
								}
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Remove Rule: [AspectHasInterface] remove all AServices that aren't in Interface, names are the same 
	/// </summary>
	[RuleOn(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.AspectHasInterface), FireTime=TimeToFire.TopLevelCommit, Priority=300010)]
	internal sealed class AspectHasInterfaceRemoveRule : RemoveRule
	{
		/// <summary>
		/// Runs after an aspect is detached from an interface; the removed link still exposes both
		/// of its ends. An AService is removed when its name matches a service of the detached
		/// interface and no other interface of the aspect offers that name. For example, if I1 and
		/// I2 both offer "Pay", detaching I1 keeps AService "Pay". If only I1 offered "Pay", it is
		/// removed.
		/// </summary>
		public override void ElementRemoved(ElementRemovedEventArgs e)
		{
			AspectHasInterface fie = e.ModelElement as AspectHasInterface;
			bool opFound = false;
			
			foreach(AService aservice in fie.Aspect.AServices)
			{
				foreach(IService iservice in fie.Interfaces.IServices)
				{
					if(aservice.Name == iservice.Name)
					{
						opFound = false;
						foreach(Interface iface in aservice.Aspect.Interfaces)
						{
							// The detached interface is skipped, so its own service cannot keep
							// the AService alive.
							if(!iface.Equals(fie.Interfaces))
							{
								foreach(IService iservice2 in iface.IServices)
								{
									if(aservice.Name == iservice2.Name) 
									{
										//op exists in other interface, do not delete it
										opFound = true;
									}
								}
							}
						}
						// A single surviving interface with the same name is enough to keep the
						// AService.
						if(!opFound)
							aservice.Remove();
					}
				}
			}
		}
	}
	/// <summary>
	/// Removing Rule: removes the states of the aspect's protocol and all links attached to the aspect 
	/// </summary>
	[RuleOn(typeof(Aspect), FireTime=TimeToFire.TopLevelCommit, Priority=300010)]
	internal sealed class AspectRemovingRule : RemovingRule
	{
		/// <summary>
		/// Runs while the aspect is still being removed, so its protocol and links are still
		/// reachable. The states of its protocol are deleted first, then every link attached to the
		/// aspect.
		/// </summary>
		public override void ElementRemoving(ElementRemovingEventArgs e)
		{
			Aspect aspect = e.ModelElement as Aspect;
			foreach(ModelElement elem in aspect.Protocol.GetElementLinks())
			{
				if(elem is ProtocolHasState)
				{
					ProtocolHasState phs = elem as ProtocolHasState;
					// Removes the state element itself, not only the ProtocolHasState link that
					// joins it to the protocol.
					phs.States.Remove();
				}
			}
			foreach(ModelElement elem in aspect.GetElementLinks())
			{
				//Remove anything else attached to the aspect.
				elem.Remove();
			}
		}
	}
}
