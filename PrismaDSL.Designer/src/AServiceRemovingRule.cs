/*
 * When an AService is being removed, this rule deletes what hangs on it: its preconditions,
 * valuations and state-to-state links, plus each weaving in the enclosing architectural model
 * whose pointcut or source service is that service.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.VisualStudio.Modeling;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;


namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// The rule runs at local commit of the transaction that removes an AService, so the related
    /// elements are removed in that same transaction.
    /// </summary>
    [RuleOn(typeof(AService), FireTime = TimeToFire.LocalCommit)]
    internal sealed class AServiceRemovingRule : RemovingRule
    {
        /// <summary>
        ///  Deletes the precondition labels from the services when is deleted
        /// </summary>
        public override void ElementRemoving(ElementRemovingEventArgs e)
        {
            
             // Any element that is not an AService casts to null, and the rule then does nothing.
             AService service = e.ModelElement as AService;

             if (service != null)
             {

                 // Preconditions are copied into a list first so that removing them does not
                 // change the collection being enumerated.
                 List<TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition> preconds = new List<TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition>();
                 foreach (TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition p in service.Precondition) preconds.Add(p);
                 foreach (TORRADOR.DALLARIA.PrismaDSL.DomainModel.Precondition precond in preconds) {
                     precond.Remove();
                 }

                 foreach (TORRADOR.DALLARIA.PrismaDSL.DomainModel.Valuation val in service.Valuations)
                 {
                     val.Remove();
                 }

                 foreach (TORRADOR.DALLARIA.PrismaDSL.DomainModel.StateHasState stHst in service.StateHasState)
                 {
                     stHst.Remove();
                 }

                 // Weavings are copied out of the model's collection before removal, for the same
                 // reason as the preconditions.
                 List<TORRADOR.DALLARIA.PrismaDSL.DomainModel.Weaving> weavs = new List<TORRADOR.DALLARIA.PrismaDSL.DomainModel.Weaving>();
                 foreach (TORRADOR.DALLARIA.PrismaDSL.DomainModel.Weaving w in service.Aspect.ArchitecturalModel.Weavings) weavs.Add(w);
                 foreach (TORRADOR.DALLARIA.PrismaDSL.DomainModel.Weaving weav in weavs)
                 {
                     // A weaving is removed when the service is either its pointcut or its source;
                     // weavings between other services are left alone.
                     if (weav.PointcutService.Equals(service) || weav.SourceService.Equals(service))
                     {
                         weav.Remove();
                     }

                 }
             }
        }

       
    }
}
