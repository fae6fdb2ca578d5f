using System;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Utilities;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace  TORRADOR.DALLARIA.PrismaDSL.Designer
{
	#region StateShape
	/// <summary>
	/// ModelElement StateShape
	/// Represents an state of a Protocol
	/// </summary>
	[Serializable]
	[ShapeFor(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.State))]
	[MetaToolboxItem("PrismaDSLDiagramStateShape", 11, "State", "StateShapeCaption", "StateShapeCaption", "ToolboxTab", ContextSensitiveHelpKeywordId = "StateShapeHelpId")]
	[System.ComponentModel.ToolboxItemFilter("PrismaDSLDiagram", System.ComponentModel.ToolboxItemFilterType.Require)]
	[CLSCompliant(true)]
	[MetaClass("c6c475d3-59c3-4ca4-be2f-9164f4134141")]
	[MetaObject("bb540627-c514-4a51-a4c9-4a9b103cd805", "StateShape")]
	public class StateShape : global::Microsoft.VisualStudio.Modeling.Utilities.GeometryShape
	{
		#region Constructor, domain model reference
		/// <summary>
		/// MetaClass Guid String
		/// </summary>
		public const string MetaClassGuidString = "bb540627-c514-4a51-a4c9-4a9b103cd805";
		/// <summary>
		/// MetaClass Guid
		/// </summary>
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);

		/// <summary>
		/// StateShape is creatable through ElementFactory, but sometimes explicit instantiation is desirable.
		/// </summary>
		/// <param name="store">Context Store where element is to be created</param>
		/// <param name="bag">Context PropertyBag containing MetaClass property/value pairs to be initialized in their native format - useful when peristing and undoing/redoing</param>
		public StateShape(Store store, ModelDataBag bag) : base(store.DefaultPartition, bag) {}
		
		/// <summary>
		/// Helper function to create an element with default initialization in default partition.
		/// </summary>
		/// <param name="store">Store which is to contain the new element</param>
		/// <returns>StateShape</returns>
		public static StateShape CreateStateShape(Store store)
		{
			return CreateStateShape(store.DefaultPartition);
		}
		
		/// <summary>
		/// Helper function to create an element in default partition and initialize properties.
		/// </summary>
		/// <param name="store">Store which is to contain the new element</param>
		/// <param name="assignments">Array of AttributeAssignments used to initialize properties after creation is complete</param>
		/// <returns>StateShape</returns>
		public static StateShape CreateAndInitializeStateShape(Store store, params AttributeAssignment[] assignments)
		{
			return CreateAndInitializeStateShape(store.DefaultPartition, assignments);
		}
		
		/// <summary>
		/// StateShape is creatable through ElementFactory, but sometimes explicit instantiation is desirable.
		/// </summary>
		/// <param name="partition">Partition where element is to be created</param>
		/// <param name="bag">Context PropertyBag containing MetaClass property/value pairs to be initialized in their native format - useful when peristing and undoing/redoing</param>
		public StateShape(Partition partition, ModelDataBag bag) : base(partition, bag) {}
		
		/// <summary>
		/// Helper function to create an element with default initialization in specified partition.
		/// </summary>
		/// <param name="partition">Partition where new element is to be created</param>
		/// <returns>StateShape</returns>
		public static StateShape CreateStateShape(Partition partition)
		{
			return (StateShape)partition.ElementFactory.CreateElement(typeof(StateShape));
		}
		
		/// <summary>
		/// Helper function to create an element in specified partition and initialize properties.
		/// </summary>
		/// <param name="partition">Store which is to contain the new element</param>
		/// <param name="assignments">Array of AttributeAssignments used to initialize properties after creation is complete</param>
		/// <returns>StateShape</returns>
		public static StateShape CreateAndInitializeStateShape(Partition partition, params AttributeAssignment[] assignments)
		{
			return (StateShape)partition.ElementFactory.CreateElement(typeof(StateShape), assignments);
		}
		#endregion // Constructor, domain model reference
		
		#region Custom code
		private static string ResourceOrId(string id)
		{
			string retVal = global::TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram.Designer_Resource.ResourceManager.GetString(id, global::TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram.Designer_Resource.Culture);
			// A missing resource falls back to the id itself, so the decorator still gets a
			// non-null caption.
			return retVal == null ? id : retVal;
		} 
		/// <summary>
		/// Allows customization of tool presented in toolbox to create this element
		/// </summary>
		/// <param name="toolboxItem">Toolbox item with pointer to underlying element</param>
		/// <returns>
		/// Returns an element group prototype for changing the element creation logic
		/// </returns>
		public override ElementGroupPrototype InitializeToolboxItem(ModelingToolboxItem toolboxItem)
		{
			ElementGroup group = new ElementGroup(this.Store);
			ElementGroupPrototype retVal = null;
			// Creating the State below changes the store, so this must run inside a transaction.
			System.Diagnostics.Debug.Assert( this.Store.TransactionManager.InTransaction, "Must be in transaction" );
			global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.State state = global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.State.CreateState(this.Store);
			if (state != null)
			{
				group.AddGraph(state);
				retVal = group.CreatePrototype(state);
			}
			return retVal;
		}
		/// <summary>
		///Decorators and Mappings
		/// </summary>
		private static readonly Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[] decoratorDescriptions = new Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[]{  new global::Microsoft.VisualStudio.Modeling.Utilities.TextShapeDecoratorDescription("NameCenterTextDecorator", global::Microsoft.VisualStudio.Modeling.Utilities.ShapeDecoratorPosition.Center, ResourceOrId("StateShapeNameCenterTextDecorator"))};
		/// <summary>
		/// Returns a default list of decorators for this PresentationElement
		/// </summary>
		/// <returns>A list of DecoratorDescriptions</returns>
		public override global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorDescription[] GetDecoratorDescriptions()
		{
			return decoratorDescriptions;
		}
		
		private static readonly Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[] decoratorMappings = new Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[] {  new global::Microsoft.VisualStudio.Modeling.Utilities.SimpleDecoratorMapping("NameCenterTextDecorator", "ab09bbe1-3121-458d-834f-2dc0769ce683")};
		/// <summary>
		/// Returns a default mapping describing how to instantiate a decorator when it is displayed for the first time
		/// </summary>
		/// <returns>An array of DecoratorMapping</returns>
		public override global::Microsoft.VisualStudio.Modeling.Utilities.DecoratorMapping[] GetDecoratorMappings()
		{
			return decoratorMappings;
		}

		// Region: ShapeGeometry //
		/// <summary>
		/// Draw a ellipse
		/// </summary>
		public override ShapeGeometry ShapeGeometry
		{
			get {
				return global::Microsoft.VisualStudio.Modeling.Diagrams.ShapeGeometries.Circle;
			}
		}
		// End Region: ShapeGeometry //

		// Region: DefaultSize //
		/// <summary>
		/// Gets the element's default size when it is dropped on a diagram by the user from the toolbox.
		/// </summary>
		public override SizeD DefaultSize
		{
			get {
				// The default size of 0.25 by 0.25 diagram units keeps states as small circles.
				return new SizeD(0.25,0.25);
			}
		}
		// End Region: DefaultSize //

		private static StyleSet classStyleSet = null;

		/// <summary>
		/// This StateShape instance doesn't support shadows. We will return <c>false</c> no matter what user does.
		/// </summary>
		public override bool HasShadow
		{
			get { return false; }
		}
		/// <summary>
		/// Gets this classes style set.
		/// </summary>
		protected override StyleSet ClassStyleSet
		{
			get
			{
				// The style set is static and created lazily on first use, so every StateShape
				// shares a single style set.
				if (classStyleSet == null)
				{
					classStyleSet = this.CreateClassStyleSet();
				}
				return classStyleSet;
			}
		}
		
		private static ShapeFieldCollection shapeFields;
		/// <summary>
		/// Gets this StateShape instance's Decorator descriptive fields.
		/// </summary>
		public override ShapeFieldCollection ShapeFields 
		{
			get
			{
				// Shape fields are static and built once, so the decorator fields are shared by
				// all StateShape instances.
				if (shapeFields == null)
				{
					shapeFields = CreateShapeFields();
				}
				return shapeFields;
			}
		}

		private System.Drawing.Color fillColorStorage = System.Drawing.Color.White;
		// Attribute storage properties
		/// <summary>
		/// Stores XML attribute data for StateShape.FillColor
		/// </summary>
		[Variability(Variability.Instance)]
		protected override System.Drawing.Color FillColorStorage
		{
			get { return fillColorStorage; }
			set { fillColorStorage = value; }
		}

		private System.Drawing.Color outlineColorStorage = System.Drawing.Color.Black;
		// Attribute storage properties
		/// <summary>
		/// Stores XML attribute data for StateShape.OutlineColor
		/// </summary>
		[Variability(Variability.Instance)]
		protected override System.Drawing.Color OutlineColorStorage
		{
			get { return outlineColorStorage; }
			set { outlineColorStorage = value; }
		}


		#endregion // Custom code
	
	}
	#endregion // StateShape
	
}

