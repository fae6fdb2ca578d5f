/*
 * Keeps a Weaving's Condition empty whenever its Operator is IfThen, IfThenElse or Assembly. It
 * runs inline on attribute changes. Editing Condition under one of those operators is undone and
 * reported, and switching Operator to one of them clears Condition and shows a notice.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualStudio.Modeling;
using  TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// ChangeRule: typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Weaving)
    /// </summary>
    [RuleOn(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Weaving), FireTime=TimeToFire.Inline)]
    public sealed class WeavingChangeRule : ChangeRule
    {
        /// <summary>
        /// Called after an attribute value has been changed.
        /// </summary>
        /// <param name="e">Event args</param>
        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
        {
            TORRADOR.DALLARIA.PrismaDSL.DomainModel.Weaving weaving;

            weaving = e.ModelElement as TORRADOR.DALLARIA.PrismaDSL.DomainModel.Weaving;
            if (weaving != null)
            {
                if (e.MetaAttribute.Id.Equals(Weaving.ConditionMetaAttributeGuid))
                {
                    if ((weaving.Operator.Equals(WeavingOperator.IfThen))
                        || (weaving.Operator.Equals(WeavingOperator.IfThenElse))
                        || (weaving.Operator.Equals(WeavingOperator.Assembly)))
                    {
                        // This guard stops re-entry: clearing Condition fires this rule again, and
                        // the second pass sees an empty string, so it neither resets the value nor
                        // shows the message again.
                        if (weaving.Condition != "")
                        {
                            weaving.Condition = "";
                            MessageBox.Show("The weaving operator isn´t a conditional operator.", "Info");
                        }
                    }
                }

                if (e.MetaAttribute.Id.Equals(Weaving.OperatorMetaAttributeGuid))
                {
                    if ((weaving.Operator.Equals(WeavingOperator.IfThen))
                        || (weaving.Operator.Equals(WeavingOperator.IfThenElse))
                        || (weaving.Operator.Equals(WeavingOperator.Assembly)))
                    {
                        // Unlike the Condition branch, this one clears and notifies even when
                        // Condition is already empty; any Condition change it triggers is stopped
                        // by the empty guard above.
                        weaving.Condition = "";
                        MessageBox.Show("the new weaving operator isn´t a conditional operator.", "Info");
                    }
                }
            }
        }
    }
}
