using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualStudio.Modeling;

#pragma warning disable 0168 // suppress "Local Variable not referenced" compiler warnings because of absence of AXD file

namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
	#region EnlaceattActJointActuatorCnctJoint class
	/// <summary>
	/// ModelBusCnctJoint
	/// </summary>
	[System.CLSCompliant(true)]
	[MetaClass(@"db5d826a-cb2f-4b12-b443-4535d874aedf")]
	[MetaObject(@"4c5f1353-c8c6-4efc-992d-922030265b2e", @"EnlaceattActJointActuatorCnctJoint")]
	[global::System.Serializable]
	[global::System.ComponentModel.ToolboxItemFilterAttribute(@"PrismaConfigurationDiagram", global::System.ComponentModel.ToolboxItemFilterType.Require)]
	[global::Microsoft.VisualStudio.Modeling.ShapeForAttribute(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.attActJointActuatorCnctJointClass))]
	public class EnlaceattActJointActuatorCnctJoint : global::Microsoft.VisualStudio.Modeling.Utilities.Connector
	{
	/// <summary>
	/// MetaClass Id for the EnlaceattActJointActuatorCnctJoint class.
	/// </summary>
		public new const string MetaClassGuidString = @"4c5f1353-c8c6-4efc-992d-922030265b2e";
	
	/// <summary>
	/// A strongly-typed Guid instance that contains the MetaClass Id for the EnlaceattActJointActuatorCnctJoint class.
	/// </summary>
		public static readonly global::System.Guid MetaClassGuid = new global::System.Guid(MetaClassGuidString);
	
	#region ClassStyleSet handling
	
		/// <summary>
		/// Class style set.
		/// </summary>
		private static global::Microsoft.VisualStudio.Modeling.Diagrams.StyleSet classStyleSet;
		
		/// <summary>
		/// Returns the class style set.
		/// </summary>
		protected override Microsoft.VisualStudio.Modeling.Diagrams.StyleSet ClassStyleSet
		{
			get
			{
				// The style set is static, so it is built once on first use and then shared by
				// every instance of this connector class; per-instance colour and dash live in the
				// instance fields instead. There is no lock around the check.
				if (classStyleSet == null) 
				{
					classStyleSet = CreateClassStyleSet();
				}
					
				return classStyleSet;
			}
		}
		
		#endregion
		
			/// <summary>
				/// Shape fields.
				/// </summary>
			private static global::Microsoft.VisualStudio.Modeling.Diagrams.ShapeFieldCollection shapeFields;
			
			/// <summary>
			/// Shape fields.
				/// </summary>
			public override Microsoft.VisualStudio.Modeling.Diagrams.ShapeFieldCollection ShapeFields
			{
				get
				{
					// The field collection is static and cached after the first call, so every
					// instance of this connector shares one collection; anything added to it
					// affects all of them.
					if (shapeFields == null) 
					{
					shapeFields = base.CreateShapeFields();
				}
				return shapeFields;
			}
		}
		
/// <summary>
/// Every new connector of this class starts black; the colour is stored per instance, so changing
/// one link does not change the others.
/// </summary>
private global::System.Drawing.Color colorStorage = global::System.Drawing.Color.Black;
/// <summary>
/// Solid by default, unlike the two binding connectors, which start dashed; the value is held per
/// instance and read back through DashStyleStorage.
/// </summary>
private global::System.Drawing.Drawing2D.DashStyle dashStyleStorage = global::System.Drawing.Drawing2D.DashStyle.Solid;
#region Constructor, domain class factory methods

		/// <summary>
		/// EnlaceattActJointActuatorCnctJoint Constructor
		/// </summary>
		/// <param name="store">The Store where this EnlaceattActJointActuatorCnctJoint is to be created.</param>
		/// <param name="bag">deserialization AttributeBag.</param>
		public EnlaceattActJointActuatorCnctJoint(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Factory method for EnlaceattActJointActuatorCnctJoint
		/// </summary>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.EnlaceattActJointActuatorCnctJoint CreateEnlaceattActJointActuatorCnctJoint(global::Microsoft.VisualStudio.Modeling.Store store)
		{
			// Store overload forwards to the partition overload using the store's default
			// partition, so both paths create the element through the same element factory.
			return CreateEnlaceattActJointActuatorCnctJoint(store.DefaultPartition);
		}
		
		/// <summary>
		/// Factory method for EnlaceattActJointActuatorCnctJoint
		/// </summary>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.EnlaceattActJointActuatorCnctJoint CreateAndInitializeEnlaceattActJointActuatorCnctJoint(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Forwards to the partition overload with the store's default partition; the
			// assignments array is passed through unchanged.
			return CreateAndInitializeEnlaceattActJointActuatorCnctJoint(store.DefaultPartition, assignments);
		}
		
		
		/// <summary>
		/// EnlaceattActJointActuatorCnctJoint Constructor
		/// </summary>
		/// <param name="partition">The Partition where this EnlaceattActJointActuatorCnctJoint is to be created.</param>
		/// <param name="bag">deserialization AttributeBag.</param>
		public EnlaceattActJointActuatorCnctJoint(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}
		
		/// <summary>
		/// Factory method for EnlaceattActJointActuatorCnctJoint
		/// </summary>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.EnlaceattActJointActuatorCnctJoint CreateEnlaceattActJointActuatorCnctJoint(global::Microsoft.VisualStudio.Modeling.Partition partition)
		{
			// Creation goes through the partition's element factory rather than a constructor, so
			// the factory creator registered for this type is what builds the instance; the cast
			// assumes that creator returns this exact class.
			return (global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.EnlaceattActJointActuatorCnctJoint)partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.EnlaceattActJointActuatorCnctJoint));
		}
		
		/// <summary>
		/// Factory method for EnlaceattActJointActuatorCnctJoint
		/// </summary>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.EnlaceattActJointActuatorCnctJoint CreateAndInitializeEnlaceattActJointActuatorCnctJoint(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Same as above, with the assignments applied as part of creation through the element
			// factory.
			return (global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.EnlaceattActJointActuatorCnctJoint)partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.EnlaceattActJointActuatorCnctJoint), assignments);
		}
		

		#endregion


		#region Decorator API handling

		/// <summary>
		/// Return a DecoratorDescription array describing the named connector decorators on this connector.
		/// </summary>
		public override global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[] GetDecoratorDescriptions()
		{
			// Returns the shared static array itself, so a caller that writes into it changes the
			// decorators reported for every instance. The one entry is a text decorator named
			// "Label" placed at the middle of the line.
			return decoratorDescriptions;
		}
	
		/// <summary>
		/// Return a DecoratorMapping array describing the default mapping of ModelElement properties to connector decorators
		/// on this connector.
		/// </summary>
		public override global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[] GetDecoratorMappings()
		{
			// The mapping array is empty, so no model element property is bound to the "Label"
			// decorator by default; callers get a zero-length array, never null.
			return decoratorMappings;
		}
	
		/// <summary>
		/// Descriptions of this connector's decorators.
		/// </summary>
		private static readonly global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[] decoratorDescriptions =
		{
			new global::Microsoft.VisualStudio.Modeling.Utilities.TextConnectorDecoratorDescription("Label", global::Microsoft.VisualStudio.Modeling.Utilities.ConnectorDecoratorPosition.Middle, "DefaultLabelText"),
		};
	
		/// <summary>
		/// Mappings for this connector's decorators.
		/// </summary>
		private static readonly global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[] decoratorMappings =
		{
		};
		
		#endregion
		
		/// <summary>
		/// Per-instance resources initialization
		/// </summary>
		protected override void InitializeInstanceResources()
		{
			base.InitializeInstanceResources();
			
			// The base call runs first so this assignment is the last word on the target end;
			// without it the arrowhead would be whatever the base class sets. Only the target end
			// gets the empty arrow, so the link reads as pointing from source to target.
			this.DecoratorTo = global::Microsoft.VisualStudio.Modeling.Diagrams.LinkDecorator.DecoratorEmptyArrow;
		}
		

		/// <summary>
		/// ColorStorage handler
		/// </summary>
		[Microsoft.VisualStudio.Modeling.Utilities.VariabilityAttribute(global::Microsoft.VisualStudio.Modeling.Utilities.Variability.Allow)]
		protected override global::System.Drawing.Color ColorStorage
		{
			get
			{
				// Backs the colour the base connector draws with; the value is per instance and
				// starts black.
				return colorStorage;
			}
			set
			{
				colorStorage = value;
			}
		}
	
		/// <summary>
		/// The DashStyle property indicates the style in which the connecting line is drawn.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.Utilities.VariabilityAttribute(global::Microsoft.VisualStudio.Modeling.Utilities.Variability.Allow)]
		protected override global::System.Drawing.Drawing2D.DashStyle DashStyleStorage
		{
			get
			{
				// Backs the line style the base connector draws with; this connector starts solid.
				return dashStyleStorage;
			}
			set
			{
				dashStyleStorage = value;
			}
		}
			}
	#endregion
	
		#region EnlaceattActJointActuatorCnctJoint ElementFactoryCreator
