using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.DomainModel.Validation.CSharp;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// This class describes the modification that should be made after a relationship instance has been added to a model. See the documentation for the base class for more information.
    /// </summary>
    [RuleOn(typeof(ServiceHasArgument), FireTime = TimeToFire.TopLevelCommit)]
    internal sealed class ServiceHasArgumentAddRule : AddRule
    {
        /// <summary>
        /// Fires when an argument is linked to a service; the whole top-level transaction is rolled
        /// back if another argument of that service already has the same name.
        /// </summary>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            ServiceHasArgument SHA = e.ModelElement as ServiceHasArgument;
            Service service = SHA.Service;
            Argument argument = SHA.Arguments;
            foreach (Argument arg in service.Arguments)
            {
                // The new argument is itself in the collection, so it is skipped by identity;
                // names are compared case-sensitively.
                if (!arg.Equals(argument) && arg.Name == argument.Name)
                {
                    e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                    break;
                }
            }
        }
    }
}
