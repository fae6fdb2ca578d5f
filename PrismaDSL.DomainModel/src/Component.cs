/*
 * Defines the Component model element, an ArchitecturalElement built through its partition's
 * element factory, named from a process-wide counter and checked by two validation rules. The
 * Store overloads of the constructor and the factory methods pass the store's default partition to
 * the Partition overloads, so both entry paths run the same code. GenerateName seeds its counter
 * from the number of Components already in the partition, then takes a name format from resource
 * classes found by reflection. The validation rules run on open, from the menu and in the
 * ComponentPartialVerification category.
 */
using System;
using System.ComponentModel;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Validation;
using Microsoft.VisualStudio.Modeling.Diagrams;


namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// ModelElement Component.
	/// </summary>
	[Serializable]
	[global::System.CLSCompliant(true)]
	[ValidationState(ValidationState.Enabled)]
	[MetaClassAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObjectAttribute("c974c28b-5b37-4c1d-822c-fd2f0f8660d1","Component")]
	public class Component : ArchitecturalElement
	{
		#region MetaData
		#region Fields
		
		/// <summary>
		/// GenerateName passes this identifier to the element directory to count existing
		/// Components; the Guid field below parses it once, when the type is loaded.
		/// </summary>
		public const string MetaClassGuidString = "c974c28b-5b37-4c1d-822c-fd2f0f8660d1";
		public static readonly global::System.Guid MetaClassGuid = new global::System.Guid(MetaClassGuidString);
		#endregion
		
		#region Construction
		/// <summary>
		/// Component
		/// </summary>
		public Component(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}
		
		/// <summary>
		/// Create a Component
		/// </summary>
		public static Component CreateComponent(Store store)
		{
			return CreateComponent(store.DefaultPartition);
		}
		
		/// <summary>
		/// Create and Initialize a Component
		/// </summary>
		public static Component CreateAndInitializeComponent(Store store, AttributeAssignment[] assignments)
		{
			return CreateAndInitializeComponent(store.DefaultPartition, assignments);
		}



		
		/// <summary>
		/// Component
		/// </summary>
		public Component(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}
		
		/// <summary>
		/// Create a Component
		/// </summary>
		public static Component CreateComponent(Partition partition)
		{
			// The cast succeeds only if the factory returns a Component for this type; otherwise
			// it throws InvalidCastException.
			return (Component)partition.ElementFactory.CreateElement(typeof(Component));
		}
		
		/// <summary>
		/// Create and Initialize a Component
		/// </summary>
		public static Component CreateAndInitializeComponent(Partition partition, AttributeAssignment[] assignments)
		{
			return (Component)partition.ElementFactory.CreateElement(typeof(Component), assignments);
		}

		#endregion
		
		/// <summary>
		/// A root name for new instances of this class. Do not put spaces inside the name.
		/// </summary>
		public override string RootName
		{
			get
			{
				return "Component";
			}
		}

		#endregion
		#region Overrides
		
		/// <summary>
		/// Because this counter is static, every Component in the process shares it, across
		/// partitions and stores, and each generated name uses up one value.
		/// </summary>
		private static int count = 0;
		/// <summary>
		/// Generate a name for new model element instances.
		/// </summary>
		public override string GenerateName(string rootName)
		{
			// Zero means the counter has not been seeded, so it is read from the partition; if the
			// partition holds no Components it stays zero until the increment below.
			if (count == 0)
			{
				count = this.Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
			}

			string resourceName = this.GetType().Namespace + ".DomainModel_Resource";
			Type resourcesType = System.Reflection.Assembly.GetAssembly(this.GetType()).GetType(resourceName, false);

			string result = "";

			// Look at the DomainModel_Resource class for the static property NewObjectName.
			if (resourcesType != null)
			{
				// The lookup accepts a static or instance property, but GetValue with a null
				// target works only for a static one.
				System.Reflection.PropertyInfo rm = resourcesType.GetProperty("NewObjectName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
				
				if (rm != null)
				{
					result = rm.GetValue(null, new object[0]) as string;
				}
			}

			if (String.IsNullOrEmpty(result))
			{
				string resourceName1 = this.GetType().Namespace + ".Properties.Resources";
				Type resourcesType1 = System.Reflection.Assembly.GetAssembly(this.GetType()).GetType(resourceName1, false);

				// Look at the Properties.Resources class for the static property NewConceptName.
				if (resourcesType1 != null)
				{
					System.Reflection.PropertyInfo rm1 = resourcesType1.GetProperty("NewConceptName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);

					if (rm1 != null)
					{
						result = rm1.GetValue(null, new object[0]) as string;
					}
				}
			}


			// If no resource provides a name format, fall back to a default naming.
			if (String.IsNullOrEmpty(result))
			{
				// In this format {0} takes the root name and {1} takes the counter.
				result = "{0} {1}";
			}
			// Example: with three Components present and no resource format, count is seeded to 3,
			// root "Component" gives "Component 3", and count becomes 4.
			var nameA = string.Format(System.Globalization.CultureInfo.CurrentCulture, result, rootName, count++);
			
			return nameA;
		}

		#endregion Overrides
		
		#region Factory methods

    [ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
    [ValidationMethod(CustomCategory = "ComponentPartialVerification")]
    private void ValidateComponentHasAspect(ValidationContext context)
    {
        // Logs an error when no aspect is linked, under the code ComponentHasNoAspect.
        if (this.Aspects.Count < 1)
        {
            String err = "The component " + this.Name + " has not associated aspects";
            context.LogError(err, "ComponentHasNoAspect", this);


        }
    }
    [ValidationMethod(CustomCategory="ComponentPartialVerification")]
    [ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
    private void ValidateComponentHasntCoordinationAspect(ValidationContext context)
    {
        Boolean encontrado = false;
        if (Aspects != null)
        {
            foreach (Aspect asp in Aspects)
            {
                // Only the spellings Coordination and coordination match; other casings pass, and
                // several matching aspects still log a single error.
                if (asp.Concern.ToString() == "Coordination" || asp.Concern.ToString() == "coordination")
                    encontrado = true;
            }
            if (encontrado)
            {
                String err = "The component " + Name + " has associated coordination aspect";
                context.LogError(err, "ComponentHasCoordinationAspect", this);
            }
        }
    }
    #endregion // Factory methods
	}
}
