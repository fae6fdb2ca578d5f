/*
 * Supplies the default designer callbacks with this package's settings: the service provider goes
 * to the base with a true flag, synchronization is allowed for every element, and the designer
 * name comes from a resource number.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.EnterpriseTools.Shell;


namespace TORRADOR.DALLARIA.PrismaDSL.Designer.Shell
{
    /// <summary>
    /// The implement of DefaultDesignerCallbacks for this DSL package
    /// </summary>
    internal sealed class DesignerCallbacks : DefaultDesignerCallbacks
    {
        public DesignerCallbacks(IServiceProvider serviceProvider)
            : base(serviceProvider, true)
        {
        }


        /// <summary>
        /// Returns true without looking at the element.
        /// </summary>
        public override bool AllowSynchronization(ModelElement element)
        {
            return true;
        }

        protected override int DesignerNameResourceId
        {
            get { return 106; }
        }


        protected override Guid PackageGuid
        {
            get { return typeof(PrismaDSLPackage).GUID; }
        }
        
    }
}
