/*
 * Registers the PrismaDSL domain model with a modeling store and supplies the reflection data the
 * framework needs for it. The constructors attach the model to a store partition under the model
 * Guid, and three overrides hand back arrays describing every generated class, every attribute
 * with its field handler, and both roles of every relationship. Named resources come from one
 * ResourceManager shared by all instances, created on first use under a lock whose object is
 * itself created without locking. Copy and remove requests get cached chains of visitor filters,
 * each ending in this domain's own closure, whose visit methods return true unconditionally.
 */
using System;
using System.Collections;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Threading;
using Microsoft.VisualStudio.Modeling;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	#region PrismaDSL domain model definition

	/// <summary>
	/// DomainModel: PrismaDSL
	/// </summary>
	[Serializable]
	[MetaObject("741e338c-cfac-45db-96dc-f33cbe7b2283", "PrismaDSL")]
	[InheritBaseModel("2b131234-7959-458d-834f-2dc0769ce683")]
	[CLSCompliant(true)]
	public class PrismaDSL : SubStore
	{
    #region Constructor

        /// <summary>
        /// PrismaDSL domain model constructor
        /// </summary>
        public PrismaDSL()
			: base()
		{
		}

    #endregion

	#region Partition constructors

        /// <summary>
        /// Convenience overload that binds the model to the store's default partition by chaining
        /// to the partition constructor. Because store.DefaultPartition is read before any
        /// constructor body runs, a null store throws a NullReferenceException here rather than
        /// reaching the base class.
        /// </summary>
        public PrismaDSL(Store store) : this(store.DefaultPartition){}

        /// <summary>
        /// Hands the partition and MetaModelGuid to SubStore. MetaModelGuid is parsed from
        /// MetaModelGuidString, whose text matches the Guid in the MetaObject attribute on the
        /// class, so changing one of them means changing the other to keep the class and its
        /// registration identifying the same model.
        /// </summary>
        public PrismaDSL(Partition partition)
			: base(partition, MetaModelGuid)
		{
		}
		#endregion

		#region Resource Manager

		/// <summary>
		/// Named resources for this domain model
		/// </summary>
		public override ResourceManager ResourceManager
		{
			// Instance override that forwards to the static singleton, so every PrismaDSL
			// instance, in any store or partition, shares one ResourceManager.
			get
			{
				// No per-instance state is involved; the first call from any instance creates the
				// manager and later calls from all instances reuse it.
				return SingletonResourceManager;
			}
		}

		/// <summary>
		/// Lock object backing InternalSyncObject; starts null and is published at most once
		/// through Interlocked.CompareExchange.
		/// </summary>
		static object internalSyncObject;
		/// <summary>
		/// Supplies the object that SingletonResourceManager locks on. It is created lazily instead
		/// of in a static initializer, and CompareExchange makes sure every caller ends up with the
		/// same instance even if several race on the first call.
		/// </summary>
		private static object InternalSyncObject
		{
			// Returns the published lock object; callers must use the value this getter returns,
			// not a local they created, because only the stored object is shared.
			get 
			{
				// Cheap check that skips allocation once the object exists. Two threads can both
				// see null here; that case is settled by the CompareExchange below, not by this
				// test.
				if (internalSyncObject == null)
				{
					// Candidate lock object; if another thread publishes first, this one is simply
					// discarded.
					object newObject = new object();
					// Stores newObject only if the field is still null. Example: threads A and B
					// both allocate; A's exchange succeeds, B's finds A's object already there and
					// leaves it, so both then return A's object.
					Interlocked.CompareExchange(ref internalSyncObject, newObject, null);
				}
				// Reads the field again instead of returning newObject, so a thread that lost the
				// race still returns the winner's object and all threads lock on the same
				// instance.
				return internalSyncObject;
			}
		}

		/// <summary>
		/// Singleton resource manager.  Resources are contained in: TORRADOR.DALLARIA.PrismaDSL.DomainModel.DomainModel.Resource
		/// </summary>
		public static ResourceManager SingletonResourceManager
		{
			// Double-checked lazy creation: an unlocked test for the common case, then a locked
			// test so that only one ResourceManager is ever stored in the field.
			get
			{
				// Fast path; once the manager exists, readers return it without taking the lock.
				if (resourceManager == null)
				{
					// Serializes first-time creation; the lock object comes from
					// InternalSyncObject so it is shared by all threads.
					lock (InternalSyncObject)
					{
						// Second test inside the lock, needed because another thread may have
						// created the manager while this one was waiting; without it a second
						// manager would overwrite the first.
						if (resourceManager == null)
						{
							// Looks up resources under ResourceBaseName in the assembly that
							// defines PrismaDSL, so the resource file must be embedded in this
							// assembly under exactly that base name for lookups to find anything.
							resourceManager = new ResourceManager(ResourceBaseName, typeof(PrismaDSL).Assembly);
						}
					}
				}
				// Returns the stored manager; after the first successful creation this is the same
				// object on every call.
				return resourceManager;
			}
		}
		#endregion

		#region Generated Methods
        /// <summary>
		/// Returns a list of generated MetaModel types used by the constructor.  
		/// </summary>
		/// <returns>An array of types with the signature Type[] { typeof(AType), typeof(BType), ... }</returns>
        protected sealed override Type[] AllGeneratedMetaModelTypes()
        {
            // Builds a new array on each call. Most domain classes and relationships are followed
            // by their ElementFactoryCreator type, and PrismaDSL itself comes first;
            // ArchitecturalElement and Attribute appear with no creator entry next to them. A
            // class or relationship added to the model must be listed here, together with its
            // creator when it has one, or the framework will not know about it.
            return new Type[] {
				typeof(PrismaDSL),
				typeof(ArchitecturalModel),
				typeof(ArchitecturalModelElementFactoryCreator),
				typeof(ArchitecturalElement),
				typeof(Component),
				typeof(ComponentElementFactoryCreator),
				typeof(Conector),
				typeof(ConectorElementFactoryCreator),
				typeof(Sistem),
				typeof(SistemElementFactoryCreator),
				typeof(Aspect),
				typeof(AspectElementFactoryCreator),
				typeof(Attribute),
				typeof(Derived),
				typeof(DerivedElementFactoryCreator),
				typeof(Constant),
				typeof(ConstantElementFactoryCreator),
				typeof(Variable),
				typeof(VariableElementFactoryCreator),
				typeof(Argument),
				typeof(ArgumentElementFactoryCreator),
				typeof(Domain),
				typeof(DomainElementFactoryCreator),
				typeof(Valuation),
				typeof(ValuationElementFactoryCreator),
				typeof(Precondition),
				typeof(PreconditionElementFactoryCreator),
				typeof(Constraint),
				typeof(ConstraintElementFactoryCreator),
				typeof(Interface),
				typeof(InterfaceElementFactoryCreator),
				typeof(Service),
				typeof(ServiceElementFactoryCreator),
				typeof(AService),
				typeof(AServiceElementFactoryCreator),
				typeof(End),
				typeof(EndElementFactoryCreator),
				typeof(Begin),
				typeof(BeginElementFactoryCreator),
				typeof(IService),
				typeof(IServiceElementFactoryCreator),
				typeof(Transaction_),
				typeof(Transaction_ElementFactoryCreator),
				typeof(Integration_AService),
				typeof(Integration_AServiceElementFactoryCreator),
				typeof(Protocol),
				typeof(ProtocolElementFactoryCreator),
				typeof(State),
				typeof(StateElementFactoryCreator),
				typeof(SubState),
				typeof(SubStateElementFactoryCreator),
				typeof(InitialState),
				typeof(InitialStateElementFactoryCreator),
				typeof(FinalState),
				typeof(FinalStateElementFactoryCreator),
				typeof(PlayedRole),
				typeof(PlayedRoleElementFactoryCreator),
				typeof(Port),
				typeof(PortElementFactoryCreator),
				typeof(Weaving),
				typeof(WeavingElementFactoryCreator),
				typeof(TransformationFunction),
				typeof(TransformationFunctionElementFactoryCreator),
				typeof(TransformationArgument),
				typeof(TransformationArgumentElementFactoryCreator),
				typeof(Integration_Aspect),
				typeof(Integration_AspectElementFactoryCreator),
				typeof(IA_PlayedRole),
				typeof(IA_PlayedRoleElementFactoryCreator),
				typeof(IA_Protocol),
				typeof(IA_ProtocolElementFactoryCreator),
				typeof(ArchitecturalModelHasArchitecturalElements),
				typeof(ArchitecturalModelHasArchitecturalElementsElementFactoryCreator),
				typeof(ArchitecturalElementHasAspect),
				typeof(ArchitecturalElementHasAspectElementFactoryCreator),
				typeof(AspectHasAttribute),
				typeof(AspectHasAttributeElementFactoryCreator),
				typeof(AspectHasAService),
				typeof(AspectHasAServiceElementFactoryCreator),
				typeof(AttributeHasDomain),
				typeof(AttributeHasDomainElementFactoryCreator),
				typeof(ArchitecturalModelHasAspect),
				typeof(ArchitecturalModelHasAspectElementFactoryCreator),
				typeof(AspectHasValuation),
				typeof(AspectHasValuationElementFactoryCreator),
				typeof(ValuationHasService),
				typeof(ValuationHasServiceElementFactoryCreator),
				typeof(AspectHasPrecondition),
				typeof(AspectHasPreconditionElementFactoryCreator),
				typeof(PreconditionHasAService),
				typeof(PreconditionHasAServiceElementFactoryCreator),
				typeof(AspectHasConstraint),
				typeof(AspectHasConstraintElementFactoryCreator),
				typeof(ArchitecturalModelHasInterface),
				typeof(ArchitecturalModelHasInterfaceElementFactoryCreator),
				typeof(ArchitecturalModelHasDomain),
				typeof(ArchitecturalModelHasDomainElementFactoryCreator),
				typeof(ArgumentHasDomain),
				typeof(ArgumentHasDomainElementFactoryCreator),
				typeof(InterfaceHasIService),
				typeof(InterfaceHasIServiceElementFactoryCreator),
				typeof(ServiceHasArgument),
				typeof(ServiceHasArgumentElementFactoryCreator),
				typeof(AspectHasInterface),
				typeof(AspectHasInterfaceElementFactoryCreator),
				typeof(AspectHasProtocol),
				typeof(AspectHasProtocolElementFactoryCreator),
				typeof(ArchitecturalModelHasState),
				typeof(ArchitecturalModelHasStateElementFactoryCreator),
				typeof(ProtocolHasState),
				typeof(ProtocolHasStateElementFactoryCreator),
				typeof(StateHasState),
				typeof(StateHasStateElementFactoryCreator),
				typeof(AspectHasPlayedRole),
				typeof(AspectHasPlayedRoleElementFactoryCreator),
				typeof(PlayedRoleHasInterface),
				typeof(PlayedRoleHasInterfaceElementFactoryCreator),
				typeof(ArchitecturalElementHasPort),
				typeof(ArchitecturalElementHasPortElementFactoryCreator),
				typeof(ArchitecturalModelHasPort),
				typeof(ArchitecturalModelHasPortElementFactoryCreator),
				typeof(PortHasInterface),
				typeof(PortHasInterfaceElementFactoryCreator),
				typeof(PortHasPlayedRole),
				typeof(PortHasPlayedRoleElementFactoryCreator),
				typeof(ArchitecturalModelHasWeaving),
				typeof(ArchitecturalModelHasWeavingElementFactoryCreator),
				typeof(ArchitecturalElementHasWeaving),
				typeof(ArchitecturalElementHasWeavingElementFactoryCreator),
				typeof(WeavingHasAspectSource),
				typeof(WeavingHasAspectSourceElementFactoryCreator),
				typeof(WeavingHasAspectTarget),
				typeof(WeavingHasAspectTargetElementFactoryCreator),
				typeof(StateHasStateHasAService),
				typeof(StateHasStateHasAServiceElementFactoryCreator),
				typeof(AspectHasOperation),
				typeof(AspectHasOperationElementFactoryCreator),
				typeof(StateHasStateHasOperation),
				typeof(StateHasStateHasOperationElementFactoryCreator),
				typeof(StateHasStateHasPlayedRole),
				typeof(StateHasStateHasPlayedRoleElementFactoryCreator),
				typeof(WeavingHasAServiceSource),
				typeof(WeavingHasAServiceSourceElementFactoryCreator),
				typeof(WeavingHasAServiceTarget),
				typeof(WeavingHasAServiceTargetElementFactoryCreator),
				typeof(Attachment),
				typeof(AttachmentElementFactoryCreator),
				typeof(SistemHasArchitecturalElement),
				typeof(SistemHasArchitecturalElementElementFactoryCreator),
				typeof(Binding),
				typeof(BindingElementFactoryCreator),
				typeof(ArchitecturalModelHasTransformationFunction),
				typeof(ArchitecturalModelHasTransformationFunctionElementFactoryCreator),
				typeof(TransformationFunctionHasTransformationArgument),
				typeof(TransformationFunctionHasTransformationArgumentElementFactoryCreator),
				typeof(TransformationArgumentHasDomain),
				typeof(TransformationArgumentHasDomainElementFactoryCreator),
				typeof(WeavingHasTransaction_),
				typeof(WeavingHasTransaction_ElementFactoryCreator),
				typeof(WeavingHasTransaction_1),
				typeof(WeavingHasTransaction_1ElementFactoryCreator),
				typeof(ArchitecturalModelHasIntegration_Aspect),
				typeof(ArchitecturalModelHasIntegration_AspectElementFactoryCreator),
				typeof(Integration_AspectHasInterface),
				typeof(Integration_AspectHasInterfaceElementFactoryCreator),
				typeof(ArchitecturalElementHasIntegration_Aspect),
				typeof(ArchitecturalElementHasIntegration_AspectElementFactoryCreator),
				typeof(Integration_AspectHasAService),
				typeof(Integration_AspectHasAServiceElementFactoryCreator),
				typeof(Integration_AspectHasIA_PlayedRole),
				typeof(Integration_AspectHasIA_PlayedRoleElementFactoryCreator),
				typeof(IA_PlayedRoleHasInterface),
				typeof(IA_PlayedRoleHasInterfaceElementFactoryCreator),
				typeof(Integration_AspectHasIA_Protocol),
				typeof(Integration_AspectHasIA_ProtocolElementFactoryCreator),
				typeof(IA_ProtocolHasState),
				typeof(IA_ProtocolHasStateElementFactoryCreator),
				typeof(StateHasStateHasIntegration_AService),
				typeof(StateHasStateHasIntegration_AServiceElementFactoryCreator),
				typeof(StateHasStateHasIA_PlayedRole),
				typeof(StateHasStateHasIA_PlayedRoleElementFactoryCreator),
				typeof(PortHasIA_PlayedRole),
				typeof(PortHasIA_PlayedRoleElementFactoryCreator),
			};
        }

		/// <summary>
		/// Returns a list of generated reflected attribute meta data.
		/// </summary>
		/// <returns>List of MetaFieldInfo objects</returns>
        protected sealed override MetaFieldInfo[] GeneratedReflectedMetaAttributes()
        {
			// Each entry ties a class to one attribute by its property name as a string, the
			// attribute's Guid constant and the nested field handler type that reads and writes
			// it; for example Aspect's "Concern" uses ConcernMetaAttributeGuid and
			// AspectConcernFieldHandler. The name string must match the property as spelled on the
			// class. Relationships can carry attributes as well, as StateHasState, Attachment,
			// Binding and Integration_AspectHasInterface do here, and a class with several
			// attributes, such as Weaving, gets one entry per attribute.
			return new MetaFieldInfo[] {
				new MetaFieldInfo(typeof(Aspect), "Concern", Aspect.ConcernMetaAttributeGuid, typeof(Aspect.AspectConcernFieldHandler)),
				new MetaFieldInfo(typeof(Attribute), "NotNull", Attribute.NotNullMetaAttributeGuid, typeof(Attribute.AttributeNotNullFieldHandler)),
				new MetaFieldInfo(typeof(Attribute), "NameAndDomain", Attribute.NameAndDomainMetaAttributeGuid, typeof(Attribute.AttributeNameAndDomainFieldHandler)),
				new MetaFieldInfo(typeof(Derived), "Derivation", Derived.DerivationMetaAttributeGuid, typeof(Derived.DerivedDerivationFieldHandler)),
				new MetaFieldInfo(typeof(Argument), "Modifier", Argument.ModifierMetaAttributeGuid, typeof(Argument.ArgumentModifierFieldHandler)),
				new MetaFieldInfo(typeof(Valuation), "Condition", Valuation.ConditionMetaAttributeGuid, typeof(Valuation.ValuationConditionFieldHandler)),
				new MetaFieldInfo(typeof(Valuation), "Assignment", Valuation.AssignmentMetaAttributeGuid, typeof(Valuation.ValuationAssignmentFieldHandler)),
				new MetaFieldInfo(typeof(Valuation), "ConditionAndAssignement", Valuation.ConditionAndAssignementMetaAttributeGuid, typeof(Valuation.ValuationConditionAndAssignementFieldHandler)),
				new MetaFieldInfo(typeof(Valuation), "AspectService", Valuation.AspectServiceMetaAttributeGuid, typeof(Valuation.ValuationAspectServiceFieldHandler)),
				new MetaFieldInfo(typeof(Valuation), "ServiceModifier", Valuation.ServiceModifierMetaAttributeGuid, typeof(Valuation.ValuationServiceModifierFieldHandler)),
				new MetaFieldInfo(typeof(Precondition), "Condition", Precondition.ConditionMetaAttributeGuid, typeof(Precondition.PreconditionConditionFieldHandler)),
				new MetaFieldInfo(typeof(Precondition), "ConditionAndService", Precondition.ConditionAndServiceMetaAttributeGuid, typeof(Precondition.PreconditionConditionAndServiceFieldHandler)),
				new MetaFieldInfo(typeof(Precondition), "AspectService", Precondition.AspectServiceMetaAttributeGuid, typeof(Precondition.PreconditionAspectServiceFieldHandler)),
				new MetaFieldInfo(typeof(Constraint), "Condition", Constraint.ConditionMetaAttributeGuid, typeof(Constraint.ConstraintConditionFieldHandler)),
				new MetaFieldInfo(typeof(AService), "Modifier", AService.ModifierMetaAttributeGuid, typeof(AService.AServiceModifierFieldHandler)),
				new MetaFieldInfo(typeof(Transaction_), "Modifier", Transaction_.ModifierMetaAttributeGuid, typeof(Transaction_.Transaction_ModifierFieldHandler)),
				new MetaFieldInfo(typeof(PlayedRole), "AspectInterface", PlayedRole.AspectInterfaceMetaAttributeGuid, typeof(PlayedRole.PlayedRoleAspectInterfaceFieldHandler)),
				new MetaFieldInfo(typeof(Port), "ArchElemPlayedRole", Port.ArchElemPlayedRoleMetaAttributeGuid, typeof(Port.PortArchElemPlayedRoleFieldHandler)),
				new MetaFieldInfo(typeof(Port), "ArchElemInterfaces", Port.ArchElemInterfacesMetaAttributeGuid, typeof(Port.PortArchElemInterfacesFieldHandler)),
				new MetaFieldInfo(typeof(Weaving), "Operator", Weaving.OperatorMetaAttributeGuid, typeof(Weaving.WeavingOperatorFieldHandler)),
				new MetaFieldInfo(typeof(Weaving), "AAdviceService", Weaving.AAdviceServiceMetaAttributeGuid, typeof(Weaving.WeavingAAdviceServiceFieldHandler)),
				new MetaFieldInfo(typeof(Weaving), "APointcutService", Weaving.APointcutServiceMetaAttributeGuid, typeof(Weaving.WeavingAPointcutServiceFieldHandler)),
				new MetaFieldInfo(typeof(Weaving), "AAdviceTransac", Weaving.AAdviceTransacMetaAttributeGuid, typeof(Weaving.WeavingAAdviceTransacFieldHandler)),
				new MetaFieldInfo(typeof(Weaving), "APointcutTransaction", Weaving.APointcutTransactionMetaAttributeGuid, typeof(Weaving.WeavingAPointcutTransactionFieldHandler)),
				new MetaFieldInfo(typeof(Weaving), "ArchElemAdviceAspect", Weaving.ArchElemAdviceAspectMetaAttributeGuid, typeof(Weaving.WeavingArchElemAdviceAspectFieldHandler)),
				new MetaFieldInfo(typeof(Weaving), "ArchElemPointcutAspect", Weaving.ArchElemPointcutAspectMetaAttributeGuid, typeof(Weaving.WeavingArchElemPointcutAspectFieldHandler)),
				new MetaFieldInfo(typeof(Weaving), "AdviceServiceParametres", Weaving.AdviceServiceParametresMetaAttributeGuid, typeof(Weaving.WeavingAdviceServiceParametresFieldHandler)),
				new MetaFieldInfo(typeof(Weaving), "Condition", Weaving.ConditionMetaAttributeGuid, typeof(Weaving.WeavingConditionFieldHandler)),
				new MetaFieldInfo(typeof(Weaving), "AAdviceParameters", Weaving.AAdviceParametersMetaAttributeGuid, typeof(Weaving.WeavingAAdviceParametersFieldHandler)),
				new MetaFieldInfo(typeof(Weaving), "APoincutParameters", Weaving.APoincutParametersMetaAttributeGuid, typeof(Weaving.WeavingAPoincutParametersFieldHandler)),
				new MetaFieldInfo(typeof(TransformationArgument), "Modifier", TransformationArgument.ModifierMetaAttributeGuid, typeof(TransformationArgument.TransformationArgumentModifierFieldHandler)),
				new MetaFieldInfo(typeof(Integration_Aspect), "COTS", Integration_Aspect.COTSMetaAttributeGuid, typeof(Integration_Aspect.Integration_AspectCOTSFieldHandler)),
				new MetaFieldInfo(typeof(IA_PlayedRole), "IA_Interface", IA_PlayedRole.IA_InterfaceMetaAttributeGuid, typeof(IA_PlayedRole.IA_PlayedRoleIA_InterfaceFieldHandler)),
				new MetaFieldInfo(typeof(StateHasState), "Modifier", StateHasState.ModifierMetaAttributeGuid, typeof(StateHasState.StateHasStateModifierFieldHandler)),
				new MetaFieldInfo(typeof(StateHasState), "Priority", StateHasState.PriorityMetaAttributeGuid, typeof(StateHasState.StateHasStatePriorityFieldHandler)),
				new MetaFieldInfo(typeof(StateHasState), "Condition", StateHasState.ConditionMetaAttributeGuid, typeof(StateHasState.StateHasStateConditionFieldHandler)),
				new MetaFieldInfo(typeof(StateHasState), "AspectService", StateHasState.AspectServiceMetaAttributeGuid, typeof(StateHasState.StateHasStateAspectServiceFieldHandler)),
				new MetaFieldInfo(typeof(StateHasState), "AspectPlayedRole", StateHasState.AspectPlayedRoleMetaAttributeGuid, typeof(StateHasState.StateHasStateAspectPlayedRoleFieldHandler)),
				new MetaFieldInfo(typeof(StateHasState), "AspectTransaction", StateHasState.AspectTransactionMetaAttributeGuid, typeof(StateHasState.StateHasStateAspectTransactionFieldHandler)),
				new MetaFieldInfo(typeof(StateHasState), "TransactionModifier", StateHasState.TransactionModifierMetaAttributeGuid, typeof(StateHasState.StateHasStateTransactionModifierFieldHandler)),
				new MetaFieldInfo(typeof(StateHasState), "IA_PlayedRole", StateHasState.IA_PlayedRoleMetaAttributeGuid, typeof(StateHasState.StateHasStateIA_PlayedRoleFieldHandler)),
				new MetaFieldInfo(typeof(Attachment), "ComponentMinCard", Attachment.ComponentMinCardMetaAttributeGuid, typeof(Attachment.AttachmentComponentMinCardFieldHandler)),
				new MetaFieldInfo(typeof(Attachment), "ComponentMaxCard", Attachment.ComponentMaxCardMetaAttributeGuid, typeof(Attachment.AttachmentComponentMaxCardFieldHandler)),
				new MetaFieldInfo(typeof(Attachment), "ConnectorMinCard", Attachment.ConnectorMinCardMetaAttributeGuid, typeof(Attachment.AttachmentConnectorMinCardFieldHandler)),
				new MetaFieldInfo(typeof(Attachment), "ConnectorMaxCard", Attachment.ConnectorMaxCardMetaAttributeGuid, typeof(Attachment.AttachmentConnectorMaxCardFieldHandler)),
				new MetaFieldInfo(typeof(Attachment), "Name", Attachment.NameMetaAttributeGuid, typeof(Attachment.AttachmentNameFieldHandler)),
				new MetaFieldInfo(typeof(Binding), "ComponentMinCard", Binding.ComponentMinCardMetaAttributeGuid, typeof(Binding.BindingComponentMinCardFieldHandler)),
				new MetaFieldInfo(typeof(Binding), "ComponentMaxCard", Binding.ComponentMaxCardMetaAttributeGuid, typeof(Binding.BindingComponentMaxCardFieldHandler)),
				new MetaFieldInfo(typeof(Binding), "Name", Binding.NameMetaAttributeGuid, typeof(Binding.BindingNameFieldHandler)),
				new MetaFieldInfo(typeof(Integration_AspectHasInterface), "Is_COT_Interface", Integration_AspectHasInterface.Is_COT_InterfaceMetaAttributeGuid, typeof(Integration_AspectHasInterface.Integration_AspectHasInterfaceIs_COT_InterfaceFieldHandler)),
			};
        }

		/// <summary>
		/// Returns a list of generated role lookup data
		/// </summary>
		/// <returns>List of MetaRolePlayerInfo</returns>
        protected sealed override MetaRolePlayerInfo[] GeneratedReflectedMetaRoles()
        {
			// Entries come in pairs, one per role of each relationship, giving the relationship
			// type, the role name as a string and that role's Guid constant. For example
			// ArchitecturalModelHasArchitecturalElements contributes "ArchitecturalElements" and
			// "ArchitecturalModel", and Attachment contributes "AtSource" and "AtTarget". Adding a
			// relationship means adding both of its roles here, with names spelled as the
			// relationship class spells them.
			return new MetaRolePlayerInfo[] {
				new MetaRolePlayerInfo(typeof(ArchitecturalModelHasArchitecturalElements), "ArchitecturalElements", ArchitecturalModelHasArchitecturalElements.ArchitecturalElementsMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArchitecturalModelHasArchitecturalElements), "ArchitecturalModel", ArchitecturalModelHasArchitecturalElements.ArchitecturalModelMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArchitecturalElementHasAspect), "Aspects", ArchitecturalElementHasAspect.AspectsMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArchitecturalElementHasAspect), "ArchitecturalElement", ArchitecturalElementHasAspect.ArchitecturalElementMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(AspectHasAttribute), "Attributes", AspectHasAttribute.AttributesMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(AspectHasAttribute), "Aspect", AspectHasAttribute.AspectMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(AspectHasAService), "AServices", AspectHasAService.AServicesMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(AspectHasAService), "Aspect", AspectHasAService.AspectMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(AttributeHasDomain), "Domain", AttributeHasDomain.DomainMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(AttributeHasDomain), "Attribute", AttributeHasDomain.AttributeMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArchitecturalModelHasAspect), "Aspects", ArchitecturalModelHasAspect.AspectsMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArchitecturalModelHasAspect), "ArchitecturalModel", ArchitecturalModelHasAspect.ArchitecturalModelMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(AspectHasValuation), "Valuations", AspectHasValuation.ValuationsMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(AspectHasValuation), "Aspect", AspectHasValuation.AspectMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ValuationHasService), "Service", ValuationHasService.ServiceMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ValuationHasService), "Valuations", ValuationHasService.ValuationsMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(AspectHasPrecondition), "Preconditions", AspectHasPrecondition.PreconditionsMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(AspectHasPrecondition), "Aspect", AspectHasPrecondition.AspectMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(PreconditionHasAService), "Service", PreconditionHasAService.ServiceMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(PreconditionHasAService), "Precondition", PreconditionHasAService.PreconditionMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(AspectHasConstraint), "Constraints", AspectHasConstraint.ConstraintsMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(AspectHasConstraint), "Aspect", AspectHasConstraint.AspectMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArchitecturalModelHasInterface), "Interfaces", ArchitecturalModelHasInterface.InterfacesMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArchitecturalModelHasInterface), "ArchitecturalModel", ArchitecturalModelHasInterface.ArchitecturalModelMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArchitecturalModelHasDomain), "Domains", ArchitecturalModelHasDomain.DomainsMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArchitecturalModelHasDomain), "ArchitecturalModel", ArchitecturalModelHasDomain.ArchitecturalModelMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArgumentHasDomain), "Domain", ArgumentHasDomain.DomainMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArgumentHasDomain), "Argument", ArgumentHasDomain.ArgumentMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(InterfaceHasIService), "IServices", InterfaceHasIService.IServicesMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(InterfaceHasIService), "Interface", InterfaceHasIService.InterfaceMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ServiceHasArgument), "Arguments", ServiceHasArgument.ArgumentsMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ServiceHasArgument), "Service", ServiceHasArgument.ServiceMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(AspectHasInterface), "Interfaces", AspectHasInterface.InterfacesMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(AspectHasInterface), "Aspect", AspectHasInterface.AspectMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(AspectHasProtocol), "Protocol", AspectHasProtocol.ProtocolMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(AspectHasProtocol), "Aspect", AspectHasProtocol.AspectMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArchitecturalModelHasState), "State", ArchitecturalModelHasState.StateMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArchitecturalModelHasState), "ArchitecturalModel", ArchitecturalModelHasState.ArchitecturalModelMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ProtocolHasState), "States", ProtocolHasState.StatesMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ProtocolHasState), "Protocol", ProtocolHasState.ProtocolMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(StateHasState), "Target", StateHasState.TargetMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(StateHasState), "Source", StateHasState.SourceMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(AspectHasPlayedRole), "PlayedRoles", AspectHasPlayedRole.PlayedRolesMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(AspectHasPlayedRole), "Aspect", AspectHasPlayedRole.AspectMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(PlayedRoleHasInterface), "Interface", PlayedRoleHasInterface.InterfaceMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(PlayedRoleHasInterface), "PlayedRole", PlayedRoleHasInterface.PlayedRoleMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArchitecturalElementHasPort), "Ports", ArchitecturalElementHasPort.PortsMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArchitecturalElementHasPort), "ArchitecturalElement", ArchitecturalElementHasPort.ArchitecturalElementMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArchitecturalModelHasPort), "Ports", ArchitecturalModelHasPort.PortsMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArchitecturalModelHasPort), "ArchitecturalModel", ArchitecturalModelHasPort.ArchitecturalModelMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(PortHasInterface), "Interface", PortHasInterface.InterfaceMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(PortHasInterface), "Ports", PortHasInterface.PortsMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(PortHasPlayedRole), "PlayedRole", PortHasPlayedRole.PlayedRoleMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(PortHasPlayedRole), "Port", PortHasPlayedRole.PortMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArchitecturalModelHasWeaving), "Weavings", ArchitecturalModelHasWeaving.WeavingsMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArchitecturalModelHasWeaving), "ArchitecturalModel", ArchitecturalModelHasWeaving.ArchitecturalModelMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArchitecturalElementHasWeaving), "Weavings", ArchitecturalElementHasWeaving.WeavingsMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArchitecturalElementHasWeaving), "ArchitecturalElement", ArchitecturalElementHasWeaving.ArchitecturalElementMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(WeavingHasAspectSource), "SourceAspect", WeavingHasAspectSource.SourceAspectMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(WeavingHasAspectSource), "WeavingSource", WeavingHasAspectSource.WeavingSourceMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(WeavingHasAspectTarget), "PointcutAspect", WeavingHasAspectTarget.PointcutAspectMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(WeavingHasAspectTarget), "WeavingTarget", WeavingHasAspectTarget.WeavingTargetMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(StateHasStateHasAService), "Service", StateHasStateHasAService.ServiceMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(StateHasStateHasAService), "StateHasState", StateHasStateHasAService.StateHasStateMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(AspectHasOperation), "Transactions", AspectHasOperation.TransactionsMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(AspectHasOperation), "Aspect", AspectHasOperation.AspectMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(StateHasStateHasOperation), "Transaction", StateHasStateHasOperation.TransactionMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(StateHasStateHasOperation), "StateHasState", StateHasStateHasOperation.StateHasStateMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(StateHasStateHasPlayedRole), "PlayedRole", StateHasStateHasPlayedRole.PlayedRoleMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(StateHasStateHasPlayedRole), "StateHasState", StateHasStateHasPlayedRole.StateHasStateMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(WeavingHasAServiceSource), "SourceService", WeavingHasAServiceSource.SourceServiceMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(WeavingHasAServiceSource), "Weaving", WeavingHasAServiceSource.WeavingMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(WeavingHasAServiceTarget), "PointcutService", WeavingHasAServiceTarget.PointcutServiceMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(WeavingHasAServiceTarget), "Weaving", WeavingHasAServiceTarget.WeavingMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(Attachment), "AtSource", Attachment.AtSourceMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(Attachment), "AtTarget", Attachment.AtTargetMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(SistemHasArchitecturalElement), "ArchitecturalElements", SistemHasArchitecturalElement.ArchitecturalElementsMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(SistemHasArchitecturalElement), "Sistem", SistemHasArchitecturalElement.SistemMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(Binding), "BiSource", Binding.BiSourceMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(Binding), "BiTarget", Binding.BiTargetMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArchitecturalModelHasTransformationFunction), "TransformationFunction", ArchitecturalModelHasTransformationFunction.TransformationFunctionMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArchitecturalModelHasTransformationFunction), "ArchitecturalModel", ArchitecturalModelHasTransformationFunction.ArchitecturalModelMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(TransformationFunctionHasTransformationArgument), "TransformationArgument", TransformationFunctionHasTransformationArgument.TransformationArgumentMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(TransformationFunctionHasTransformationArgument), "TransformationFunction", TransformationFunctionHasTransformationArgument.TransformationFunctionMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(TransformationArgumentHasDomain), "Domain", TransformationArgumentHasDomain.DomainMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(TransformationArgumentHasDomain), "TransformationArgument", TransformationArgumentHasDomain.TransformationArgumentMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(WeavingHasTransaction_), "SourceTransaction", WeavingHasTransaction_.SourceTransactionMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(WeavingHasTransaction_), "Weaving", WeavingHasTransaction_.WeavingMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(WeavingHasTransaction_1), "PointcutTransaction", WeavingHasTransaction_1.PointcutTransactionMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(WeavingHasTransaction_1), "Weaving", WeavingHasTransaction_1.WeavingMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArchitecturalModelHasIntegration_Aspect), "Integration_Aspects", ArchitecturalModelHasIntegration_Aspect.Integration_AspectsMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArchitecturalModelHasIntegration_Aspect), "ArchitecturalModel", ArchitecturalModelHasIntegration_Aspect.ArchitecturalModelMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(Integration_AspectHasInterface), "Interfaces", Integration_AspectHasInterface.InterfacesMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(Integration_AspectHasInterface), "Integration_Aspects", Integration_AspectHasInterface.Integration_AspectsMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArchitecturalElementHasIntegration_Aspect), "Integration_Aspects", ArchitecturalElementHasIntegration_Aspect.Integration_AspectsMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(ArchitecturalElementHasIntegration_Aspect), "ArchitecturalElement", ArchitecturalElementHasIntegration_Aspect.ArchitecturalElementMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(Integration_AspectHasAService), "AServices", Integration_AspectHasAService.AServicesMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(Integration_AspectHasAService), "Integration_Aspect", Integration_AspectHasAService.Integration_AspectMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(Integration_AspectHasIA_PlayedRole), "IA_PlayedRoles", Integration_AspectHasIA_PlayedRole.IA_PlayedRolesMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(Integration_AspectHasIA_PlayedRole), "Integration_Aspect", Integration_AspectHasIA_PlayedRole.Integration_AspectMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(IA_PlayedRoleHasInterface), "Interface", IA_PlayedRoleHasInterface.InterfaceMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(IA_PlayedRoleHasInterface), "IA_PlayedRole", IA_PlayedRoleHasInterface.IA_PlayedRoleMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(Integration_AspectHasIA_Protocol), "IA_Protocol", Integration_AspectHasIA_Protocol.IA_ProtocolMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(Integration_AspectHasIA_Protocol), "Integration_Aspect", Integration_AspectHasIA_Protocol.Integration_AspectMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(IA_ProtocolHasState), "States", IA_ProtocolHasState.StatesMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(IA_ProtocolHasState), "IA_Protocol", IA_ProtocolHasState.IA_ProtocolMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(StateHasStateHasIntegration_AService), "Integration_AService", StateHasStateHasIntegration_AService.Integration_AServiceMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(StateHasStateHasIntegration_AService), "StateHasState", StateHasStateHasIntegration_AService.StateHasStateMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(StateHasStateHasIA_PlayedRole), "IntAsp_PlayedRole", StateHasStateHasIA_PlayedRole.IntAsp_PlayedRoleMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(StateHasStateHasIA_PlayedRole), "StateHasState", StateHasStateHasIA_PlayedRole.StateHasStateMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(PortHasIA_PlayedRole), "IA_PlayedRole", PortHasIA_PlayedRole.IA_PlayedRoleMetaRoleGuid),
				new MetaRolePlayerInfo(typeof(PortHasIA_PlayedRole), "Port", PortHasIA_PlayedRole.PortMetaRoleGuid),
			};
        }
		
		/// <summary>
		/// Returns the IElementVisitorFilter for a given closure type for copy/remove closures.
		/// </summary>
        public override IElementVisitorFilter GetClosureFilter(ClosureType type, ICollection rootElements)
        {
			// Chooses a filter by closure kind only. For the two kinds handled below, rootElements
			// plays no part, so the same cached filter is returned whatever elements the operation
			// starts from.
			switch (type)
			{
				// Copy requests get the domain's chained copy filter.
				case ClosureType.CopyClosure:
					// Returns the lazily built, statically cached filter; the first request builds
					// it and later ones reuse it.
					return CopyClosure;
				// Remove requests get the domain's chained remove filter.
				case ClosureType.RemoveClosure:
					// Returns the cached remove chain, built on its first request and reused
					// afterwards.
					return RemoveClosure;
			}
			// Any other closure kind is passed unchanged to SubStore, together with rootElements,
			// so this override only adds behavior for copy and remove.
			return base.GetClosureFilter(type, rootElements);
        }
		#endregion

		#region Copy and remove closure methods

		/// <summary>
		/// Cache for the copy filter chain; static, so one chain serves every PrismaDSL instance
		/// and store once built.
		/// </summary>
		private static IElementVisitorFilter copyClosureMember;

		/// <summary>
		/// Returns the Copy closure for this domain model.
		/// </summary>
		private static IElementVisitorFilter CopyClosure
		{
			// Builds the chain on first access and returns the cached chain afterwards.
			get
			{
				// Null only before the first request; once assigned, the field is never cleared in
				// the shown code, so the chain is built once per application domain in the normal
				// case.
				if (copyClosureMember == null)
				{
					// Container that holds the filters added to it, in the order AddFilter is
					// called.
					Microsoft.VisualStudio.Modeling.Utilities.ChainingElementVisitorFilter copyFilter = new Microsoft.VisualStudio.Modeling.Utilities.ChainingElementVisitorFilter();
					// Framework copy filter for the core meta-model; the false argument is passed
					// as shown.
					copyFilter.AddFilter(new CoreMetaModelCopyFilter(false));
					// Copy closure from the modeling utilities library, added second.
					copyFilter.AddFilter(new Microsoft.VisualStudio.Modeling.Utilities.UtilitiesCopyClosure());
					// Domain-specific copy closure, added last. Both of its visit methods return
					// true for any element or relationship, so to change which PrismaDSL elements
					// a copy takes along, that class is where the change goes.
					copyFilter.AddFilter(new PrismaDSLCopyClosure());
					// Assigned only after all three filters are added, so the field goes from null
					// straight to the complete chain.
					copyClosureMember = copyFilter;
				}
				// Returns the cached chain; callers share it, so it must not be given state that
				// differs between copy operations.
				return copyClosureMember;
			}
		}

		/// <summary>
		/// Cache for the remove filter chain; static and shared the same way as copyClosureMember.
		/// </summary>
		private static IElementVisitorFilter removeClosureMember;
		
		/// <summary>
		/// Returns the Remove closure for this domain model.
		/// </summary>
		private static IElementVisitorFilter RemoveClosure
		{
			// Mirrors CopyClosure: builds the remove chain on first access and returns the cached
			// one afterwards.
			get
			{
				// Null only before the first remove request; once assigned, the field is not reset
				// in the shown code.
				if (removeClosureMember == null)
				{
					// Separate chaining container, so copy and remove keep independent filter
					// lists.
					Microsoft.VisualStudio.Modeling.Utilities.ChainingElementVisitorFilter removeFilter = new Microsoft.VisualStudio.Modeling.Utilities.ChainingElementVisitorFilter();
					// Framework remove filter for the core meta-model, added first, with the false
					// argument passed as shown.
					removeFilter.AddFilter(new CoreMetaModelRemoveFilter(false));
					// Remove closure from the modeling utilities library, added second.
					removeFilter.AddFilter(new Microsoft.VisualStudio.Modeling.Utilities.UtilitiesRemoveClosure());
					// Domain-specific remove closure, added last; its visit methods also return
					// true unconditionally, so it is the place for PrismaDSL rules about what a
					// removal takes along.
					removeFilter.AddFilter(new PrismaDSLRemoveClosure());
					// Published only once the chain holds all three filters.
					removeClosureMember = removeFilter;
				}
				// Returns the shared remove chain used for every remove closure request.
				return removeClosureMember;
			}
		}

		#endregion
        
		#region Domain model reflection

		/// <summary>
		/// Domain model Guid string constant
		/// </summary>
		public const string MetaModelGuidString = "741e338c-cfac-45db-96dc-f33cbe7b2283";

		/// <summary>
		/// Domain model Guid constant
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "protocol")]
		public static readonly System.Guid MetaModelGuid = new System.Guid(MetaModelGuidString);
		#endregion

		#region Private properties, enums and constants

		#region Constants
        /// <summary>
        /// Resource manager base name: TORRADOR.DALLARIA.PrismaDSL.DomainModel.DomainModel.Resource
        /// </summary>
        public const string ResourceBaseName = "TORRADOR.DALLARIA.PrismaDSL.DomainModel.DomainModel.Resource";
		#endregion
        #endregion

		#region Fields and singleton properties
		/// <summary>
		/// Backing field for SingletonResourceManager; null until first access and assigned only
		/// inside the lock, after the second null test.
		/// </summary>
		private static ResourceManager resourceManager = null;
		#endregion
    }
	#endregion
}
