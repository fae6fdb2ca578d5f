namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using Microsoft.VisualStudio.Modeling;
	using Microsoft.VisualStudio.Modeling.Diagrams;
	using Microsoft.VisualStudio.Modeling.Utilities;
	using DomainModel = TORRADOR.DALLARIA.PrismaDSL.DomainModel;

#pragma warning disable 1591		// Ignore missing documentation tags

	/// <summary>
	/// AspectHasInterfaceConnector is a connector.
	/// 
	/// Shape Map Type: Diagram
	/// Metaclass URI: PrismaDSL.DomainModel.AspectHasInterface
	/// Metaclass Domain Name: AspectHasInterface
	/// Metaclass Namespace: TORRADOR.DALLARIA.PrismaDSL.DomainModel
	/// 
	/// ShapeDefinition:
	/// Diagram.Shapes.AspectHasInterfaceConnector
	/// </summary>
	[Serializable]
	[MetaObject(MetaClassGuidString, "AspectHasInterfaceConnector")]
	[MetaClass("c6c475d3-59c3-4ca4-be2f-9164f4134141")]
	[ShapeFor(typeof(DomainModel.AspectHasInterface))]
	[CLSCompliant(true)]
	[ToolboxItemFilter("PrismaDSLDiagram", ToolboxItemFilterType.Require)]
	public class AspectHasInterfaceConnector : Connector
	{
		#region Constants

		/// <summary>
		/// The GUID in string form of the Metaclass of this element.
		/// </summary>
		public const string MetaClassGuidString = "e999423e-b5f1-48b1-aaf7-b9495eed28a3";
		#endregion // Constants

		#region Constructors

		/// <summary>
		///  AspectHasInterfaceConnector Constructor
		/// </summary>
		/// <param name="store">Store in which element is to be created.</param>
		/// <param name="bag">Bag of property values to be assigned to properties during constructor processing, prior to custom constructor logic being executed.</param>
		public AspectHasInterfaceConnector(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Factory method for AspectHasInterfaceConnector.
		/// </summary>
		/// <param name="store">Store in which element is to be created.</param>
		/// <returns>Fully constructed and initialized AspectHasInterfaceConnector.</returns>
		public static AspectHasInterfaceConnector CreateAspectHasInterfaceConnector(Store store)
		{
			// Store-based overloads always create the element in the store's default partition.
			// Use the partition overload to place it anywhere else.
			return AspectHasInterfaceConnector.CreateAspectHasInterfaceConnector(store.DefaultPartition);
		}

		/// <summary>
		/// Factory method for AspectHasInterfaceConnector.
		/// </summary>
		/// <param name="store">Store in which element is to be created.</param>
		/// <param name="assignments">AttributeAssignment to be performed during AspectHasInterfaceConnector initialization</param>
		/// <returns>Fully constructed and initialized AspectHasInterfaceConnector.</returns>
		public static AspectHasInterfaceConnector CreateAndInitializeAspectHasInterfaceConnector(Store store, params AttributeAssignment[] assignments)
		{
			return AspectHasInterfaceConnector.CreateAndInitializeAspectHasInterfaceConnector(store.DefaultPartition, assignments);
		}

		/// <summary>
		///  AspectHasInterfaceConnector Constructor
		/// </summary>
		/// <param name="partition">Partition where element is to be created.</param>
		/// <param name="bag">Bag of property values to be assigned to properties during constructor processing, prior to custom constructor logic being executed.</param>
		public AspectHasInterfaceConnector(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Factory method for AspectHasInterfaceConnector.
		/// </summary>
		/// <param name="partition">Partition where element is to be created.</param>
		/// <returns>Fully constructed and initialized AspectHasInterfaceConnector.</returns>
		public static AspectHasInterfaceConnector CreateAspectHasInterfaceConnector(Partition partition)
		{
			// Creation goes through the partition's element factory rather than the constructor,
			// so the framework's construction steps run as well. The cast holds because the
			// requested type is this class.
			return (AspectHasInterfaceConnector)partition.ElementFactory.CreateElement(typeof(AspectHasInterfaceConnector));
		}

		/// <summary>
		/// Factory method for AspectHasInterfaceConnector.
		/// </summary>
		/// <param name="partition">Partition into which element is to be created.</param>
		/// <param name="assignments">Initial assignments of properties, relationships and roleplayers for the created element. Must be enumerable more than once.</param>
		/// <returns>Fully constructed and initialized AspectHasInterfaceConnector.</returns>
		public static AspectHasInterfaceConnector CreateAndInitializeAspectHasInterfaceConnector(Partition partition, params AttributeAssignment[] assignments)
		{
			return (AspectHasInterfaceConnector)partition.ElementFactory.CreateElement(typeof(AspectHasInterfaceConnector), assignments);
		}
		#endregion // Constructors

		#region Public Properties
		#region ColorStorage

		/// <summary>
		/// Every connector in this file starts black, so the dash style and arrowheads are what
		/// tell the relationships apart.
		/// </summary>
		private Color colorStorage = Color.Black;

		/// <summary>
		/// Storage property for <see cref="LinkShape.Color"/>
		/// </summary>
		[Variability(Variability.Sealed)]
		protected override global::System.Drawing.Color ColorStorage
		{
			get
			{
				return this.colorStorage;
			}
			set
			{
				this.colorStorage = value;
			}
		}
		#endregion ColorStorage

		#region DashStyleStorage

		/// <summary>
		/// A dotted line marks this relationship apart from the solid lines of most other
		/// connectors. Binding alone uses a dash. This is only the starting value, because the
		/// setter can replace it per instance.
		/// </summary>
		private DashStyle dashStyleStorage = DashStyle.Dot;

		/// <summary>
		/// Storage property for <see cref="LinkShape.DashStyle"/>
		/// </summary>
		[Variability(Variability.Sealed)]
		protected override global::System.Drawing.Drawing2D.DashStyle DashStyleStorage
		{
			get
			{
				return this.dashStyleStorage;
			}
			set
			{
				this.dashStyleStorage = value;
			}
		}
		#endregion // DashStyleStorage
		#endregion // Public Properties

		#region Public Methods
		/// <summary>
		/// GetDecoratorDescriptions
		/// </summary>
		/// <returns>An array of DecoratorDescriptions that can be attached to the shape.</returns>
		public override DecoratorDescription[] GetDecoratorDescriptions()
		{
			// The returned array is shared by the whole class and is empty.
			return AspectHasInterfaceConnector.decoratorDescriptions;
		}

		/// <summary>
		/// GetDecoratorMappings
		/// </summary>
		/// <returns>An array of DecoratorMappings</returns>
		public override DecoratorMapping[] GetDecoratorMappings()
		{
			return AspectHasInterfaceConnector.decoratorMappings;
		}
		#endregion // Public Methods

		#region Private Storage and Methods

		#region Class-specific constants

		/// <summary>
		/// The GUID expressed as a Guid (rather than a string).
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		#endregion // Class-specific constants

		#region Class-specific members

		/// <summary>
		/// Both arrays are empty, so this connector carries no text decorators. The same array
		/// instances are returned to every caller and every instance.
		/// </summary>
		private static readonly DecoratorDescription[] decoratorDescriptions = new DecoratorDescription[] {};
		private static readonly DecoratorMapping[] decoratorMappings = new DecoratorMapping[] {};
		#endregion // Class-specific members

		#region Overrides
		#region CreateClassStyleSet

		private static	StyleSet		classStyleSet = null;

		/// <summary>
		/// Retrieves the StyleSet to be used with every instance of this class.
		/// </summary>
		/// <returns>StyleSet</returns>
		protected override StyleSet ClassStyleSet
		{
			get
			{
				// The style set is built on first access and then shared by every instance of this
				// class. Changing it through one connector changes how all of them are drawn.
				if (classStyleSet == null)
				{
					classStyleSet = CreateClassStyleSet();
				}
				return classStyleSet;
			}
		}
		#endregion // CreateClassStyleSet

		#region CreateShapeFields
		private static ShapeFieldCollection shapeFields = null;
		/// <summary>
		/// Return the shape field collection shared by every instance of this class.
		/// </summary>
		/// <returns>ShapeFieldCollection with override shape fields.</returns>
		public override ShapeFieldCollection ShapeFields
		{
			get
			{
				// The field collection is built once per class on first access. Later instances
				// reuse it rather than building their own.
				if (shapeFields == null)
				{
					shapeFields = CreateShapeFields();
				}

				return shapeFields;
			}
		}
		#endregion // CreateShapeFields
		#endregion // Overrides

		#endregion // Private Storage and Methods
	}

	/// <summary>
	/// StateHasStateConnector is a connector.
	/// 
	/// Shape Map Type: Diagram
	/// Metaclass URI: PrismaDSL.DomainModel.StateHasState
	/// Metaclass Domain Name: StateHasState
	/// Metaclass Namespace: TORRADOR.DALLARIA.PrismaDSL.DomainModel
	/// 
	/// ShapeDefinition:
	/// Diagram.Shapes.StateHasStateConnector
	/// </summary>
	[Serializable]
	[MetaObject(MetaClassGuidString, "StateHasStateConnector")]
	[MetaClass("c6c475d3-59c3-4ca4-be2f-9164f4134141")]
	[ShapeFor(typeof(DomainModel.StateHasState))]
	[CLSCompliant(true)]
	[ToolboxItemFilter("PrismaDSLDiagram", ToolboxItemFilterType.Require)]
	public class StateHasStateConnector : Connector
	{
		#region Constants

		/// <summary>
		/// The GUID in string form of the Metaclass of this element.
		/// </summary>
		public const string MetaClassGuidString = "bcc49c05-2492-474f-af75-015b8c4dfbfd";
		#endregion // Constants

		#region Constructors

		/// <summary>
		///  StateHasStateConnector Constructor
		/// </summary>
		/// <param name="store">Store in which element is to be created.</param>
		/// <param name="bag">Bag of property values to be assigned to properties during constructor processing, prior to custom constructor logic being executed.</param>
		public StateHasStateConnector(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Factory method for StateHasStateConnector.
		/// </summary>
		/// <param name="store">Store in which element is to be created.</param>
		/// <returns>Fully constructed and initialized StateHasStateConnector.</returns>
		public static StateHasStateConnector CreateStateHasStateConnector(Store store)
		{
			// This overload creates the element in the store's default partition.
			return StateHasStateConnector.CreateStateHasStateConnector(store.DefaultPartition);
		}

		/// <summary>
		/// Factory method for StateHasStateConnector.
		/// </summary>
		/// <param name="store">Store in which element is to be created.</param>
		/// <param name="assignments">AttributeAssignment to be performed during StateHasStateConnector initialization</param>
		/// <returns>Fully constructed and initialized StateHasStateConnector.</returns>
		public static StateHasStateConnector CreateAndInitializeStateHasStateConnector(Store store, params AttributeAssignment[] assignments)
		{
			return StateHasStateConnector.CreateAndInitializeStateHasStateConnector(store.DefaultPartition, assignments);
		}

		/// <summary>
		///  StateHasStateConnector Constructor
		/// </summary>
		/// <param name="partition">Partition where element is to be created.</param>
		/// <param name="bag">Bag of property values to be assigned to properties during constructor processing, prior to custom constructor logic being executed.</param>
		public StateHasStateConnector(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Factory method for StateHasStateConnector.
		/// </summary>
		/// <param name="partition">Partition where element is to be created.</param>
		/// <returns>Fully constructed and initialized StateHasStateConnector.</returns>
		public static StateHasStateConnector CreateStateHasStateConnector(Partition partition)
		{
			return (StateHasStateConnector)partition.ElementFactory.CreateElement(typeof(StateHasStateConnector));
		}

		/// <summary>
		/// Factory method for StateHasStateConnector.
		/// </summary>
		/// <param name="partition">Partition into which element is to be created.</param>
		/// <param name="assignments">Initial assignments of properties, relationships and roleplayers for the created element. Must be enumerable more than once.</param>
		/// <returns>Fully constructed and initialized StateHasStateConnector.</returns>
		public static StateHasStateConnector CreateAndInitializeStateHasStateConnector(Partition partition, params AttributeAssignment[] assignments)
		{
			return (StateHasStateConnector)partition.ElementFactory.CreateElement(typeof(StateHasStateConnector), assignments);
		}
		#endregion // Constructors

		#region Public Properties
		#region ColorStorage

		private Color colorStorage = Color.Black;

		/// <summary>
		/// Storage property for <see cref="LinkShape.Color"/>
		/// </summary>
		[Variability(Variability.Sealed)]
		protected override global::System.Drawing.Color ColorStorage
		{
			get
			{
				return this.colorStorage;
			}
			set
			{
				this.colorStorage = value;
			}
		}
		#endregion ColorStorage

		#region DashStyleStorage

		/// <summary>
		/// State links are solid. Their direction is shown by the arrowhead set in
		/// InitializeInstanceResources.
		/// </summary>
		private DashStyle dashStyleStorage = DashStyle.Solid;

		/// <summary>
		/// Storage property for <see cref="LinkShape.DashStyle"/>
		/// </summary>
		[Variability(Variability.Sealed)]
		protected override global::System.Drawing.Drawing2D.DashStyle DashStyleStorage
		{
			get
			{
				return this.dashStyleStorage;
			}
			set
			{
				this.dashStyleStorage = value;
			}
		}
		#endregion // DashStyleStorage
		#endregion // Public Properties

		#region Public Methods
		/// <summary>
		/// GetDecoratorDescriptions
		/// </summary>
		/// <returns>An array of DecoratorDescriptions that can be attached to the shape.</returns>
		public override DecoratorDescription[] GetDecoratorDescriptions()
		{
			// The returned array is shared by the whole class and is empty.
			return StateHasStateConnector.decoratorDescriptions;
		}

		/// <summary>
		/// GetDecoratorMappings
		/// </summary>
		/// <returns>An array of DecoratorMappings</returns>
		public override DecoratorMapping[] GetDecoratorMappings()
		{
			return StateHasStateConnector.decoratorMappings;
		}

		/// <summary>
		/// InitializeInstanceResources
		/// </summary>
		protected override void InitializeInstanceResources()
		{
			base.InitializeInstanceResources();
			// This runs after the base initialization, so the arrowhead set by the base is
			// replaced rather than the other way round. The empty arrow goes on the target end
			// only; the source end keeps whatever the base left.
			this.DecoratorTo = LinkDecorator.DecoratorEmptyArrow;
		}
		#endregion // Public Methods

		#region Private Storage and Methods

		#region Class-specific constants

		/// <summary>
		/// The GUID expressed as a Guid (rather than a string).
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		#endregion // Class-specific constants

		#region Class-specific members

		private static readonly DecoratorDescription[] decoratorDescriptions = new DecoratorDescription[] {};
		private static readonly DecoratorMapping[] decoratorMappings = new DecoratorMapping[] {};
		#endregion // Class-specific members

		#region Overrides
		#region CreateClassStyleSet

		private static	StyleSet		classStyleSet = null;

		/// <summary>
		/// Retrieves the StyleSet to be used with every instance of this class.
		/// </summary>
		/// <returns>StyleSet</returns>
		protected override StyleSet ClassStyleSet
		{
			get
			{
				// The style set is built on first access and shared by all state connectors.
				if (classStyleSet == null)
				{
					classStyleSet = CreateClassStyleSet();
				}
				return classStyleSet;
			}
		}
		#endregion // CreateClassStyleSet

		#region CreateShapeFields
		private static ShapeFieldCollection shapeFields = null;
		/// <summary>
		/// Return the shape field collection shared by every instance of this class.
		/// </summary>
		/// <returns>ShapeFieldCollection with override shape fields.</returns>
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
		#endregion // CreateShapeFields
		#endregion // Overrides

		#endregion // Private Storage and Methods
	}

	/// <summary>
	/// WeavingHasAspectSourceConnector is a connector.
	/// 
	/// Shape Map Type: Diagram
	/// Metaclass URI: PrismaDSL.DomainModel.WeavingHasAspectSource
	/// Metaclass Domain Name: WeavingHasAspectSource
	/// Metaclass Namespace: TORRADOR.DALLARIA.PrismaDSL.DomainModel
	/// 
	/// ShapeDefinition:
	/// Diagram.Shapes.WeavingHasAspectSourceConnector
	/// </summary>
	[Serializable]
	[MetaObject(MetaClassGuidString, "WeavingHasAspectSourceConnector")]
	[MetaClass("c6c475d3-59c3-4ca4-be2f-9164f4134141")]
	[ShapeFor(typeof(DomainModel.WeavingHasAspectSource))]
	[CLSCompliant(true)]
	public class WeavingHasAspectSourceConnector : Connector
	{
		#region Constants

		/// <summary>
		/// The GUID in string form of the Metaclass of this element.
		/// </summary>
		public const string MetaClassGuidString = "f0256ddb-d9dd-4ec8-a5c8-be048faa5347";
		#endregion // Constants

		#region Constructors

		/// <summary>
		///  WeavingHasAspectSourceConnector Constructor
		/// </summary>
		/// <param name="store">Store in which element is to be created.</param>
		/// <param name="bag">Bag of property values to be assigned to properties during constructor processing, prior to custom constructor logic being executed.</param>
		public WeavingHasAspectSourceConnector(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Factory method for WeavingHasAspectSourceConnector.
		/// </summary>
		/// <param name="store">Store in which element is to be created.</param>
		/// <returns>Fully constructed and initialized WeavingHasAspectSourceConnector.</returns>
		public static WeavingHasAspectSourceConnector CreateWeavingHasAspectSourceConnector(Store store)
		{
			// This overload creates the element in the store's default partition.
			return WeavingHasAspectSourceConnector.CreateWeavingHasAspectSourceConnector(store.DefaultPartition);
		}

		/// <summary>
		/// Factory method for WeavingHasAspectSourceConnector.
		/// </summary>
		/// <param name="store">Store in which element is to be created.</param>
		/// <param name="assignments">AttributeAssignment to be performed during WeavingHasAspectSourceConnector initialization</param>
		/// <returns>Fully constructed and initialized WeavingHasAspectSourceConnector.</returns>
		public static WeavingHasAspectSourceConnector CreateAndInitializeWeavingHasAspectSourceConnector(Store store, params AttributeAssignment[] assignments)
		{
			return WeavingHasAspectSourceConnector.CreateAndInitializeWeavingHasAspectSourceConnector(store.DefaultPartition, assignments);
		}

		/// <summary>
		///  WeavingHasAspectSourceConnector Constructor
		/// </summary>
		/// <param name="partition">Partition where element is to be created.</param>
		/// <param name="bag">Bag of property values to be assigned to properties during constructor processing, prior to custom constructor logic being executed.</param>
		public WeavingHasAspectSourceConnector(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Factory method for WeavingHasAspectSourceConnector.
		/// </summary>
		/// <param name="partition">Partition where element is to be created.</param>
		/// <returns>Fully constructed and initialized WeavingHasAspectSourceConnector.</returns>
		public static WeavingHasAspectSourceConnector CreateWeavingHasAspectSourceConnector(Partition partition)
		{
			return (WeavingHasAspectSourceConnector)partition.ElementFactory.CreateElement(typeof(WeavingHasAspectSourceConnector));
		}

		/// <summary>
		/// Factory method for WeavingHasAspectSourceConnector.
		/// </summary>
		/// <param name="partition">Partition into which element is to be created.</param>
		/// <param name="assignments">Initial assignments of properties, relationships and roleplayers for the created element. Must be enumerable more than once.</param>
		/// <returns>Fully constructed and initialized WeavingHasAspectSourceConnector.</returns>
		public static WeavingHasAspectSourceConnector CreateAndInitializeWeavingHasAspectSourceConnector(Partition partition, params AttributeAssignment[] assignments)
		{
			return (WeavingHasAspectSourceConnector)partition.ElementFactory.CreateElement(typeof(WeavingHasAspectSourceConnector), assignments);
		}
		#endregion // Constructors

		#region Public Properties
		#region ColorStorage

		private Color colorStorage = Color.Black;

		/// <summary>
		/// Storage property for <see cref="LinkShape.Color"/>
		/// </summary>
		[Variability(Variability.Sealed)]
		protected override global::System.Drawing.Color ColorStorage
		{
			get
			{
				return this.colorStorage;
			}
			set
			{
				this.colorStorage = value;
			}
		}
		#endregion ColorStorage

		#region DashStyleStorage

		/// <summary>
		/// This connector has no ToolboxItemFilter attribute, unlike the aspect-interface, state,
		/// attachment and binding connectors, so it is not required to appear in that diagram's
		/// toolbox.
		/// </summary>
		private DashStyle dashStyleStorage = DashStyle.Solid;

		/// <summary>
		/// Storage property for <see cref="LinkShape.DashStyle"/>
		/// </summary>
		[Variability(Variability.Sealed)]
		protected override global::System.Drawing.Drawing2D.DashStyle DashStyleStorage
		{
			get
			{
				return this.dashStyleStorage;
			}
			set
			{
				this.dashStyleStorage = value;
			}
		}
		#endregion // DashStyleStorage
		#endregion // Public Properties

		#region Public Methods
		/// <summary>
		/// GetDecoratorDescriptions
		/// </summary>
		/// <returns>An array of DecoratorDescriptions that can be attached to the shape.</returns>
		public override DecoratorDescription[] GetDecoratorDescriptions()
		{
			return WeavingHasAspectSourceConnector.decoratorDescriptions;
		}

		/// <summary>
		/// GetDecoratorMappings
		/// </summary>
		/// <returns>An array of DecoratorMappings</returns>
		public override DecoratorMapping[] GetDecoratorMappings()
		{
			return WeavingHasAspectSourceConnector.decoratorMappings;
		}

		/// <summary>
		/// InitializeInstanceResources
		/// </summary>
		protected override void InitializeInstanceResources()
		{
			base.InitializeInstanceResources();
			// Unlike the other connectors, the arrowhead is placed on the source end. The line
			// therefore points back at the aspect source instead of toward the target. It is set
			// after the base call for the same reason as in the other overrides.
			this.DecoratorFrom = LinkDecorator.DecoratorEmptyArrow;
		}
		#endregion // Public Methods

		#region Private Storage and Methods

		#region Class-specific constants

		/// <summary>
		/// The GUID expressed as a Guid (rather than a string).
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		#endregion // Class-specific constants

		#region Class-specific members

		private static readonly DecoratorDescription[] decoratorDescriptions = new DecoratorDescription[] {};
		private static readonly DecoratorMapping[] decoratorMappings = new DecoratorMapping[] {};
		#endregion // Class-specific members

		#region Overrides
		#region CreateClassStyleSet

		private static	StyleSet		classStyleSet = null;

		/// <summary>
		/// Retrieves the StyleSet to be used with every instance of this class.
		/// </summary>
		/// <returns>StyleSet</returns>
		protected override StyleSet ClassStyleSet
		{
			get
			{
				// The style set is built on first access and shared by all aspect-source
				// connectors.
				if (classStyleSet == null)
				{
					classStyleSet = CreateClassStyleSet();
				}
				return classStyleSet;
			}
		}
		#endregion // CreateClassStyleSet

		#region CreateShapeFields
		private static ShapeFieldCollection shapeFields = null;
		/// <summary>
		/// Return the shape field collection shared by every instance of this class.
		/// </summary>
		/// <returns>ShapeFieldCollection with override shape fields.</returns>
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
		#endregion // CreateShapeFields
		#endregion // Overrides

		#endregion // Private Storage and Methods
	}

	/// <summary>
	/// WeavingHasAspectTargetConnector is a connector.
	/// 
	/// Shape Map Type: Diagram
	/// Metaclass URI: PrismaDSL.DomainModel.WeavingHasAspectTarget
	/// Metaclass Domain Name: WeavingHasAspectTarget
	/// Metaclass Namespace: TORRADOR.DALLARIA.PrismaDSL.DomainModel
	/// 
	/// ShapeDefinition:
	/// Diagram.Shapes.WeavingHasAspectTargetConnector
	/// </summary>
	[Serializable]
	[MetaObject(MetaClassGuidString, "WeavingHasAspectTargetConnector")]
	[MetaClass("c6c475d3-59c3-4ca4-be2f-9164f4134141")]
	[ShapeFor(typeof(DomainModel.WeavingHasAspectTarget))]
	[CLSCompliant(true)]
	public class WeavingHasAspectTargetConnector : Connector
	{
		#region Constants

		/// <summary>
		/// The GUID in string form of the Metaclass of this element.
		/// </summary>
		public const string MetaClassGuidString = "2de01051-b4e8-4508-a742-debf2521c976";
		#endregion // Constants

		#region Constructors

		/// <summary>
		///  WeavingHasAspectTargetConnector Constructor
		/// </summary>
		/// <param name="store">Store in which element is to be created.</param>
		/// <param name="bag">Bag of property values to be assigned to properties during constructor processing, prior to custom constructor logic being executed.</param>
		public WeavingHasAspectTargetConnector(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Factory method for WeavingHasAspectTargetConnector.
		/// </summary>
		/// <param name="store">Store in which element is to be created.</param>
		/// <returns>Fully constructed and initialized WeavingHasAspectTargetConnector.</returns>
		public static WeavingHasAspectTargetConnector CreateWeavingHasAspectTargetConnector(Store store)
		{
			// This overload creates the element in the store's default partition.
			return WeavingHasAspectTargetConnector.CreateWeavingHasAspectTargetConnector(store.DefaultPartition);
		}

		/// <summary>
		/// Factory method for WeavingHasAspectTargetConnector.
		/// </summary>
		/// <param name="store">Store in which element is to be created.</param>
		/// <param name="assignments">AttributeAssignment to be performed during WeavingHasAspectTargetConnector initialization</param>
		/// <returns>Fully constructed and initialized WeavingHasAspectTargetConnector.</returns>
		public static WeavingHasAspectTargetConnector CreateAndInitializeWeavingHasAspectTargetConnector(Store store, params AttributeAssignment[] assignments)
		{
			return WeavingHasAspectTargetConnector.CreateAndInitializeWeavingHasAspectTargetConnector(store.DefaultPartition, assignments);
		}

		/// <summary>
		///  WeavingHasAspectTargetConnector Constructor
		/// </summary>
		/// <param name="partition">Partition where element is to be created.</param>
		/// <param name="bag">Bag of property values to be assigned to properties during constructor processing, prior to custom constructor logic being executed.</param>
		public WeavingHasAspectTargetConnector(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Factory method for WeavingHasAspectTargetConnector.
		/// </summary>
		/// <param name="partition">Partition where element is to be created.</param>
		/// <returns>Fully constructed and initialized WeavingHasAspectTargetConnector.</returns>
		public static WeavingHasAspectTargetConnector CreateWeavingHasAspectTargetConnector(Partition partition)
		{
			return (WeavingHasAspectTargetConnector)partition.ElementFactory.CreateElement(typeof(WeavingHasAspectTargetConnector));
		}

		/// <summary>
		/// Factory method for WeavingHasAspectTargetConnector.
		/// </summary>
		/// <param name="partition">Partition into which element is to be created.</param>
		/// <param name="assignments">Initial assignments of properties, relationships and roleplayers for the created element. Must be enumerable more than once.</param>
		/// <returns>Fully constructed and initialized WeavingHasAspectTargetConnector.</returns>
		public static WeavingHasAspectTargetConnector CreateAndInitializeWeavingHasAspectTargetConnector(Partition partition, params AttributeAssignment[] assignments)
		{
			return (WeavingHasAspectTargetConnector)partition.ElementFactory.CreateElement(typeof(WeavingHasAspectTargetConnector), assignments);
		}
		#endregion // Constructors

		#region Public Properties
		#region ColorStorage

		private Color colorStorage = Color.Black;

		/// <summary>
		/// Storage property for <see cref="LinkShape.Color"/>
		/// </summary>
		[Variability(Variability.Sealed)]
		protected override global::System.Drawing.Color ColorStorage
		{
			get
			{
				return this.colorStorage;
			}
			set
			{
				this.colorStorage = value;
			}
		}
		#endregion ColorStorage

		#region DashStyleStorage

		/// <summary>
		/// This connector also has no toolbox filter attribute, so it is not restricted to that
		/// diagram's toolbox.
		/// </summary>
		private DashStyle dashStyleStorage = DashStyle.Solid;

		/// <summary>
		/// Storage property for <see cref="LinkShape.DashStyle"/>
		/// </summary>
		[Variability(Variability.Sealed)]
		protected override global::System.Drawing.Drawing2D.DashStyle DashStyleStorage
		{
			get
			{
				return this.dashStyleStorage;
			}
			set
			{
				this.dashStyleStorage = value;
			}
		}
		#endregion // DashStyleStorage
		#endregion // Public Properties

		#region Public Methods
		/// <summary>
		/// GetDecoratorDescriptions
		/// </summary>
		/// <returns>An array of DecoratorDescriptions that can be attached to the shape.</returns>
		public override DecoratorDescription[] GetDecoratorDescriptions()
		{
			return WeavingHasAspectTargetConnector.decoratorDescriptions;
		}

		/// <summary>
		/// GetDecoratorMappings
		/// </summary>
		/// <returns>An array of DecoratorMappings</returns>
		public override DecoratorMapping[] GetDecoratorMappings()
		{
			return WeavingHasAspectTargetConnector.decoratorMappings;
		}

		/// <summary>
		/// InitializeInstanceResources
		/// </summary>
		protected override void InitializeInstanceResources()
		{
			base.InitializeInstanceResources();
			// A filled arrow on the target end tells this connector apart from the empty arrow
			// used for state links. It is set after the base call so the base initialization
			// cannot undo it.
			this.DecoratorTo = LinkDecorator.DecoratorFilledArrow;
		}
		#endregion // Public Methods

		#region Private Storage and Methods

		#region Class-specific constants

		/// <summary>
		/// The GUID expressed as a Guid (rather than a string).
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		#endregion // Class-specific constants

		#region Class-specific members

		private static readonly DecoratorDescription[] decoratorDescriptions = new DecoratorDescription[] {};
		private static readonly DecoratorMapping[] decoratorMappings = new DecoratorMapping[] {};
		#endregion // Class-specific members

		#region Overrides
		#region CreateClassStyleSet

		private static	StyleSet		classStyleSet = null;

		/// <summary>
		/// Retrieves the StyleSet to be used with every instance of this class.
		/// </summary>
		/// <returns>StyleSet</returns>
		protected override StyleSet ClassStyleSet
		{
			get
			{
				// The style set is built on first access and shared by all aspect-target
				// connectors.
				if (classStyleSet == null)
				{
					classStyleSet = CreateClassStyleSet();
				}
				return classStyleSet;
			}
		}
		#endregion // CreateClassStyleSet

		#region CreateShapeFields
		private static ShapeFieldCollection shapeFields = null;
		/// <summary>
		/// Return the shape field collection shared by every instance of this class.
		/// </summary>
		/// <returns>ShapeFieldCollection with override shape fields.</returns>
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
		#endregion // CreateShapeFields
		#endregion // Overrides

		#endregion // Private Storage and Methods
	}

	/// <summary>
	/// AttachmentConnector is a connector.
	/// 
	/// Shape Map Type: Diagram
	/// Metaclass URI: PrismaDSL.DomainModel.Attachment
	/// Metaclass Domain Name: Attachment
	/// Metaclass Namespace: TORRADOR.DALLARIA.PrismaDSL.DomainModel
	/// 
	/// ShapeDefinition:
	/// Diagram.Shapes.AttachmentConnector
	/// </summary>
	[Serializable]
	[MetaObject(MetaClassGuidString, "AttachmentConnector")]
	[MetaClass("c6c475d3-59c3-4ca4-be2f-9164f4134141")]
	[ShapeFor(typeof(DomainModel.Attachment))]
	[CLSCompliant(true)]
	[ToolboxItemFilter("PrismaDSLDiagram", ToolboxItemFilterType.Require)]
	public class AttachmentConnector : Connector
	{
		#region Constants

		/// <summary>
		/// The GUID in string form of the Metaclass of this element.
		/// </summary>
		public const string MetaClassGuidString = "d2ef5f48-8ffc-4a41-8322-e6da36d43e27";
		#endregion // Constants

		#region Constructors

		/// <summary>
		///  AttachmentConnector Constructor
		/// </summary>
		/// <param name="store">Store in which element is to be created.</param>
		/// <param name="bag">Bag of property values to be assigned to properties during constructor processing, prior to custom constructor logic being executed.</param>
		public AttachmentConnector(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Factory method for AttachmentConnector.
		/// </summary>
		/// <param name="store">Store in which element is to be created.</param>
		/// <returns>Fully constructed and initialized AttachmentConnector.</returns>
		public static AttachmentConnector CreateAttachmentConnector(Store store)
		{
			// This overload creates the element in the store's default partition.
			return AttachmentConnector.CreateAttachmentConnector(store.DefaultPartition);
		}

		/// <summary>
		/// Factory method for AttachmentConnector.
		/// </summary>
		/// <param name="store">Store in which element is to be created.</param>
		/// <param name="assignments">AttributeAssignment to be performed during AttachmentConnector initialization</param>
		/// <returns>Fully constructed and initialized AttachmentConnector.</returns>
		public static AttachmentConnector CreateAndInitializeAttachmentConnector(Store store, params AttributeAssignment[] assignments)
		{
			return AttachmentConnector.CreateAndInitializeAttachmentConnector(store.DefaultPartition, assignments);
		}

		/// <summary>
		///  AttachmentConnector Constructor
		/// </summary>
		/// <param name="partition">Partition where element is to be created.</param>
		/// <param name="bag">Bag of property values to be assigned to properties during constructor processing, prior to custom constructor logic being executed.</param>
		public AttachmentConnector(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Factory method for AttachmentConnector.
		/// </summary>
		/// <param name="partition">Partition where element is to be created.</param>
		/// <returns>Fully constructed and initialized AttachmentConnector.</returns>
		public static AttachmentConnector CreateAttachmentConnector(Partition partition)
		{
			return (AttachmentConnector)partition.ElementFactory.CreateElement(typeof(AttachmentConnector));
		}

		/// <summary>
		/// Factory method for AttachmentConnector.
		/// </summary>
		/// <param name="partition">Partition into which element is to be created.</param>
		/// <param name="assignments">Initial assignments of properties, relationships and roleplayers for the created element. Must be enumerable more than once.</param>
		/// <returns>Fully constructed and initialized AttachmentConnector.</returns>
		public static AttachmentConnector CreateAndInitializeAttachmentConnector(Partition partition, params AttributeAssignment[] assignments)
		{
			return (AttachmentConnector)partition.ElementFactory.CreateElement(typeof(AttachmentConnector), assignments);
		}
		#endregion // Constructors

		#region Public Properties
		#region ColorStorage

		private Color colorStorage = Color.Black;

		/// <summary>
		/// Storage property for <see cref="LinkShape.Color"/>
		/// </summary>
		[Variability(Variability.Sealed)]
		protected override global::System.Drawing.Color ColorStorage
		{
			get
			{
				return this.colorStorage;
			}
			set
			{
				this.colorStorage = value;
			}
		}
		#endregion ColorStorage

		#region DashStyleStorage

		/// <summary>
		/// Attachment keeps a plain solid black line with no arrowhead override.
		/// </summary>
		private DashStyle dashStyleStorage = DashStyle.Solid;

		/// <summary>
		/// Storage property for <see cref="LinkShape.DashStyle"/>
		/// </summary>
		[Variability(Variability.Sealed)]
		protected override global::System.Drawing.Drawing2D.DashStyle DashStyleStorage
		{
			get
			{
				return this.dashStyleStorage;
			}
			set
			{
				this.dashStyleStorage = value;
			}
		}
		#endregion // DashStyleStorage
		#endregion // Public Properties

		#region Public Methods
		/// <summary>
		/// GetDecoratorDescriptions
		/// </summary>
		/// <returns>An array of DecoratorDescriptions that can be attached to the shape.</returns>
		public override DecoratorDescription[] GetDecoratorDescriptions()
		{
			return AttachmentConnector.decoratorDescriptions;
		}

		/// <summary>
		/// GetDecoratorMappings
		/// </summary>
		/// <returns>An array of DecoratorMappings</returns>
		public override DecoratorMapping[] GetDecoratorMappings()
		{
			return AttachmentConnector.decoratorMappings;
		}
		#endregion // Public Methods

		#region Private Storage and Methods

		#region Class-specific constants

		/// <summary>
		/// The GUID expressed as a Guid (rather than a string).
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		#endregion // Class-specific constants

		#region Class-specific members

		private static readonly DecoratorDescription[] decoratorDescriptions = new DecoratorDescription[] {};
		private static readonly DecoratorMapping[] decoratorMappings = new DecoratorMapping[] {};
		#endregion // Class-specific members

		#region Overrides
		#region CreateClassStyleSet

		private static	StyleSet		classStyleSet = null;

		/// <summary>
		/// Retrieves the StyleSet to be used with every instance of this class.
		/// </summary>
		/// <returns>StyleSet</returns>
		protected override StyleSet ClassStyleSet
		{
			get
			{
				// The style set is built on first access and shared by all attachment connectors.
				if (classStyleSet == null)
				{
					classStyleSet = CreateClassStyleSet();
				}
				return classStyleSet;
			}
		}
		#endregion // CreateClassStyleSet

		#region CreateShapeFields
		private static ShapeFieldCollection shapeFields = null;
		/// <summary>
		/// Return the shape field collection shared by every instance of this class.
		/// </summary>
		/// <returns>ShapeFieldCollection with override shape fields.</returns>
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
		#endregion // CreateShapeFields
		#endregion // Overrides

		#endregion // Private Storage and Methods
	}

	/// <summary>
	/// BindingConnector is a connector.
	/// 
	/// Shape Map Type: Diagram
	/// Metaclass URI: PrismaDSL.DomainModel.Binding
	/// Metaclass Domain Name: Binding
	/// Metaclass Namespace: TORRADOR.DALLARIA.PrismaDSL.DomainModel
	/// 
	/// ShapeDefinition:
	/// Diagram.Shapes.BindingConnector
	/// </summary>
	[Serializable]
	[MetaObject(MetaClassGuidString, "BindingConnector")]
	[MetaClass("c6c475d3-59c3-4ca4-be2f-9164f4134141")]
	[ShapeFor(typeof(DomainModel.Binding))]
	[CLSCompliant(true)]
	[ToolboxItemFilter("PrismaDSLDiagram", ToolboxItemFilterType.Require)]
	public class BindingConnector : Connector
	{
		#region Constants

		/// <summary>
		/// The GUID in string form of the Metaclass of this element.
		/// </summary>
		public const string MetaClassGuidString = "10956586-029f-40ac-b7d2-3a223b625621";
		#endregion // Constants

		#region Constructors

		/// <summary>
		///  BindingConnector Constructor
		/// </summary>
		/// <param name="store">Store in which element is to be created.</param>
		/// <param name="bag">Bag of property values to be assigned to properties during constructor processing, prior to custom constructor logic being executed.</param>
		public BindingConnector(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Factory method for BindingConnector.
		/// </summary>
		/// <param name="store">Store in which element is to be created.</param>
		/// <returns>Fully constructed and initialized BindingConnector.</returns>
		public static BindingConnector CreateBindingConnector(Store store)
		{
			// This overload creates the element in the store's default partition.
			return BindingConnector.CreateBindingConnector(store.DefaultPartition);
		}

		/// <summary>
		/// Factory method for BindingConnector.
		/// </summary>
		/// <param name="store">Store in which element is to be created.</param>
		/// <param name="assignments">AttributeAssignment to be performed during BindingConnector initialization</param>
		/// <returns>Fully constructed and initialized BindingConnector.</returns>
		public static BindingConnector CreateAndInitializeBindingConnector(Store store, params AttributeAssignment[] assignments)
		{
			return BindingConnector.CreateAndInitializeBindingConnector(store.DefaultPartition, assignments);
		}

		/// <summary>
		///  BindingConnector Constructor
		/// </summary>
		/// <param name="partition">Partition where element is to be created.</param>
		/// <param name="bag">Bag of property values to be assigned to properties during constructor processing, prior to custom constructor logic being executed.</param>
		public BindingConnector(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Factory method for BindingConnector.
		/// </summary>
		/// <param name="partition">Partition where element is to be created.</param>
		/// <returns>Fully constructed and initialized BindingConnector.</returns>
		public static BindingConnector CreateBindingConnector(Partition partition)
		{
			return (BindingConnector)partition.ElementFactory.CreateElement(typeof(BindingConnector));
		}

		/// <summary>
		/// Factory method for BindingConnector.
		/// </summary>
		/// <param name="partition">Partition into which element is to be created.</param>
		/// <param name="assignments">Initial assignments of properties, relationships and roleplayers for the created element. Must be enumerable more than once.</param>
		/// <returns>Fully constructed and initialized BindingConnector.</returns>
		public static BindingConnector CreateAndInitializeBindingConnector(Partition partition, params AttributeAssignment[] assignments)
		{
			return (BindingConnector)partition.ElementFactory.CreateElement(typeof(BindingConnector), assignments);
		}
		#endregion // Constructors

		#region Public Properties
		#region ColorStorage

		private Color colorStorage = Color.Black;

		/// <summary>
		/// Storage property for <see cref="LinkShape.Color"/>
		/// </summary>
		[Variability(Variability.Sealed)]
		protected override global::System.Drawing.Color ColorStorage
		{
			get
			{
				return this.colorStorage;
			}
			set
			{
				this.colorStorage = value;
			}
		}
		#endregion ColorStorage

		#region DashStyleStorage

		/// <summary>
		/// A dashed line sets binding apart from attachment, which is otherwise drawn the same:
		/// black, solid-free and without arrowheads.
		/// </summary>
		private DashStyle dashStyleStorage = DashStyle.Dash;

		/// <summary>
		/// Storage property for <see cref="LinkShape.DashStyle"/>
		/// </summary>
		[Variability(Variability.Sealed)]
		protected override global::System.Drawing.Drawing2D.DashStyle DashStyleStorage
		{
			get
			{
				return this.dashStyleStorage;
			}
			set
			{
				this.dashStyleStorage = value;
			}
		}
		#endregion // DashStyleStorage
		#endregion // Public Properties

		#region Public Methods
		/// <summary>
		/// GetDecoratorDescriptions
		/// </summary>
		/// <returns>An array of DecoratorDescriptions that can be attached to the shape.</returns>
		public override DecoratorDescription[] GetDecoratorDescriptions()
		{
			return BindingConnector.decoratorDescriptions;
		}

		/// <summary>
		/// GetDecoratorMappings
		/// </summary>
		/// <returns>An array of DecoratorMappings</returns>
		public override DecoratorMapping[] GetDecoratorMappings()
		{
			return BindingConnector.decoratorMappings;
		}
		#endregion // Public Methods

		#region Private Storage and Methods

		#region Class-specific constants

		/// <summary>
		/// The GUID expressed as a Guid (rather than a string).
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		#endregion // Class-specific constants

		#region Class-specific members

		private static readonly DecoratorDescription[] decoratorDescriptions = new DecoratorDescription[] {};
		private static readonly DecoratorMapping[] decoratorMappings = new DecoratorMapping[] {};
		#endregion // Class-specific members

		#region Overrides
		#region CreateClassStyleSet

		private static	StyleSet		classStyleSet = null;

		/// <summary>
		/// Retrieves the StyleSet to be used with every instance of this class.
		/// </summary>
		/// <returns>StyleSet</returns>
		protected override StyleSet ClassStyleSet
		{
			get
			{
				// The style set is built on first access and shared by all binding connectors.
				if (classStyleSet == null)
				{
					classStyleSet = CreateClassStyleSet();
				}
				return classStyleSet;
			}
		}
		#endregion // CreateClassStyleSet

		#region CreateShapeFields
		private static ShapeFieldCollection shapeFields = null;
		/// <summary>
		/// Return the shape field collection shared by every instance of this class.
		/// </summary>
		/// <returns>ShapeFieldCollection with override shape fields.</returns>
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
		#endregion // CreateShapeFields
		#endregion // Overrides

		#endregion // Private Storage and Methods
	}
}
#pragma warning restore 1591
