namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Security.Permissions;
    using global::Microsoft.VisualStudio.Modeling;
    using Microsoft.VisualStudio.Modeling.Validation;
    
    
    /// <summary>
    /// MetaClass for Sistem.
    /// </summary>
    [Serializable()]
    [MetaClass("741e338c-cfac-45db-96dc-f33cbe7b2283")]
    [ValidationState(ValidationState.Enabled)]
    [MetaObject(Sistem.MetaClassGuidString, "Sistem")]
    [System.CLSCompliant(true)]
    public class Sistem : ArchitecturalElement
    {
		/// <summary>
		/// Constant storing the MetaClass's Guid.
		/// </summary>
		public const string MetaClassGuidString = "a9ce573d-0be4-4e7e-a44d-f587947ea68e";

		/// <summary>
		/// Static field to store Metaclass Guid.
		/// Accessed through the MetaClassGuid property.
		/// </summary>
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);
        
        private static int count = 0;
        /// <summary>
		/// Validation method for Sistem labeled 'ValidateInterfacePortInSystem'.
		/// Triggered when an element of this class is added to a ModelElement and when  the ModelElement is checked for  validity.
		/// This method was generated.
		/// </summary>
		/// <param name="context">Context to provide validation information (messages, etc) to the infrastructure.</param>
		[ValidationMethod(CustomCategory = "SystemPartialVerification"), ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
        private  void ValidateInterfacePortInSystem(ValidationContext context) 
		{
            if (this.Ports != null)
            {
                foreach (Port port in this.Ports)
                {
                    bool exists = false;
                    if (Aspects != null)
                    {
                        foreach (Aspect aspect in Aspects)
                        {
                            if (aspect.Interfaces != null && port.Interface != null)
                            {
                                foreach (Interface aspectInt in aspect.Interfaces)
                                {
                                    if (port.Interface.Name.Equals(aspectInt.Name) && !exists)
                                    {
                                        exists = true;
                                    }
                                }
                            }
                        }
                    }
                    if (!exists)
                    {
                        if (ArchitecturalElements != null)
                        {
                            foreach (ArchitecturalElement element in ArchitecturalElements)
                            {
                                if (element.Ports != null)
                                {
                                    foreach (Port elemPort in element.Ports)
                                    {
                                        if (port.Interface != null && elemPort.Interface != null && port.Interface.Name.Equals(elemPort.Interface.Name))
                                        {
                                            exists = true;
                                        }
                                        
                                    }
                                }
                            }
                        }
                    }
                    if (!exists)
                    {
                        string msg = "The interface in port " + port.Name + " is not implemented in " + this.Name + " system.";
                        context.LogError(msg, "InterfacePortNoInSystem", this, port);
                    }
                }
            }
		}
		/// <summary>
		/// Validation method for Sistem labeled 'ValidatePlayedRolePortInAspect'.
		/// Triggered when an element of this class is added to a ModelElement and when  the ModelElement is checked for  validity.
		/// This method was generated.
		/// </summary>
		/// <param name="context">Context to provide validation information (messages, etc) to the infrastructure.</param>
		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu), ValidationMethod(CustomCategory = "SystemPartialVerification")]
        private  void ValidatePlayedRolePortInAspect(ValidationContext context) 
		{
            foreach (Port port in Ports)
            {
                bool exists = false;
                if (Aspects != null)
                {
                    foreach (Aspect aspect in Aspects)
                    {
                        if (aspect.Interfaces != null)
                        {
                            foreach (Interface aspectInt in aspect.Interfaces)
                            {
                                if (port.Interface != null && port.Interface.Name.Equals(aspectInt.Name) && aspect.PlayedRoles != null && port.PlayedRole != null)
                                {
                                    foreach (PlayedRole playedRole in aspect.PlayedRoles)
                                    {
                                        if (port.PlayedRole.Name.Equals(playedRole.Name) && !exists)
                                        {
                                            exists = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (!exists)
                {
                    if (ArchitecturalElements != null)
                    {
                        foreach (ArchitecturalElement element in ArchitecturalElements)
                        {
                            if (element.Ports != null)
                            {
                                foreach (Port elemPort in element.Ports)
                                {
                                    if (port.PlayedRole != null && elemPort.PlayedRole != null && port.PlayedRole.Name.Equals(elemPort.PlayedRole.Name))
                                    {
                                        exists = true;
                                    }
                                }
                            }
                        }
                    }
                }
                if (!exists && port.PlayedRole != null)
                {
                    string msg = "The played role " + port.PlayedRole.Name + " in port " + port.Name + " isn´t implemented in system " + this.Name;
                    context.LogError(msg, "PlayedRolePortNoInSystem", this, port);
                }
            }
        }
		/// <summary>
		/// Validation method for Sistem labeled 'ValidateArchitecturalElementInSystem'.
		/// Triggered when an element of this class is added to a ModelElement and when  the ModelElement is checked for  validity.
		/// This method was generated.
		/// </summary>
		/// <param name="context">Context to provide validation information (messages, etc) to the infrastructure.</param>
		[ValidationMethod(CustomCategory = "SystemPartialVerification"), ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
        private  void ValidateArchitecturalElementInSystem(ValidationContext context) 
		{
            if (ArchitecturalElements.Count < 1)
            {
                string msg = "The system " + this.Name + " hasn´t enougth architectural element.";
                context.LogError(msg, "SystemHasntArchitecturalElement", this);
            }
		} //ValidationMethodFor ValidateArchitecturalElementInSystem
		/// <summary>
		/// Validation method for Sistem labeled 'ValidateBindingInSystem'.
		/// Triggered when an element of this class is added to a ModelElement and when  the ModelElement is checked for  validity.
		/// This method was generated.
		/// </summary>
		/// <param name="context">Context to provide validation information (messages, etc) to the infrastructure.</param>
		[ValidationMethod(CustomCategory = "SystemPartialVerification"), ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
        private  void ValidateBindingInSystem(ValidationContext context) 
		{

            bool exists = false;
            foreach (Port port in Ports)
            {
                if (port.BiSource != null || port.BiTarget != null)
                {
                    exists = true;
                }
            }
            if (!exists)
            {
                string msg = "The system " + this.Name + " hasn´t bindings.";
                context.LogError(msg, "SystemHasntBindings", this);
            }
		} //ValidationMethodFor ValidateBindingInSystem
        #region Business methods

        public ArchitecturalElementMoveableCollection ArchitecturalElements
        {
            get
            {
                return new ArchitecturalElementMoveableCollection(this,
                 SistemHasArchitecturalElement.SistemMetaRoleGuid,
                 SistemHasArchitecturalElement.ArchitecturalElementsMetaRoleGuid);
            }
        }

        #endregion
        
        #region Constructor/Factory methods
        
		/// <summary>
		/// MetaClass constructor for Sistem.
		/// </summary>
		/// <param name="store">In-memory store that will contain the instance.</param>
		/// <param name="bag">Data for non-domain properties to pass to the MetaClass constructor.</param>
		public Sistem(Store store, ModelDataBag bag)
            : 
                base(store.DefaultPartition,
				bag)
		{
		}

		/// <summary>
		/// MetaClass constructor for Sistem that assigns a new id.
		/// </summary>
		/// <param name="partition">Partition that will contain the instance.</param>
		/// <param name="bag">Data for non-domain properties to pass to the MetaClass constructor.</param>
		public Sistem(Partition partition, ModelDataBag bag)
            : 
                base(partition,
				bag)
		{
		}

		/// <summary>
		/// Factory method for Sistem.
		/// </summary>
		/// <param name="store">In-memory store that will contain the instance.</param>
		/// <returns>The newly created Sistem.</returns>
		public static Sistem CreateSistem(Store store)
		{
			return CreateSistem(store.DefaultPartition);
		}
		/// <summary>
		/// Factory method for Sistem.
		/// </summary>
		/// <param name="store">In-memory store that will contain the instance.</param>
		/// <param name='assignments'>List of domain property id/value pairs to set once instance is created.</param>
		/// <returns>The newly created Sistem.</returns>
		public static Sistem CreateAndInitializeSistem(Store store, params AttributeAssignment[] assignments)
		{
			return CreateAndInitializeSistem(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// Factory method for Sistem.
		/// </summary>
		/// <param name="partition">Partition that will contain the instance.</param>
		/// <returns>The newly created Sistem.</returns>
		public static Sistem CreateSistem(Partition partition)
		{
			global::System.Diagnostics.Debug.Assert(partition != null);
			return ((Sistem)(partition.ElementFactory.CreateElement(typeof(Sistem))));
		}
		/// <summary>
		/// Factory method for Sistem.
		/// </summary>
		/// <param name="partition">Partition that will contain the instance.</param>
		/// <param name='assignments'>List of domain property id/value pairs to set once instance is created.</param>
		/// <returns>The newly created Sistem.</returns>
		public static Sistem CreateAndInitializeSistem(Partition partition, params AttributeAssignment[] assignments)
		{
			global::System.Diagnostics.Debug.Assert(partition != null);
			global::System.Diagnostics.Debug.Assert(assignments != null);
			return ((Sistem)(partition.ElementFactory.CreateElement(typeof(Sistem), assignments)));
		}
		#endregion
        
        #region Static properties

        public override string RootName
        {
            get
            {
                return "Sistem";
            }
        }

        #endregion //Static properties

        #region Overrid methods   
        /// <summary>
        /// It generates the name of the element using the given root name and a running count.
        /// </summary>
        public override string GenerateName(string rootName)
        {
            if (count == 0)
            {
                count = Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
            }
            string fullName = this.GetType().Namespace + ".DomainModel_Resource";
            Type resourceManager = System.Reflection.Assembly.GetAssembly(this.GetType()).GetType(fullName, /*throwOnError*/false);
            string nameFormat = "";
            if (resourceManager != null)
            {
                System.Reflection.PropertyInfo newObjectNameProp = resourceManager.GetProperty("NewObjectName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
                if (newObjectNameProp != null)
                {
                    nameFormat = newObjectNameProp.GetValue(null, null) as string;
                }
            }
            if (string.IsNullOrEmpty(nameFormat))
            {
                fullName = this.GetType().Namespace + ".Properties.Resources";
                resourceManager = System.Reflection.Assembly.GetAssembly(this.GetType()).GetType(fullName, /*throwOnError*/false);
                if (resourceManager != null)
                {
                    System.Reflection.PropertyInfo newObjectNameProp = resourceManager.GetProperty("NewConceptName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
                    if (newObjectNameProp != null)
                    {
                        nameFormat = newObjectNameProp.GetValue(null, null) as string;
                    }
                }
            }
            if (string.IsNullOrEmpty(nameFormat))
            {
                nameFormat = "{0} {1}";
            }

            return string.Format(System.Globalization.CultureInfo.CurrentCulture, nameFormat, rootName, count++);
        }
        #endregion
    }
}
