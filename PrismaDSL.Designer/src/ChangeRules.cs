/*
 * Keeps a precondition's combined text, its Condition and its service link in step, and refuses
 * some model edits. Rules registered on domain types run when the top-level transaction commits.
 * Precondition rules feed each other: editing the combined text parses it back into Service,
 * AspectService and Condition, and editing Condition or the service link rebuilds the text. Port,
 * Sistem and Weaving rules check names and links, showing a message box and rolling back the whole
 * current transaction when a check fails. A static helper keeps process-wide service-tracking
 * state that callers must clear with reset between uses.
 */
using System;
using System.Collections;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using System.Windows.Forms;
using System.Collections.Generic;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	#region DomainModelPreconditionPropertiesChangesRule ChangeRule

	/// <summary>
	/// ChangeRule: DomainModelPreconditionPropertiesChangesRule
	/// Change rule that detects changes for the Condition and AndService properties.
	/// </summary>
	[RuleOn(typeof(Precondition), FireTime=TimeToFire.TopLevelCommit)]
  	public sealed class DomainModelPreconditionPropertiesChangesRule : ChangeRule
	{
		/// <summary>
		/// Called by the rules engine aftr a transaction is committed and an attribute 
		/// value for the property has changed.
		/// </summary>
		public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
		{
            // The rule fires for every attribute change on a Precondition, and the meta-attribute
            // id picks the branch, so other attributes fall through untouched.
            Precondition precondition = e.ModelElement as Precondition;
            if (precondition != null && e.MetaAttribute.Id == Precondition.ConditionAndServiceMetaAttributeGuid)
            {
                // mix is the text the current Condition and Service would give, for example
                // Service "Log" and Condition "x>1" give "Log if { x>1 } "; a non-empty Service
                // with an empty Condition matches no case and leaves mix empty.
                string mix = "", newMix;
                if (precondition.Condition != "" && precondition.Service != null)
                    mix = precondition.Service.Name + " if { " + precondition.Condition + " } ";
                if (precondition.Condition != "" && precondition.Service == null)
                    mix = " if { " + precondition.Condition + " } ";
                if (precondition.Condition == "" && precondition.Service == null)
                    mix = "if {  } ";
                // A stored text equal to mix means nothing was typed by hand, which stops the
                // rebuilds done by the other branch and rules from being parsed again.
                if (precondition.ConditionAndService != mix)
                {
                    newMix = precondition.ConditionAndService;
                    // Splitting on single spaces yields the service name first and the condition
                    // from index 3 up to the closing brace, rejoined with single spaces.
                    string[] splited = newMix.Split(' ');
                    // Text without any space gives one part and changes nothing.
                    if (splited.Length > 1)
                    {
                        // The service is cleared before the lookup, so a first word naming no
                        // service of the aspect leaves the precondition with no service and its
                        // condition unchanged.
                        precondition.Service = null;
                        bool exit = false;
                        AService result = null;

                        // A leading space gives an empty first part, as in " if { a } ", which is
                        // read as a condition with no service.
                        if (splited[0].Trim() != "")
                        {
                            // The loop does not stop at a match, so if two services share the name
                            // the last one wins.
                            foreach (AService aServ in precondition.Aspect.AServices)
                            {
                                if (aServ.Name == splited[0].Trim())
                                {
                                    exit = true;
                                    result = aServ;
                                }
                            }
                            if (exit)
                            {
                                // Trace of "Log if { x>1 } ": parts are Log, if, {, x>1, }, and an
                                // empty one; joining from index 3 gives "x>1 } ", and trimming and
                                // dropping the brace leaves "x>1".
                                precondition.Service = result;
                                // Setting AspectService also fires
                                // PreconditionAspectServicePropertyChangesRule, which resolves the
                                // same name again.
                                precondition.AspectService = result.Name;
                                // Index 3 exists only when the text has at least four
                                // space-separated parts; shorter input leaves the condition as it was.
                                if (splited.Length > 3)
                                    precondition.Condition = string.Join(" ", splited, 3, splited.Length - 3).Trim().TrimEnd('}').Trim();
                            }
                        }
                        else if (splited.Length > 3)
                            precondition.Condition = string.Join(" ", splited, 3, splited.Length - 3).Trim().TrimEnd('}').Trim();
                    }
                }
            }
            else if (precondition != null && e.MetaAttribute.Id == Precondition.ConditionMetaAttributeGuid)
            {
                // Rebuilt from e.NewValue, the value just committed; with no service the text
                // starts with "if", unlike the leading-space form built for mix above.
                if (precondition.Service != null)
                    precondition.ConditionAndService = precondition.Service.Name + " if { " + e.NewValue + " } ";
                else
                    precondition.ConditionAndService = "if { " + Convert.ToString(e.NewValue) + " } ";
            }
		}
	}

	#endregion

	#region PreconditionHasAServiceAddRule AddRule
      
	/// <summary>
	/// AddRule: PreconditionHasAServiceAddRule.
	/// </summary>
	[RuleOn(typeof(PreconditionHasAService), FireTime=TimeToFire.TopLevelCommit)]
	internal sealed class PreconditionHasAServiceAddRule : AddRule
	{
		/// <summary>
		/// Called when a new instance of PreconditionHasAService is added.
		/// </summary>
		public override void ElementAdded(ElementAddedEventArgs e)
		{
			// When a precondition is linked to a service, the text is rebuilt from the service
			// name and the current condition, so "Log" and "a" give "Log if { a } ".
			PreconditionHasAService phas = e.ModelElement as PreconditionHasAService;
			if(phas != null)
			{
			    phas.Precondition.ConditionAndService = phas.Service.Name +
				" if { " + phas.Precondition.Condition + " } ";
			}
		}
	}

	#endregion
	
	#region PreconditionHasAServiceRolePlayerChanged RolePlayerChangeRule

	/// <summary>
	/// RolePlayerChangeRule: PreconditionHasAServiceRolePlayerChanged.
	/// </summary>
	[RuleOn(typeof(PreconditionHasAService), FireTime=TimeToFire.TopLevelCommit)]
	internal sealed class PreconditionHasAServiceRolePlayerChanged : RolePlayerChangeRule
	{
		/// <summary>
		/// Called after a rule-relevant role changes for the rule-relevant element.
		/// </summary>
		public override void RolePlayerChanged(RolePlayerChangedEventArgs e)
		{
			// Same rebuild when either end of an existing link is replaced, so the text follows
			// the new service name.
			PreconditionHasAService phas = e.ElementLink as PreconditionHasAService;
			if(phas != null)
			{
			    phas.Precondition.ConditionAndService = phas.Service.Name +
				" if { " + phas.Precondition.Condition + " } ";
			}
		}
	}

	#endregion
  
	#region PreconditionAspectServicePropertyChangesRule ChangeRule

	/// <summary>
	/// ChangeRule: PreconditionAspectServicePropertyChangesRule
	/// Change rule that detects changes for the AspectService property.
	/// </summary>
	[RuleOn(typeof(Precondition), FireTime=TimeToFire.TopLevelCommit)]
  	internal sealed class PreconditionAspectServicePropertyChangesRule : ChangeRule
	{
		/// <summary>
		/// Called by the rules engine aftr a transaction is committed and an attribute 
		/// value for the property has changed.
		/// </summary>
		public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
		{
            Precondition precondition = e.ModelElement as Precondition;

            // The AspectService string is matched against the names of the aspect's services; no
            // match leaves Service as it was, and with duplicate names the last match is kept.
            if (precondition != null && e.MetaAttribute.Id == Precondition.AspectServiceMetaAttributeGuid)
            {
                foreach (AService aserv in precondition.Aspect.AServices)
                {
                    if (aserv.Name == Convert.ToString(e.NewValue))
                        precondition.Service = aserv;
                }
            }
		}
	}

	#endregion
	
	#region PortChangeRule ChangeRule

	/// <summary>
	/// ChangeRule: PortChangeRule
	/// Change rule that detects changes (on Name) for the Port.
	/// </summary>
	[RuleOn(typeof(Port), FireTime=TimeToFire.TopLevelCommit)]
  	internal sealed class PortChangeRule : ChangeRule
	{
		/// <summary>
		/// Called by the rules engine aftr a transaction is committed and an attribute 
		/// value for the Name property has changed.
		/// </summary>
        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
		{
            // Port names must be unique within their architectural element; a port in no
            // architectural element is not checked.
            Port port = (e.ModelElement as Port);
            if (port.ArchitecturalElement != null)
            {
                if (e.MetaAttribute.Id.Equals(NamedElement.NameMetaAttributeGuid) && e.NewValue != e.OldValue)
                {
                    // Every other port in the same element is compared with the new name; the port
                    // itself is excluded by Equals.
                    foreach (Port prt in port.ArchitecturalElement.Ports)
                    {
                        if (e.NewValue.ToString() == prt.Name && !port.Equals(prt))
                        {
                            MessageBox.Show("This port is twice or more times in architectural element.", "Weaving Error");
                            // Rolling back the transaction undoes the rename together with
                            // everything else done in that top-level transaction.
                            e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                        }
                    }
                }
            }
		}
	}

	#endregion

	#region SistemHasArchitecturalElementChangeRule RolePlayerChangeRule

	/// <summary>
	/// RolePlayerChangeRule: SistemHasArchitecturalElementChangeRule.
	/// </summary>
	[RuleOn(typeof(SistemHasArchitecturalElement), FireTime=TimeToFire.TopLevelCommit)]
	internal sealed class SistemHasArchitecturalElementChangeRule : RolePlayerChangeRule
	{
		/// <summary>
		/// Called after a rule-relevant role changes for the rule-relevant element.
		/// </summary>
		public override void RolePlayerChanged(RolePlayerChangedEventArgs e)
		{
            SistemHasArchitecturalElement sist = e.ElementLink as SistemHasArchitecturalElement;
            if (sist != null)
            {
                // A Sistem may not contain itself, so a link whose two ends are the same element
                // is refused when an end is replaced.
                if (sist.ArchitecturalElements.Equals(sist.Sistem))
                {
                    MessageBox.Show("Sistem can´t link himself.", "Sistem Inclusion Error");
                    e.ElementLink.TransactionManager.CurrentTransaction.Rollback();
                }
            }
		}
	}

	#endregion
	
	#region SistemHasArchitecturalElementAddRule AddRule
	
	/// <summary>
	/// AddRule: SistemHasArchitecturalElementAddRule.
	/// </summary>
	[RuleOn(typeof(SistemHasArchitecturalElement), FireTime=TimeToFire.TopLevelCommit)]
	internal sealed class SistemHasArchitecturalElementAddRule : AddRule
	{
		/// <summary>
		/// Called when a new instance of SistemHasArchitecturalElement is added.
		/// </summary>
        public override void ElementAdded(ElementAddedEventArgs e)
		{
            SistemHasArchitecturalElement sist = e.ModelElement as SistemHasArchitecturalElement;
            if (sist != null)
            {
                // The same self-link check runs when the link is first created.
                if (sist.ArchitecturalElements.Equals(sist.Sistem))
                {
                    MessageBox.Show("Sistem can´t link himself.", "Sistem Inclusion Error");
                    e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                }
            }
		}
	}	

	#endregion

    #region IServices Modifier

    /// <summary>
    /// Static state shared by all callers in the process and kept across calls until reset; add
    /// methods append names, and isItAllFolks compares the involved list with the visited one.
    /// </summary>
    public static class IServiceModifier
    {
        /// <summary>
        /// Service name set and read through setService and getService.
        /// </summary>
        private static string service = "";
        /// <summary>
        /// Action string set and read through setWhat and getWhat.
        /// </summary>
        private static string what = "";
        private static ArrayList iServices = new ArrayList();
        private static ArrayList aServices = new ArrayList();
        /// <summary>
        /// Replaced by reference in setInvolvedServices, so it is the caller's own list.
        /// </summary>
        private static ArrayList InvolvedServices = new ArrayList();
        private static ArrayList VisitedServices = new ArrayList();

        /// <summary>
        /// For an AService, first finds the interface service of the same name among its aspect's
        /// interfaces; with no such service, or with any other kind of service, reply stays false.
        /// </summary>
        public static void isShared(Service service, ref bool reply)
        {
            IService iServ = service as IService;
            AService aServ = service as AService;
            bool found = false;

            if (aServ != null)
            {
                // The found flag only stops the scan of later interfaces, so the first interface
                // holding the name supplies iServ.
                foreach (Interface inte in aServ.Aspect.Interfaces)
                {
                    if (found == false)
                    {
                        foreach (IService iserv in inte.IServices)
                        {
                            if (iserv.Name == aServ.Name)
                            {
                                found = true;
                                iServ = iserv;
                            }
                        }
                    }
                }
            }
            // Cleared so the second search starts fresh, whatever the first search found.
            found = false;

            // Reply is true when another interface of the same architectural model has a service
            // with this name; for example "Pay" in both I1 and I2 is shared, while "Pay" only in
            // I1 is not.
            if (iServ != null)
            {
                foreach (Interface inte2 in iServ.Interface.ArchitecturalModel.Interfaces)
                {
                    if (found == false && !inte2.Equals(iServ.Interface))
                    {
                        foreach (IService iserv in inte2.IServices)
                        {
                            if (iserv.Name == iServ.Name)
                            {
                                found = true;
                            }
                        }
                    }
                }
            }
            // The answer comes back through the ref parameter.
            reply = found;
        }


        public static void setService(string serv)
        {
            service = serv;
        }

        public static string getService()
        {
            return service;
        }

        public static void setWhat(string action)
        {
            what = action;
        }

        public static string getWhat()
        {
            return what;
        }

        public static void addIService(string iserv)
        {
            // Duplicates are kept; nothing checks whether the name is already listed.
            iServices.Add(iserv);
        }

        public static ArrayList getIServices()
        {
            return iServices;
        }

        public static void addAService(string aserv)
        {
            aServices.Add(aserv);
        }

        public static ArrayList getAServices()
        {
            return aServices;
        }

        public static void setInvolvedServices(ArrayList serives)
        {
            // Because the list is kept by reference, later changes by the caller show here, and
            // reset clears the caller's list too.
            InvolvedServices = serives;
        }

        /// <summary>
        /// True when every involved service is also in the visited list, and true for an empty
        /// involved list; involved {A, B} with visited {A} gives false, and after
        /// addVisitedService("B") it gives true.
        /// </summary>
        public static bool isItAllFolks()
        {
            bool folks = true;

            for (int i = 0; i < InvolvedServices.Count; i++)
            {
                // Contains compares with Equals, so string entries match by content.
                if (!VisitedServices.Contains(InvolvedServices[i]) && folks)
                    folks = false;
            }

            return folks;
        }

        public static void addVisitedService(string service)
        {
            VisitedServices.Add(service);
        }

        /// <summary>
        /// Must be called between uses, because every list and string here lives for the whole
        /// process; it also calls InvolvedArguments.resetDoing.
        /// </summary>
        public static void reset()
        {
            IServiceModifier.iServices.Clear();
            IServiceModifier.aServices.Clear();
            IServiceModifier.InvolvedServices.Clear();
            IServiceModifier.VisitedServices.Clear();
            IServiceModifier.service = "";
            IServiceModifier.what = "";
            InvolvedArguments.resetDoing();
        }
    }

    /// <summary>
    /// A plain name and type pair with public fields set once by the constructor.
    /// </summary>
    public class Property
    {
        public string name;
        public string type;

        public Property(string name, string type)
        {
            this.name = name;
            this.type = type;
        }
    }

    #endregion

	#region WeavingHasAspectTargetRolePlayerChangeRule RolePlayerChangeRule

	/// <summary>
	/// RolePlayerChangeRule: WeavingHasAspectTargetRolePlayerChangeRule.
	/// </summary>
	[RuleOn(typeof(WeavingHasAspectTarget), FireTime=TimeToFire.TopLevelCommit)]
	internal sealed class WeavingHasAspectTargetRolePlayerChangeRule : RolePlayerChangeRule
	{
        /// <summary>
		/// Called after a rule-relevant role changes for the rule-relevant element.
		/// </summary>
		public override void RolePlayerChanged(RolePlayerChangedEventArgs e)
		{
            // Refuses a weaving whose source aspect and pointcut aspect are the same, when an end
            // of the target link is replaced; a weaving with no source aspect passes.
            WeavingHasAspectTarget wht = e.ElementLink as WeavingHasAspectTarget;
            if (wht != null)
            {
                Aspect sourceApect = wht.PointcutAspect;
                Weaving target = wht.WeavingTarget;

                // Both aspects are read from the Weaving, not from the link's ends.
                if (target.SourceAspect != null && target.SourceAspect.Equals(target.PointcutAspect))
                {
                    MessageBox.Show("Weaving target and source aspect must be different.", "Weaving Error");
                    e.ElementLink.TransactionManager.CurrentTransaction.Rollback();
                }  
            }

		}
	}

	#endregion

	#region WeavingHasAspectTargetRolePlayer2ChangeRule RolePlayerChangeRule

	/// <summary>
	/// RolePlayerChangeRule: WeavingHasAspectTargetRolePlayer2ChangeRule.
	/// </summary>
	[RuleOn(typeof(WeavingHasAspectTarget), FireTime=TimeToFire.TopLevelCommit)]
	internal sealed class WeavingHasAspectTargetRolePlayer2ChangeRule : RolePlayerChangeRule
	{
		/// <summary>
		/// Called after a rule-relevant role changes for the rule-relevant element.
		/// </summary>
		public override void RolePlayerChanged(RolePlayerChangedEventArgs e)
		{
            // When an end of the target link is replaced, the pointcut aspect and the weaving must
            // sit in the same architectural element.
            WeavingHasAspectTarget wht = e.ElementLink as WeavingHasAspectTarget;
            if (wht != null)
            {
                Aspect sourceApect = wht.PointcutAspect;
                Weaving target = wht.WeavingTarget;
                // A weaving in no architectural element skips the check.
                if (target.ArchitecturalElement != null)
                {
                    // Compares against the first architectural element of the pointcut aspect
                    // only; a pointcut aspect in no architectural element is refused too.
                    if (sourceApect.ArchitecturalElement.Count == 0 || !target.ArchitecturalElement.Equals(sourceApect.ArchitecturalElement[0]))
                    {
                        MessageBox.Show("Weaving target and source aspect must be in the same architectural element.", "Weaving Error");
                        e.ElementLink.TransactionManager.CurrentTransaction.Rollback();
                    }
                }
            }
		}
	}

	#endregion

	#region WeavingHasAspectTarget2AddRule AddRule
	
	/// <summary>
	/// AddRule: WeavingHasAspectTarget2AddRule.
	/// </summary>
	[RuleOn(typeof(WeavingHasAspectTarget), FireTime=TimeToFire.TopLevelCommit)]
	internal sealed class WeavingHasAspectTarget2AddRule : AddRule
	{
		/// <summary>
		/// Called when a new instance of WeavingHasAspectTarget is added.
		/// </summary>
		public override void ElementAdded(ElementAddedEventArgs e)
		{
            // Same check as the role-player rule for different aspects, run when the target link
            // is first created.
            WeavingHasAspectTarget wht = e.ModelElement as WeavingHasAspectTarget;
            if (wht != null)
            {
                Aspect sourceApect = wht.PointcutAspect;
                Weaving target = wht.WeavingTarget;
                if(target.SourceAspect != null)
                {
                    if (target.SourceAspect.Equals(target.PointcutAspect))
                    {
                        MessageBox.Show("Weaving target and source aspect must be different.", "Weaving Error");
                        e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                    }
                }
            }
		}
	}
	
	#endregion

	#region WeavingHasAspectTarget3AddRule AddRule
	
	/// <summary>
	/// AddRule: WeavingHasAspectTarget3AddRule.
	/// </summary>
	[RuleOn(typeof(WeavingHasAspectTarget), FireTime=TimeToFire.TopLevelCommit)]
	internal sealed class WeavingHasAspectTarget3AddRule : AddRule
	{
		/// <summary>
		/// Called when a new instance of WeavingHasAspectTarget is added.
		/// </summary>
		public override void ElementAdded(ElementAddedEventArgs e)
		{
            // When the link is created, requires the pointcut aspect to share the weaving's
            // architectural element, but only if the weaving already has a source aspect and an
            // architectural element.
            WeavingHasAspectTarget wht = e.ModelElement as WeavingHasAspectTarget;
            if (wht != null)
            {
                Aspect sourceApect = wht.PointcutAspect;
                Weaving target = wht.WeavingTarget;
                if (target.SourceAspect != null)
                {
                    if (target.ArchitecturalElement != null)
                    {
                        // As in the role-player rule, only the pointcut aspect's first
                        // architectural element counts, and an aspect in none is refused.
                        if (sourceApect.ArchitecturalElement.Count == 0 || !target.ArchitecturalElement.Equals(sourceApect.ArchitecturalElement[0]))
                        {
                            MessageBox.Show("Weaving target aspect and source aspect must be in the same architectural element.", "Weaving Error");
                            e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                        }
                    }
                }
            }
		}
	}
	
	#endregion

    #region PlayedRoleChangeRule ChangeRule

	/// <summary>
	/// ChangeRule: PlayedRoleChangeRule
	/// </summary>
	[RuleOn(typeof(PlayedRole), FireTime=TimeToFire.TopLevelCommit)]
	internal sealed class PlayedRoleChangeRule : ChangeRule
	{
		/// <summary>
		/// Keeps a played role's interface link and name references in step with its text
		/// attributes.
		/// </summary>
		public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
		{
            PlayedRole playedRole = e.ModelElement as PlayedRole;

            // The interface name string is matched against the aspect's interfaces; no match
            // leaves Interface unchanged, and with duplicate names the last one wins.
            if (playedRole != null && e.MetaAttribute.Id.Equals(PlayedRole.AspectInterfaceMetaAttributeGuid))
            {
                //Pillo la lista de interfaces definidas en el modelo
                foreach (Interface inter in playedRole.Aspect.Interfaces)
                {
                    //Cuando asigno la interfaz al playedRole
                    if (inter.Name == e.NewValue.ToString())
                        playedRole.Interface = inter;
                }
                 
            }
            //Para cuando cambias el nombre del played role
            if (e.MetaAttribute.Id.Equals(NamedElement.NameMetaAttributeGuid))
            {
                //Cambio el nombre del port que hacía referencia al playedRole
                foreach (ArchitecturalElement arch in playedRole.Aspect.ArchitecturalElement)
                    foreach (Port port in arch.Ports)
                    {
                        // References are plain strings, so every port in any architectural element
                        // of the aspect that holds the old name is moved to the new one.
                        if (port.ArchElemPlayedRole == e.OldValue.ToString())
                        {
                            port.ArchElemPlayedRole = e.NewValue.ToString();
                        }
                    }
                //Cambio el nombre del playedRole en los aspectState
                foreach (State state in playedRole.Aspect.Protocol.States)
                {
                    // A state's element links are of several kinds, and only StateHasState links
                    // carry an AspectPlayedRole name to update.
                    IList eles = state.GetElementLinks();
                    for(int i  = 0; i < eles.Count ; i++)
                    {
                        if (eles[i] is StateHasState)
                        {
                            StateHasState stat = eles[i] as StateHasState;
                            // Only links naming the old role are changed, so references to other
                            // played roles stay as they are.
                            if (stat.AspectPlayedRole == e.OldValue.ToString())
                            {
                                stat.AspectPlayedRole = e.NewValue.ToString();
                            }
                        }
                    }
                }
            }
		}
	}
	#endregion
}
