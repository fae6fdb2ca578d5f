using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Utilities;
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
		#region ArchitecturalElementHasIntegration_AspectConnector
		/// <summary>
		/// ConnectorShape for DomainRelationship ArchitecturalElementHasIntegration_Aspect.
		/// </summary>
		[Serializable, CLSCompliant(true), ShapeForAttribute(typeof(ArchitecturalElementHasIntegration_Aspect)), MetaClassAttribute("c6c475d3-59c3-4ca4-be2f-9164f4134141"), MetaObjectAttribute("e05842ff-14e3-4b40-9dbd-ad695461775e", "ArchitecturalElementHasIntegration_AspectConnector"), ToolboxItemFilter("PrismaDSLDiagram", ToolboxItemFilterType.Require)]
		public class ArchitecturalElementHasIntegration_AspectConnector : Microsoft.VisualStudio.Modeling.Utilities.Connector
		{
			#region Constructors
			/// <summary>
			/// ArchitecturalElementHasIntegration_AspectConnector Constructor.
			/// </summary>
			/// <param name="store">Store where the shape is to be created.</param>
			/// <param name="bag">PropertyBag for shape serialization.</param>
			public ArchitecturalElementHasIntegration_AspectConnector(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag) 
				: base(store.DefaultPartition, bag)
			{
			}
			/// <summary>
			/// Creation method for ArchitecturalElementHasIntegration_AspectConnector.
			/// </summary>
			/// <param name="store">Store where the instance is to be created.</param>
			/// <returns>The new ArchitecturalElementHasIntegration_AspectConnector instance.</returns>
			new public static ArchitecturalElementHasIntegration_AspectConnector CreateArchitecturalElementHasIntegration_AspectConnector(global::Microsoft.VisualStudio.Modeling.Store store)
			{
				// The store overload forwards to the partition overload using the default
				// partition, so both overloads create the element in the same way.
				return CreateArchitecturalElementHasIntegration_AspectConnector(store.DefaultPartition);
			}
			/// <summary>
			/// Creation method for ArchitecturalElementHasIntegration_AspectConnector.
			/// </summary>
			/// <param name="store">Store where the instance is to be created.</param> 
			/// <param name="assignments">List of domain property id and value pairs to set once the instance is created.</param>
			/// <returns>The new ArchitecturalElementHasIntegration_AspectConnector instance.</returns>
			new public static ArchitecturalElementHasIntegration_AspectConnector CreateAndInitializeArchitecturalElementHasIntegration_AspectConnector(global::Microsoft.VisualStudio.Modeling.Store store, params global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
			{
				// The store overload forwards to the partition overload using the default
				// partition, and the assignments array is passed through unchanged.
				return CreateAndInitializeArchitecturalElementHasIntegration_AspectConnector(store.DefaultPartition, assignments);
			}
			#region Customize Constructors
			/// <summary>
			/// ArchitecturalElementHasIntegration_AspectConnector Constructor.
			/// </summary>
			/// <param name="partition">Partition where the shape is to be created.</param>
			/// <param name="bag">PropertyBag for shape serialization.</param>
			public ArchitecturalElementHasIntegration_AspectConnector(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag) 
				: base(partition, bag)
			{
			}
			/// <summary>
			/// Creation method for ArchitecturalElementHasIntegration_AspectConnector.
			/// </summary>
			/// <param name="partition">Partition where the instance is to be created.</param>
			/// <returns>The new ArchitecturalElementHasIntegration_AspectConnector instance.</returns>
			new public static ArchitecturalElementHasIntegration_AspectConnector CreateArchitecturalElementHasIntegration_AspectConnector(global::Microsoft.VisualStudio.Modeling.Partition partition)
			{
				// Creation goes through the partition's element factory instead of a constructor
				// call, and the result is cast back to this connector type.
				return (ArchitecturalElementHasIntegration_AspectConnector)partition.ElementFactory.CreateElement(typeof(ArchitecturalElementHasIntegration_AspectConnector));
			}
			/// <summary>
			/// Creation method for ArchitecturalElementHasIntegration_AspectConnector.
			/// </summary>
			/// <param name="partition">Partition where the instance is to be created.</param>
			/// <param name="assignments">List of domain property id and value pairs to set once the instance is created.</param>
			/// <returns>The new ArchitecturalElementHasIntegration_AspectConnector instance.</returns>
			new public static ArchitecturalElementHasIntegration_AspectConnector CreateAndInitializeArchitecturalElementHasIntegration_AspectConnector(global::Microsoft.VisualStudio.Modeling.Partition partition, params global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
			{
				// The assignments are applied by the factory as the element is created, so the
				// caller receives an instance that is already initialised.
				return (ArchitecturalElementHasIntegration_AspectConnector)partition.ElementFactory.CreateElement(typeof(ArchitecturalElementHasIntegration_AspectConnector), assignments);
			}
			#endregion
			#endregion
			#region Decorators
			/// <summary>
			/// Gets the DecoratorDescription for the PrismaDSL domain model.
			/// </summary>
			public override global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[] GetDecoratorDescriptions()
			{				
				return decoratorDescriptions;
			}
			/// <summary>
			/// The empty array means this connector shows no text decorators. The same array
			/// instance is returned on every call.
			/// </summary>
			private static readonly global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[] decoratorDescriptions = new global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[0];
			/// <summary>
			/// Gets the DecoratorMapping for the PrismaDSL domain model.
			/// </summary>
			public override global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[] GetDecoratorMappings()
			{				
				return decoratorMappings;
			}
			/// <summary>
			/// The empty array means there are no decorator-to-property mappings, which matches the
			/// empty description list above.
			/// </summary>
			private static readonly global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[] decoratorMappings = new global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[0];
			#endregion
			#region Static Descriptor
			/// <summary>
			/// GUID for TORRADOR.DALLARIA.PrismaDSL.Designer.ArchitecturalElementHasIntegration_AspectConnector.
			/// </summary>
			public const string MetaClassGuidString = "e05842ff-14e3-4b40-9dbd-ad695461775e";
			/// <summary>
			/// Domain Class Id for TORRADOR.DALLARIA.PrismaDSL.Designer.ArchitecturalElementHasIntegration_AspectConnector.
			/// </summary>
			public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
			#endregion
			#region InitializeInstanceResources
			/// <summary>
			/// Instance resource initialization.
			/// </summary>
			protected override void InitializeInstanceResources()
			{
				base.InitializeInstanceResources();
				// The base call runs first so that any setup the base class does happens before
				// this assignment and cannot overwrite the arrowhead chosen here.
				DecoratorTo = Microsoft.VisualStudio.Modeling.Diagrams.LinkDecorator.DecoratorEmptyArrow;
			}
			#endregion
			#region Style Set Overrides
			#region Color
			/// <summary>
			/// The colour starts as black and is stored per instance, so each connector can be
			/// recoloured on its own.
			/// </summary>
			private global::System.Drawing.Color colorStorage = global::System.Drawing.Color.Black;
			/// <summary>
			/// Color property.
			/// </summary>
			[VariabilityAttribute(global::Microsoft.VisualStudio.Modeling.Utilities.Variability.Owner)]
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
			#endregion
			#region DashStyle
			/// <summary>
			/// DashStyle property.
			/// </summary>
			[VariabilityAttribute(global::Microsoft.VisualStudio.Modeling.Utilities.Variability.CreateAndInitialize)]
			protected override global::System.Drawing.Drawing2D.DashStyle DashStyleStorage
			{
				get
				{
					// The getter returns Solid regardless of any stored value, because this
					// connector keeps no dash-style field of its own.
					return System.Drawing.Drawing2D.DashStyle.Solid;
				}
				set
				{
					// Any attempt to set the dash style throws, so this connector always draws a
					// solid line. Code that sets DashStyle on every connector type must skip this
					// one or it will fail here.
					throw new System.InvalidOperationException();
				}
			}
			#endregion
			#region ClassStyleSet
			/// <summary>
			/// This style set is static, so every instance of this connector type shares it. It is
			/// built on the first read of ClassStyleSet and reused after that.
			/// </summary>
			private static global::Microsoft.VisualStudio.Modeling.Diagrams.StyleSet classStyleSet = null;
			/// <summary>
			/// ClassStyleSet override.
			/// </summary>
			protected override global::Microsoft.VisualStudio.Modeling.Diagrams.StyleSet ClassStyleSet
			{
				get
				{
					if(classStyleSet == null)
					{
						// This creates the shared style set only once. Later reads return the same
						// object, so a change made to it shows up on every connector of this type.
						classStyleSet = this.CreateClassStyleSet();
					}
					return classStyleSet;
				}
			}
			#endregion
			#region ShapeFields
			/// <summary>
			/// The shape field collection is static and shared by all instances of this type. It is
			/// created the first time ShapeFields is read.
			/// </summary>
			private static global::Microsoft.VisualStudio.Modeling.Diagrams.ShapeFieldCollection shapeFields = null;
			/// <summary>
			/// ShapeFields override.
			/// </summary>
			public override global::Microsoft.VisualStudio.Modeling.Diagrams.ShapeFieldCollection ShapeFields
			{
				get
				{
					if(shapeFields == null)
					{
						// The base set of fields is used as it is, since this connector defines no
						// decorators of its own.
						shapeFields = base.CreateShapeFields();
					}
					return shapeFields;
				}
			}
			#endregion
			#endregion
		}
		#endregion // ArchitecturalElementHasIntegration_AspectConnector
		#region Integration_AspectHasInterfaceConnector
		/// <summary>
		/// ConnectorShape for DomainRelationship Integration_AspectHasInterface.
		/// </summary>
		[Serializable, CLSCompliant(true), ShapeForAttribute(typeof(Integration_AspectHasInterface)), MetaClassAttribute("c6c475d3-59c3-4ca4-be2f-9164f4134141"), MetaObjectAttribute("4bd417ac-e82c-40ea-8416-579b4665eb3f", "Integration_AspectHasInterfaceConnector"), ToolboxItemFilter("PrismaDSLDiagram", ToolboxItemFilterType.Require)]
		public class Integration_AspectHasInterfaceConnector : Microsoft.VisualStudio.Modeling.Utilities.Connector
		{
			#region Constructors
			/// <summary>
			/// Integration_AspectHasInterfaceConnector Constructor.
			/// </summary>
			/// <param name="store">Store where the shape is to be created.</param>
			/// <param name="bag">PropertyBag for shape serialization.</param>
			public Integration_AspectHasInterfaceConnector(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag) 
				: base(store.DefaultPartition, bag)
			{
			}
			/// <summary>
			/// Creation method for Integration_AspectHasInterfaceConnector.
			/// </summary>
			/// <param name="store">Store where the instance is to be created.</param>
			/// <returns>The new Integration_AspectHasInterfaceConnector instance.</returns>
			new public static Integration_AspectHasInterfaceConnector CreateIntegration_AspectHasInterfaceConnector(global::Microsoft.VisualStudio.Modeling.Store store)
			{
				// The store overload forwards to the partition overload using the default
				// partition, so both overloads create the element in the same way.
				return CreateIntegration_AspectHasInterfaceConnector(store.DefaultPartition);
			}
			/// <summary>
			/// Creation method for Integration_AspectHasInterfaceConnector.
			/// </summary>
			/// <param name="store">Store where the instance is to be created.</param> 
			/// <param name="assignments">List of domain property id and value pairs to set once the instance is created.</param>
			/// <returns>The new Integration_AspectHasInterfaceConnector instance.</returns>
			new public static Integration_AspectHasInterfaceConnector CreateAndInitializeIntegration_AspectHasInterfaceConnector(global::Microsoft.VisualStudio.Modeling.Store store, params global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
			{
				// The store overload forwards to the partition overload using the default
				// partition, and the assignments array is passed through unchanged.
				return CreateAndInitializeIntegration_AspectHasInterfaceConnector(store.DefaultPartition, assignments);
			}
			#region Customize Constructors
			/// <summary>
			/// Integration_AspectHasInterfaceConnector Constructor.
			/// </summary>
			/// <param name="partition">Partition where the shape is to be created.</param>
			/// <param name="bag">PropertyBag for shape serialization.</param>
			public Integration_AspectHasInterfaceConnector(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag) 
				: base(partition, bag)
			{
			}
			/// <summary>
			/// Creation method for Integration_AspectHasInterfaceConnector.
			/// </summary>
			/// <param name="partition">Partition where the instance is to be created.</param>
			/// <returns>The new Integration_AspectHasInterfaceConnector instance.</returns>
			new public static Integration_AspectHasInterfaceConnector CreateIntegration_AspectHasInterfaceConnector(global::Microsoft.VisualStudio.Modeling.Partition partition)
			{
				// Creation goes through the partition's element factory instead of a constructor
				// call, and the result is cast back to this connector type.
				return (Integration_AspectHasInterfaceConnector)partition.ElementFactory.CreateElement(typeof(Integration_AspectHasInterfaceConnector));
			}
			/// <summary>
			/// Creation method for Integration_AspectHasInterfaceConnector.
			/// </summary>
			/// <param name="partition">Partition where the instance is to be created.</param>
			/// <param name="assignments">List of domain property id and value pairs to set once the instance is created.</param>
			/// <returns>The new Integration_AspectHasInterfaceConnector instance.</returns>
			new public static Integration_AspectHasInterfaceConnector CreateAndInitializeIntegration_AspectHasInterfaceConnector(global::Microsoft.VisualStudio.Modeling.Partition partition, params global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
			{
				// The assignments are applied by the factory as the element is created, so the
				// caller receives an instance that is already initialised.
				return (Integration_AspectHasInterfaceConnector)partition.ElementFactory.CreateElement(typeof(Integration_AspectHasInterfaceConnector), assignments);
			}
			#endregion
			#endregion
			#region Decorators
			/// <summary>
			/// Gets the DecoratorDescription for the PrismaDSL domain model.
			/// </summary>
			public override global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[] GetDecoratorDescriptions()
			{				
				return decoratorDescriptions;
			}
			/// <summary>
			/// The empty array means this connector shows no text decorators. The same array
			/// instance is returned on every call.
			/// </summary>
			private static readonly global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[] decoratorDescriptions = new global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[0];
			/// <summary>
			/// Gets the DecoratorMapping for the PrismaDSL domain model.
			/// </summary>
			public override global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[] GetDecoratorMappings()
			{				
				return decoratorMappings;
			}
			/// <summary>
			/// The empty array means there are no decorator-to-property mappings, which matches the
			/// empty description list above.
			/// </summary>
			private static readonly global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[] decoratorMappings = new global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[0];
			#endregion
			#region Static Descriptor
			/// <summary>
			/// GUID for TORRADOR.DALLARIA.PrismaDSL.Designer.Integration_AspectHasInterfaceConnector.
			/// </summary>
			public const string MetaClassGuidString = "4bd417ac-e82c-40ea-8416-579b4665eb3f";
			/// <summary>
			/// Domain Class Id for TORRADOR.DALLARIA.PrismaDSL.Designer.Integration_AspectHasInterfaceConnector.
			/// </summary>
			public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
			#endregion
			#region Style Set Overrides
			#region Color
			/// <summary>
			/// The colour starts as black and is stored per instance, so each connector can be
			/// recoloured on its own.
			/// </summary>
			private global::System.Drawing.Color colorStorage = global::System.Drawing.Color.Black;
			/// <summary>
			/// Color property.
			/// </summary>
			[VariabilityAttribute(global::Microsoft.VisualStudio.Modeling.Utilities.Variability.Owner)]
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
			#endregion
			#region DashStyle
			/// <summary>
			/// Unlike the two other connectors, this one stores its dash style per instance. It
			/// starts dotted and may be changed, which sets integration-aspect-to-interface links
			/// apart from the solid element-to-aspect links.
			/// </summary>
			private global::System.Drawing.Drawing2D.DashStyle dashStyleStorage = System.Drawing.Drawing2D.DashStyle.Dot;
			/// <summary>
			/// DashStyle property.
			/// </summary>
			[VariabilityAttribute(global::Microsoft.VisualStudio.Modeling.Utilities.Variability.Owner)]
			protected override global::System.Drawing.Drawing2D.DashStyle DashStyleStorage
			{
				get
				{
					return this.dashStyleStorage;
				}
				set
				{
					// The value is stored per instance, so changing it affects only this connector
					// and not other instances of the class.
					this.dashStyleStorage = value;
				}
			}
			#endregion
			#region ClassStyleSet
			/// <summary>
			/// This style set is static, so every instance of this connector type shares it. It is
			/// built on the first read of ClassStyleSet and reused after that.
			/// </summary>
			private static global::Microsoft.VisualStudio.Modeling.Diagrams.StyleSet classStyleSet = null;
			/// <summary>
			/// ClassStyleSet override.
			/// </summary>
			protected override global::Microsoft.VisualStudio.Modeling.Diagrams.StyleSet ClassStyleSet
			{
				get
				{
					if(classStyleSet == null)
					{
						classStyleSet = this.CreateClassStyleSet();
					}
					return classStyleSet;
				}
			}
			#endregion
			#region ShapeFields
			/// <summary>
			/// The shape field collection is static and shared by all instances of this type. It is
			/// created the first time ShapeFields is read.
			/// </summary>
			private static global::Microsoft.VisualStudio.Modeling.Diagrams.ShapeFieldCollection shapeFields = null;
			/// <summary>
			/// ShapeFields override.
			/// </summary>
			public override global::Microsoft.VisualStudio.Modeling.Diagrams.ShapeFieldCollection ShapeFields
			{
				get
				{
					if(shapeFields == null)
					{
						shapeFields = base.CreateShapeFields();
					}
					return shapeFields;
				}
			}
			#endregion
			#endregion
		}
		#endregion // Integration_AspectHasInterfaceConnector
		#region ArchitecturalElementHasAspectConnector
		/// <summary>
		/// ConnectorShape for DomainRelationship ArchitecturalElementHasAspect.
		/// </summary>
		[Serializable, CLSCompliant(true), ShapeForAttribute(typeof(ArchitecturalElementHasAspect)), MetaClassAttribute("c6c475d3-59c3-4ca4-be2f-9164f4134141"), MetaObjectAttribute("121f7692-23c6-421a-aaaf-ee0cecf6b7fe", "ArchitecturalElementHasAspectConnector"), ToolboxItemFilter("PrismaDSLDiagram", ToolboxItemFilterType.Require)]
		public class ArchitecturalElementHasAspectConnector : Microsoft.VisualStudio.Modeling.Utilities.Connector
		{
			#region Constructors
			/// <summary>
			/// ArchitecturalElementHasAspectConnector Constructor.
			/// </summary>
			/// <param name="store">Store where the shape is to be created.</param>
			/// <param name="bag">PropertyBag for shape serialization.</param>
			public ArchitecturalElementHasAspectConnector(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag) 
				: base(store.DefaultPartition, bag)
			{
			}
			/// <summary>
			/// Creation method for ArchitecturalElementHasAspectConnector.
			/// </summary>
			/// <param name="store">Store where the instance is to be created.</param>
			/// <returns>The new ArchitecturalElementHasAspectConnector instance.</returns>
			new public static ArchitecturalElementHasAspectConnector CreateArchitecturalElementHasAspectConnector(global::Microsoft.VisualStudio.Modeling.Store store)
			{
				// The store overload forwards to the partition overload using the default
				// partition, so both overloads create the element in the same way.
				return CreateArchitecturalElementHasAspectConnector(store.DefaultPartition);
			}
			/// <summary>
			/// Creation method for ArchitecturalElementHasAspectConnector.
			/// </summary>
			/// <param name="store">Store where the instance is to be created.</param> 
			/// <param name="assignments">List of domain property id and value pairs to set once the instance is created.</param>
			/// <returns>The new ArchitecturalElementHasAspectConnector instance.</returns>
			new public static ArchitecturalElementHasAspectConnector CreateAndInitializeArchitecturalElementHasAspectConnector(global::Microsoft.VisualStudio.Modeling.Store store, params global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
			{
				// The store overload forwards to the partition overload using the default
				// partition, and the assignments array is passed through unchanged.
				return CreateAndInitializeArchitecturalElementHasAspectConnector(store.DefaultPartition, assignments);
			}
			#region Customize Constructors
			/// <summary>
			/// ArchitecturalElementHasAspectConnector Constructor.
			/// </summary>
			/// <param name="partition">Partition where the shape is to be created.</param>
			/// <param name="bag">PropertyBag for shape serialization.</param>
			public ArchitecturalElementHasAspectConnector(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag) 
				: base(partition, bag)
			{
			}
			/// <summary>
			/// Creation method for ArchitecturalElementHasAspectConnector.
			/// </summary>
			/// <param name="partition">Partition where the instance is to be created.</param>
			/// <returns>The new ArchitecturalElementHasAspectConnector instance.</returns>
			new public static ArchitecturalElementHasAspectConnector CreateArchitecturalElementHasAspectConnector(global::Microsoft.VisualStudio.Modeling.Partition partition)
			{
				// Creation goes through the partition's element factory instead of a constructor
				// call, and the result is cast back to this connector type.
				return (ArchitecturalElementHasAspectConnector)partition.ElementFactory.CreateElement(typeof(ArchitecturalElementHasAspectConnector));
			}
			/// <summary>
			/// Creation method for ArchitecturalElementHasAspectConnector.
			/// </summary>
			/// <param name="partition">Partition where the instance is to be created.</param>
			/// <param name="assignments">List of domain property id and value pairs to set once the instance is created.</param>
			/// <returns>The new ArchitecturalElementHasAspectConnector instance.</returns>
			new public static ArchitecturalElementHasAspectConnector CreateAndInitializeArchitecturalElementHasAspectConnector(global::Microsoft.VisualStudio.Modeling.Partition partition, params global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
			{
				// The assignments are applied by the factory as the element is created, so the
				// caller receives an instance that is already initialised.
				return (ArchitecturalElementHasAspectConnector)partition.ElementFactory.CreateElement(typeof(ArchitecturalElementHasAspectConnector), assignments);
			}
			#endregion
			#endregion
			#region Decorators
			/// <summary>
			/// Gets the DecoratorDescription for the PrismaDSL domain model.
			/// </summary>
			public override global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[] GetDecoratorDescriptions()
			{				
				return decoratorDescriptions;
			}
			/// <summary>
			/// The empty array means this connector shows no text decorators. The same array
			/// instance is returned on every call.
			/// </summary>
			private static readonly global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[] decoratorDescriptions = new global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[0];
			/// <summary>
			/// Gets the DecoratorMapping for the PrismaDSL domain model.
			/// </summary>
			public override global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[] GetDecoratorMappings()
			{				
				return decoratorMappings;
			}
			/// <summary>
			/// The empty array means there are no decorator-to-property mappings, which matches the
			/// empty description list above.
			/// </summary>
			private static readonly global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[] decoratorMappings = new global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[0];
			#endregion
			#region Static Descriptor
			/// <summary>
			/// GUID for TORRADOR.DALLARIA.PrismaDSL.Designer.ArchitecturalElementHasAspectConnector.
			/// </summary>
			public const string MetaClassGuidString = "121f7692-23c6-421a-aaaf-ee0cecf6b7fe";
			/// <summary>
			/// Domain Class Id for TORRADOR.DALLARIA.PrismaDSL.Designer.ArchitecturalElementHasAspectConnector.
			/// </summary>
			public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
			#endregion
			#region InitializeInstanceResources
			/// <summary>
			/// Instance resource initialization.
			/// </summary>
			protected override void InitializeInstanceResources()
			{
				base.InitializeInstanceResources();
				// The base call runs first so that any setup the base class does happens before
				// this assignment and cannot overwrite the arrowhead chosen here.
				DecoratorTo = Microsoft.VisualStudio.Modeling.Diagrams.LinkDecorator.DecoratorEmptyArrow;
			}
			#endregion
			#region Style Set Overrides
			#region Color
			/// <summary>
			/// The colour starts as black and is stored per instance, so each connector can be
			/// recoloured on its own.
			/// </summary>
			private global::System.Drawing.Color colorStorage = global::System.Drawing.Color.Black;
			/// <summary>
			/// Color property.
			/// </summary>
			[VariabilityAttribute(global::Microsoft.VisualStudio.Modeling.Utilities.Variability.Owner)]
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
			#endregion
			#region DashStyle
			/// <summary>
			/// DashStyle property.
			/// </summary>
			[VariabilityAttribute(global::Microsoft.VisualStudio.Modeling.Utilities.Variability.CreateAndInitialize)]
			protected override global::System.Drawing.Drawing2D.DashStyle DashStyleStorage
			{
				get
				{
					// The getter returns Solid regardless of any stored value, because this
					// connector keeps no dash-style field of its own.
					return System.Drawing.Drawing2D.DashStyle.Solid;
				}
				set
				{
					// Any attempt to set the dash style throws, so this connector always draws a
					// solid line. A shared routine that assigns DashStyle to every connector would
					// fail on this type.
					throw new System.InvalidOperationException();
				}
			}
			#endregion
			#region ClassStyleSet
			/// <summary>
			/// This style set is static, so every instance of this connector type shares it. It is
			/// built on the first read of ClassStyleSet and reused after that.
			/// </summary>
			private static global::Microsoft.VisualStudio.Modeling.Diagrams.StyleSet classStyleSet = null;
			/// <summary>
			/// ClassStyleSet override.
			/// </summary>
			protected override global::Microsoft.VisualStudio.Modeling.Diagrams.StyleSet ClassStyleSet
			{
				get
				{
					if(classStyleSet == null)
					{
						classStyleSet = this.CreateClassStyleSet();
					}
					return classStyleSet;
				}
			}
			#endregion
			#region ShapeFields
			/// <summary>
			/// The shape field collection is static and shared by all instances of this type. It is
			/// created the first time ShapeFields is read.
			/// </summary>
			private static global::Microsoft.VisualStudio.Modeling.Diagrams.ShapeFieldCollection shapeFields = null;
			/// <summary>
			/// ShapeFields override.
			/// </summary>
			public override global::Microsoft.VisualStudio.Modeling.Diagrams.ShapeFieldCollection ShapeFields
			{
				get
				{
					if(shapeFields == null)
					{
						shapeFields = base.CreateShapeFields();
					}
					return shapeFields;
				}
			}
			#endregion
			#endregion
		}
		#endregion // ArchitecturalElementHasAspectConnector
}
