using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// Represents the TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument domain class.
	/// </summary>
	[global::System.Serializable]
	[CLSCompliant(true)]
	[MetaClassAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObjectAttribute("4dc9bdd9-3511-4d39-96c2-73a911d0abd0", "TransformationArgument")]
	public class TransformationArgument : NamedElement
	{
	
		#region Constructor, domain class path
	
		/// <summary>
		/// Initializes a new instance of <see cref="TransformationArgument"/>.
		/// </summary>
		/// <param name="store">The <see cref="Store"/> in which the element is to be created.</param>
		/// <param name="bag">A data bag containing initial values for the properties and roles of the element being created.</param>
		public TransformationArgument(Store store, ModelDataBag bag) : base(store.DefaultPartition, bag)
		{
		}
	
		/// <summary>
		/// Initializes a new instance of <see cref="TransformationArgument"/>.
		/// </summary>
		/// <param name="partition">The <see cref="Partition"/> in which the element is to be created.</param>
		/// <param name="bag">A data bag containing initial values for the properties and roles of the element being created.</param>
		public TransformationArgument(Partition partition, ModelDataBag bag) : base(partition, bag)
		{
		}
	
		/// <summary>
		/// Path to the domain class <see cref="TransformationArgument"/>.
		/// </summary>
		public const string MetaClassGuidString = "4dc9bdd9-3511-4d39-96c2-73a911d0abd0";
	
		/// <summary>
		/// Path to the domain class <see cref="TransformationArgument"/>.
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		#endregion
	
		#region Factory methods
	
		#region Factory method helpers
	
		/// <summary>
		/// Create an element of type <see cref="TransformationArgument"/>, using the 
		/// default partition of the given store.
		/// </summary>
		/// <param name="store">The <see cref="Store"/> where the new element is to be created.</param>
		/// <returns>The new <see cref="TransformationArgument"/>.</returns>
		public static TransformationArgument CreateTransformationArgument(Store store)
		{				
			// Delegates to the partition overload using the store's default partition.
			return TransformationArgument.CreateTransformationArgument(store.DefaultPartition);
		}

		/// <summary>
		/// Create an element of type <see cref="TransformationArgument"/>, using the given
		/// <see cref="Partition"/>.
		/// </summary>
		/// <param name="partition">The <see cref="Partition"/> where element is to be created.</param>
		/// <returns>The new <see cref="TransformationArgument"/>.</returns>
		public static TransformationArgument CreateTransformationArgument(Partition partition)
		{
			// Creation goes through the partition's element factory, so the registered factory
			// creator decides how the instance is built.
			return (TransformationArgument)partition.ElementFactory.CreateElement(typeof(TransformationArgument));
		}

		/// <summary>
		/// Create an element of type <see cref="TransformationArgument"/>, using the 
		/// default partition of the given store,
		/// and using the given <see cref="AttributeAssignment">initializers</see>.
		/// </summary>
		/// <param name="store">The <see cref="Store"/> where the new element is to be created.</param>
		/// <param name="assignments">An <see cref="AttributeAssignment"/> array containing initial values for
		/// the properties and roles of the element being created.</param>
		/// <returns>The new <see cref="TransformationArgument"/>.</returns>
		public static TransformationArgument CreateAndInitializeTransformationArgument(Store store, AttributeAssignment[] assignments)
		{				
			return TransformationArgument.CreateAndInitializeTransformationArgument(store.DefaultPartition, assignments);
		}
		
		/// <summary>
		/// Create an element of type <see cref="TransformationArgument"/>, using the given
		/// <see cref="Partition"/> and using the given <see cref="AttributeAssignment">initializers</see>.
		/// </summary>
		/// <param name="partition">The <see cref="Partition"/> where element is to be created.</param>
		/// <param name="assignments">An <see cref="AttributeAssignment"/> array containing initial values for
		/// the properties and roles of the element being created.</param>
		/// <returns>The new <see cref="TransformationArgument"/>.</returns>
		public static TransformationArgument CreateAndInitializeTransformationArgument(Partition partition, AttributeAssignment[] assignments)
		{
			return (TransformationArgument)partition.ElementFactory.CreateElement(typeof(TransformationArgument), assignments);
		}
		#endregion

		#endregion
	
		#region MetaAttribute Handlers
	
		#region Modifier handler

		/// <summary>
		/// Path to <see cref="TransformationArgument.Modifier"/> metadata.
		///</summary>
		public const string ModifierMetaAttributeGuidString = "46c4f4db-ad99-40e2-b265-527aa3c3c675";

		/// <summary>
		/// Path to <see cref="TransformationArgument.Modifier"/> metadata.
		///</summary>
		public static readonly Guid ModifierMetaAttributeGuid = new Guid(ModifierMetaAttributeGuidString);
		#region TransformationArgumentModifierFieldHandler (inline)
		/// <summary>
		/// MetaAttribute field handler.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class TransformationArgumentModifierFieldHandler : TypedModelElementInlineFieldHandler<TransformationArgument, TransformationFunctionArgument>
		{
			/// <summary>
			/// Private constructor for TransformationArgumentModifierFieldHandler.
			/// </summary>
			private TransformationArgumentModifierFieldHandler()
			{
			}
			
			/// <summary>
			/// Gets the (singleton) instance of the TransformationArgumentModifierFieldHandler.
			/// </summary>
			/// <value>The TransformationArgumentModifierFieldHandler.</value>
			public static TransformationArgumentModifierFieldHandler Instance
			{
				get
				{
					// transformationArgumentModifierFieldHandler is a static (Shared) variable and is
				    // initialized to null. Once the instance is initialized, it is cached in that variable.
					return TransformationArgument.transformationArgumentModifierFieldHandler ?? new TransformationArgumentModifierFieldHandler();
				}
			}
			
			/// <summary>
			/// Gets the MetaAttribute Id.
			/// </summary>
			/// <value>Always returns TransformationArgument.ModifierMetaAttributeGuid</value>
			public sealed override Guid Id
			{
				get
				{
					return TransformationArgument.ModifierMetaAttributeGuid;
				}
			}
							
			/// <summary>
			/// Gets the TransformationArgument.Modifier property storage from the specified element.
			/// </summary>
			/// <param name="element">A TransformationArgument instance.</param>
			/// <returns>The TransformationArgument.Modifier property storage.</returns>
			protected sealed override TransformationFunctionArgument GetValue(TransformationArgument element)
			{
				return element.modifierPropertyStorage;
			}
			
			/// <summary>
			/// Sets the TransformationArgument.Modifier property storage on the specified element.
			/// </summary>
			/// <param name="element">A TransformationArgument instance.</param>
			/// <param name="value">The new value for the TransformationArgument.Modifier property.</param>
			/// <param name="commandFactory">The <see cref="CommandFactory"/>.</param>
			/// <param name="allowDuplicates">A value indicating whether the value is set even when it
			/// equals the current one.</param>
			/// <param name="oldValue">The previous value for the TransformationArgument.Modifier property.</param>
			/// <returns>True if the value was set; otherwise, false.</returns>
			protected sealed override bool SetValue(TransformationArgument element, TransformationFunctionArgument value, CommandFactory commandFactory, bool allowDuplicates, ref TransformationFunctionArgument oldValue)
			{
				oldValue = element.modifierPropertyStorage;
				
				// An equal value is ignored unless allowDuplicates is set. In that case no change
				// events fire and the method returns false.
				if (allowDuplicates || oldValue != value)
				{
					// Order matters. Changing fires while the old value is still stored, and
					// Changed only after the new value is written, so handlers see a consistent
					// element at each stage.
					OnValueChanging(element, oldValue, value);
				
					element.modifierPropertyStorage = value;
					
					// do event handling after we set the new value
					OnValueChanged(element, oldValue, value);

					return true;
				}
				
				return false;
			}
		} 
		#endregion

		/// <summary>
		/// Initialized through Instance. At that point the field is still null, so the handler is
		/// built here and reused from then on.
		/// </summary>
		private static TransformationArgumentModifierFieldHandler transformationArgumentModifierFieldHandler = TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument.TransformationArgumentModifierFieldHandler.Instance;

		private TransformationFunctionArgument modifierPropertyStorage;

		/// <summary>
		/// Gets or sets the modifier of the transformation argument.
		/// </summary>
		[MetaAttribute(FieldHandlerType = typeof(TransformationArgumentModifierFieldHandler))]
		[EnumerationDomainAttribute(EnumerationType=typeof(TransformationFunctionArgument), DefaultEnumerationValueName="input")]
		[MetaObjectAttribute("46c4f4db-ad99-40e2-b265-527aa3c3c675", "TransformationArgument.Modifier")]
		public TransformationFunctionArgument Modifier
		{
			get
			{
				return this.modifierPropertyStorage;
			}
			set
			{
				// Setting goes through the field handler with allowDuplicates false, so assigning
				// the current value raises no change events.
				transformationArgumentModifierFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}
		#endregion

		#endregion
	
		#region Role players

		/// <summary>
		/// Gets or sets the TransformationFunction that owns this argument.
		/// </summary>
		public TransformationFunction TransformationFunction
		{
			get
			{
				return GetCounterpartRolePlayer(TransformationFunctionHasTransformationArgument.TransformationArgumentMetaRoleGuid, TransformationFunctionHasTransformationArgument.TransformationFunctionMetaRoleGuid, false) as TransformationFunction;
			}
			set
			{
				// The argument has at most one owning function, which the assert checks in debug
				// builds. Setting the property replaces the existing link instead of adding a
				// second one.
				bool alreadyLinked = false;
				IList links = GetElementLinks(TransformationFunctionHasTransformationArgument.TransformationArgumentMetaRoleGuid);
				if (links.Count > 0)
				{
					Debug.Assert(1 == links.Count);
					MetaRoleInfo counterpartRole = Partition.MetaDataDirectory.FindMetaRole(TransformationFunctionHasTransformationArgument.TransformationFunctionMetaRoleGuid);
					foreach (ElementLink link in links)
					{
						// Links already removed are skipped. Only the first live link is
						// inspected: it is kept if it points to the same function, otherwise it is
						// removed.
						if (!link.IsRemoved)
						{
							TransformationFunction current = link.GetRolePlayer(counterpartRole) as TransformationFunction;
							if (current != null && object.ReferenceEquals(current, value))
							{
								alreadyLinked = true;
								break;
							}
							link.Remove();
							break;
						}
					}
				}

				// Assigning null only removes the current link and creates none. Assigning the
				// already linked function leaves the link untouched.
				if (!alreadyLinked && value != null)
				{
					RoleAssignment[] roleAssignments = new RoleAssignment[2];
					roleAssignments[0] = new RoleAssignment(TransformationFunctionHasTransformationArgument.TransformationFunctionMetaRoleGuid, value);
					roleAssignments[1] = new RoleAssignment(TransformationFunctionHasTransformationArgument.TransformationArgumentMetaRoleGuid, this);
					Partition.ElementFactory.CreateElementLink(typeof(TransformationFunctionHasTransformationArgument), roleAssignments);
				}
			}
		}

		/// <summary>
		/// Gets or sets the Domain of this argument.
		/// </summary>
		public Domain Domain
		{
			get
			{
				return GetCounterpartRolePlayer(TransformationArgumentHasDomain.TransformationArgumentMetaRoleGuid, TransformationArgumentHasDomain.DomainMetaRoleGuid, false) as Domain;
			}
			set
			{
				// Same single-link rule as TransformationFunction: an argument has at most one
				// domain, so a new value replaces the existing link.
				bool alreadyLinked = false;
				IList links = GetElementLinks(TransformationArgumentHasDomain.TransformationArgumentMetaRoleGuid);
				if (links.Count > 0)
				{
					Debug.Assert(1 == links.Count);
					MetaRoleInfo counterpartRole = Partition.MetaDataDirectory.FindMetaRole(TransformationArgumentHasDomain.DomainMetaRoleGuid);
					foreach (ElementLink link in links)
					{
						if (!link.IsRemoved)
						{
							Domain current = link.GetRolePlayer(counterpartRole) as Domain;
							if (current != null && object.ReferenceEquals(current, value))
							{
								alreadyLinked = true;
								break;
							}
							link.Remove();
							break;
						}
					}
				}

				// Null clears the domain link. Assigning the current domain keeps its link rather
				// than recreating it.
				if (!alreadyLinked && value != null)
				{
					RoleAssignment[] roleAssignments = new RoleAssignment[2];
					roleAssignments[0] = new RoleAssignment(TransformationArgumentHasDomain.DomainMetaRoleGuid, value);
					roleAssignments[1] = new RoleAssignment(TransformationArgumentHasDomain.TransformationArgumentMetaRoleGuid, this);
					Partition.ElementFactory.CreateElementLink(typeof(TransformationArgumentHasDomain), roleAssignments);
				}
			}
		}

		#endregion
	
		#region AutoCountable overrides

		#region RootName
		/// <summary>
		/// The AutoCount root name of this element.
		/// </summary>
		/// <value>Always returns TransformationArgument</value>
		public override string RootName
		{
			get
			{
				return "TransformationArgument";
			}
		}
		#endregion
		
		#region count
		
		/// <summary>
		/// Shared by every TransformationArgument in the process, across all partitions and stores,
		/// and incremented for each generated name.
		/// </summary>
		private static int count = 0;
		
		/// <summary>
		/// Generates a name for a new element from the given root name and a running count.
		/// </summary>
		/// <param name="rootName">The prefix to append before the count suffix.</param>
		/// <returns>The generated name.</returns>
		public override string GenerateName(string rootName)
		{
    		// When the counter is zero, it is seeded from the number of TransformationArgument
    		// elements already in this partition. After that it only increases and is never
    		// rechecked. For example, 3 existing elements make the next name end in 3.
    		if (count == 0)
    		{
    			count = Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
    		}
			string rName = string.Empty;			
			// find mod class
			Type mod = System.Reflection.Assembly.GetAssembly(GetType()).GetType(GetType().Namespace + ".DomainModel_Resource", false);
			// Reflection looks up an optional NewObjectName format resource in the element's own
			// namespace, with any visibility and static or instance.
			if (mod != null)
			{
				System.Reflection.PropertyInfo newObjName = mod.GetProperty("NewObjectName", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
				if (newObjName != null) rName = newObjName.GetValue(null, new object[] {}) as string;
			}
			// If that lookup yields nothing, the next try is the NewConceptName resource from the
			// default Properties.Resources class.
			if (string.IsNullOrEmpty(rName))
			{
				// find default resources
				Type def = System.Reflection.Assembly.GetAssembly(GetType()).GetType(GetType().Namespace + ".Properties.Resources", false);
				if (def != null)
				{
					System.Reflection.PropertyInfo newConName = def.GetProperty("NewConceptName", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
					if (newConName != null) rName = newConName.GetValue(null, new object[] {}) as string;
				}
			}
			// default generation format
			if (string.IsNullOrEmpty(rName))
			{ 
				// Fallback format: the root name and count separated by a space, e.g.
				// "TransformationArgument 3".
				rName = @"{0} {1}";
			}
			// The resource string is used as a composite format with the root name as {0} and the
			// count as {1}. The count is read, then incremented, so each call uses the next
			// number.
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, rName, rootName, count++);
		}
		#endregion
		
		#endregion
	}
}