namespace  TORRADOR.DALLARIA.PrismaDSL.Designer
{
	#region Rule classes
	#region AspectShapeFillColorChange
	
	/// <summary>
	/// ChangeRule: typeof(AspectShape), FireTime=TopLevelCommit
	/// </summary>
	[RuleOn(typeof(AspectShape), FireTime=TimeToFire.TopLevelCommit)]
	public sealed class AspectShapeFillColorChange : ChangeRule
	{
		/// <summary>
		/// ElementAttributeChanged
		/// </summary>
		public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
		{
			// Only a fill colour change is handled; any other attribute change on the aspect
			// shape, including the outline colour, leaves the states untouched.
			if (e.MetaAttribute.Id == Microsoft.VisualStudio.Modeling.Utilities.OutlinedShape.FillColorMetaAttributeGuid)
			{
				AspectShape shape = e.ModelElement as AspectShape;
				if (shape != null)
				{
					TORRADOR.DALLARIA.PrismaDSL.DomainModel.Aspect aspect = shape.ModelElement as TORRADOR.DALLARIA.PrismaDSL.DomainModel.Aspect;
					if (aspect != null)
					{
						// Assumes the aspect always has a Protocol; a null Protocol would throw
						// here.
						foreach (TORRADOR.DALLARIA.PrismaDSL.DomainModel.State s in  aspect.Protocol.States)
						{							
							// Initial, final and sub states are skipped, so only plain states
							// follow the aspect's fill colour and the other kinds keep their own
							// colour.
							if (!(s is TORRADOR.DALLARIA.PrismaDSL.DomainModel.InitialState || s is TORRADOR.DALLARIA.PrismaDSL.DomainModel.FinalState || s is TORRADOR.DALLARIA.PrismaDSL.DomainModel.SubState))
							{
								// The loop variable is typed StateShape, so any other kind of
								// presentation element for a state would make the cast in foreach
								// throw.
								foreach (StateShape stateshape in s.AssociatedPresentationElements)
								{
									// NewValue is cast directly to Color, so the fill colour
									// attribute must always carry a System.Drawing.Color value.
									stateshape.FillColor = (System.Drawing.Color) e.NewValue;
								}
							}
						}
					} 
				}
			} 
		}
	}
	#endregion // AspectShapeFillColorChange
	
