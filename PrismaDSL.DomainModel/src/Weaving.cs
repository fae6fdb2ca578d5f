/*
 * Defines the Weaving model element of a Visual Studio Modeling domain model. It holds one
 * WeavingOperator value and ten string properties in private storage fields. Each getter reads its
 * field directly, and each setter goes through a nested singleton field handler whose SetValue
 * stores the value between change notifications. Eight relationship properties find, replace or
 * remove the links that tie a weaving to its model, its architectural element, and a source and
 * pointcut aspect, service and transaction. Four validation methods read those links to report
 * unlinked or mismatched ends, and GenerateName builds default names from a counter shared by all
 * instances.
 */
namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Globalization;
	using System.Reflection;
	using System.Collections;
	using Microsoft.VisualStudio.Modeling;
	using Microsoft.VisualStudio.Modeling.Validation;

	/// <summary>
	/// Weaving is a domain class.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[ValidationState(ValidationState.Enabled)]
	[MetaClassAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObject("e6cc4fda-f4e6-4998-903d-6e39f513ad96", "Weaving")]
	public class Weaving : NamedElement
	{
		/// <summary>
		/// Identifier strings that the MetaObject attributes below and the Guid fields of this
		/// class share, so attribute metadata and runtime lookups name the same meta class and meta
		/// attributes.
		/// </summary>
		public const string MetaClassGuidString = "e6cc4fda-f4e6-4998-903d-6e39f513ad96";
		public const string OperatorMetaAttributeGuidString = "4245bf0c-0084-4f1d-bc68-9dd0d3c8ab57";
		public const string AAdviceServiceMetaAttributeGuidString = "690cdd1e-9363-4611-bb4d-310fbbd2e773";
		public const string APointcutServiceMetaAttributeGuidString = "da428917-604b-498b-a02a-86d08055504c";
		public const string AAdviceTransacMetaAttributeGuidString = "12bcce8d-a908-433b-a427-a3eb7878a8ee";
		public const string APointcutTransactionMetaAttributeGuidString = "655edd1c-725f-4f2e-83ff-7375389e2900";
		public const string ArchElemAdviceAspectMetaAttributeGuidString = "cf45d54e-855d-4d3f-adfb-07b3792fa599";
		public const string ArchElemPointcutAspectMetaAttributeGuidString = "e56804b8-30ae-4fba-9105-9ceedad7b5b0";
		public const string AdviceServiceParametresMetaAttributeGuidString = "d23dce4b-ad30-4b2a-ab31-dd26e8518e0e";
		public const string ConditionMetaAttributeGuidString = "da5a90b6-ed1a-4928-a9bf-64a99dd7abc5";
		public const string AAdviceParametersMetaAttributeGuidString = "a99dc533-786a-4de7-8c86-e94f2efafb1d";
		public const string APoincutParametersMetaAttributeGuidString = "0e777ce6-9a89-4241-9720-423a9b81bf7e";

		/// <summary>
		/// The Guid fields are parsed once from the string constants above. The field handlers' Id
		/// properties return them, and GenerateName passes MetaClassGuid to the element directory
		/// to count existing weavings.
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		public static readonly Guid OperatorMetaAttributeGuid = new Guid(OperatorMetaAttributeGuidString);
		/// <summary>
		/// Static initializers run in textual order, so while this line runs the handler field is
		/// still null and Instance builds a new handler. Every later read of Instance returns this
		/// cached object. The same holds for each handler field below.
		/// </summary>
		private static WeavingOperatorFieldHandler weavingOperatorFieldHandler = WeavingOperatorFieldHandler.Instance;
		public static readonly Guid AAdviceServiceMetaAttributeGuid = new Guid(AAdviceServiceMetaAttributeGuidString);
		private static WeavingAAdviceServiceFieldHandler weavingAAdviceServiceFieldHandler = WeavingAAdviceServiceFieldHandler.Instance;
		public static readonly Guid APointcutServiceMetaAttributeGuid = new Guid(APointcutServiceMetaAttributeGuidString);
		private static WeavingAPointcutServiceFieldHandler weavingAPointcutServiceFieldHandler = WeavingAPointcutServiceFieldHandler.Instance;
		public static readonly Guid AAdviceTransacMetaAttributeGuid = new Guid(AAdviceTransacMetaAttributeGuidString);
		private static WeavingAAdviceTransacFieldHandler weavingAAdviceTransacFieldHandler = WeavingAAdviceTransacFieldHandler.Instance;
		public static readonly Guid APointcutTransactionMetaAttributeGuid = new Guid(APointcutTransactionMetaAttributeGuidString);
		private static WeavingAPointcutTransactionFieldHandler weavingAPointcutTransactionFieldHandler = WeavingAPointcutTransactionFieldHandler.Instance;
		public static readonly Guid ArchElemAdviceAspectMetaAttributeGuid = new Guid(ArchElemAdviceAspectMetaAttributeGuidString);
		private static WeavingArchElemAdviceAspectFieldHandler weavingArchElemAdviceAspectFieldHandler = WeavingArchElemAdviceAspectFieldHandler.Instance;
		public static readonly Guid ArchElemPointcutAspectMetaAttributeGuid = new Guid(ArchElemPointcutAspectMetaAttributeGuidString);
		private static WeavingArchElemPointcutAspectFieldHandler weavingArchElemPointcutAspectFieldHandler = WeavingArchElemPointcutAspectFieldHandler.Instance;
		public static readonly Guid AdviceServiceParametresMetaAttributeGuid = new Guid(AdviceServiceParametresMetaAttributeGuidString);
		private static WeavingAdviceServiceParametresFieldHandler weavingAdviceServiceParametresFieldHandler = WeavingAdviceServiceParametresFieldHandler.Instance;
		public static readonly Guid ConditionMetaAttributeGuid = new Guid(ConditionMetaAttributeGuidString);
		private static WeavingConditionFieldHandler weavingConditionFieldHandler = WeavingConditionFieldHandler.Instance;
		public static readonly Guid AAdviceParametersMetaAttributeGuid = new Guid(AAdviceParametersMetaAttributeGuidString);
		private static WeavingAAdviceParametersFieldHandler weavingAAdviceParametersFieldHandler = WeavingAAdviceParametersFieldHandler.Instance;
		public static readonly Guid APoincutParametersMetaAttributeGuid = new Guid(APoincutParametersMetaAttributeGuidString);
		private static WeavingAPoincutParametersFieldHandler weavingAPoincutParametersFieldHandler = WeavingAPoincutParametersFieldHandler.Instance;

		/// <summary>
		/// Naming counter shared by every Weaving in the process, not kept per store or partition.
		/// GenerateName seeds it while it is zero and then increments it on every call.
		/// </summary>
		private static int count = 0;

		/// <summary>
		/// Backing fields for the domain properties. Only the nested field handlers write them, so
		/// changes pass through OnValueChanging and OnValueChanged; the getters read them directly.
		/// </summary>
		private WeavingOperator operatorPropertyStorage;
		/// <summary>
		/// String fields start as empty strings rather than null, so a freshly created weaving
		/// compares as unchanged against an empty assignment.
		/// </summary>
		private string aAdviceServicePropertyStorage = string.Empty;
		private string aPointcutServicePropertyStorage = string.Empty;
		private string aAdviceTransacPropertyStorage = string.Empty;
		private string aPointcutTransactionPropertyStorage = string.Empty;
		private string archElemAdviceAspectPropertyStorage = string.Empty;
		private string archElemPointcutAspectPropertyStorage = string.Empty;
		private string adviceServiceParametresPropertyStorage = string.Empty;
		private string conditionPropertyStorage = string.Empty;
		private string aAdviceParametersPropertyStorage = string.Empty;
		private string aPoincutParametersPropertyStorage = string.Empty;

		/// <summary>
		/// Runs on open, on menu-triggered validation and in the custom WeavingPartialVerification
		/// category. It reports a weaving that lacks either aspect end, or whose two aspects have
		/// equal Concern values.
		/// </summary>
		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "WeavingPartialVerification")]
		private void ValidateWeavingAspectAssociated(ValidationContext context)
		{
			// The second check is reached only when both aspects are present, so it never
			// dereferences a missing aspect. Only one of the two errors can be logged per run.
			if (this.SourceAspect == null || this.PointcutAspect == null)
			{
                var message = "The weaving " + Name + " hasn´t source or target aspect.";
				context.LogError(message,
                "WeavingAspectNoLinked",
				this);
			}
			else if (this.SourceAspect.Concern.Equals(this.PointcutAspect.Concern))
			{
                var message = "The weaving " + Name + " has the same type of aspects in source and target.";
				context.LogError(message,
                "WeavingAspectSameType",
				this);
			}
		}

		/// <summary>
		/// Requires each end of the weaving to carry a service or a transaction. For example, a
		/// source service with no pointcut service and no pointcut transaction logs
		/// WeavingServiceNoLinked once.
		/// </summary>
		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "WeavingPartialVerification")]
		private void ValidateWeavingServiceAssociated(ValidationContext context)
		{
			// Either end may be satisfied by a service alone, a transaction alone or both; the
			// error fires only when at least one end has neither.
			if ((this.SourceService == null && this.SourceTransaction == null) || (this.PointcutService == null && this.PointcutTransaction == null))
			{
                var message = "The weaving " + Name + " hasn´t source or target aspect service or transaction.";
				context.LogError(message,
                "WeavingServiceNoLinked",
				this);
			}
		}

		/// <summary>
		/// Checks that the linked source and pointcut services belong to the AServices collection
		/// of the matching aspect. A service that is missing entirely is left to
		/// ValidateWeavingServiceAssociated.
		/// </summary>
		[ValidationMethod(CustomCategory = "WeavingPartialVerification")]
		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		private void ValidateCorrectnessServicesLinkedInWeaving(ValidationContext context)
		{
			// Comprovamos que los servicios de la composición estén linkados a sus respectivos aspectos de la composición
			bool existESource = false;
			// Each flag stays false unless the loop finds the linked service by reference among
			// the aspect's services.
			bool existETarget = false;
			// A null SourceAspect or null AServices collection skips the search, leaving the flag
			// false; the later check then decides whether that is an error.
			if (this.SourceAspect != null && this.SourceAspect.AServices != null)
			{
				// Services are compared by reference. Once the flag is true the inner test keeps
				// it true, so the loop result is simply whether any entry matched.
				foreach (AService sAS in this.SourceAspect.AServices)
				{ //Miramos en el source
					if (this.SourceService == sAS)
					{
						if (!existESource)
						{
							existESource = true;
						}
					}
				}
			}

			// Same search on the pointcut side, against the pointcut aspect's services.
			if (this.PointcutAspect != null && this.PointcutAspect.AServices != null)
			{
				foreach (AService tAS in this.PointcutAspect.AServices)
				{ //Miramos en el target
					if (this.PointcutService == tAS)
					{
						if (!existETarget)
						{
							existETarget = true;
						}
					}
				}
			}

			// The error needs a non-null aspect and a non-null service. A source aspect whose
			// AServices is null but with a linked service still reports SourceServiceIncorrect,
			// because the flag never became true.
			if (!existESource && this.SourceAspect != null && this.SourceService != null)
			{
                var message = "The service source " + this.SourceService.Name + " in weaving is not in aspect " + this.SourceAspect.Name;
				context.LogError(message,
                "SourceServiceIncorrect",
				this);
			}

			// Mirrors the source check for the pointcut end and reports under
			// TargetServiceIncorrect.
			if (!existETarget && this.PointcutAspect != null && this.PointcutService != null)
			{
                var message = "The service target " + this.PointcutService.Name + " in weaving is not in aspect " + this.PointcutAspect.Name;
				context.LogError(message,
				"TargetServiceIncorrect",
				this);
			}
		}

		/// <summary>
		/// Checks that linked transactions belong to the Transactions collection of the matching
		/// aspect. Unlike the service check, each side is inspected only when the aspect has at
		/// least one transaction.
		/// </summary>
		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "WeavingPartialVerification")]
		private void ValidateCorrectnessTransactionLinkedInWeaving(ValidationContext context)
		{
			//Si existen transacciones en el weaving comprovamos que estan linkados a sus respectivos aspectos de la composición

			bool existT1 = false;
			// Flags set when the linked transaction is found by reference in the aspect's list.
			bool existT2 = false;

			// An aspect with zero transactions skips the whole block, so a transaction linked
			// against such an aspect produces no error here. The SourceTransaction non-null test
			// keeps the message's Name access from failing.
			if (this.SourceAspect != null && this.SourceAspect.Transactions.Count > 0 && this.SourceTransaction != null)
			{
				// Reference comparison over the source aspect's transactions; the flag only ever
				// moves from false to true.
				foreach (Transaction_ trans1 in this.SourceAspect.Transactions)
				{
					if (this.SourceTransaction == trans1)
					{
						if (!existT1)
						{
							existT1 = true;
						}
					}
				}

				// SourceAspect is already known to be non-null inside this block, so the error
				// depends only on whether the transaction was found.
				if (!existT1 && this.SourceAspect != null)
				{
                    var message = "The transaction source " + this.SourceTransaction.Name + " in weaving is not in aspect " + this.SourceAspect.Name;
					context.LogError(message,
                    "SourceTransactionIncorrect",
					this);
				}
			}

			// Pointcut side follows the same rule: it runs only when the pointcut aspect exists,
			// has transactions and a pointcut transaction is linked.
			if (this.PointcutAspect != null && this.PointcutAspect.Transactions.Count > 0 && this.PointcutTransaction != null)
			{
				foreach (Transaction_ trans2 in this.PointcutAspect.Transactions)
				{
					if (this.PointcutTransaction == trans2)
					{
						if (!existT2)
						{
							existT2 = true;
						}
					}
				}

				// Logs TargetTransactionIncorrect when the pointcut transaction is not among the
				// pointcut aspect's transactions.
				if (!existT2 && this.PointcutAspect != null)
				{
                    var message = "The transaction target " + this.PointcutTransaction.Name + " in weaving is not in aspect " + this.PointcutAspect.Name;
					context.LogError(message,
					"TargetTransactionIncorrect",
					this);
				}
			}
		}

		/// <summary>
		/// Enumeration property whose declared default value name is before. Reads come straight
		/// from operatorPropertyStorage, and writes are routed through WeavingOperatorFieldHandler.
		/// </summary>
		[MetaAttribute(FieldHandlerType = typeof(WeavingOperatorFieldHandler))]
		[MetaObject(OperatorMetaAttributeGuidString, "Weaving.Operator")]
		[EnumerationDomain(EnumerationType = typeof(WeavingOperator), DefaultEnumerationValueName = "before")]
		public WeavingOperator Operator
		{
			get
			{
				return this.operatorPropertyStorage;
			}
			set
			{
				// Assignment goes through the handler with the transaction manager's command
				// factory instead of writing the field, so the field handler's change notification
				// path runs.
				weavingOperatorFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}

		/// <summary>
		/// String property edited through AspectSourceServiceTypeConverter. Its value is stored as
		/// plain text and is separate from the SourceService link below; setting one does not
		/// change the other in this class.
		/// </summary>
		[MetaAttribute(FieldHandlerType = typeof(WeavingAAdviceServiceFieldHandler))]
		[MetaObject(AAdviceServiceMetaAttributeGuidString, "Weaving.AAdviceService")]
		[StringDomain]
		[TypeConverter(typeof(AspectSourceServiceTypeConverter))]
		public string AAdviceService
		{
			get
			{
				return this.aAdviceServicePropertyStorage;
			}
			set
			{
				weavingAAdviceServiceFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}

		/// <summary>
		/// Pointcut-side counterpart of AAdviceService, edited through
		/// AspectTargetServiceTypeConverter and likewise independent of the PointcutService link.
		/// </summary>
		[TypeConverter(typeof(AspectTargetServiceTypeConverter))]
		[StringDomain]
		[MetaAttribute(FieldHandlerType = typeof(WeavingAPointcutServiceFieldHandler))]
		[MetaObject(APointcutServiceMetaAttributeGuidString, "Weaving.APointcutService")]
		public string APointcutService
		{
			get
			{
				return this.aPointcutServicePropertyStorage;
			}
			set
			{
				weavingAPointcutServiceFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}

		/// <summary>
		/// Source transaction text, edited through AspectSourceTransactionTypeConverter and stored
		/// separately from the SourceTransaction link.
		/// </summary>
		[MetaObject(AAdviceTransacMetaAttributeGuidString, "Weaving.AAdviceTransac")]
		[MetaAttribute(FieldHandlerType = typeof(WeavingAAdviceTransacFieldHandler))]
		[TypeConverter(typeof(AspectSourceTransactionTypeConverter))]
		[StringDomain]
		public string AAdviceTransac
		{
			get
			{
				return this.aAdviceTransacPropertyStorage;
			}
			set
			{
				weavingAAdviceTransacFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}

		/// <summary>
		/// Pointcut transaction text, edited through AspectTargetTransactionTypeConverter and
		/// stored separately from the PointcutTransaction link.
		/// </summary>
		[StringDomain]
		[MetaObject(APointcutTransactionMetaAttributeGuidString, "Weaving.APointcutTransaction")]
		[MetaAttribute(FieldHandlerType = typeof(WeavingAPointcutTransactionFieldHandler))]
		[TypeConverter(typeof(AspectTargetTransactionTypeConverter))]
		public string APointcutTransaction
		{
			get
			{
				return this.aPointcutTransactionPropertyStorage;
			}
			set
			{
				weavingAPointcutTransactionFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}

		/// <summary>
		/// Both aspect-name properties use AspectsTypeConverter and keep only strings; neither sets
		/// SourceAspect or PointcutAspect.
		/// </summary>
		[MetaObject(ArchElemAdviceAspectMetaAttributeGuidString, "Weaving.ArchElemAdviceAspect")]
		[StringDomain]
		[MetaAttribute(FieldHandlerType = typeof(WeavingArchElemAdviceAspectFieldHandler))]
		[TypeConverter(typeof(AspectsTypeConverter))]
		public string ArchElemAdviceAspect
		{
			get
			{
				return this.archElemAdviceAspectPropertyStorage;
			}
			set
			{
				weavingArchElemAdviceAspectFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}

		[MetaObject(ArchElemPointcutAspectMetaAttributeGuidString, "Weaving.ArchElemPointcutAspect")]
		[StringDomain]
		[TypeConverter(typeof(AspectsTypeConverter))]
		[MetaAttribute(FieldHandlerType = typeof(WeavingArchElemPointcutAspectFieldHandler))]
		public string ArchElemPointcutAspect
		{
			get
			{
				return this.archElemPointcutAspectPropertyStorage;
			}
			set
			{
				weavingArchElemPointcutAspectFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}

		/// <summary>
		/// Free text with no type converter, stored and changed like the other string properties.
		/// </summary>
		[StringDomain]
		[MetaObject(AdviceServiceParametresMetaAttributeGuidString, "Weaving.AdviceServiceParametres")]
		[MetaAttribute(FieldHandlerType = typeof(WeavingAdviceServiceParametresFieldHandler))]
		public string AdviceServiceParametres
		{
			get
			{
				return this.adviceServiceParametresPropertyStorage;
			}
			set
			{
				weavingAdviceServiceParametresFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}

		/// <summary>
		/// Free-text condition; the class stores it and never parses or evaluates it.
		/// </summary>
		[MetaObject(ConditionMetaAttributeGuidString, "Weaving.Condition")]
		[MetaAttribute(FieldHandlerType = typeof(WeavingConditionFieldHandler))]
		[StringDomain]
		public string Condition
		{
			get
			{
				return this.conditionPropertyStorage;
			}
			set
			{
				weavingConditionFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}

		[MetaObject(AAdviceParametersMetaAttributeGuidString, "Weaving.AAdviceParameters")]
		[StringDomain]
		[MetaAttribute(FieldHandlerType = typeof(WeavingAAdviceParametersFieldHandler))]
		public string AAdviceParameters
		{
			get
			{
				return this.aAdviceParametersPropertyStorage;
			}
			set
			{
				weavingAAdviceParametersFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}

		[StringDomain]
		[MetaAttribute(FieldHandlerType = typeof(WeavingAPoincutParametersFieldHandler))]
		[MetaObject(APoincutParametersMetaAttributeGuidString, "Weaving.APoincutParameters")]
		public string APoincutParameters
		{
			get
			{
				return this.aPoincutParametersPropertyStorage;
			}
			set
			{
				weavingAPoincutParametersFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}

		/// <summary>
		/// Navigates the ArchitecturalModelHasWeaving relationship from the weaving's role to the
		/// model role. The getter yields null when no link exists or the counterpart is not an
		/// ArchitecturalModel.
		/// </summary>
		public ArchitecturalModel ArchitecturalModel
		{
			get
			{
				// The false argument is passed through to GetCounterpartRolePlayer unchanged; the
				// as cast turns a role player of another type into null.
				return this.GetCounterpartRolePlayer(ArchitecturalModelHasWeaving.WeavingsMetaRoleGuid, ArchitecturalModelHasWeaving.ArchitecturalModelMetaRoleGuid, false) as ArchitecturalModel;
			}
			set
			{
				// The setter keeps at most one live link. An existing link to the same model is
				// left alone, any other live link is removed, and a new link is created only for a
				// non-null value.
				bool alreadyLinked = false;
				// Links are looked up from this weaving's own role, so they are the links where
				// this element plays the weavings side.
				IList links = this.GetElementLinks(ArchitecturalModelHasWeaving.WeavingsMetaRoleGuid);
				if (links.Count > 0)
				{
					// Debug-only check that the relationship holds a single link here; release
					// builds still loop, but the breaks below act on only the first live link.
					Debug.Assert(1 == links.Count);
					// The counterpart role metadata is looked up once, before the loop, so
					// GetRolePlayer can read the model end of each link.
					MetaRoleInfo counterpartRole = this.Partition.MetaDataDirectory.FindMetaRole(ArchitecturalModelHasWeaving.ArchitecturalModelMetaRoleGuid);
					// Links already marked removed are skipped, so a link deleted earlier in the
					// same transaction is not reconsidered.
					foreach (ElementLink link in links)
					{
						if (!link.IsRemoved)
						{
							ArchitecturalModel counterpart = link.GetRolePlayer(counterpartRole) as ArchitecturalModel;
							// Reference equality means an equal but distinct model object is
							// treated as a different model and causes relinking.
							if (counterpart != null && object.ReferenceEquals(counterpart, value))
							{
								alreadyLinked = true;
								break;
							}
							// Removing happens for a different model and also when value is null,
							// so assigning null detaches the weaving from its model.
							link.Remove();
							break;
						}
					}
				}
				// Example: the weaving is linked to model A and is assigned B. The loop removes
				// the A link and leaves alreadyLinked false, so a new link to B is created.
				// Assigning A again finds the match and creates nothing.
				if (!alreadyLinked && value != null)
				{
					// Both role assignments are required to create the link: the model fills the
					// ArchitecturalModel role and this weaving fills the Weavings role.
					RoleAssignment[] roleAssignments = new RoleAssignment[2];
					roleAssignments[0] = new RoleAssignment(ArchitecturalModelHasWeaving.ArchitecturalModelMetaRoleGuid, value);
					roleAssignments[1] = new RoleAssignment(ArchitecturalModelHasWeaving.WeavingsMetaRoleGuid, this);
					this.Partition.ElementFactory.CreateElementLink(typeof(ArchitecturalModelHasWeaving), roleAssignments);
				}
			}
		}

		/// <summary>
		/// Same replace-or-keep logic as ArchitecturalModel, applied to the
		/// ArchitecturalElementHasWeaving relationship; assigning null removes the current link.
		/// </summary>
		public ArchitecturalElement ArchitecturalElement
		{
			get
			{
				return this.GetCounterpartRolePlayer(ArchitecturalElementHasWeaving.WeavingsMetaRoleGuid, ArchitecturalElementHasWeaving.ArchitecturalElementMetaRoleGuid, false) as ArchitecturalElement;
			}
			set
			{
				bool alreadyLinked = false;
				IList links = this.GetElementLinks(ArchitecturalElementHasWeaving.WeavingsMetaRoleGuid);
				if (links.Count > 0)
				{
					Debug.Assert(1 == links.Count);
					MetaRoleInfo counterpartRole = this.Partition.MetaDataDirectory.FindMetaRole(ArchitecturalElementHasWeaving.ArchitecturalElementMetaRoleGuid);
					foreach (ElementLink link in links)
					{
						if (!link.IsRemoved)
						{
							ArchitecturalElement counterpart = link.GetRolePlayer(counterpartRole) as ArchitecturalElement;
							if (counterpart != null && object.ReferenceEquals(counterpart, value))
							{
								alreadyLinked = true;
								break;
							}
							link.Remove();
							break;
						}
					}
				}
				if (!alreadyLinked && value != null)
				{
					RoleAssignment[] roleAssignments = new RoleAssignment[2];
					roleAssignments[0] = new RoleAssignment(ArchitecturalElementHasWeaving.ArchitecturalElementMetaRoleGuid, value);
					roleAssignments[1] = new RoleAssignment(ArchitecturalElementHasWeaving.WeavingsMetaRoleGuid, this);
					this.Partition.ElementFactory.CreateElementLink(typeof(ArchitecturalElementHasWeaving), roleAssignments);
				}
			}
		}

		/// <summary>
		/// Source aspect end through WeavingHasAspectSource. The validation methods read it to
		/// check aspect presence, Concern equality and service and transaction membership.
		/// </summary>
		public Aspect SourceAspect
		{
			get
			{
				return this.GetCounterpartRolePlayer(WeavingHasAspectSource.WeavingSourceMetaRoleGuid, WeavingHasAspectSource.SourceAspectMetaRoleGuid, false) as Aspect;
			}
			set
			{
				bool alreadyLinked = false;
				IList links = this.GetElementLinks(WeavingHasAspectSource.WeavingSourceMetaRoleGuid);
				if (links.Count > 0)
				{
					Debug.Assert(1 == links.Count);
					MetaRoleInfo counterpartRole = this.Partition.MetaDataDirectory.FindMetaRole(WeavingHasAspectSource.SourceAspectMetaRoleGuid);
					foreach (ElementLink link in links)
					{
						if (!link.IsRemoved)
						{
							Aspect counterpart = link.GetRolePlayer(counterpartRole) as Aspect;
							if (counterpart != null && object.ReferenceEquals(counterpart, value))
							{
								alreadyLinked = true;
								break;
							}
							link.Remove();
							break;
						}
					}
				}
				if (!alreadyLinked && value != null)
				{
					RoleAssignment[] roleAssignments = new RoleAssignment[2];
					roleAssignments[0] = new RoleAssignment(WeavingHasAspectSource.SourceAspectMetaRoleGuid, value);
					roleAssignments[1] = new RoleAssignment(WeavingHasAspectSource.WeavingSourceMetaRoleGuid, this);
					this.Partition.ElementFactory.CreateElementLink(typeof(WeavingHasAspectSource), roleAssignments);
				}
			}
		}

		/// <summary>
		/// Pointcut aspect end through WeavingHasAspectTarget. It follows the same single-link
		/// setter rules, and a null assignment unlinks the current aspect.
		/// </summary>
		public Aspect PointcutAspect
		{
			get
			{
				return this.GetCounterpartRolePlayer(WeavingHasAspectTarget.WeavingTargetMetaRoleGuid, WeavingHasAspectTarget.PointcutAspectMetaRoleGuid, false) as Aspect;
			}
			set
			{
				bool alreadyLinked = false;
				IList links = this.GetElementLinks(WeavingHasAspectTarget.WeavingTargetMetaRoleGuid);
				if (links.Count > 0)
				{
					Debug.Assert(1 == links.Count);
					MetaRoleInfo counterpartRole = this.Partition.MetaDataDirectory.FindMetaRole(WeavingHasAspectTarget.PointcutAspectMetaRoleGuid);
					foreach (ElementLink link in links)
					{
						if (!link.IsRemoved)
						{
							Aspect counterpart = link.GetRolePlayer(counterpartRole) as Aspect;
							if (counterpart != null && object.ReferenceEquals(counterpart, value))
							{
								alreadyLinked = true;
								break;
							}
							link.Remove();
							break;
						}
					}
				}
				if (!alreadyLinked && value != null)
				{
					RoleAssignment[] roleAssignments = new RoleAssignment[2];
					roleAssignments[0] = new RoleAssignment(WeavingHasAspectTarget.PointcutAspectMetaRoleGuid, value);
					roleAssignments[1] = new RoleAssignment(WeavingHasAspectTarget.WeavingTargetMetaRoleGuid, this);
					this.Partition.ElementFactory.CreateElementLink(typeof(WeavingHasAspectTarget), roleAssignments);
				}
			}
		}

		/// <summary>
		/// Source service link through WeavingHasAServiceSource.
		/// ValidateCorrectnessServicesLinkedInWeaving expects it to be one of
		/// SourceAspect.AServices.
		/// </summary>
		public AService SourceService
		{
			get
			{
				return this.GetCounterpartRolePlayer(WeavingHasAServiceSource.WeavingMetaRoleGuid, WeavingHasAServiceSource.SourceServiceMetaRoleGuid, false) as AService;
			}
			set
			{
				bool alreadyLinked = false;
				IList links = this.GetElementLinks(WeavingHasAServiceSource.WeavingMetaRoleGuid);
				if (links.Count > 0)
				{
					Debug.Assert(1 == links.Count);
					MetaRoleInfo counterpartRole = this.Partition.MetaDataDirectory.FindMetaRole(WeavingHasAServiceSource.SourceServiceMetaRoleGuid);
					foreach (ElementLink link in links)
					{
						if (!link.IsRemoved)
						{
							AService counterpart = link.GetRolePlayer(counterpartRole) as AService;
							if (counterpart != null && object.ReferenceEquals(counterpart, value))
							{
								alreadyLinked = true;
								break;
							}
							link.Remove();
							break;
						}
					}
				}
				if (!alreadyLinked && value != null)
				{
					RoleAssignment[] roleAssignments = new RoleAssignment[2];
					roleAssignments[0] = new RoleAssignment(WeavingHasAServiceSource.SourceServiceMetaRoleGuid, value);
					roleAssignments[1] = new RoleAssignment(WeavingHasAServiceSource.WeavingMetaRoleGuid, this);
					this.Partition.ElementFactory.CreateElementLink(typeof(WeavingHasAServiceSource), roleAssignments);
				}
			}
		}

		/// <summary>
		/// Pointcut service link through WeavingHasAServiceTarget. Validation expects it to be one
		/// of PointcutAspect.AServices.
		/// </summary>
		public AService PointcutService
		{
			get
			{
				return this.GetCounterpartRolePlayer(WeavingHasAServiceTarget.WeavingMetaRoleGuid, WeavingHasAServiceTarget.PointcutServiceMetaRoleGuid, false) as AService;
			}
			set
			{
				bool alreadyLinked = false;
				IList links = this.GetElementLinks(WeavingHasAServiceTarget.WeavingMetaRoleGuid);
				if (links.Count > 0)
				{
					Debug.Assert(1 == links.Count);
					MetaRoleInfo counterpartRole = this.Partition.MetaDataDirectory.FindMetaRole(WeavingHasAServiceTarget.PointcutServiceMetaRoleGuid);
					foreach (ElementLink link in links)
					{
						if (!link.IsRemoved)
						{
							AService counterpart = link.GetRolePlayer(counterpartRole) as AService;
							if (counterpart != null && object.ReferenceEquals(counterpart, value))
							{
								alreadyLinked = true;
								break;
							}
							link.Remove();
							break;
						}
					}
				}
				if (!alreadyLinked && value != null)
				{
					RoleAssignment[] roleAssignments = new RoleAssignment[2];
					roleAssignments[0] = new RoleAssignment(WeavingHasAServiceTarget.PointcutServiceMetaRoleGuid, value);
					roleAssignments[1] = new RoleAssignment(WeavingHasAServiceTarget.WeavingMetaRoleGuid, this);
					this.Partition.ElementFactory.CreateElementLink(typeof(WeavingHasAServiceTarget), roleAssignments);
				}
			}
		}

		/// <summary>
		/// Source transaction link through WeavingHasTransaction_. Membership in
		/// SourceAspect.Transactions is checked only when that list is non-empty.
		/// </summary>
		public Transaction_ SourceTransaction
		{
			get
			{
				return this.GetCounterpartRolePlayer(WeavingHasTransaction_.WeavingMetaRoleGuid, WeavingHasTransaction_.SourceTransactionMetaRoleGuid, false) as Transaction_;
			}
			set
			{
				bool alreadyLinked = false;
				IList links = this.GetElementLinks(WeavingHasTransaction_.WeavingMetaRoleGuid);
				if (links.Count > 0)
				{
					Debug.Assert(1 == links.Count);
					MetaRoleInfo counterpartRole = this.Partition.MetaDataDirectory.FindMetaRole(WeavingHasTransaction_.SourceTransactionMetaRoleGuid);
					foreach (ElementLink link in links)
					{
						if (!link.IsRemoved)
						{
							Transaction_ counterpart = link.GetRolePlayer(counterpartRole) as Transaction_;
							if (counterpart != null && object.ReferenceEquals(counterpart, value))
							{
								alreadyLinked = true;
								break;
							}
							link.Remove();
							break;
						}
					}
				}
				if (!alreadyLinked && value != null)
				{
					RoleAssignment[] roleAssignments = new RoleAssignment[2];
					roleAssignments[0] = new RoleAssignment(WeavingHasTransaction_.SourceTransactionMetaRoleGuid, value);
					roleAssignments[1] = new RoleAssignment(WeavingHasTransaction_.WeavingMetaRoleGuid, this);
					this.Partition.ElementFactory.CreateElementLink(typeof(WeavingHasTransaction_), roleAssignments);
				}
			}
		}

		/// <summary>
		/// Pointcut transaction link through WeavingHasTransaction_1, kept apart from the source
		/// transaction relationship so both ends can be set independently.
		/// </summary>
		public Transaction_ PointcutTransaction
		{
			get
			{
				return this.GetCounterpartRolePlayer(WeavingHasTransaction_1.WeavingMetaRoleGuid, WeavingHasTransaction_1.PointcutTransactionMetaRoleGuid, false) as Transaction_;
			}
			set
			{
				bool alreadyLinked = false;
				IList links = this.GetElementLinks(WeavingHasTransaction_1.WeavingMetaRoleGuid);
				if (links.Count > 0)
				{
					Debug.Assert(1 == links.Count);
					MetaRoleInfo counterpartRole = this.Partition.MetaDataDirectory.FindMetaRole(WeavingHasTransaction_1.PointcutTransactionMetaRoleGuid);
					foreach (ElementLink link in links)
					{
						if (!link.IsRemoved)
						{
							Transaction_ counterpart = link.GetRolePlayer(counterpartRole) as Transaction_;
							if (counterpart != null && object.ReferenceEquals(counterpart, value))
							{
								alreadyLinked = true;
								break;
							}
							link.Remove();
							break;
						}
					}
				}
				if (!alreadyLinked && value != null)
				{
					RoleAssignment[] roleAssignments = new RoleAssignment[2];
					roleAssignments[0] = new RoleAssignment(WeavingHasTransaction_1.PointcutTransactionMetaRoleGuid, value);
					roleAssignments[1] = new RoleAssignment(WeavingHasTransaction_1.WeavingMetaRoleGuid, this);
					this.Partition.ElementFactory.CreateElementLink(typeof(WeavingHasTransaction_1), roleAssignments);
				}
			}
		}

		/// <summary>
		/// Store overload places the element in the store's default partition; the partition
		/// overload below passes its partition straight to the base class.
		/// </summary>
		public Weaving(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		public Weaving(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Store-based factories forward to the partition overloads using the default partition.
		/// </summary>
		public static Weaving CreateWeaving(Store store)
		{
			return CreateWeaving(store.DefaultPartition);
		}

		public static Weaving CreateAndInitializeWeaving(Store store, AttributeAssignment[] assignments)
		{
			return CreateAndInitializeWeaving(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// Creation goes through the partition's element factory and the result is cast to Weaving.
		/// </summary>
		public static Weaving CreateWeaving(Partition partition)
		{
			return (Weaving)partition.ElementFactory.CreateElement(typeof(Weaving));
		}

		/// <summary>
		/// Same as CreateWeaving but passes attribute assignments to the element factory so the new
		/// element is created with those values.
		/// </summary>
		public static Weaving CreateAndInitializeWeaving(Partition partition, AttributeAssignment[] assignments)
		{
			return (Weaving)partition.ElementFactory.CreateElement(typeof(Weaving), assignments);
		}

		/// <summary>
		/// Fixed root name that callers can pass to GenerateName.
		/// </summary>
		public override string RootName
		{
			get
			{
				return "Weaving";
			}
		}

		/// <summary>
		/// Builds a default element name by formatting rootName with the shared counter. The format
		/// is looked up first in a DomainModel_Resource type, then in Properties.Resources, and
		/// finally falls back to a literal.
		/// </summary>
		public override string GenerateName(string rootName)
		{
			// The counter is seeded only while it is zero, from the number of Weaving elements
			// already in this partition. With three existing weavings the first call uses 3.
			if (count == 0)
			{
				// If the partition holds no weavings the count stays zero, so the next call seeds
				// again from the directory.
				count = this.Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
			}

			// The flags let the reflection lookups find a static or instance property, public or
			// not.
			BindingFlags flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
			string format = "";

			// The resource type is resolved by name in this class's assembly without throwing; a
			// missing type or property leaves format empty and moves on to the next source.
			string domainResourceTypeName = this.GetType().Namespace + ".DomainModel_Resource";
			Type domainResourceType = Assembly.GetAssembly(this.GetType()).GetType(domainResourceTypeName, false);
			if (domainResourceType != null)
			{
				PropertyInfo objectNameProperty = domainResourceType.GetProperty("NewObjectName", flags);
				if (objectNameProperty != null)
				{
					// The property is read as static by passing a null target, and a non-string
					// value becomes null through the as cast.
					format = objectNameProperty.GetValue(null, new object[0]) as string;
				}
			}

			// Second source, used only when the first gave a null or empty format.
			if (string.IsNullOrEmpty(format))
			{
				string resourcesTypeName = this.GetType().Namespace + ".Properties.Resources";
				Type resourcesType = Assembly.GetAssembly(this.GetType()).GetType(resourcesTypeName, false);
				if (resourcesType != null)
				{
					PropertyInfo conceptNameProperty = resourcesType.GetProperty("NewConceptName", flags);
					if (conceptNameProperty != null)
					{
						format = conceptNameProperty.GetValue(null, new object[0]) as string;
					}
				}
			}

			// Final fallback: with rootName Weaving and a counter of 3 this yields Weaving 3.
			if (string.IsNullOrEmpty(format))
			{
				format = "{0} {1}";
			}

			// The post-increment uses the current counter and then advances it, so consecutive
			// calls yield Weaving 3 and then Weaving 4. The counter is static, so it keeps growing
			// across all partitions.
			return string.Format(CultureInfo.CurrentCulture, format, rootName, count++);
		}

		/// <summary>
		/// Field handler for Operator. The private constructor with the Instance property leaves
		/// one handler in use, the one cached in Weaving's static field.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class WeavingOperatorFieldHandler : TypedModelElementInlineFieldHandler<Weaving, WeavingOperator>
		{
			private WeavingOperatorFieldHandler()
			{
			}

			/// <summary>
			/// Returns the cached handler once Weaving's static field is set. While that field is
			/// being initialized it builds the single new handler that gets stored.
			/// </summary>
			public static WeavingOperatorFieldHandler Instance
			{
				get
				{
					if (Weaving.weavingOperatorFieldHandler != null)
					{
						return Weaving.weavingOperatorFieldHandler;
					}
					return new WeavingOperatorFieldHandler();
				}
			}

			/// <summary>
			/// Ties this handler to the Operator meta attribute identifier declared on Weaving.
			/// </summary>
			public sealed override Guid Id
			{
				get
				{
					return Weaving.OperatorMetaAttributeGuid;
				}
			}

			/// <summary>
			/// Reads the private backing field directly, which nested classes may do.
			/// </summary>
			protected sealed override WeavingOperator GetValue(Weaving element)
			{
				return element.operatorPropertyStorage;
			}

			/// <summary>
			/// Reports whether a change was applied. oldValue always receives the previous value,
			/// even when nothing changes.
			/// </summary>
			protected sealed override bool SetValue(Weaving element, WeavingOperator value, CommandFactory commandFactory, bool allowDuplicates, ref WeavingOperator oldValue)
			{
				oldValue = element.operatorPropertyStorage;
				// Equal enum values are skipped unless allowDuplicates is true. For example,
				// setting before over before returns false and raises no events.
				if (allowDuplicates || oldValue != value)
				{
					// The order is fixed: the changing notification sees the old field, the field
					// is assigned, then the changed notification sees the new value.
					this.OnValueChanging(element, oldValue, value);
					element.operatorPropertyStorage = value;
					this.OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Handler for AAdviceService. It follows the same singleton pattern as the Operator
		/// handler.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class WeavingAAdviceServiceFieldHandler : TypedModelElementInlineFieldHandler<Weaving, string>
		{
			private WeavingAAdviceServiceFieldHandler()
			{
			}

			public static WeavingAAdviceServiceFieldHandler Instance
			{
				get
				{
					if (Weaving.weavingAAdviceServiceFieldHandler != null)
					{
						return Weaving.weavingAAdviceServiceFieldHandler;
					}
					return new WeavingAAdviceServiceFieldHandler();
				}
			}

			public sealed override Guid Id
			{
				get
				{
					return Weaving.AAdviceServiceMetaAttributeGuid;
				}
			}

			protected sealed override string GetValue(Weaving element)
			{
				return element.aAdviceServicePropertyStorage;
			}

			/// <summary>
			/// The string != operator compares contents, so assigning an equal string from another
			/// instance counts as no change unless allowDuplicates is set.
			/// </summary>
			protected sealed override bool SetValue(Weaving element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.aAdviceServicePropertyStorage;
				if (allowDuplicates || oldValue != value)
				{
					this.OnValueChanging(element, oldValue, value);
					element.aAdviceServicePropertyStorage = value;
					this.OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Handler for APointcutService, reading and writing only aPointcutServicePropertyStorage.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class WeavingAPointcutServiceFieldHandler : TypedModelElementInlineFieldHandler<Weaving, string>
		{
			private WeavingAPointcutServiceFieldHandler()
			{
			}

			public static WeavingAPointcutServiceFieldHandler Instance
			{
				get
				{
					if (Weaving.weavingAPointcutServiceFieldHandler != null)
					{
						return Weaving.weavingAPointcutServiceFieldHandler;
					}
					return new WeavingAPointcutServiceFieldHandler();
				}
			}

			public sealed override Guid Id
			{
				get
				{
					return Weaving.APointcutServiceMetaAttributeGuid;
				}
			}

			protected sealed override string GetValue(Weaving element)
			{
				return element.aPointcutServicePropertyStorage;
			}

			/// <summary>
			/// Same contract as the other SetValue methods: oldValue is filled, and a true result
			/// means the notifications were raised and the field was replaced.
			/// </summary>
			protected sealed override bool SetValue(Weaving element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.aPointcutServicePropertyStorage;
				if (allowDuplicates || oldValue != value)
				{
					this.OnValueChanging(element, oldValue, value);
					element.aPointcutServicePropertyStorage = value;
					this.OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Handler for AAdviceTransac, bound to AAdviceTransacMetaAttributeGuid.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class WeavingAAdviceTransacFieldHandler : TypedModelElementInlineFieldHandler<Weaving, string>
		{
			private WeavingAAdviceTransacFieldHandler()
			{
			}

			public static WeavingAAdviceTransacFieldHandler Instance
			{
				get
				{
					if (Weaving.weavingAAdviceTransacFieldHandler != null)
					{
						return Weaving.weavingAAdviceTransacFieldHandler;
					}
					return new WeavingAAdviceTransacFieldHandler();
				}
			}

			public sealed override Guid Id
			{
				get
				{
					return Weaving.AAdviceTransacMetaAttributeGuid;
				}
			}

			protected sealed override string GetValue(Weaving element)
			{
				return element.aAdviceTransacPropertyStorage;
			}

			/// <summary>
			/// A null value differs from the initial empty string, so assigning null counts as a
			/// change and is stored.
			/// </summary>
			protected sealed override bool SetValue(Weaving element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.aAdviceTransacPropertyStorage;
				if (allowDuplicates || oldValue != value)
				{
					this.OnValueChanging(element, oldValue, value);
					element.aAdviceTransacPropertyStorage = value;
					this.OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Handler for APointcutTransaction, bound to APointcutTransactionMetaAttributeGuid.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class WeavingAPointcutTransactionFieldHandler : TypedModelElementInlineFieldHandler<Weaving, string>
		{
			private WeavingAPointcutTransactionFieldHandler()
			{
			}

			public static WeavingAPointcutTransactionFieldHandler Instance
			{
				get
				{
					if (Weaving.weavingAPointcutTransactionFieldHandler != null)
					{
						return Weaving.weavingAPointcutTransactionFieldHandler;
					}
					return new WeavingAPointcutTransactionFieldHandler();
				}
			}

			public sealed override Guid Id
			{
				get
				{
					return Weaving.APointcutTransactionMetaAttributeGuid;
				}
			}

			protected sealed override string GetValue(Weaving element)
			{
				return element.aPointcutTransactionPropertyStorage;
			}

			protected sealed override bool SetValue(Weaving element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.aPointcutTransactionPropertyStorage;
				if (allowDuplicates || oldValue != value)
				{
					this.OnValueChanging(element, oldValue, value);
					element.aPointcutTransactionPropertyStorage = value;
					this.OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Handler for ArchElemAdviceAspect. Only the aspect name text is stored; no aspect link is
		/// touched.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class WeavingArchElemAdviceAspectFieldHandler : TypedModelElementInlineFieldHandler<Weaving, string>
		{
			private WeavingArchElemAdviceAspectFieldHandler()
			{
			}

			public static WeavingArchElemAdviceAspectFieldHandler Instance
			{
				get
				{
					if (Weaving.weavingArchElemAdviceAspectFieldHandler != null)
					{
						return Weaving.weavingArchElemAdviceAspectFieldHandler;
					}
					return new WeavingArchElemAdviceAspectFieldHandler();
				}
			}

			public sealed override Guid Id
			{
				get
				{
					return Weaving.ArchElemAdviceAspectMetaAttributeGuid;
				}
			}

			protected sealed override string GetValue(Weaving element)
			{
				return element.archElemAdviceAspectPropertyStorage;
			}

			protected sealed override bool SetValue(Weaving element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.archElemAdviceAspectPropertyStorage;
				if (allowDuplicates || oldValue != value)
				{
					this.OnValueChanging(element, oldValue, value);
					element.archElemAdviceAspectPropertyStorage = value;
					this.OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Handler for ArchElemPointcutAspect, writing only archElemPointcutAspectPropertyStorage.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class WeavingArchElemPointcutAspectFieldHandler : TypedModelElementInlineFieldHandler<Weaving, string>
		{
			private WeavingArchElemPointcutAspectFieldHandler()
			{
			}

			public static WeavingArchElemPointcutAspectFieldHandler Instance
			{
				get
				{
					if (Weaving.weavingArchElemPointcutAspectFieldHandler != null)
					{
						return Weaving.weavingArchElemPointcutAspectFieldHandler;
					}
					return new WeavingArchElemPointcutAspectFieldHandler();
				}
			}

			public sealed override Guid Id
			{
				get
				{
					return Weaving.ArchElemPointcutAspectMetaAttributeGuid;
				}
			}

			protected sealed override string GetValue(Weaving element)
			{
				return element.archElemPointcutAspectPropertyStorage;
			}

			protected sealed override bool SetValue(Weaving element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.archElemPointcutAspectPropertyStorage;
				if (allowDuplicates || oldValue != value)
				{
					this.OnValueChanging(element, oldValue, value);
					element.archElemPointcutAspectPropertyStorage = value;
					this.OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Handler for AdviceServiceParametres, keeping the field's spelling as declared.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class WeavingAdviceServiceParametresFieldHandler : TypedModelElementInlineFieldHandler<Weaving, string>
		{
			private WeavingAdviceServiceParametresFieldHandler()
			{
			}

			public static WeavingAdviceServiceParametresFieldHandler Instance
			{
				get
				{
					if (Weaving.weavingAdviceServiceParametresFieldHandler != null)
					{
						return Weaving.weavingAdviceServiceParametresFieldHandler;
					}
					return new WeavingAdviceServiceParametresFieldHandler();
				}
			}

			public sealed override Guid Id
			{
				get
				{
					return Weaving.AdviceServiceParametresMetaAttributeGuid;
				}
			}

			protected sealed override string GetValue(Weaving element)
			{
				return element.adviceServiceParametresPropertyStorage;
			}

			protected sealed override bool SetValue(Weaving element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.adviceServiceParametresPropertyStorage;
				if (allowDuplicates || oldValue != value)
				{
					this.OnValueChanging(element, oldValue, value);
					element.adviceServiceParametresPropertyStorage = value;
					this.OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Handler for Condition. It stores the text without checking its content.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class WeavingConditionFieldHandler : TypedModelElementInlineFieldHandler<Weaving, string>
		{
			private WeavingConditionFieldHandler()
			{
			}

			public static WeavingConditionFieldHandler Instance
			{
				get
				{
					if (Weaving.weavingConditionFieldHandler != null)
					{
						return Weaving.weavingConditionFieldHandler;
					}
					return new WeavingConditionFieldHandler();
				}
			}

			public sealed override Guid Id
			{
				get
				{
					return Weaving.ConditionMetaAttributeGuid;
				}
			}

			protected sealed override string GetValue(Weaving element)
			{
				return element.conditionPropertyStorage;
			}

			protected sealed override bool SetValue(Weaving element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.conditionPropertyStorage;
				if (allowDuplicates || oldValue != value)
				{
					this.OnValueChanging(element, oldValue, value);
					element.conditionPropertyStorage = value;
					this.OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Handler for AAdviceParameters, bound to AAdviceParametersMetaAttributeGuid.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class WeavingAAdviceParametersFieldHandler : TypedModelElementInlineFieldHandler<Weaving, string>
		{
			private WeavingAAdviceParametersFieldHandler()
			{
			}

			public static WeavingAAdviceParametersFieldHandler Instance
			{
				get
				{
					if (Weaving.weavingAAdviceParametersFieldHandler != null)
					{
						return Weaving.weavingAAdviceParametersFieldHandler;
					}
					return new WeavingAAdviceParametersFieldHandler();
				}
			}

			public sealed override Guid Id
			{
				get
				{
					return Weaving.AAdviceParametersMetaAttributeGuid;
				}
			}

			protected sealed override string GetValue(Weaving element)
			{
				return element.aAdviceParametersPropertyStorage;
			}

			protected sealed override bool SetValue(Weaving element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.aAdviceParametersPropertyStorage;
				if (allowDuplicates || oldValue != value)
				{
					this.OnValueChanging(element, oldValue, value);
					element.aAdviceParametersPropertyStorage = value;
					this.OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Handler for APoincutParameters, keeping the property's spelling so the Id and the field
		/// stay consistent with the property above.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class WeavingAPoincutParametersFieldHandler : TypedModelElementInlineFieldHandler<Weaving, string>
		{
			private WeavingAPoincutParametersFieldHandler()
			{
			}

			public static WeavingAPoincutParametersFieldHandler Instance
			{
				get
				{
					if (Weaving.weavingAPoincutParametersFieldHandler != null)
					{
						return Weaving.weavingAPoincutParametersFieldHandler;
					}
					return new WeavingAPoincutParametersFieldHandler();
				}
			}

			public sealed override Guid Id
			{
				get
				{
					return Weaving.APoincutParametersMetaAttributeGuid;
				}
			}

			protected sealed override string GetValue(Weaving element)
			{
				return element.aPoincutParametersPropertyStorage;
			}

			/// <summary>
			/// The last handler shares the same notify, assign, notify order and the same false
			/// result for an unchanged value as every other handler in this class.
			/// </summary>
			protected sealed override bool SetValue(Weaving element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.aPoincutParametersPropertyStorage;
				if (allowDuplicates || oldValue != value)
				{
					this.OnValueChanging(element, oldValue, value);
					element.aPoincutParametersPropertyStorage = value;
					this.OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
		}
	}
}
