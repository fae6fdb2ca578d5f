/*
 * Defines the Aspect domain class of a modeling-SDK domain model: it is created through the
 * partition's element factory, names new instances, accepts pasted or merged child elements,
 * stores an enum Concern through an inline field handler, and exposes its relationships as
 * collections or single-valued link properties. The relationship properties build new wrappers on
 * every read, and the two single-valued setters replace the link that backs them. Most of the
 * class is a set of validation methods that the validation framework runs on Open or Menu. They
 * read those same relationship properties and log one error per broken rule against the aspect or
 * the offending child.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Validation;
using System.Text.RegularExpressions;
namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// DomainClass Aspect.
	/// </summary>
	[Serializable()]
	[ValidationState(ValidationState.Enabled)]
	[CLSCompliant(true)]
	[MetaClass("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObject("ddc98acc-7bd4-4bd0-b05d-c7b7e156736f", "Aspect")]
	public class Aspect : NamedElement
	{
		/// <summary>
		/// MetaClass Guid String for Aspect.
		/// </summary>
		public const string MetaClassGuidString = "ddc98acc-7bd4-4bd0-b05d-c7b7e156736f";

		/// <summary>
		/// MetaClass Guid for Aspect.
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);

		#region Constructors
		/// <summary>
		/// DomainClass Aspect Constructor.
		/// </summary>
		public Aspect(Store store, ModelDataBag bag) : base(store.DefaultPartition, bag)
		{
		}
		/// <summary>
		/// Factory method for Aspect. 
		/// </summary>
		public static Aspect CreateAspect(Store store)
		{
			// Forwards to the partition overload, so both overloads build the element through the
			// same element factory call and a store always gets its Aspect in the default
			// partition.
			return CreateAspect(store.DefaultPartition);
		}

		/// <summary>
		/// Factory method for Aspect. 
		/// </summary>
		/// <param name="assignments">Array of AttributeAssignment structures indicating attributes and their values.</param>
		public static Aspect CreateAndInitializeAspect(
			Store store,
			params AttributeAssignment[] assignments)
		{
			// Forwards with the same assignments array, so attribute initialization happens only
			// in the partition overload.
			return CreateAndInitializeAspect(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// DomainClass Aspect Constructor.
		/// </summary>
		public Aspect(Partition partition, ModelDataBag bag) : base(partition, bag)
		{
		}
		#endregion
		#region Factory methods
		/// <summary>
		/// Factory method for Aspect. 
		/// </summary>
		public static Aspect CreateAspect(Partition partition)
		{
			// Creation goes through the partition's ElementFactory rather than a constructor call;
			// the cast is what turns the factory's result into an Aspect.
			return (Aspect)partition.ElementFactory.CreateElement(typeof(Aspect));
		}

		/// <summary>
		/// Factory method for Aspect. 
		/// </summary>
		/// <param name="assignments">Array of AttributeAssignment structures indicating attributes and their values.</param>
		public static Aspect CreateAndInitializeAspect(
			Partition partition,
			params AttributeAssignment[] assignments)
		{
			// The factory applies each AttributeAssignment while creating the element, so callers
			// need no separate property sets afterwards.
			return (Aspect)partition.ElementFactory.CreateElement(typeof(Aspect), assignments);
		}
		#endregion

		#region Name generation methods

		/// <summary>
		/// Used as the rootName argument that GenerateName formats into new element names such as
		/// "Aspect 0".
		/// </summary>
		public override string RootName { get { return "Aspect"; } }

		/// <summary>
		/// Static, so one counter is shared by every Aspect instance in every partition and store
		/// in the process; GenerateName seeds it lazily and advances it once per generated name.
		/// </summary>
		private static int count = 0;
		/// <summary>
		/// Builds a default name from rootName and a running number. The format string is looked up
		/// by reflection in up to two resource classes of this assembly and falls back to "{0}
		/// {1}". Example: rootName "Aspect" with count 3 gives "Aspect 3" and leaves count at 4.
		/// </summary>
		public override string GenerateName(string rootName)
		{
			// Seeding happens only while count is zero. If the partition holds no Aspect elements
			// yet, count stays 0, the first name gets number 0, and the post-increment then makes
			// it 1.
			if (count == 0)
			{
				// Counts existing elements of this metaclass in the current partition, so
				// numbering continues past the aspects that already exist there.
				count = this.Partition.ElementDirectory.GetElements(Aspect.MetaClassGuid).Count;
			}
			string newNameFormat = null;
			// The resource type name is built from this type's namespace, so moving the class to
			// another namespace changes which resource class is searched.
			string resourceNameSpace = this.GetType().Namespace + ".DomainModel_Resource";
			// Passing false makes GetType return null instead of throwing when the resource class
			// is absent, which sends control to the next fallback.
			Type t = Assembly.GetAssembly(this.GetType()).GetType(resourceNameSpace, false);
			if (t != null)
			{
				// The flags accept public or non-public, static or instance properties, but
				// GetValue below is called with a null target.
				PropertyInfo pi = t.GetProperty("NewObjectName", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance);
				if (pi != null)
				{
					// A non-string value becomes null through the as cast and is treated like a
					// missing property by the IsNullOrEmpty checks that follow.
					newNameFormat = pi.GetValue(null, new object[] { }) as string;
				}
			}

			if (string.IsNullOrEmpty(newNameFormat))// Since we did not find a valid name format from the generated domain model resource name space, we will use the old method...
			{
				// Second lookup, reached only when the first resource class gave no usable format.
				string resourceNameSpace2 = this.GetType().Namespace + ".Properties.Resources";
				Type t2 = Assembly.GetAssembly(this.GetType()).GetType(resourceNameSpace2, false);
				if (t2 != null)
				{
					// A different property name from the first lookup; both must yield a format
					// with {0} for the root name and {1} for the number.
					PropertyInfo pi2 = t2.GetProperty("NewConceptName", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance);
					if (pi2 != null)
					{
						newNameFormat = pi2.GetValue(null, new object[] { }) as string;
					}
				}
			}

			if (string.IsNullOrEmpty(newNameFormat))
			{
				// The last-resort format puts the root name, a space and the number together, for
				// example "Aspect 7".
				newNameFormat = "{0} {1}";
			}
			// Formats with the current culture, which affects how the number is rendered; count++
			// returns the old value, so the shown number is the one before the increment.
			return String.Format(CultureInfo.CurrentCulture, newNameFormat, rootName, count++);
		}
		#endregion

		#region Copy/Paste, Drag/Drop, Merge methods
		/// <summary>
		/// Decides whether a prototype from paste, drag/drop or merge may become a child of this
		/// aspect. A null prototype is refused. Otherwise the prototype's metaclass implementation
		/// must be assignable to one of the seven types checked below. The same seven types are the
		/// ones MergeRelate links into collections, so the two lists must stay in step.
		/// </summary>
		protected override bool CanAddChildElement(ElementGroupPrototype elementGroupPrototype, ProtoElementBase protoElement)
		{
			if (protoElement != null)
			{
				// check that it's legal to add an element with the given metaclass.
				bool result = false;
				// Resolves the prototype's metaclass id to its metadata so the implementation type
				// can be compared with the accepted child types.
				MetaClassInfo currentMetaClass = Store.MetaDataDirectory.FindMetaClass(protoElement.MetaClassId);

				// IsAssignableFrom also accepts subclasses, so any type derived from PlayedRole
				// passes this check.
				if (typeof(PlayedRole).IsAssignableFrom(currentMetaClass.ImplementationClass))
					result = true;

				if (typeof(AService).IsAssignableFrom(currentMetaClass.ImplementationClass))
					result = true;

				if (typeof(Precondition).IsAssignableFrom(currentMetaClass.ImplementationClass))
					result = true;

				if (typeof(Transaction_).IsAssignableFrom(currentMetaClass.ImplementationClass))
					result = true;

				if (typeof(Valuation).IsAssignableFrom(currentMetaClass.ImplementationClass))
					result = true;

				if (typeof(Constraint).IsAssignableFrom(currentMetaClass.ImplementationClass))
					result = true;

				if (typeof(Attribute).IsAssignableFrom(currentMetaClass.ImplementationClass))
					result = true;

				// The checks only ever set result to true, so their order does not matter and one
				// match is enough.
				return result;
			}

			return false;
		}

		/// <summary>
		/// Called after CanAddChildElement has accepted an element. The base merge runs first, then
		/// the element is attached to the collection that matches its runtime type.
		/// </summary>
		public override void MergeRelate(ModelElement sourceElement, ElementGroup elementGroup)
		{
			base.MergeRelate(sourceElement, elementGroup);

			// Returning after the base call means a null source still reaches the base
			// implementation but adds nothing here.
			if (sourceElement == null)
				return;

			// Each of the following type tests is independent and has no else, so an element
			// matching more than one test would be added to each matching collection.
			PlayedRole plR = sourceElement as PlayedRole;
			if (plR != null)
				this.PlayedRoles.Add(plR);

			AService aSer = sourceElement as AService;
			if (aSer != null)
				this.AServices.Add(aSer);

			Precondition pre = sourceElement as Precondition;
			if (pre != null)
				this.Preconditions.Add(pre);

			Transaction_ tr = sourceElement as Transaction_;
			if (tr != null)
				this.Transactions.Add(tr);

			Valuation val = sourceElement as Valuation;
			if (val != null)
				this.Valuations.Add(val);

			Constraint cons = sourceElement as Constraint;
			if (cons != null)
				this.Constraints.Add(cons);

			// Attribute here is resolved from this namespace's usings; the checks in
			// CanAddChildElement use the same name.
			Attribute at = sourceElement as Attribute;
			if (at != null)
				this.Attributes.Add(at);
		}
		#endregion
		#region Enum property Concern

		/// <summary>
		/// MetaDataTag Identifier String for Concern.
		/// </summary>
		public const string ConcernMetaAttributeGuidString = "5bccd4fe-c151-4921-b90a-9b44743dafaf";

		/// <summary>
		/// Backing field that the Concern getter returns directly; writes reach it only through the
		/// field handler.
		/// </summary>
		private AspectConcern concernPropertyStorage;

		/// <summary>
		/// Shared handler for every Aspect. While this initializer runs the field is still null, so
		/// Instance takes its else branch and returns a new handler, which is what gets stored
		/// here.
		/// </summary>
		private static AspectConcernFieldHandler aspectConcernFieldHandler = AspectConcernFieldHandler.Instance;

		/// <summary>
		/// Value for Concern.
		/// MetaAttribute
		/// </summary>
		[MetaObject("5bccd4fe-c151-4921-b90a-9b44743dafaf", "Aspect.Concern")]
		[MetaAttribute(FieldHandlerType = typeof(AspectConcernFieldHandler))]
		[EnumerationDomain(EnumerationType = typeof(AspectConcern), DefaultEnumerationValueName = "Functional")]
		public AspectConcern Concern
		{
			// Reads the field directly, with no handler call.
			get
			{
				return this.concernPropertyStorage;
			}
			// Writes go through the field handler with the transaction manager's command factory
			// and allowDuplicates false, so an unchanged value makes the handler skip the change
			// events.
			set
			{
				aspectConcernFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}

		/// <summary>
		/// MetaDataTag Identifier for Concern.
		/// </summary>
		public static readonly Guid ConcernMetaAttributeGuid = new Guid(ConcernMetaAttributeGuidString);
		#region AspectConcernFieldHandler
		/// <summary>
		/// Provides the InlineFieldHandler for the Concern property.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class AspectConcernFieldHandler : TypedModelElementInlineFieldHandler<Aspect, AspectConcern>
		{
			#region Constructors and Factory
			/// <summary>
			/// Private, so instances come only from the Instance property.
			/// </summary>
			private AspectConcernFieldHandler() : base()
			{
			}

			/// <summary>
			/// Instance property for the singleton.
			/// </summary>
			public static AspectConcernFieldHandler Instance
			{
				// Returns the cached handler once the static field is set, and otherwise builds a
				// new one; only the first call during static initialization is expected to reach
				// the else branch.
				get
				{
					if (null != Aspect.aspectConcernFieldHandler)
					{
						return Aspect.aspectConcernFieldHandler;
					}
					return new AspectConcernFieldHandler();
				}
			}
			#endregion
			#region FieldHandlerOverrides
			/// <summary>
			/// Gets the Guid of the FieldHandler.
			/// </summary>
			public override sealed Guid Id
			{
				// Returns the Concern attribute Guid, which is the id the MetaObject attribute on
				// Concern also carries.
				get
				{
					return ConcernMetaAttributeGuid;
				}
			}
			/// <summary>
			/// Retrieves the value of the Concern property.
			/// </summary>
			protected override sealed AspectConcern GetValue(Aspect element)
			{
				// Reads the backing field of the given element, which lets the handler work for
				// any Aspect instance.
				return element.concernPropertyStorage;
			}
			/// <summary>
			/// Returns true and raises changing and changed events around the write when the value
			/// differs or duplicates are allowed; otherwise it leaves the field as it is and
			/// returns false. oldValue is set in both cases, so callers always receive the previous
			/// value.
			/// </summary>
			protected override sealed bool SetValue(Aspect element, AspectConcern value, CommandFactory commandFactory, bool allowDuplicates, ref AspectConcern oldValue)
			{
				oldValue = element.concernPropertyStorage;
				if (allowDuplicates || oldValue != value)
				{
					// The changing notification is raised while the field still holds the old
					// value; the changed notification below is raised after the write.
					this.OnValueChanging(element, oldValue, value);
					element.concernPropertyStorage = value;
					this.OnValueChanged(element, oldValue, value);
					return true;
				}
				else
				{
					return false;
				}
			}
			#endregion
		}
		#endregion
		#endregion
		#region Library methods

		/// <summary>
		/// Each of these collection properties builds a new collection object on every read,
		/// passing this element and the two role Guids of one relationship; the order of the Guids
		/// names this element's role first and the counterpart role second.
		/// </summary>
		public ArchitecturalElementMoveableCollection ArchitecturalElement
		{
			get
			{
				return new ArchitecturalElementMoveableCollection(this, ArchitecturalElementHasAspect.AspectsMetaRoleGuid, ArchitecturalElementHasAspect.ArchitecturalElementMetaRoleGuid);
			}
		}

		public AttributeMoveableCollection Attributes
		{
			get
			{
				return new AttributeMoveableCollection(this, AspectHasAttribute.AspectMetaRoleGuid, AspectHasAttribute.AttributesMetaRoleGuid);
			}
		}

		public AServiceMoveableCollection AServices
		{
			get
			{
				return new AServiceMoveableCollection(this, AspectHasAService.AspectMetaRoleGuid, AspectHasAService.AServicesMetaRoleGuid);
			}
		}

		/// <summary>
		/// Single-valued side of the model-to-aspect relationship: the getter returns the
		/// counterpart role player, and the cast gives null when there is no link.
		/// </summary>
		public ArchitecturalModel ArchitecturalModel
		{
			get
			{
				return base.GetCounterpartRolePlayer(ArchitecturalModelHasAspect.AspectsMetaRoleGuid,
							ArchitecturalModelHasAspect.ArchitecturalModelMetaRoleGuid, false) as ArchitecturalModel;
			}
			set
			{
				// found records whether the existing link already points at the requested model,
				// in which case nothing is removed or created.
				bool found = false;
				// Store the old linked element so that it can be deleted.
				IList linksToRemove = base.GetElementLinks(ArchitecturalModelHasAspect.AspectsMetaRoleGuid);
				// Debug.Assert states the expectation of at most one link; release builds do not
				// check it.
				if (linksToRemove.Count > 0)
				{
					Debug.Assert(1 == linksToRemove.Count);
					// Find out whether or not the old linked element and the new linked element are the same.
					MetaRoleInfo linkedRole = this.Partition.MetaDataDirectory.FindMetaRole(ArchitecturalModelHasAspect.ArchitecturalModelMetaRoleGuid);
					// Only the first link that is not already removed is looked at, because of the
					// break below. Example: setting the same model again sets found and keeps the
					// link; setting another model removes the old link and creates a new one.
					foreach (ElementLink linkToRemove in linksToRemove)
					{
						if (!linkToRemove.IsRemoved)
						{
							ArchitecturalModel oldValue = linkToRemove.GetRolePlayer(linkedRole) as ArchitecturalModel;
							if ((null != oldValue) && object.ReferenceEquals(oldValue, value))
							{
								found = true;
							}
							else
							{
								// The link is being replaced by a different link so delete.
								linkToRemove.Remove();
							}
							// The loop stops after the first live link, so any further links are
							// left as they are.
							break;
						}
					}
				}
				// Setting null only removes the old link. A new link is created only for a
				// non-null value that is not already linked.
				if ((!found) && (null != value))
				{
					// The RoleAssignment pairs name which role each player fills; swapping the
					// Guids would link the two elements in the wrong roles.
					RoleAssignment[] roleAssignments = new RoleAssignment[2];
					roleAssignments[0] = new RoleAssignment(ArchitecturalModelHasAspect.ArchitecturalModelMetaRoleGuid, value);
					roleAssignments[1] = new RoleAssignment(ArchitecturalModelHasAspect.AspectsMetaRoleGuid, this);
					this.Partition.ElementFactory.CreateElementLink(typeof(ArchitecturalModelHasAspect), roleAssignments);
				}
			}
		}

		public ValuationMoveableCollection Valuations
		{
			get
			{
				return new ValuationMoveableCollection(this, AspectHasValuation.AspectMetaRoleGuid, AspectHasValuation.ValuationsMetaRoleGuid);
			}
		}

		public PreconditionMoveableCollection Preconditions
		{
			get
			{
				return new PreconditionMoveableCollection(this, AspectHasPrecondition.AspectMetaRoleGuid, AspectHasPrecondition.PreconditionsMetaRoleGuid);
			}
		}
		public ConstraintMoveableCollection Constraints
		{
			get
			{
				return new ConstraintMoveableCollection(this, AspectHasConstraint.AspectMetaRoleGuid, AspectHasConstraint.ConstraintsMetaRoleGuid);
			}
		}

		public InterfaceMoveableCollection Interfaces
		{
			get
			{
				return new InterfaceMoveableCollection(this, AspectHasInterface.AspectMetaRoleGuid, AspectHasInterface.InterfacesMetaRoleGuid);
			}
		}

		/// <summary>
		/// Same replace-the-link pattern as ArchitecturalModel, applied to the aspect-to-protocol
		/// relationship.
		/// </summary>
		public Protocol Protocol
		{
			get
			{
				return base.GetCounterpartRolePlayer(AspectHasProtocol.AspectMetaRoleGuid,
							AspectHasProtocol.ProtocolMetaRoleGuid, false) as Protocol;
			}
			set
			{
				bool found = false;
				// Store the old linked element so that it can be deleted.
				IList linksToRemove = base.GetElementLinks(AspectHasProtocol.AspectMetaRoleGuid);
				if (linksToRemove.Count > 0)
				{
					Debug.Assert(1 == linksToRemove.Count);
					// Find out whether or not the old linked element and the new linked element are the same.
					MetaRoleInfo linkedRole = this.Partition.MetaDataDirectory.FindMetaRole(AspectHasProtocol.ProtocolMetaRoleGuid);
					foreach (ElementLink linkToRemove in linksToRemove)
					{
						if (!linkToRemove.IsRemoved)
						{
							Protocol oldValue = linkToRemove.GetRolePlayer(linkedRole) as Protocol;
							if ((null != oldValue) && object.ReferenceEquals(oldValue, value))
							{
								found = true;
							}
							else
							{
								// The link is being replaced by a different link so delete.
								linkToRemove.Remove();
							}
							break;
						}
					}
				}
				// As in the ArchitecturalModel setter, null leaves the aspect without a protocol
				// and a new link is made only when the value changes.
				if ((!found) && (null != value))
				{
					RoleAssignment[] roleAssignments = new RoleAssignment[2];
					roleAssignments[0] = new RoleAssignment(AspectHasProtocol.ProtocolMetaRoleGuid, value);
					roleAssignments[1] = new RoleAssignment(AspectHasProtocol.AspectMetaRoleGuid, this);
					this.Partition.ElementFactory.CreateElementLink(typeof(AspectHasProtocol), roleAssignments);
				}
			}
		}
		public PlayedRoleMoveableCollection PlayedRoles
		{
			get
			{
				return new PlayedRoleMoveableCollection(this, AspectHasPlayedRole.AspectMetaRoleGuid, AspectHasPlayedRole.PlayedRolesMetaRoleGuid);
			}
		}

		/// <summary>
		/// WeavingSource and WeavingTarget return the same collection type but read different
		/// relationships, selected by their role Guids.
		/// </summary>
		public WeavingMoveableCollection WeavingSource
		{
			get
			{
				return new WeavingMoveableCollection(this, WeavingHasAspectSource.SourceAspectMetaRoleGuid, WeavingHasAspectSource.WeavingSourceMetaRoleGuid);
			}
		}

		public WeavingMoveableCollection WeavingTarget
		{
			get
			{
				return new WeavingMoveableCollection(this, WeavingHasAspectTarget.PointcutAspectMetaRoleGuid, WeavingHasAspectTarget.WeavingTargetMetaRoleGuid);
			}
		}

		public Transaction_MoveableCollection Transactions
		{
			get
			{
				return new Transaction_MoveableCollection(this, AspectHasOperation.AspectMetaRoleGuid, AspectHasOperation.TransactionsMetaRoleGuid);
			}
		}

		/// <summary>
		/// Each rule below is marked as a ValidationMethod for the Open and Menu categories, and
		/// most are also in the custom category "AspectPartialVerification". They report through
		/// context.LogError with a code string and the element to point at.
		/// </summary>
		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidatetHaveProperName(ValidationContext context)
		{
			// A name passes only if it starts with an ASCII letter followed by letters, digits or
			// underscores. Example: "Log_2" passes, while "2Log", "my aspect" and a blank name
			// each log AspectNameIncorrect.
			if ((this.Name == null) || (this.Name.Trim().Length == 0) || !Regex.IsMatch(this.Name, "^[A-Za-z][A-Za-z0-9_]*$"))
			{
				string errorMessage = "The name " + this.Name + " isn´t a proper name to aspect.";
				context.LogError(errorMessage, "AspectNameIncorrect", this);
			}
		}

		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateAspectHasBeginEndService(ValidationContext context)
		{
			// The four flags are kept across one pass over AServices, so each problem is reported
			// once however many times it occurs.
			bool endFound = false, beginTwice = false, endTwice = false, beginFound = false;
			if (this.AServices != null)
			{
				// Iterates the aspect services typed as Service, so Begin and End are recognized
				// by runtime type tests.
				foreach (Service ser in this.AServices)
				{
					if (ser is Begin)
					{
						// The second Begin seen sets beginTwice; a third changes nothing more.
						// Example: Begin, X, Begin with no End logs AspectNoEndService and
						// AspectBeginServiceTwice.
						if (beginFound)
							beginTwice = true;
						beginFound = true;
					}

					if (ser is End)
					{
						if (endFound)
							endTwice = true;
						endFound = true;
					}
				}
				if (!beginFound)
				{
					string errorMessage = "The aspect " + this.Name + " hasn't a begin service.";
					context.LogError(errorMessage, "AspectNoBeginService", this);
				}
				if (!endFound)
				{
					string errorMessage = "The aspect " + this.Name + " hasn't a end service.";
					context.LogError(errorMessage, "AspectNoEndService", this);
				}
				if (beginTwice)
				{
					string errorMessage = "The aspect " + this.Name + " has twice or more times begin service.";
					context.LogError(errorMessage, "AspectBeginServiceTwice", this);
				}
				if (endTwice)
				{
					string errorMessage = "The aspect " + this.Name + " has twice or more times end service.";
					context.LogError(errorMessage, "AspectEndServiceTwice", this);
				}
			}
		}

		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateAspectHasntRepitedServices(ValidationContext context)
		{
			if (this.AServices != null)
			{
				// For each index, scans only the later services for the same name. The flag starts
				// true and turns false on a match, and false is what triggers the error.
				for (int i = 0; i < this.AServices.Count; i++)
				{
					int other;
					bool repited = true;
					for (other = i + 1; other < this.AServices.Count; other++)
					{
						if (this.AServices[other].Name.Equals(this.AServices[i].Name))
						{
							if (repited)
								repited = false;
						}
					}
					// Services are compared by Name with Equals, so case matters. Example: three
					// services named "run" log at index 0 and at index 1, two errors for the same
					// name.
					if (repited == false)
					{
						string errorMessage = "The aspect " + this.Name + " has the service " + this.AServices[i].Name + " twice or more times.";
						context.LogError(errorMessage, "AspectServiceTwice", this);
					}
				}
			}
		}

		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateAspectHasOneAService(ValidationContext context)
		{
			// Only the count is checked, not the kinds of services. Any three services pass, and
			// with fewer than three the error is logged.
			if (this.AServices.Count < 3)// Begin, Aservice and End
			{
				string errorMessage = "The aspect " + this.Name + " hasn´t enough services. In addition to begin and end services, it needs another service.";
				context.LogError(errorMessage, "AspectHasntAService", this);
			}
		}

		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateAspectHasntPreconditionsInBeginService(ValidationContext context)
		{
			// condB is one flag for the whole aspect, so several preconditions on Begin services
			// still give a single error.
			bool condB = false;

			if (AServices != null)
			{
				foreach (Service ser in AServices)
				{
					if (ser is Begin)
					{
						foreach (Precondition p in this.Preconditions)
						{
							// A precondition belongs to Begin when its Service equals a Begin
							// entry of AServices; it is read from this aspect's Preconditions, not
							// from the service.
							if (p.Service.Equals(ser))
							{
								condB = true;
							}
						}
					}
				}
				if (condB == true)
				{
					string errorMessage = "The aspect " + this.Name + " begin service has preconditions associated.";
					context.LogError(errorMessage, "AspectBeginServicePreconditions", this);
				}
			}
		}

		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateAspectServiceHasntArgumentTwice(ValidationContext context)
		{
			if (this.AServices != null)
				foreach (AService aService in this.AServices)
				{
					// Compares every pair of arguments once. Example: three arguments all named
					// "x" give the pairs (0,1), (0,2) and (1,2), so three errors are logged
					// against the service.
					for (int arg1 = 0; arg1 < aService.Arguments.Count; arg1++)
						for (int arg2 = (arg1 + 1); arg2 < aService.Arguments.Count; arg2++)
							if (aService.Arguments[arg1].Name == aService.Arguments[arg2].Name)
							{
								string errorMessage = "The aspect service " + aService.Name + " has twice or more times the argument " + aService.Arguments[arg1].Name + ".";
								context.LogError(errorMessage, "AspectServiceArgumentError", aService);
							}
				}
		}

		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateAspectServiceHasProperName(ValidationContext context)
		{
			if (this.AServices != null)
				foreach (AService aService in this.AServices)
				{
					// Begin and End services are exempt from the naming rule.
					if (!(aService is Begin) && !(aService is End))
					{
						// Unlike the aspect name rule, a service name must start with a lowercase
						// ASCII letter. Example: "notify" passes and "Notify" fails.
						if ((aService.Name == null) || (aService.Name.Trim().Length == 0) || !Regex.IsMatch(aService.Name, "^[a-z][A-Za-z0-9_]*$"))
						{
							string errorMessage = "The name of the service " + aService.Name + " isn´t a proper name to a service in the aspect " + this.Name + ".";
							context.LogError(errorMessage, "AspectServiceNameIncorrect", aService);
						}
					}
				}
		}

		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateArgumentAspectServiceHasProperName(ValidationContext context)
		{
			if (this.AServices != null)
				foreach (AService aService in this.AServices)
				{
					if (aService.Arguments != null)
						foreach (Argument argument in aService.Arguments)
						{
							// Arguments use the same letter-first pattern as aspect names. The
							// error is logged against the owning service rather than the argument.
							if ((argument.Name == null) || (argument.Name.Trim().Length == 0) || !Regex.IsMatch(argument.Name, "^[A-Za-z][A-Za-z0-9_]*$"))
							{
								string errorMessage = "The argument name " + argument.Name + " isn´t a proper name to a argument to the service " + aService.Name + " in the aspect " + this.Name + ".";
								context.LogError(errorMessage, "ArgumentNameIncorrect", aService);
							}
						}
				}
		}

		/// <summary>
		/// This rule has only the Open and Menu categories, so it does not run in the
		/// "AspectPartialVerification" category.
		/// </summary>
		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		private void ValidateAspectArgumentsDomain(ValidationContext context)
		{
			if (this.AServices != null)
				foreach (AService aService in this.AServices)
				{
					if (aService.Arguments != null)
					{
						foreach (Argument argument in aService.Arguments)
						{
							bool finded = false;

							// An argument with no Domain is reported as incorrect, because finded
							// stays false.
							if (argument.Domain != null)
							{
								// Reads this.ArchitecturalModel.Domains, so it relies on the
								// aspect being linked to a model whenever an argument has a
								// Domain.
								foreach (Domain aModelDomain in this.ArchitecturalModel.Domains)
								{
									if (argument.Domain.Equals(aModelDomain))
									{
										if (!finded)
											finded = true;
									}
								}
							}
							if (!finded)
							{
								string errorMessage = "The argument " + argument.Name + " in the aspect " + this.Name + " has an incorrect domain.";
								context.LogError(errorMessage, "AspectArgumentIncorrectDomain", aService);
							}
						}
					}
				}
		}

		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateAspectAttributesHasProperName(ValidationContext context)
		{
			if (this.Attributes != null)
				foreach (Attribute attribute in this.Attributes)
				{
					// Attribute names follow the same letter-first pattern as aspect names, and
					// they log under the ArgumentNameIncorrect code.
					if ((attribute.Name == null) || (attribute.Name.Trim().Length == 0) || !Regex.IsMatch(attribute.Name, "^[A-Za-z][A-Za-z0-9_]*$"))
					{
						string errorMessage = "The name " + attribute.Name + " isn´t a proper attribute name in the aspect " + this.Name + ".";
						context.LogError(errorMessage, "ArgumentNameIncorrect", attribute);
					}
				}
		}

		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateAttributeAssociated(ValidationContext context)
		{
			if (this.Attributes != null)
				foreach (Attribute atr in this.Attributes)
				{
					bool finded = false;
					// Same domain check as for arguments: the attribute's Domain must equal one of
					// the model's Domains, and a missing Domain is reported.
					if (atr.Domain != null)
					{
						foreach (Domain domain in this.ArchitecturalModel.Domains)
						{
							if (atr.Domain.Equals(domain))
							{
								if (!finded)
									finded = true;
							}
						}
					}
					if (!finded)
					{
						string errorMessage = "The attribute " + atr.Name + " in aspect " + this.Name + " has a incorrect domain.";
						context.LogError(errorMessage, "AttributeIncorrectDomain", atr);
					}
				}
		}

		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateServicesInInterfaceAspect(ValidationContext context)
		{
			// funded is reset for each interface service, and the match is made by service Name
			// only, not by identity or signature.
			bool funded = false;
			if (this.Interfaces != null)
				foreach (Interface iface in this.Interfaces)
				{
					if (iface.IServices != null)
						foreach (Service servIface in iface.IServices)
						{
							funded = false;
							if (this.AServices != null)
								foreach (Service servAsp in this.AServices)
								{
									if (servIface.Name == servAsp.Name)
									{
										if (!funded)
											funded = true;
									}
								}
							// An interface service with no same-named aspect service gives one
							// error per interface and service pair.
							if (!funded)
							{
								string errorMessage = "In the aspect " + this.Name + " the service " + servIface.Name + " of the interface " + iface.Name + " imported by this aspect is not implemented";
								context.LogError(errorMessage, "AspectNoImplentService", this);
							}
						}
				}
		}

		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateInterfacePlayedRoleInAspect(ValidationContext context)
		{
			if (this.Interfaces != null)
				foreach (Interface iface in this.Interfaces)
				{
					// Each interface the aspect holds needs at least one PlayedRole whose
					// Interface equals it; played roles without an Interface are skipped.
					bool funded = false;
					if (this.PlayedRoles != null)
						foreach (PlayedRole pr in this.PlayedRoles)
						{
							if (pr.Interface != null && pr.Interface.Equals(iface))
							{
								if (!funded)
									funded = true;
							}
						}
					if (!funded)
					{
						string errorMessage = "In the aspect " + this.Name + " must define at least one played_role for the interface" + iface.Name + ".";
						context.LogError(errorMessage, "InterfaceNoPlayedRole", this);
					}
				}

		}

		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateAspectHasProtocol(ValidationContext context)
		{
			// Uses the Protocol getter, which gives null when no AspectHasProtocol link exists.
			if (this.Protocol == null)
			{
				string errorMessage = "The aspect " + this.Name + " has no protocol.";
				context.LogError(errorMessage, "AspectNoProtocol", this);
			}
		}

		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateAspectProtocolNameSameAspect(ValidationContext context)
		{
			if (this.Protocol != null)
			{
				// The names are compared case-insensitively through ToLower. The check below
				// repeats the same condition, so one mismatch logs both messages under the same
				// code.
				if (!this.Protocol.Name.ToLower().Equals(this.Name.ToLower()))
				{
					string errorMessage = "The aspect " + this.Name + " has protocol named " + this.Protocol.Name + " which is not a correct name.";
					context.LogError(errorMessage, "AspectProtocolNameIncorrect", this);
				}

				if (!this.Protocol.Name.ToLower().Equals(this.Name.ToLower()))
				{
					string errorMessage = "In the aspect " + this.Name + ",protocol must has the same name that the aspect.";
					context.LogError(errorMessage, "AspectProtocolNameIncorrect", this);
				}
			}
		}

		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateAservicesInProtocol(ValidationContext context)
		{
			if (this.AServices != null)
			{
				foreach (AService aser in this.AServices)
				{
					bool funded = false;

					// A service counts as used when it is the Service of any StateHasState link
					// found from a protocol state through the role id taken from
					// pState.Target.SourceRole.
					if (Protocol != null && Protocol.States != null)
					{
						foreach (State pState in Protocol.States)
							if (pState.GetElementLinks(pState.Target.SourceRole.Id) != null)
								foreach (StateHasState link in pState.GetElementLinks(pState.Target.SourceRole.Id))
								{
									if (aser.Equals(link.Service))
									{
										if (!funded)
											funded = true;
									}
								}
					}
					// Begin and End are exempt, so only the other services must appear on a
					// protocol link.
					if (!funded && !(aser is Begin) && !(aser is End))
					{
						string errorMessage = "The service " + aser.Name + " of the aspect " + this.Name + " must participate in the protocol.";
						context.LogError(errorMessage, "AServiceNotInProtocol", this);
					}
				}
			}
		}

		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateProtocolInitialStateCorrectName(ValidationContext context)
		{
			if (this.Protocol == null)
				return;
			// Only states of type InitialState are checked.
			for (int i = 0; i < this.Protocol.States.Count; i++)
			{
				InitialState init = this.Protocol.States[i] as InitialState;
				// The initial state's name must equal the aspect name in upper case, compared
				// exactly. Example: aspect "Logger" needs an initial state named "LOGGER".
				if (init != null)
					if (init.Name != this.Name.ToUpper())
					{
						string errorS = "The protocol in aspect " + this.Name + " has initial state called " + init.Name + " which is not a propper name.";
						context.LogError(errorS, "InitialStateIncorrectName", this);
					}
			}
		}

		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateStatesRigthLinked(ValidationContext context)
		{
			if (this.Protocol == null)
				return;
			// Each state is tested by runtime type. A plain State is one that is not an
			// InitialState, SubState or FinalState; each kind has its own link rule below.
			for (int i = 0; i < this.Protocol.States.Count; i++)
			{
				InitialState init = this.Protocol.States[i] as InitialState;
				State s = this.Protocol.States[i];
				SubState ss = this.Protocol.States[i] as SubState;
				FinalState fs = this.Protocol.States[i] as FinalState;

				if (init != null)
				{
					// An initial state must have exactly one link for this role id: zero and more
					// than one each log StateIncorrectLinked.
					IList initialLinks = init.GetElementLinks(init.Source.TargetRole.Id);
					if (initialLinks.Count == 0)
					{
						string errorS = "The initial state in aspect " + this.Name + " has initial state called " + init.Name + " which is not linked.";
						context.LogError(errorS, "StateIncorrectLinked", this);
					}
					if (initialLinks.Count > 1)
					{
						string errorS = "The initial state in aspect " + this.Name + " has initial state called " + init.Name + " which is not rigth linked. It has more than one outcoming links.";
						context.LogError(errorS, "StateIncorrectLinked", this);
					}
				}
				// A plain state needs at least one link for each of the two role ids read below.
				// The error is logged if either count is zero.
				if (s != null)
					if (init == null && ss == null && fs == null)
						{
							IList incomingReceptions = s.GetElementLinks(s.Target.TargetRole.Id);
							IList outcomingReceptions = s.GetElementLinks(s.Source.TargetRole.Id);
							if (outcomingReceptions.Count == 0 || incomingReceptions.Count == 0)
							{
								string errorS = "The state " + s.Name + " in aspect " + this.Name + " is not rigth linked.";
								context.LogError(errorS, "StateIncorrectLinked", this);
							}
						}
					
				
				// Substates follow the same two-sided rule as plain states, with their own
				// message.
				if (ss != null)
				{
					IList incomingSReceptions = ss.GetElementLinks(ss.Target.TargetRole.Id);
					IList outcomingSReceptions = ss.GetElementLinks(ss.Source.TargetRole.Id);
					if (outcomingSReceptions.Count == 0 || incomingSReceptions.Count == 0)
					{
						string errorS = "The substate " + ss.Name + " in aspect " + this.Name + " is not rigth linked.";
						context.LogError(errorS, "StateIncorrectLinked", this);
					}
				}
				if (fs != null)
				{
					// A final state needs at least one link for the role id read from
					// fs.Source.SourceRole.
					IList incomingFReceptions = fs.GetElementLinks(fs.Source.SourceRole.Id);
					if (incomingFReceptions.Count == 0)
					{
						string errorS = "The final state " + fs.Name + " in aspect " + this.Name + " is not rigth linked.";
						context.LogError(errorS, "StateIncorrectLinked", this);
					}
				}
			}
		}

		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateValuationInServiceAspect(ValidationContext context)
		{
			if (this.Valuations != null)
				foreach (Valuation v in this.Valuations)
				{
					bool funded = false;
					// Iterates AServices with no null check, unlike most rules above. A valuation
					// whose Service matches no aspect service is reported with that service's
					// name.
					foreach (Service Ser in this.AServices)
					{
						if (v.Service.Equals(Ser))
						{
							if (!funded)
								funded = true;
						}
					}
					if (!funded)
					{
						string errorS = "In Aspect " + this.Name + " the valuation " + v.Name + " linked with the service " + v.Service.Name + " which not in this aspect.";
						context.LogError(errorS, "ServiceValuationNoIsCorrect", this);
					}
				}
		}

		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateValuationAssignemet(ValidationContext context)
		{
			if (this.Valuations != null)
				foreach (Valuation v in this.Valuations)
				{
					// A null or empty Assignment is an error; whitespace-only text passes this
					// check.
					if (v.Assignment == null || v.Assignment == "")
					{
						string errorS = "In aspect " + this.Name + " the valuation " + v.Name + " hasn´t assignemet.";
						context.LogError(errorS, "ValuationHasntAssignemet", this);
					}
				}
		}

		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidatePreconditionInServiceAspect(ValidationContext context)
		{
			if (this.Preconditions != null)
				foreach (Precondition p in this.Preconditions)
				{
					// funded marks the first aspect service equal to the precondition's Service,
					// and funded2 marks a second equal one. An error is raised for no match, or
					// else for a match with two or more services.
					bool funded = false, funded2 = false;
					if (this.AServices != null)
					{
						foreach (Service s in this.AServices)
						{
							if (p.Service.Equals(s))
							{
								if (funded)
									funded2 = true;
							}
							if (p.Service.Equals(s) && !funded)
							{
								funded = true;
							}
						}
					}
					if (!funded)
					{
						string errorS = "In Aspect " + this.Name + " the precondition " + p.Name + " linked with the service " + p.Service.Name + " which not in this aspect.";
						context.LogError(errorS, "ServicePreconditionNoIsCorrect", this);
					}
					else
						if (funded2)
						{
							string errorS = "In aspect " + this.Name + " the precondition " + p.Name + " linked with two or more services in this aspect. ";
							context.LogError(errorS, "ServicePreconditionTwice", this);
						}
				}
		}

		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidatePreconditionHasCondition(ValidationContext context)
		{
			// Iterates Preconditions directly; null or empty Condition text is the only thing
			// checked.
			foreach (Precondition p in this.Preconditions)
			{
				if (p.Condition == null || p.Condition == "")
				{
					string errorS = "In aspect " + this.Name + " the precondition " + p.Name + " hasn´t associated condition.";
					context.LogError(errorS, "PreconditionHasntCondition", this);
				}
			}
		}

		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateConstantOnlyInBegin(ValidationContext context)
		{
			string[] assig;
			string aName;
			// For each valuation, the attribute name is the trimmed text before the first ':' of
			// Assignment, or the whole trimmed text when there is no ':'. Example: "population :
			// 0" gives "population". Null assignments are skipped.
			foreach (Valuation v in this.Valuations)
			{
				// Take the left side of valuations   attribute=expression     
				if (v.Assignment == null)
					continue;
				assig = v.Assignment.Split(':');
				aName = assig[0].Trim();
				foreach (Attribute attr in this.Attributes)
				{
					// A Constant attribute may be valuated only in a Begin service; any other
					// valuation naming it logs an error, one per valuation.
					if (attr is Constant && !(v.Service is Begin) && aName == attr.Name)
					{
						string errorS = "In aspect " + this.Name + " the constant attribute " + attr.Name + " is valuated in service " + v.Service.Name + " which is not a begin.";
						context.LogError(errorS, "ConstantAttributeValuatedOutBegin", this);
					}
				}
			}
		}

		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateConstantOnBegin(ValidationContext context)
		{
			bool found, twice;
			string[] assig;
			string aName;
			// Each Constant attribute must be valuated exactly once among Begin valuations, with
			// the name taken from the text before ':' as in the rule above. Example: two Begin
			// valuations "max : 5" and "max : 6" for constant "max" set twice and log
			// ConstantAttributeValuatedTwiceBegin.
			foreach (Attribute attr in this.Attributes)
			{
				if (attr is Constant)
				{
					found = false;
					twice = false;
					foreach (Valuation v in this.Valuations)
					{
						if (v.Service is Begin)
						{
							// Take the left side of valuations   attribute=expression     
							if (v.Assignment == null)
								continue;
							assig = v.Assignment.Split(':');
							aName = assig[0].Trim();
							if (aName == attr.Name)
							{
								// Search in the valuations of the begin (only must one)
								if (found)
								{
									twice = true;
								}
							}
							if (aName == attr.Name)
							{
								if (!found)
									found = true;
							}
						}
					}
					if (!found)
					{
						string errorS = "In aspect " + this.Name + " the constant attribute " + attr.Name + " isn't valuated in begin service.";
						context.LogError(errorS, "ConstantAttributeValuatedNoBegin", this);
					}
					if (twice)
					{
						string errorS = "In aspect " + this.Name + " the constant attribute " + attr.Name + " is valuated in begin service twice or more times.";
						context.LogError(errorS, "ConstantAttributeValuatedTwiceBegin", this);
					}
				}
			}
		}

		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateNotNullOnBegin(ValidationContext context)
		{
			bool found;
			string[] assig;
			string aName;
			foreach (Attribute attr in this.Attributes)
			{
				// Each NotNull attribute needs at least one Begin valuation whose name before ':'
				// equals it; extra valuations are not reported here.
				if (attr.NotNull)
				{
					found = false;
					foreach (Valuation v in this.Valuations)
					{
						if (v.Service is Begin)
						{
							// Take left side of assignment     population=0
							if (v.Assignment == null)
								continue;
							assig = v.Assignment.Split(':');
							aName = assig[0].Trim();
							if (aName == attr.Name && !found)
								found = true;
						}
					}
					if (!found)
					{
						string errorS = "In aspect " + this.Name + " the not null attribute " + attr.Name + " isn't valuated in begin service.";
						context.LogError(errorS, "NotNullAttributeValuatedNoBegin", this);
					}
				}
			}
		}

		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateDerivedNotNull(ValidationContext context)
		{
			if (this.Attributes != null)
				foreach (Attribute attr in this.Attributes)
				{
					// An attribute that is both Derived and NotNull is an error.
					if (attr.NotNull && attr is Derived)
					{
						string errorS = "In aspect " + this.Name + " the derived attribute " + attr.Name + " is not null.";
						context.LogError(errorS, "CDerivedAttributeNotNull", this);
					}
				}
		}


		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateDerivedHasDervation(ValidationContext context)
		{
			if (this.Attributes != null)
				foreach (Attribute attr in this.Attributes)
					if (attr is Derived)
					{
						Derived attrD = attr as Derived;
						// A Derived attribute must carry a non-empty Derivation string.
						if (attrD.Derivation == null || attrD.Derivation == "")
						{
							string errorS = "In aspect " + this.Name + " the derived attribute " + attr.Name + " hasn´t derivation formulae.";
							context.LogError(errorS, "DerivedAttributeHasntFormulae", this);
						}
					}
		}

		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateConstraintsCondition(ValidationContext context)
		{
			if (this.Constraints != null)
				foreach (Constraint constraint in this.Constraints)
				{
					// Each constraint needs a non-empty Condition; whitespace-only text passes.
					if (constraint.Condition == null || constraint.Condition == "")
					{
						string errorS = "In aspect " + this.Name + " the constraint " + constraint.Name + " hasn´t condition.";
						context.LogError(errorS, "ConstraintHastCondition", this);
					}
				}
		}
		#endregion
	}
}
