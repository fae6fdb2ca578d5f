using TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram; using System.Drawing; using System.Globalization; using System.ComponentModel; using System.ComponentModel.Design; using System.Drawing.Design; using System.Windows.Forms; using Microsoft.VisualStudio.Modeling; using Microsoft.VisualStudio.Modeling.Design; using Microsoft.VisualStudio.Modeling.Diagrams; using System; using Microsoft.VisualStudio.Modeling.Utilities; using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    [System.Serializable()]
    [MetaObject(SubStateShape.MetaClassGuidString, "SubStateShape")]
    [CLSCompliant(true)]
	[System.ComponentModel.ToolboxItemFilter("PrismaDSLDiagram", ToolboxItemFilterType.Require)]
	[ShapeFor(typeof(SubState))]
    [MetaClassAttribute("c6c475d3-59c3-4ca4-be2f-9164f4134141")][MetaToolboxItem(/*needs to be collected*/"PrismaDSLDiagramSubStateShape", 12, @"SubState" /*key for name*/, @"SubStateShapeCaption" /*key for caption*/, @"SubStateShapeCaption" /*key for tooltip*/, @"ToolboxTab", ContextSensitiveHelpKeywordId=/*needs to be collected*/"SubStateShapeHelpId")]
    public class SubStateShape : GeometryShape
        {
            /// <summary>
            /// This Guid string must equal the one the MetaObject attribute refers to.
            /// </summary>
            public const string MetaClassGuidString = "80f68ec1-a3b0-4d02-89fe-b2412797b4d7";
            public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);
            
            /// <summary>
            /// Uses System.Drawing.Color
            /// </summary>
            private System.Drawing.Color fillColorStorage = System.Drawing.Color.White;
            
            /// <summary>
            /// Uses System.Drawing.Color
            /// </summary>
            private System.Drawing.Color outlineColorStorage = System.Drawing.Color.Black;
            
            /// <summary>
            /// Initializes a new instance of the <see cref="SubStateShape"/> class.
            /// </summary>
			public SubStateShape(Store store, ModelDataBag bag): base (store.DefaultPartition, bag)
            {
            }
            
            /// <summary>
            /// Creates an instance of this MetaClass, subject to any
            /// pre-creation modification given by the data parameter
            /// </summary>
			public static SubStateShape CreateSubStateShape(Store store)
			{
				// Both Store overloads forward to the default partition.
				return CreateSubStateShape(store.DefaultPartition);
			}

			/// <summary>
			/// Creates an instance of this MetaClass, subject to any
			/// pre-creation modification given by the data parameter
			/// </summary>
			public static SubStateShape CreateAndInitializeSubStateShape(Store store, AttributeAssignment[] assignments)
			{
				return CreateAndInitializeSubStateShape(store.DefaultPartition, assignments);
			}
            /// <summary>
            /// Initializes a new instance of the <see cref="SubStateShape"/> class.
            /// </summary>
            public SubStateShape(Partition partition, ModelDataBag bag): base (partition, bag)
            {}
            
            /// <summary>
            /// Creates an instance of this MetaClass, subject to any
            /// pre-creation modification given by the data parameter
            /// </summary>
            public static SubStateShape CreateSubStateShape(Partition partition)
            {return (SubStateShape)partition.ElementFactory.CreateElement(typeof(SubStateShape));}
            
            /// <summary>
            /// Creates an instance of this MetaClass, subject to any
            /// pre-creation modification given by the data parameter
            /// </summary>
            public static SubStateShape CreateAndInitializeSubStateShape(Partition partition, AttributeAssignment[] assignments)
            {return (SubStateShape)partition.ElementFactory.CreateElement(typeof(SubStateShape), assignments);}
            
            private static string ResourceOrId(string id)
            {
                string resourceString = TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram.Designer_Resource.ResourceManager.GetString(id, TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram.Designer_Resource.Culture);
                // If the resource lookup finds nothing, the id itself is returned, so the
                // decorator still gets a non-null string.
                return resourceString != null ? resourceString : id;
            }
            
			private static StyleSet classStyleSet;
			
			private static ShapeFieldCollection shapeFields;
			
			/// <summary>
			/// Initializes this toolbox item
			/// </summary>
			/// <param name="toolboxItem">The modeling toolbox item to initialize</param>
			/// <returns>Prototypes for this toolbox item</returns>
			public override ElementGroupPrototype InitializeToolboxItem(ModelingToolboxItem toolboxItem)
			{
				ElementGroup group = new ElementGroup(this.Store);
				ElementGroupPrototype prototype = null;
				// Creating the SubState adds it to the store, so the toolbox initialisation must
				// run inside an open transaction.
				System.Diagnostics.Debug.Assert(this.Store.TransactionManager.InTransaction, "Must be in transaction");
				SubState element0 = SubState.CreateSubState(this.Store);
				if (element0 != null)
				{
					group.AddGraph(element0);
					// The prototype is rooted at the new SubState, which is the element a toolbox
					// drop will copy. If creation yields null, null is returned.
					prototype = group.CreatePrototype(element0);
				}
				return prototype;
			}
			
			/// <summary>
			/// This is built in a static initializer, so the resources are read once, under the
			/// culture current at that moment.
			/// </summary>
			private static readonly DecoratorDescription[] decoratorDescriptions =
			new DecoratorDescription[]{
			new TextShapeDecoratorDescription("NameCenterTextDecorator", ShapeDecoratorPosition.Middle, 
				 
					ResourceOrId("SubStateShapeNameCenterTextDecorator")
			)};
			
			/// <summary>
			/// Gets the description for the decorator at the specified index
			/// </summary>
			/// <returns>DecoratorDescription[] containing all the descriptions for the decorators in this shape</returns>
			public override DecoratorDescription[] GetDecoratorDescriptions()
			{
				return decoratorDescriptions;
			}
			private static readonly DecoratorMapping[] decoratorMappings = 
			new DecoratorMapping[]{
			new SimpleDecoratorMapping("NameCenterTextDecorator", "ab09bbe1-3121-458d-834f-2dc0769ce683")};
			
			/// <summary>
			/// Called to return the decorator mappings for this shape
			/// </summary>
			/// <returns>DecoratorMapping[] containing the mapping of the decorators to styleset properties and display states</returns>
			public override DecoratorMapping[] GetDecoratorMappings()
			{
				return decoratorMappings;
			}
			/// <summary>
			/// Gets a value indicating whether this shape has a shadow.
			/// </summary>
			/// <value>Must be <see langword="true"/> or <see langword="false"/>.</value>
			public override bool HasShadow
			{
				get
				{
					return false;
				}
			}
			
			/// <summary>
			/// Gets the shape geometry for the shape element displayed on the diagram.
			/// </summary>
			/// <value>A ShapeGeometry object that returns the shared
			///    geometry for the shape.</value>
			public override ShapeGeometry ShapeGeometry
			{
				get
				{return ShapeGeometries.Circle;}
			}
			
			/// <summary>
			/// Gets the size of the shape element used for display if no other size information is available.
			/// </summary>
			/// <value>A SizeD structure that contains the width and height.</value>
			/// <remarks>Changing this value may have an impact on existing diagrams.
			///  This value is applied to the size setting on the ShapeDesigner
			///  attribute for the current shape.</remarks>
			public override SizeD DefaultSize
			{
				get
				{return new SizeD(0.25, 0.25);}
			}
			
			/// <summary>
			/// Gets the class style set associated with this shape.
			/// </summary>
			/// <value>A StyleSet object.</value>
			protected override StyleSet ClassStyleSet
			{
				get
				{
					// The style set is static and built lazily on first use, so all SubStateShape
					// instances share one StyleSet.
					if (classStyleSet == null)
						classStyleSet = this.CreateClassStyleSet();
					return classStyleSet;
				}
			}
			
			/// <summary>
			/// Gets the shape fields defined on this shape.
			/// </summary>
			public override ShapeFieldCollection ShapeFields
			{
				get
				{
					// The field collection is likewise static and shared, and it is built once
					// from the base shape's fields.
					if (shapeFields == null)
						shapeFields = base.CreateShapeFields();
					return shapeFields;
				}
			}
			/// <summary>
			/// The colours are kept in instance fields and not in the store. This is what the
			/// Storage variability marks.
			/// </summary>
			[Variability(Variability.Storage)]
			protected override System.Drawing.Color FillColorStorage
			{
				get
				{
					return this.fillColorStorage;
				}
				set
				{
					this.fillColorStorage = value;
				}
			}
			
			[Variability(Variability.Storage)]
			protected override System.Drawing.Color OutlineColorStorage
			{
				get
				{
					return this.outlineColorStorage;
				}
				set
				{
					this.outlineColorStorage = value;
				}
			}
			
		}
}
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary> Sets name of the interface (IService)
    /// </summary>
    [RuleOn(typeof(AService), FireTime = TimeToFire.LocalCommit)]
    sealed class AServiceChangedRule : ChangeRule
    {
        #region ChangeRule implementation
        /// <summary>
        /// Rule called after an element attribute value is changed.
        /// </summary>
        /// <remarks>Place rule implementation in the code section below.</remarks>
        public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
        {
            // This flag is shared across all interfaces, so at most one IService is renamed per
            // change. For example, with "Open" in interfaces I1 and I2, renaming "Open" to "Start"
            // updates only the copy in I1.
            bool find = false;
            AService service = e.ModelElement as AService;
            if (e.MetaAttribute.Name != "Name" || e.OldValue == null)
                return;
           
            // Only a rename with a non-null old value reaches this loop, and
            // OldValue and NewValue are both turned into strings. The first IService anywhere in
            // the aspect's interfaces whose name equals the old value is renamed, and later
            // matches are left alone.
            foreach (Interface i in service.Aspect.Interfaces)
            {
                foreach (IService Iservice in i.IServices) {
                    if (Iservice.Name == e.OldValue.ToString() && find==false)
                    {
                        // Setting Name here changes an IService attribute inside the same commit,
                        // so the IService change rule runs on it. If the new name already exists
                        // in that interface, that rule rolls back the whole transaction, including
                        // the AService change.
                        Iservice.Name = e.NewValue.ToString();
                        find = true;
                    }
                }

                
            }
        }
        #endregion
    }
}
