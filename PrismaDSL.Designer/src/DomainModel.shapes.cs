using System.CodeDom.Compiler;
using System.Drawing.Design;
using System.Drawing;
using System;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Design;
using Microsoft.VisualStudio.Modeling.Integration;
using Microsoft.VisualStudio.Modeling.Utilities;
using TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	/// <summary>
	/// Represents a InitialStateShape.
	/// </summary>
	[global::System.Serializable()]
	[MetaClass("c6c475d3-59c3-4ca4-be2f-9164f4134141")]
	[CLSCompliant(true)]
	[ShapeFor(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.InitialState))]
	[MetaObject("126cb196-3b5a-4f09-842a-1edef6a09dbc", "InitialStateShape")]
	public class InitialStateShape : global::Microsoft.VisualStudio.Modeling.Utilities.GeometryShape
	{
		#region Constructors, domain class Id
		/// <summary>
		/// InitialStateShape MetaClassGuid.
		/// </summary>
		#region MetaClassGuid 126cb196-3b5a-4f09-842a-1edef6a09dbc Domain Class Id Helpers
		public const global::System.String MetaClassGuidString = "126cb196-3b5a-4f09-842a-1edef6a09dbc";

		/// <summary>
		/// Returns the Guid for this domain class.
		/// Domain Class Id for class InitialStateShape
		/// </summary>
		public static readonly global::System.Guid MetaClassGuid = new global::System.Guid(MetaClassGuidString);
		#endregion
		/// <summary>
		/// Constructor. 
		/// </summary>
		/// <remarks>
		/// Constructing an instance based on a Partition and a ModelDataBag implies that the instance 
		/// has not previously been set up, and the ModelDataBag contains a combination of 
		/// properties to set as well as members that have previously been serialized.
		/// </remarks>
		/// <param name="store">Store where new element is to be created</param>
		/// <param name="bag">PropertyBag for initial attributes</param>
		public InitialStateShape(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag) : base(store.DefaultPartition, bag) { }

#region Instance creation

/// <summary>
/// Creates a new (non-embedding) instance of InitialStateShape
/// </summary>
/// <remarks>
/// Creating a new instance Element based on a Store places it in the store's default partition.
/// </remarks>
/// <param name="store">Store where new element is to be created</param>
/// <returns>newly created InitialStateShape instance</returns>

public static new global::TORRADOR.DALLARIA.PrismaDSL.Designer.InitialStateShape CreateInitialStateShape(global::Microsoft.VisualStudio.Modeling.Store store)
{
    return CreateInitialStateShape(store.DefaultPartition);
}

/// <summary>
/// Creates a new (non-embedding) instance of InitialStateShape
/// </summary>
/// <remarks>
/// Creating a new instance Element based on a Store places it in the store's default partition, with the AttributeAssignment[] being supplied as its initial values.
/// </remarks>
/// <param name="store">Store where new element is to be created</param>
/// <param name="assignments">properties to set initially</param>
/// <returns>newly created InitialStateShape instance</returns>
		public static new global::TORRADOR.DALLARIA.PrismaDSL.Designer.InitialStateShape CreateAndInitializeInitialStateShape(global::Microsoft.VisualStudio.Modeling.Store store, params global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return CreateAndInitializeInitialStateShape(store.DefaultPartition, assignments);
		}
/// <summary>
/// Replaces the Element constructor that takes a Partition.
/// Constructor. 
/// </summary>
/// <remarks>
/// Constructing an instance with a Partition suggests that this is a newly created instance and was not previously set up as an instance.
/// Constructing an instance based on a Partition and a ModelDataBag implies that the instance 
/// has not previously been set up, and the ModelDataBag contains a combination of 
/// properties to set as well as members that have previously been serialized.
/// </remarks>
/// <param name="partition">Partition for element</param>
/// <param name="bag">PropertyBag for initial attributes</param>
public InitialStateShape(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag) : base(partition, bag) { }
/// <summary>
/// Creates a new (non-embedding) instance of InitialStateShape
/// </summary>
/// <remarks>
/// Creating a new instance Element based on a Partition implies that the instance has not previously been set up, and that no information is being supplied beyond the default behavior.
/// </remarks>
/// <param name="partition">Partition where element is to be placed</param>
/// <returns>newly created InitialStateShape instance</returns>

public static new global::TORRADOR.DALLARIA.PrismaDSL.Designer.InitialStateShape CreateInitialStateShape(global::Microsoft.VisualStudio.Modeling.Partition partition)
{
    return (global::TORRADOR.DALLARIA.PrismaDSL.Designer.InitialStateShape)partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaDSL.Designer.InitialStateShape));
}

/// <summary>
/// Creates a new (non-embedding) instance of InitialStateShape
/// </summary>
/// <remarks>
/// Creating a new instance Element based on a Partition implies that the instance has not previously been set up, and that the AttributeAssignment[] being supplied are the only non-default behaviors that will occur.
/// </remarks>
/// <param name="partition">Partition where element is to be placed</param>
/// <param name="assignments">properties to set initially</param>
/// <returns>newly created InitialStateShape instance</returns>
		public static new global::TORRADOR.DALLARIA.PrismaDSL.Designer.InitialStateShape CreateAndInitializeInitialStateShape(global::Microsoft.VisualStudio.Modeling.Partition partition, params global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return (global::TORRADOR.DALLARIA.PrismaDSL.Designer.InitialStateShape)partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaDSL.Designer.InitialStateShape), assignments);
		}