	#region PortChangeRule2
	/// <summary>
	/// ChangeRule: typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port), FireTime=TopLevelCommit
	/// </summary>
	[RuleOn(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port), FireTime=TimeToFire.TopLevelCommit)]
	internal sealed class PortChangeRule2 : ChangeRule
	{
		/// <summary>
		/// ElementAttributeChanged
		/// </summary>
		public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
		{
			// The cast result is used without a null check, which relies on the rule being
			// registered only for Port.
			global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port port = e.ModelElement as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port;
			bool ok=false;
			if (port.ArchitecturalElement != null)
			{
				// NewValue and OldValue are objects, so != compares references; two equal strings
				// held as different instances still count as a change.
				if ((e.MetaAttribute.Id.Equals(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port.ArchElemPlayedRoleMetaAttributeGuid)) && (e.NewValue != e.OldValue))
				{
					foreach(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Aspect aspect in port.ArchitecturalElement.Aspects) 
					{
						foreach (TORRADOR.DALLARIA.PrismaDSL.DomainModel.PlayedRole pr in aspect.PlayedRoles)
						{
							// Matching is by name only, and the loop does not stop on a match, so
							// if several aspects have played roles with the same name the last one
							// found wins.
							if (e.NewValue.ToString() == pr.Name)
							{
								port.PlayedRole = pr;
								ok = true;
							}
						}
					}
					//search in any system aggregation
					if ((port.ArchitecturalElement is TORRADOR.DALLARIA.PrismaDSL.DomainModel.Sistem) && !ok)
					{
						TORRADOR.DALLARIA.PrismaDSL.DomainModel.Sistem sis = port.ArchitecturalElement as TORRADOR.DALLARIA.PrismaDSL.DomainModel.Sistem;
						// If no played role is found anywhere, the port keeps its previous
						// PlayedRole while the name attribute already holds the new text.
						ok = SearchSystemPlayedRole(e.NewValue.ToString(), sis, port); 
					}
				}
			}
		}
		
		///Search the PlayedRole correspondent to the architectural element aggregated in a system and return false if no found
		private bool SearchSystemPlayedRole(String playedRole, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Sistem system, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port port)
		{
			bool ok = false;
			foreach (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalElement ae in system.ArchitecturalElements)
			{
				foreach (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Aspect a in  ae.Aspects)
				{
					foreach (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.PlayedRole pr in a.PlayedRoles)
					{
						// The first match in a depth-first walk wins; once a role is found the
						// search stops at every level through the returned true.
						if(playedRole == pr.Name)
						{
							port.PlayedRole = pr;
							return true;
						}
					}
				}
				// The system's own aspects are searched before its nested systems, and each nested
				// system is searched in turn after its aspects.
				if (ae is TORRADOR.DALLARIA.PrismaDSL.DomainModel.Sistem)
				{
					TORRADOR.DALLARIA.PrismaDSL.DomainModel.Sistem sis = ae as TORRADOR.DALLARIA.PrismaDSL.DomainModel.Sistem;
					// The result of the recursive search is stored in ok but the loop goes on, so
					// a later sibling that finds nothing can set ok back to false even though
					// PlayedRole was already assigned.
					ok = SearchSystemPlayedRole(playedRole, sis, port); 
				}
			}
			return ok;
		}
	}
	#endregion // PortChangeRule2
	
	#region PortChangeRule3
	/// <summary>
	/// ChangeRule: typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port), FireTime=TopLevelCommit
	/// </summary>
	[RuleOn(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port), FireTime=TimeToFire.TopLevelCommit)]
	internal sealed class PortChangeRule3 : ChangeRule
	{
		/// <summary>
		/// ElementAttributeChanged
		/// </summary>
		public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
		{
			bool ok = false;
			global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port port = e.ModelElement as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port;
			if (port.ArchitecturalElement != null)
			{
				if ((e.MetaAttribute.Id.Equals(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port.ArchElemInterfacesMetaAttributeGuid)) && (e.NewValue != e.OldValue))
				{
					foreach(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Aspect aspect in port.ArchitecturalElement.Aspects) 
					{
						foreach (TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface i in aspect.Interfaces)
						{
							// As with played roles, the last interface whose name matches across
							// all aspects is the one kept.
							if (e.NewValue.ToString() == i.Name)
							{
								port.Interface = i;
								ok = true;
							}
						}
					}
					//search in any system aggregation
					if ((port.ArchitecturalElement is TORRADOR.DALLARIA.PrismaDSL.DomainModel.Sistem) && !ok)
					{
						TORRADOR.DALLARIA.PrismaDSL.DomainModel.Sistem sis = port.ArchitecturalElement as TORRADOR.DALLARIA.PrismaDSL.DomainModel.Sistem;
						// Nested systems are searched only when no aspect of the element itself
						// offers a matching interface.
						ok = SearchSystemInterface(e.NewValue.ToString(), sis, port); 
					}
				}
			}
		}
		
		///Search the Interface correspondent to the architectural element aggregated in a system and return false if no found
		private bool SearchSystemInterface(String interfaz, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Sistem system, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port port)
		{
			bool ok = false;
			foreach (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalElement ae in system.ArchitecturalElements)
			{
				foreach (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Aspect a in  ae.Aspects)
				{
					foreach (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface i in  a.Interfaces)
					{
						if(interfaz == i.Name)
						{
							port.Interface = i;
							return true;
						}
					}
				}
				if (ae is TORRADOR.DALLARIA.PrismaDSL.DomainModel.Sistem)
				{
					TORRADOR.DALLARIA.PrismaDSL.DomainModel.Sistem sis = ae as TORRADOR.DALLARIA.PrismaDSL.DomainModel.Sistem;
					// As in SearchSystemPlayedRole, a later unsuccessful sibling search can
					// overwrite ok with false after the interface was already set.
					ok = SearchSystemInterface(interfaz, sis, port); 
				}
			}
			return ok;
		}
	}
	#endregion // PortChangeRule3
	
	#region PortHasPlayedRoleRolePlayerChangeRule
	/// <summary>
	/// RolePlayerChangeRule: typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.PortHasPlayedRole), FireTime=TopLevelCommit
	/// </summary>
	[RuleOn(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.PortHasPlayedRole), FireTime=TimeToFire.TopLevelCommit)]
	internal sealed class PortHasPlayedRoleRolePlayerChangeRule : RolePlayerChangeRule
	{
		/// <summary>
		/// Rule to process changes in the association
		/// </summary>
		public override void RolePlayerChanged(RolePlayerChangedEventArgs  e) 
		{
			TORRADOR.DALLARIA.PrismaDSL.DomainModel.PortHasPlayedRole link = e.ElementLink as TORRADOR.DALLARIA.PrismaDSL.DomainModel.PortHasPlayedRole;
			TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port port = link.Port;
			TORRADOR.DALLARIA.PrismaDSL.DomainModel.PlayedRole pr = link.PlayedRole;
			// A played role with no interface leaves the port's interface and its interface name
			// unchanged.
			if (pr.Interface != null)
			{
				// Only a change of the played-role end of the link is handled; re-linking to
				// another port is ignored.
				if (e.MetaRelationship.Id.Equals(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.PortHasPlayedRole.PlayedRoleMetaRoleGuid)) 
				{
					if (e.NewRolePlayer != e.OldRolePlayer) 
					{
						// The interface reference and the name shown in ArchElemInterfaces are set
						// together so that they stay consistent; the name change then fires
						// PortChangeRule3, which looks the interface up by that name.
						port.Interface = pr.Interface;
						port.ArchElemInterfaces = pr.Interface.Name;
					}
				}
			}
		}
	}
	#endregion // PortHasPlayedRoleRolePlayerChangeRule 
	
	#region PortHasPlayedRoleAddRule
	/// <summary>
	/// AddRule: typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.PortHasPlayedRole), FireTime=TopLevelCommit
	/// </summary>
	[RuleOn(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.PortHasPlayedRole), FireTime=TimeToFire.TopLevelCommit)]
	internal sealed class PortHasPlayedRoleAddRule : AddRule
	{
		/// <summary>
		/// Rule to process changes in the association
		/// </summary>
		public override void ElementAdded(ElementAddedEventArgs  e) 
		{
			TORRADOR.DALLARIA.PrismaDSL.DomainModel.PortHasPlayedRole link = e.ModelElement as TORRADOR.DALLARIA.PrismaDSL.DomainModel.PortHasPlayedRole;
			TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port port = link.Port;
			TORRADOR.DALLARIA.PrismaDSL.DomainModel.PlayedRole pr = link.PlayedRole;
			// A newly linked played role copies its interface to the port, the same way a role
			// change does in PortHasPlayedRoleRolePlayerChangeRule.
			if (pr.Interface != null)
			{
				port.ArchElemInterfaces = pr.Interface.Name;
				port.Interface = pr.Interface;
			}
		}
	}
	#endregion // PortHasPlayedRoleAddRule

	#region InitialStateShapeAddRule
	/// <summary>
	/// AddRule: typeof(global::TORRADOR.DALLARIA.PrismaDSL.Designer.InitialStateShape), FireTime=TopLevelCommit
	/// </summary>
	[RuleOn(typeof(global::TORRADOR.DALLARIA.PrismaDSL.Designer.InitialStateShape), FireTime=TimeToFire.TopLevelCommit)]
	public sealed class InitialStateShapeAddRule : AddRule
	{
		/// <summary>
		/// ElementAdded
		/// </summary>
		public override void ElementAdded(ElementAddedEventArgs e)
		{
			InitialStateShape shape = e.ModelElement as InitialStateShape;
			if (shape != null)
			{
				TORRADOR.DALLARIA.PrismaDSL.DomainModel.InitialState state = shape.ModelElement as TORRADOR.DALLARIA.PrismaDSL.DomainModel.InitialState;
				if (state != null) 
				{
					if (state.Protocol != null) 
					{
						TORRADOR.DALLARIA.PrismaDSL.DomainModel.Aspect aspect = state.Protocol.Aspect;
						if (aspect != null) 
						{
							// Every aspect shape is visited and each one overwrites the location,
							// so when an aspect appears in several diagrams the initial state ends
							// up next to the last shape visited.
							foreach (AspectShape prs in aspect.AssociatedPresentationElements) 
							{
								// The initial state is placed 0.2 to the right of and 1 below the
								// aspect shape's top-left corner; for an aspect at (2, 3) that
								// gives (2.2, 4).
								shape.Location = new PointD (prs.Location.X + 0.2,prs.Location.Y + 1);
								// A z-order of 10 keeps the initial state drawn above an aspect
								// shape that has a lower z-order.
								shape.ZOrder = 10;   
							} 
						} 
					}
				}
			} 
		}
	}
	#endregion // InitialStateShapeAddRule
	#endregion // Rule classes
	
}
