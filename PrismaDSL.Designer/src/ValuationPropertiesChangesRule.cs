/*
 * Keeps a valuation's combined ConditionAndAssignement text, shaped "{ condition } [ modifier
 * service ] assignment", in step with its separate Condition, Assignment, ServiceModifier and
 * Service properties, in both directions, at top-level commit. The handler first rebuilds the text
 * expected from the current parts, then acts on the attribute that changed. An edited combined
 * text is split back into its parts and matched against the aspect's services. An edited
 * Condition, Assignment or ServiceModifier is written back into the combined text. A modifier the
 * linked service does not allow is refused with a message box, either by rewriting the text with
 * the service's own modifier or by rolling back the transaction.
 */
using System;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using System.Windows.Forms;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	
	/// <summary>
	/// Keeps the properties of a valuation consistent with each other.
	/// </summary>
	[RuleOn(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Valuation), FireTime = TimeToFire.TopLevelCommit)]
	public sealed class ValuationPropertiesChangesRule : ChangeRule
	{
		#region ChangeRule Members

		/// <summary>
		/// A local attribute has been changed.
		/// </summary>
		public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
		{
			/*
				Change values of different properties of the valuation, and don't allow introduce junk on them.
			*/		
			Valuation valuation = e.ModelElement as Valuation;

			if (valuation != null)
			{
                // This stays empty when no service is linked, so any typed combined text then
                // differs from it and goes to the parser below.
                string newConditionAndAssignement = "";

                // if we are modifing Condition & Assignment attribute
                // then we won't allow changes if these conditions don't get satisfied
                if (valuation.Service != null) {
                    
                    // we have to satisfy { condition } [ modifier service ] assignment
                    if (!System.String.IsNullOrEmpty(valuation.Condition) && !System.String.IsNullOrEmpty(valuation.Assignment))
                    {
                        // Example: Condition "x>0", Assignment "y:=1", modifier In and service Get
                        // give "{ x>0 } [ In Get ] y:=1".
                        newConditionAndAssignement = "{ " + valuation.Condition + " } [ " + valuation.ServiceModifier.ToString() + " " + valuation.Service.Name + " ] " + valuation.Assignment;
                    }

                    // we have to satisfy [ modifier service ] assignment
                    if (System.String.IsNullOrEmpty(valuation.Condition) && !System.String.IsNullOrEmpty(valuation.Assignment))
                    {
                        newConditionAndAssignement = "[ " + valuation.ServiceModifier.ToString() + " " + valuation.Service.Name + " ] " + valuation.Assignment;
                    }

                    // we have to satisfy { condition } [ modifier service ]
                    if (!System.String.IsNullOrEmpty(valuation.Condition) && System.String.IsNullOrEmpty(valuation.Assignment))
                    {
                        newConditionAndAssignement = "{ " + valuation.Condition + " } [ " + valuation.ServiceModifier.ToString() + " " + valuation.Service.Name + " ] ";
                    }

                    // we have to satisfy [ modifier service ]
                    if (System.String.IsNullOrEmpty(valuation.Condition) && System.String.IsNullOrEmpty(valuation.Assignment))
                    {
                        newConditionAndAssignement = "[ " + valuation.ServiceModifier.ToString() + " " + valuation.Service.Name + " ] ";
                    }
                }

                // Parsing happens only when the combined text itself changed and differs from the
                // text rebuilt from the current parts, so a value that already matches them is
                // left alone.
                if ((e.MetaAttribute.Id == Valuation.ConditionAndAssignementMetaAttributeGuid) && (e.NewValue.ToString() != newConditionAndAssignement))
                {
                    // Splitting "{ x>0 } [ In Get ] y:=1" on ']' gives "{ x>0 } [ In Get " and "
                    // y:=1"; anything after a second ']' is dropped. Text with no ']' yields one
                    // piece, so nothing is parsed and the typed text stays as it is.
                    string[] ca = valuation.ConditionAndAssignement.Split(']');
                    if (ca.Length > 1)
                    {
                        // Assignment is taken from the typed text before the service loop, so the
                        // rewrites inside the loop already use it.
                        valuation.Assignment = ca[1].Trim();
                        string[] sp;
                        string[] modifierAndService;
                        // sp[1] is missing when the text has ']' but no '['; the modifier part
                        // is then taken as empty.
                        sp = ca[0].Split('[');

                        // trim(), we remove first and last blank spaces
                        modifierAndService = (sp.Length > 1 ? sp[1] : "").Trim().Split(' ');

                        // After Trim, " In Get " splits on single spaces into "In" and "Get"; two
                        // spaces between the words leave an empty middle token, so token 1 holds
                        // no service name. The loop visits every service in the aspect. A name
                        // match links that service, while an unrecognised first token makes each
                        // pass copy the current service's modifier, so the last service's modifier
                        // is the one kept.
                        foreach (AService srv in valuation.Aspect.AServices)
                        {
                            // if is a "correct" service we can search for correct modifier and service
                            if (modifierAndService.Length >= 2 && (modifierAndService[0] == "In" || modifierAndService[0] == "Out" || modifierAndService[0] == "InOut"))
                            {
                                // Service names are compared exactly, including case.
                                if (srv.Name == modifierAndService[1].Trim())
                                {
                                    valuation.Service = srv;
                                    // AspectService gets the matched name so that the name
                                    // property and the Service link agree.
                                    valuation.AspectService = srv.Name;

                                    if (modifierAndService[0].Trim() == srv.Modifier.ToString())
                                    {
                                        valuation.ServiceModifier = srv.Modifier;
                                    }
                                    else
                                    {
                                        // An InOut service also accepts a typed In or Out, which
                                        // narrows the valuation's modifier. A typed InOut for an
                                        // In or Out service, or In for an Out service, goes to the
                                        // error branch.
                                        if (srv.Modifier.Equals(AServiceModifier.InOut))
                                        {
                                            // A typed InOut on an InOut service was already
                                            // accepted above, so only In and Out can reach here.
                                            if (modifierAndService[0].Trim() == "In")
                                            {
                                                valuation.ServiceModifier = AServiceModifier.In;
                                            }
                                            if (modifierAndService[0].Trim() == "Out")
                                            {
                                                valuation.ServiceModifier = AServiceModifier.Out;
                                            }
                                        }
                                        else
                                        {
                                            // The typed modifier is refused. The combined text is
                                            // rewritten with the service's own modifier, using the
                                            // Assignment just parsed and the Condition still
                                            // holding its earlier value, because Condition is
                                            // updated only after the loop. ServiceModifier itself
                                            // is not changed here.
                                            MessageBox.Show(srv.Name + " service which modifier is " + srv.Modifier.ToString() + " hasn´t a " + valuation.ServiceModifier.ToString() + " modifier in " + valuation.Name + " which is a incorrect modifier.", "Valuation Error");
                                            
                                            if (!System.String.IsNullOrEmpty(valuation.Condition) && !System.String.IsNullOrEmpty(valuation.Assignment))
                                            {
                                                valuation.ConditionAndAssignement = "{ " + valuation.Condition + " } [ " + valuation.Service.Modifier.ToString() + " " + valuation.Service.Name + " ] " + valuation.Assignment;
                                            }
                                            if (System.String.IsNullOrEmpty(valuation.Condition) && !System.String.IsNullOrEmpty(valuation.Assignment))
                                            {
                                                valuation.ConditionAndAssignement = "[ " + valuation.Service.Modifier.ToString() + " " + valuation.Service.Name + " ] " + valuation.Assignment;
                                            }
                                            if (!System.String.IsNullOrEmpty(valuation.Condition) && System.String.IsNullOrEmpty(valuation.Assignment))
                                            {
                                                valuation.ConditionAndAssignement = "{ " + valuation.Condition + " } [ " + valuation.Service.Modifier.ToString() + " " + valuation.Service.Name + " ] ";
                                            }
                                            if (System.String.IsNullOrEmpty(valuation.Condition) && System.String.IsNullOrEmpty(valuation.Assignment))
                                            {
                                                valuation.ConditionAndAssignement = "[ " + valuation.Service.Modifier.ToString() + " " + valuation.Service.Name + " ] ";
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // This runs for every service when the bracket holds fewer than
                                // two tokens or an unknown modifier; Service and AspectService
                                // stay unchanged.
                                valuation.ServiceModifier = srv.Modifier;
                            }

                        }
                        
                        // delete { }
                        if (!System.String.IsNullOrEmpty(sp[0]))
                        {
                            // Only the brace pair is stripped, so "{ x>0 } " becomes "x>0". When
                            // the text begins with '[' the first piece is empty and Condition
                            // keeps its previous value.
                            sp[0] = sp[0].Trim();
                            valuation.Condition = sp[0].TrimStart('{').TrimEnd('}').Trim();
                        }
                    }

                }

                // An edited Condition is put into the combined text from e.NewValue and wrapped in
                // braces only when it is non-empty. Nothing is written while no service is linked.
                if ((e.MetaAttribute.Id == Valuation.ConditionMetaAttributeGuid))
                {
                    if (System.String.IsNullOrEmpty(System.Convert.ToString(e.NewValue)))
                    {
                        if (valuation.Service != null)
                        {
                            // If Assignment is also empty, the text ends right after "] ".
                            valuation.ConditionAndAssignement = "[ " + valuation.ServiceModifier.ToString() + " " + valuation.Service.Name + " ] " + valuation.Assignment;
                        }
                    }
                    else
                    {
                        if (valuation.Service != null)
                        {
                            valuation.ConditionAndAssignement = "{ " + e.NewValue.ToString() + " } [ " + valuation.ServiceModifier.ToString() + " " + valuation.Service.Name + " ] " + valuation.Assignment;
                        }
                    }
                }

                // An edited Assignment is appended after the bracket, keeping the current
                // Condition in braces when it has one. e.NewValue is concatenated directly, so a
                // null value adds nothing.
                if ((e.MetaAttribute.Id == Valuation.AssignmentMetaAttributeGuid))
                {
                    if (System.String.IsNullOrEmpty(valuation.Condition))
                    {
                        if (valuation.Service != null)
                        {
                            valuation.ConditionAndAssignement = "[ " + valuation.ServiceModifier.ToString() + " " + valuation.Service.Name + " ] " + e.NewValue;
                        }
                    }
                    else
                    {
                        if (valuation.Service != null)
                        {
                            valuation.ConditionAndAssignement = "{ " + valuation.Condition + " } [ " + valuation.ServiceModifier.ToString() + " " + valuation.Service.Name + " ] " + e.NewValue;
                        }
                    }
                }

                // A changed ServiceModifier is accepted when it equals the service's modifier, or
                // when the service is InOut, which allows any of the three values.
                if ((e.MetaAttribute.Id == Valuation.ServiceModifierMetaAttributeGuid) && (e.NewValue != e.OldValue))
                {
                    if (valuation.Service != null)
                    {
                        // if new valuation modifier is the same or it's the default modifier
                        // then is forced to be the same to the service defined modifier
                        if ((e.NewValue.ToString() == valuation.Service.Modifier.ToString()) ||
                            (valuation.Service.Modifier.ToString() == "InOut"))
                        {
                            // The accepted value is written from e.NewValue into the same four
                            // layouts used above. For example, Out with service Put and only an
                            // Assignment "z:=2" gives "[ Out Put ] z:=2".
                            if (!System.String.IsNullOrEmpty(valuation.Condition) && !System.String.IsNullOrEmpty(valuation.Assignment))
                            {
                                valuation.ConditionAndAssignement = "{ " + valuation.Condition + " } [ " + e.NewValue.ToString() + " " + valuation.Service.Name + " ] " + valuation.Assignment;
                            }
                            if (System.String.IsNullOrEmpty(valuation.Condition) && !System.String.IsNullOrEmpty(valuation.Assignment))
                            {
                                valuation.ConditionAndAssignement = "[ " + e.NewValue.ToString() + " " + valuation.Service.Name + " ] " + valuation.Assignment;
                            }
                            if (!System.String.IsNullOrEmpty(valuation.Condition) && System.String.IsNullOrEmpty(valuation.Assignment))
                            {
                                valuation.ConditionAndAssignement = "{ " + valuation.Condition + " } [ " + e.NewValue.ToString() + " " + valuation.Service.Name + " ] ";
                            }
                            if (System.String.IsNullOrEmpty(valuation.Condition) && System.String.IsNullOrEmpty(valuation.Assignment))
                            {
                                valuation.ConditionAndAssignement = "[ " + e.NewValue.ToString() + " " + valuation.Service.Name + " ] ";
                            }
                        }
                        else
                        {

                            // Any other value, such as In on an Out service, is refused. After the
                            // message, the whole current transaction is rolled back, undoing this
                            // change along with anything else in it.
                            MessageBox.Show(valuation.Service.Name + " service is a " + valuation.Service.Modifier.ToString() + " service.", "Modifier Error");
                            // To stop the property changing, we are rolling back the transaction.
				            // We could instead go in and restore the OldValue, if we wanted to change
				            // the value in a different way, such as cleaning it up.
				            e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                        }
                    }
                }
            }
		}

		#endregion
	}
	
}
