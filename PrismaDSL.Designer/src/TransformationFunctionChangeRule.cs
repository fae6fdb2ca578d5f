using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.DomainModel.Validation.CSharp;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using System.Windows.Forms;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// This class describes the modification that should be made after a property of an existing element has been changed. See the documentation for the base class for more information.
    /// </summary>
    [RuleOn(typeof(TransformationFunction), FireTime = TimeToFire.TopLevelCommit)]
    internal sealed class TransformationFunctionChangeRule : ChangeRule
    {
        /// <summary>
        /// Called when a property has been set; rejects a name that is used twice in the model.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
        {
            // Runs for any attribute change, not only a name change, and compares against every
            // transformation function in the same architectural model.
            TransformationFunction t = e.ModelElement as TransformationFunction;
            foreach (TransformationFunction tf in t.ArchitecturalModel.TransformationFunction)
            {
                if (!t.Equals(tf))
                {
                    if (tf.Name == t.Name)
                    {
                        // The message is shown before rollback, and once for each duplicate found,
                        // so two clashes give two dialogs.
                        MessageBox.Show("The name " + t.Name + " twice in model.", "Transformation Function Error");
                        e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                    }
                }
            }
        }
    }
}
