namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using Microsoft.VisualStudio.Modeling;
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Reflection;
	using System.Security.Permissions;

	#region Derived domain model element
	/// <summary>
	/// Domain class Derived.
	/// </summary>
	[System.CLSCompliant(true)]
	[Serializable]
	[MetaClass(@"741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObject(@"d7de121f-1ea3-4336-80d4-25421f3564da", @"Derived")]
	public class Derived : global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Attribute
	{
        #region Constructor, domain class Id

		/// <summary>
		/// Domain class Derived.
		/// </summary>
		public new const string MetaClassGuidString = "d7de121f-1ea3-4336-80d4-25421f3564da";

        /// <summary>
        /// Domain class Id for use in code.
        /// </summary>
        /// <value>The Id that uniquely identifies this domain class in the domain model.</value>
		public new static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);

		/// <summary>
		/// Initializes a new instance of Derived
		/// </summary>
		/// <param name="store">Store where new element is to be created.</param>
		/// <param name="bag">Initial data values. Can be <see langword="null"/>.</param>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Parameters are passed to base class directly.")]
		public Derived(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Factory method for Derived.
		/// </summary>
		/// <param name="store">Store where instance is to be created.</param>
		/// <returns>new instance of Derived</returns>
		[EditorBrowsable(EditorBrowsableState.Always)]
		public static new Derived CreateDerived(Store store)
		{
			// This overload uses the store's default partition, so elements built through it
			// always land there.
			return CreateDerived(store.DefaultPartition);
		}

		/// <summary>
		/// Factory method for Derived.
		/// </summary>
		/// <param name="store">Store where instance is to be created.</param>
		/// <param name="assignments">Initial assignments of property and role values.</param>
		/// <returns>New instance of Derived</returns>
		[EditorBrowsable(EditorBrowsableState.Always)]
		public static new Derived CreateAndInitializeDerived(Store store, params AttributeAssignment[] assignments)
		{
			return CreateAndInitializeDerived(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// Initializes a new instance of Derived
		/// </summary>
		/// <param name="partition">Partition where new element is to be created.</param>
		/// <param name="bag">Initial data values. Can be <see langword="null"/>.</param>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Parameters are passed to base class directly.")]
		public Derived(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Factory method for Derived.
		/// </summary>
		/// <param name="partition">Partition where instance is to be created.</param>
		/// <returns>new instance of Derived</returns>
		public new static Derived CreateDerived(Partition partition)
		{
			// The element is created through the partition's element factory instead of the
			// constructor. This lets the factory creator registered for Derived build it, and the
			// cast fails if that creator returns another type.
			return (Derived)partition.ElementFactory.CreateElement(typeof(Derived));
		}

		/// <summary>
		/// Factory method for Derived
		/// </summary>
		/// <param name="partition">Partition where instance is to be created.</param>
		/// <param name="assignments">Initial assignments of property and role values.</param>
		/// <returns>New instance of Derived</returns>
		public new static Derived CreateAndInitializeDerived(Partition partition, params AttributeAssignment[] assignments)
		{
			// The assignments are applied by the factory during creation, which is why this
			// overload takes them.
			return (Derived)partition.ElementFactory.CreateElement(typeof(Derived), assignments);
		}

        #endregion
        #region Value Type fields

		#region Derivation methods and constants

		/// <summary>
		///  MetaAttribute Derived.Derivation as string.
		/// </summary>
		public const string DerivationMetaAttributeGuidString = "7a77dda3-3ea5-4be9-8129-09a4e0f0aace";

		/// <summary>
		///  MetaAttribute Derived.Derivation.
		/// </summary>
		public static readonly Guid DerivationMetaAttributeGuid = new Guid(@"7a77dda3-3ea5-4be9-8129-09a4e0f0aace");

		/// <summary>
		/// Field handler for Derivation.
		/// </summary>
		[SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", MessageId = "store", Justification = "Disposal handled by base class")]
		private static DerivedDerivationFieldHandler derivedDerivationFieldHandler =
			DerivedDerivationFieldHandler.Instance;

		/// <summary>
		/// Storage for derivation.
		/// </summary>
		private string derivationPropertyStorage = string.Empty;

		/// <summary>
		/// Gets or sets the value of derivation.
		/// </summary>
		[StringDomain]
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Included for completeness.")]
		[MetaAttribute(FieldHandlerType=typeof(DerivedDerivationFieldHandler))]
		[MetaObject(@"7a77dda3-3ea5-4be9-8129-09a4e0f0aace", @"Derived.Derivation")]
		public string Derivation
		{
			get
			{
				return derivationPropertyStorage;
			}
			set
			{
				// Passing false for allowDuplicates means that assigning the current value again
				// raises no change events and records nothing in the transaction.
				derivedDerivationFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}

		/// <summary>
		/// Inline field handler for Derived.Derivation.DerivedDerivationFieldHandler.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class DerivedDerivationFieldHandler : TypedModelElementInlineFieldHandler<Derived, string>
		{
			/// <summary>
			/// Initializes a new instance of the <see cref="DerivedDerivationFieldHandler"/> class.
			/// </summary>
			private DerivedDerivationFieldHandler()
			{
			}

			/// <summary>
			/// Gets the field handler instance for this field handler.
			/// </summary>
			public static DerivedDerivationFieldHandler Instance
			{
			    // This property runs while the static field below is being initialized, and the
			    // field is still null then, so a new handler is built once. After that, callers
			    // get the cached field.
			    get { return derivedDerivationFieldHandler ?? new DerivedDerivationFieldHandler(); }
			}

			/// <summary>
			/// The metamodel's identifier for Derived.Derivation.
			/// </summary>
			public sealed override Guid Id
			{
				get { return DerivationMetaAttributeGuid; }
			}

			/// <summary>
			/// Returns the value for the field identified by the <paramref name="element"/> parameter.
			/// </summary>
			/// <param name="element">
			/// A <see cref="Derived"/> that identifies the element holding the field.
			/// </param>
			/// <returns>The requested field value.</returns>
			protected sealed override string GetValue(Derived element)
			{
				return element.derivationPropertyStorage;
			}

			/// <summary>
			/// Sets the value for the field identified by the <paramref name="element"/> parameter.
			/// </summary>
			/// <param name="element">
			/// A <see cref="Derived"/> that identifies the element holding the field.
			/// </param>
			/// <param name="value">The value to set.</param>
			/// <param name="commandFactory">A <see cref="CommandFactory"/> instance.</param>
			/// <param name="allowDuplicates">
			/// <see langword="true"/> to assign the value even when it equals the current one.
			/// </param>
			/// <param name="oldValue">[out] The prior value.</param>
			/// <returns>
			/// <see langword="true"/> if the value was assigned.
			/// </returns>
			[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Included for completeness.")]
			[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Command argument checked by caller")]
			protected sealed override bool SetValue(Derived element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				// The prior value is captured before the comparison so it is returned through
				// oldValue even when nothing is assigned.
				oldValue = element.derivationPropertyStorage;
				// The string comparison is by value. Null and empty are different values, so
				// switching between them counts as a change.
				if (allowDuplicates || oldValue != value)
				{
					// The order matters: listeners see the old value during OnValueChanging, the
					// new value during OnValueChanged, and the field is written between the two
					// calls.
					OnValueChanging(element, oldValue, value);
					element.derivationPropertyStorage = value;
					OnValueChanged(element, oldValue, value);
					return true;
				}
				// Returning false tells the caller that no assignment and no events took place.
				return false;
			}
		}

		#endregion

        #endregion
		#region Id and name metadata

		/// <summary>
		/// Running number used for default names.
		/// </summary>
		private static int nextDefaultNameNumber;

		/// <summary>
		/// Base name for new Derived elements.
		/// </summary>
		public override string RootName
		{
			get
			{
				return "Derived";
			}
		}

		/// <summary>
		/// Builds a default name from the root name and a running number.
		/// </summary>
		/// <param name="rootName">Base name of the new element.</param>
		/// <returns>The generated name.</returns>
		public override string GenerateName(string rootName)
		{
			// The counter is static, so one running number is shared by every Derived in every
			// store and partition of the process. It is seeded from the number of Derived elements
			// already in this partition only while it is still zero. For example, with 3 existing
			// elements the first name uses 3 and the next uses 4. Deleting elements never lowers
			// the counter.
			if (nextDefaultNameNumber == 0)
			{
				// If the partition holds no Derived yet, the count is 0 and the counter stays zero
				// until the post-increment below, so the first name uses 0 and later calls skip
				// the reseed.
				nextDefaultNameNumber = Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
			}

			// The format string is looked up again through reflection on every call and nothing is
			// cached, so a resource change is seen by the next generated name.
			Type myType = GetType();
			Assembly classAssembly = Assembly.GetAssembly(myType);
			// Instance and non-public flags are included so the resource property is found
			// whatever its accessibility. GetValue(null, null) below only succeeds for a static
			// property.
			BindingFlags lookupFlags = BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
			string defaultNameFormatString = null;

			// Passing false to GetType returns null when the type is missing instead of throwing,
			// so an assembly without this resource class falls through to the next source.
			Type classSpecificResource = classAssembly.GetType(myType.Namespace + ".DomainModel_Resource", false);
			if (classSpecificResource != null)
			{
				PropertyInfo newObjectNameProperty = classSpecificResource.GetProperty("NewObjectName", lookupFlags);
				if (newObjectNameProperty != null)
				{
					defaultNameFormatString = newObjectNameProperty.GetValue(null, null) as string;
				}
			}

			// An empty resource string is treated like a missing one, so a blank NewObjectName
			// still lets NewConceptName or the built-in format apply.
			if (String.IsNullOrEmpty(defaultNameFormatString))
			{
				Type genericResource = classAssembly.GetType(myType.Namespace + ".Properties.Resources", false);
				if (genericResource != null)
				{
					PropertyInfo newConceptNameProperty = genericResource.GetProperty("NewConceptName", lookupFlags);
					if (newConceptNameProperty != null)
					{
						defaultNameFormatString = newConceptNameProperty.GetValue(null, null) as string;
					}
				}
			}

			if (String.IsNullOrEmpty(defaultNameFormatString))
			{
				// This is the last-resort format: {0} is the root name and {1} the running number,
				// giving for example "Derived 3".
				defaultNameFormatString = "{0} {1}";
			}

			// The number is incremented only after the format string is found, so a failing
			// resource lookup does not use up a number. A format string with no {1} yields the
			// same name for every element.
			return String.Format(System.Globalization.CultureInfo.CurrentCulture, defaultNameFormatString, rootName, nextDefaultNameNumber++);
		}

		#endregion
	}

	/// <summary>
	/// Element factory creator for Derived.
	/// </summary>
	[ElementFactoryCreatorForAttribute(typeof(Derived))]
	public sealed class DerivedElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public DerivedElementFactoryCreator()
		{
		}

		/// <summary>
		/// Creates an instance of the requested model element.
		/// </summary>
		/// <param name="partition">The partition where the new instance is created.</param>
		/// <param name="bag">The data for the new instance.</param>
		/// <returns>The new element.</returns>
		[SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "Caller handles dispose")]
		public sealed override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			// Every Derived built by the element factory goes through the partition constructor
			// here.
			return new Derived(partition, bag);
		}

		/// <summary>
		/// Gets a new instance of class DerivedElementFactoryCreator
		/// </summary>
		public static DerivedElementFactoryCreator Instance
		{
			// Each call returns a new creator and no instance is shared.
			get { return new DerivedElementFactoryCreator(); }
		}
	}
	#endregion	// Derived domain model element

	#region Constant domain model element
	/// <summary>
	/// Domain class Constant.
	/// </summary>
	[System.CLSCompliant(true)]
	[Serializable]
	[MetaClass(@"741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObject(@"370f8c1c-aeea-4b07-99e7-6790fc57cabc", @"Constant")]
	public class Constant : global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Attribute
	{
        #region Constructor, domain class Id

		/// <summary>
		/// Domain class Constant.
		/// </summary>
		public new const string MetaClassGuidString = "370f8c1c-aeea-4b07-99e7-6790fc57cabc";

        /// <summary>
        /// Domain class Id for use in code.
        /// </summary>
        /// <value>The Id that uniquely identifies this domain class in the domain model.</value>
		public new static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);

		/// <summary>
		/// Initializes a new instance of Constant
		/// </summary>
		/// <param name="store">Store where new element is to be created.</param>
		/// <param name="bag">Initial data values. Can be <see langword="null"/>.</param>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Parameters are passed to base class directly.")]
		public Constant(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Factory method for Constant.
		/// </summary>
		/// <param name="store">Store where instance is to be created.</param>
		/// <returns>new instance of Constant</returns>
		[EditorBrowsable(EditorBrowsableState.Always)]
		public static new Constant CreateConstant(Store store)
		{
			return CreateConstant(store.DefaultPartition);
		}

		/// <summary>
		/// Factory method for Constant.
		/// </summary>
		/// <param name="store">Store where instance is to be created.</param>
		/// <param name="assignments">Initial assignments of property and role values.</param>
		/// <returns>New instance of Constant</returns>
		[EditorBrowsable(EditorBrowsableState.Always)]
		public static new Constant CreateAndInitializeConstant(Store store, params AttributeAssignment[] assignments)
		{
			return CreateAndInitializeConstant(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// Initializes a new instance of Constant
		/// </summary>
		/// <param name="partition">Partition where new element is to be created.</param>
		/// <param name="bag">Initial data values. Can be <see langword="null"/>.</param>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Parameters are passed to base class directly.")]
		public Constant(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Factory method for Constant.
		/// </summary>
		/// <param name="partition">Partition where instance is to be created.</param>
		/// <returns>new instance of Constant</returns>
		public new static Constant CreateConstant(Partition partition)
		{
			// Creation is routed through the partition's element factory, so the registered
			// ConstantElementFactoryCreator decides the concrete instance.
			return (Constant)partition.ElementFactory.CreateElement(typeof(Constant));
		}

		/// <summary>
		/// Factory method for Constant
		/// </summary>
		/// <param name="partition">Partition where instance is to be created.</param>
		/// <param name="assignments">Initial assignments of property and role values.</param>
		/// <returns>New instance of Constant</returns>
		public new static Constant CreateAndInitializeConstant(Partition partition, params AttributeAssignment[] assignments)
		{
			return (Constant)partition.ElementFactory.CreateElement(typeof(Constant), assignments);
		}

        #endregion
		#region Id and name metadata

		/// <summary>
		/// Running number used for default names.
		/// </summary>
		private static int nextDefaultNameNumber;

		/// <summary>
		/// Base name for new Constant elements.
		/// </summary>
		public override string RootName
		{
			get
			{
				return "Constant";
			}
		}

		/// <summary>
		/// Builds a default name from the root name and a running number.
		/// </summary>
		/// <param name="rootName">Base name of the new element.</param>
		/// <returns>The generated name.</returns>
		public override string GenerateName(string rootName)
		{
			// As in Derived, the static counter is shared by all Constant elements in the process.
			// It is seeded from this partition's Constant count only while zero and is never
			// lowered after deletions.
			if (nextDefaultNameNumber == 0)
			{
				nextDefaultNameNumber = Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
			}

			Type myType = GetType();
			Assembly classAssembly = Assembly.GetAssembly(myType);
			BindingFlags lookupFlags = BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
			string defaultNameFormatString = null;

			// A missing resource class or property yields null without throwing, and the lookup
			// moves on to the generic resource.
			Type classSpecificResource = classAssembly.GetType(myType.Namespace + ".DomainModel_Resource", false);
			if (classSpecificResource != null)
			{
				PropertyInfo newObjectNameProperty = classSpecificResource.GetProperty("NewObjectName", lookupFlags);
				if (newObjectNameProperty != null)
				{
					defaultNameFormatString = newObjectNameProperty.GetValue(null, null) as string;
				}
			}

			// An empty NewObjectName is treated as absent.
			if (String.IsNullOrEmpty(defaultNameFormatString))
			{
				Type genericResource = classAssembly.GetType(myType.Namespace + ".Properties.Resources", false);
				if (genericResource != null)
				{
					PropertyInfo newConceptNameProperty = genericResource.GetProperty("NewConceptName", lookupFlags);
					if (newConceptNameProperty != null)
					{
						defaultNameFormatString = newConceptNameProperty.GetValue(null, null) as string;
					}
				}
			}

			if (String.IsNullOrEmpty(defaultNameFormatString))
			{
				// With the built-in format, 2 existing Constants give "Constant 2" on the first
				// call.
				defaultNameFormatString = "{0} {1}";
			}

			// The post-increment advances the counter even if the caller discards the name.
			return String.Format(System.Globalization.CultureInfo.CurrentCulture, defaultNameFormatString, rootName, nextDefaultNameNumber++);
		}

		#endregion
	}

	/// <summary>
	/// Element factory creator for Constant.
	/// </summary>
	[ElementFactoryCreatorForAttribute(typeof(Constant))]
	public sealed class ConstantElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ConstantElementFactoryCreator()
		{
		}

		/// <summary>
		/// Creates an instance of the requested model element.
		/// </summary>
		/// <param name="partition">The partition where the new instance is created.</param>
		/// <param name="bag">The data for the new instance.</param>
		/// <returns>The new element.</returns>
		[SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "Caller handles dispose")]
		public sealed override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new Constant(partition, bag);
		}

		/// <summary>
		/// Gets a new instance of class ConstantElementFactoryCreator
		/// </summary>
		public static ConstantElementFactoryCreator Instance
		{
			// Each call returns a new creator.
			get { return new ConstantElementFactoryCreator(); }
		}
	}
	#endregion	// Constant domain model element

	#region Variable domain model element
	/// <summary>
	/// Domain class Variable.
	/// </summary>
	[System.CLSCompliant(true)]
	[Serializable]
	[MetaClass(@"741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObject(@"4b3062d0-b9e0-4a32-9281-44821d74fe05", @"Variable")]
	public class Variable : global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Attribute
	{
        #region Constructor, domain class Id

		/// <summary>
		/// Domain class Variable.
		/// </summary>
		public new const string MetaClassGuidString = "4b3062d0-b9e0-4a32-9281-44821d74fe05";

        /// <summary>
        /// Domain class Id for use in code.
        /// </summary>
        /// <value>The Id that uniquely identifies this domain class in the domain model.</value>
		public new static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);

		/// <summary>
		/// Initializes a new instance of Variable
		/// </summary>
		/// <param name="store">Store where new element is to be created.</param>
		/// <param name="bag">Initial data values. Can be <see langword="null"/>.</param>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Parameters are passed to base class directly.")]
		public Variable(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Factory method for Variable.
		/// </summary>
		/// <param name="store">Store where instance is to be created.</param>
		/// <returns>new instance of Variable</returns>
		[EditorBrowsable(EditorBrowsableState.Always)]
		public static new Variable CreateVariable(Store store)
		{
			return CreateVariable(store.DefaultPartition);
		}

		/// <summary>
		/// Factory method for Variable.
		/// </summary>
		/// <param name="store">Store where instance is to be created.</param>
		/// <param name="assignments">Initial assignments of property and role values.</param>
		/// <returns>New instance of Variable</returns>
		[EditorBrowsable(EditorBrowsableState.Always)]
		public static new Variable CreateAndInitializeVariable(Store store, params AttributeAssignment[] assignments)
		{
			return CreateAndInitializeVariable(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// Initializes a new instance of Variable
		/// </summary>
		/// <param name="partition">Partition where new element is to be created.</param>
		/// <param name="bag">Initial data values. Can be <see langword="null"/>.</param>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Parameters are passed to base class directly.")]
		public Variable(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Factory method for Variable.
		/// </summary>
		/// <param name="partition">Partition where instance is to be created.</param>
		/// <returns>new instance of Variable</returns>
		public new static Variable CreateVariable(Partition partition)
		{
			// Creation is routed through the partition's element factory, so the registered
			// VariableElementFactoryCreator decides the concrete instance.
			return (Variable)partition.ElementFactory.CreateElement(typeof(Variable));
		}

		/// <summary>
		/// Factory method for Variable
		/// </summary>
		/// <param name="partition">Partition where instance is to be created.</param>
		/// <param name="assignments">Initial assignments of property and role values.</param>
		/// <returns>New instance of Variable</returns>
		public new static Variable CreateAndInitializeVariable(Partition partition, params AttributeAssignment[] assignments)
		{
			return (Variable)partition.ElementFactory.CreateElement(typeof(Variable), assignments);
		}

        #endregion
		#region Id and name metadata

		/// <summary>
		/// Running number used for default names.
		/// </summary>
		private static int nextDefaultNameNumber;

		/// <summary>
		/// Base name for new Variable elements.
		/// </summary>
		public override string RootName
		{
			get
			{
				return "Variable";
			}
		}

		/// <summary>
		/// Builds a default name from the root name and a running number.
		/// </summary>
		/// <param name="rootName">Base name of the new element.</param>
		/// <returns>The generated name.</returns>
		public override string GenerateName(string rootName)
		{
			// As in Derived, the static counter is shared by all Variable elements in the process.
			// It is seeded from this partition's Variable count only while zero and is never
			// lowered after deletions.
			if (nextDefaultNameNumber == 0)
			{
				nextDefaultNameNumber = Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
			}

			Type myType = GetType();
			Assembly classAssembly = Assembly.GetAssembly(myType);
			BindingFlags lookupFlags = BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
			string defaultNameFormatString = null;

			Type classSpecificResource = classAssembly.GetType(myType.Namespace + ".DomainModel_Resource", false);
			if (classSpecificResource != null)
			{
				PropertyInfo newObjectNameProperty = classSpecificResource.GetProperty("NewObjectName", lookupFlags);
				if (newObjectNameProperty != null)
				{
					defaultNameFormatString = newObjectNameProperty.GetValue(null, null) as string;
				}
			}

			if (String.IsNullOrEmpty(defaultNameFormatString))
			{
				// This is the fallback to the project's general resources, reached only when no
				// non-empty NewObjectName was found.
				Type genericResource = classAssembly.GetType(myType.Namespace + ".Properties.Resources", false);
				if (genericResource != null)
				{
					PropertyInfo newConceptNameProperty = genericResource.GetProperty("NewConceptName", lookupFlags);
					if (newConceptNameProperty != null)
					{
						defaultNameFormatString = newConceptNameProperty.GetValue(null, null) as string;
					}
				}
			}

			if (String.IsNullOrEmpty(defaultNameFormatString))
			{
				// With the built-in format, 5 existing Variables give "Variable 5" on the first
				// call.
				defaultNameFormatString = "{0} {1}";
			}

			// The current culture only matters if a resource format string carries
			// culture-sensitive specifiers.
			return String.Format(System.Globalization.CultureInfo.CurrentCulture, defaultNameFormatString, rootName, nextDefaultNameNumber++);
		}

		#endregion
	}

	/// <summary>
	/// Element factory creator for Variable.
	/// </summary>
	[ElementFactoryCreatorForAttribute(typeof(Variable))]
	public sealed class VariableElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public VariableElementFactoryCreator()
		{
		}

		/// <summary>
		/// Creates an instance of the requested model element.
		/// </summary>
		/// <param name="partition">The partition where the new instance is created.</param>
		/// <param name="bag">The data for the new instance.</param>
		/// <returns>The new element.</returns>
		[SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "Caller handles dispose")]
		public sealed override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new Variable(partition, bag);
		}

		/// <summary>
		/// Gets a new instance of class VariableElementFactoryCreator
		/// </summary>
		public static VariableElementFactoryCreator Instance
		{
			// Each call returns a new creator.
			get { return new VariableElementFactoryCreator(); }
		}
	}
	#endregion	// Variable domain model element

}
