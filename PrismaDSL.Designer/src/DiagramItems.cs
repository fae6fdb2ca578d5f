using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Shell;
using Microsoft.VisualStudio.Modeling.Utilities;
using System.Drawing.Design;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	/// <summary>
	/// WeavingShape is an Image shape.
	/// </summary>
	[Serializable]
	[MetaClass("c6c475d3-59c3-4ca4-be2f-9164f4134141")]
	[MetaObject(WeavingShape.MetaClassGuidString, "WeavingShape")]
	[MetaToolboxItem("PrismaDSLDiagramWeavingShape", 7, "Weaving1", "WeavingShapeCaption", "WeavingShapeCaption", "ToolboxTab", ContextSensitiveHelpKeywordId = "WeavingShapeHelpId")]
	[ToolboxItemFilterAttribute("PrismaDSLDiagram", ToolboxItemFilterType.Require)]
	[ShapeFor(typeof(Weaving))]
	[CLSCompliant(true)]
	public class WeavingShape : ImageShape
	{
		#region Constructor, domain properties

		/// <summary>
		/// The MetaClass Id
		/// </summary>
		public new const string MetaClassGuidString = "46ef9519-e1c4-4238-b516-584295687fb9";

		/// <summary>
		/// The MetaClass for this type
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		
		/// <summary>
		/// Constructor called when we are creating a shape from an existing element in the model
		/// </summary>
		/// <param name="store">Store where the element lives</param>
		/// <param name="bag">Attribute Bag containing the representation of this element</param>
		public WeavingShape(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Constructor called when we are creating a new shape from scratch
		/// </summary>
		/// <param name="store">Store where the element lives</param>
		/// <returns>New ShapeElement</returns>
		public static WeavingShape CreateWeavingShape(Store store)
		{
			// The store overloads only forward to the default partition, so shapes made this way
			// never land in another partition.
			return CreateWeavingShape(store.DefaultPartition);
		}

		/// <summary>
		/// Constructor called to initialize a new element from scratch
		/// </summary>
		/// <param name="store">Store where the element lives</param>
		/// <param name="assignments">List of assignments that initialize the properties on this element to the desired values</param>
		/// <returns>New WeavingShape</returns>
		public static WeavingShape CreateAndInitializeWeavingShape(Store store, params AttributeAssignment[] assignments)
		{
			// The assignments array passes through unchanged to the partition overload.
			return CreateAndInitializeWeavingShape(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// Constructor called when we are creating a shape from an existing element in the model
		/// </summary>
		/// <param name="partition">Partition where the element lives</param>
		/// <param name="bag">Attribute Bag containing the representation of this element</param>
		public WeavingShape(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Constructor called when we are creating a new shape from scratch
		/// </summary>
		/// <param name="partition">Partition where the element lives</param>
		/// <returns>New ShapeElement</returns>
		public static WeavingShape CreateWeavingShape(Partition partition)
		{
			// The element factory chooses the instance type. The cast throws if the factory yields
			// anything other than a WeavingShape.
			return (WeavingShape)partition.ElementFactory.CreateElement(typeof(WeavingShape));
		}

		/// <summary>
		/// Constructor called to initialize a new element from scratch
		/// </summary>
		/// <param name="partition">Partition where the element lives</param>
		/// <param name="assignments">List of assignments that initialize the properties on this element to the desired values</param>
		/// <returns>New WeavingShape</returns>
		public static WeavingShape CreateAndInitializeWeavingShape(Partition partition, params AttributeAssignment[] assignments)
		{
			// The assignments are applied by the factory as it creates the element, so the values
			// are set from the start rather than assigned afterwards.
			return (WeavingShape)partition.ElementFactory.CreateElement(typeof(WeavingShape), assignments);
		}
		#endregion

		#region Customize appearance
		/// <summary>
		/// The field is static, so every WeavingShape shares one StyleSet. It is created on the
		/// first read, and changes made to it affect all instances.
		/// </summary>
		private static StyleSet classStyleSet = null;
		/// <summary>
		/// Specifies the DSL-defined default StyleSet for instances of WeavingShape.
		/// </summary>
		/// <value>Always returns a non-null StyleSet.</value>
		protected override StyleSet ClassStyleSet
		{
			get
			{
				if(classStyleSet == null)
				{
					classStyleSet = CreateClassStyleSet();
				}
				return classStyleSet;
			}
		}

		/// <summary>
		/// The field is static, so the field collection is built once on first access and shared by
		/// all instances of this shape.
		/// </summary>
		private static ShapeFieldCollection shapeFields = null;
		/// <summary>
		/// Describes this shape's configurable properties, how they're displayed, and how to access them
		/// </summary>		
		/// <value>Always returns a non-null ShapeFieldCollection.</value>
		public override ShapeFieldCollection ShapeFields
		{
			get
			{
				if (shapeFields == null)
				{
					shapeFields = CreateShapeFields();
				}
				return shapeFields;
			}
		}
		#endregion

		#region Drag & Drop
		/// <summary>
		/// Make an ElementGroup containing the elements to be created for the toolbox
		/// item that would create this shape type.
		/// You must be inside a transaction when calling this method.
		/// </summary>
		/// <returns>The prototype element group</returns>
		/// <param name="toolboxItem">Associated toolbox item.</param>
		public override ElementGroupPrototype InitializeToolboxItem(ModelingToolboxItem toolboxItem)
		{
			ElementGroup elementGroup = new ElementGroup(Store);
			ElementGroupPrototype prototype = null;

			// Debug.Assert runs only in debug builds. A release build goes on without a
			// transaction, so callers must open one first, because creating the element and
			// building the group need it.
			Debug.Assert(Store.TransactionManager.InTransaction, "Must be in transaction");

			// Set up elements to be created by the toolbox item - inserted into the group
			// Set up features to be marked as selected when the toolbox item's elements are created
			// where appropriate
			Weaving element1 = Weaving.CreateWeaving(Store);
			// If creating the element returns null, prototype stays null and the method returns
			// null. A caller must handle that instead of assuming a usable toolbox prototype.
			if (element1 != null)
			{
				elementGroup.AddGraph(element1);
				// The prototype is rooted at the model element, not at a shape. Dropping the
				// toolbox item creates a Weaving, and the ShapeFor attribute ties that element
				// type to this shape class.
				prototype = elementGroup.CreatePrototype(element1);
			}

			// Return the element group prototype
			return prototype;
		}
		#endregion

		#region Decorator Support
		/// <summary>
		/// Gets the localized string for the given resource id, or the id itself when none is found
		/// </summary>
		/// <param name="id">Resource id</param>
		/// <returns>Localized string or the id</returns>
		private static string ResourceOrId(string id)
		{
			string resource = global::TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram.Designer_Resource.ResourceManager.GetString(id, global::TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram.Designer_Resource.Culture);
			// When the resource is missing, the id itself is returned so the label is never null.
			// For example, a missing entry shows the raw text
			// "WeavingShapeOperatorCenterTextDecorator".
			return resource == null ? id : resource;
		}

		/// <summary>
		/// The array is static readonly and built once per type. ResourceOrId therefore runs with
		/// whatever Culture is set at type initialization, and a later culture change does not
		/// relabel the decorator.
		/// </summary>
		private static readonly DecoratorDescription[] decoratorDescriptions = new DecoratorDescription[]
		{ 
			new TextShapeDecoratorDescription("OperatorCenterTextDecorator", ShapeDecoratorPosition.Center, ResourceOrId("WeavingShapeOperatorCenterTextDecorator"))
		};

		/// <summary>
		/// The decorator name here must match the name in decoratorDescriptions exactly, or the
		/// mapping binds to nothing. The GUID selects which domain property the text shows.
		/// </summary>
		private static readonly DecoratorMapping[] decoratorMappings = new DecoratorMapping[]
		{ 
			new SimpleDecoratorMapping("OperatorCenterTextDecorator", "4245bf0c-0084-4f1d-bc68-9dd0d3c8ab57")
		};

		/// <summary>
		/// Describes the decorators that can be placed on this shape
		/// </summary>
		/// <returns>Array of all decorator description</returns>
		public override DecoratorDescription[] GetDecoratorDescriptions()
		{
			return decoratorDescriptions;
		}

		/// <summary>
		/// Describes where decorators can be placed on this shape
		/// </summary>
		/// <returns>Array of all decorator positions</returns>
		public override DecoratorMapping[] GetDecoratorMappings()
		{
			return decoratorMappings;
		}
		#endregion

		#region Customize appearance
		/// <summary>
		/// Specifies the default Image for this shape.
		/// </summary>
		protected override global::System.Drawing.Image Image
		{
			// The image is looked up through GetResource on every read and is not cached here. The
			// resource name "Weaving" must exist, or this getter gets no image to show.
			get { return global::Microsoft.VisualStudio.Modeling.Utilities.ImageHelper.GetImage(EditorFactory.GetResource("Weaving")); }
		}
		#endregion
	}

	/// <summary>
	/// SystemShape is a Rectangle shape.
	/// </summary>
	[Serializable]
	[MetaClass("c6c475d3-59c3-4ca4-be2f-9164f4134141")]
	[MetaObject(SystemShape.MetaClassGuidString, "SystemShape")]
	[MetaToolboxItem("PrismaDSLDiagramSystemShape", 9, "System", "SystemShapeCaption", "SystemShapeCaption", "ToolboxTab", ContextSensitiveHelpKeywordId = "SystemShapeHelpId")]
	[ToolboxItemFilterAttribute("PrismaDSLDiagram", ToolboxItemFilterType.Require)]
	[ShapeFor(typeof(Sistem))]
	[CLSCompliant(true)]
	public class SystemShape : GeometryShape
	{
		#region Constructor, domain properties

		/// <summary>
		/// The MetaClass Id
		/// </summary>
		public new const string MetaClassGuidString = "ab6f652c-8e87-44e8-8679-4003dc7089f0";
		/// <summary>
		/// The MetaClass for this type
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);

		/// <summary>
		/// Constructor called when we are creating a shape from an existing element in the model
		/// </summary>
		/// <param name="store">Store where the element lives</param>
		/// <param name="bag">Attribute Bag containing the representation of this element</param>
		public SystemShape(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Constructor called when we are creating a new shape from scratch
		/// </summary>
		/// <param name="store">Store where the element lives</param>
		/// <returns>New ShapeElement</returns>
		public static SystemShape CreateSystemShape(Store store)
		{
			// This forwards to the partition overload using the store's default partition.
			return CreateSystemShape(store.DefaultPartition);
		}

		/// <summary>
		/// Constructor called to initialize a new element from scratch
		/// </summary>
		/// <param name="store">Store where the element lives</param>
		/// <param name="assignments">List of assignments that initialize the properties on this element to the desired values</param>
		/// <returns>New SystemShape</returns>
		public static SystemShape CreateAndInitializeSystemShape(Store store, params AttributeAssignment[] assignments)
		{
			return CreateAndInitializeSystemShape(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// Constructor called when we are creating a shape from an existing element in the model
		/// </summary>
		/// <param name="partition">Partition where the element lives</param>
		/// <param name="bag">Attribute Bag containing the representation of this element</param>
		public SystemShape(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Constructor called when we are creating a new shape from scratch
		/// </summary>
		/// <param name="partition">Partition where the element lives</param>
		/// <returns>New ShapeElement</returns>
		public static SystemShape CreateSystemShape(Partition partition)
		{
			// The cast throws if the factory returns a type other than SystemShape.
			return (SystemShape)partition.ElementFactory.CreateElement(typeof(SystemShape));
		}

		/// <summary>
		/// Constructor called to initialize a new element from scratch
		/// </summary>
		/// <param name="partition">Partition where the element lives</param>
		/// <param name="assignments">List of assignments that initialize the properties on this element to the desired values</param>
		/// <returns>New SystemShape</returns>
		public static SystemShape CreateAndInitializeSystemShape(Partition partition, params AttributeAssignment[] assignments)
		{
			return (SystemShape)partition.ElementFactory.CreateElement(typeof(SystemShape), assignments);
		}

		/// <summary>
		/// Forces shadows off for this shape
		/// </summary>
		public override bool HasShadow
		{
			get
			{
				// The value is always false, so no shadow is drawn whatever the style says.
				return false;
			}
		}

		#endregion

		#region Customize appearance
		/// <summary>
		/// The field is static, so every SystemShape shares one StyleSet, created on the first
		/// read.
		/// </summary>
		private static StyleSet classStyleSet = null;
		/// <summary>
		/// Specifies the DSL-defined default StyleSet for instances of SystemShape.
		/// </summary>
		/// <value>Always returns a non-null StyleSet.</value>
		protected override StyleSet ClassStyleSet
		{
			get
			{
				if(classStyleSet == null)
				{
					classStyleSet = CreateClassStyleSet();
				}
				return classStyleSet;
			}
		}

		/// <summary>
		/// The field is static, so the collection is built once on first access and shared across
		/// instances.
		/// </summary>
		private static ShapeFieldCollection shapeFields = null;
		/// <summary>
		/// Describes this shape's configurable properties, how they're displayed, and how to access them
		/// </summary>		
		/// <value>Always returns a non-null ShapeFieldCollection.</value>
		public override ShapeFieldCollection ShapeFields
		{
			get
			{
				if (shapeFields == null)
				{
					shapeFields = CreateShapeFields();
				}
				return shapeFields;
			}
		}
		#endregion

		#region Drag & Drop
		/// <summary>
		/// Make an ElementGroup containing the elements to be created for the toolbox
		/// item that would create this shape type.
		/// You must be inside a transaction when calling this method.
		/// </summary>
		/// <returns>The prototype element group</returns>
		/// <param name="toolboxItem">Associated toolbox item.</param>
		public override ElementGroupPrototype InitializeToolboxItem(ModelingToolboxItem toolboxItem)
		{
			ElementGroup elementGroup = new ElementGroup(Store);
			ElementGroupPrototype prototype = null;

			// Debug.Assert runs only in debug builds. A release build goes on without a
			// transaction, so callers must open one first, because creating the element and
			// building the group need it.
			Debug.Assert(Store.TransactionManager.InTransaction, "Must be in transaction");

			// Set up elements to be created by the toolbox item - inserted into the group
			// Set up features to be marked as selected when the toolbox item's elements are created
			// where appropriate
			Sistem element1 = Sistem.CreateSistem(Store);
			// If creating the element returns null, prototype stays null and the method returns
			// null. A caller must handle that instead of assuming a usable toolbox prototype.
			if (element1 != null)
			{
				elementGroup.AddGraph(element1);
				// The prototype is rooted at the Sistem model element. The ShapeFor attribute ties
				// that type to this shape, so the element must be added to the group before the
				// prototype is made from it.
				prototype = elementGroup.CreatePrototype(element1);
			}

			// Return the element group prototype
			return prototype;
		}
		#endregion

		#region Decorator Support
		/// <summary>
		/// Gets the localized string for the given resource id, or the id itself when none is found
		/// </summary>
		/// <param name="id">Resource id</param>
		/// <returns>Localized string or the id</returns>
		private static string ResourceOrId(string id)
		{
			string resource = global::TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram.Designer_Resource.ResourceManager.GetString(id, global::TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram.Designer_Resource.Culture);
			// When no resource is found, the id becomes the label, so the result is never null.
			return resource == null ? id : resource;
		}

		/// <summary>
		/// The array is static readonly and built once per type. ResourceOrId therefore runs with
		/// the Culture in effect at type initialization, and a later change is not picked up.
		/// </summary>
		private static readonly DecoratorDescription[] decoratorDescriptions = new DecoratorDescription[]
		{ 
			new TextShapeDecoratorDescription("NameInnerTopCenterTextDecorator", ShapeDecoratorPosition.InnerTopCenter, ResourceOrId("SystemShapeNameInnerTopCenterTextDecorator"))
		};

		/// <summary>
		/// The decorator name must match the one in decoratorDescriptions exactly. This GUID is
		/// also used by FinalStateShape's mapping, so both shapes display the same domain property.
		/// </summary>
		private static readonly DecoratorMapping[] decoratorMappings = new DecoratorMapping[]
		{ 
			new SimpleDecoratorMapping("NameInnerTopCenterTextDecorator", "ab09bbe1-3121-458d-834f-2dc0769ce683")
		};

		/// <summary>
		/// Describes the decorators that can be placed on this shape
		/// </summary>
		/// <returns>Array of all decorator description</returns>
		public override DecoratorDescription[] GetDecoratorDescriptions()
		{
			return decoratorDescriptions;
		}

		/// <summary>
		/// Describes where decorators can be placed on this shape
		/// </summary>
		/// <returns>Array of all decorator positions</returns>
		public override DecoratorMapping[] GetDecoratorMappings()
		{
			return decoratorMappings;
		}
		#endregion

		#region Customize appearance
		/// <summary>
		/// Specifies the default and custom Shape Geometry for this shape.
		/// </summary>
		/// <value>Always returns a non-null ShapeGeometry.</value>
		public override ShapeGeometry ShapeGeometry
		{
			get
			{
				// The geometry is always a rectangle. The hit testing and outline of this shape
				// depend on it.
				return ShapeGeometries.Rectangle;
			}
		}

		/// <summary>
		/// Specifies the default size of a shape.
		/// </summary>
		/// <returns>The default size of a shape.</returns>
		public override SizeD DefaultSize
		{
			get
			{
				// The size is given in diagram units, width 4.0 by height 3.0. Newly created
				// shapes start at this size.
				return new SizeD(4.0, 3.0);
			}
		}

		/// <summary>
		/// This is a per-instance default of light yellow. The Variability attribute on the
		/// property marks it as set by the domain model.
		/// </summary>
		private Color fillColorStorage = Color.LightYellow;
		/// <summary>
		/// Gets or sets the default fill color for the shape.
		/// </summary>
		/// <value>The fill color of a shape.</value>
		[Variability(Variability.DomainModel)]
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
		/// <summary>
		/// This is a per-instance default of black for the outline.
		/// </summary>
		private Color outlineColorStorage = Color.Black;
		/// <summary>
		/// Gets or sets the default outline color for the shape.
		/// </summary>
		/// <value>The outline color of a shape.</value>
		[Variability(Variability.DomainModel)]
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

	/// <summary>
	/// FinalStateShape is an Image shape.
	/// </summary>
	[Serializable]
	[MetaClass("c6c475d3-59c3-4ca4-be2f-9164f4134141")]
	[MetaObject(FinalStateShape.MetaClassGuidString, "FinalStateShape")]
	[ShapeFor(typeof(FinalState))]
	[CLSCompliant(true)]
	public class FinalStateShape : ImageShape
	{
		#region Constructor, domain properties

		/// <summary>
		/// The MetaClass Id
		/// </summary>
		public new const string MetaClassGuidString = "1f739da8-1ce2-4bb7-87b9-b62aa32c8d30";

		/// <summary>
		/// The MetaClass for this type
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		
		/// <summary>
		/// Constructor called when we are creating a shape from an existing element in the model
		/// </summary>
		/// <param name="store">Store where the element lives</param>
		/// <param name="bag">Attribute Bag containing the representation of this element</param>
		public FinalStateShape(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Constructor called when we are creating a new shape from scratch
		/// </summary>
		/// <param name="store">Store where the element lives</param>
		/// <returns>New ShapeElement</returns>
		public static FinalStateShape CreateFinalStateShape(Store store)
		{
			// This forwards to the partition overload using the store's default partition.
			return CreateFinalStateShape(store.DefaultPartition);
		}

		/// <summary>
		/// Constructor called to initialize a new element from scratch
		/// </summary>
		/// <param name="store">Store where the element lives</param>
		/// <param name="assignments">List of assignments that initialize the properties on this element to the desired values</param>
		/// <returns>New FinalStateShape</returns>
		public static FinalStateShape CreateAndInitializeFinalStateShape(Store store, params AttributeAssignment[] assignments)
		{
			return CreateAndInitializeFinalStateShape(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// Constructor called when we are creating a shape from an existing element in the model
		/// </summary>
		/// <param name="partition">Partition where the element lives</param>
		/// <param name="bag">Attribute Bag containing the representation of this element</param>
		public FinalStateShape(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Constructor called when we are creating a new shape from scratch
		/// </summary>
		/// <param name="partition">Partition where the element lives</param>
		/// <returns>New ShapeElement</returns>
		public static FinalStateShape CreateFinalStateShape(Partition partition)
		{
			// The cast throws if the factory returns a type other than FinalStateShape.
			return (FinalStateShape)partition.ElementFactory.CreateElement(typeof(FinalStateShape));
		}

		/// <summary>
		/// Constructor called to initialize a new element from scratch
		/// </summary>
		/// <param name="partition">Partition where the element lives</param>
		/// <param name="assignments">List of assignments that initialize the properties on this element to the desired values</param>
		/// <returns>New FinalStateShape</returns>
		public static FinalStateShape CreateAndInitializeFinalStateShape(Partition partition, params AttributeAssignment[] assignments)
		{
			return (FinalStateShape)partition.ElementFactory.CreateElement(typeof(FinalStateShape), assignments);
		}
		#endregion

		#region Customize appearance
		/// <summary>
		/// The field is static, so every FinalStateShape shares one StyleSet, created on the first
		/// read.
		/// </summary>
		private static StyleSet classStyleSet = null;
		/// <summary>
		/// Specifies the DSL-defined default StyleSet for instances of FinalStateShape.
		/// </summary>
		/// <value>Always returns a non-null StyleSet.</value>
		protected override StyleSet ClassStyleSet
		{
			get
			{
				if(classStyleSet == null)
				{
					classStyleSet = CreateClassStyleSet();
				}
				return classStyleSet;
			}
		}

		/// <summary>
		/// The field is static, so the collection is built once on first access and shared across
		/// instances.
		/// </summary>
		private static ShapeFieldCollection shapeFields = null;
		/// <summary>
		/// Describes this shape's configurable properties, how they're displayed, and how to access them
		/// </summary>		
		/// <value>Always returns a non-null ShapeFieldCollection.</value>
		public override ShapeFieldCollection ShapeFields
		{
			get
			{
				if (shapeFields == null)
				{
					shapeFields = CreateShapeFields();
				}
				return shapeFields;
			}
		}
		#endregion

		#region Drag & Drop
		/// <summary>
		/// Make an ElementGroup containing the elements to be created for the toolbox
		/// item that would create this shape type.
		/// You must be inside a transaction when calling this method.
		/// </summary>
		/// <returns>The prototype element group</returns>
		/// <param name="toolboxItem">Associated toolbox item.</param>
		public override ElementGroupPrototype InitializeToolboxItem(ModelingToolboxItem toolboxItem)
		{
			ElementGroup elementGroup = new ElementGroup(Store);
			ElementGroupPrototype prototype = null;

			// Debug.Assert runs only in debug builds. A release build goes on without a
			// transaction, so callers must open one first, because creating the element and
			// building the group need it.
			Debug.Assert(Store.TransactionManager.InTransaction, "Must be in transaction");

			// Set up elements to be created by the toolbox item - inserted into the group
			// Set up features to be marked as selected when the toolbox item's elements are created
			// where appropriate
			DomainModel.FinalState element1 = DomainModel.FinalState.CreateFinalState(Store);
			// If creating the element returns null, prototype stays null and the method returns
			// null. A caller must handle that instead of assuming a usable toolbox prototype.
			if (element1 != null)
			{
				elementGroup.AddGraph(element1);
				// The prototype is rooted at the FinalState model element, which the ShapeFor
				// attribute ties to this shape. AddGraph must come first so the root is part of
				// the group.
				prototype = elementGroup.CreatePrototype(element1);
			}

			// Return the element group prototype
			return prototype;
		}
		#endregion

		#region Decorator Support
		/// <summary>
		/// Gets the localized string for the given resource id, or the id itself when none is found
		/// </summary>
		/// <param name="id">Resource id</param>
		/// <returns>Localized string or the id</returns>
		private static string ResourceOrId(string id)
		{
			string resource = global::TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram.Designer_Resource.ResourceManager.GetString(id, global::TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram.Designer_Resource.Culture);
			// When no resource is found, the id becomes the label, so the result is never null.
			return resource == null ? id : resource;
		}

		/// <summary>
		/// The array is static readonly and built once, using the Culture in effect at type
		/// initialization. OuterBottomCenter draws the text below the image, outside the shape
		/// bounds, whatever the decorator name says.
		/// </summary>
		private static readonly DecoratorDescription[] decoratorDescriptions = new DecoratorDescription[]
		{ 
			new TextShapeDecoratorDescription("NameCenterTextDecorator", ShapeDecoratorPosition.OuterBottomCenter, ResourceOrId("FinalStateShapeNameCenterTextDecorator"))
		};

		/// <summary>
		/// The name must match the description entry above. The GUID is the same one SystemShape
		/// maps, so renaming or removing that property affects both shapes.
		/// </summary>
		private static readonly DecoratorMapping[] decoratorMappings = new DecoratorMapping[]
		{ 
			new SimpleDecoratorMapping("NameCenterTextDecorator", "ab09bbe1-3121-458d-834f-2dc0769ce683")
		};

		/// <summary>
		/// Describes the decorators that can be placed on this shape
		/// </summary>
		/// <returns>Array of all decorator description</returns>
		public override DecoratorDescription[] GetDecoratorDescriptions()
		{
			return decoratorDescriptions;
		}

		/// <summary>
		/// Describes where decorators can be placed on this shape
		/// </summary>
		/// <returns>Array of all decorator positions</returns>
		public override DecoratorMapping[] GetDecoratorMappings()
		{
			return decoratorMappings;
		}
		#endregion

		#region Customize appearance
		/// <summary>
		/// Specifies the default Image for this shape.
		/// </summary>
		protected override global::System.Drawing.Image Image
		{
			// The image is looked up on every read and is not cached. The resource name
			// "FinalState" must exist for an image to be drawn.
			get { return global::Microsoft.VisualStudio.Modeling.Utilities.ImageHelper.GetImage(EditorFactory.GetResource("FinalState")); }
		}
		#endregion
	}
}
