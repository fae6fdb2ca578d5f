using System.Collections.Specialized;
using System.ComponentModel;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using Microsoft.VisualStudio.Modeling;



namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
    /// <summary>
    /// Custom for obtaining transactions for target aspect
    /// </summary>
    class AspectTargetTransactionTypeConverter: StringConverter 
    {
        #region StandardValuesSupported override


        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        /// <summary>
        /// GetStandardValuesExclusive: Only the standard values can be chosen.
        /// Returns True.
        /// </summary>
        public override bool GetStandardValuesExclusive(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Only the listed transaction names can be chosen, so free text is rejected.
            return true;
        }

        /// <summary>
        /// GetStandardValues: Gets a List of transactions of the pointcut Aspect of the selected weaving.
        /// </summary> 
        public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(System.ComponentModel.ITypeDescriptorContext context)
        {
            // The list is empty unless the property grid shows a presentation element whose model
            // element is a Weaving with a pointcut aspect. Transactions are listed by name, in
            // collection order, with duplicates kept.
            Weaving selectedWeaving = null;
            StringCollection stringConfig = new StringCollection();
            if (context.Instance is PresentationElement) {
                PresentationElement myEl = (PresentationElement)context.Instance;
                if (myEl.ModelElement is Weaving)
                {
                    selectedWeaving = (Weaving)myEl.ModelElement;
                    if (selectedWeaving.PointcutAspect != null)
                    {
                        foreach (DomainModel.Transaction_ myTrans in selectedWeaving.PointcutAspect.Transactions)
                        {
                            stringConfig.Add(myTrans.Name);
                        }
                    }
                }
            }
            return new StandardValuesCollection(stringConfig);

        }

        #endregion
    }
}