/// <summary>
/// This attribute ties the creator to the connector type; the factory methods above depend on it to
/// turn a partition and data bag into an instance, including when a saved diagram is restored.
/// </summary>
[global::Microsoft.VisualStudio.Modeling.ElementFactoryCreatorFor(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.EnlaceattActJointActuatorCnctJoint))]
public sealed class EnlaceattActJointActuatorCnctJointElementFactoryCreator : ElementFactoryCreator
{
	/// <summary>
	/// Construct a new EnlaceattActJointActuatorCnctJointFactoryCreator.
	/// </summary>
	public EnlaceattActJointActuatorCnctJointElementFactoryCreator()
	{
	}

	/// <summary>
	/// Create a ModelElement instance using the provided partition and property assignments
	/// </summary>
	public override global::Microsoft.VisualStudio.Modeling.ModelElement Create(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
	{
		// Uses the partition constructor, so the bag's values reach the base connector; the store
		// constructor is not used here.
		return new global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.EnlaceattActJointActuatorCnctJoint(partition, bag);
	}

	/// <summary>
	/// Returns a new instance of this factory creator.
	/// </summary>
	public static EnlaceattActJointActuatorCnctJointElementFactoryCreator Instance
	{
		get
		{
			// Each read returns a fresh creator rather than a cached one, so two reads never give
			// the same object.
			return new EnlaceattActJointActuatorCnctJointElementFactoryCreator();
		}
	}
}
#endregion
	#region Enlacebinding1RobotCnctJoint class
	/// <summary>
	/// EnlaceRobotCnctJointBus
	/// </summary>
	[System.CLSCompliant(true)]
	[global::System.Serializable]
	[global::System.ComponentModel.ToolboxItemFilterAttribute(@"PrismaConfigurationDiagram", global::System.ComponentModel.ToolboxItemFilterType.Require)]
	[global::Microsoft.VisualStudio.Modeling.ShapeForAttribute(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.binding1RobotCnctJointClass))]
	[MetaClass(@"db5d826a-cb2f-4b12-b443-4535d874aedf")]
	[MetaObject(@"e051d438-6636-4935-ac4e-54afc001531f", @"Enlacebinding1RobotCnctJoint")]
	public class Enlacebinding1RobotCnctJoint : global::Microsoft.VisualStudio.Modeling.Utilities.Connector
	{
	/// <summary>
	/// MetaClass Id for the Enlacebinding1RobotCnctJoint class.
	/// </summary>
		public new const string MetaClassGuidString = @"e051d438-6636-4935-ac4e-54afc001531f";
	
	/// <summary>
	/// A strongly-typed Guid instance that contains the MetaClass Id for the Enlacebinding1RobotCnctJoint class.
	/// </summary>
		public static readonly global::System.Guid MetaClassGuid = new global::System.Guid(MetaClassGuidString);
	
	#region ClassStyleSet handling
	
		/// <summary>
		/// Class style set.
		/// </summary>
		private static global::Microsoft.VisualStudio.Modeling.Diagrams.StyleSet classStyleSet;
		
		/// <summary>
		/// Returns the class style set.
		/// </summary>
		protected override Microsoft.VisualStudio.Modeling.Diagrams.StyleSet ClassStyleSet
		{
			get
			{
				// Built once on first use and shared by all instances of this class; per-instance
				// colour and dash come from the instance fields, not from this set.
				if (classStyleSet == null) 
				{
					classStyleSet = CreateClassStyleSet();
				}
					
				return classStyleSet;
			}
		}
		
		#endregion
		
			/// <summary>
				/// Shape fields.
				/// </summary>
			private static global::Microsoft.VisualStudio.Modeling.Diagrams.ShapeFieldCollection shapeFields;
			
			/// <summary>
			/// Shape fields.
				/// </summary>
			public override Microsoft.VisualStudio.Modeling.Diagrams.ShapeFieldCollection ShapeFields
			{
				get
				{
					// Cached statically on first access and shared by every instance of this
					// connector class.
					if (shapeFields == null) 
					{
					shapeFields = base.CreateShapeFields();
				}
				return shapeFields;
			}
		}
		
/// <summary>
/// Starts black per instance; changing one link's colour leaves other links untouched.
/// </summary>
private global::System.Drawing.Color colorStorage = global::System.Drawing.Color.Black;
/// <summary>
/// Binding connectors are drawn dashed by default, while the joint-to-actuator and joint-to-sensor
/// connectors start solid; this per-instance field is the initial value that DashStyleStorage
/// reports, so changing it changes how every new binding link looks.
/// </summary>
private global::System.Drawing.Drawing2D.DashStyle dashStyleStorage = global::System.Drawing.Drawing2D.DashStyle.Dash;
#region Constructor, domain class factory methods

		/// <summary>
		/// Enlacebinding1RobotCnctJoint Constructor
		/// </summary>
		/// <param name="store">The Store where this Enlacebinding1RobotCnctJoint is to be created.</param>
		/// <param name="bag">deserialization AttributeBag.</param>
		public Enlacebinding1RobotCnctJoint(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Factory method for Enlacebinding1RobotCnctJoint
		/// </summary>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.Enlacebinding1RobotCnctJoint CreateEnlacebinding1RobotCnctJoint(global::Microsoft.VisualStudio.Modeling.Store store)
		{
			// Forwards to the partition overload using the store's default partition.
			return CreateEnlacebinding1RobotCnctJoint(store.DefaultPartition);
		}
		
		/// <summary>
		/// Factory method for Enlacebinding1RobotCnctJoint
		/// </summary>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.Enlacebinding1RobotCnctJoint CreateAndInitializeEnlacebinding1RobotCnctJoint(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Forwards to the partition overload using the store's default partition; assignments
			// pass through unchanged.
			return CreateAndInitializeEnlacebinding1RobotCnctJoint(store.DefaultPartition, assignments);
		}
		
		
		/// <summary>
		/// Enlacebinding1RobotCnctJoint Constructor
		/// </summary>
		/// <param name="partition">The Partition where this Enlacebinding1RobotCnctJoint is to be created.</param>
		/// <param name="bag">deserialization AttributeBag.</param>
		public Enlacebinding1RobotCnctJoint(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}
		
		/// <summary>
		/// Factory method for Enlacebinding1RobotCnctJoint
		/// </summary>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.Enlacebinding1RobotCnctJoint CreateEnlacebinding1RobotCnctJoint(global::Microsoft.VisualStudio.Modeling.Partition partition)
		{
			// Goes through the element factory so the registered factory creator builds the
			// instance; the cast relies on it returning this class.
			return (global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.Enlacebinding1RobotCnctJoint)partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.Enlacebinding1RobotCnctJoint));
		}
		
		/// <summary>
		/// Factory method for Enlacebinding1RobotCnctJoint
		/// </summary>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.Enlacebinding1RobotCnctJoint CreateAndInitializeEnlacebinding1RobotCnctJoint(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Goes through the element factory with the assignments applied at creation.
			return (global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.Enlacebinding1RobotCnctJoint)partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.Enlacebinding1RobotCnctJoint), assignments);
		}
		

		#endregion


		#region Decorator API handling

		/// <summary>
		/// Return a DecoratorDescription array describing the named connector decorators on this connector.
		/// </summary>
		public override global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[] GetDecoratorDescriptions()
		{
			// Returns the shared static array; the single entry is the middle "Label" text
			// decorator.
			return decoratorDescriptions;
		}
	
		/// <summary>
		/// Return a DecoratorMapping array describing the default mapping of ModelElement properties to connector decorators
		/// on this connector.
		/// </summary>
		public override global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[] GetDecoratorMappings()
		{
			// Empty array, never null: the label is not mapped to any model property by default.
			return decoratorMappings;
		}
	
		/// <summary>
		/// Descriptions of this connector's decorators.
		/// </summary>
		private static readonly global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[] decoratorDescriptions =
		{
			new global::Microsoft.VisualStudio.Modeling.Utilities.TextConnectorDecoratorDescription("Label", global::Microsoft.VisualStudio.Modeling.Utilities.ConnectorDecoratorPosition.Middle, "DefaultLabelText"),
		};
	
		/// <summary>
		/// Mappings for this connector's decorators.
		/// </summary>
		private static readonly global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[] decoratorMappings =
		{
		};
		
		#endregion
		
		/// <summary>
		/// Per-instance resources initialization
		/// </summary>
		protected override void InitializeInstanceResources()
		{
			base.InitializeInstanceResources();
			
			// Set after the base initialization so the empty arrowhead at the target end is not
			// overwritten by the base defaults.
			this.DecoratorTo = global::Microsoft.VisualStudio.Modeling.Diagrams.LinkDecorator.DecoratorEmptyArrow;
		}
		

		/// <summary>
		/// ColorStorage handler
		/// </summary>
		[Microsoft.VisualStudio.Modeling.Utilities.VariabilityAttribute(global::Microsoft.VisualStudio.Modeling.Utilities.Variability.Allow)]
		protected override global::System.Drawing.Color ColorStorage
		{
			get
			{
				return colorStorage;
			}
			set
			{
				colorStorage = value;
			}
		}
	
		/// <summary>
		/// The DashStyle property indicates the style in which the connecting line is drawn.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.Utilities.VariabilityAttribute(global::Microsoft.VisualStudio.Modeling.Utilities.Variability.Allow)]
		protected override global::System.Drawing.Drawing2D.DashStyle DashStyleStorage
		{
			get
			{
				// Backs the line style the base connector draws with; this connector starts
				// dashed.
				return dashStyleStorage;
			}
			set
			{
				dashStyleStorage = value;
			}
		}
			}
	#endregion
	
		#region Enlacebinding1RobotCnctJoint ElementFactoryCreator
