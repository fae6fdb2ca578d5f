using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Design;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Validation;


namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	// MetaRelationship: StateHasState
	
	/// <summary>
	/// Relationship StateHasState.
	/// </summary>
	[Serializable()]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[ValidationState(ValidationState.Enabled)]
	[MetaObject(MetaClassGuidString, "StateHasState")]
	[CLSCompliant(true)]
	public class StateHasState : global::Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region MetaClass reflection

		/// <summary>
		/// Guid string for the StateHasState MetaClass.
		/// </summary>
		public const string MetaClassGuidString = "9a681264-3a5c-465f-a8b3-643fa6ce906d";

		/// <summary>
		/// Guid for the StateHasState MetaClass.
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);

		/// <summary>
		/// Guid string for the StateHasState MetaRelationship.
		/// </summary>
		public const string MetaRelationshipGuidString = "9a681264-3a5c-465f-a8b3-643fa6ce906d";

		/// <summary>
		/// Guid for the StateHasState MetaRelationship.
		/// </summary>
		public static readonly Guid MetaRelationshipGuid = MetaClassGuid;

		#endregion

		#region Constructor, domain model reflection

		/// <summary>
		/// Used by the modeling store to rebuild an existing link from serialized data, not to
		/// create a new link from role players.
		/// </summary>
		public StateHasState(Store store, ModelDataBag bag) : base(store.DefaultPartition, bag) {}

		/// <summary>
		/// Creates a StateHasState in the given Store.
		/// Equivalent to store.ElementFactory.CreateElement(StateHasState.DomainClassId, rolePlayers).
		/// </summary>
		public static StateHasState CreateStateHasState(Store store, RoleAssignment[] rolePlayers)
		{
			// Store overloads only forward to the store's default partition, so links created this
			// way always land there.
			return CreateStateHasState(store.DefaultPartition, rolePlayers);
		}

		/// <summary>
		/// Creates a StateHasState using a RoleAssignment[] in the given Store and initializes attributes.
		/// Equivalent to store.ElementFactory.CreateElement(StateHasState.DomainClassId, rolePlayers, assignments).
		/// </summary>
		public static StateHasState CreateAndInitializeStateHasState(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Same forwarding as above; the attribute assignments are applied when the link is
			// created.
			return CreateAndInitializeStateHasState(store.DefaultPartition, rolePlayers, assignments);
		}

		/// <summary>
		/// Partition variant of the rehydration constructor; the store version passes
		/// store.DefaultPartition here.
		/// </summary>
		public StateHasState(Partition partition, ModelDataBag bag) : base(partition, bag) {}

		/// <summary>
		/// Creates a StateHasState in the given Partition.
		/// Equivalent to partition.ElementFactory.CreateElement(StateHasState.DomainClassId, rolePlayers).
		/// </summary>
		public static StateHasState CreateStateHasState(Partition partition, RoleAssignment[] rolePlayers)
		{
			// The factory wires both role players as part of creating the link, so the cast always
			// sees a StateHasState.
			return (StateHasState)partition.ElementFactory.CreateElementLink(typeof(StateHasState), rolePlayers);
		}

		/// <summary>
		/// Creates a StateHasState using a RoleAssignment[] in the given Partition and initializes attributes.
		/// Equivalent to partition.ElementFactory.CreateElement(StateHasState.DomainClassId, rolePlayers, assignments).
		/// </summary>
		public static StateHasState CreateAndInitializeStateHasState(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			// Attribute assignments are applied by the factory together with the role players, so
			// there is no step where the link exists with default values only.
			return (StateHasState)partition.ElementFactory.CreateElementLink(typeof(StateHasState), rolePlayers, assignments);
		}
		#endregion // Constructor, domain model reflection

		#region ValidationMethods

		/// <summary>
		/// Validation method for a link between 2 states of the same aspect.
		/// </summary>
		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateStateHasStateCorrectnessLink(ValidationContext context) {
			// Roles are read by position: index 0 and index 1 are the two State ends of this link,
			// and every rule below depends on that order.
			IList rolePlayers = this.Roles;
			State source = rolePlayers[0] as State;
			State target = rolePlayers[1] as State;
			// Two states count as the same aspect only when their protocols return an Aspect that
			// Equals each other. Crossing aspects logs one error per link.
			if (!source.Protocol.Aspect.Equals(target.Protocol.Aspect)) {
				string message = "The state " + source.Name + " link with the state " + target.Name + " are not in the same aspect.";
				context.LogError(message,"StateHasStateLinkDifferentStates",this);
			}
		}

		/// <summary>
		///  Validation method for a link between 2 states if it hasn't service.
		/// </summary>
		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateStateHasStateHasAspectService(ValidationContext context) {
			// Set once any aspect service of the second-role state's aspect matches this link's
			// Service, or once either end is a SubState.
			bool founded = false;
			IList rolePlayers = this.Roles;
			FinalState finalSource = rolePlayers[0] as FinalState;
			SubState subSource = rolePlayers[0] as SubState;
			State source = rolePlayers[0] as State;
			InitialState target = rolePlayers[1] as InitialState;
			SubState subTarget = rolePlayers[1] as SubState;
			State target2 = rolePlayers[1] as State;
			// The aspect to check against is always taken from the role at index 1.
			Aspect currentAspect = target2.Protocol.Aspect;
			// The membership check runs only when a service is linked, the index-1 end is not an
			// InitialState and the index-0 end is not a FinalState. Begin and End links are left
			// to their own rules below.
			if (this.Service != null && target == null && finalSource == null)
			{
				foreach (AService aServ in currentAspect.AServices)
				{
					// && binds tighter than ||, so a SubState at either end sets founded on every
					// pass, whatever the service. With an aspect that has no AServices the loop
					// never runs and founded stays false.
					if (aServ.Equals(this.Service) && !founded || subTarget != null || subSource != null) {
						founded = true;
					}
				}
				{
					if(!founded) {
						string message = "The transition between the state " + target2.Name + " and  the state " + source.Name + " in aspect " + currentAspect.Name + " linked by service " + this.Service.Name + " which is not a rigth aspect service.";
						context.LogError(message,"StateHasStateHasntServiceAspect",this);
					}
				}
			}
			else {
				// Reached both when no service is linked and when an initial or final end skipped
				// the check above. Only the first case logs an error here.
				if(this.Service == null) {
					string message = "The transition between the state " + target2.Name + " and the state " + source.Name + " in aspect " + currentAspect.Name + " hasn´t linked service.";
					context.LogError(message,"StateHasStateHasntServiceAspect",this);
				}
			}
		}

		/// <summary>
		///  Validation method for a link if the initial state call a service from begin service.
		/// </summary>
		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateInitialStateToStateWithBegin(ValidationContext context) {
			// Only meaningful when the index-1 end is an InitialState. Every other link passes
			// this rule without a message.
			bool founded = false;
			IList rolePlayers = this.Roles;
			State source = rolePlayers[0] as State;
			InitialState target = rolePlayers[1] as InitialState;
			State target2 = rolePlayers[1] as State;
			Aspect currentAspect = target2.Protocol.Aspect;
			if (target != null) {
				// The test is on the runtime type, so any Begin instance is accepted, whichever
				// aspect it belongs to.
				if (this.Service != null && this.Service is Begin) {
					founded = true;
				}
				{
					if(!founded) {
						string message = "The service which defines the transition from the initial state is not the begin service of the aspect " + currentAspect.Name + ".";
						context.LogError(message,"StateHasStateHasntServiceAspect",this);
					}
				}
			}
		}

		/// <summary>
		///  Validation method for a link if a state call a service from end service.
		/// </summary>
		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateStateToFinalStateWithEnd(ValidationContext context) {
			// Mirror of the Begin rule, but keyed on the index-0 end being a FinalState.
			bool founded = false;
			IList rolePlayers = this.Roles;
			State SecondStateSource = rolePlayers[0] as State;
			FinalState target = rolePlayers[0] as FinalState;
			State target2 = rolePlayers[1] as State;
			Aspect currentAspect = target2.Protocol.Aspect;
			if (target != null) {
				// Accepts any End instance. A missing service and a non-End service produce the
				// same message.
				if (this.Service != null && this.Service is End) {
					founded = true;
				}
				{
					if(!founded) {
						string message = "The service which defines the transition to the final state is not the end service of the aspect " + currentAspect.Name + ".";
						context.LogError(message,"StateHasStateHasntServiceAspect",this);
					}
				}
			}
		}

		/// <summary>
		///  Validation method for a link between a state and a substate if it hasn't played role linked and service linked it isn´t private service.
		/// </summary>
		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateStateToSubStateHasPlayedRole(ValidationContext context) {
			// founded means the service name was found in the played role's interface. restricted
			// means some restriction applied at all, either a linked played role or the
			// AspectService rule.
			bool founded = false;
			bool restricted = false;
			IList rolePlayers = this.Roles;
			State target = rolePlayers[0] as State;
			SubState subState = rolePlayers[0] as SubState;
			State currentState = rolePlayers[1] as State;
			Aspect currentAspect = currentState.Protocol.Aspect;
			// Runs only for links whose index-0 end is a SubState. For every other link this
			// method logs nothing unless the aspect is null.
			if (currentAspect != null) {
				if (subState != null) {
					foreach (PlayedRole playRole in currentAspect.PlayedRoles) {
						// A played role linked to the transition counts only if it is one of this
						// aspect's PlayedRoles. Membership is tested with Equals.
						if (this.PlayedRole != null && this.PlayedRole.Equals(playRole)) {
							restricted = true;
							foreach (IService playRoleSer in playRole.Interface.IServices) {
								// Services are matched by Name, so two different IService objects
								// with the same name count as a match.
								if(this.Service != null && playRoleSer.Name == this.Service.Name) {
									founded = true;
								}
							}
						}
					}
					// AspectService is a name string. It is searched in every interface of the
					// SubState's own aspect.
					if(!string.IsNullOrEmpty(this.AspectService)) {
						bool toContinue = true;
						foreach(Interface ai in subState.Protocol.Aspect.Interfaces) {
							foreach(IService ser in ai.IServices) {
								if(this.AspectService == ser.Name) {
									toContinue = false;
								}
							}
						} 
						// If the name appears in none of those interfaces, the link is treated as
						// restricted and satisfied at once, so neither error below is logged.
						if(toContinue) {
							restricted = true;
							founded = true;
						}
					}
					// The two messages are mutually exclusive: the first means nothing restricted
					// the link, the second means a played role was linked but its interface lacks
					// the service.
					if(!restricted)
					{
						string message = "The transition between the state " + currentState.Name + " and the substate " + target.Name + " hasn´t a played role linked or service linked it isn´t a private service.";
						context.LogError(message,"StateToSubStateNoRigthLinked",this);
					}
					if(restricted && !founded)
					{
						string message = "The transition between the state " + currentState.Name + " and the substate " + target.Name + " is link with a service not in the played role interface.";
						context.LogError(message,"StateToSubStateNoRigthLinked",this);
					}					
				}
			} else {
				string message = "The state " + currentState.Name + " has no protocol.";
				context.LogError(message,"StateToSubStateNoRigthLinked",this);
			}
		}

		/// <summary>
		///  Validation method for a link between a substate and a state if it hasn't played role linked and service linked it isn´t private service.
		/// </summary>
		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateSubStateToStateHasPlayedRole(ValidationContext context) {
			// Same rule as the state-to-substate check, applied when the index-1 end is a
			// SubState.
			bool founded = false;
			bool restricted = false;
			IList rolePlayers = this.Roles;
			State target = rolePlayers[0] as State;
			SubState subState = rolePlayers[1] as SubState;
			State currentState = rolePlayers[1] as State;
			Aspect currentAspect = currentState.Protocol.Aspect;
			if (subState != null) {
				// The aspect comes from the index-1 end, which here is the SubState itself.
				foreach (PlayedRole playRole in currentAspect.PlayedRoles) {
					if (this.PlayedRole != null && this.PlayedRole.Equals(playRole)) {
						restricted = true;
						foreach (IService playRoleSer in playRole.Interface.IServices) {
							if(this.Service != null && playRoleSer.Name == this.Service.Name) {
								founded = true;
							}
						}
					}
				}
				// Unmatched AspectService names again clear the link without any error.
				if(!string.IsNullOrEmpty(this.AspectService)) {
					bool toContinue = true;
					foreach(Interface ai in subState.Protocol.Aspect.Interfaces) {
						foreach(IService ser in ai.IServices) {
							if(this.AspectService == ser.Name) {
								toContinue = false;
							}
						}
					} 
					if(toContinue) {
						restricted = true;
						founded = true;
					}
				}
				// The error order matches the state-to-substate rule: an unrestricted link logs
				// first, a restricted link with a missing service logs second.
				if(!restricted)
				{
					string message = "The transition between the substate " + currentState.Name + " and the state " + target.Name + " in aspect " + currentAspect.Name + " hasn´t a played role linked or service linked it isn´t a private service.";
					context.LogError(message,"SubStateToStateNoRigthLinked",this);
				}
				if(restricted && !founded)
				{
					string message = "The transition between the substate " + currentState.Name + " and the state " + target.Name + " in aspect " + currentAspect.Name + " is link with a service not in the played role interface.";
					context.LogError(message,"SubStateToStateNoRigthLinked",this);
				}
			}
		}

		/// <summary>
		/// Validation method for a link between a state if it panned role it is not into played role assigned into relationship.
		/// </summary>
		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "AspectPartialVerification")]
		private void ValidateStateHasStatePlayedRole(ValidationContext context) {
			// Applies only when a played role is linked. Without one the method returns silently.
			bool founded = false;
			if(this.PlayedRole != null) {
				IList rolePlayers = this.Roles;
				State source = rolePlayers[0] as State;
				State target = rolePlayers[1] as State;
				SubState subSource = rolePlayers[0] as SubState;
				SubState subTarget = rolePlayers[1] as SubState;
				Aspect currentAspect = target.Protocol.Aspect;
				// Name comparison against the played role's interface services. The !founded guard
				// just stops re-setting the flag after the first match.
				foreach (IService ser in this.PlayedRole.Interface.IServices) {
					if (this.Service != null && this.Service.Name == ser.Name && !founded) {
						founded = true;
					}
				}
				// The same message can be logged more than once when several end-type combinations
				// match the casts below.
				if (!founded) {
					if (target != null && source != null) {
						string message = "The transition between the state " + target.Name + " and the state " + source.Name + " is linked with a service which is not in the played role linked with this transition.";
						context.LogError(message,"StateHasStatePlayedRoleError",this);
					}
					if (target != null && subSource != null) {
						string message = "The transition between the state " + target.Name + " and the substate " + subSource.Name + " is linked with a service which is not in the played role linked with this transition.";
						context.LogError(message,"StateHasStatePlayedRoleError",this);
					}
					if (subTarget != null && source != null) {
						string message = "The transition between the substate " + subTarget.Name + " and the state " + source.Name + " is linked with a service which is not in the played role linked with this transition.";
						context.LogError(message,"StateHasStatePlayedRoleError",this);
					}
					if (subTarget != null && subSource != null) {
						string message = "The transition between the state " + subTarget.Name + " and the state " + subSource.Name + " is linked with a service which is not in the played role linked with this transition.";
						context.LogError(message,"StateHasStatePlayedRoleError",this);
					}
				}
			}
		}
		#endregion

		#region CustomMetaAttributeAccessors
		#region Modifier CustomMetaAttributeAccessor

		/// <summary>
		/// Implements getter and setter accessors for Modifier.
		/// </summary>
		[MetaAttribute(FieldHandlerType = typeof(StateHasStateModifierFieldHandler))]
		[EnumerationDomain(EnumerationType = typeof(TransitionModifier), DefaultEnumerationValueName = "none")]
		[MetaObject(ModifierMetaAttributeGuidString, "StateHasState.Modifier")]
		public TransitionModifier Modifier
		{
			get 
			{
				return modifierPropertyStorage;
			}
			set 
			{
				// Setting goes through the field handler rather than the storage field, so the
				// change is recorded through the store's command factory and change events fire.
				stateHasStateModifierFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}

		/// <summary>
		/// Guid string for Modifier.MetaAttribute
		/// </summary>
		public const string ModifierMetaAttributeGuidString = "bbb55f52-b92f-4724-95bf-54c072874095";

		/// <summary>
		/// Guid for Modifier.MetaAttribute
		/// </summary>
		public static readonly Guid ModifierMetaAttributeGuid = new Guid(ModifierMetaAttributeGuidString);

		/// <summary>
		/// FieldHandler for StateHasState.Modifier.
		/// </summary>
		private static StateHasStateModifierFieldHandler stateHasStateModifierFieldHandler = StateHasStateModifierFieldHandler.Instance;

		/// <summary>
		/// CustomStorage field for Modifier.
		/// </summary>
		private TransitionModifier modifierPropertyStorage = TransitionModifier.none;

		/// <summary>
		/// FieldHandler instance class for CustomStorage property Modifier on type StateHasState.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class StateHasStateModifierFieldHandler : TypedModelElementInlineFieldHandler<StateHasState, TransitionModifier>
		{
			#region Constructor, Singleton

			private StateHasStateModifierFieldHandler(){}

			/// <summary>Gets the singleton instance of the FieldHandler.</summary>
			public static StateHasStateModifierFieldHandler Instance
			{
				get 
				{ 
					// During static initialization the cached field is still null, so the first
					// call builds the instance. Later calls return the cached one.
					return StateHasState.stateHasStateModifierFieldHandler ?? new StateHasStateModifierFieldHandler();
				}
			}

			#endregion
			#region FieldHandler Overrides

			/// <summary>
			/// Override for base FieldHandler singleton property.
			/// </summary>
			public sealed override Guid Id
			{
				get
				{
					return StateHasState.ModifierMetaAttributeGuid;
				}
			}

			/// <summary>
			/// Gets value for Modifier in element StateHasState
			/// </summary>
			protected sealed override TransitionModifier GetValue(StateHasState element)
			{
				return element.modifierPropertyStorage;
			}

			/// <summary>
			/// Sets value for Modifier in element StateHasState
			/// </summary>
			/// <returns>True if the value was set, false if not.</returns>
			protected sealed override bool SetValue(StateHasState element, TransitionModifier value, CommandFactory commandFactory, bool allowDuplicates, ref TransitionModifier oldValue)
			{
				// The old value is returned to the caller even when nothing changes.
				oldValue = element.modifierPropertyStorage;
				// Equal values are a no-op returning false unless allowDuplicates forces a
				// rewrite.
				if(allowDuplicates || oldValue != value)
				{
					// Changing fires before the store is written and Changed fires after, so
					// handlers see old and new values in that order.
					OnValueChanging(element, oldValue, value);
					element.modifierPropertyStorage = value;
					OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}

			#endregion
		}
		#endregion
		#region Priority CustomMetaAttributeAccessor

		/// <summary>
		/// Implements getter and setter accessors for Priority.
		/// </summary>
		[MetaAttribute(FieldHandlerType = typeof(StateHasStatePriorityFieldHandler))]
		[IntegerDomain(DefaultInt = 1)]
		[MetaObject(PriorityMetaAttributeGuidString, "StateHasState.Priority")]
		public int Priority
		{
			get 
			{
				return priorityPropertyStorage;
			}
			set 
			{
				stateHasStatePriorityFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}

		/// <summary>
		/// Guid string for Priority.MetaAttribute
		/// </summary>
		public const string PriorityMetaAttributeGuidString = "52c028d7-c98b-44e0-9000-5323825f7db1";

		/// <summary>
		/// Guid for Priority.MetaAttribute
		/// </summary>
		public static readonly Guid PriorityMetaAttributeGuid = new Guid(PriorityMetaAttributeGuidString);

		/// <summary>
		/// FieldHandler for StateHasState.Priority.
		/// </summary>
		private static StateHasStatePriorityFieldHandler stateHasStatePriorityFieldHandler = StateHasStatePriorityFieldHandler.Instance;

		/// <summary>
		/// CustomStorage field for Priority.
		/// </summary>
		private int priorityPropertyStorage = 1;

		/// <summary>
		/// FieldHandler instance class for CustomStorage property Priority on type StateHasState.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class StateHasStatePriorityFieldHandler : TypedModelElementInlineFieldHandler<StateHasState, int>
		{
			#region Constructor, Singleton

			private StateHasStatePriorityFieldHandler(){}

			/// <summary>Gets the singleton instance of the FieldHandler.</summary>
			public static StateHasStatePriorityFieldHandler Instance
			{
				get 
				{ 
					return StateHasState.stateHasStatePriorityFieldHandler ?? new StateHasStatePriorityFieldHandler();
				}
			}

			#endregion
			#region FieldHandler Overrides

			/// <summary>
			/// Override for base FieldHandler singleton property.
			/// </summary>
			public sealed override Guid Id
			{
				get
				{
					return StateHasState.PriorityMetaAttributeGuid;
				}
			}

			/// <summary>
			/// Gets value for Priority in element StateHasState
			/// </summary>
			protected sealed override int GetValue(StateHasState element)
			{
				return element.priorityPropertyStorage;
			}

			/// <summary>
			/// Sets value for Priority in element StateHasState
			/// </summary>
			/// <returns>True if the value was set, false if not.</returns>
			protected sealed override bool SetValue(StateHasState element, int value, CommandFactory commandFactory, bool allowDuplicates, ref int oldValue)
			{
				oldValue = element.priorityPropertyStorage;
				// Same duplicate rule as Modifier: an unchanged priority fires no events.
				if(allowDuplicates || oldValue != value)
				{
					OnValueChanging(element, oldValue, value);
					element.priorityPropertyStorage = value;
					OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}

			#endregion
		}
		#endregion
		#region Condition CustomMetaAttributeAccessor

		/// <summary>
		/// Implements getter and setter accessors for Condition.
		/// </summary>
		[MetaAttribute(FieldHandlerType = typeof(StateHasStateConditionFieldHandler))]
		[StringDomain]
		[MetaObject(ConditionMetaAttributeGuidString, "StateHasState.Condition")]
		public string Condition
		{
			get 
			{
				return conditionPropertyStorage;
			}
			set 
			{
				stateHasStateConditionFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}

		/// <summary>
		/// Guid string for Condition.MetaAttribute
		/// </summary>
		public const string ConditionMetaAttributeGuidString = "d7485aa2-6f1b-49b3-bf32-00623f94eb72";

		/// <summary>
		/// Guid for Condition.MetaAttribute
		/// </summary>
		public static readonly Guid ConditionMetaAttributeGuid = new Guid(ConditionMetaAttributeGuidString);

		/// <summary>
		/// FieldHandler for StateHasState.Condition.
		/// </summary>
		private static StateHasStateConditionFieldHandler stateHasStateConditionFieldHandler = StateHasStateConditionFieldHandler.Instance;

		/// <summary>
		/// CustomStorage field for Condition.
		/// </summary>
		private string conditionPropertyStorage = string.Empty;

		/// <summary>
		/// FieldHandler instance class for CustomStorage property Condition on type StateHasState.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class StateHasStateConditionFieldHandler : TypedModelElementInlineFieldHandler<StateHasState, string>
		{
			#region Constructor, Singleton

			private StateHasStateConditionFieldHandler(){}

			/// <summary>Gets the singleton instance of the FieldHandler.</summary>
			public static StateHasStateConditionFieldHandler Instance
			{
				get 
				{ 
					return StateHasState.stateHasStateConditionFieldHandler ?? new StateHasStateConditionFieldHandler();
				}
			}

			#endregion
			#region FieldHandler Overrides

			/// <summary>
			/// Override for base FieldHandler singleton property.
			/// </summary>
			public sealed override Guid Id
			{
				get
				{
					return StateHasState.ConditionMetaAttributeGuid;
				}
			}

			/// <summary>
			/// Gets value for Condition in element StateHasState
			/// </summary>
			protected sealed override string GetValue(StateHasState element)
			{
				return element.conditionPropertyStorage;
			}

			/// <summary>
			/// Sets value for Condition in element StateHasState
			/// </summary>
			/// <returns>True if the value was set, false if not.</returns>
			protected sealed override bool SetValue(StateHasState element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.conditionPropertyStorage;
				// String != compares content, so assigning an equal but distinct string is a
				// no-op.
				if(allowDuplicates || oldValue != value)
				{
					OnValueChanging(element, oldValue, value);
					element.conditionPropertyStorage = value;
					OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}

			#endregion
		}
		#endregion
		#region AspectService CustomMetaAttributeAccessor

		/// <summary>
		/// Implements getter and setter accessors for AspectService.
		/// </summary>
		[MetaAttribute(FieldHandlerType = typeof(StateHasStateAspectServiceFieldHandler))]
		[StringDomain]
		[MetaObject(AspectServiceMetaAttributeGuidString, "StateHasState.AspectService")]
		[TypeConverter(typeof(AspectServiceTypeConverter))]
		public string AspectService
		{
			get 
			{
				return aspectServicePropertyStorage;
			}
			set 
			{
				stateHasStateAspectServiceFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}

		/// <summary>
		/// Guid string for AspectService.MetaAttribute
		/// </summary>
		public const string AspectServiceMetaAttributeGuidString = "2ba52819-dc31-4903-84ab-2189a18eab62";

		/// <summary>
		/// Guid for AspectService.MetaAttribute
		/// </summary>
		public static readonly Guid AspectServiceMetaAttributeGuid = new Guid(AspectServiceMetaAttributeGuidString);

		/// <summary>
		/// FieldHandler for StateHasState.AspectService.
		/// </summary>
		private static StateHasStateAspectServiceFieldHandler stateHasStateAspectServiceFieldHandler = StateHasStateAspectServiceFieldHandler.Instance;

		/// <summary>
		/// CustomStorage field for AspectService.
		/// </summary>
		private string aspectServicePropertyStorage = string.Empty;

		/// <summary>
		/// FieldHandler instance class for CustomStorage property AspectService on type StateHasState.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class StateHasStateAspectServiceFieldHandler : TypedModelElementInlineFieldHandler<StateHasState, string>
		{
			#region Constructor, Singleton

			private StateHasStateAspectServiceFieldHandler(){}

			/// <summary>Gets the singleton instance of the FieldHandler.</summary>
			public static StateHasStateAspectServiceFieldHandler Instance
			{
				get 
				{ 
					return StateHasState.stateHasStateAspectServiceFieldHandler ?? new StateHasStateAspectServiceFieldHandler();
				}
			}

			#endregion
			#region FieldHandler Overrides

			/// <summary>
			/// Override for base FieldHandler singleton property.
			/// </summary>
			public sealed override Guid Id
			{
				get
				{
					return StateHasState.AspectServiceMetaAttributeGuid;
				}
			}

			/// <summary>
			/// Gets value for AspectService in element StateHasState
			/// </summary>
			protected sealed override string GetValue(StateHasState element)
			{
				return element.aspectServicePropertyStorage;
			}

			/// <summary>
			/// Sets value for AspectService in element StateHasState
			/// </summary>
			/// <returns>True if the value was set, false if not.</returns>
			protected sealed override bool SetValue(StateHasState element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.aspectServicePropertyStorage;
				if(allowDuplicates || oldValue != value)
				{
					OnValueChanging(element, oldValue, value);
					element.aspectServicePropertyStorage = value;
					OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}

			#endregion
		}
		#endregion
		#region AspectPlayedRole CustomMetaAttributeAccessor

		/// <summary>
		/// Implements getter and setter accessors for AspectPlayedRole.
		/// </summary>
		[MetaAttribute(FieldHandlerType = typeof(StateHasStateAspectPlayedRoleFieldHandler))]
		[StringDomain]
		[MetaObject(AspectPlayedRoleMetaAttributeGuidString, "StateHasState.AspectPlayedRole")]
		[TypeConverter(typeof(AspectPlayedRoleTypeConverter))]
		public string AspectPlayedRole
		{
			get 
			{
				return aspectPlayedRolePropertyStorage;
			}
			set 
			{
				stateHasStateAspectPlayedRoleFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}

		/// <summary>
		/// Guid string for AspectPlayedRole.MetaAttribute
		/// </summary>
		public const string AspectPlayedRoleMetaAttributeGuidString = "0554d59b-e43f-4000-84b7-1d5863d0d025";

		/// <summary>
		/// Guid for AspectPlayedRole.MetaAttribute
		/// </summary>
		public static readonly Guid AspectPlayedRoleMetaAttributeGuid = new Guid(AspectPlayedRoleMetaAttributeGuidString);

		/// <summary>
		/// FieldHandler for StateHasState.AspectPlayedRole.
		/// </summary>
		private static StateHasStateAspectPlayedRoleFieldHandler stateHasStateAspectPlayedRoleFieldHandler = StateHasStateAspectPlayedRoleFieldHandler.Instance;

		/// <summary>
		/// CustomStorage field for AspectPlayedRole.
		/// </summary>
		private string aspectPlayedRolePropertyStorage = string.Empty;

		/// <summary>
		/// FieldHandler instance class for CustomStorage property AspectPlayedRole on type StateHasState.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class StateHasStateAspectPlayedRoleFieldHandler : TypedModelElementInlineFieldHandler<StateHasState, string>
		{
			#region Constructor, Singleton

			private StateHasStateAspectPlayedRoleFieldHandler(){}

			/// <summary>Gets the singleton instance of the FieldHandler.</summary>
			public static StateHasStateAspectPlayedRoleFieldHandler Instance
			{
				get 
				{ 
					return StateHasState.stateHasStateAspectPlayedRoleFieldHandler ?? new StateHasStateAspectPlayedRoleFieldHandler();
				}
			}

			#endregion
			#region FieldHandler Overrides

			/// <summary>
			/// Override for base FieldHandler singleton property.
			/// </summary>
			public sealed override Guid Id
			{
				get
				{
					return StateHasState.AspectPlayedRoleMetaAttributeGuid;
				}
			}

			/// <summary>
			/// Gets value for AspectPlayedRole in element StateHasState
			/// </summary>
			protected sealed override string GetValue(StateHasState element)
			{
				return element.aspectPlayedRolePropertyStorage;
			}

			/// <summary>
			/// Sets value for AspectPlayedRole in element StateHasState
			/// </summary>
			/// <returns>True if the value was set, false if not.</returns>
			protected sealed override bool SetValue(StateHasState element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.aspectPlayedRolePropertyStorage;
				if(allowDuplicates || oldValue != value)
				{
					OnValueChanging(element, oldValue, value);
					element.aspectPlayedRolePropertyStorage = value;
					OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}

			#endregion
		}
		#endregion
		#region AspectTransaction CustomMetaAttributeAccessor

		/// <summary>
		/// Implements getter and setter accessors for AspectTransaction.
		/// </summary>
		[MetaAttribute(FieldHandlerType = typeof(StateHasStateAspectTransactionFieldHandler))]
		[TypeConverter(typeof(AspectTransactionTypeConverter))]
		[StringDomain]
		[MetaObject(AspectTransactionMetaAttributeGuidString, "StateHasState.AspectTransaction")]
		public string AspectTransaction
		{
			get 
			{
				return aspectTransactionPropertyStorage;
			}
			set 
			{
				stateHasStateAspectTransactionFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}

		/// <summary>
		/// Guid string for AspectTransaction.MetaAttribute
		/// </summary>
		public const string AspectTransactionMetaAttributeGuidString = "e444e832-4f7c-428b-b4ff-5bdad14253bd";

		/// <summary>
		/// Guid for AspectTransaction.MetaAttribute
		/// </summary>
		public static readonly Guid AspectTransactionMetaAttributeGuid = new Guid(AspectTransactionMetaAttributeGuidString);

		/// <summary>
		/// FieldHandler for StateHasState.AspectTransaction.
		/// </summary>
		private static StateHasStateAspectTransactionFieldHandler stateHasStateAspectTransactionFieldHandler = StateHasStateAspectTransactionFieldHandler.Instance;

		/// <summary>
		/// CustomStorage field for AspectTransaction.
		/// </summary>
		private string aspectTransactionPropertyStorage = string.Empty;

		/// <summary>
		/// FieldHandler instance class for CustomStorage property AspectTransaction on type StateHasState.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class StateHasStateAspectTransactionFieldHandler : TypedModelElementInlineFieldHandler<StateHasState, string>
		{
			#region Constructor, Singleton

			private StateHasStateAspectTransactionFieldHandler(){}

			/// <summary>Gets the singleton instance of the FieldHandler.</summary>
			public static StateHasStateAspectTransactionFieldHandler Instance
			{
				get 
				{ 
					return StateHasState.stateHasStateAspectTransactionFieldHandler ?? new StateHasStateAspectTransactionFieldHandler();
				}
			}

			#endregion
			#region FieldHandler Overrides

			/// <summary>
			/// Override for base FieldHandler singleton property.
			/// </summary>
			public sealed override Guid Id
			{
				get
				{
					return StateHasState.AspectTransactionMetaAttributeGuid;
				}
			}

			/// <summary>
			/// Gets value for AspectTransaction in element StateHasState
			/// </summary>
			protected sealed override string GetValue(StateHasState element)
			{
				return element.aspectTransactionPropertyStorage;
			}

			/// <summary>
			/// Sets value for AspectTransaction in element StateHasState
			/// </summary>
			/// <returns>True if the value was set, false if not.</returns>
			protected sealed override bool SetValue(StateHasState element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.aspectTransactionPropertyStorage;
				if(allowDuplicates || oldValue != value)
				{
					OnValueChanging(element, oldValue, value);
					element.aspectTransactionPropertyStorage = value;
					OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}

			#endregion
		}
		#endregion
		#region TransactionModifier CustomMetaAttributeAccessor

		/// <summary>
		/// Implements getter and setter accessors for TransactionModifier.
		/// </summary>
		[MetaAttribute(FieldHandlerType = typeof(StateHasStateTransactionModifierFieldHandler))]
		[EnumerationDomain(EnumerationType = typeof(SHSTransactionModifier), DefaultEnumerationValueName = "In")]
		[MetaObject(TransactionModifierMetaAttributeGuidString, "StateHasState.TransactionModifier")]
		public SHSTransactionModifier TransactionModifier
		{
			get 
			{
				return transactionModifierPropertyStorage;
			}
			set 
			{
				stateHasStateTransactionModifierFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}

		/// <summary>
		/// Guid string for TransactionModifier.MetaAttribute
		/// </summary>
		public const string TransactionModifierMetaAttributeGuidString = "a48fffa5-05d8-4f17-a207-081803c590e6";

		/// <summary>
		/// Guid for TransactionModifier.MetaAttribute
		/// </summary>
		public static readonly Guid TransactionModifierMetaAttributeGuid = new Guid(TransactionModifierMetaAttributeGuidString);

		/// <summary>
		/// FieldHandler for StateHasState.TransactionModifier.
		/// </summary>
		private static StateHasStateTransactionModifierFieldHandler stateHasStateTransactionModifierFieldHandler = StateHasStateTransactionModifierFieldHandler.Instance;

		/// <summary>
		/// Has no initializer, so a new link starts at the enum's zero value.
		/// </summary>
		private SHSTransactionModifier transactionModifierPropertyStorage;

		/// <summary>
		/// FieldHandler instance class for CustomStorage property TransactionModifier on type StateHasState.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class StateHasStateTransactionModifierFieldHandler : TypedModelElementInlineFieldHandler<StateHasState, SHSTransactionModifier>
		{
			#region Constructor, Singleton

			private StateHasStateTransactionModifierFieldHandler(){}

			/// <summary>Gets the singleton instance of the FieldHandler.</summary>
			public static StateHasStateTransactionModifierFieldHandler Instance
			{
				get 
				{ 
					return StateHasState.stateHasStateTransactionModifierFieldHandler ?? new StateHasStateTransactionModifierFieldHandler();
				}
			}

			#endregion
			#region FieldHandler Overrides

			/// <summary>
			/// Override for base FieldHandler singleton property.
			/// </summary>
			public sealed override Guid Id
			{
				get
				{
					return StateHasState.TransactionModifierMetaAttributeGuid;
				}
			}

			/// <summary>
			/// Gets value for TransactionModifier in element StateHasState
			/// </summary>
			protected sealed override SHSTransactionModifier GetValue(StateHasState element)
			{
				return element.transactionModifierPropertyStorage;
			}

			/// <summary>
			/// Sets value for TransactionModifier in element StateHasState
			/// </summary>
			/// <returns>True if the value was set, false if not.</returns>
			protected sealed override bool SetValue(StateHasState element, SHSTransactionModifier value, CommandFactory commandFactory, bool allowDuplicates, ref SHSTransactionModifier oldValue)
			{
				oldValue = element.transactionModifierPropertyStorage;
				if(allowDuplicates || oldValue != value)
				{
					OnValueChanging(element, oldValue, value);
					element.transactionModifierPropertyStorage = value;
					OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}

			#endregion
		}
		#endregion
		#region IA_PlayedRole CustomMetaAttributeAccessor

		/// <summary>
		/// Implements getter and setter accessors for IA_PlayedRole.
		/// </summary>
		[MetaAttribute(FieldHandlerType = typeof(StateHasStateIA_PlayedRoleFieldHandler))]
		[StringDomain(DefaultString = "(none)")]
		[MetaObject(IA_PlayedRoleMetaAttributeGuidString, "StateHasState.IA_PlayedRole")]
		[TypeConverter(typeof(IA_PlayedRoleTypeConverter))]
		public string IA_PlayedRole
		{
			get 
			{
				return iA_PlayedRolePropertyStorage;
			}
			set 
			{
				stateHasStateIA_PlayedRoleFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}

		/// <summary>
		/// Guid string for IA_PlayedRole.MetaAttribute
		/// </summary>
		public const string IA_PlayedRoleMetaAttributeGuidString = "802d1553-5324-4222-89ff-c84f73e9421b";

		/// <summary>
		/// Guid for IA_PlayedRole.MetaAttribute
		/// </summary>
		public static readonly Guid IA_PlayedRoleMetaAttributeGuid = new Guid(IA_PlayedRoleMetaAttributeGuidString);

		/// <summary>
		/// FieldHandler for StateHasState.IA_PlayedRole.
		/// </summary>
		private static StateHasStateIA_PlayedRoleFieldHandler stateHasStateIA_PlayedRoleFieldHandler = StateHasStateIA_PlayedRoleFieldHandler.Instance;

		/// <summary>
		/// CustomStorage field for IA_PlayedRole.
		/// </summary>
		private string iA_PlayedRolePropertyStorage = "(none)";

		/// <summary>
		/// FieldHandler instance class for CustomStorage property IA_PlayedRole on type StateHasState.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class StateHasStateIA_PlayedRoleFieldHandler : TypedModelElementInlineFieldHandler<StateHasState, string>
		{
			#region Constructor, Singleton

			private StateHasStateIA_PlayedRoleFieldHandler(){}

			/// <summary>Gets the singleton instance of the FieldHandler.</summary>
			public static StateHasStateIA_PlayedRoleFieldHandler Instance
			{
				get 
				{ 
					return StateHasState.stateHasStateIA_PlayedRoleFieldHandler ?? new StateHasStateIA_PlayedRoleFieldHandler();
				}
			}

			#endregion
			#region FieldHandler Overrides

			/// <summary>
			/// Override for base FieldHandler singleton property.
			/// </summary>
			public sealed override Guid Id
			{
				get
				{
					return StateHasState.IA_PlayedRoleMetaAttributeGuid;
				}
			}

			/// <summary>
			/// Gets value for IA_PlayedRole in element StateHasState
			/// </summary>
			protected sealed override string GetValue(StateHasState element)
			{
				return element.iA_PlayedRolePropertyStorage;
			}

			/// <summary>
			/// Sets value for IA_PlayedRole in element StateHasState
			/// </summary>
			/// <returns>True if the value was set, false if not.</returns>
			protected sealed override bool SetValue(StateHasState element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.iA_PlayedRolePropertyStorage;
				if(allowDuplicates || oldValue != value)
				{
					OnValueChanging(element, oldValue, value);
					element.iA_PlayedRolePropertyStorage = value;
					OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}

			#endregion
		}
		#endregion
		#endregion

		#region CustomMetaRelationshipAccessors
		#region Target CustomMetaRelationshipAccessor

		/// <summary>
		/// Implements getter and setter accessors for Target.
		/// </summary>
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
		[MetaObject(TargetMetaRoleGuidString, "StateHasState.Target")]
		public State Target
		{
			get 
			{
				// Reads the player of the Target role of this link. The cast assumes that player
				// is a State.
				return (State)GetRolePlayer(TargetMetaRoleGuid);
			}
			set 
			{
				// Reassigning a role player re-points this link rather than creating a new one.
				SetRolePlayer(TargetMetaRoleGuid, value);
			}
		}

		/// <summary>
		/// Guid string for Target.MetaRole
		/// </summary>
		public const string TargetMetaRoleGuidString = "b1ed211b-2706-412d-b729-7a28a99887d5";

		/// <summary>
		/// Guid for Target.MetaRole
		/// </summary>
		public static readonly Guid TargetMetaRoleGuid = new Guid(TargetMetaRoleGuidString);

		#endregion
		#region Source CustomMetaRelationshipAccessor

		/// <summary>
		/// Implements getter and setter accessors for Source.
		/// </summary>
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
		[MetaObject(SourceMetaRoleGuidString, "StateHasState.Source")]
		public State Source
		{
			get 
			{
				return (State)GetRolePlayer(SourceMetaRoleGuid);
			}
			set 
			{
				SetRolePlayer(SourceMetaRoleGuid, value);
			}
		}

		/// <summary>
		/// Guid string for Source.MetaRole
		/// </summary>
		public const string SourceMetaRoleGuidString = "2355fe37-65f4-4f01-8164-c6d45043041f";

		/// <summary>
		/// Guid for Source.MetaRole
		/// </summary>
		public static readonly Guid SourceMetaRoleGuid = new Guid(SourceMetaRoleGuidString);

		#endregion
		#region Service CustomMetaRelationshipAccessor

		/// <summary>
		/// Implements getter and setter accessors for Service.
		/// </summary>
		public AService Service
		{
			get 
			{
				// Returns null when no StateHasStateHasAService link exists. The validation rules
				// rely on that null as "no service linked".
				return GetCounterpartRolePlayer(StateHasStateHasAService.StateHasStateMetaRoleGuid, StateHasStateHasAService.ServiceMetaRoleGuid, false) as AService;
			}
			set 
			{
				bool valueWasAssigned = false;
				IList links = GetElementLinks(StateHasStateHasAService.StateHasStateMetaRoleGuid);
				// Remove an existing link that points to another player.
				if(links.Count > 0)
				{
					// Only one service link per transition is expected.
					Debug.Assert(1 == links.Count);
					MetaRoleInfo counterpartRoleInfo = Partition.MetaDataDirectory.FindMetaRole(StateHasStateHasAService.ServiceMetaRoleGuid);
					foreach(ElementLink linkToRemove in links)
					{
						// Links already removed in the current transaction are skipped, and the
						// loop stops at the first live one.
						if(!linkToRemove.IsRemoved)
						{
							AService currentCounterpart = linkToRemove.GetRolePlayer(counterpartRoleInfo) as AService;
							// Reference equality: assigning the same service again keeps the
							// existing link and creates nothing.
							if(currentCounterpart != null && object.ReferenceEquals(currentCounterpart, value))
							{
								valueWasAssigned = true;
							}
							else
							{
								// A different player replaces the link. Assigning null only
								// removes it.
								linkToRemove.Remove();
							}
							break;
						}
					}
				}

				// A new link is created only when no existing link already held this value and the
				// value is not null.
				if(false == valueWasAssigned && value != null)
				{
					RoleAssignment[] newRolePlayers = new RoleAssignment[] 
					{ 
						new RoleAssignment(StateHasStateHasAService.ServiceMetaRoleGuid, value), 
						new RoleAssignment(StateHasStateHasAService.StateHasStateMetaRoleGuid, this) 
					};
					Partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasAService), newRolePlayers);
				}
			}
		}

		#endregion
		#region Transaction CustomMetaRelationshipAccessor

		/// <summary>
		/// Implements getter and setter accessors for Transaction.
		/// </summary>
		public Transaction_ Transaction
		{
			get 
			{
				// Null when no operation link exists.
				return GetCounterpartRolePlayer(StateHasStateHasOperation.StateHasStateMetaRoleGuid, StateHasStateHasOperation.TransactionMetaRoleGuid, false) as Transaction_;
			}
			set 
			{
				bool valueWasAssigned = false;
				IList links = GetElementLinks(StateHasStateHasOperation.StateHasStateMetaRoleGuid);
				// Remove an existing link that points to another player.
				if(links.Count > 0)
				{
					Debug.Assert(1 == links.Count);
					MetaRoleInfo counterpartRoleInfo = Partition.MetaDataDirectory.FindMetaRole(StateHasStateHasOperation.TransactionMetaRoleGuid);
					foreach(ElementLink linkToRemove in links)
					{
						if(!linkToRemove.IsRemoved)
						{
							Transaction_ currentCounterpart = linkToRemove.GetRolePlayer(counterpartRoleInfo) as Transaction_;
							// Same rule as Service: the same Transaction_ instance keeps its link,
							// any other value removes it first.
							if(currentCounterpart != null && object.ReferenceEquals(currentCounterpart, value))
							{
								valueWasAssigned = true;
							}
							else
							{
								linkToRemove.Remove();
							}
							break;
						}
					}
				}

				if(false == valueWasAssigned && value != null)
				{
					RoleAssignment[] newRolePlayers = new RoleAssignment[] 
					{ 
						new RoleAssignment(StateHasStateHasOperation.TransactionMetaRoleGuid, value), 
						new RoleAssignment(StateHasStateHasOperation.StateHasStateMetaRoleGuid, this) 
					};
					Partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasOperation), newRolePlayers);
				}
			}
		}

		#endregion
		#region PlayedRole CustomMetaRelationshipAccessor

		/// <summary>
		/// Implements getter and setter accessors for PlayedRole.
		/// </summary>
		public PlayedRole PlayedRole
		{
			get 
			{
				// Null when no played-role link exists. The validation rules treat null as "no
				// played role".
				return GetCounterpartRolePlayer(StateHasStateHasPlayedRole.StateHasStateMetaRoleGuid, StateHasStateHasPlayedRole.PlayedRoleMetaRoleGuid, false) as PlayedRole;
			}
			set 
			{
				bool valueWasAssigned = false;
				IList links = GetElementLinks(StateHasStateHasPlayedRole.StateHasStateMetaRoleGuid);
				// Remove an existing link that points to another player.
				if(links.Count > 0)
				{
					Debug.Assert(1 == links.Count);
					MetaRoleInfo counterpartRoleInfo = Partition.MetaDataDirectory.FindMetaRole(StateHasStateHasPlayedRole.PlayedRoleMetaRoleGuid);
					foreach(ElementLink linkToRemove in links)
					{
						if(!linkToRemove.IsRemoved)
						{
							PlayedRole currentCounterpart = linkToRemove.GetRolePlayer(counterpartRoleInfo) as PlayedRole;
							// Same rule as Service: the same PlayedRole instance keeps its link,
							// any other value replaces it.
							if(currentCounterpart != null && object.ReferenceEquals(currentCounterpart, value))
							{
								valueWasAssigned = true;
							}
							else
							{
								linkToRemove.Remove();
							}
							break;
						}
					}
				}

				if(false == valueWasAssigned && value != null)
				{
					RoleAssignment[] newRolePlayers = new RoleAssignment[] 
					{ 
						new RoleAssignment(StateHasStateHasPlayedRole.PlayedRoleMetaRoleGuid, value), 
						new RoleAssignment(StateHasStateHasPlayedRole.StateHasStateMetaRoleGuid, this) 
					};
					Partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasPlayedRole), newRolePlayers);
				}
			}
		}

		#endregion
		#region Integration_AService CustomMetaRelationshipAccessor

		/// <summary>
		/// Implements getter and setter accessors for Integration_AService.
		/// </summary>
		public Integration_AService Integration_AService
		{
			get 
			{
				return GetCounterpartRolePlayer(StateHasStateHasIntegration_AService.StateHasStateMetaRoleGuid, StateHasStateHasIntegration_AService.Integration_AServiceMetaRoleGuid, false) as Integration_AService;
			}
			set 
			{
				bool valueWasAssigned = false;
				IList links = GetElementLinks(StateHasStateHasIntegration_AService.StateHasStateMetaRoleGuid);
				// Remove an existing link that points to another player.
				if(links.Count > 0)
				{
					Debug.Assert(1 == links.Count);
					MetaRoleInfo counterpartRoleInfo = Partition.MetaDataDirectory.FindMetaRole(StateHasStateHasIntegration_AService.Integration_AServiceMetaRoleGuid);
					foreach(ElementLink linkToRemove in links)
					{
						if(!linkToRemove.IsRemoved)
						{
							Integration_AService currentCounterpart = linkToRemove.GetRolePlayer(counterpartRoleInfo) as Integration_AService;
							// Same rule as Service: the same instance keeps its link, any other
							// value replaces it.
							if(currentCounterpart != null && object.ReferenceEquals(currentCounterpart, value))
							{
								valueWasAssigned = true;
							}
							else
							{
								linkToRemove.Remove();
							}
							break;
						}
					}
				}

				if(false == valueWasAssigned && value != null)
				{
					RoleAssignment[] newRolePlayers = new RoleAssignment[] 
					{ 
						new RoleAssignment(StateHasStateHasIntegration_AService.Integration_AServiceMetaRoleGuid, value), 
						new RoleAssignment(StateHasStateHasIntegration_AService.StateHasStateMetaRoleGuid, this) 
					};
					Partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasIntegration_AService), newRolePlayers);
				}
			}
		}

		#endregion
		#region IntAsp_PlayedRole CustomMetaRelationshipAccessor

		/// <summary>
		/// Implements getter and setter accessors for IntAsp_PlayedRole.
		/// </summary>
		public IA_PlayedRole IntAsp_PlayedRole
		{
			get 
			{
				return GetCounterpartRolePlayer(StateHasStateHasIA_PlayedRole.StateHasStateMetaRoleGuid, StateHasStateHasIA_PlayedRole.IntAsp_PlayedRoleMetaRoleGuid, false) as IA_PlayedRole;
			}
			set 
			{
				bool valueWasAssigned = false;
				IList links = GetElementLinks(StateHasStateHasIA_PlayedRole.StateHasStateMetaRoleGuid);
				// Remove an existing link that points to another player.
				if(links.Count > 0)
				{
					Debug.Assert(1 == links.Count);
					MetaRoleInfo counterpartRoleInfo = Partition.MetaDataDirectory.FindMetaRole(StateHasStateHasIA_PlayedRole.IntAsp_PlayedRoleMetaRoleGuid);
					foreach(ElementLink linkToRemove in links)
					{
						if(!linkToRemove.IsRemoved)
						{
							IA_PlayedRole currentCounterpart = linkToRemove.GetRolePlayer(counterpartRoleInfo) as IA_PlayedRole;
							// Same rule as Service: the same instance keeps its link, any other
							// value replaces it.
							if(currentCounterpart != null && object.ReferenceEquals(currentCounterpart, value))
							{
								valueWasAssigned = true;
							}
							else
							{
								linkToRemove.Remove();
							}
							break;
						}
					}
				}

				if(false == valueWasAssigned && value != null)
				{
					RoleAssignment[] newRolePlayers = new RoleAssignment[] 
					{ 
						new RoleAssignment(StateHasStateHasIA_PlayedRole.IntAsp_PlayedRoleMetaRoleGuid, value), 
						new RoleAssignment(StateHasStateHasIA_PlayedRole.StateHasStateMetaRoleGuid, this) 
					};
					Partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasIA_PlayedRole), newRolePlayers);
				}
			}
		}

		#endregion
		#endregion
	}
}
