/*
 * Defines the Binding link between two ports in the PrismaDSL domain model, with string
 * cardinality bounds and a name, and two string converters that fill property-grid drop-downs from
 * related model elements. Binding's properties read private backing strings directly but write
 * through singleton field handlers. The handlers compare the old and new values and raise changing
 * and changed notifications around the write. Two validation methods read those properties: one
 * converts the cardinality strings to integers with StringTransform and compares them, and the
 * other checks the name's shape. Role players are looked up on the link by role guid, and new
 * links are built through the partition's element factory.
 */
namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;
	using System.ComponentModel;
	using Microsoft.VisualStudio.Modeling;
	using Microsoft.VisualStudio.Modeling.Validation;
	
	#region Metaclass Binding
	/// <summary>
	/// Binding is an element link whose two role players are ports. BiSource is navigable from its
	/// port and BiTarget is not. Both roles are optional, ordered and of many cardinality, and
	/// neither propagates remove or copy.
	/// </summary>
	[Serializable]
	[ValidationState(ValidationState.Enabled)]
	[CLSCompliant(true)]
	[MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObject("86bc6127-08b9-4877-9a47-b71fc4392c49", "Binding")]
	public class Binding : global::Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructor, domain properties
		/// <summary>
		/// MetaClassGuid: Binding.
		/// </summary>
		public new const string MetaClassGuidString = "86bc6127-08b9-4877-9a47-b71fc4392c49";
		
		/// <summary>
		/// MetaRelationshipGuid: Binding.
		/// </summary>
		public new const string MetaRelationshipGuidString = "86bc6127-08b9-4877-9a47-b71fc4392c49";
	
		/// <summary>
		/// Property ComponentMinCard MetaAttributeGuid.
		/// </summary>
		public const string ComponentMinCardMetaAttributeGuidString = "46907d57-7776-4a51-b599-f4ac15985af3";
	
		/// <summary>
		/// Property ComponentMaxCard MetaAttributeGuid.
		/// </summary>
		public const string ComponentMaxCardMetaAttributeGuidString = "7cdc8057-b36d-4ee7-a0f0-661006bdec50";
	
		/// <summary>
		/// Property Name MetaAttributeGuid.
		/// </summary>
		public const string NameMetaAttributeGuidString = "4940fb2f-64ed-48a8-88ab-34ff6c9a0b6f";
	
		/// <summary>
		/// Role BiSource MetaRoleGuid.
		/// </summary>
		public const string BiSourceMetaRoleGuidString = "d3cb91d9-8524-4758-80fb-57c1e25fa326";
		
		/// <summary>
		/// Role BiTarget MetaRoleGuid.
		/// </summary>
		public const string BiTargetMetaRoleGuidString = "4818c96f-0895-4691-bbf6-00bca33a7d96";
	
	
		/// <summary>
		/// Converts a cardinality string to an int by reading characters from last to first and
		/// adding each decimal digit times its place value. The string "n" returns -1 without
		/// scanning. Any character other than '0' to '9' is skipped without advancing the place
		/// value, so "1a2" gives 12, just as "12" does. An empty string gives 0. A null argument
		/// passes the "n" test and then throws when Length is read.
		/// </summary>
		public int StringTransform(string cardinality)
		{
			// Place value of the next digit found. It is 1 for the rightmost digit and is
			// multiplied by 10 after each digit, including '0'.
			int multiplicador = 1;
			// Running sum. For "25", the '5' adds 5 at place value 1, then the '2' adds 20 at
			// place value 10, giving 25.
			int total = 0;
			
			// Si la cadena es "n", no se realiza transformación alguna.
			if (cardinality == "n")
				return -1;
			
			// Realiza la conversión de la cadena de string a un número en base decimal de enteros.
			for (int i = 0; i<cardinality.Length; i++)
			{
				// The index Length - 1 - i walks the string right to left, so i counts from the
				// units place. A '0' adds nothing but still shifts the place value, so "20" gives
				// 20 and not 2.
				if (cardinality[cardinality.Length - 1 - i] == '0') 
					multiplicador = multiplicador*10;
				if (cardinality[cardinality.Length - 1 - i] == '1') 
				{
					total = total + multiplicador;
					multiplicador = multiplicador*10;
				}
				if (cardinality[cardinality.Length - 1 - i] == '2') 
				{
					total = total + 2*multiplicador;
					multiplicador = multiplicador*10;
				}
				if (cardinality[cardinality.Length - 1 - i] == '3') 
				{
					total = total + 3*multiplicador;
					multiplicador = multiplicador*10;
				}
				if (cardinality[cardinality.Length - 1 - i] == '4') 
				{
					total = total + 4*multiplicador;
					multiplicador = multiplicador*10;
				}
				if (cardinality[cardinality.Length - 1 - i] == '5') 
				{
					total = total + 5*multiplicador;
					multiplicador = multiplicador*10;
				}
				if (cardinality[cardinality.Length - 1 - i] == '6') 
				{
					total = total + 6*multiplicador;
					multiplicador = multiplicador*10;
				}
				if (cardinality[cardinality.Length - 1 - i] == '7') 
				{
					total = total + 7*multiplicador;
					multiplicador = multiplicador*10;
				}
				if (cardinality[cardinality.Length - 1 - i] == '8') 
				{
					total = total + 8*multiplicador;
					multiplicador = multiplicador*10;
				}
				if (cardinality[cardinality.Length - 1 - i] == '9') 
				{
					total = total + 9*multiplicador;
					multiplicador = multiplicador*10;
				}	
			}
			// A string with no digits, such as "" or "x", returns 0, which the cardinality check
			// treats as the bound 0.
			return total;
		} 
		#endregion
	
		#region Validations

		/// <summary>
		/// Logs "BindingCardianityError" when the minimum cardinality converts to a larger number
		/// than the maximum. The two ValidationMethod attributes make it run on open, on menu
		/// validation and when validation is requested with the custom category name.
		/// </summary>
		[ValidationMethod(CustomCategory="BindingPartialVerification")]
		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		private void ValidateBindingCardinality(ValidationContext context) {
			
			// A maximum of "n" skips the comparison entirely. A minimum of "n" converts to -1, so
			// min "n" with max "3" compares -1 with 3 and passes.
			if (this.ComponentMaxCard != "n")
			{    
				int componentMinCard;
				int componentMaxCard;
				// Both bounds start as empty strings, so a newly created link compares 0 with 0
				// and passes. Min "3" with max "2" compares 3 > 2 and logs the error.
				componentMinCard = this.StringTransform(this.ComponentMinCard);
				componentMaxCard = this.StringTransform(this.ComponentMaxCard);
				
				if(componentMinCard>componentMaxCard) 
				{
					// The message is built only on failure. It reads each port's
					// ArchitecturalElement name, so both role players and their architectural
					// elements must be set when a failing link is validated.
					string errorMessage = "The cardinality of binding between the architectural element " + this.BiSource.ArchitecturalElement.Name + " and the architectural element " + this.BiTarget.ArchitecturalElement.Name + " has a incorrect cardinality." ;
					// Passes this link as the element the error refers to.
					context.LogError(errorMessage, "BindingCardianityError", this);
				}
			}
		}
		
		/// <summary>
		/// Logs "BindingNameIncorrect" unless Name starts with an ASCII letter followed only by
		/// ASCII letters, digits or underscores. For example, "port_1" passes, while "1port", "my
		/// port" and "" fail.
		/// </summary>
		[ValidationMethod(CustomCategory="BindingPartialVerification")]
		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		private void ValidateArchitecturalElementProperName(ValidationContext context){
			// The null test comes first, so Trim and the regex never see null. A name of only
			// spaces fails at the Trim test. The regex is anchored at both ends and rejects
			// everything else outside the pattern, including letters outside A-Z and a-z.
			if (this.Name == null || this.Name.Trim().Length==0 || !System.Text.RegularExpressions.Regex.IsMatch(this.Name,@"^[A-Za-z][A-Za-z0-9_]*$"))
			{
				// For a null name the concatenation inserts nothing, giving "The name  isn´t a
				// proper name to a binding." with two spaces.
				string base_string = "The name "; 
				base_string = base_string + this.Name;
				base_string = base_string + " isn´t a proper name to a binding.";
				context.LogError(base_string, "BindingNameIncorrect", this);
			}
		}
		#endregion	

		#region Properties
			#region ComponentMinCard
			/// <summary>
			/// Basic attribute accessor for ComponentMinCard.
			/// </summary>
			[MetaAttribute(FieldHandlerType = typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.BindingComponentMinCardFieldHandler))]
			[StringDomain]
			[MetaObject("46907d57-7776-4a51-b599-f4ac15985af3", "Binding.ComponentMinCard")]
			public
			string ComponentMinCard
			{
				// Reads the backing string directly. It starts as string.Empty, not null.
				get
				{
					return this.componentMinCardPropertyStorage;
				}
				set
				{
					// Writes go through the shared field handler instead of the backing string, so
					// the handler's change notifications run. The handler receives the transaction
					// manager's command factory.
					global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.bindingComponentMinCardFieldHandler.SetFieldValue(this, value, false, global::Microsoft.VisualStudio.Modeling.TransactionManager.CommandFactory);
				}
			}
			#endregion
			#region ComponentMaxCard
			/// <summary>
			/// Basic attribute accessor for ComponentMaxCard.
			/// </summary>
			[StringDomain]
			[MetaObject("7cdc8057-b36d-4ee7-a0f0-661006bdec50", "Binding.ComponentMaxCard")]
			[MetaAttribute(FieldHandlerType = typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.BindingComponentMaxCardFieldHandler))]
			public
			string ComponentMaxCard
			{
				get
				{
					return this.componentMaxCardPropertyStorage;
				}
				set
				{
					// Takes the same path as ComponentMinCard. Setting "n" here makes
					// ValidateBindingCardinality skip its comparison.
					global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.bindingComponentMaxCardFieldHandler.SetFieldValue(this, value, false, global::Microsoft.VisualStudio.Modeling.TransactionManager.CommandFactory);
				}
			}
			#endregion
			#region Name
			/// <summary>
			/// Basic attribute accessor for Name.
			/// </summary>
			[MetaAttribute(FieldHandlerType = typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.BindingNameFieldHandler))]
			[MetaObject("4940fb2f-64ed-48a8-88ab-34ff6c9a0b6f", "Binding.Name")]
			[StringDomain]
			public
			string Name
			{
				get
				{
					return this.namePropertyStorage;
				}
				set
				{
					// The setter does no pattern check itself. The name rule is applied only when
					// ValidateArchitecturalElementProperName runs.
					global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.bindingNameFieldHandler.SetFieldValue(this, value, false, global::Microsoft.VisualStudio.Modeling.TransactionManager.CommandFactory);
				}
			}
			#endregion
		#endregion
		
		#region Role players
			#region BiSource
			/// <summary>
			/// Gets or sets the Port which plays the role of source Port
			/// in the Binding relationship.
			/// </summary>
			[MetaObject("d3cb91d9-8524-4758-80fb-57c1e25fa326", "Binding.BiSource")]
			[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
			public
			global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port BiSource
			{
				get
				{
					// Looks up the source port on this link by BiSourceMetaRoleGuid and casts it
					// to Port, so the role must be played by a Port.
					return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port)this.GetRolePlayer(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.BiSourceMetaRoleGuid);
				}
				set
				{
					// Sets the role player through SetRolePlayer with the same guid the getter
					// reads.
					this.SetRolePlayer(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.BiSourceMetaRoleGuid, value);
				}
			}
			
			#endregion
			#region BiTarget
			/// <summary>
			/// Gets or sets the Port which plays the role of target Port
			/// in the Binding relationship.
			/// </summary>
			[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
			[MetaObject("4818c96f-0895-4691-bbf6-00bca33a7d96", "Binding.BiTarget")]
			public
			global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port BiTarget
			{
				get
				{
					// Same lookup as BiSource, using the target role guid.
					return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port)this.GetRolePlayer(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.BiTargetMetaRoleGuid);
				}
				set
				{
					this.SetRolePlayer(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.BiTargetMetaRoleGuid, value);
				}
			}
			
			#endregion
		#endregion
		/// <summary>
		/// Backing store for ComponentMinCard.
		/// </summary>
		private string componentMinCardPropertyStorage = string.Empty;
		/// <summary>
		/// Backing store for ComponentMaxCard.
		/// </summary>
		private string componentMaxCardPropertyStorage = string.Empty;
		/// <summary>
		/// Backing store for Name.
		/// </summary>
		private string namePropertyStorage = string.Empty;
		#region Constructor

		/// <summary>
		/// Binding domain class constructor.
		/// </summary>
		public Binding(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag) : base(store.DefaultPartition, bag)
		{
		}
		
		/// <summary>
		/// Construct using static Create method to create with defaults.
		/// </summary>
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding CreateBinding(global::Microsoft.VisualStudio.Modeling.Store store, params global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// Uses the store's default partition and delegates to the partition overload, so both
			// paths end in the same element factory call.
			return CreateBinding(store.DefaultPartition, rolePlayers);
		}
		
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding CreateAndInitializeBinding(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Passes rolePlayers and assignments through to the partition overload, again using
			// the store's default partition.
			return CreateAndInitializeBinding(store.DefaultPartition, rolePlayers, assignments);
		}	
		#endregion
		
		#region Constructor
		/// <summary>
		/// Binding domain class constructor.
		/// </summary>
		public Binding (global::Microsoft.VisualStudio.Modeling.Partition partition , global::Microsoft.VisualStudio.Modeling.ModelDataBag bag) : base(partition, bag)
		{
		}
		
		/// <summary>
		/// Construct using static Create method to create with defaults.
		/// </summary>
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding CreateBinding(global::Microsoft.VisualStudio.Modeling.Partition partition, params global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The factory builds a link of the Binding type from the given role assignments, and
			// the result is cast back to Binding.
			return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding)partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding), rolePlayers);
		}	
		
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding CreateAndInitializeBinding(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// This overload also hands the attribute assignments to the factory, so initial
			// property values are applied when the link is created.
			return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding)partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding), rolePlayers, assignments);
		}		
		#endregion
		
		#region Meta identifiers and field handler instances
		/// <summary>
		/// MetaClassGuid: Binding.
		/// </summary>
		public static readonly new global::System.Guid MetaClassGuid = new global::System.Guid(MetaClassGuidString);
		/// <summary>
		/// MetaRelationshipGuid: Binding.
		/// </summary>
		public static readonly new global::System.Guid MetaRelationshipGuid = MetaClassGuid;
		/// <summary>
		/// Property ComponentMinCard MetaAttributeGuid.
		/// </summary>
		public static readonly global::System.Guid ComponentMinCardMetaAttributeGuid = new global::System.Guid(ComponentMinCardMetaAttributeGuidString);
		/// <summary>
		/// Static fields initialize in text order. While this field is still null, Instance builds
		/// a new handler; the result is stored here and returned by later Instance calls.
		/// </summary>
		private static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.BindingComponentMinCardFieldHandler bindingComponentMinCardFieldHandler = global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.BindingComponentMinCardFieldHandler.Instance;
		/// <summary>
		/// Property ComponentMaxCard MetaAttributeGuid.
		/// </summary>
		public static readonly global::System.Guid ComponentMaxCardMetaAttributeGuid = new global::System.Guid(ComponentMaxCardMetaAttributeGuidString);
		private static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.BindingComponentMaxCardFieldHandler bindingComponentMaxCardFieldHandler = global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.BindingComponentMaxCardFieldHandler.Instance;
		/// <summary>
		/// Property Name MetaAttributeGuid.
		/// </summary>
		public static readonly global::System.Guid NameMetaAttributeGuid = new global::System.Guid(NameMetaAttributeGuidString);
		private static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.BindingNameFieldHandler bindingNameFieldHandler = global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.BindingNameFieldHandler.Instance;
		/// <summary>
		/// Role BiSource MetaRoleGuid.
		/// </summary>
		public static readonly global::System.Guid BiSourceMetaRoleGuid = new global::System.Guid(BiSourceMetaRoleGuidString);
		/// <summary>
		/// Role BiTarget MetaRoleGuid.
		/// </summary>
		public static readonly global::System.Guid BiTargetMetaRoleGuid = new global::System.Guid(BiTargetMetaRoleGuidString);
		#endregion
		
		#region FieldHandler for ComponentMinCard
		/// <summary >
		/// Handler for Binding ComponentMinCard attribute.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class BindingComponentMinCardFieldHandler : TypedModelElementInlineFieldHandler<global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding, string> 
		{
			
			#region FieldHandler specific code
			
			/// <summary>
			/// Private constructor for singleton initialization.
			/// </summary>
			private BindingComponentMinCardFieldHandler()
			{
			}
			
			/// <summary>
			/// Static instance property.
			/// </summary>
			public static BindingComponentMinCardFieldHandler Instance
			{
				get
				{
					// Returns the cached handler once Binding's static field holds it. Until then,
					// each call creates a new handler.
					return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.bindingComponentMinCardFieldHandler != null) ? global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.bindingComponentMinCardFieldHandler : new global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.BindingComponentMinCardFieldHandler();
				}
			}
			
			/// <summary >
			/// Id
			/// </summary>
			public sealed override Guid Id
			{
				get
				{
					// Identifies the attribute by the same guid carried by the ComponentMinCard
					// property's MetaObject attribute.
					return global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.ComponentMinCardMetaAttributeGuid;
				}
			}
			
			/// <summary >
			/// GetValue
			/// </summary>
			/// <param name="element">Domain model element.</param>
			protected sealed override string GetValue(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding element)
			{
				// Reads the private storage field directly, which the handler can do because it is
				// nested inside Binding.
				return element.componentMinCardPropertyStorage;
			}
			
			/// <summary >
			/// SetValue
			/// </summary>
			/// <param name="element">Domain model element.</param>
			/// <param name="value">Value to set.</param>
			/// <param name="commandFactory">Command instance factory for InlineValueChangeCommand.</param>
			protected sealed override bool SetValue(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				// oldValue is filled before the comparison, so the caller gets the previous value
				// whether or not anything changes.
				oldValue = element.componentMinCardPropertyStorage;
				// With allowDuplicates false, setting the same text again returns false and raises
				// no notifications. String != compares contents, not references.
				if (allowDuplicates || oldValue != value)
				{
					// Changing is raised before the store and Changed after it, so Changing
					// handlers that read the field still see the old value.
					this.OnValueChanging(element, oldValue, value);
					element.componentMinCardPropertyStorage = value;
					this.OnValueChanged(element, oldValue, value);
					// True tells the caller that the value was written.
					return true;
				}
				return false;
			}
			
			#endregion
		}
		#endregion
		#region FieldHandler for ComponentMaxCard
		/// <summary >
		/// Handler for Binding ComponentMaxCard attribute.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class BindingComponentMaxCardFieldHandler : TypedModelElementInlineFieldHandler<global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding, string> 
		{
			#region FieldHandler specific code
			
			/// <summary>
			/// Private constructor for singleton initialization.
			/// </summary>
			private BindingComponentMaxCardFieldHandler()
			{
			}
			
			/// <summary>
			/// Static instance property.
			/// </summary>
			public static BindingComponentMaxCardFieldHandler Instance
			{
				get
				{
					return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.bindingComponentMaxCardFieldHandler != null) ? global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.bindingComponentMaxCardFieldHandler : new global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.BindingComponentMaxCardFieldHandler();
				}
			}
			
			/// <summary >
			/// Id
			/// </summary>
			public sealed override Guid Id
			{
				get
				{
					return global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.ComponentMaxCardMetaAttributeGuid;
				}
			}
			
			/// <summary >
			/// GetValue
			/// </summary>
			/// <param name="element">Domain model element.</param>
			protected sealed override string GetValue(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding element)
			{
				return element.componentMaxCardPropertyStorage;
			}
			
			/// <summary >
			/// SetValue
			/// </summary>
			/// <param name="element">Domain model element.</param>
			/// <param name="value">Value to set.</param>
			/// <param name="commandFactory">Command instance factory for InlineValueChangeCommand.</param>
			protected sealed override bool SetValue(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.componentMaxCardPropertyStorage;
				// Same rule as the ComponentMinCard handler: with allowDuplicates false, writing
				// "n" over "n" returns false and raises nothing.
				if (allowDuplicates || oldValue != value)
				{
					this.OnValueChanging(element, oldValue, value);
					element.componentMaxCardPropertyStorage = value;
					this.OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
			
			#endregion
		}
		#endregion
		#region FieldHandler for Name
		/// <summary >
		/// Handler for Binding Name attribute.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class BindingNameFieldHandler : TypedModelElementInlineFieldHandler<global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding, string> 
		{
			#region FieldHandler specific code
			
			/// <summary>
			/// Private constructor for singleton initialization.
			/// </summary>
			private BindingNameFieldHandler()
			{
			}
			
			/// <summary>
			/// Static instance property.
			/// </summary>
			public static BindingNameFieldHandler Instance
			{
				get
				{
					return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.bindingNameFieldHandler != null) ? global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.bindingNameFieldHandler : new global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.BindingNameFieldHandler();
				}
			}
			
			/// <summary >
			/// Id
			/// </summary>
			public sealed override Guid Id
			{
				get
				{
					return global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding.NameMetaAttributeGuid;
				}
			}
			
			/// <summary >
			/// GetValue
			/// </summary>
			/// <param name="element">Domain model element.</param>
			protected sealed override string GetValue(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding element)
			{
				return element.namePropertyStorage;
			}
			
			/// <summary >
			/// SetValue
			/// </summary>
			/// <param name="element">Domain model element.</param>
			/// <param name="value">Value to set.</param>
			/// <param name="commandFactory">Command instance factory for InlineValueChangeCommand.</param>
			protected sealed override bool SetValue(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Binding element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.namePropertyStorage;
				// Same comparison applies to Name, so renaming a binding to its current name
				// raises no notifications unless allowDuplicates is true.
				if (allowDuplicates || oldValue != value)
				{
					this.OnValueChanging(element, oldValue, value);
					element.namePropertyStorage = value;
					this.OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
			
			#endregion
		}
		#endregion
	}
	#endregion
	#region AttributeTypeConverters
		/// <summary>
		/// Supplies drop-down values for a string property: the names of the transactions of a
		/// Weaving's source aspect.
		/// </summary>
		internal class AspectSourceTransactionTypeConverter : StringConverter
		{
			/// <summary>
			/// Returning true makes the property grid offer a list of standard values.
			/// </summary>
			public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context)
			{
	            return true;
			}
		
			/// <summary>
			/// Exclusive means the grid limits the value to the listed names instead of allowing
			/// free text.
			/// </summary>
			public override bool GetStandardValuesExclusive(System.ComponentModel.ITypeDescriptorContext context)
	        {
	            return true;
	        }
			
			/// <summary>
			/// Works when the edited object is a presentation element, such as a selected shape,
			/// whose ModelElement is a Weaving. Any other instance, or a Weaving with no source
			/// aspect, yields an empty list.
			/// </summary>
			public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
			{
				Weaving weaving = null;
				
				System.Collections.Specialized.StringCollection names = new System.Collections.Specialized.StringCollection();
				if (context.Instance is Microsoft.VisualStudio.Modeling.PresentationElement) {
					Microsoft.VisualStudio.Modeling.PresentationElement pe = context.Instance as Microsoft.VisualStudio.Modeling.PresentationElement;
					if (pe.ModelElement is Weaving) {
						weaving = (pe.ModelElement as Weaving);
						
						if(weaving.SourceAspect != null)
						{
							// Names are added in the order of the Transactions collection.
							// Duplicate names appear as separate entries because StringCollection
							// keeps duplicates.
							foreach (Transaction_ transaction in weaving.SourceAspect.Transactions)
							{
								names.Add(transaction.Name);
							}
						}
					}
				}         
				return new StandardValuesCollection(names);
			}
		}
		
		/// <summary>
		/// Supplies drop-down values from the interfaces of a PlayedRole's aspect. Unlike the
		/// converter above, it expects the model element itself as the edited instance, not a
		/// shape.
		/// </summary>
		internal class AspectInterfaceTypeConverter : StringConverter
		{
			public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context)
			{
	            return true;
			}
		
			public override bool GetStandardValuesExclusive(System.ComponentModel.ITypeDescriptorContext context)
	        {
	            return true;
	        }
			
			public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
			{
				PlayedRole playedRole = null;
				
				System.Collections.Specialized.StringCollection names = new System.Collections.Specialized.StringCollection();
				// Any other instance type gets an empty list, including a presentation element
				// that wraps a PlayedRole.
				if (context.Instance is PlayedRole) {
					playedRole = (context.Instance as PlayedRole);
					
					// Aspect is read without a null test, so the PlayedRole must have an aspect
					// when the list is requested.
					foreach (Interface aspectInterface in playedRole.Aspect.Interfaces)
					{
						names.Add(aspectInterface.Name);
					}
				}         
				// The list follows the order of the Interfaces collection and keeps duplicate
				// names.
				return new StandardValuesCollection(names);
			}
		}
	#endregion
}
