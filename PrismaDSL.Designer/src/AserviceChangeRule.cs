using System;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using System.Windows.Forms;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{

	/// <summary>
	/// Prevents two services of the same aspect from having the same name.
	/// </summary>
	[RuleOn(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.AService), FireTime=TimeToFire.TopLevelCommit)]
	internal sealed class AserviceChangeRule : ChangeRule
	{
		#region ChangeRule Members

		/// <summary>
		/// A local attribute has been changed.
		/// </summary>
		public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
		{
            AService service = e.ModelElement as AService;
            // Aspect is read before service is null-checked, so a non-AService element would fail
            // here.
            Aspect aspect = service.Aspect;

			// Only renames are checked. NewValue and OldValue are compared as references, not as
			// strings.
			if (service != null && e.NewValue != e.OldValue && e.MetaAttribute.Id.Equals(NamedElement.NameMetaAttributeGuid))
			{
				foreach (AService srv in aspect.AServices)
				{
					// We should compare with the Id and not with the name, because if
					// you change the name of a service you must allow changes in that service
					if (!srv.Equals (service) && srv.Name == e.NewValue.ToString())
					{
                        MessageBox.Show( "Service already in aspect", "Aspect Error");
						// To stop the property changing, we are rolling back the transaction.
						// We could instead go in and restore the OldValue, if we wanted to change
						// the value in a different way, such as cleaning it up.
						e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
					}
				}
			}
		}
		#endregion

	}

}