/// <summary>
/// Registers this creator for the binding connector type used by the factory methods and by
/// restoring saved diagrams.
/// </summary>
[global::Microsoft.VisualStudio.Modeling.ElementFactoryCreatorFor(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.Enlacebinding1RobotCnctJoint))]
public sealed class Enlacebinding1RobotCnctJointElementFactoryCreator : ElementFactoryCreator
{
	/// <summary>
	/// Construct a new Enlacebinding1RobotCnctJointFactoryCreator.
	/// </summary>
	public Enlacebinding1RobotCnctJointElementFactoryCreator()
	{
	}

	/// <summary>
	/// Create a ModelElement instance using the provided partition and property assignments
	/// </summary>
	public override global::Microsoft.VisualStudio.Modeling.ModelElement Create(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
	{
		// Uses the partition constructor so the data bag reaches the base connector.
		return new global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.Enlacebinding1RobotCnctJoint(partition, bag);
	}

	/// <summary>
	/// Returns a new instance of this factory creator.
	/// </summary>
	public static Enlacebinding1RobotCnctJointElementFactoryCreator Instance
	{
		get
		{
			// Each read returns a fresh creator; the result is not cached.
			return new Enlacebinding1RobotCnctJointElementFactoryCreator();
		}
	}
}
#endregion
	#region EnlaceAttSenJointCnctJointSensor class
	/// <summary>
	/// ModelBusCnctJoint
	/// </summary>
	[System.CLSCompliant(true)]
	[MetaClass(@"db5d826a-cb2f-4b12-b443-4535d874aedf")]
	[MetaObject(@"8b874fa6-d11d-41da-bd6a-4c6dee7f0d81", @"EnlaceAttSenJointCnctJointSensor")]
	[global::System.Serializable]
	[global::System.ComponentModel.ToolboxItemFilterAttribute(@"PrismaConfigurationDiagram", global::System.ComponentModel.ToolboxItemFilterType.Require)]
	[global::Microsoft.VisualStudio.Modeling.ShapeForAttribute(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.AttSenJointCnctJointSensorClass))]
	public class EnlaceAttSenJointCnctJointSensor : global::Microsoft.VisualStudio.Modeling.Utilities.Connector
	{
	/// <summary>
	/// MetaClass Id for the EnlaceAttSenJointCnctJointSensor class.
	/// </summary>
		public new const string MetaClassGuidString = @"8b874fa6-d11d-41da-bd6a-4c6dee7f0d81";
	
	/// <summary>
	/// A strongly-typed Guid instance that contains the MetaClass Id for the EnlaceAttSenJointCnctJointSensor class.
	/// </summary>
		public static readonly global::System.Guid MetaClassGuid = new global::System.Guid(MetaClassGuidString);
	
	#region ClassStyleSet handling
	
		/// <summary>
		/// Class style set.
		/// </summary>
		private static global::Microsoft.VisualStudio.Modeling.Diagrams.StyleSet classStyleSet;
		
		/// <summary>
		/// Returns the class style set.
		/// </summary>
		protected override Microsoft.VisualStudio.Modeling.Diagrams.StyleSet ClassStyleSet
		{
			get
			{
				// Built once on first use and shared by all instances of this class; per-instance
				// colour and dash come from the instance fields, not from this set.
				if (classStyleSet == null) 
				{
					classStyleSet = CreateClassStyleSet();
				}
					
				return classStyleSet;
			}
		}
		
		#endregion
		
			/// <summary>
				/// Shape fields.
				/// </summary>
			private static global::Microsoft.VisualStudio.Modeling.Diagrams.ShapeFieldCollection shapeFields;
			
			/// <summary>
			/// Shape fields.
				/// </summary>
			public override Microsoft.VisualStudio.Modeling.Diagrams.ShapeFieldCollection ShapeFields
			{
				get
				{
					// Cached statically on first access and shared by every instance of this
					// connector class.
					if (shapeFields == null) 
					{
					shapeFields = base.CreateShapeFields();
				}
				return shapeFields;
			}
		}
		
/// <summary>
/// Starts black per instance; changing one link's colour leaves other links untouched.
/// </summary>
private global::System.Drawing.Color colorStorage = global::System.Drawing.Color.Black;
/// <summary>
/// Solid by default, matching the joint-to-actuator connector; binding connectors start dashed
/// instead.
/// </summary>
private global::System.Drawing.Drawing2D.DashStyle dashStyleStorage = global::System.Drawing.Drawing2D.DashStyle.Solid;
#region Constructor, domain class factory methods

		/// <summary>
		/// EnlaceAttSenJointCnctJointSensor Constructor
		/// </summary>
		/// <param name="store">The Store where this EnlaceAttSenJointCnctJointSensor is to be created.</param>
		/// <param name="bag">deserialization AttributeBag.</param>
		public EnlaceAttSenJointCnctJointSensor(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Factory method for EnlaceAttSenJointCnctJointSensor
		/// </summary>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.EnlaceAttSenJointCnctJointSensor CreateEnlaceAttSenJointCnctJointSensor(global::Microsoft.VisualStudio.Modeling.Store store)
		{
			// Forwards to the partition overload using the store's default partition.
			return CreateEnlaceAttSenJointCnctJointSensor(store.DefaultPartition);
		}
		
		/// <summary>
		/// Factory method for EnlaceAttSenJointCnctJointSensor
		/// </summary>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.EnlaceAttSenJointCnctJointSensor CreateAndInitializeEnlaceAttSenJointCnctJointSensor(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Forwards to the partition overload using the store's default partition; assignments
			// pass through unchanged.
			return CreateAndInitializeEnlaceAttSenJointCnctJointSensor(store.DefaultPartition, assignments);
		}
		
		
		/// <summary>
		/// EnlaceAttSenJointCnctJointSensor Constructor
		/// </summary>
		/// <param name="partition">The Partition where this EnlaceAttSenJointCnctJointSensor is to be created.</param>
		/// <param name="bag">deserialization AttributeBag.</param>
		public EnlaceAttSenJointCnctJointSensor(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}
		
		/// <summary>
		/// Factory method for EnlaceAttSenJointCnctJointSensor
		/// </summary>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.EnlaceAttSenJointCnctJointSensor CreateEnlaceAttSenJointCnctJointSensor(global::Microsoft.VisualStudio.Modeling.Partition partition)
		{
			// Goes through the element factory so the registered factory creator builds the
			// instance; the cast relies on it returning this class.
			return (global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.EnlaceAttSenJointCnctJointSensor)partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.EnlaceAttSenJointCnctJointSensor));
		}
		
		/// <summary>
		/// Factory method for EnlaceAttSenJointCnctJointSensor
		/// </summary>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.EnlaceAttSenJointCnctJointSensor CreateAndInitializeEnlaceAttSenJointCnctJointSensor(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Goes through the element factory with the assignments applied at creation.
			return (global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.EnlaceAttSenJointCnctJointSensor)partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.EnlaceAttSenJointCnctJointSensor), assignments);
		}
		

		#endregion


		#region Decorator API handling

		/// <summary>
		/// Return a DecoratorDescription array describing the named connector decorators on this connector.
		/// </summary>
		public override global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[] GetDecoratorDescriptions()
		{
			// Returns the shared static array; the single entry is the middle "Label" text
			// decorator.
			return decoratorDescriptions;
		}
	
		/// <summary>
		/// Return a DecoratorMapping array describing the default mapping of ModelElement properties to connector decorators
		/// on this connector.
		/// </summary>
		public override global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[] GetDecoratorMappings()
		{
			// Empty array, never null: the label is not mapped to any model property by default.
			return decoratorMappings;
		}
	
		/// <summary>
		/// Descriptions of this connector's decorators.
		/// </summary>
		private static readonly global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[] decoratorDescriptions =
		{
			new global::Microsoft.VisualStudio.Modeling.Utilities.TextConnectorDecoratorDescription("Label", global::Microsoft.VisualStudio.Modeling.Utilities.ConnectorDecoratorPosition.Middle, "DefaultLabelText"),
		};
	
		/// <summary>
		/// Mappings for this connector's decorators.
		/// </summary>
		private static readonly global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[] decoratorMappings =
		{
		};
		
		#endregion
		
		/// <summary>
		/// Per-instance resources initialization
		/// </summary>
		protected override void InitializeInstanceResources()
		{
			base.InitializeInstanceResources();
			
			// Set after the base initialization so the empty arrowhead at the target end is not
			// overwritten by the base defaults.
			this.DecoratorTo = global::Microsoft.VisualStudio.Modeling.Diagrams.LinkDecorator.DecoratorEmptyArrow;
		}
		

		/// <summary>
		/// ColorStorage handler
		/// </summary>
		[Microsoft.VisualStudio.Modeling.Utilities.VariabilityAttribute(global::Microsoft.VisualStudio.Modeling.Utilities.Variability.Allow)]
		protected override global::System.Drawing.Color ColorStorage
		{
			get
			{
				return colorStorage;
			}
			set
			{
				colorStorage = value;
			}
		}
	
		/// <summary>
		/// The DashStyle property indicates the style in which the connecting line is drawn.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.Utilities.VariabilityAttribute(global::Microsoft.VisualStudio.Modeling.Utilities.Variability.Allow)]
		protected override global::System.Drawing.Drawing2D.DashStyle DashStyleStorage
		{
			get
			{
				// Backs the line style the base connector draws with; this connector starts solid.
				return dashStyleStorage;
			}
			set
			{
				dashStyleStorage = value;
			}
		}
			}
	#endregion
	
		#region EnlaceAttSenJointCnctJointSensor ElementFactoryCreator
