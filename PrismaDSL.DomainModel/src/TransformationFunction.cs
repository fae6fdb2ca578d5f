/*
 * Defines the TransformationFunction model element, a named element that belongs to an
 * ArchitecturalModel through an ArchitecturalModelHasTransformationFunction link. It owns an
 * ordered set of TransformationArgument elements through
 * TransformationFunctionHasTransformationArgument links. Three validation methods, run on open and
 * from the menu, check the function name, the argument names and argument uniqueness, logging
 * errors against the function itself. Elements are created through the partition's element
 * factory, and GenerateName builds default names from a resource-supplied format and a
 * process-wide counter.
 */
namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Globalization;
    using System.Reflection;
    using Microsoft.VisualStudio.Modeling;
    using Microsoft.VisualStudio.Modeling.Design;
    using Microsoft.VisualStudio.Modeling.Validation;
    /// <summary>
    /// ValidationState.Enabled turns on the ValidationMethod-marked methods below for this class.
    /// </summary>
    [Serializable]
    [Microsoft.VisualStudio.Modeling.MetaObjectAttribute("9c2a2776-ff2b-42b6-aa9e-bb45c19b4dc2", "TransformationFunction")]
    [Microsoft.VisualStudio.Modeling.MetaClassAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
    [Microsoft.VisualStudio.Modeling.Validation.ValidationState(Microsoft.VisualStudio.Modeling.Validation.ValidationState.Enabled)]
    [CLSCompliant(true)]
    public class TransformationFunction : NamedElement
    {
        public const string MetaClassGuidString = "9c2a2776-ff2b-42b6-aa9e-bb45c19b4dc2";
        /// <summary>
        /// Used by GenerateName to count existing elements of this class in the partition.
        /// </summary>
        public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
        /// <summary>
        /// Static, so every instance in the process shares one counter rather than one per store;
        /// zero means not yet seeded, see GenerateName.
        /// </summary>
        private static int count = 0;

        #region Unique verifications on every instance of the class
        //After create transaction is commited, the rules are executed,
        //but because this element is anchored in diagram, ValidationCategory is set to Menu
        #region TransformationFunctionArgumentError Validation Method
        /// <summary>
        /// Constraint validation TransformationFunctionArgumentError: .
        /// </summary>
        [ValidationMethod(
        ValidationCategory.Menu |
        ValidationCategory.Open
        )]
        private void ValidateTransformationFunctionArguments(ValidationContext context)
        {
            //Self Validation
            for (int i1 = 0; i1 < TransformationArgument.Count; i1++)
            {
                // Each unordered pair is compared once, so a name used k times logs k(k-1)/2
                // errors: three copies at indexes 0, 1, 2 give pairs (0,1), (0,2), (1,2) and three
                // messages.
                for (int i2 = i1 + 1; i2 < TransformationArgument.Count; i2++)
                {
                    // String equality is case-sensitive, so "Rate" and "rate" are distinct; two
                    // null names compare equal and count as a duplicate.
                    if (TransformationArgument[i1].Name == TransformationArgument[i2].Name)
                    {
                        string message =
                            "The transformation function " + Name + " has twice or more times the argument " + TransformationArgument[i1].Name + ".";
                        context.LogError(
                            message,
                            "TransformationFunctionArgumentError",
                            this);
                    }
                }
            }
        }
#endregion
        #region TransformationFunctionNameIncorrect Validation Method
        /// <summary>
        /// Constraint validation TransformationFunctionNameIncorrect: .
        /// </summary>
        [ValidationMethod(
        ValidationCategory.Menu |
        ValidationCategory.Open
        )]
        private void ValidateTransformationFunctionName(ValidationContext context)
        {
            // Rejects null, blank, or anything not starting with an ASCII capital letter followed
            // only by ASCII letters, digits or underscores: "Scale_2" passes, while "scale",
            // "2Scale" and "Scale Up" fail.
            if (this.Name == null
                || this.Name.Trim().Length <= 0
                || !System.Text.RegularExpressions.Regex.IsMatch(this.Name, "^[A-Z][A-Za-z0-9_]*$"))
            {
                string message = "The name " + this.Name + @" isn´t a proper name to transformation function.";
                context.LogError(
                    message,
                    "TransformationFunctionNameIncorrect",
                    this);
            }
        }
#endregion
        #region TransformationFunctionArgumentNameIncorrect Validation Method
        /// <summary>
        /// Constraint validation TransformationFunctionArgumentNameIncorrect: .
        /// </summary>
        [ValidationMethod(
        ValidationCategory.Menu |
        ValidationCategory.Open
        )]
        private void ValidateTransformationFunctionArgumentName(ValidationContext context)
        {
            // Each bad argument name logs its own error, attributed to the function rather than to
            // the argument.
            foreach (TransformationArgument transformationArgument in TransformationArgument)
            {
                if (transformationArgument.Name == null
                    || transformationArgument.Name.Trim().Length <= 0
                    || !System.Text.RegularExpressions.Regex.IsMatch(transformationArgument.Name, "^[A-Z][A-Za-z0-9_]*$"))
                {
                    string message = "The name " + transformationArgument.Name + @" isn´t a proper name to transformation function argument in transformation function " + this.Name + ".";
                    context.LogError(
                        message,
                        "TransformationFunctionArgumentNameIncorrect",
                        this);
                }
            }
        }
        #endregion
        #endregion

        public ArchitecturalModel ArchitecturalModel
        {
            get
            {
                // Returns null when no link exists or the counterpart is not an
                // ArchitecturalModel.
                return GetCounterpartRolePlayer(
                    ArchitecturalModelHasTransformationFunction.TransformationFunctionMetaRoleGuid,
                    ArchitecturalModelHasTransformationFunction.ArchitecturalModelMetaRoleGuid,
                    false) as ArchitecturalModel;
            }
            set
            {
                bool sameModel = false;
                // These are the links where this element plays the function role; the assertion
                // below expects at most one.
                IList links = GetElementLinks(ArchitecturalModelHasTransformationFunction.TransformationFunctionMetaRoleGuid);
                if (links.Count > 0)
                {
                    Debug.Assert(1 == links.Count);
                    MetaRoleInfo modelRole = Partition.MetaDataDirectory.FindMetaRole(ArchitecturalModelHasTransformationFunction.ArchitecturalModelMetaRoleGuid);
                    foreach (ElementLink link in links)
                    {
                        // Only the first link not already removed is examined; the loop breaks
                        // after keeping or removing it.
                        if (!link.IsRemoved)
                        {
                            ArchitecturalModel currentModel = link.GetRolePlayer(modelRole) as ArchitecturalModel;
                            // Assigning the current owner again keeps the existing link and
                            // creates no new one.
                            if (currentModel != null && object.ReferenceEquals(currentModel, value))
                            {
                                sameModel = true;
                                break;
                            }
                            // A different owner, or null, drops the old link before any new one is
                            // made, so the function never has two owners.
                            link.Remove();
                            break;
                        }
                    }
                }

                // Setting null therefore only detaches the function from its model.
                if (!sameModel && value != null)
                {
                    RoleAssignment[] roles = new RoleAssignment[2];
                    roles[0] = new RoleAssignment(ArchitecturalModelHasTransformationFunction.ArchitecturalModelMetaRoleGuid, value);
                    roles[1] = new RoleAssignment(ArchitecturalModelHasTransformationFunction.TransformationFunctionMetaRoleGuid, this);
                    Partition.ElementFactory.CreateElementLink(typeof(ArchitecturalModelHasTransformationFunction), roles);
                }
            }
        }

        public TransformationArgumentMoveableCollection TransformationArgument
        {
            get
            {
                // A new wrapper object is built on every read, including each access inside the
                // validation loops.
                return new TransformationArgumentMoveableCollection(
                    this,
                    TransformationFunctionHasTransformationArgument.TransformationFunctionMetaRoleGuid,
                    TransformationFunctionHasTransformationArgument.TransformationArgumentMetaRoleGuid);
            }
        }

        /// <summary>
        /// The Store overload forwards to the store's default partition.
        /// </summary>
        public TransformationFunction(Store store, ModelDataBag bag)
            : base(store.DefaultPartition, bag)
        {
        }

        public TransformationFunction(Partition partition, ModelDataBag bag)
            : base(partition, bag)
        {
        }

        public static TransformationFunction CreateTransformationFunction(Store store)
        {
            return CreateTransformationFunction(store.DefaultPartition);
        }

        public static TransformationFunction CreateAndInitializeTransformationFunction(Store store, AttributeAssignment[] assignments)
        {
            return CreateAndInitializeTransformationFunction(store.DefaultPartition, assignments);
        }

        public static TransformationFunction CreateTransformationFunction(Partition partition)
        {
            // Builds the element through the partition's ElementFactory; the cast assumes the
            // factory returns the requested type.
            return (TransformationFunction)partition.ElementFactory.CreateElement(typeof(TransformationFunction));
        }

        public static TransformationFunction CreateAndInitializeTransformationFunction(Partition partition, AttributeAssignment[] assignments)
        {
            // Same as above, with the given attribute assignments passed to the factory.
            return (TransformationFunction)partition.ElementFactory.CreateElement(typeof(TransformationFunction), assignments);
        }

        public override string RootName
        {
            get
            {
                return "TransformationFunction";
            }
        }

        public override string GenerateName(string rootName)
        {
            // On first use the counter is seeded with the number of TransformationFunction
            // elements already in the partition; if that number is zero, the counter stays zero
            // and the query repeats on the next call.
            if (count == 0)
            {
                count = Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
            }

            BindingFlags flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            string format = "";

            // The format is read by reflection, first from a NewObjectName property on
            // DomainModel_Resource in this assembly, then from NewConceptName on
            // Properties.Resources; a missing type or property, or a null or empty value, falls
            // through to the next source.
            string domainResourceTypeName = GetType().Namespace + ".DomainModel_Resource";
            Type domainResourceType = Assembly.GetAssembly(GetType()).GetType(domainResourceTypeName, false);
            if (domainResourceType != null)
            {
                PropertyInfo newObjectName = domainResourceType.GetProperty("NewObjectName", flags);
                if (newObjectName != null)
                {
                    format = newObjectName.GetValue(null, new object[0]) as string;
                }
            }

            if (string.IsNullOrEmpty(format))
            {
                string resourcesTypeName = GetType().Namespace + ".Properties.Resources";
                Type resourcesType = Assembly.GetAssembly(GetType()).GetType(resourcesTypeName, false);
                if (resourcesType != null)
                {
                    PropertyInfo newConceptName = resourcesType.GetProperty("NewConceptName", flags);
                    if (newConceptName != null)
                    {
                        format = newConceptName.GetValue(null, new object[0]) as string;
                    }
                }
            }

            if (string.IsNullOrEmpty(format))
            {
                format = "{0} {1}";
            }

            // With the default format, 3 existing elements and count at 0, count becomes 3,
            // rootName "TransformationFunction" gives "TransformationFunction 3", and count is 4
            // afterwards; the number is formatted with the current culture.
            return string.Format(CultureInfo.CurrentCulture, format, rootName, count++);
        }
    }
}
