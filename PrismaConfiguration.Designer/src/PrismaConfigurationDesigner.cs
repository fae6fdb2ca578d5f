using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using System.Resources;
using TORRADOR.DALLARIA.PrismaConfiguration.Designer.Diagram;
namespace TORRADOR.DALLARIA.PrismaConfiguration.Designer
{
	/// <summary>
	/// Metamodel for the PrismaConfiguration Designer
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	[InheritBaseModel("8dccb20a-ba4c-4f0e-97af-3d5101eb3e71")]
	[InheritBaseModel("91d59b16-e488-4a28-8d51-59273ad5bf2e")]
	[MetaObject("db5d826a-cb2f-4b12-b443-4535d874aedf", "PrismaConfigurationDesigner")]
	public class PrismaConfigurationDesigner : SubStore
    {
		#region Constructors
		/// <summary>
		/// Default constructor required by serialization
		/// </summary>
		public PrismaConfigurationDesigner()
		{
		}
		
		/// <summary>
		/// Construct from a given store
		/// </summary>
		public PrismaConfigurationDesigner(Store store)
			: base(store.DefaultPartition, MetaModelGuid)
		{
		}
		
		/// <summary>
		/// Construct for the given partition
		/// </summary>
		public PrismaConfigurationDesigner(Partition partition)
			: base(partition, MetaModelGuid)
		{
		}
		#endregion // Constructors

		/// <summary>
		/// Metamodel Guid string for the PrismaConfiguration Language
		/// </summary>
		public const string MetaModelGuidString = "db5d826a-cb2f-4b12-b443-4535d874aedf";

		/// <summary>
		/// Metamodel Guid for the PrismaConfiguration Language
		/// </summary>
		public static readonly Guid MetaModelGuid = new Guid(MetaModelGuidString);
		
		/// <summary>
		/// The name of the resource manager name. Required by Domain Model inheritance.
		/// </summary>
        public const string ResourceBaseName = "TORRADOR.DALLARIA.PrismaConfiguration.Designer.Diagram.Designer.Resource";

        /// <summary>
        /// Created lazily by SingletonResourceManager and shared by every instance.
        /// </summary>
        private static ResourceManager resourceManager = null;

