namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;

    using Microsoft.VisualStudio.Modeling;
    using Microsoft.VisualStudio.Modeling.Diagrams;
    using Microsoft.VisualStudio.Modeling.Shell;
    using Microsoft.VisualStudio.Modeling.Utilities;
    using TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram;
    using TORRADOR.DALLARIA.PrismaDSL.DomainModel;



    #region ConectorShape class
    [CLSCompliant(true)]
    [ToolboxItemFilter("PrismaDSLDiagram", ToolboxItemFilterType.Require)]
    [MetaToolboxItemAttribute("PrismaDSLDiagramConectorShape", 4, "Connector", "ConectorShapeCaption", 
    "ConectorShapeCaption", "ToolboxTab", ContextSensitiveHelpKeywordId = "ConectorShapeHelpId")]
    [Serializable]
    [Microsoft.VisualStudio.Modeling.MetaClassAttribute("c6c475d3-59c3-4ca4-be2f-9164f4134141")]
    [ShapeForAttribute(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Conector))]
    [Microsoft.VisualStudio.Modeling.MetaObjectAttribute("f9fb0fac-a52c-4d86-8adc-91d9eaba8b51", "ConectorShape")]
    public partial class ConectorShape : GeometryShape
    {
        #region MetaClassGuid
        /// <summary>
        /// Same GUID as the MetaObjectAttribute; the two must stay equal.
        /// </summary>
        public const string MetaClassGuidString = "f9fb0fac-a52c-4d86-8adc-91d9eaba8b51";
        /// <summary>Standard MetaClassGuid field for all generated MetaClasses</summary>
        public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
        #endregion

        /// <summary>
        /// Cached for all instances and built lazily the first time they are read.
        /// </summary>
        private static StyleSet classStyleSet = null;
        private static ShapeFieldCollection shapeFields = null;

        #region Constructors
        /// <summary>
        /// Constructor that creates a new element or relationship instance in the default partition of the given Store.
        /// </summary>
        /// <param name="store">Store in which to create the new instance.</param>
        /// <param name="bag">ModelDataBag that stores all the properties on the element.</param>
        public ConectorShape(Store store, ModelDataBag bag)
            : base(store.DefaultPartition, bag)
        {
        }

        /// <summary>
        /// Factory method that instantiates a new element or relationship of the correct type in the
        /// default partition of the given Store. Use this method instead of the constructor.
        /// </summary>
        /// <param name="store">Store in which to create the new instance.</param>
        /// <returns>A new instance of the ConectorShape element type.</returns>
        public static ConectorShape CreateConectorShape(Store store)
        {
            return CreateConectorShape(store.DefaultPartition);
        }

        /// <summary>
        /// Factory method that instantiates a new element or relationship of the correct type in the
        /// default partition of the given Store. Use this method instead of the constructor.
        /// </summary>
        /// <param name="store">Store in which to create the new instance.</param>
        /// <param name="assignments">Array of AttributeAssignments for the new instance.</param>
        /// <returns>A new instance of the ConectorShape element type.</returns>
        public static ConectorShape CreateAndInitializeConectorShape(Store store, AttributeAssignment[] assignments)
        {
            return CreateAndInitializeConectorShape(store.DefaultPartition, assignments);
        }

        /// <summary>
        /// Constructor that creates a new element or relationship instance in the specified partition of the given Store.
        /// </summary>
        /// <param name="partition">Partition in which to create the new instance.</param>
        /// <param name="bag">ModelDataBag that stores all the properties on the element.</param>
        public ConectorShape(Partition partition, ModelDataBag bag)
            : base(partition, bag)
        {
        }

        /// <summary>
        /// Factory method that instantiates a new element or relationship of the correct type in the
        /// specified partition of the given Store. Use this method instead of the constructor.
        /// </summary>
        /// <param name="partition">Partition in which to create the new instance.</param>
        /// <returns>A new instance of the ConectorShape element type.</returns>
        public static ConectorShape CreateConectorShape(Partition partition)
        {
            // Element creation goes through the partition's factory and not the constructor, so
            // the store can build and track the element.
            return (ConectorShape)partition.ElementFactory.CreateElement(typeof(ConectorShape));
        }

        /// <summary>
        /// Factory method that instantiates a new element or relationship of the correct type in the
        /// specified partition of the given Store. Use this method instead of the constructor.
        /// </summary>
        /// <param name="partition">Partition in which to create the new instance.</param>
        /// <param name="assignments">Array of AttributeAssignments for the new instance.</param>
        /// <returns>A new instance of the ConectorShape element type.</returns>
        public static ConectorShape CreateAndInitializeConectorShape(Partition partition, AttributeAssignment[] assignments)
        {
            return (ConectorShape)partition.ElementFactory.CreateElement(typeof(ConectorShape), assignments);
        }
        #endregion
        /// <summary>
        /// Falls back to the key itself when the resource is missing, so a decorator caption is
        /// never null.
        /// </summary>
        private static string ResourceOrId(string id)
        {
            string s = Designer_Resource.ResourceManager.GetString(id, Designer_Resource.Culture);
            return s ?? id;
        }

        #region ToolboxItem
        /// <summary>
        /// Initialize a toolboxItem with the contents bound to this shape and composite shapes. This is used for copy/paste and drag/drop functionality.
        /// </summary>
        public override ElementGroupPrototype InitializeToolboxItem(ModelingToolboxItem toolboxItem)
        {
            // Creates a new Conector and wraps it in a prototype, so the toolbox item drops a
            // domain element and not just a shape. It has to run inside a transaction because it
            // creates an element.
            ElementGroup elementGroup = new ElementGroup(this.Store);
            ElementGroupPrototype groupPrototype = null;
            // Checked only in debug builds; a release build creates the element without this
            // check.
            System.Diagnostics.Debug.Assert(this.Store.TransactionManager.InTransaction, "Must be in transaction");
            TORRADOR.DALLARIA.PrismaDSL.DomainModel.Conector domainElement = TORRADOR.DALLARIA.PrismaDSL.DomainModel.Conector.CreateConector(this.Store);
            if (domainElement != null)
            {
                elementGroup.AddGraph(domainElement);
                groupPrototype = elementGroup.CreatePrototype(domainElement);
            }
            return groupPrototype;
        }
        #endregion
        #region Decorators


        /// <summary>
        /// The decorator name "Name" must match the name in decoratorMappings so the text shows the
        /// mapped property.
        /// </summary>
        private static readonly DecoratorDescription[] decoratorDescriptions =
        {
    	new TextShapeDecoratorDescription("Name", ShapeDecoratorPosition.InnerTopCenter, ResourceOrId("ConectorNameDecorator")),
};
        private static readonly DecoratorMapping[] decoratorMappings =
        {
    	new SimpleDecoratorMapping("Name", "ab09bbe1-3121-458d-834f-2dc0769ce683"),
};
        public override DecoratorDescription[] GetDecoratorDescriptions()
        {
            return decoratorDescriptions;
        }

        public override DecoratorMapping[] GetDecoratorMappings()
        {
            return decoratorMappings;
        }

        #endregion
        #region Shape overrides
        /// <summary>
        /// Returns field collection of this shape
        /// </summary>
        public override ShapeFieldCollection ShapeFields
        {
            get
            {
                // Built only once and then shared by every ConectorShape.
                if (shapeFields == null)
                {
                    shapeFields = CreateShapeFields();
                }
                return shapeFields;
            }
        }

        public override bool HasShadow
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Return ShapeGeometry
        /// </summary>
        public override ShapeGeometry ShapeGeometry
        {
            get { return ShapeGeometries.Rectangle; }
        }

        /// <summary>
        /// Returns default size for a new instance of this shape
        /// </summary>
        public override SizeD DefaultSize
        {
            get
            {
                // Measured in diagram units: the shape is two wide and one high.
                return new SizeD(2, 1);
            }
        }

        protected override StyleSet ClassStyleSet
        {
            get
            {
                if (classStyleSet == null)
                {
                    classStyleSet = CreateClassStyleSet();
                }
                return classStyleSet;
            }
        }

        /// <summary>
        /// Stored per instance, with Medium Sea Green as the starting fill.
        /// </summary>
        Color fillColorStorage = Color.MediumSeaGreen;
        /// <summary>
        /// Gets/sets the fill color of the shape
        /// </summary>
        [Variability(Variability=Microsoft.VisualStudio.Modeling.Utilities.Variability.Enabled)]
        protected override Color FillColorStorage
        {
            get
            {
                return fillColorStorage;
            }
            set
            {
                fillColorStorage = value;
            }
        }

        Color outlineColorStorage = Color.Black;
        /// <summary>
        /// Gets/sets the outline color of the shape
        /// </summary>
        [Variability(Variability=Microsoft.VisualStudio.Modeling.Utilities.Variability.Enabled)]
        protected override Color OutlineColorStorage
        {
            get
            {
                return outlineColorStorage;
            }
            set
            {
                outlineColorStorage = value;
            }
        }
        #endregion


    }
    #endregion
}
