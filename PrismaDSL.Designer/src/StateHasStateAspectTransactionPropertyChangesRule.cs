/*
 * At local commit, when the aspect transaction property of a StateHasState link changes, sets the
 * link's Transaction to the transaction of the source state's protocol aspect whose name matches
 * the new value.
 */
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    using System;
    using Microsoft.VisualStudio.Modeling;
    using Microsoft.VisualStudio.Modeling.Diagrams;
    
    /// <summary>
    /// ChangeRule: typeof(StateHasState), FireTime=LocalCommit;
    /// Responds to changes of the Transaction.
    /// </summary>
    [RuleOn(typeof(DomainModel.StateHasState), FireTime=TimeToFire.LocalCommit)]
    public sealed class StateHasStateAspectTransactionPropertyChangesRule : ChangeRule
    {
        /// <summary>
        /// ElementAttributeChanged.
        /// </summary>
        /// <param name="e"></param>
        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
        { 
              DomainModel.StateHasState modelElement = e.ModelElement as DomainModel.StateHasState;
              if (modelElement != null)
              {
                  // Without a protocol on the source state nothing changes, not even for the
                  // clearing value.
                  if (e.MetaAttribute.Id == global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasState.AspectTransactionMetaAttributeGuid && modelElement.Source.Protocol != null)
                  {
                      foreach (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Transaction_ tempTransaction in modelElement.Source.Protocol.Aspect.Transactions)
                      {
                          // Names are compared exactly; when several match, the last assignment
                          // wins.
                          if (tempTransaction.Name == Convert.ToString(e.NewValue)) modelElement.Transaction = tempTransaction;
                          // A single space clears the transaction, but this check sits inside the
                          // loop, so it runs only when the aspect has at least one transaction.
                          if (e.NewValue.ToString() == " ") modelElement.Transaction = null;
                      }
                  }
              }
        }
    }
}