#endregion
		#endregion

		#region Presentation

		#region Internal Type Descriptors

		#region ResourceOrId
		/// <summary>
		/// Looks up a localized string and falls back to the id itself when the resource is
		/// missing, so a decorator always has some text.
		/// </summary>
		private static string ResourceOrId(string id)
		{
			string result = global::TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram.Designer_Resource.ResourceManager.GetString(id, global::TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram.Designer_Resource.Culture);
			return (result != null) ? result : id;
		}
		#endregion
		#endregion



		#region InitializeToolboxItem
		/// <summary>
		/// Return an initialized Prototype element that describes this ToolboxItem. Can include diagram elements,
		/// which will be embedded in a SubDiagram, and connections.
		/// </summary>
		/// <param name="toolboxItem">Calling ToolboxItem to be initialized from returned prototype</param>
		public override ElementGroupPrototype InitializeToolboxItem(ModelingToolboxItem toolboxItem)
		{
			ElementGroup group = new ElementGroup(this.Store);
			ElementGroupPrototype result = null;
			// Creating the prototype's domain element changes the store, so a transaction must
			// already be open.
			System.Diagnostics.Debug.Assert(this.Store.TransactionManager.InTransaction, "Must be in transaction");
            global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.InitialState newDomainClassElement_1;
			// The toolbox prototype holds only the domain element; the shape is created when the
			// element is dropped onto the diagram.
			newDomainClassElement_1 = global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.InitialState.CreateInitialState(this.Store);
			if (newDomainClassElement_1 != null)
			{
				group.AddGraph(newDomainClassElement_1);
				result = group.CreatePrototype(newDomainClassElement_1);
			}
			// Returns null if creating the element failed, leaving the toolbox item without a
			// prototype.
			return result;
		}
		#endregion

		#region DecoratorDescriptions
		/// <summary>
		/// The centre text decorator is built once and shared by every instance of this shape.
		/// </summary>
		private static readonly DecoratorDescription[] decoratorDescriptions = new DecoratorDescription[] {
			new TextShapeDecoratorDescription("NameCenterTextDecorator", ShapeDecoratorPosition.Center, ResourceOrId("InitialStateShapeNameCenterTextDecorator"))};
		/// <summary>
		/// Gets the decorator description table containing the default decorator descriptions for this element.
		/// </summary>
		/// <returns>For the specific decorator slot, returns a record describing the default available decorator for that slot.</returns>
		public override DecoratorDescription[] GetDecoratorDescriptions()
		{
			return decoratorDescriptions;
		}
		#endregion

		#region DecoratorMappings
		private static readonly DecoratorMapping[] decoratorMappings = new DecoratorMapping[] {
			new SimpleDecoratorMapping("NameCenterTextDecorator", "ab09bbe1-3121-458d-834f-2dc0769ce683")};
		public override DecoratorMapping[] GetDecoratorMappings()
		{
			return decoratorMappings;
		}
		#endregion
		#region Class Style Set
		/// <summary>
		/// Static cache built on first use: every InitialStateShape shares one style set.
		/// </summary>
		private static StyleSet classStyleSet;
		/// <summary>
		/// Returns a StyleSet for this shape class. The StyleSet is constructed using class style information.
		/// Typically this includes a pen and brush to use when drawing with a style.
		/// </summary>
		protected override StyleSet ClassStyleSet
		{
			get
			{
				if (classStyleSet == null)
				{
					// Built on first access instead of in a static initializer, because it needs
					// an instance to call CreateClassStyleSet.
					classStyleSet = this.CreateClassStyleSet();
				}
				return classStyleSet;
			}
		}
		#endregion

		#region ShapeGeometry
		/// <summary>
		/// Returns default shape geometry for shape
		/// </summary>
		public override ShapeGeometry ShapeGeometry
		{
			get{ 
                // Always a circle; together with the black fill and outline and the small default
                // size, this gives the solid dot used for initial states.
                return ShapeGeometries.Circle;}
		}
		#endregion
		#region Override ShapeFields
			private static ShapeFieldCollection shapeFields;
			/// <summary>
			/// Gets shape fields
			/// </summary>
			public override ShapeFieldCollection ShapeFields
			{
				get
            	{
					if (shapeFields == null)
					{
						// Created once and shared by all instances, like the style set.
						shapeFields = base.CreateShapeFields();
					}
					return shapeFields;
				}
			}
		#endregion

		#region Override HasShadow
			/// <summary>
			/// Gets whether the shapes should have shadow.
			/// </summary>
			public override bool HasShadow
			{
				get
				{
					// No shadow, so the small dot draws without an offset outline.
					return false;
				}
			}
		#endregion
		#region Override DefaultSize
		/// <summary>
		/// Suggest a default size for new shapes created with this class
		/// </summary>
		public override SizeD DefaultSize
		{
			get
			{
				// Width and height are equal so the circle is round; the size is in diagram units.
				return new SizeD(0.25, 0.25);
			}
		}
		#endregion
		#region Property Handlers
		#region FillColor

		/// <summary>
		/// Backing store for FillColor
		/// default = black
		/// </summary>
		private global::System.Drawing.Color fillColorStorage = System.Drawing.Color.Black;

		/// <summary>
		/// FillColor Value Handler
		/// </summary>
		#region FillColor DomainProperty Id Helpers
		[Variability(Variability.Copy)]
		protected override global::System.Drawing.Color FillColorStorage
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
		#endregion

		#endregion
		#region OutlineColor

		/// <summary>
		/// Backing store for OutlineColor
		/// default = black
		/// </summary>
		private global::System.Drawing.Color outlineColorStorage = System.Drawing.Color.Black;

		/// <summary>
		/// OutlineColor Value Handler
		/// </summary>
		#region OutlineColor DomainProperty Id Helpers
		[Variability(Variability.Copy)]
		protected override global::System.Drawing.Color OutlineColorStorage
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
		#endregion

		#endregion
		#endregion
		#endregion
	}
}
