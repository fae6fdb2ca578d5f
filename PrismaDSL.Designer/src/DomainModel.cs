/*
 * Keeps an Attribute's NameAndDomain label in step with its Name, its Domain and, for Derived
 * attributes, its Derivation, using four store rules that all fire at local commit. The label
 * reads "name: domain" for plain attributes and "name: domain, derivation: expr" for Derived ones.
 * When the user edits the label directly, the first rule parses it back. It looks the domain up by
 * case-insensitive name among the architectural model's domains and writes Name, Domain and
 * Derivation, or shows an error and rolls back the transaction when no domain matches. The other
 * rules work the other way: a Name change, or an added or re-pointed AttributeHasDomain link,
 * rewrites the label from the current values.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Design;
using Microsoft.VisualStudio.Modeling.Integration;
using Microsoft.VisualStudio.Modeling.Diagrams;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using Attribute = TORRADOR.DALLARIA.PrismaDSL.DomainModel.Attribute;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	#region DomainModelAttributePropertiesChangesRule
	/// <summary>
	/// Rule helpers
	/// Rule accessibility modifiers
	/// MetaClassRuleAttribute
	/// RuleOnAttribute
	/// </summary>
	[RuleOn(typeof(Attribute), FireTime=TimeToFire.LocalCommit)]
	public sealed class DomainModelAttributePropertiesChangesRule : ChangeRule
	{
		/// <summary>
		/// ElementAttributeChanged is called whenever a change is made to any ModelAttribute value 
		/// of the target domain class or any of its subtypes.
		/// </summary>
		/// <param name="e">Event args: ModelAttribute is valid, InDeserializationTransaction may be true.</param>
		public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e) 
		{
            // A Derived element is also an Attribute, so both casts succeed for it; the
            // plain-attribute branch below is guarded by changedDerived being null and only runs
            // for non-Derived elements.
            Derived changedDerived = e.ModelElement as Derived;
            Attribute changedAttribute = e.ModelElement as Attribute;
            string nameAndDomain = "";
            string[] splittedNameAndDomain;
            string aux;
            string[] auxNameAndDomain;
            string nameAtribute;
            bool findDomain;
            string nameDomain;
            if (changedDerived != null)
            {
                // For Derived elements only an edit of the NameAndDomain label itself is parsed;
                // changes to Name, Domain or Derivation skip this branch.
                if (e.MetaAttribute.Id.Equals(Attribute.NameAndDomainMetaAttributeGuid))
                {
                    nameAndDomain = "";
                    // Rebuild the expected label from the current values so it can be compared
                    // with what the user typed. Each combination of derivation and domain has
                    // its own case.
                    if (changedDerived.Derivation != "" && changedDerived.Domain != null)
                        nameAndDomain = changedDerived.Name.ToString() + ": " + changedDerived.Domain.Name.ToString() + ", derivation: " + changedDerived.Derivation.ToString();

                    if (changedDerived.Derivation == "" && changedDerived.Domain != null)
                        nameAndDomain = changedDerived.Name.ToString() + ": " + changedDerived.Domain.Name.ToString() + ", derivation: ";

                    if (changedDerived.Derivation == "" && changedDerived.Domain == null)
                        nameAndDomain = changedDerived.Name.ToString() + ": " + ", derivation: ";

                    if (changedDerived.Derivation != "" && changedDerived.Domain == null)
                        nameAndDomain = changedDerived.Name.ToString() + ": " + ", derivation: " + changedDerived.Derivation.ToString();
             
                    
                    // A label that already matches the current values needs no parsing; only a
                    // differing label is read back as user input.
                    if (changedDerived.NameAndDomain != nameAndDomain)
                    {
                        // Worked example: "total: Money, derivation: a+b" splits into "total", "
                        // Money, derivation" and " a+b".
                        splittedNameAndDomain =  changedDerived.NameAndDomain.Split(':');

                        // Any other part count, such as a label with no colon or a derivation text
                        // that itself contains a colon, leaves the element unchanged.
                        if (splittedNameAndDomain.Length == 3)
                        {
                            aux = splittedNameAndDomain[1];
                            auxNameAndDomain = aux.Split(',');

                            // nameAtribute gets the text before the first comma of the middle
                            // part, "Money" in the example, and that text is matched against
                            // domain names.
                            nameAtribute = auxNameAndDomain[0].Trim().ToString();
                            findDomain = false;
                            // The comparison ignores case and the loop does not stop at the first
                            // hit, so when two domains differ only in case the later one is kept.
                            foreach (Domain domain in changedDerived.Aspect.ArchitecturalModel.Domains)
                            {
                                if (nameAtribute.ToLower() == domain.Name.ToLower())
                                {
                                   
                                    changedDerived.Domain = domain;
                                    findDomain = true;
                                }

                            }
                            if (!findDomain)
                            {
                                System.Windows.Forms.MessageBox.Show("Incorrect domain", "Attribute Error");
                                // Rolling back discards every change in the current transaction,
                                // including the label the user typed.
                                e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                            }
                            else
                            {
                                // Name and Derivation are written only after a domain was found,
                                // from the first and third parts trimmed: "total" and "a+b" in the
                                // example.
                                changedDerived.Name = splittedNameAndDomain[0].Trim().ToString();
                                changedDerived.Derivation = splittedNameAndDomain[2].Trim().ToString();
                            }

                        }

                      
                    }
                    
                }

            }

            changedAttribute = e.ModelElement as Attribute;
           
            // No meta-attribute check guards this branch, so a plain attribute's label is parsed
            // again after any of its values changes, not only after a label edit.
            if (changedDerived == null && changedAttribute != null)
            {
                nameAndDomain = changedAttribute.NameAndDomain;

                // Example: "price: Money" gives "price" and " Money". A label with no colon, which
                // is how an attribute without a domain is written, yields one part and is left
                // alone.
                splittedNameAndDomain = nameAndDomain.Split(':');

                if (splittedNameAndDomain.Length > 1) // 1: solo pide el nombre de dominio
                {
                  

                    // Only the second part is taken as the domain name, so any text after a second
                    // colon is ignored.
                    nameDomain = splittedNameAndDomain[1].Trim().ToString();
                    findDomain = false;



                        // Same case-insensitive lookup as for Derived elements; the last matching
                        // domain is kept.
                        foreach (Domain domain in changedAttribute.Aspect.ArchitecturalModel.Domains)
                        {
                            if (nameDomain.ToLower() == domain.Name.ToLower())
                            {
                                changedAttribute.Domain = domain;
                                findDomain = true;
                            }
                        }

                        if (!findDomain)
                        {
                            System.Windows.Forms.MessageBox.Show("Incorrect domain", "Attribute Error");
                            e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                        }
                        else
                        {
                            // Setting Name makes DomainModelAttributeProperties2ChangesRule fire,
                            // and that rule writes the label again from the new name and the
                            // domain.
                            changedAttribute.Name = splittedNameAndDomain[0].Trim().ToString();
                        }



                 
                }
               
                
            }
		}
	}
	#endregion

    #region DomainModelAttributeProperties2ChangesRule
    /// <summary>
    /// Rule helpers
    /// Rule accessibility modifiers
    /// MetaClassRuleAttribute
    /// RuleOnAttribute
    /// </summary>
    [RuleOn(typeof(Attribute), FireTime = TimeToFire.LocalCommit)]
    public sealed class DomainModelAttributeProperties2ChangesRule : ChangeRule
    {
        /// <summary>
        /// ElementAttributeChanged is called whenever a change is made to any ModelAttribute value 
        /// of the target domain class or any of its subtypes.
        /// </summary>
        /// <param name="e">Event args: ModelAttribute is valid, InDeserializationTransaction may be true.</param>
        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
        {
           
            // Covers Derived elements as well, since they are Attributes. Only a Name change is
            // acted on, and the label is built from e.NewValue, the name being committed.
            Attribute changedAttribute = e.ModelElement as Attribute;
            Derived changedDerivedAttribute;
            
           
            if (changedAttribute != null)
            {
                // Attribute CHANGED
                if (e.MetaAttribute.Id == NamedElement.NameMetaAttributeGuid)
                {
                    // With a domain, the name "total", the domain "Money" and the derivation "a+b"
                    // give "total: Money, derivation: a+b" for a Derived element, and "total:
                    // Money" for a plain attribute.
                    if (changedAttribute.Domain != null)
                    {
                        if (changedAttribute is Derived)
                        {
                            changedDerivedAttribute = changedAttribute as Derived;
                            //hay que cambiar nameAndDomain
                            changedAttribute.NameAndDomain = e.NewValue.ToString() + ": " + changedAttribute.Domain.Name + ", derivation: " + changedDerivedAttribute.Derivation.ToString();

                        }
                        else
                        {
                            changedAttribute.NameAndDomain = e.NewValue.ToString() + ": " + changedAttribute.Domain.Name;
                        }
                        
                    }
                    else
                    {
                        // Without a domain, a Derived element keeps an empty domain slot, "total:
                        // , derivation: a+b", the same form the first rule rebuilds. A plain
                        // attribute's label is then just its name.
                        if (changedAttribute is Derived)
                        {
                            changedDerivedAttribute = changedAttribute as Derived;
                            changedAttribute.NameAndDomain = e.NewValue.ToString() + ": " + ", derivation: " + changedDerivedAttribute.Derivation.ToString();

                        }else
                            changedAttribute.NameAndDomain = Convert.ToString(e.NewValue);
                        
                    }
                }
           
            }
        }
    }
#endregion

    #region AttributeHasDomainAddRule
    /// <summary>
    /// AttributeHasDomainAddRule AddRule.
    /// </summary>
    [RuleOn(typeof(AttributeHasDomain), FireTime = TimeToFire.LocalCommit)]
    internal sealed class AttributeHasDomainAddRule : AddRule
    {
        /// <summary>
        /// Called when a new element is added to the store.
        /// </summary>
        /// <param name="e">Event data for the event.</param>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            // Runs when an attribute is linked to a domain, and writes the label from the
            // attribute's current Name and the linked domain.
            AttributeHasDomain attributeHasDomain = e.ModelElement as AttributeHasDomain;
            if (attributeHasDomain != null)
            {
                
                Attribute att;
                Derived derived;

                att= attributeHasDomain.Attribute;
                att.NameAndDomain = att.Name + ": " + attributeHasDomain.Domain.Name;


                // The base form is written first and then extended for Derived elements, so
                // "total" with "Money" and "a+b" ends as "total: Money, derivation: a+b".
                if (att is Derived)
                {
                    derived = att as Derived;
                    att.NameAndDomain = att.NameAndDomain + ", derivation: " + derived.Derivation.ToString();
                }

              

            }
           
        }
    }
    #endregion

    #region AttributeHasDomainRolePlayerChanged
    /// <summary>
    /// AttributeHasDomainRolePlayerChanged RolePlayerChangedRule.
    /// </summary>
    [RuleOn(typeof(AttributeHasDomain), FireTime = TimeToFire.LocalCommit)]
    internal sealed class AttributeHasDomainRolePlayerChanged : RolePlayerChangeRule
    {
        /// <summary>
        /// Called after a role player has been changed.
        /// </summary>
        /// <param name="e">Event arguments for the event.</param>
        public override void RolePlayerChanged(RolePlayerChangedEventArgs e)
        {
            // Does the same label rebuild as the add rule, but when a role player of an existing
            // AttributeHasDomain link is replaced, for example when the attribute is moved to
            // another domain.
            AttributeHasDomain attributeHasDomain = e.ElementLink as AttributeHasDomain;
            if (attributeHasDomain != null)
            {
                Attribute att;
                Derived derived;

                att = attributeHasDomain.Attribute;
                // The label is built from the link's current domain and from the attribute's Name
                // as stored, not from the event's old or new role player values.
                att.NameAndDomain = att.Name + ": " + attributeHasDomain.Domain.Name;


                if (att is Derived)
                {
                    derived = att as Derived;
                    att.NameAndDomain = att.NameAndDomain + ", derivation: " + derived.Derivation.ToString();
                }
            }

        }
    }
    #endregion

}
