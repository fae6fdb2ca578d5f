namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
    using System;
    using System.Reflection;

    #region Argument domain model element
    /// <summary>
    /// Domain class Argument.
    /// </summary>
    [System.CLSCompliant(true)]
	[Serializable]
	[Microsoft.VisualStudio.Modeling.MetaObject(@"70410753-c68d-40c7-9813-8869f1c3a01c", @"Argument")]
	[Microsoft.VisualStudio.Modeling.MetaClass(@"741e338c-cfac-45db-96dc-f33cbe7b2283")]
	public class Argument : global::Microsoft.VisualStudio.Modeling.NamedElement
	{
        #region Constructor, domain class Id

		/// <summary>
		/// Domain class Argument.
		/// </summary>
		public new const string MetaClassGuidString = "70410753-c68d-40c7-9813-8869f1c3a01c";

		/// <summary>
		/// Initializes a new instance of Argument
		/// </summary>
		/// <param name="store">Store where new element is to be created.</param>
		/// <param name="bag">Initial data values. Can be <see langword="null"/>.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Parameters are passed to base class directly.")]
		public Argument(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Factory method for Argument.
		/// </summary>
		/// <param name="store">Store where instance is to be created.</param>
		/// <returns>new instance of Argument</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
		public static new global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument CreateArgument(global::Microsoft.VisualStudio.Modeling.Store store)
		{
			// This overload uses the store's default partition, so arguments built through it
			// always land there.
			return global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument.CreateArgument(store.DefaultPartition);
		}

		/// <summary>
		/// Factory method for Argument.
		/// </summary>
		/// <param name="store">Store where instance is to be created.</param>
		/// <param name="assignments">Initial assignments of property and role values.</param>
		/// <returns>New instance of Argument</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
		public static new global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument CreateAndInitializeArgument(global::Microsoft.VisualStudio.Modeling.Store store, params global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument.CreateAndInitializeArgument(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// Initializes a new instance of Argument
		/// </summary>
		/// <param name="partition">Partition where new element is to be created.</param>
		/// <param name="bag">Initial data values. Can be <see langword="null"/>.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Parameters are passed to base class directly.")]
		public Argument(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Factory method for Argument.
		/// </summary>
		/// <param name="partition">Partition where instance is to be created.</param>
		/// <returns>new instance of Argument</returns>
		public new static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument CreateArgument(global::Microsoft.VisualStudio.Modeling.Partition partition)
		{
			// Creation is routed through the partition's element factory, so the registered
			// ArgumentElementFactoryCreator decides the instance.
			return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument)partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument));
		}

		/// <summary>
		/// Factory method for Argument
		/// </summary>
		/// <param name="partition">Partition where instance is to be created.</param>
		/// <param name="assignments">Initial assignments of property and role values.</param>
		/// <returns>New instance of Argument</returns>
		public new static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument CreateAndInitializeArgument(global::Microsoft.VisualStudio.Modeling.Partition partition, params global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// The assignments are applied by the factory during creation.
			return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument)partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument), assignments);
		}

        #endregion
        #region Value Type fields

		#region Modifier methods and constants

		/// <summary>
		///  MetaAttribute Argument.Modifier as string.
		/// </summary>
		public const string ModifierMetaAttributeGuidString = "b125701e-56a4-4422-97b0-c7d7f3cb68b0";

		/// <summary>
		///  MetaAttribute Argument.Modifier.
		/// </summary>
		public static readonly global::System.Guid ModifierMetaAttributeGuid = new global::System.Guid(@"b125701e-56a4-4422-97b0-c7d7f3cb68b0");

		/// <summary>
		/// Field handler for Modifier.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", MessageId = "store", Justification = "Disposal handled by base class")]
		private static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument.ArgumentModifierFieldHandler argumentModifierFieldHandler =
			global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument.ArgumentModifierFieldHandler.Instance;

		/// <summary>
		/// Storage for Modifier.
		/// </summary>
		private global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArgumentModifier modifierPropertyStorage;

		/// <summary>
		/// Gets or sets the value of Modifier.
		/// </summary>
		[global::Microsoft.VisualStudio.Modeling.EnumerationDomain(EnumerationType = typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArgumentModifier), DefaultEnumerationValueName = "input")]
		[global::Microsoft.VisualStudio.Modeling.MetaAttribute(FieldHandlerType=typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument.ArgumentModifierFieldHandler))]
		[global::Microsoft.VisualStudio.Modeling.MetaObject(@"b125701e-56a4-4422-97b0-c7d7f3cb68b0", @"Argument.Modifier")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Included for completeness.")]
		public global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArgumentModifier Modifier
		{
			get
			{
				return modifierPropertyStorage;
			}
			set
			{
				// Passing false for allowDuplicates means that setting the current modifier again
				// raises no events.
				global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument.argumentModifierFieldHandler.SetFieldValue(this, value, false, Microsoft.VisualStudio.Modeling.TransactionManager.CommandFactory);
			}
		}

		/// <summary>
		/// Inline field handler for Argument.Modifier.ArgumentModifierFieldHandler.
		/// </summary>
		[System.CLSCompliant(false)]
		public sealed class ArgumentModifierFieldHandler : global::Microsoft.VisualStudio.Modeling.TypedModelElementInlineFieldHandler<global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArgumentModifier>
		{
			/// <summary>
			/// Initializes a new instance of the <see cref="ArgumentModifierFieldHandler"/> class.
			/// </summary>
			private ArgumentModifierFieldHandler()
			{
			}

			/// <summary>
			/// Gets the field handler instance for this field handler.
			/// </summary>
			public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument.ArgumentModifierFieldHandler Instance
			{
			    // The handler field is still null while its own initializer runs, so the first
			    // call builds the handler and later calls get the cached field.
			    get { return global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument.argumentModifierFieldHandler ?? (new global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument.ArgumentModifierFieldHandler()); }
			}

			/// <summary>
			/// The metamodel's identifier for Argument.Modifier.
			/// </summary>
			public sealed override global::System.Guid Id
			{
				get { return global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument.ModifierMetaAttributeGuid; }
			}

			/// <summary>
			/// Returns the value for the field identified by the <paramref name="element"/> parameter.
			/// </summary>
			/// <param name="element">
			/// A <see cref="Argument"/> that identifies the element holding the field.
			/// </param>
			/// <returns>The requested field value.</returns>
			protected sealed override global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArgumentModifier GetValue(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument element)
			{
				return element.modifierPropertyStorage;
			}

			/// <summary>
			/// Sets the value for the field identified by the <paramref name="element"/> parameter.
			/// </summary>
			/// <param name="element">
			/// A <see cref="Argument"/> that identifies the element holding the field.
			/// </param>
			/// <param name="value">The value to set.</param>
			/// <param name="commandFactory">A <see cref="global::Microsoft.VisualStudio.Modeling.CommandFactory"/> instance.</param>
			/// <param name="allowDuplicates">
			/// <see langword="true"/> to assign the value even when it equals the current one.
			/// </param>
			/// <param name="oldValue">[out] The prior value.</param>
			/// <returns>
			/// <see langword="true"/> if the value was assigned.
			/// </returns>
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Included for completeness.")]
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "PartitionMessageEventArgs argument checked by caller")]
			protected sealed override bool SetValue(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument element, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArgumentModifier value, global::Microsoft.VisualStudio.Modeling.CommandFactory commandFactory, bool allowDuplicates, ref global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArgumentModifier oldValue)
			{
				oldValue = element.modifierPropertyStorage;
				// Enum values are compared by their underlying value.
				if (allowDuplicates || oldValue != value)
				{
					// Listeners see the old value during OnValueChanging and the new one during
					// OnValueChanged, with the write between them.
					OnValueChanging(element, oldValue, value);
					element.modifierPropertyStorage = value;
					OnValueChanged(element, oldValue, value);
					return true;
				}
				// False means the modifier was unchanged and no events were raised.
				return false;
			}
		}

		#endregion

		#endregion
            #region Properties

        /// <summary>
        /// Return property for Argument.Domain target role.
        /// </summary>
        public global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Domain Domain
        {
            get
            {
                // The result is null when the argument has no ArgumentHasDomain link or the
                // counterpart is not a Domain.
                return GetCounterpartRolePlayer(ArgumentHasDomain.ArgumentMetaRoleGuid, ArgumentHasDomain.DomainMetaRoleGuid, false) as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Domain;
            }
            set
            {
                // The setter keeps at most one ArgumentHasDomain link: the existing one is kept if
                // it already points to value, otherwise it is removed before a new one is made.
                bool existsElementInCollection = false;
                System.Collections.IList elementLinks = GetElementLinks(ArgumentHasDomain.ArgumentMetaRoleGuid);
                if (elementLinks.Count > 0)
                {
                    // The single-link rule is only checked in debug builds. In release, only the
                    // first link that is not removed is examined.
                    System.Diagnostics.Debug.Assert(1 == elementLinks.Count);
                    global::Microsoft.VisualStudio.Modeling.MetaRoleInfo targetRole = this.Partition.MetaDataDirectory.FindMetaRole(ArgumentHasDomain.DomainMetaRoleGuid);
                    foreach (global::Microsoft.VisualStudio.Modeling.ElementLink elementLink in elementLinks)
                    {
                        // Links already marked removed are skipped, so only a live link can be
                        // kept or removed.
                        if (!elementLink.IsRemoved)
                        {
                            global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Domain currentCounterpart = elementLink.GetRolePlayer(targetRole) as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Domain;
                            // The match is by reference, so an equal but different Domain instance
                            // still replaces the link.
                            if (currentCounterpart != null && object.ReferenceEquals(currentCounterpart, value))
                            {
                                existsElementInCollection = true;
                                break;
                            }

                            // The link is removed even when value is null, so assigning null
                            // clears the domain.
                            elementLink.Remove();
                            // The loop stops after the first live link whatever the outcome.
                            break;
                        }
                    }
                }

                // No link is created for null or when the current one is kept, which avoids a
                // duplicate link.
                if (!existsElementInCollection && value != null)
                {
                    #region Argument has a Domain
                	global::Microsoft.VisualStudio.Modeling.RoleAssignment[] assignments = new global::Microsoft.VisualStudio.Modeling.RoleAssignment[2];
                	// Each role player is bound by its role id, so the order of the array entries
                	// does not decide the roles.
                	assignments[0] = new global::Microsoft.VisualStudio.Modeling.RoleAssignment(ArgumentHasDomain.DomainMetaRoleGuid, value);
                	assignments[1] = new global::Microsoft.VisualStudio.Modeling.RoleAssignment(ArgumentHasDomain.ArgumentMetaRoleGuid, this);
                	this.Partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArgumentHasDomain), assignments);
                    #endregion
                }
            }
        }


        /// <summary>
        /// Return property for Argument.Service opposite role.
        /// </summary>
        public global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Service Service
        {
            get
            {
                // The result is null when the argument belongs to no service.
                return GetCounterpartRolePlayer(ServiceHasArgument.ArgumentsMetaRoleGuid, ServiceHasArgument.ServiceMetaRoleGuid, false) as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Service;
            }
            set
            {
                // This follows the same replace-or-keep rule as Domain, on the ServiceHasArgument
                // link seen from the argument's role.
                bool existsElementInCollection = false;
                System.Collections.IList elementLinks = GetElementLinks(ServiceHasArgument.ArgumentsMetaRoleGuid);
                if (elementLinks.Count > 0)
                {
                    // This rule is only checked in debug builds: an argument is expected to have
                    // at most one owning service.
                    System.Diagnostics.Debug.Assert(1 == elementLinks.Count);
                    global::Microsoft.VisualStudio.Modeling.MetaRoleInfo targetRole = this.Partition.MetaDataDirectory.FindMetaRole(ServiceHasArgument.ServiceMetaRoleGuid);
                    foreach (global::Microsoft.VisualStudio.Modeling.ElementLink elementLink in elementLinks)
                    {
                        if (!elementLink.IsRemoved)
                        {
                            global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Service currentCounterpart = elementLink.GetRolePlayer(targetRole) as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Service;
                            // Reassigning the same Service instance leaves the existing link
                            // alone, so no remove and re-add happens.
                            if (currentCounterpart != null && object.ReferenceEquals(currentCounterpart, value))
                            {
                                existsElementInCollection = true;
                                break;
                            }

                            // The old owner's link is removed before the new one is created, and
                            // assigning null just detaches the argument.
                            elementLink.Remove();
                            break;
                        }
                    }
                }

                // A link is created only for a non-null service that differs from the current one.
                if (!existsElementInCollection && value != null)
                {
                    #region Argument Service
                	global::Microsoft.VisualStudio.Modeling.RoleAssignment[] assignments = new global::Microsoft.VisualStudio.Modeling.RoleAssignment[2];
                	assignments[0] = new global::Microsoft.VisualStudio.Modeling.RoleAssignment(ServiceHasArgument.ServiceMetaRoleGuid, value);
                	assignments[1] = new global::Microsoft.VisualStudio.Modeling.RoleAssignment(ServiceHasArgument.ArgumentsMetaRoleGuid, this);
                	// The new link is created in this argument's partition, so value is expected
                	// to be reachable from it.
                	this.Partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ServiceHasArgument), assignments);
                    #endregion
                }
            }
        }

        #endregion
        #region Id and name metadata

        /// <summary>
        /// Running number used for default names.
        /// </summary>
        private static int nextDefaultNameNumber;

        /// <summary>
        /// Base name for new Argument elements.
        /// </summary>
		public override string RootName
		{
			get
			{
				return "Argument";
			}
		}

        /// <summary>
        /// Builds a default name from the root name and a running number, using the
        /// "NewObjectName" resource, else the "NewConceptName" resource, else "{0} {1}"
        /// as format string.
        /// </summary>
        /// <param name="rootName">Base name of the new element.</param>
        /// <returns>The generated name.</returns>
		[System.CLSCompliant(false)]
		public override string GenerateName(string rootName)
		{
			// The static counter is shared by all Argument elements in the process and is seeded
			// from this partition's count only while still zero.
			if (nextDefaultNameNumber == 0)
			{
				// Initialize for the current model content, but do not adjust for deletions.
				nextDefaultNameNumber = Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
			}

			// Unlike the attribute classes, the number is taken and incremented before the format
			// lookup, so it is used up even if a reflection call below throws.
			object[] resourceObjects = new object[] { rootName, nextDefaultNameNumber++};
			string defaultNameFormatString = null;

			System.Type myType = GetType();
			string fullClassSpecificName = myType.Namespace + ".DomainModel_Resource";

			// Look for a class-specific "New Object" name first.
			do
			{
				// The do/while(false) only provides a block that break can leave once a non-empty
				// format is found. It never loops.
				Assembly classAssembly = System.Reflection.Assembly.GetAssembly(myType);
				System.Type classSpecificResource;
				System.Reflection.PropertyInfo classSpecificDefaultNameProperty;
				if (null != (classSpecificResource = classAssembly.GetType(fullClassSpecificName, false)) &&
					 null != (classSpecificDefaultNameProperty = classSpecificResource.GetProperty("NewObjectName", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)))
				{
					// GetValue(null, null) reads the property as static, and a value that is not a
					// string becomes null through the as cast.
					defaultNameFormatString = classSpecificDefaultNameProperty.GetValue(null, null) as string;
					if (!String.IsNullOrEmpty(defaultNameFormatString))
					{
						// A non-empty class-specific format wins, and the generic resource is not
						// consulted.
						break;
					}
				}

				// Use generic New Concept if no class specific one
				string fullGenericName = myType.Namespace + ".Properties.Resources";
				// This fetches the same assembly as classAssembly because both come from
				// GetType().
				Assembly genericAssembly = System.Reflection.Assembly.GetAssembly(myType);
				System.Type genericResource;
				System.Reflection.PropertyInfo genericDefaultNameProperty;
				if (null != (genericResource = genericAssembly.GetType(fullGenericName, false)) &&
					null != (genericDefaultNameProperty = genericResource.GetProperty("NewConceptName", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)))
				{
					defaultNameFormatString = genericDefaultNameProperty.GetValue(null, null) as string;
					if (!String.IsNullOrEmpty(defaultNameFormatString))
					{
						// Reaching the next statement means neither resource gave a non-empty
						// string.
						break;
					}
				}

				// Use the hardcoded name if all else fails.
				defaultNameFormatString = "{0} {1}";
			}
			while (false);


			// The argument array is passed as the params array itself, so {0} is the root name and
			// {1} the number, for example "Argument 4".
			return String.Format(System.Globalization.CultureInfo.CurrentCulture, defaultNameFormatString, resourceObjects);
		}

        /// <summary>
        /// Domain class Id for use in code.
        /// </summary>
        /// <value>The Id that uniquely identifies this domain class in the domain model.</value>
        public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
        #endregion
	}

	/// <summary>
	/// Element factory creator for Argument.
	/// </summary>
	[global::Microsoft.VisualStudio.Modeling.ElementFactoryCreatorFor(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument))]
	public sealed class ArgumentElementFactoryCreator : global::Microsoft.VisualStudio.Modeling.ElementFactoryCreator
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ArgumentElementFactoryCreator()
		{
		}

		/// <summary>
		/// Creates an instance of the requested model element.
		/// </summary>
		/// <param name="partition">The partition where the new instance is created.</param>
		/// <param name="bag">The data for the new instance.</param>
		/// <returns>The new element.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "Caller handles dispose")]
		public sealed override Microsoft.VisualStudio.Modeling.ModelElement Create(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		{
			// Every Argument built by the element factory goes through the partition constructor
			// here.
			return new global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Argument(partition, bag);
		}


		/// <summary>
		/// Gets a new instance of class ArgumentElementFactoryCreator
		/// </summary>
		public static ArgumentElementFactoryCreator Instance
		{
			// Each call returns a new creator and no instance is shared.
			get { return new ArgumentElementFactoryCreator(); }
		}
	}
	#endregion	// Argument domain model element

}