        public override ResourceManager ResourceManager
		{
			// Every instance returns the same shared manager instead of creating its own.
			get { return SingletonResourceManager; }
		}
        private static object internalSyncObject;
        private static object InternalSyncObject
        {
            get
            {
                if (PrismaConfigurationDesigner.internalSyncObject == null)
                {
                    object value = new object();
                    // CompareExchange stores the new object only if the field is still null, so
                    // threads racing here all end up with the same lock object.
                    System.Threading.Interlocked.CompareExchange(ref PrismaConfigurationDesigner.internalSyncObject, value, null);
                }
                return PrismaConfigurationDesigner.internalSyncObject;
            }
        }
        public static ResourceManager SingletonResourceManager
        {
            get
            {
                if (PrismaConfigurationDesigner.resourceManager == null)
                {

                    // Double-checked: the outer test skips the lock once the manager is created,
                    // and the inner test stops a second thread that waited on the lock from
                    // creating it again.
                    lock (PrismaConfigurationDesigner.InternalSyncObject)
                    {
                      if (PrismaConfigurationDesigner.resourceManager == null)
                      {
                         // The base name must equal ResourceBaseName, or lookups fail at run time.
                         PrismaConfigurationDesigner.resourceManager = new global::System.Resources.ResourceManager("TORRADOR.DALLARIA.PrismaConfiguration.Designer.Diagram.Designer.Resource", typeof(PrismaConfigurationDesigner).Assembly);
                      }
                    }
				}
				return PrismaConfigurationDesigner.resourceManager;
			}
		}

#region AllGeneratedMetaModelTypes
		/// <summary>
		/// Returns an array of all generated ModelClasses and their serializers
		/// </summary>
		protected sealed override Type[] AllGeneratedMetaModelTypes()
		{
			// LANGUAGEDEVELOPERS:If you add additional ModelClasses (and serializers) add
			// type information here. It's easiest to copy and paste the line
			// and fix it up appropriately.
			Type[] types = new Type[]
			{
				typeof(PrismaConfigurationDesigner),
				typeof(CnctJointShape),
				typeof(CnctJointShapeElementFactoryCreator),
				typeof(ActuatorShape),
				typeof(ActuatorShapeElementFactoryCreator),
				typeof(SensorShape),
				typeof(SensorShapeElementFactoryCreator),
				typeof(RobotShape),
				typeof(RobotShapeElementFactoryCreator),
				typeof(EnlaceCnctJoint_CnctJoint_Belongs_Robot_Robot),
				typeof(EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotElementFactoryCreator),
				typeof(EnlaceActuator_Actuator_Belongs_Robot_Robot),
				typeof(EnlaceActuator_Actuator_Belongs_Robot_RobotElementFactoryCreator),
				typeof(EnlaceSensor_Sensor_Belongs_Robot_Robot),
				typeof(EnlaceSensor_Sensor_Belongs_Robot_RobotElementFactoryCreator),
				typeof(EnlaceattActJointActuatorCnctJoint),
				typeof(EnlaceattActJointActuatorCnctJointElementFactoryCreator),
				typeof(Enlacebinding1RobotCnctJoint),
				typeof(Enlacebinding1RobotCnctJointElementFactoryCreator),
				typeof(EnlaceAttSenJointCnctJointSensor),
				typeof(EnlaceAttSenJointCnctJointSensorElementFactoryCreator),
				typeof(Enlacebinding2RobotCnctJoint),
				typeof(Enlacebinding2RobotCnctJointElementFactoryCreator),
				typeof(PrismaConfigurationDiagram),
				typeof(PrismaConfigurationDiagramElementFactoryCreator),
			};
			// Every generated shape, connector and diagram type, with its factory creator, must be
			// listed here to be registered.
			return types;
		}
		#endregion // AllGeneratedMetaModelTypes
        private static IElementVisitorFilter copyClosureMember;
        private static IElementVisitorFilter removeClosureMember;
		/// <summary>
		/// Gets a filter that determines behavior for different
		/// closure operations
		/// </summary>
		public override IElementVisitorFilter GetClosureFilter(ClosureType type, ICollection rootElements)
        {
            switch (type)
            {
                // Only copy and remove closures get custom filters; every other closure type goes
                // to the base.
                case ClosureType.CopyClosure:
                    return PrismaConfigurationDesigner.CopyClosure;
                case ClosureType.RemoveClosure:
                    return PrismaConfigurationDesigner.RemoveClosure;
            }
            return base.GetClosureFilter(type, rootElements);
        }
        private static IElementVisitorFilter CopyClosure
        {
            get
            {
                // Built on first use without a lock, so two threads may both build a filter; the
                // last one stored wins, and both filters are equivalent.
                if (PrismaConfigurationDesigner.copyClosureMember == null)
                {        
                    Microsoft.VisualStudio.Modeling.Utilities.ChainingElementVisitorFilter myCopyClosure = new Microsoft.VisualStudio.Modeling.Utilities.ChainingElementVisitorFilter();
                    // Filters are chained in order: core metamodel, design surface, utilities,
                    // then this designer's own rules last.
                    myCopyClosure.AddFilter(new CoreMetaModelCopyFilter(false));
                    myCopyClosure.AddFilter(new CoreDesignSurfaceMetaModelCopyFilter());
                    myCopyClosure.AddFilter(new Microsoft.VisualStudio.Modeling.Utilities.UtilitiesCopyClosure());

                    myCopyClosure.AddFilter(new PrismaConfigurationDesignerCopyClosure());

                    PrismaConfigurationDesigner.copyClosureMember = myCopyClosure;
                }
                return PrismaConfigurationDesigner.copyClosureMember;
            }
        }
        private static IElementVisitorFilter RemoveClosure
        {
            get
            {
                if (PrismaConfigurationDesigner.removeClosureMember == null)
                {
                    Microsoft.VisualStudio.Modeling.Utilities.ChainingElementVisitorFilter myRemoveClosure = new Microsoft.VisualStudio.Modeling.Utilities.ChainingElementVisitorFilter();

                    // Mirrors the copy chain, with the designer-specific remove rules added last.
                    myRemoveClosure.AddFilter(new CoreMetaModelRemoveFilter(false));
                    myRemoveClosure.AddFilter(new CoreDesignSurfaceMetaModelRemoveFilter());
                    myRemoveClosure.AddFilter(new Microsoft.VisualStudio.Modeling.Utilities.UtilitiesRemoveClosure());

                    myRemoveClosure.AddFilter(new PrismaConfigurationDesignerRemoveClosure());

                    PrismaConfigurationDesigner.removeClosureMember = myRemoveClosure;
                }
                return PrismaConfigurationDesigner.removeClosureMember;
            }
        }
        #region AllMetyModelTypes
        /// <summary>
        /// EDSL authors can override this property to return statically
        /// defined metamodel types that are not generated (i.e. hand-written)
        /// or that come from other domain models.
        /// </summary>
        /// <remarks>This property is essentially obsolete. EDSL authors
        /// should make regular use of the ImportBaseModelAttribute to include
        /// dynamically (and statically) defined metamodel elements.</remarks>
        /// <returns>The additional static types.</returns>
        protected override Type[] AllMetaModelTypes()
        {
            Type metaModelClassReferences = typeof(GeneratedMetaModelTypes);
            System.Reflection.FieldInfo[] fields =
                    metaModelClassReferences.GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            List<Type> types = new List<Type>(fields.Length);
            foreach (System.Reflection.FieldInfo field in fields)
            {
                // the field contains a Type object
                Type type = field.GetValue(null) as Type;
                Debug.Assert(type != null);
                // Fields that hold something other than a Type assert in debug builds and are
                // skipped in release builds.
                if (type != null)
                {
                    types.Add(type);
                }
            }
            return types.ToArray();
        }
        #endregion // AllMetaModelTypes
    }
} // End Namespace
