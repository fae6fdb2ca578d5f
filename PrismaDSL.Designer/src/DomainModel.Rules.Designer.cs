using TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram; using System.CodeDom.Compiler; using System; using Microsoft.VisualStudio.Modeling; using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary> Checks that the source aspect belongs to the weaving's architectural element.
    /// </summary>
    [RuleOn(typeof(WeavingHasAspectSource), FireTime = TimeToFire.LocalCommit)]
    sealed class WeavingHasAspectSource3AddRule : AddRule
    {
        #region AddRule implementation
        /// <summary>
        /// Rule called when elements are related through the domain relationship 'WeavingHasAspectSource'.
        /// </summary>
        /// <remarks>Place rule implementation in the code section below.</remarks>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
            WeavingHasAspectSource hasWeavingSource = e.ModelElement as WeavingHasAspectSource;
            if (hasWeavingSource != null)
            {
                Aspect sourceAspect = hasWeavingSource.SourceAspect;
                Weaving weaving = hasWeavingSource.WeavingSource;
                if (weaving.PointcutAspect != null)
                {
                    if (weaving.ArchitecturalElement != null)
                    {
                        if (sourceAspect.ArchitecturalElement.Count == 0 || !weaving.ArchitecturalElement.Equals(sourceAspect.ArchitecturalElement[0]))
                        {
                            System.Windows.Forms.MessageBox.Show("Weaving target and source aspect must be in the same architectural element.", "Weaving Error");
                            e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                        }
                    }
                }
            }
        }
        #endregion
    }
}
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary> Sets service aspect.
    /// </summary>
    [RuleOn(typeof(Weaving), FireTime = TimeToFire.LocalCommit)]
    sealed class WeavingPropertiesChanged : ChangeRule
    {
        #region ChangeRule implementation
        /// <summary>
        /// Rule called after an element attribute value is changed.
        /// </summary>
        /// <remarks>Place rule implementation in the code section below.</remarks>
        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
        {
            Weaving weaving = e.ModelElement as Weaving;
            if (weaving != null && weaving.ArchitecturalElement != null) {
                if (e.MetaAttribute.Id == Weaving.AAdviceServiceMetaAttributeGuid) {
                    foreach (Aspect aspect in weaving.ArchitecturalElement.Aspects) {
                        foreach (AService service in aspect.AServices) { 
                            if (service.Name == Convert.ToString(e.NewValue)) {
                                weaving.SourceService = service;
                                weaving.SourceAspect = aspect;
                            }
                        }
                    }
                }
                if (e.MetaAttribute.Id == Weaving.APointcutServiceMetaAttributeGuid) { 
                    foreach (Aspect aspect in weaving.ArchitecturalElement.Aspects) {
                        foreach (AService service in aspect.AServices) { 
                            if (service.Name == Convert.ToString(e.NewValue)) {
                                weaving.PointcutService = service;
                                weaving.PointcutAspect = service.Aspect;
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary> Weaving properties changed aspect .
    /// </summary>
    [RuleOn(typeof(Weaving), FireTime = TimeToFire.LocalCommit)]
    sealed class WeavingPropertiesChangeRule : ChangeRule
    {
        #region ChangeRule implementation
        /// <summary>
        /// Rule called after an element attribute value is changed.
        /// </summary>
        /// <remarks>Place rule implementation in the code section below.</remarks>
        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
        {
            Weaving weaving = e.ModelElement as Weaving;
            bool find;
            if (weaving != null)
            {
                if (e.MetaAttribute.Id == Weaving.AAdviceServiceMetaAttributeGuid)
                {
                    Aspect aspect = weaving.SourceAspect;
                    if (aspect != null)
                    {
                        find = false;
                        foreach (AService service in aspect.AServices)
                        {
                            if (service.Name == Convert.ToString(e.NewValue))
                            {
                                weaving.SourceService = service;
                                find = true;
                            }
                        }
                        if (!find)
                        {
                            System.Windows.Forms.MessageBox.Show(e.NewValue.ToString() + " isn´t a service of source aspect " + aspect.Name + ".", "Weaving Error");
                            e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                        }
                    }
                    else 
                    { System.Windows.Forms.MessageBox.Show("Weaving hasn´t source aspect", "Weaving Error"); }
                }
                if (e.MetaAttribute.Id == Weaving.APointcutServiceMetaAttributeGuid)
                {
                    Aspect aspect = weaving.PointcutAspect;
                    if (aspect != null)
                    {
                        find = false;
                        foreach (AService service in aspect.AServices)
                            {
                            if (service.Name == Convert.ToString(e.NewValue))
                            {
                                weaving.PointcutService = service;
                                find = true;
                            }
                        }
                        if (!find)
                        {
                            System.Windows.Forms.MessageBox.Show(e.NewValue.ToString() + " isn´t a service of target aspect " + aspect.Name + ".", "Weaving Error");
                            e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                        }
                    }
                    else
                    { System.Windows.Forms.MessageBox.Show("Weaving hasn´t target aspect", "Weaving Error"); }
                }
            }
        }
        #endregion
    }
}
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary> Sets service aspect.transaction
    /// </summary>
    [RuleOn(typeof(Weaving), FireTime = TimeToFire.LocalCommit)]
    sealed class WeavingProperties2Changed : ChangeRule
    {
        #region ChangeRule implementation
        /// <summary>
        /// Rule called after an element attribute value is changed.
        /// </summary>
        /// <remarks>Place rule implementation in the code section below.</remarks>
        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
        {
            Weaving weaving = e.ModelElement as Weaving;
            bool find;
            if (weaving != null)
            {
                if (e.MetaAttribute.Id == Weaving.AAdviceTransacMetaAttributeGuid)
                {
                    Aspect aspect = weaving.SourceAspect;
                    if (aspect != null)
                    {
                        find = false;
                        foreach (Transaction_ transaccion in aspect.Transactions)
                        {
                            if (transaccion.Name == Convert.ToString(e.NewValue))
                            {
                                weaving.SourceTransaction = transaccion;
                                find = true;
                            }
                        }
                        if (!find)
                        {
                            System.Windows.Forms.MessageBox.Show(e.NewValue.ToString() + " isn´t a transaction of source aspect " + aspect.Name + ".", "Weaving Error");
                            e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                        }
                    }
                    else{ System.Windows.Forms.MessageBox.Show("Weaving hasn´t source aspect", "Weaving Error");}
                }
                if (e.MetaAttribute.Id == Weaving.APointcutTransactionMetaAttributeGuid)
                {
                    Aspect aspect = weaving.PointcutAspect;
                    if (aspect != null)
                    {
                        find = false;
                        foreach (Transaction_ transaccion in aspect.Transactions)
                        {
                            if (transaccion.Name == Convert.ToString(e.NewValue))
                            {
                                weaving.PointcutTransaction = transaccion;
                                find = true;
                            }
                        }
                        if (!find)
                        {
                            System.Windows.Forms.MessageBox.Show(e.NewValue.ToString() + " isn´t a transaction of target aspect " + aspect.Name + ".", "Weaving Error");
                            e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                        }
                    }
                    else 
                    { System.Windows.Forms.MessageBox.Show("Weaving hasn´t target aspect", "Weaving Error"); }
                }
            }
        }
        #endregion
    }
}
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary> Sets Architectural element.aspect
    /// </summary>
    [RuleOn(typeof(Weaving), FireTime = TimeToFire.LocalCommit)]
    sealed class WeavingProperties3Changed : ChangeRule
    {
        #region ChangeRule implementation
        /// <summary>
        /// Rule called after an element attribute value is changed.
        /// </summary>
        /// <remarks>Place rule implementation in the code section below.</remarks>
        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
        {
            Weaving weaving = e.ModelElement as Weaving;
            bool find;
            if (weaving != null)
            {
                if (e.MetaAttribute.Id == Weaving.ArchElemAdviceAspectMetaAttributeGuid)
                {
                    ArchitecturalElement element = weaving.ArchitecturalElement;
                    if (element!=null){
                        find = false;
                        foreach (Aspect aspect in element.Aspects)
                        {
                            if (aspect.Name == Convert.ToString(e.NewValue))
                            {
                                weaving.SourceAspect = aspect;
                                find = true;
                            }
                        }
                        if (!find)
                        {
                            System.Windows.Forms.MessageBox.Show(e.NewValue.ToString() + " isn´t a aspect of architectural element " + element.Name + ".", "Weaving Error");
                            e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                        }
                    }
                    else 
                    { System.Windows.Forms.MessageBox.Show("Weaving hasn´t architectural element", "Weaving Error"); }
                    }
                if (e.MetaAttribute.Id == Weaving.ArchElemPointcutAspectMetaAttributeGuid)
                {
                    ArchitecturalElement element = weaving.ArchitecturalElement;
                    if (element != null)
                    {
                        find = false;
                        foreach (Aspect aspect in element.Aspects)
                        {
                            if (aspect.Name == Convert.ToString(e.NewValue))
                            {
                                weaving.PointcutAspect = aspect;
                                find = true;
                            }
                        }
                        if (!find)
                        {
                            System.Windows.Forms.MessageBox.Show(e.NewValue.ToString() + " isn´t a aspect of architectural element " + element.Name + ".", "Weaving Error");
                            e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                        }
                    }
                    else
                    { System.Windows.Forms.MessageBox.Show("Weaving hasn´t architectural element", "Weaving Error"); }
                }
            }
        }
        #endregion
    }
}
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary> Prevents removing the End and Begin services unless their aspect is being removed.
    /// </summary>
    [RuleOn(typeof(AService), FireTime = TimeToFire.LocalCommit, Priority = 300010)]
    sealed class ServiceRemovingRule : RemovingRule
    {
        #region RemovingRule implementation
        /// <summary>
        /// Rule called when an element is being removed.
        /// </summary>
        /// <remarks>Place rule implementation in the code section below.</remarks>
        public override void ElementRemoving(ElementRemovingEventArgs e)
        /// \brief metodo rule que se ejecuta cuando se está borrando un servicio
        {
            AService service = e.ModelElement as AService;
           
            if ((service is Begin || service is End) && !service.Aspect.IsRemoving)
            {
                 System.Windows.Forms.MessageBox.Show("The End and The Begin service can´t be removed.", "Info");
                e.ModelElement.TransactionManager.CurrentTransaction.Rollback();

            }
            
        }
        #endregion
    }
}
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// \brief metodo que se ejecuta cuando cambia un atributo de interfaz
    /// </summary>
    [RuleOn(typeof(IService), FireTime = TimeToFire.LocalCommit)]
    sealed class IserviceChangeRule : ChangeRule
    {
        #region ChangeRule implementation
        /// <summary>
        /// Rule called after an element attribute value is changed.
        /// </summary>
        /// <remarks>Place rule implementation in the code section below.</remarks>
        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
        {
            IService IService = e.ModelElement as IService;
            Interface inter = IService.Interface;
            if (IService != null && e.NewValue != e.OldValue && 
                e.MetaAttribute.Id.Equals(NamedElement.NameMetaAttributeGuid)) {
                foreach (IService Iservice in inter.IServices)
                {
                    if (!Iservice.Equals(IService) && Iservice.Name == e.NewValue.ToString())
                    {
                        System.Windows.Forms.MessageBox.Show("This service is already in interface", "Interface Error");

                        e.ModelElement.TransactionManager.CurrentTransaction.Rollback();
                    }
                }
            }
        
        }
        #endregion
    }
}