/// <summary>
/// Registers this creator for the joint-to-sensor connector type used by the factory methods and by
/// restoring saved diagrams.
/// </summary>
[global::Microsoft.VisualStudio.Modeling.ElementFactoryCreatorFor(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.EnlaceAttSenJointCnctJointSensor))]
public sealed class EnlaceAttSenJointCnctJointSensorElementFactoryCreator : ElementFactoryCreator
{
	/// <summary>
	/// Construct a new EnlaceAttSenJointCnctJointSensorFactoryCreator.
	/// </summary>
	public EnlaceAttSenJointCnctJointSensorElementFactoryCreator()
	{
	}

	/// <summary>
	/// Create a ModelElement instance using the provided partition and property assignments
	/// </summary>
	public override global::Microsoft.VisualStudio.Modeling.ModelElement Create(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
	{
		// Uses the partition constructor so the data bag reaches the base connector.
		return new global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.EnlaceAttSenJointCnctJointSensor(partition, bag);
	}

	/// <summary>
	/// Returns a new instance of this factory creator.
	/// </summary>
	public static EnlaceAttSenJointCnctJointSensorElementFactoryCreator Instance
	{
		get
		{
			// Each read returns a fresh creator; the result is not cached.
			return new EnlaceAttSenJointCnctJointSensorElementFactoryCreator();
		}
	}
}
#endregion
	#region Enlacebinding2RobotCnctJoint class
	/// <summary>
	/// EnlaceRobotCnctJointBus
	/// </summary>
	[System.CLSCompliant(true)]
	[global::System.Serializable]
	[global::System.ComponentModel.ToolboxItemFilterAttribute(@"PrismaConfigurationDiagram", global::System.ComponentModel.ToolboxItemFilterType.Require)]
	[global::Microsoft.VisualStudio.Modeling.ShapeForAttribute(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.binding2RobotCnctJointClass))]
	[MetaClass(@"db5d826a-cb2f-4b12-b443-4535d874aedf")]
	[MetaObject(@"90c9e9a4-2f32-437e-a4b0-5d0012712893", @"Enlacebinding2RobotCnctJoint")]
	public class Enlacebinding2RobotCnctJoint : global::Microsoft.VisualStudio.Modeling.Utilities.Connector
	{
	/// <summary>
	/// MetaClass Id for the Enlacebinding2RobotCnctJoint class.
	/// </summary>
		public new const string MetaClassGuidString = @"90c9e9a4-2f32-437e-a4b0-5d0012712893";
	
	/// <summary>
	/// A strongly-typed Guid instance that contains the MetaClass Id for the Enlacebinding2RobotCnctJoint class.
	/// </summary>
		public static readonly global::System.Guid MetaClassGuid = new global::System.Guid(MetaClassGuidString);
	
	#region ClassStyleSet handling
	
		/// <summary>
		/// Class style set.
		/// </summary>
		private static global::Microsoft.VisualStudio.Modeling.Diagrams.StyleSet classStyleSet;
		
		/// <summary>
		/// Returns the class style set.
		/// </summary>
		protected override Microsoft.VisualStudio.Modeling.Diagrams.StyleSet ClassStyleSet
		{
			get
			{
				// Built once on first use and shared by all instances of this class; per-instance
				// colour and dash come from the instance fields, not from this set.
				if (classStyleSet == null) 
				{
					classStyleSet = CreateClassStyleSet();
				}
					
				return classStyleSet;
			}
		}
		
		#endregion
		
			/// <summary>
				/// Shape fields.
				/// </summary>
			private static global::Microsoft.VisualStudio.Modeling.Diagrams.ShapeFieldCollection shapeFields;
			
			/// <summary>
			/// Shape fields.
				/// </summary>
			public override Microsoft.VisualStudio.Modeling.Diagrams.ShapeFieldCollection ShapeFields
			{
				get
				{
					// Cached statically on first access and shared by every instance of this
					// connector class.
					if (shapeFields == null) 
					{
					shapeFields = base.CreateShapeFields();
				}
				return shapeFields;
			}
		}
		
/// <summary>
/// Starts black per instance; changing one link's colour leaves other links untouched.
/// </summary>
private global::System.Drawing.Color colorStorage = global::System.Drawing.Color.Black;
/// <summary>
/// Dashed by default, like the other binding connector, which keeps binding links visually distinct
/// from the solid joint links; the value is held per instance and can be changed through
/// DashStyleStorage.
/// </summary>
private global::System.Drawing.Drawing2D.DashStyle dashStyleStorage = global::System.Drawing.Drawing2D.DashStyle.Dash;
#region Constructor, domain class factory methods

		/// <summary>
		/// Enlacebinding2RobotCnctJoint Constructor
		/// </summary>
		/// <param name="store">The Store where this Enlacebinding2RobotCnctJoint is to be created.</param>
		/// <param name="bag">deserialization AttributeBag.</param>
		public Enlacebinding2RobotCnctJoint(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Factory method for Enlacebinding2RobotCnctJoint
		/// </summary>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.Enlacebinding2RobotCnctJoint CreateEnlacebinding2RobotCnctJoint(global::Microsoft.VisualStudio.Modeling.Store store)
		{
			// Forwards to the partition overload using the store's default partition.
			return CreateEnlacebinding2RobotCnctJoint(store.DefaultPartition);
		}
		
		/// <summary>
		/// Factory method for Enlacebinding2RobotCnctJoint
		/// </summary>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.Enlacebinding2RobotCnctJoint CreateAndInitializeEnlacebinding2RobotCnctJoint(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Forwards to the partition overload using the store's default partition; assignments
			// pass through unchanged.
			return CreateAndInitializeEnlacebinding2RobotCnctJoint(store.DefaultPartition, assignments);
		}
		
		
		/// <summary>
		/// Enlacebinding2RobotCnctJoint Constructor
		/// </summary>
		/// <param name="partition">The Partition where this Enlacebinding2RobotCnctJoint is to be created.</param>
		/// <param name="bag">deserialization AttributeBag.</param>
		public Enlacebinding2RobotCnctJoint(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}
		
		/// <summary>
		/// Factory method for Enlacebinding2RobotCnctJoint
		/// </summary>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.Enlacebinding2RobotCnctJoint CreateEnlacebinding2RobotCnctJoint(global::Microsoft.VisualStudio.Modeling.Partition partition)
		{
			// Goes through the element factory so the registered factory creator builds the
			// instance; the cast relies on it returning this class.
			return (global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.Enlacebinding2RobotCnctJoint)partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.Enlacebinding2RobotCnctJoint));
		}
		
		/// <summary>
		/// Factory method for Enlacebinding2RobotCnctJoint
		/// </summary>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.Enlacebinding2RobotCnctJoint CreateAndInitializeEnlacebinding2RobotCnctJoint(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Goes through the element factory with the assignments applied at creation.
			return (global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.Enlacebinding2RobotCnctJoint)partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.Enlacebinding2RobotCnctJoint), assignments);
		}
		

		#endregion


		#region Decorator API handling

		/// <summary>
		/// Return a DecoratorDescription array describing the named connector decorators on this connector.
		/// </summary>
		public override global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[] GetDecoratorDescriptions()
		{
			// Returns the shared static array; the single entry is the middle "Label" text
			// decorator.
			return decoratorDescriptions;
		}
	
		/// <summary>
		/// Return a DecoratorMapping array describing the default mapping of ModelElement properties to connector decorators
		/// on this connector.
		/// </summary>
		public override global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[] GetDecoratorMappings()
		{
			// Empty array, never null: the label is not mapped to any model property by default.
			return decoratorMappings;
		}
	
		/// <summary>
		/// Descriptions of this connector's decorators.
		/// </summary>
		private static readonly global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[] decoratorDescriptions =
		{
			new global::Microsoft.VisualStudio.Modeling.Utilities.TextConnectorDecoratorDescription("Label", global::Microsoft.VisualStudio.Modeling.Utilities.ConnectorDecoratorPosition.Middle, "DefaultLabelText"),
		};
	
		/// <summary>
		/// Mappings for this connector's decorators.
		/// </summary>
		private static readonly global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[] decoratorMappings =
		{
		};
		
		#endregion
		
		/// <summary>
		/// Per-instance resources initialization
		/// </summary>
		protected override void InitializeInstanceResources()
		{
			base.InitializeInstanceResources();
			
			// Set after the base initialization so the empty arrowhead at the target end is not
			// overwritten by the base defaults.
			this.DecoratorTo = global::Microsoft.VisualStudio.Modeling.Diagrams.LinkDecorator.DecoratorEmptyArrow;
		}
		

		/// <summary>
		/// ColorStorage handler
		/// </summary>
		[Microsoft.VisualStudio.Modeling.Utilities.VariabilityAttribute(global::Microsoft.VisualStudio.Modeling.Utilities.Variability.Allow)]
		protected override global::System.Drawing.Color ColorStorage
		{
			get
			{
				return colorStorage;
			}
			set
			{
				colorStorage = value;
			}
		}
	
		/// <summary>
		/// The DashStyle property indicates the style in which the connecting line is drawn.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.Utilities.VariabilityAttribute(global::Microsoft.VisualStudio.Modeling.Utilities.Variability.Allow)]
		protected override global::System.Drawing.Drawing2D.DashStyle DashStyleStorage
		{
			get
			{
				// Backs the line style the base connector draws with; this connector starts
				// dashed.
				return dashStyleStorage;
			}
			set
			{
				dashStyleStorage = value;
			}
		}
			}
	#endregion
	
		#region Enlacebinding2RobotCnctJoint ElementFactoryCreator
