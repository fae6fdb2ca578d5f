/*
 * Root element of the model: it owns architectural elements, aspects, ports, interfaces, domains,
 * state, weavings, transformation functions and integration aspects through relationship
 * collections, creates nine named domains when it is initialized, and checks itself with three
 * validation methods. The validators only read those collections and log errors to the
 * ValidationContext. They report names shared across elements, aspects, ports and interfaces,
 * aspects that no architectural element lists, and ports of one element that repeat an interface
 * and played role. Pasted or dropped elements are first screened by CanAddChildElement and then
 * linked into the matching collection by MergeRelate. GenerateName builds default names from a
 * resource format string and a counter that all instances share.
 */
using System;
using System.Globalization;
using System.Reflection;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Validation;

// Disable the "missing XML Comment" warning.  Generated code is not required to provide these comments.
// Disable the "spelling" warnings.  We may use non-English words in our identifiers.
#pragma warning disable 1591, 1734

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// ArchitecturalModel domain class.
	/// </summary>
	[Serializable]
	[MetaClass("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[CLSCompliant(true)]
	[ValidationState(ValidationState.Enabled)]
	[MetaObject(ArchitecturalModel.MetaClassGuidString, "ArchitecturalModel")]
	public class ArchitecturalModel : NamedElement
	{
		#region SingletonPattern and Constructors

		/// <summary>
		/// Identifier of this element's meta class. GenerateName passes MetaClassGuid to the
		/// partition's element directory to count the existing ArchitecturalModel elements.
		/// </summary>
		public const string MetaClassGuidString = "cf9ff088-f0de-4f10-8113-5ad882c4f1b6";
		/// <summary>
		/// Parsed once from the string constant, so both forms always hold the same value.
		/// </summary>
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);

		public override void OnInitialized()
		{
		    // The base initialization runs first, so the element is fully set up in its store
		    // before the domains below are linked to it.
		    base.OnInitialized();
		    // Each domain is created in this element's store and then attached by setting its
		    // ArchitecturalModel property. The same local is reused for all nine domains, and each
		    // assignment links the new domain before the local is overwritten.
		    Domain defaultDomain = Domain.CreateDomain(base.Store);
            defaultDomain.Name = "natural";
            defaultDomain.ArchitecturalModel = this;

            // Each block repeats the create, name and link steps, so every run of this method adds
            // nine Domain elements in this order: natural, integer, double, char, string, boolean,
            // date, currency, valueList.
            defaultDomain = Domain.CreateDomain(base.Store);
            defaultDomain.Name = "integer";
            defaultDomain.ArchitecturalModel = this;
            
            defaultDomain = Domain.CreateDomain(base.Store);
            defaultDomain.Name = "double";
            defaultDomain.ArchitecturalModel = this;
            
            defaultDomain = Domain.CreateDomain(base.Store);
            defaultDomain.Name = "char";
            defaultDomain.ArchitecturalModel = this;
            
            defaultDomain = Domain.CreateDomain(base.Store);
            defaultDomain.Name = "string";
            defaultDomain.ArchitecturalModel = this;
            
            defaultDomain = Domain.CreateDomain(base.Store);
            defaultDomain.Name = "boolean";
            defaultDomain.ArchitecturalModel = this;
            
            defaultDomain = Domain.CreateDomain(base.Store);
            defaultDomain.Name = "date"; 
            defaultDomain.ArchitecturalModel = this;

            defaultDomain = Domain.CreateDomain(base.Store);
            defaultDomain.Name = "currency";
            defaultDomain.ArchitecturalModel = this;

            defaultDomain = Domain.CreateDomain(base.Store);
            defaultDomain.Name = "valueList";
            defaultDomain.ArchitecturalModel = this;
		}
		#endregion

        #region Validation Methods
        /// <summary>
        /// The Open and Menu categories run this check when a model is opened and when validation
        /// is started from the menu.
        /// </summary>
        [ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
        void ValidateNameTwice(ValidationContext context)
        {
            // The indices are shared by all the loops below. The flag is reset for each outer
            // element, so each outer element logs at most one error, however many names it clashes
            // with.
            int i, j;
            bool nameTwice = false;

            // Each architectural element is compared with the later architectural elements and
            // with every aspect, port and interface. Starting the inner loop at i+1 keeps a pair
            // within one collection from being reported twice.
            for (i = 0; i < ArchitecturalElements.Count; i++)
            {
                nameTwice = false;

                for (j = i+1; j < ArchitecturalElements.Count; j++)
                {
                    // With three elements named "A", i=0 logs once, i=1 logs once because it
                    // matches j=2, and i=2 has no later element to match, so two errors are logged
                    // in total.
                    if (ArchitecturalElements[i].Name.Equals(ArchitecturalElements[j].Name) && !nameTwice)
                    {
                        nameTwice = true;
                        // All name errors share the code ModelElementNameTwice and are attached to
                        // the model itself, not to the clashing element.
                        string message = "The name " + ArchitecturalElements[i].Name + " twice or more times in model.";
                        context.LogError(message, "ModelElementNameTwice", this);
                    }
                }

                // Once nameTwice is set by any earlier loop for this element, these loops keep
                // running but log nothing more.
                for (j = 0; j < Aspects.Count; j++)
                {
                    if (ArchitecturalElements[i].Name.Equals(Aspects[j].Name) && !nameTwice)
                    {
                        nameTwice = true;
                        string message = "The name " + ArchitecturalElements[i].Name + " twice or more times in model.";
                        context.LogError(message, "ModelElementNameTwice", this);
                    }
                }

                for (j = 0; j < Ports.Count; j++)
                {
                    if (ArchitecturalElements[i].Name.Equals(Ports[j].Name) && !nameTwice)
                    {
                        nameTwice = true;
                        string message = "The name " + ArchitecturalElements[i].Name + " twice or more times in model.";
                        context.LogError(message, "ModelElementNameTwice", this);
                    }
                }

                for (j = 0; j < Interfaces.Count; j++)
                {
                    if (ArchitecturalElements[i].Name.Equals(Interfaces[j].Name) && !nameTwice)
                    {
                        nameTwice = true;
                        string message = "The name " + ArchitecturalElements[i].Name + " twice or more times in model.";
                        context.LogError(message, "ModelElementNameTwice", this);
                    }
                }

            }


            // Aspects are compared with the later aspects and with all ports and interfaces.
            // Clashes with architectural elements were already reported from the element side
            // above.
            for (i = 0; i < Aspects.Count; i++)
            {
                nameTwice = false;

                for (j = i + 1; j < Aspects.Count; j++)
                {
                    if (Aspects[i].Name.Equals(Aspects[j].Name) && !nameTwice)
                    {
                        nameTwice = true;
                        string message = "The name " + Aspects[i].Name + " twice or more times in model.";
                        context.LogError(message, "ModelElementNameTwice", this);
                    }
                }

                for (j = 0; j < Ports.Count; j++)
                {
                    if (Aspects[i].Name.Equals(Ports[j].Name) && !nameTwice)
                    {
                        nameTwice = true;
                        string message = "The name " + Aspects[i].Name + " twice or more times in model.";
                        context.LogError(message, "ModelElementNameTwice", this);
                    }
                }

                for (j = 0; j < Interfaces.Count; j++)
                {
                    if (Aspects[i].Name.Equals(Interfaces[j].Name) && !nameTwice)
                    {
                        nameTwice = true;
                        string message = "The name " + Aspects[i].Name + " twice or more times in model.";
                        context.LogError(message, "ModelElementNameTwice", this);
                    }
                }
            }



            // Ports are compared only with interfaces here. Clashes with elements and aspects were
            // reported in the earlier passes.
            for (i = 0; i < Ports.Count; i++)
            {
                nameTwice = false;

                for (j = 0; j < Interfaces.Count; j++)
                {
                    if (Ports[i].Name.Equals(Interfaces[j].Name) && !nameTwice)
                    {
                        nameTwice = true;
                        string message = "The name " + Ports[i].Name + " twice or more times in model.";
                        context.LogError(message, "ModelElementNameTwice", this);
                    }
                }
            }


            // Interfaces are compared only among themselves, from i+1 onward, so each pair is
            // tested once.
            for (i = 0; i < Interfaces.Count; i++)
            {
                nameTwice = false;

                for (j = i + 1; j < Interfaces.Count; j++)
                {
                    if (Interfaces[i].Name.Equals(Interfaces[j].Name) && !nameTwice)
                    {
                        nameTwice = true;
                        string message = "The name " + Interfaces[i].Name + " twice or more times in model.";
                        context.LogError(message, "ModelElementNameTwice", this);
                    }
                }
            }

        }

        /// <summary>
        /// Reports every aspect of the model that appears in no architectural element's Aspects
        /// collection.
        /// </summary>
        [ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
        void ValidateAspectAssociated(ValidationContext context)
        {
            // With no aspects the method logs nothing. With aspects but no architectural elements,
            // isAssociated stays false, so every aspect is reported.
            if (Aspects != null)
            {
                bool isAssociated;
                foreach (Aspect currentAspect in Aspects)
                {
                    isAssociated = false;                  
                    if (ArchitecturalElements != null)
                    {
                        // The scan does not stop at the first match. Once isAssociated is true,
                        // further matches leave it unchanged.
                        foreach (ArchitecturalElement currentArchElem in ArchitecturalElements)
                        {
                            foreach (Aspect currentAspectArchElem in currentArchElem.Aspects)
                            {
                                // Equals compares the aspect elements themselves, not their names,
                                // so an element that lists a different aspect with the same name
                                // does not count as a link.
                                if (currentAspect.Equals(currentAspectArchElem) && !isAssociated)
                                {
                                    isAssociated = true;
                                }
                            }
                        }
                    }

                    // One AspectNotLinked error is logged per unlinked aspect, naming it and
                    // attaching the error to the model.
                    if (!isAssociated)
                    {
                        string message = "The aspect " + currentAspect.Name + " is not linked to an architectural element.";
                        context.LogError(message, "AspectNotLinked", this);
                    }
                }
            }
        }

        /// <summary>
        /// Reports an architectural element when two of its own ports have the same interface and a
        /// played role with the same name. Ports of different elements are never compared.
        /// </summary>
        [ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
        void ValidateInterfacePlayedRoleInPort(ValidationContext context)
        {
            if (ArchitecturalElements != null)
            {
                bool duplicatePort;

                foreach (ArchitecturalElement currentArchitecturalElement in ArchitecturalElements)
                {
                    // Reset for each element, so one element's duplicates are not carried over to
                    // the next one.
                    duplicatePort = false;
                    if (currentArchitecturalElement.Ports != null)
                    {
                        PortMoveableCollection elementPorts = currentArchitecturalElement.Ports;
                        for (int i = 0; i < elementPorts.Count; i++)
                        {
                            // The inner loop starts at i, so each port is also paired with itself.
                            // The Equals test in the condition rejects that pair, and the
                            // remaining pairs are each tested once.
                            for (int j = i; j < elementPorts.Count; j++)
                            {
                                if (!elementPorts[i].Equals(elementPorts[j]) && elementPorts[i].PlayedRole != null && elementPorts[j].PlayedRole != null
                                    && elementPorts[i].Interface != null && elementPorts[j].Interface != null
                                    && elementPorts[i].PlayedRole.Name == elementPorts[j].PlayedRole.Name && elementPorts[i].Interface.Equals(elementPorts[j].Interface))
                                {
                                    duplicatePort = true;
                                }
                            }
                        }
                        // However many duplicate pairs one element has, a single error naming that
                        // element is logged.
                        if (duplicatePort)
                        {
                            string message = "The architectural element " + currentArchitecturalElement.Name + " has two ports with the same interface and played role.";
                            context.LogError(message, "ArchElemPortInterfacePlayedRole", this);
                        }
                    }
                }
            }
        }
        #endregion

        #region Properties
		/// <summary>
		/// The collection of child relationships of type 'TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModelHasArchitecturalElements', where this element is the parent. Provides access to the related child elements of type 'TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalElement'.
		/// </summary>
        public ArchitecturalElementMoveableCollection ArchitecturalElements
		{
			// Each get builds a new collection over the ArchitecturalModelHasArchitecturalElements
			// relationship, with this element in the model role. The validators read Count and
			// indexers through such a collection.
			get
			{
				return new ArchitecturalElementMoveableCollection(this, ArchitecturalModelHasArchitecturalElements.ArchitecturalModelMetaRoleGuid, ArchitecturalModelHasArchitecturalElements.ArchitecturalElementsMetaRoleGuid);
			}
		}
        /// <summary>
        /// The collection of child relationships of type 'TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModelHasAspect', where this element is the parent. Provides access to the related child elements of type 'TORRADOR.DALLARIA.PrismaDSL.DomainModel.Aspect'.
        /// </summary>
        public AspectMoveableCollection Aspects
        {
            // Builds a new collection over the ArchitecturalModelHasAspect roles on every access.
            // ValidateNameTwice calls this getter on every pass of its inner loops.
            get
            {
                return new AspectMoveableCollection(this, ArchitecturalModelHasAspect.ArchitecturalModelMetaRoleGuid, ArchitecturalModelHasAspect.AspectsMetaRoleGuid);
            }
        }
        /// <summary>
        /// The collection of child relationships of type 'TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModelHasInterface', where this element is the parent. Provides access to the related child elements of type 'TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface'.
        /// </summary>
        public InterfaceMoveableCollection Interfaces
        {
            // Builds a new collection over the ArchitecturalModelHasInterface roles on each get.
            get
            {
                return new InterfaceMoveableCollection(this, ArchitecturalModelHasInterface.ArchitecturalModelMetaRoleGuid, ArchitecturalModelHasInterface.InterfacesMetaRoleGuid);
            }
        }
        /// <summary>
        /// Domains reached through ArchitecturalModelHasDomain. The nine domains from OnInitialized
        /// are linked from the domain side, through Domain.ArchitecturalModel.
        /// </summary>
        public DomainMoveableCollection Domains
        {
            // Builds a new collection over the ArchitecturalModelHasDomain roles on each get.
            get
            {
                return new DomainMoveableCollection(this, ArchitecturalModelHasDomain.ArchitecturalModelMetaRoleGuid, ArchitecturalModelHasDomain.DomainsMetaRoleGuid);
            }
        }
        public StateMoveableCollection State
        {
            // Builds a new collection over the ArchitecturalModelHasState roles on each get.
            // MergeRelate adds pasted State elements here.
            get
            {
                return new StateMoveableCollection(this, ArchitecturalModelHasState.ArchitecturalModelMetaRoleGuid, ArchitecturalModelHasState.StateMetaRoleGuid);
            }
        }
        public PortMoveableCollection Ports
        {
            // Builds a new collection over the ArchitecturalModelHasPort roles on each get. These
            // are the model's own ports, separate from each architectural element's Ports.
            get
            {
                return new PortMoveableCollection(this, ArchitecturalModelHasPort.ArchitecturalModelMetaRoleGuid, ArchitecturalModelHasPort.PortsMetaRoleGuid);
            }
        }
        public WeavingMoveableCollection Weavings
        {
            // Builds a new collection over the ArchitecturalModelHasWeaving roles. MergeRelate
            // adds pasted Weaving elements here.
            get
            {
                return new WeavingMoveableCollection(this, ArchitecturalModelHasWeaving.ArchitecturalModelMetaRoleGuid, ArchitecturalModelHasWeaving.WeavingsMetaRoleGuid);
            }
        }
        /// <summary>
        /// The collection of child relationships of type 'TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModelHasTransformationFunction', where this element is the parent. Provides access to the related child elements of type 'TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationFunction'.
        /// </summary>
        public TransformationFunctionMoveableCollection TransformationFunction
        {
            // Builds a new collection over the ArchitecturalModelHasTransformationFunction roles
            // on each get.
            get
            {
                return new TransformationFunctionMoveableCollection(this, ArchitecturalModelHasTransformationFunction.ArchitecturalModelMetaRoleGuid, ArchitecturalModelHasTransformationFunction.TransformationFunctionMetaRoleGuid);
            }
        }
        public Integration_AspectMoveableCollection Integration_Aspects
        {
            // Builds a new collection over the ArchitecturalModelHasIntegration_Aspect roles on
            // each get.
            get
            {
                return new Integration_AspectMoveableCollection(this, ArchitecturalModelHasIntegration_Aspect.ArchitecturalModelMetaRoleGuid, ArchitecturalModelHasIntegration_Aspect.Integration_AspectsMetaRoleGuid);
            }
        }
		#endregion
		#region NameGenerator

		/// <summary>
		/// Initializes a new instance of <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel"/>.
		/// </summary>
		/// <param name="store">The <see cref="Store"/> in which the new instance will be created.</param>
		/// <param name="bag">A PropertyBag containing the initial property values for the instance.</param>
		public ArchitecturalModel(Store store, ModelDataBag bag) 
			:base(store.DefaultPartition, bag)
		{
		}
		/// <summary>
		/// Creates a new instance of TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel in the default partition of the store.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <returns>The newly created ArchitecturalModel instance.</returns>
		public static ArchitecturalModel CreateArchitecturalModel(Store store)
		{
			// Delegates to the partition overload, using the store's default partition.
			return ArchitecturalModel.CreateArchitecturalModel(store.DefaultPartition);
		}
		/// <summary>
		/// Creates a new instance of TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel in the default partition of the store.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="assignments">An array of AttributeAssignment instances which specify
		/// the values of properties to be assigned upon creation.</param>
		/// <returns>The newly created ArchitecturalModel instance.</returns>
		public static ArchitecturalModel CreateAndInitializeArchitecturalModel(Store store, params AttributeAssignment[] assignments)
		{
			// Same delegation as above, and the assignments are passed through unchanged.
			return ArchitecturalModel.CreateAndInitializeArchitecturalModel(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// Initializes a new instance of <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel"/>.
		/// </summary>
		/// <param name="partition">The <see cref="Partition"/> in which the new instance will be created.</param>
		/// <param name="bag">A PropertyBag containing the initial property values for the instance.</param>
		public ArchitecturalModel(Partition partition, ModelDataBag bag) 
			:base(partition, bag)
		{
		}
		/// <summary>
		/// Creates a new instance of TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel in the given partition.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <returns>The newly created ArchitecturalModel instance.</returns>
		public static ArchitecturalModel CreateArchitecturalModel(Partition partition)
		{
			// The partition's element factory creates the instance, and the result is cast back to
			// this type.
			return (ArchitecturalModel)partition.ElementFactory.CreateElement(typeof(ArchitecturalModel));
		}
		/// <summary>
		/// Creates a new instance of TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel in the given partition.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="assignments">An array of AttributeAssignment instances which specify
		/// the values of properties to be assigned upon creation.</param>
		/// <returns>The newly created ArchitecturalModel instance.</returns>
		public static ArchitecturalModel CreateAndInitializeArchitecturalModel(Partition partition, params AttributeAssignment[] assignments)
		{
			// The factory receives the assignments, so the listed property values are set as part
			// of creation.
			return (ArchitecturalModel)partition.ElementFactory.CreateElement(typeof(ArchitecturalModel), assignments);
		}

		/// <summary>
		/// Returns a constant root name for this element type.
		/// </summary>
		public override string RootName
		{
			get { return "ArchitecturalModel"; }
		}

        /// <summary>
        /// Static, so one counter is shared by every ArchitecturalModel in the process, not kept
        /// per store or partition.
        /// </summary>
        private static int count = 0;
        public override string GenerateName(string rootName)
        {
            // While the counter is 0, it is reloaded from the number of existing
            // ArchitecturalModel elements in this partition. If none exist, it stays 0 and the
            // first name uses 0.
            if (count == 0)
            {
                count = Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
            }

            // The format string is looked up through reflection, first on the DomainModel_Resource
            // type and then on Properties.Resources, both in this class's namespace and assembly.
            // GetType with false returns null instead of throwing when a type is missing.
            string tempNamespace = this.GetType().Namespace + ".DomainModel_Resource";
            string newObjectNameLabel = "";
            System.Type resourceType = System.Reflection.Assembly.GetAssembly(this.GetType()).GetType(tempNamespace, false);
            if (resourceType != null)
            {

                System.Reflection.PropertyInfo newObjectNameLabelProperty = resourceType.GetProperty("NewObjectName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                if (newObjectNameLabelProperty != null)
                {
                    // The property is read with a null target, which suits a static property. "as
                    // string" turns any non-string value into null, which the next test treats as
                    // absent.
                    newObjectNameLabel = newObjectNameLabelProperty.GetValue(null, new object[0]) as string;
                }

            }

            // Falls back to the NewConceptName property only when the first lookup gave no text.
            if (string.IsNullOrEmpty(newObjectNameLabel))
            {
                string propertiesResourcesTypeName = this.GetType().Namespace + ".Properties.Resources";
                System.Type propertiesResourcesType = System.Reflection.Assembly.GetAssembly(this.GetType()).GetType(propertiesResourcesTypeName, false);
                if (propertiesResourcesType != null)
                {
                    System.Reflection.PropertyInfo newObjectNameLabelProperty = propertiesResourcesType.GetProperty("NewConceptName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                    if (newObjectNameLabelProperty != null)
                    {
                        newObjectNameLabel = newObjectNameLabelProperty.GetValue(null, new object[0]) as string;
                    }
                }
            }

            // If neither resource gave a non-empty format, the plain pattern of root name, a space
            // and the number is used.
            if (string.IsNullOrEmpty(newObjectNameLabel))
            {
                newObjectNameLabel = "{0} {1}";  // default value is used
            }

            // With rootName "ArchitecturalModel" and count 2 the result is "ArchitecturalModel 2".
            // The post-increment then leaves count at 3 for the next call.
            return string.Format(System.Globalization.CultureInfo.CurrentCulture, newObjectNameLabel, rootName, count++);
        }

        /// <summary>
        /// Accepts a prototype only if its implementation class is, or derives from, one of seven
        /// types: Weaving, Port, ArchitecturalElement, Interface, State, Integration_Aspect or
        /// Aspect. All other kinds, and a null prototype, give false.
        /// </summary>
        protected override bool CanAddChildElement(ElementGroupPrototype elementGroupPrototype, ProtoElementBase protoElement)
        {
            if (protoElement != null)
            {
                bool canAdd = false;
                // The prototype carries only a meta class id, so its .NET class is looked up in
                // the store's metadata directory before the type tests below.
                MetaClassInfo metaClassInfo = Store.MetaDataDirectory.FindMetaClass(protoElement.MetaClassId);

                // The tests are independent. A type matching any one of them sets canAdd, and
                // later tests never clear it.
                if (typeof(Weaving).IsAssignableFrom(metaClassInfo.ImplementationClass))
                {
                    canAdd = true;
                }

                if (typeof(Port).IsAssignableFrom(metaClassInfo.ImplementationClass))
                {
                    canAdd = true;
                }

                if (typeof(ArchitecturalElement).IsAssignableFrom(metaClassInfo.ImplementationClass))
                {
                    canAdd = true;
                }

                if (typeof(Interface).IsAssignableFrom(metaClassInfo.ImplementationClass))
                {
                    canAdd = true;
                }

                if (typeof(State).IsAssignableFrom(metaClassInfo.ImplementationClass))
                {
                    canAdd = true;
                }

                if (typeof(Integration_Aspect).IsAssignableFrom(metaClassInfo.ImplementationClass))
                {
                    canAdd = true;
                }

                if (typeof(Aspect).IsAssignableFrom(metaClassInfo.ImplementationClass))
                {
                    canAdd = true;
                }

                return canAdd;
            }

            return false;
        }


        /// <summary>
        /// Links a merged element into the collection that matches its runtime type, after the base
        /// merge has run.
        /// </summary>
        public override void MergeRelate(ModelElement sourceElement, ElementGroup elementGroup)
        {
            base.MergeRelate(sourceElement, elementGroup);

            // A null source returns right after the base call, so nothing is added.
            if (sourceElement == null)
                return;

            // The type tests are separate, so an element whose type passes more than one test is
            // added to every matching collection.
            Weaving weaving = sourceElement as Weaving;
            if (weaving != null)
            {
                this.Weavings.Add(weaving);
            }

            Port port = sourceElement as Port;
            if (port != null)
            {
                this.Ports.Add(port);
            }

            ArchitecturalElement architecturalElement = sourceElement as ArchitecturalElement;
            if (architecturalElement != null)
            {
                this.ArchitecturalElements.Add(architecturalElement);
            }

            Interface _interface = sourceElement as Interface;
            if (_interface != null)
            {
                this.Interfaces.Add(_interface);
            }

            State state = sourceElement as State;
            if (state != null)
            {
                this.State.Add(state);
            }

            Integration_Aspect integration_aspect = sourceElement as Integration_Aspect;
            if (integration_aspect != null)
            {
                this.Integration_Aspects.Add(integration_aspect);
            }

            // The fully qualified type name picks out this namespace's Aspect class when adding to
            // the Aspects collection.
            TORRADOR.DALLARIA.PrismaDSL.DomainModel.Aspect aspect = sourceElement as TORRADOR.DALLARIA.PrismaDSL.DomainModel.Aspect;
            if (aspect != null)
            {
                this.Aspects.Add(aspect);
            }
        }
			#endregion
    }
}
#pragma warning restore 1591
