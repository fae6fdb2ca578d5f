using System;
using System.Collections;
using System.Reflection;
using System.Globalization;

using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Validation;



namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// ElementType for Conector instances under MetaClass Conector
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[MetaClass("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObject(MetaClassGuidString, "Conector")]
	[ValidationState(ValidationState.Enabled)]
	public class Conector : ArchitecturalElement
	{

        /// <summary>
		/// The Guid which identifies instances of the Conector class.
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
        
		
		/// <summary>
		/// The Guid string which identifies instances of the Conector class.
		/// <para>
		/// This is preferable to MetaClassGuid in places where inline attributes require a constant string.
		/// It is used in the declaration of this class.
		/// </para>
		/// </summary>
		public const string MetaClassGuidString = "74007043-7294-47bd-8182-a92b6ff2e1de";
		
		/// <summary>
		/// Counter used to generate unique element names.
		/// </summary>
		private static int count = 0;
		
		#region All Validation methods
		
		
		/// <summary>
		/// Validation method for ConnectorHasCoordinationAspect
		/// </summary>
		/// <param name="context">ValidationContext</param>
		///<category>ConnectorPartialVerification</category>
		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "ConnectorPartialVerification")]
		private void ValidateConnectorHasCoordinationAspect(ValidationContext context)
		{
			// The error is logged only when Aspects is non-null and none of its aspects has a
			// Concern whose text is exactly "Coordination" or "coordination"; other casings do not
			// count.
			var found = false;
			if (this.Aspects != null)
			{
				foreach (Aspect aspectConcern in Aspects)
				{
					if (aspectConcern.Concern.ToString() == "Coordination" || aspectConcern.Concern.ToString() == "coordination")
					{
						found = true;
					}
				}
				if (!found)
				{
					//We used the overload that take an ModelElement array as an argument.
					
					var myString = "The connector " + Name + " has not associated coordination aspects";
					// This overload names the connector twice, as the element to select and as the
					// element the error belongs to.
					context.LogError(myString, "ConectorHasNoCoordinationAspect", this, this);
				}
			}
		}
		
		
		/// <summary>
		/// Validation method for ConnectorHasAttachment
		/// </summary>
		/// <param name="context">ValidationContext</param>
		///<category>SystemPartialVerification</category>
		[ValidationMethod(CustomCategory = "SystemPartialVerification")]
		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		private void ValidateConnectorHasAttachment(ValidationContext context)
		{
			// Holds distinct names of the elements reached through attachments, so two ports on
			// the same element count once, and two different elements sharing a name also count
			// once.
			var OtherName = new ArrayList();
			foreach (Port ThisPort in Ports)
			{
				foreach (Port Attaching in ThisPort.AtSource)
				{
					// Attachments that loop back to the same port are ignored, but another port of
					// this connector still counts, adding the connector's own name to the list.
					if (!OtherName.Contains(Attaching.ArchitecturalElement.Name) && !Attaching.Equals(ThisPort))
					{
						OtherName.Add(Attaching.ArchitecturalElement.Name);
					}
				}
				// Both directions are scanned because an attachment may have been drawn from
				// either end.
				foreach (Port Attaching in ThisPort.AtTarget)
				{
					if (!OtherName.Contains(Attaching.ArchitecturalElement.Name) && !Attaching.Equals(ThisPort))
					{
						OtherName.Add(Attaching.ArchitecturalElement.Name);
					}
				}
			}
			// Fewer than two distinct neighbours fails, so a connector with no ports fails as
			// well.
			if (OtherName.Count < 2)
			{
				var myString = "The connector " + Name + " hasn´t enougth attachments between it and another architectural elements.";
				context.LogError(myString, "ComponentHasntAttachments", this);
			}
		}
		
		#endregion
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="store">Store in which to create instance.</param>
		/// <param name="bag">PropertyBag for serialization.</param>
		public Conector(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Static factory method for instances directly under DomainModel.
		/// <para>
		/// This method uses the Store's DefaultPartition.
		/// </para>
		/// </summary>
		/// <param name="store">Store in which to create instance of Conector.</param>
		/// <returns>The created Conector instance.</returns>
		public static Conector CreateConector(Store store)
		{
			return CreateConector(store.DefaultPartition);
		}

		/// <summary>
		/// Simple factory method for instances directly under DomainModel.
		/// </summary>
		/// <remarks>
		/// This method uses the Store's DefaultPartition.
		/// </remarks>
		/// <param name="store">Store in which to create instance of Conector.</param>
		/// <param name="assignments">AttributeAssignment parameters with which to initialize the properties of this instance.</param>
		/// <returns>The created Conector instance.</returns>
		public static Conector CreateAndInitializeConector(Store store, params AttributeAssignment[] assignments)
		{
			return CreateAndInitializeConector(store.DefaultPartition, assignments);
		}
        
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="partition">Partition in which to create instance.</param>
		/// <param name="bag">PropertyBag for serialization.</param>
		public Conector(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Creates an instance of a Conector in the given partition.
		///</summary>
		/// <param name="partition">The Partition in which to create the instance of Conector</param>
		/// <returns>An instance of Conector created in the given partition</returns>
		public static Conector CreateConector(Partition partition)
		{
			return (Conector)partition.ElementFactory.CreateElement(typeof(Conector));
		}
		
		/// <summary>
		/// Creates an instance of a Conector in the given partition and initializes its properties from those passed into the method.
		///</summary>
		/// <param name="partition">The Partition in which to create the instance of Conector</param>
		/// <param name="assignments">A set of property assignments to apply during instance creation.</param>
		/// <returns>An instance of Conector created in the given partition using the supplied attribute values.</returns>
		public static Conector CreateAndInitializeConector(Partition partition, params AttributeAssignment[] assignments)
		{
			return (Conector)partition.ElementFactory.CreateElement(typeof(Conector), assignments);
		}

		/// <summary>
		/// RootName property accessor
		/// </summary>
		public override string RootName
		{
			get
			{
				return "Conector";
			}
		}
		
		

		/// <summary>
		/// Controls the element name creation process.
		/// </summary>
		/// <param name="rootName">
		/// The root name of the element.
		/// </param>
		/// <returns>
		/// Returns a unique name using a counter at the end.
		/// </returns>
		public override string GenerateName(string rootName)
        {
            // If we haven't yet set count, then set it so that
            // the new element will follow those already in the model.
            if (count == 0)
            {
                // The counter is static and shared by every Conector in every model in the
                // process, so it is seeded only once, from the number of elements of this class
                // already in the partition. With three existing connectors the next name ends in
                // 3.
                count = this.Partition.ElementDirectory.
                                          GetElements(MetaClassGuid).Count;
            }

            // First, we look for a resource string name of the format:
            // TORRADOR.DALLARIA.PrismaDSL.DomainModel.DomainModel_Resource.NewObjectName
            string prefix = this.GetType().Namespace +
                            ".DomainModel_Resource";
            // The lookup passes false so a missing resource type yields null instead of an
            // exception.
            Type resourceType =
                Assembly.GetAssembly(this.GetType()).GetType(prefix,false);
            string format = "";
            if (resourceType != null)
            {
                // Gets the resource string if it exists, an empty string otherwise
                PropertyInfo info = resourceType.GetProperty("NewObjectName",
                                        BindingFlags.Static |
                                        BindingFlags.NonPublic |
                                        BindingFlags.Public |
                                        BindingFlags.Instance);
                if (info != null)
                {
                    // A property that is not a string becomes null through the as cast and falls
                    // through to the next source.
                    format = info.GetValue(null,new object[]{}) as string;
                }
            }

            // If NewObjectName did not exist or is invalid, try
            // the Properties.Resources string
            if (String.IsNullOrEmpty(format))
            {
                string prefix2 = this.GetType().Namespace +
                                 ".Properties.Resources";
                Type resourceType2 =
                    Assembly.GetAssembly(this.GetType()).GetType(prefix2,false);
                if (resourceType2 != null)
                {
                    // Gets the resource string if it exists,
                    // an empty string otherwise
                    PropertyInfo info =
                                resourceType2.GetProperty("NewConceptName",
                                BindingFlags.Static |
                                BindingFlags.NonPublic |
                                BindingFlags.Public |
                                BindingFlags.Instance);
                    if (info != null)
                    {
                        format =
                              info.GetValue(null, new object[] { }) as string;
                    }
                }
            }

            // If both resource versions do not exist,
            // or are not valid.
            if (String.IsNullOrEmpty(format))
            {
                // Default format
                format = "{0} {1}";
            }

            // The format receives the root name as {0} and the counter as {1}, for example
            // "Conector 3", and the post-increment makes the next call yield 4. Names are not
            // checked against the model, so a clash is possible once the counter and the existing
            // element count drift apart.
            return (String.Format(CultureInfo.CurrentCulture, format,
	                              rootName, count ++));
        }
	}
}
