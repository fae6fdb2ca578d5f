/*
 * Provides the designer diagram for an ArchitecturalModel. It creates diagram instances through
 * the partition's element factory and decides which model elements and relationship links get
 * shapes automatically. When a connector child is configured, it attaches that connector to the
 * shapes of its two role players. When the pointer enters with a connector tool selected, it
 * switches the view's mouse action to that tool's connect action. Connect actions are built
 * lazily, one per diagram, while the style set and shape field collection are static caches built
 * on first read and shared by every diagram instance.
 */
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    using System;
    using Microsoft.VisualStudio.Modeling;
    using Microsoft.VisualStudio.Modeling.Diagrams;
    using Microsoft.VisualStudio.Modeling.Shell;
    using Shape = Microsoft.VisualStudio.Modeling.Utilities.Shape;
	
	// Shape references
	using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
	
	// Connector references
	using TORRADOR.DALLARIA.PrismaDSL.Designer;
	
    /// <summary>
    /// Represents the diagram for the domain model.
    /// </summary>
    [CLSCompliant(true)]
	[ShapeFor(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel))]
    [MetaObject("5bd51702-7396-431c-bb12-1aeac2fc306b", "PrismaDSLDiagram")]
    [MetaClass("c6c475d3-59c3-4ca4-be2f-9164f4134141")]
    [System.ComponentModel.ToolboxItemFilter("PrismaDSLDiagram", System.ComponentModel.ToolboxItemFilterType.Require)]
	[Serializable]
    public partial class PrismaDSLDiagram : Microsoft.VisualStudio.Modeling.Utilities.Diagram
    {
        #region Constructor

        /// <summary>
        /// PrismaDSLDiagram Constructor.
        /// </summary>
        public PrismaDSLDiagram(Store store, ModelDataBag bag)
            : base(store.DefaultPartition, bag)
        {
        }

        /// <summary>
		/// Creates a new diagram with default values.
        /// </summary>
		public static PrismaDSLDiagram CreatePrismaDSLDiagram(Store store)
		{
			// Delegates to the Partition overload with the store's default partition, so both
			// overloads create the element the same way.
			return PrismaDSLDiagram.CreatePrismaDSLDiagram(store.DefaultPartition);
		}

        /// <summary>
        /// Creates a new diagram with the specified attribute values.
        /// </summary>
		public static PrismaDSLDiagram CreateAndInitializePrismaDSLDiagram(Store store, params AttributeAssignment[] assignments)
		{
			// Same delegation as above; the assignments array is passed through unchanged, so an
			// empty params list behaves like plain creation with default values.
			return PrismaDSLDiagram.CreateAndInitializePrismaDSLDiagram(store.DefaultPartition, assignments);
		}

        /// <summary>
        /// PrismaDSLDiagram Constructor.
        /// </summary>
        public PrismaDSLDiagram(Partition partition, ModelDataBag bag)
            : base(partition, bag)
        {
        }

        /// <summary>
		/// Creates a new diagram with default values.
        /// </summary>
		public static PrismaDSLDiagram CreatePrismaDSLDiagram(Partition partition)
		{
			// Creation goes through the partition's ElementFactory rather than the constructor,
			// and the result is cast back; an element of any other type would make the cast throw
			// InvalidCastException.
			return (PrismaDSLDiagram)partition.ElementFactory.CreateElement(typeof(PrismaDSLDiagram));
		}

        /// <summary>
        /// Creates a new diagram with the specified attribute values.
        /// </summary>
		public static PrismaDSLDiagram CreateAndInitializePrismaDSLDiagram(Partition partition, params AttributeAssignment[] assignments)
		{
			// Same as the default-value factory, except that the attribute assignments are handed
			// to CreateElement together with the type.
			return (PrismaDSLDiagram)partition.ElementFactory.CreateElement(typeof(PrismaDSLDiagram), assignments);
		}


        #endregion

        #region Static Properties

        /// <summary>
        /// Gets the static metaclass namaged guid.
        /// </summary>
        public static readonly Guid MetaClassGuid = new Guid(PrismaDSLDiagram.MetaClassGuidString);
        /// <summary>
        /// As a const this string is a compile-time value, so MetaClassGuid above can parse it
        /// during static initialization even though it is declared after it.
        /// </summary>
        public const string MetaClassGuidString = "5bd51702-7396-431c-bb12-1aeac2fc306b";
        /// <summary>
        /// Same value as the ToolboxItemFilter attribute on the class, whose Require type means
        /// toolbox items must carry this filter string to be offered for this diagram.
        /// </summary>
        public const string DiagramFilterString = "PrismaDSLDiagram";

        /// <summary>
        /// Static caches behind ClassStyleSet and ShapeFields; null means not built yet, and once
        /// set they are shared by every PrismaDSLDiagram in the AppDomain.
        /// </summary>
        private static StyleSet classStyleSet = null;
        private static ShapeFieldCollection shapeFields = null;
		
        #endregion
		
		#region Shape Configuration
		
		/// <summary>
		/// Determines if a shape should be automatically created for an element
		/// When an element in the model on which the diagram 
        /// is based is added to the model store.
		/// </summary>
		/// <param name="element">The element being created.</param>
		/// <returns>True if automatic shape creation is supported.</returns>
		protected override bool ShouldAddShapeForElement(ModelElement element)
		{            
			// Check to see if the type provided is supported by the diagram
			if (element is Integration_Aspect)
				return true;
			// Any match returns true at once, so the order of these checks does not change the
			// result; the element types are tested before the relationship link types.
			if (element is Aspect)
				return true;
			if (element is Component)
				return true;
			if (element is Conector)
				return true;
			if (element is Interface)
				return true;
			if (element is State)
				return true;
			if (element is Port)
				return true;
			if (element is Weaving)
				return true;
			if (element is Sistem)
				return true;
			if (element is InitialState)
				return true;
			if (element is FinalState)
				return true;
			if (element is SubState)
				return true;
			// From here the checks cover relationship links; each of these types has a matching
			// connector branch in OnChildConfiguring.
			if (element is ArchitecturalElementHasIntegration_Aspect)
				return true;
			if (element is Integration_AspectHasInterface)
				return true;
			if (element is ArchitecturalElementHasAspect)
				return true;
			if (element is AspectHasInterface)
				return true;
			if (element is StateHasState)
				return true;
			if (element is WeavingHasAspectSource)
				return true;
			if (element is WeavingHasAspectTarget)
				return true;
			if (element is Attachment)
				return true;
			if (element is Binding)
				return true;
			// An element of none of the listed types, including derived types since `is` matches
			// subclasses, gets no automatic shape; a null element also ends here because `is`
			// yields false for null.
			return false;
		}
		#endregion
		#region 
		/// <summary>
		/// Override this method, so that we can manually connect a clone
		/// using the PresentationElement's default behavior.
		/// </summary>
		/// <param name="child">Child created before serialization.</param>
		protected override void OnChildConfiguring(ShapeElement child)
		{
			// The base configuration runs first; each block below then tries one connector type,
			// and a child of another type makes the `as` cast null so that block is skipped.
			base.OnChildConfiguring(child);
			// Each block follows the same steps: cast the child, require a model element of the
			// matching relationship type, and only while FromShape is still null look up both role
			// players' shapes and connect them, leaving an already connected link untouched.
			ArchitecturalElementHasIntegration_AspectConnector architecturalElementHasIntegration_AspectLink = child as ArchitecturalElementHasIntegration_AspectConnector;
			if (architecturalElementHasIntegration_AspectLink != null && architecturalElementHasIntegration_AspectLink.ModelElement != null)
			{
				ArchitecturalElementHasIntegration_Aspect architecturalElementHasIntegration_AspectRelationship = architecturalElementHasIntegration_AspectLink.ModelElement as ArchitecturalElementHasIntegration_Aspect;
				if(architecturalElementHasIntegration_AspectRelationship != null)
				{
					if( architecturalElementHasIntegration_AspectLink.FromShape == null)
					{	
						Shape shape0 = FindShape(architecturalElementHasIntegration_AspectRelationship.ArchitecturalElement);
						Shape shape1 = FindShape(architecturalElementHasIntegration_AspectRelationship.Integration_Aspects);
						// If either lookup yields null, the link is left unconnected rather than
						// attached at only one end.
						if (shape0 != null && shape1 != null)
						{
							architecturalElementHasIntegration_AspectLink.Connect(shape0, shape1);
						}
					}
				}
			}
			Integration_AspectHasInterfaceConnector integration_AspectHasInterfaceLink = child as Integration_AspectHasInterfaceConnector;
			if (integration_AspectHasInterfaceLink != null && integration_AspectHasInterfaceLink.ModelElement != null)
			{
				Integration_AspectHasInterface integration_AspectHasInterfaceRelationship = integration_AspectHasInterfaceLink.ModelElement as Integration_AspectHasInterface;
				if(integration_AspectHasInterfaceRelationship != null)
				{
					if( integration_AspectHasInterfaceLink.FromShape == null)
					{	
						Shape shape0 = FindShape(integration_AspectHasInterfaceRelationship.Integration_Aspects);
						Shape shape1 = FindShape(integration_AspectHasInterfaceRelationship.Interfaces);
						if (shape0 != null && shape1 != null)
						{
							integration_AspectHasInterfaceLink.Connect(shape0, shape1);
						}
					}
				}
			}
			ArchitecturalElementHasAspectConnector architecturalElementHasAspectLink = child as ArchitecturalElementHasAspectConnector;
			if (architecturalElementHasAspectLink != null && architecturalElementHasAspectLink.ModelElement != null)
			{
				ArchitecturalElementHasAspect architecturalElementHasAspectRelationship = architecturalElementHasAspectLink.ModelElement as ArchitecturalElementHasAspect;
				if(architecturalElementHasAspectRelationship != null)
				{
					if( architecturalElementHasAspectLink.FromShape == null)
					{	
						Shape shape0 = FindShape(architecturalElementHasAspectRelationship.ArchitecturalElement);
						Shape shape1 = FindShape(architecturalElementHasAspectRelationship.Aspects);
						if (shape0 != null && shape1 != null)
						{
							architecturalElementHasAspectLink.Connect(shape0, shape1);
						}
					}
				}
			}
			AspectHasInterfaceConnector aspectHasInterfaceLink = child as AspectHasInterfaceConnector;
			if (aspectHasInterfaceLink != null && aspectHasInterfaceLink.ModelElement != null)
			{
				AspectHasInterface aspectHasInterfaceRelationship = aspectHasInterfaceLink.ModelElement as AspectHasInterface;
				if(aspectHasInterfaceRelationship != null)
				{
					if( aspectHasInterfaceLink.FromShape == null)
					{	
						Shape shape0 = FindShape(aspectHasInterfaceRelationship.Aspect);
						Shape shape1 = FindShape(aspectHasInterfaceRelationship.Interfaces);
						if (shape0 != null && shape1 != null)
						{
							aspectHasInterfaceLink.Connect(shape0, shape1);
						}
					}
				}
			}
			StateHasStateConnector stateHasStateLink = child as StateHasStateConnector;
			if (stateHasStateLink != null && stateHasStateLink.ModelElement != null)
			{
				StateHasState stateHasStateRelationship = stateHasStateLink.ModelElement as StateHasState;
				if(stateHasStateRelationship != null)
				{
					if( stateHasStateLink.FromShape == null)
					{	
						// Both ends of StateHasState are states: the Source role player's shape is
						// passed first and the Target's second.
						Shape shape0 = FindShape(stateHasStateRelationship.Source);
						Shape shape1 = FindShape(stateHasStateRelationship.Target);
						if (shape0 != null && shape1 != null)
						{
							stateHasStateLink.Connect(shape0, shape1);
						}
					}
				}
			}
			WeavingHasAspectSourceConnector weavingHasAspectSourceLink = child as WeavingHasAspectSourceConnector;
			if (weavingHasAspectSourceLink != null && weavingHasAspectSourceLink.ModelElement != null)
			{
				WeavingHasAspectSource weavingHasAspectSourceRelationship = weavingHasAspectSourceLink.ModelElement as WeavingHasAspectSource;
				if(weavingHasAspectSourceRelationship != null)
				{
					if( weavingHasAspectSourceLink.FromShape == null)
					{	
						// The Weaving's shape is passed first and the source aspect's second; the
						// WeavingHasAspectTarget block below does the same with PointcutAspect.
						Shape shape0 = FindShape(weavingHasAspectSourceRelationship.WeavingSource);
						Shape shape1 = FindShape(weavingHasAspectSourceRelationship.SourceAspect);
						if (shape0 != null && shape1 != null)
						{
							weavingHasAspectSourceLink.Connect(shape0, shape1);
						}
					}
				}
			}
			WeavingHasAspectTargetConnector weavingHasAspectTargetLink = child as WeavingHasAspectTargetConnector;
			if (weavingHasAspectTargetLink != null && weavingHasAspectTargetLink.ModelElement != null)
			{
				WeavingHasAspectTarget weavingHasAspectTargetRelationship = weavingHasAspectTargetLink.ModelElement as WeavingHasAspectTarget;
				if(weavingHasAspectTargetRelationship != null)
				{
					if( weavingHasAspectTargetLink.FromShape == null)
					{	
						Shape shape0 = FindShape(weavingHasAspectTargetRelationship.WeavingTarget);
						Shape shape1 = FindShape(weavingHasAspectTargetRelationship.PointcutAspect);
						if (shape0 != null && shape1 != null)
						{
							weavingHasAspectTargetLink.Connect(shape0, shape1);
						}
					}
				}
			}
			AttachmentConnector attachmentLink = child as AttachmentConnector;
			if (attachmentLink != null && attachmentLink.ModelElement != null)
			{
				Attachment attachmentRelationship = attachmentLink.ModelElement as Attachment;
				if(attachmentRelationship != null)
				{
					if( attachmentLink.FromShape == null)
					{	
						// Unlike the blocks above, the target role player's shape (AtTarget) is
						// passed first and the source's second; the Binding block below uses the
						// same target-then-source order.
						Shape shape0 = FindShape(attachmentRelationship.AtTarget);
						Shape shape1 = FindShape(attachmentRelationship.AtSource);
						if (shape0 != null && shape1 != null)
						{
							attachmentLink.Connect(shape0, shape1);
						}
					}
				}
			}
			BindingConnector bindingLink = child as BindingConnector;
			if (bindingLink != null && bindingLink.ModelElement != null)
			{
				Binding bindingRelationship = bindingLink.ModelElement as Binding;
				if(bindingRelationship != null)
				{
					if( bindingLink.FromShape == null)
					{	
						Shape shape0 = FindShape(bindingRelationship.BiTarget);
						Shape shape1 = FindShape(bindingRelationship.BiSource);
						if (shape0 != null && shape1 != null)
						{
							bindingLink.Connect(shape0, shape1);
						}
					}
				}
			}
		}
		#endregion
		#region MouseActions
		/// <summary>
		/// This method is called when the mouse hovers visibly over the diagram.
		/// </summary>
		/// <param name="pointArgs">Data for a diagram point mouse event.</param>
		public override void OnViewMouseEnter(DiagramPointEventArgs pointArgs)
		{
			// Check the parameter
			if (pointArgs == null)
				throw new ArgumentNullException("pointArgs");

			// Change the mouse action if we've entered with a drawing tool active
			// Update this code when you are adding or removing mouse actions.
			MouseAction newMouseAction = null;
			// With no active view, newMouseAction stays null and the check further down clears any
			// active mouse action.
			if (ActiveDiagramView != null)
			{
				// These checks are not exclusive: each matching filter string overwrites the
				// previous choice, so a toolbox item carrying several of these strings ends with
				// the last match in this order.
				if (ActiveDiagramView.SelectedToolboxItemSupportsFilterString("ArchitecturalElementHasIntegration_AspectConnectorFilterString"))
				{
					newMouseAction = ArchitecturalElementHasIntegration_AspectConnectorConnectAction;
				}
				if (ActiveDiagramView.SelectedToolboxItemSupportsFilterString("Integration_AspectHasInterfaceConnectorFilterString"))
				{
					newMouseAction = Integration_AspectHasInterfaceConnectorConnectAction;
				}
				if (ActiveDiagramView.SelectedToolboxItemSupportsFilterString("ArchitecturalElementHasAspectConnectorFilterString"))
				{
					newMouseAction = ArchitecturalElementHasAspectConnectorConnectAction;
				}
				if (ActiveDiagramView.SelectedToolboxItemSupportsFilterString("AspectHasInterfaceConnectorFilterString"))
				{
					newMouseAction = AspectHasInterfaceConnectorConnectAction;
				}
				if (ActiveDiagramView.SelectedToolboxItemSupportsFilterString("StateHasStateConnectorFilterString"))
				{
					newMouseAction = StateHasStateConnectorConnectAction;
				}
				if (ActiveDiagramView.SelectedToolboxItemSupportsFilterString("AttachmentConnectorFilterString"))
				{
					newMouseAction = AttachmentConnectorConnectAction;
				}
				if (ActiveDiagramView.SelectedToolboxItemSupportsFilterString("BindingConnectorFilterString"))
				{
					newMouseAction = BindingConnectorConnectAction;
				}
			}
			// Assigning only on change avoids resetting an action that is already active; when no
			// listed connector tool is selected, this sets the active action to null.
			if (pointArgs.DiagramClientView.ActiveMouseAction != newMouseAction)
			{
				pointArgs.DiagramClientView.ActiveMouseAction = newMouseAction;
			}
		}
		
		#region ArchitecturalElementHasIntegration_AspectConnectorConnectAction
		/// <summary>
		/// NonSerialized keeps the cached action out of binary serialization of this [Serializable]
		/// diagram; after deserialization the field is null and the getter builds a fresh action.
		/// </summary>
		[System.NonSerialized]
		private ArchitecturalElementHasIntegration_AspectConnectorConnectAction architecturalelementhasintegration_aspectconnectorConnectAction;
		private ArchitecturalElementHasIntegration_AspectConnectorConnectAction ArchitecturalElementHasIntegration_AspectConnectorConnectAction
		{
			get
			{
				// Lazy creation gives one connect action per diagram instance, built on first use
				// with OnConnectActionDeactivated attached only then, so later mouse entries reuse
				// it without adding the handler again.
				if (architecturalelementhasintegration_aspectconnectorConnectAction == null)
				{
					architecturalelementhasintegration_aspectconnectorConnectAction = new ArchitecturalElementHasIntegration_AspectConnectorConnectAction(this, true);
					architecturalelementhasintegration_aspectconnectorConnectAction.MouseActionDeactivated += new MouseAction.MouseActionDeactivatedEventHandler(OnConnectActionDeactivated);
				}
				return architecturalelementhasintegration_aspectconnectorConnectAction;
			}
		}
		#endregion
		#region Integration_AspectHasInterfaceConnectorConnectAction
		/// <summary>
		/// Same lazy, non-serialized per-diagram pattern as the action above, for the
		/// Integration_AspectHasInterface connector tool.
		/// </summary>
		[System.NonSerialized]
		private Integration_AspectHasInterfaceConnectorConnectAction integration_aspecthasinterfaceconnectorConnectAction;
		private Integration_AspectHasInterfaceConnectorConnectAction Integration_AspectHasInterfaceConnectorConnectAction
		{
			get
			{
				if (integration_aspecthasinterfaceconnectorConnectAction == null)
				{
					integration_aspecthasinterfaceconnectorConnectAction = new Integration_AspectHasInterfaceConnectorConnectAction(this, true);
					integration_aspecthasinterfaceconnectorConnectAction.MouseActionDeactivated += new MouseAction.MouseActionDeactivatedEventHandler(OnConnectActionDeactivated);
				}
				return integration_aspecthasinterfaceconnectorConnectAction;
			}
		}
		#endregion
		#region ArchitecturalElementHasAspectConnectorConnectAction
		[System.NonSerialized]
		private ArchitecturalElementHasAspectConnectorConnectAction architecturalelementhasaspectconnectorConnectAction;
		private ArchitecturalElementHasAspectConnectorConnectAction ArchitecturalElementHasAspectConnectorConnectAction
		{
			get
			{
				if (architecturalelementhasaspectconnectorConnectAction == null)
				{
					architecturalelementhasaspectconnectorConnectAction = new ArchitecturalElementHasAspectConnectorConnectAction(this, true);
					architecturalelementhasaspectconnectorConnectAction.MouseActionDeactivated += new MouseAction.MouseActionDeactivatedEventHandler(OnConnectActionDeactivated);
				}
				return architecturalelementhasaspectconnectorConnectAction;
			}
		}
		#endregion
		#region AspectHasInterfaceConnectorConnectAction
		[System.NonSerialized]
		private AspectHasInterfaceConnectorConnectAction aspecthasinterfaceconnectorConnectAction;
		private AspectHasInterfaceConnectorConnectAction AspectHasInterfaceConnectorConnectAction
		{
			get
			{
				if (aspecthasinterfaceconnectorConnectAction == null)
				{
					aspecthasinterfaceconnectorConnectAction = new AspectHasInterfaceConnectorConnectAction(this, true);
					aspecthasinterfaceconnectorConnectAction.MouseActionDeactivated += new MouseAction.MouseActionDeactivatedEventHandler(OnConnectActionDeactivated);
				}
				return aspecthasinterfaceconnectorConnectAction;
			}
		}
		#endregion
		#region StateHasStateConnectorConnectAction
		/// <summary>
		/// Same pattern again for the StateHasState tool; the Attachment and Binding actions below
		/// follow it as well.
		/// </summary>
		[System.NonSerialized]
		private StateHasStateConnectorConnectAction statehasstateconnectorConnectAction;
		private StateHasStateConnectorConnectAction StateHasStateConnectorConnectAction
		{
			get
			{
				if (statehasstateconnectorConnectAction == null)
				{
					statehasstateconnectorConnectAction = new StateHasStateConnectorConnectAction(this, true);
					statehasstateconnectorConnectAction.MouseActionDeactivated += new MouseAction.MouseActionDeactivatedEventHandler(OnConnectActionDeactivated);
				}
				return statehasstateconnectorConnectAction;
			}
		}
		#endregion
		#region AttachmentConnectorConnectAction
		[System.NonSerialized]
		private AttachmentConnectorConnectAction attachmentconnectorConnectAction;
		private AttachmentConnectorConnectAction AttachmentConnectorConnectAction
		{
			get
			{
				if (attachmentconnectorConnectAction == null)
				{
					attachmentconnectorConnectAction = new AttachmentConnectorConnectAction(this, true);
					attachmentconnectorConnectAction.MouseActionDeactivated += new MouseAction.MouseActionDeactivatedEventHandler(OnConnectActionDeactivated);
				}
				return attachmentconnectorConnectAction;
			}
		}
		#endregion
		#region BindingConnectorConnectAction
		[System.NonSerialized]
		private BindingConnectorConnectAction bindingconnectorConnectAction;
		private BindingConnectorConnectAction BindingConnectorConnectAction
		{
			get
			{
				if (bindingconnectorConnectAction == null)
				{
					bindingconnectorConnectAction = new BindingConnectorConnectAction(this, true);
					bindingconnectorConnectAction.MouseActionDeactivated += new MouseAction.MouseActionDeactivatedEventHandler(OnConnectActionDeactivated);
				}
				return bindingconnectorConnectAction;
			}
		}
		#endregion
		#endregion
        #region Overridden methods

        /// <summary>
        /// Gets the style set used for drawing by default. This is styles that are
		/// provided by the template. User configured styles will be stored in
		/// the diagram model. The style set for the diagram has default values that
		/// override the defaults from the different shapes. 
        /// </summary>
        protected override StyleSet ClassStyleSet
        {
            get
            {
				// Unlike the connect actions, this cache is static: the first diagram to read it
				// builds the style set, and every later diagram gets that same instance.
				if (PrismaDSLDiagram.classStyleSet == null)
                {
					PrismaDSLDiagram.classStyleSet = CreateClassStyleSet();
                }
				
				return PrismaDSLDiagram.classStyleSet;
            }
        }

        /// <summary>
        /// Gets the fields of the diagram that can be edited using the shapes on the diagram surface.
        /// </summary>
        public override ShapeFieldCollection ShapeFields
        {
          get
          {
			// Same static lazy pattern as ClassStyleSet: CreateShapeFields runs on the first read,
			// and every later read from any diagram returns that collection.
			if (PrismaDSLDiagram.shapeFields == null)
			{
				PrismaDSLDiagram.shapeFields = CreateShapeFields();
			}
			return PrismaDSLDiagram.shapeFields;
          }
        }

        #endregion
		
	}
}
