/*
 * This is the designer's domain model class, a SubStore bound to a fixed metamodel GUID. It gives
 * the modeling framework two type lists: one read by reflection from the static non-public fields
 * of GeneratedMetaModelTypes, and one written out by hand that names the shapes, connectors,
 * diagram and their element factory creators. One ResourceManager is created lazily under a lock
 * and shared by all instances. The copy and remove closure filters are chained together on first
 * use and then reused, and the base class answers for every other closure type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using System.Diagnostics;
using System.Text;
using System.Threading;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.TextTemplating;
using Microsoft.VisualStudio.Modeling.Diagrams.GraphObject;
using Microsoft.VisualStudio.Modeling.Design;
using Microsoft.VisualStudio.Modeling.Validation;
using Microsoft.VisualStudio.Modeling.Utilities;
using Encoding = System.Text.Encoding;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// DslDefinition DomainModel ClassGenerator 
    /// </summary>
    [InheritBaseModel("8dccb20a-ba4c-4f0e-97af-3d5101eb3e71")]
    [MetaObject("c6c475d3-59c3-4ca4-be2f-9164f4134141", "PrismaDSLDesigner")]
    [InheritBaseModel(@"91d59b16-e488-4a28-8d51-59273ad5bf2e")]
    [Serializable]
    [CLSCompliant(true)]
    public class PrismaDSLDesigner : SubStore
    {

    #region Constructors

        /// <summary>
        /// Calls the base parameterless constructor; unlike the two constructors below, it passes
        /// no partition and no metamodel GUID.
        /// </summary>
        public PrismaDSLDesigner()
        {
        }

        /// <summary>
        /// Attaches the model to the store's default partition under MetaModelGuid.
        /// </summary>
        public PrismaDSLDesigner(Store store)
            : base(store.DefaultPartition, MetaModelGuid)
        {
        }

        /// <summary>
        /// Works like the store constructor, but for a partition the caller gives.
        /// </summary>
        public PrismaDSLDesigner(Partition partition)
            : base(partition, MetaModelGuid)
        {
        }

    #endregion

    #region GUID and ResourceManager

        /// <summary>
        /// Holds the same value as the MetaObject attribute on the class; MetaModelGuid is parsed
        /// from this string once, when the class is first initialized.
        /// </summary>
        public const string MetaModelGuidString = "c6c475d3-59c3-4ca4-be2f-9164f4134141";
        public static readonly Guid MetaModelGuid = new Guid(MetaModelGuidString);

        /// <summary>
        /// ResourceManager for this designer.
        /// </summary>
        private static ResourceManager resourceManager = null;
        /// <summary>
        /// This name, together with this assembly, is what SingletonResourceManager uses to find
        /// the string resources.
        /// </summary>
        public const string ResourceBaseName = "TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram.Designer.Resource";
        /// <summary>
        /// An object used for synchronization which ensures lazy initialization without 
        /// deadlocks between the thread which calls sets up and tears down DomainHandler 
        /// and the thread which tries to access certain internal state as part of driving 
        /// that call through.
        /// </summary>
        private static object internalSyncObject = null;
        /// <summary>
        /// The lock object is created without taking a lock, so it can be used to guard the
        /// resource manager's creation.
        /// </summary>
        private static object InternalSyncObject
        {
            get
            {
                if (null == internalSyncObject)
                {
                    object obj = new object();
                    // CompareExchange stores the new object only if the field is still null, so
                    // when two threads race, both return the object that won and the other one is
                    // dropped.
                    Interlocked.CompareExchange(ref internalSyncObject, obj, null);
                }
                return internalSyncObject;
            }
        }
        /// <summary>
        /// Find the manager that contains string information for this designer.
        /// </summary>
        public static ResourceManager SingletonResourceManager
        {
            get
            {
                // The outer check skips the lock once the manager exists; the inner check stops
                // two threads that both saw null from each creating a manager.
                if (resourceManager == null)
                {
                    lock (InternalSyncObject)
                    {
                        if (resourceManager == null)
                        {
                            resourceManager = new ResourceManager(PrismaDSLDesigner.ResourceBaseName, typeof(PrismaDSLDesigner).Assembly);
                        }
                    }
                }
                return resourceManager;
            }
        }
        /// <summary>
        /// Find the manager that contains string information for this designer.
        /// </summary>
        public override ResourceManager ResourceManager
        {
            // Every instance returns the same shared manager, never one of its own.
            get
            {
                return SingletonResourceManager;
            }
        }

    #endregion

    #region Domain Model MetaModel Types

        /// <summary>
        /// Return Type of List, elements of list are all generatedMetaModelTypes
        /// </summary>
        /// <returns>Returns list of metamodeltypes metaclasses and relationships.</returns>
        protected override System.Type[] AllMetaModelTypes()
        {
            Type containingType = typeof(GeneratedMetaModelTypes);
            // Only static non-public fields are read; public fields of GeneratedMetaModelTypes are
            // not included.
            FieldInfo[] fields = containingType.GetFields(BindingFlags.Static | BindingFlags.NonPublic);
            // The capacity is the field count, but the list can end up shorter when some fields
            // hold no Type.
            List<Type> list = new List<Type>(fields.Length);
            foreach (FieldInfo field in fields)
            {
                // GetValue takes a null target because the fields are static; a field whose value
                // is not a Type casts to null.
                Type type = field.GetValue(null) as Type;
                // In debug builds a non-Type field trips this assert; in release builds the check
                // below just skips that field.
                System.Diagnostics.Debug.Assert(type != null);
                if (type != null)
                {
                    list.Add(type);
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Gets all generated metamodel root classes.
        /// </summary>
        /// <returns>Return array of  generatedMetaModelTypes</returns>
        protected sealed override Type[] AllGeneratedMetaModelTypes()
        {
            // The designer comes first, then each shape or connector type followed directly by its
            // element factory creator, and last the diagram with its creator.
            return new Type[]
			{
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.PrismaDSLDesigner),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.Integration_AspectShape),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.Integration_AspectShapeElementFactoryCreator),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.AspectShape),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.AspectShapeElementFactoryCreator),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.ComponentShape),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.ComponentShapeElementFactoryCreator),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.ConectorShape),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.ConectorShapeElementFactoryCreator),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.InterfaceShape),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.InterfaceShapeElementFactoryCreator),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.StateShape),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.StateShapeElementFactoryCreator),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.PortShape),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.PortShapeElementFactoryCreator),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.WeavingShape),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.WeavingShapeElementFactoryCreator),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.SystemShape),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.SystemShapeElementFactoryCreator),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.InitialStateShape),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.InitialStateShapeElementFactoryCreator),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.FinalStateShape),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.FinalStateShapeElementFactoryCreator),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.SubStateShape),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.SubStateShapeElementFactoryCreator),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.ArchitecturalElementHasIntegration_AspectConnector),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.ArchitecturalElementHasIntegration_AspectConnectorElementFactoryCreator),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.Integration_AspectHasInterfaceConnector),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.Integration_AspectHasInterfaceConnectorElementFactoryCreator),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.ArchitecturalElementHasAspectConnector),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.ArchitecturalElementHasAspectConnectorElementFactoryCreator),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.AspectHasInterfaceConnector),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.AspectHasInterfaceConnectorElementFactoryCreator),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.StateHasStateConnector),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.StateHasStateConnectorElementFactoryCreator),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.WeavingHasAspectSourceConnector),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.WeavingHasAspectSourceConnectorElementFactoryCreator),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.WeavingHasAspectTargetConnector),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.WeavingHasAspectTargetConnectorElementFactoryCreator),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.AttachmentConnector),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.AttachmentConnectorElementFactoryCreator),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.BindingConnector),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.BindingConnectorElementFactoryCreator),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.PrismaDSLDiagram),
				typeof (global::TORRADOR.DALLARIA.PrismaDSL.Designer.PrismaDSLDiagramElementFactoryCreator),
			};
        }
    #endregion

    #region GetClosureFilter

        /// <summary>
        /// Inheritable method to decorate the closure filter. Most models will not need to
        /// override this method, but some behaviors require specifying additional metamodels
        /// that were not included in the original package dependencies.
        /// </summary>
        /// <param name="type">The closure type to get the filter to decorate.</param>
        /// <param name="rootElements">The elements that will be evaluated.</param>
        /// <returns></returns>
        public override IElementVisitorFilter GetClosureFilter(ClosureType type, System.Collections.ICollection rootElements)
        {
            // Copy and remove closures get this designer's own chained filters; any other closure
            // type is passed to the base class along with the root elements.
            switch (type)
            {
                case ClosureType.CopyClosure:
                    return CopyClosure;
                case ClosureType.RemoveClosure:
                    return RemoveClosure;
                default:
                    return base.GetClosureFilter(type, rootElements);
            }
        }

        /// <summary>
        /// The filter is built on the first copy request and then shared by all instances.
        /// </summary>
        private static IElementVisitorFilter copyClosureMember = null;
        private static IElementVisitorFilter CopyClosure
        {
            get
            {
                if (copyClosureMember == null)
                {
                    // The core metamodel, design surface, utilities and this designer's own copy
                    // filters are added in that order to one chaining filter; the false argument
                    // is passed to the core filter as it stands.
                    ChainingElementVisitorFilter filter = new ChainingElementVisitorFilter();
                    filter.AddFilter(new CoreMetaModelCopyFilter(false));
                    filter.AddFilter(new CoreDesignSurfaceMetaModelCopyFilter());
                    filter.AddFilter(new UtilitiesCopyClosure());
                    filter.AddFilter(new PrismaDSLDesignerCopyClosure());
                    copyClosureMember = filter;
                }
                // Later calls return the chain that was stored on the first call and do not build
                // a new one.
                return copyClosureMember;
            }
        }

        /// <summary>
        /// Built on the first remove request and then shared, the same way as the copy filter.
        /// </summary>
        private static IElementVisitorFilter removeClosureMember = null;
        private static IElementVisitorFilter RemoveClosure
        {
            get
            {
                if (removeClosureMember == null)
                {
                    // The remove chain mirrors the copy chain: core metamodel, design surface,
                    // utilities, then this designer's own remove filter.
                    ChainingElementVisitorFilter filter = new ChainingElementVisitorFilter();
                    filter.AddFilter(new CoreMetaModelRemoveFilter(false));
                    filter.AddFilter(new CoreDesignSurfaceMetaModelRemoveFilter());
                    filter.AddFilter(new UtilitiesRemoveClosure());
                    filter.AddFilter(new PrismaDSLDesignerRemoveClosure());
                    removeClosureMember = filter;
                }
                return removeClosureMember;
            }
        }
        #endregion


    }
}
