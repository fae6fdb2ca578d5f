using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Validation;


namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	[Serializable]
	[CLSCompliant(true)]
	[MetaObject(MetaClassGuidString, "Transaction_")]
	[MetaClass("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[ValidationState(ValidationState.Enabled)]
	public class Transaction_ : Service
	{
		/// <summary>
		/// The 'new' hides Service.MetaClassGuidString; code reading the constant through a Service
		/// reference gets the base class id.
		/// </summary>
		public new const string MetaClassGuidString = "b9fe3c87-4e38-4f52-9b65-1224fde634bb";
		public const string ModifierMetaAttributeGuidString = "63ccddfb-faef-42d7-ab2f-df92b149f5a7";

		#region Constructors
		public Transaction_(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		// Factory method.
		public static Transaction_ CreateTransaction_(Store store)
		{
			return CreateTransaction_(store.DefaultPartition);
		}

		// Factory method with initialization support.
		public static Transaction_ CreateAndInitializeTransaction_(Store store, params AttributeAssignment[] assignments)
		{
			return CreateAndInitializeTransaction_(store.DefaultPartition, assignments);
		}
		#endregion // Constructors

		#region Constructors
		public Transaction_(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		// Factory method.
		public static Transaction_ CreateTransaction_(Partition partition)
		{
			return partition.ElementFactory.CreateElement(typeof(Transaction_)) as Transaction_;
		}

		// Factory method with initialization support.
		public static Transaction_ CreateAndInitializeTransaction_(Partition partition, params AttributeAssignment[] assignments)
		{
			return partition.ElementFactory.CreateElement(typeof(Transaction_), assignments) as Transaction_;
		}
		#endregion // Constructors

		#region MetaClassGuid
		/// <summary>
		/// MetaClass Id 'Transaction_'.
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		public static readonly Guid ModifierMetaAttributeGuid = new Guid(ModifierMetaAttributeGuidString);
		/// <summary>
		/// The handler is captured once at type initialisation; Modifier setters always go through
		/// this instance.
		/// </summary>
		private static Transaction_ModifierFieldHandler transaction_ModifierFieldHandler = Transaction_ModifierFieldHandler.Instance;
		/// <summary>
		/// This counter is separate from Service.count, so transactions and plain services number
		/// independently.
		/// </summary>
		private static int count = 0;
		#endregion // MetaClassGuid

		#region IModelElement Members

		/// <summary>
		/// Root name for new elements.
		/// Can not change it because all serializing code rely on name of type like "Class", "Constant".
		/// </summary>
		public override string RootName
		{
			get
			{
				return "Transaction_"; 
			}
		}
        /// <summary>
        /// Appends an integer suffix to a specified root, if multiple instances of the object are created.
        /// Called by the framework when creating some elements.
        /// Method is critical for all diagram operation so conforming to the guidelines. 
        /// Otherwise names of shapes like "Class1", "Class2" MAY NOT be generated but "(all|Class)(\d+)" or similar strings can be generated instead.
        /// To use the framework naming service need rewrite this method.
        /// See more about framework naming services at http://msdn2.microsoft.com/en-us/library/cc172379.aspx
        /// It isn't need for DSL diagrams.
        /// </summary>
		public override string GenerateName(string rootName)
		{
			// Seeding counts only Transaction_ elements, because MetaClassGuid here resolves to
			// the hiding Transaction_ field.
			if(count == 0) 
				count = this.Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
			string resourceName = GetType().Namespace + ".DomainModel_Resource";

			Type t = Assembly.GetAssembly(this.GetType()).GetType(resourceName, false);
			string nameFormat = "";
			if(t != null)
			{
				PropertyInfo info = t.GetProperty("NewObjectName"
					, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
				if(info != null)
				{
					nameFormat = info.GetValue(null, new object[0]) as string;
				}
			}
			if(string.IsNullOrEmpty(nameFormat))
			{
				resourceName = GetType().Namespace + ".Properties.Resources";
				t = Assembly.GetAssembly(this.GetType()).GetType(resourceName, false);
				if(t != null)
				{
					PropertyInfo info = t.GetProperty("NewConceptName"
						, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
					if (info != null)
					{
						nameFormat = info.GetValue(null, new object[0]) as string;
					}
				}
			}

			if(string.IsNullOrEmpty(nameFormat))
			{
				nameFormat = "{0} {1}";
			}

			// With the default format, root "Transaction_" and count 2 this yields "Transaction_
			// 2"; the counter is static and shared across all partitions.
			return string.Format(CultureInfo.CurrentCulture, nameFormat, rootName, count++);
		}
		#endregion // IModelElement Members

		/// <summary>
		/// Validates that a Transaction has at least one service.
		/// </summary>
		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateTransactionHasService(ValidationContext context)
		{
            // Validations
			if (this.StateHasState.Count == 0)
            {
                // The rule is checked against StateHasState links, so a transaction counts as
                // having a service only through those links.
                string message = "The trasaction " + this.Name + " must has at least one service.";
				context.LogError(message, "TransactionHasNoService", this);
            }
		}
		#region Modifier CustomStorage handlers
		/// <summary>
		/// CustomStorage handler for Modifier.
		/// Storage field for meta attribute Modifier.
		/// </summary>
		private TransactionModifier modifierPropertyStorage;
		/// <summary>
		/// Give a strongly typed FieldHandler for the Modifier property.
		/// </summary>
		/// <remarks>
		/// This is inline so that all calls to the PropertyHandler will be resolved at compile-time, and the
		/// method calls may be inlined by the JIT compiler.
		/// </remarks>
		[CLSCompliant(false)]
		public sealed class Transaction_ModifierFieldHandler : TypedModelElementInlineFieldHandler<Transaction_, TransactionModifier>
		{
			#region Constructor, private since only property creates us
			private Transaction_ModifierFieldHandler() { }
			/// <summary>
			/// Access the singleton instance associated with this handler
			/// </summary>
			public static Transaction_ModifierFieldHandler Instance
			{
				get
				{
					// During static initialisation the field is still null, so the first call
					// constructs the instance that is then stored in the field; later calls return
					// that same object.
					Transaction_ModifierFieldHandler instance = transaction_ModifierFieldHandler;
					return (instance != null) ? instance : new Transaction_ModifierFieldHandler();
				}
			}
			#endregion
			#region Base overrides
			/// <summary>
			/// Return the MetaAttribute id associated with the Modifier metaproperty
			/// </summary>
			public sealed override Guid Id
			{
				get
				{
					return Transaction_.ModifierMetaAttributeGuid;
				}
			}
			/// <summary>
			/// Retrieve the current Modifier value for an element
			/// </summary>
			/// <param name="element">Instance of Transaction_</param>
			/// <returns>Current property value</returns>
			protected sealed override TransactionModifier GetValue(Transaction_ element)
			{
				return element.modifierPropertyStorage;
			}
			/// <summary>
			/// Set the Modifier value for an element
			/// </summary>
			/// <param name="element">Instance of Transaction_</param>
			/// <param name="value">Specific value for the property</param>
			/// <param name="commandFactory">CommandFactory used for the transaction. May support both creating and filling commands.</param>
			/// <param name="allowDuplicates">Value of allowDuplicates must be respected if PropertyPreservedCommand is returned by commandFactory.</param>
			/// <param name="oldValue">old value of the property.</param>
			/// <returns>true if the change succeeded, false if it failed</returns>
			protected sealed override bool SetValue(Transaction_ element, TransactionModifier value, CommandFactory commandFactory, bool allowDuplicates, ref TransactionModifier oldValue)
			{
				// oldValue is written before the comparison so the caller gets the previous value
				// even when nothing changes.
				oldValue = element.modifierPropertyStorage;
				// Unless duplicates are allowed, assigning the current value is a no-op and raises
				// no change events.
				if (allowDuplicates || oldValue != value)
				{
					// Changing and changed notifications bracket the store write so listeners see
					// the old and new values in order.
					this.OnValueChanging(element, oldValue, value);
					element.modifierPropertyStorage = value;
					this.OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
			#endregion
		}
		#endregion // Modifier CustomStorage handlers
		/// <summary>
		/// MetaAttribute 'Modifier'.
		/// </summary>
		/// <remarks>
		/// The custom storage handlers are inlined here instead of through a base
		/// class so that all calls directly resolve to the accessor methods, and the
		/// JIT compiler may be able to inline those calls. Although the main get/set
		/// methods are on the various CustomStorage handlers, we also have property
		/// methods on the class directly so that the outside callers don't need to do
		/// special code to bypass default calls for change rules and properties windows.
		/// </remarks>
		[MetaObject(ModifierMetaAttributeGuidString, "Transaction_.Modifier")]
		[MetaAttribute(FieldHandlerType = typeof(Transaction_ModifierFieldHandler))]
		[EnumerationDomain(EnumerationType = typeof(TransactionModifier), DefaultEnumerationValueName = "In")]
		public TransactionModifier Modifier
		{ 
			get
			{
				// Reads bypass the handler and return the stored field directly.
				return modifierPropertyStorage;
			}
			set
			{
				// Writes go through the field handler with allowDuplicates false, so setting the
				// same value again does nothing.
				transaction_ModifierFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}

		#region Aspect MetaRole handlers
		// Aspect doesn't have any special property handlers

		#endregion Aspect MetaRole handlers
		/// <summary>
		/// Transactions has one  Aspect.
		/// </summary>
		public Aspect Aspect
		{
			get
			{
				return GetCounterpartRolePlayer(AspectHasOperation.TransactionsMetaRoleGuid, AspectHasOperation.AspectMetaRoleGuid, false) as Aspect;
			}
			set
			{
				bool foundOne = false;
				// At most one AspectHasOperation link is expected per transaction; the assertion
				// checks this in debug builds only.
				IList linksToDie = GetElementLinks(AspectHasOperation.TransactionsMetaRoleGuid);
				if(linksToDie.Count > 0)
				{
					Debug.Assert(1 == linksToDie.Count);
					MetaRoleInfo targetRole = this.Partition.MetaDataDirectory.FindMetaRole(AspectHasOperation.AspectMetaRoleGuid);
					foreach(ElementLink linkToDie in linksToDie)
					{
						// Links already removed in the current transaction are skipped so they are
						// not removed twice.
						if (linkToDie.IsRemoved)
							continue;

						Aspect target = linkToDie.GetRolePlayer(targetRole) as Aspect;
						// If the existing link already points to the requested aspect it is kept
						// and no new link is made.
						if(target != null && object.ReferenceEquals(target, value))
						{
							foundOne = true;
							break;
						}
						else
						{
							// Any other link is removed; the loop stops after the first live link
							// either way, relying on there being only one.
							linkToDie.Remove();
							break;
						}
					}
				}
				// Setting null only removes the current link; a new link is created only for a
				// non-null aspect not already linked.
				if(!foundOne && value != null)
				{
					this.Partition.ElementFactory.CreateElementLink(typeof(AspectHasOperation),
						new RoleAssignment(AspectHasOperation.AspectMetaRoleGuid, value),
						new RoleAssignment(AspectHasOperation.TransactionsMetaRoleGuid, this));
				}
			}
		}


		/// <summary>
		/// Transaction_ has many  StateHasState.
		/// </summary>
		public StateHasStateMoveableCollection StateHasState
		{
			get
			{
				return new StateHasStateMoveableCollection(this, StateHasStateHasOperation.TransactionMetaRoleGuid, StateHasStateHasOperation.StateHasStateMetaRoleGuid);
			}
		}
	}
}
