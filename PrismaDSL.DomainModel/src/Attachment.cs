/*
 * Defines Attachment, a modeling-store link from a source Port to a target Port that carries four
 * cardinality strings and a name, and three property-grid converters for neighbouring domain
 * types. Each string attribute keeps its value in a private field and writes it only through a
 * nested field handler, which raises change notifications around the assignment. Two validation
 * methods read those values: one turns cardinalities into integers with StringTransform and
 * compares maximum with minimum on each side, and the other checks the name's form. Each converter
 * looks at the element being edited and returns the names it may choose from.
 */
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Validation;
using System;
using System.ComponentModel;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
    /// <summary>
    /// Relationship class linking two Port elements; both roles and all five attributes are
    /// identified by the GUIDs in its MetaObject and MetaRole attributes, which the constants and
    /// static Guid fields below repeat.
    /// </summary>
    [Serializable]
    [MetaObject("88ed2e32-c391-41ff-aca6-75720dd3098f", "Attachment")]
    [ValidationState(ValidationState.Enabled)]
    [CLSCompliant(true)]
    [MetaRelationship("741e338c-cfac-45db-96dc-f33cbe7b2283")]
    public class Attachment : ElementLink
    {
        /// <summary>
        /// String copies of the GUIDs in the attributes; the relationship GUID string has the same
        /// value as the class GUID string, matching MetaRelationshipGuid = MetaClassGuid further
        /// down.
        /// </summary>
        public const string MetaClassGuidString = "88ed2e32-c391-41ff-aca6-75720dd3098f";
        public const string MetaRelationshipGuidString = "88ed2e32-c391-41ff-aca6-75720dd3098f";
        public const string ComponentMinCardMetaAttributeGuidString = "cbab0e9e-45b8-49bf-be48-dd3499f97287";
        public const string ComponentMaxCardMetaAttributeGuidString = "76f957d9-78bb-4208-a690-3c3ec4fd7513";
        public const string ConnectorMinCardMetaAttributeGuidString = "dea8086a-5429-4d94-a3f4-cbdba0713f80";
        public const string ConnectorMaxCardMetaAttributeGuidString = "38fdd92a-69fe-4dd3-ba0d-c14db496fea2";
        public const string NameMetaAttributeGuidString = "4206a9f0-c69f-4008-bec3-d7b278382ab6";
        public const string AtSourceMetaRoleGuidString = "e5ebd66e-3c6b-4ec8-811b-f7fa4a7df04f";
        public const string AtTargetMetaRoleGuidString = "3474bf86-0375-4c37-ab8c-ea485d0c9e58";

        /// <summary>
        /// Este metodo comprueba el valor de la cardinalidad a fin de transformarle un valor numerico
        /// </summary>
        /// <param name="cardinality"></param>
        /// <returns></returns>
        public Int32 StringTransform(String cardinality)
        {
            // value is the place weight of the next digit (1, 10, 100...) and result adds up the
            // digits; for "305" the loop reads '5' (result 5, value 10), '0' (value 100), '3'
            // (result 305).
            Int32 value = 1;
            int result = 0;
            // Only a lowercase "n" gives -1, the marker for an unbounded cardinality; "N" goes on
            // to the digit loop, finds no digits and returns 0.
            if (cardinality == "n")
            {
                return -1;
            }
            else
            {
                // Walks the string from its last character to its first, so each digit meets the
                // place weight built up by the digits to its right.
                for (int i = 0; i < cardinality.Length; i++)
                {
                    // A zero adds nothing but still moves the place weight up by one decimal
                    // position.
                    if (cardinality[cardinality.Length - 1 - i] == '0')
                    {
                        value = value * 10;
                    }
                    // Each digit branch adds digit times weight and then multiplies the weight by
                    // ten; a character that is not a digit matches no branch and leaves the weight
                    // alone, so "1a2" yields 12.
                    if (cardinality[cardinality.Length - 1 - i] == '1')
                    {
                        result = result + value;
                        value = value * 10;

                    }
                    if (cardinality[cardinality.Length - 1 - i] == '2')
                    {
                        result = result + (2 * value);
                        value = value * 10;

                    }
                    if (cardinality[cardinality.Length - 1 - i] == '3')
                    {
                        result = result + (3 * value);
                        value = value * 10;
                    }
                    if (cardinality[cardinality.Length - 1 - i] == '4')
                    {
                        result = result + (4 * value);
                        value = value * 10;

                    }
                    if (cardinality[cardinality.Length - 1 - i] == '5')
                    {
                        result = result + (5 * value);
                        value = value * 10;

                    }
                    if (cardinality[cardinality.Length - 1 - i] == '6')
                    {
                        result = result + (6 * value);
                        value = value * 10;

                    }
                    if (cardinality[cardinality.Length - 1 - i] == '7')
                    {
                        result = result + (7 * value);
                        value = value * 10;

                    }
                    if (cardinality[cardinality.Length - 1 - i] == '8')
                    {
                        result = result + (8 * value);
                        value = value * 10;

                    }
                    if (cardinality[cardinality.Length - 1 - i] == '9')
                    {
                        result = result + (9 * value);
                        value = value * 10;

                    }
                }
                // An empty string skips the loop and returns 0.
                return result;
            }
        }


        

        /// <summary>
        /// Este método comprueba que la cardinalidad del conector interno respeta
        /// la estructura de las cardinalidades.
        /// </summary>
        /// <param name="context"></param>
        /// 
        [ValidationMethod(CustomCategory = "AttachmentPartialVerification")]
        [ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
        private void ValidateAttachmentCardinality(ValidationContext context)
        {
            // Checks both sides of the attachment and logs one error per side whose maximum is
            // below its minimum; a maximum of "n" in any case passes without looking at the
            // minimum. It runs when the model is opened, from the validate menu, and under the
            // "AttachmentPartialVerification" custom category.
            Int32 componentMaxCard;
            Int32 componentMinCard;
            Int32 connectorMaxCard;
            Int32 connectorMinCard;
            Boolean componentValidation = false;
            Boolean connectorValidation = false;

            // ToLower lets "N" and "n" both count as unbounded here, so StringTransform never sees
            // an uppercase "N" as a maximum.
            if (this.ComponentMaxCard.ToLower() == "n")
            {
                componentValidation = true;
            }
            else
            {
                // A minimum of "n" becomes -1, so any numeric maximum (0 or more) passes; with
                // maximum "3" and minimum "5", 3 >= 5 is false and the component side is flagged.
                componentMaxCard = StringTransform(this.ComponentMaxCard);
                componentMinCard = StringTransform(this.ComponentMinCard);
                if ((componentMaxCard >= componentMinCard))
                {
                    componentValidation = true;
                }

            }
            
            // Same rule as the component side, applied to the connector cardinalities.
            if (this.ConnectorMaxCard.ToLower() == "n")
            {
                connectorValidation = true;
            }
            else
            {
                connectorMaxCard = StringTransform(this.ConnectorMaxCard);
                connectorMinCard = StringTransform(this.ConnectorMinCard);
                if ((connectorMaxCard >= connectorMinCard))
                {
                    connectorValidation = true;
                }

            }
            // Una vez comprobados los valores lógicos de las cardinalidades, se verifican que los valores de las mismas
            // estén bien implementados.
            string str;
            string str1;
            // Both sides are checked before logging, so a link that is wrong on both sides
            // produces two separate errors with the same code.
            if (!componentValidation)
            {
                // The message reads AtSource.ArchitecturalElement.Name and
                // AtTarget.ArchitecturalElement.Name, so it expects both ports to be set and each
                // to have an architectural element.
                str = "The cardinality of attachment between the architectural element " + this.AtSource.ArchitecturalElement.Name + " and the architectural element " + this.AtTarget.ArchitecturalElement.Name  + " in component side is incorrect.";
                context.LogError(str, "AttachmentCardianityError", new ModelElement[] { this });
            }
            if (!connectorValidation)
            {
                str1 = "The cardinality of attachment between the architectural element " + this.AtSource.ArchitecturalElement.Name + " and the architectural element " + this.AtTarget.ArchitecturalElement.Name + " in connector side is incorrect.";
                context.LogError(str1, "AttachmentCardianityError", new ModelElement[] { this });
            }

        }

        /// <summary>
        /// Reports an error when Name is null, blank, or not a letter followed by letters, digits
        /// or underscores; it runs on open, from the menu, and under the
        /// "BindingPartialVerification" custom category.
        /// </summary>
        [ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
        [ValidationMethod(CustomCategory = "BindingPartialVerification")]
        private void AttachmentElementProperName(ValidationContext context)
        {
            // The null test comes first so that Trim is never called on null; "port_1" passes,
            // while "1port", "a b" and "" are logged.
            if ((this.Name == null) || (this.Name.Trim().Length == 0) || (!System.Text.RegularExpressions.Regex.IsMatch(this.Name, "^[A-Za-z][A-Za-z0-9_]*$")))
            {
                string str;
                str = "The name " + this.Name + " isn´t a proper name to an attachment.";
                context.LogError(str, "AttachmentNameIncorrect", new ModelElement[] { this });
            }
        }

        /// <summary>
        /// Minimum cardinality on the component side, stored as text so that it can hold digits or
        /// "n"; StringTransform turns it into a number during validation.
        /// </summary>
        [StringDomain]
        [MetaAttribute(FieldHandlerType = typeof(Attachment.AttachmentComponentMinCardFieldHandler))]
        [MetaObject("cbab0e9e-45b8-49bf-be48-dd3499f97287", "Attachment.ComponentMinCard")]
        public string ComponentMinCard
        {
            get
            {
                return componentMinCardPropertyStorage;
            }
            set
            {
                // Assignment goes through the shared static handler with the store's command
                // factory, not straight into the field; the handler's SetValue override below
                // writes the field and raises the change notifications.
                attachmentComponentMinCardFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
            }
        }

        /// <summary>
        /// Maximum cardinality on the component side; "n" in either case counts as unbounded during
        /// validation.
        /// </summary>
        [MetaObject("76f957d9-78bb-4208-a690-3c3ec4fd7513", "Attachment.ComponentMaxCard")]
        [StringDomain]
        [MetaAttribute(FieldHandlerType = typeof(Attachment.AttachmentComponentMaxCardFieldHandler))]
        public string ComponentMaxCard
        {
            get
            {
                return componentMaxCardPropertyStorage;
            }
            set
            {
                attachmentComponentMaxCardFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
            }
        }

        /// <summary>
        /// Minimum cardinality on the connector side, read and written the same way as the
        /// component values.
        /// </summary>
        [StringDomain]
        [MetaAttribute(FieldHandlerType = typeof(Attachment.AttachmentConnectorMinCardFieldHandler))]
        [MetaObject("dea8086a-5429-4d94-a3f4-cbdba0713f80", "Attachment.ConnectorMinCard")]
        public string ConnectorMinCard
        {
            get
            {
                return connectorMinCardPropertyStorage;
            }
            set
            {
                attachmentConnectorMinCardFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
            }
        }

        /// <summary>
        /// Maximum cardinality on the connector side; "n" in either case skips the range check for
        /// this side.
        /// </summary>
        [MetaAttribute(FieldHandlerType = typeof(Attachment.AttachmentConnectorMaxCardFieldHandler))]
        [StringDomain]
        [MetaObject("38fdd92a-69fe-4dd3-ba0d-c14db496fea2", "Attachment.ConnectorMaxCard")]
        public string ConnectorMaxCard
        {
            get
            {
                return connectorMaxCardPropertyStorage;
            }
            set
            {
                attachmentConnectorMaxCardFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
            }
        }

        /// <summary>
        /// Name of the link; AttachmentElementProperName checks it against the letter-first
        /// identifier pattern.
        /// </summary>
        [StringDomain]
        [MetaAttribute(FieldHandlerType = typeof(Attachment.AttachmentNameFieldHandler))]
        [MetaObject("4206a9f0-c69f-4008-bec3-d7b278382ab6", "Attachment.Name")]
        public string Name
        {
            get
            {
                return namePropertyStorage;
            }
            set
            {
                attachmentNameFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
            }
        }

        /// <summary>
        /// Source port of the link, read and written through the role GUID; it is optional,
        /// navigable from the source, and neither deleting nor copying the source is propagated to
        /// the link.
        /// </summary>
        [MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
        [MetaObject("e5ebd66e-3c6b-4ec8-811b-f7fa4a7df04f", "Attachment.AtSource")]
        public Port AtSource
        {
            get
            {
                return (Port)base.GetRolePlayer(AtSourceMetaRoleGuid);
            }
            set
            {
                base.SetRolePlayer(AtSourceMetaRoleGuid, value);
            }
        }

        /// <summary>
        /// Target port of the link; unlike AtSource this role is not navigable from its player, and
        /// it has the same optional, non-propagating settings.
        /// </summary>
        [MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = false, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
        [MetaObject("3474bf86-0375-4c37-ab8c-ea485d0c9e58", "Attachment.AtTarget")]
        public Port AtTarget
        {
            get
            {
                return (Port)base.GetRolePlayer(AtTargetMetaRoleGuid);
            }
            set
            {
                base.SetRolePlayer(AtTargetMetaRoleGuid, value);
            }
        }

        /// <summary>
        /// Backing fields for the five attributes start as empty strings, so the validation methods
        /// can call ToLower and Trim on a link whose attributes were never set.
        /// </summary>
        private string componentMinCardPropertyStorage = string.Empty;
        private string componentMaxCardPropertyStorage = string.Empty;
        private string connectorMinCardPropertyStorage = string.Empty;
        private string connectorMaxCardPropertyStorage = string.Empty;
        private string namePropertyStorage = string.Empty;

        /// <summary>
        /// Builds the link in the store's default partition; the partition overload below does the
        /// same for any partition.
        /// </summary>
        public Attachment(Store store, ModelDataBag bag)
            : base(store.DefaultPartition, bag)
        {
        }

        /// <summary>
        /// Store-level factory that forwards to the partition overload using the store's default
        /// partition.
        /// </summary>
        public static Attachment CreateAttachment(Store store, RoleAssignment[] rolePlayers)
        {
            return CreateAttachment(store.DefaultPartition, rolePlayers);
        }

        public static Attachment CreateAndInitializeAttachment(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
        {
            return CreateAndInitializeAttachment(store.DefaultPartition, rolePlayers, assignments);
        }

        public Attachment(Partition partition, ModelDataBag bag)
            : base(partition, bag)
        {
        }

        /// <summary>
        /// The partition's element factory creates the link with the given role players, and the
        /// result is cast back to Attachment.
        /// </summary>
        public static Attachment CreateAttachment(Partition partition, RoleAssignment[] rolePlayers)
        {
            return (Attachment)partition.ElementFactory.CreateElementLink(typeof(Attachment), rolePlayers);
        }

        /// <summary>
        /// Same as CreateAttachment, but the factory also applies the given attribute assignments
        /// to the new link.
        /// </summary>
        public static Attachment CreateAndInitializeAttachment(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
        {
            return (Attachment)partition.ElementFactory.CreateElementLink(typeof(Attachment), rolePlayers, assignments);
        }

        /// <summary>
        /// Static fields initialise in textual order, so each attribute GUID is already set before
        /// the handler field that follows it.
        /// </summary>
        public static readonly Guid MetaClassGuid = new Guid("88ed2e32-c391-41ff-aca6-75720dd3098f");
        public static readonly Guid MetaRelationshipGuid = MetaClassGuid;
        public static readonly Guid ComponentMinCardMetaAttributeGuid = new Guid("cbab0e9e-45b8-49bf-be48-dd3499f97287");
        /// <summary>
        /// Static initialisation calls Instance while this field is still null, so Instance builds
        /// the one handler that the field then keeps; later calls to Instance return that stored
        /// handler.
        /// </summary>
        private static Attachment.AttachmentComponentMinCardFieldHandler attachmentComponentMinCardFieldHandler = Attachment.AttachmentComponentMinCardFieldHandler.Instance;
        public static readonly Guid ComponentMaxCardMetaAttributeGuid = new Guid("76f957d9-78bb-4208-a690-3c3ec4fd7513");
        private static Attachment.AttachmentComponentMaxCardFieldHandler attachmentComponentMaxCardFieldHandler = Attachment.AttachmentComponentMaxCardFieldHandler.Instance;
        public static readonly Guid ConnectorMinCardMetaAttributeGuid = new Guid("dea8086a-5429-4d94-a3f4-cbdba0713f80");
        private static Attachment.AttachmentConnectorMinCardFieldHandler attachmentConnectorMinCardFieldHandler = Attachment.AttachmentConnectorMinCardFieldHandler.Instance;
        public static readonly Guid ConnectorMaxCardMetaAttributeGuid = new Guid("38fdd92a-69fe-4dd3-ba0d-c14db496fea2");
        private static Attachment.AttachmentConnectorMaxCardFieldHandler attachmentConnectorMaxCardFieldHandler = Attachment.AttachmentConnectorMaxCardFieldHandler.Instance;
        public static readonly Guid NameMetaAttributeGuid = new Guid("4206a9f0-c69f-4008-bec3-d7b278382ab6");
        private static Attachment.AttachmentNameFieldHandler attachmentNameFieldHandler = Attachment.AttachmentNameFieldHandler.Instance;
        public static readonly Guid AtSourceMetaRoleGuid = new Guid("e5ebd66e-3c6b-4ec8-811b-f7fa4a7df04f");
        public static readonly Guid AtTargetMetaRoleGuid = new Guid("3474bf86-0375-4c37-ab8c-ea485d0c9e58");

        /// <summary>
        /// Typed handler that reads and writes componentMinCardPropertyStorage for an Attachment
        /// and identifies itself by ComponentMinCardMetaAttributeGuid; its constructor is private,
        /// so Instance is the only way to obtain one.
        /// </summary>
        [CLSCompliant(false)]
        public sealed class AttachmentComponentMinCardFieldHandler : TypedModelElementInlineFieldHandler<Attachment, string>
        {
            private AttachmentComponentMinCardFieldHandler()
            {
            }

            public static Attachment.AttachmentComponentMinCardFieldHandler Instance
            {
                get
                {
                    // Returns the cached handler after static initialisation; before that it
                    // creates a new one, which the static field stores.
                    if (Attachment.attachmentComponentMinCardFieldHandler != null)
                    {
                        return Attachment.attachmentComponentMinCardFieldHandler;
                    }
                    return new Attachment.AttachmentComponentMinCardFieldHandler();
                }
            }

            public sealed override Guid Id
            {
                get
                {
                    return Attachment.ComponentMinCardMetaAttributeGuid;
                }
            }

            protected sealed override string GetValue(Attachment element)
            {
                return element.componentMinCardPropertyStorage;
            }

            /// <summary>
            /// Records the previous value in oldValue and returns true only when it writes; an
            /// equal string with allowDuplicates false leaves the field unchanged, raises no events
            /// and returns false.
            /// </summary>
            protected sealed override bool SetValue(Attachment element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
            {
                oldValue = element.componentMinCardPropertyStorage;
                if (allowDuplicates || oldValue != value)
                {
                    // Notifications are raised in order: changing before the field is assigned,
                    // changed after it, each receiving both the old and the new value.
                    OnValueChanging(element, oldValue, value);
                    element.componentMinCardPropertyStorage = value;
                    OnValueChanged(element, oldValue, value);
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Same pattern as the minimum-cardinality handler, bound to
        /// componentMaxCardPropertyStorage and ComponentMaxCardMetaAttributeGuid.
        /// </summary>
        [CLSCompliant(false)]
        public sealed class AttachmentComponentMaxCardFieldHandler : TypedModelElementInlineFieldHandler<Attachment, string>
        {
            private AttachmentComponentMaxCardFieldHandler()
            {
            }

            public static Attachment.AttachmentComponentMaxCardFieldHandler Instance
            {
                get
                {
                    if (Attachment.attachmentComponentMaxCardFieldHandler != null)
                    {
                        return Attachment.attachmentComponentMaxCardFieldHandler;
                    }
                    return new Attachment.AttachmentComponentMaxCardFieldHandler();
                }
            }

            public sealed override Guid Id
            {
                get
                {
                    return Attachment.ComponentMaxCardMetaAttributeGuid;
                }
            }

            protected sealed override string GetValue(Attachment element)
            {
                return element.componentMaxCardPropertyStorage;
            }

            /// <summary>
            /// Writes and notifies only when the value differs or duplicates are allowed, and
            /// reports through the return value whether it wrote.
            /// </summary>
            protected sealed override bool SetValue(Attachment element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
            {
                oldValue = element.componentMaxCardPropertyStorage;
                if (allowDuplicates || oldValue != value)
                {
                    OnValueChanging(element, oldValue, value);
                    element.componentMaxCardPropertyStorage = value;
                    OnValueChanged(element, oldValue, value);
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Handler for connectorMinCardPropertyStorage, keyed by ConnectorMinCardMetaAttributeGuid,
        /// with the same singleton and change rules.
        /// </summary>
        [CLSCompliant(false)]
        public sealed class AttachmentConnectorMinCardFieldHandler : TypedModelElementInlineFieldHandler<Attachment, string>
        {
            private AttachmentConnectorMinCardFieldHandler()
            {
            }

            public static Attachment.AttachmentConnectorMinCardFieldHandler Instance
            {
                get
                {
                    if (Attachment.attachmentConnectorMinCardFieldHandler != null)
                    {
                        return Attachment.attachmentConnectorMinCardFieldHandler;
                    }
                    return new Attachment.AttachmentConnectorMinCardFieldHandler();
                }
            }

            public sealed override Guid Id
            {
                get
                {
                    return Attachment.ConnectorMinCardMetaAttributeGuid;
                }
            }

            protected sealed override string GetValue(Attachment element)
            {
                return element.connectorMinCardPropertyStorage;
            }

            protected sealed override bool SetValue(Attachment element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
            {
                oldValue = element.connectorMinCardPropertyStorage;
                if (allowDuplicates || oldValue != value)
                {
                    OnValueChanging(element, oldValue, value);
                    element.connectorMinCardPropertyStorage = value;
                    OnValueChanged(element, oldValue, value);
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Handler for connectorMaxCardPropertyStorage, keyed by ConnectorMaxCardMetaAttributeGuid,
        /// with the same singleton and change rules.
        /// </summary>
        [CLSCompliant(false)]
        public sealed class AttachmentConnectorMaxCardFieldHandler : TypedModelElementInlineFieldHandler<Attachment, string>
        {
            private AttachmentConnectorMaxCardFieldHandler()
            {
            }

            public static Attachment.AttachmentConnectorMaxCardFieldHandler Instance
            {
                get
                {
                    if (Attachment.attachmentConnectorMaxCardFieldHandler != null)
                    {
                        return Attachment.attachmentConnectorMaxCardFieldHandler;
                    }
                    return new Attachment.AttachmentConnectorMaxCardFieldHandler();
                }
            }

            public sealed override Guid Id
            {
                get
                {
                    return Attachment.ConnectorMaxCardMetaAttributeGuid;
                }
            }

            protected sealed override string GetValue(Attachment element)
            {
                return element.connectorMaxCardPropertyStorage;
            }

            protected sealed override bool SetValue(Attachment element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
            {
                oldValue = element.connectorMaxCardPropertyStorage;
                if (allowDuplicates || oldValue != value)
                {
                    OnValueChanging(element, oldValue, value);
                    element.connectorMaxCardPropertyStorage = value;
                    OnValueChanged(element, oldValue, value);
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Handler for namePropertyStorage, keyed by NameMetaAttributeGuid; the Name setter uses
        /// it, so a rename raises the changing and changed notifications.
        /// </summary>
        [CLSCompliant(false)]
        public sealed class AttachmentNameFieldHandler : TypedModelElementInlineFieldHandler<Attachment, string>
        {
            private AttachmentNameFieldHandler()
            {
            }

            public static Attachment.AttachmentNameFieldHandler Instance
            {
                get
                {
                    if (Attachment.attachmentNameFieldHandler != null)
                    {
                        return Attachment.attachmentNameFieldHandler;
                    }
                    return new Attachment.AttachmentNameFieldHandler();
                }
            }

            public sealed override Guid Id
            {
                get
                {
                    return Attachment.NameMetaAttributeGuid;
                }
            }

            protected sealed override string GetValue(Attachment element)
            {
                return element.namePropertyStorage;
            }

            protected sealed override bool SetValue(Attachment element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
            {
                oldValue = element.namePropertyStorage;
                if (allowDuplicates || oldValue != value)
                {
                    OnValueChanging(element, oldValue, value);
                    element.namePropertyStorage = value;
                    OnValueChanged(element, oldValue, value);
                    return true;
                }
                return false;
            }
        }
        
    }

    /// <summary>
    /// Clase implementada para las consultas de la propiedad AspectServiceTarget 
    /// </summary>
    internal class AspectTargetServiceTypeConverter : StringConverter
    {
        #region Overrides of StringConverter

        /// <summary>
        /// Returning true here and from GetStandardValuesExclusive makes the property grid offer a
        /// drop-down list and accept only values from that list.
        /// </summary>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Builds the list from the Weaving behind the selected shape; when the selection is not a
        /// shape, its model element is not a Weaving, or PointcutAspect is null, the list is empty.
        /// </summary>
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            Weaving prueba = null;
            System.Collections.Specialized.StringCollection strCol = new System.Collections.Specialized.StringCollection();
            PresentationElement elemento;

            if (context.Instance is PresentationElement)
            {
                elemento = (context.Instance as PresentationElement);
                if (elemento.ModelElement is Weaving)
                {
                    prueba = (elemento.ModelElement as Weaving);
                    if (prueba.PointcutAspect != null)
                    {
                        foreach (AService serv in prueba.PointcutAspect.AServices)
                        {
                            // Begin and End services are left out, so only the remaining services
                            // of the pointcut's aspect can be chosen.
                            if (!(serv is Begin) && !(serv is End))
                                strCol.Add(serv.Name);
                        }
                    }
                }
            }
            return new StandardValuesCollection(strCol);
        }
        #endregion Overrides of StringConverter
    }

    internal class IA_PlayedRoleTypeConverter : StringConverter
    {
        /// <summary>
        /// Like the aspect-service converter, this gives an exclusive drop-down list built from the
        /// selected shape's model.
        /// </summary>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Reads played roles through the StateHasState link's Target, its IA_Protocol and that
        /// protocol's Integration_Aspect.
        /// </summary>
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            StateHasState roleToBeCheckedM = null;
            System.Collections.Specialized.StringCollection strCol = new System.Collections.Specialized.StringCollection();
            PresentationElement elemento;

            if (context.Instance is PresentationElement)
            {
                elemento = (context.Instance as PresentationElement);
                if (elemento.ModelElement is StateHasState)
                {

                    roleToBeCheckedM = (elemento.ModelElement as StateHasState);
                    // Only IA_Protocol is checked for null here; Target and Integration_Aspect are
                    // dereferenced directly.
                    if (roleToBeCheckedM.Target.IA_Protocol != null)
                    {

                        foreach (IA_PlayedRole playedRole in roleToBeCheckedM.Target.IA_Protocol.Integration_Aspect.IA_PlayedRoles)
                        {
                            strCol.Add(playedRole.Name);
                        }
                    }

                }
            }
            // "(none)" is always added at the end, so the list has at least one entry even when no
            // roles are found.
            strCol.Add("(none)");
            return new StandardValuesCollection(strCol);
        }


    }
    /// <summary>
    /// Type converter for a property that displays a list
    /// of available interfaces.
    /// </summary>
    internal class IA_InterfaceTypeConverter : StringConverter
    {
        #region Overrides of StringConverter

        /// <summary>
        /// Exclusive drop-down support, as in the converters above.
        /// </summary>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Lists the names of the interfaces in the Integration_Aspect of the played role being
        /// edited.
        /// </summary>
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {

            IA_PlayedRole ia_playedRole = null;
            System.Collections.Specialized.StringCollection strCol = new System.Collections.Specialized.StringCollection();
            // This converter expects context.Instance to be the IA_PlayedRole itself, not a shape;
            // any other instance gives an empty list.
            if (context.Instance is IA_PlayedRole)
            {
                ia_playedRole = (context.Instance as IA_PlayedRole);
                foreach (Interface i in ia_playedRole.Integration_Aspect.Interfaces)
                {
                    strCol.Add(i.Name);
                }
            }
            return new StandardValuesCollection(strCol);
        }


        #endregion Overrides of StringConverter
    }
}