/// <summary>
/// Registers this creator for the binding connector type used by the factory methods and by
/// restoring saved diagrams.
/// </summary>
[global::Microsoft.VisualStudio.Modeling.ElementFactoryCreatorFor(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.Enlacebinding2RobotCnctJoint))]
public sealed class Enlacebinding2RobotCnctJointElementFactoryCreator : ElementFactoryCreator
{
	/// <summary>
	/// Construct a new Enlacebinding2RobotCnctJointFactoryCreator.
	/// </summary>
	public Enlacebinding2RobotCnctJointElementFactoryCreator()
	{
	}

	/// <summary>
	/// Create a ModelElement instance using the provided partition and property assignments
	/// </summary>
	public override global::Microsoft.VisualStudio.Modeling.ModelElement Create(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
	{
		// Uses the partition constructor so the data bag reaches the base connector.
		return new global::TORRADOR.DALLARIA.PrismaConfiguration.Designer.Enlacebinding2RobotCnctJoint(partition, bag);
	}

	/// <summary>
	/// Returns a new instance of this factory creator.
	/// </summary>
	public static Enlacebinding2RobotCnctJointElementFactoryCreator Instance
	{
		get
		{
			// Each read returns a fresh creator; the result is not cached.
			return new Enlacebinding2RobotCnctJointElementFactoryCreator();
		}
	}
}
#endregion
}
