using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Utilities;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	/// <summary>
	/// The shape-to-shape connection factory.
	/// </summary>
	public class ArchitecturalElementHasAspectConnectorConnectionType : ShapeToShapeConnectionType
	{
		#region Constructors and Factory

		/// <summary>
		/// Created lazily by Instance and shared by every connect action that uses this connection
		/// type.
		/// </summary>
		static ArchitecturalElementHasAspectConnectorConnectionType instance;
		public ArchitecturalElementHasAspectConnectorConnectionType()
			: base()
		{
		}

		/// <summary>
		/// Gets a ReadOnlyCollection containing Types of SourceShapes.
		/// </summary>
		public override IList<Type> SourceShapeTypes
		{
			get
			{			
				// A new read-only list is built on each call, so callers cannot change the set of
				// allowed shapes.
				List<Type> shapes = new List<Type>();
				shapes.Add(typeof(ComponentShape));
				shapes.Add(typeof(ConectorShape));
				shapes.Add(typeof(SystemShape));
				return shapes.AsReadOnly();
			}
		}

		/// <summary>
		/// Gets a ReadOnlyCollection containing Types of TargetShapes.
		/// </summary>
		public override IList<Type> TargetShapeTypes
		{
			get
			{			
				// Only aspect shapes may be the target end of this link.
				List<Type> shapes = new List<Type>();
				shapes.Add(typeof(AspectShape));
				return shapes.AsReadOnly();
			}
		}

		/// <summary>
		/// Static accessor for this connection type.
		/// </summary>
		public static ArchitecturalElementHasAspectConnectorConnectionType Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new ArchitecturalElementHasAspectConnectorConnectionType();
				}
				return instance;				
			}
		}

		#endregion
		#region Sorce and Target instances
		/// <summary>
		/// Determines whether [is valid source instance] [the specified shape].
		/// </summary>
		/// <param name="shape">The shape.</param>
		/// <returns>
		/// 	<c>true</c> if [is valid source instance] [the specified shape]; otherwise, <c>false</c>.
		/// </returns>
		public override bool IsValidSourceInstance(ShapeElement shape)
		{
			// The test uses the top-level shape, so a compartment or child inside a component,
			// connector or system counts as that outer shape.
			if (!SourceShapeTypes.Contains(ConnectorConnectAction.TopLevelShape(shape).GetType())) return false;
       		return base.IsValidSourceInstance(shape);
		}
		
		/// <summary>
		/// Determines whether [is valid source instance] [the specified element].
		/// </summary>
		/// <param name="element">The element.</param>
		/// <returns>
		/// 	<c>true</c> if [is valid source instance] [the specified element]; otherwise, <c>false</c>.
		/// </returns>
		public override bool IsValidSourceInstance(ModelElement element)
		{
			// Element-level checks always pass; the real validation happens in
			// CanCreateConnection.
			return true; 
		}
		
		/// <summary>
		/// Determines whether [is valid target instance] [the specified element].
		/// </summary>
		/// <param name="element">The element.</param>
		/// <returns>
		/// 	<c>true</c> if [is valid target instance] [the specified element]; otherwise, <c>false</c>.
		/// </returns>
		public override bool IsValidTargetInstance(ModelElement element)
		{
			return true; 
		}
		#endregion

		#region CreateConnection
		/// <summary>
		/// Creates the connection.
		/// </summary>
		/// <param name="sourceShape">The source shape.</param>
		/// <param name="targetShape">The target shape.</param>
		public override void CreateConnection(Shape sourceShape, Shape targetShape)
		{
			if (sourceShape == null) 
			{
				throw new ArgumentNullException("sourceShape"); 
			}
			
			if (targetShape == null) 
			{
				throw new ArgumentNullException("targetShape"); 
			}
			
			// Always true after the two guards above.
			if ((sourceShape != null) && (targetShape != null))
			{
				ArchitecturalElement ae = sourceShape.ModelElement as ArchitecturalElement;
				Aspect asp = targetShape.ModelElement as Aspect;
				
				// A shape whose model element is not the expected type is ignored silently, and no
				// link is made.
				if ((ae != null) && (asp != null)) 
				{
					// The link is added from the aspect's side; adding to the aspect's
					// ArchitecturalElement collection puts the element in the relationship.
					asp.ArchitecturalElement.Add(ae);
				}
			}
		}
		#endregion
		#region CanCreateConnection
		/// <summary>
		/// Determines whether this instance [can create connection] the specified source EA.
		/// </summary>
		/// <param name="sourceEA">The source EA.</param>
		/// <param name="targetAspect">The target aspect.</param>
		/// <param name="connectionWarning">The connection warning.</param>
		/// <returns>
		/// 	<c>true</c> if this instance [can create connection] the specified source EA; otherwise, <c>false</c>.
		/// </returns>
		public override bool CanCreateConnection(ShapeElement sourceEA, ShapeElement targetAspect, ref string connectionWarning)
		{
			// One flag per kind of source; each is set once the first matching concern is found,
			// and later matches leave it unchanged.
			bool existAspect = false;
			bool existAspectConector= false;
			bool existAspectSistem = false;
			ComponentShape sh1 = ConnectorConnectAction.TopLevelShape(sourceEA) as ComponentShape;
			ConectorShape sh11 = ConnectorConnectAction.TopLevelShape(sourceEA) as ConectorShape;
			SystemShape sh12 = ConnectorConnectAction.TopLevelShape(sourceEA) as SystemShape;
			AspectShape sh2 = ConnectorConnectAction.TopLevelShape(targetAspect) as AspectShape;
			
			// Exactly one of sh1, sh11 and sh12 can be non-null, because a shape has only one
			// runtime type; that choice picks which block below runs.
			if ((sh1 == null && sh11 == null && sh12 == null) || (sh2 == null)) return false;
			
			Aspect auxAspect = sh2.ModelElement as Aspect;
			
			// Runs only when the source is a component, so sh1 is non-null here.
			if (sh11 == null && sh12 == null)
			{
				//Component aspect not repeated and must not be a coordination aspect.
				Component aux = sh1.ModelElement as Component;			
				foreach (Aspect asp in aux.Aspects)
					if (asp.Concern.Equals(auxAspect.Concern) && !existAspect) existAspect = true;
					
			    // A duplicate concern is reported before the coordination rule, so a repeated
			    // coordination aspect gets the duplicate warning.
			    if (existAspect) 
				{
					connectionWarning = "The component " + aux.Name + " has not two aspects with the same type. The type " + auxAspect.Concern 
					                    + " already in architectural element."; 
					return false;
				} 	
			    if ((auxAspect.Concern).Equals(AspectConcern.Coordination)) 
				{
					connectionWarning = "The component " + aux.Name + " has not coordination aspect.";
					return false;
				}			
			}
			
			// Runs only when the source is a connector; connectors take the complementary rule and
			// refuse functional aspects.
			if (sh1 == null && sh12 == null)
			{
				//Connector aspect not repeated and must not be a functional aspect.
				Conector aux = sh11.ModelElement as Conector;			
				foreach (Aspect asp in aux.Aspects)
					if (asp.Concern.Equals(auxAspect.Concern) && !existAspectConector) existAspectConector = true;
					
			    if (existAspectConector) 
				{
					connectionWarning = "The connector " + aux.Name + " has not two aspects with types " + auxAspect.Concern + "."; 
					return false;
				} 
			    if ((auxAspect.Concern).Equals(AspectConcern.Functional)) 
				{
					connectionWarning = "The connector " + aux.Name + " has not functional aspect.";
					return false;
				}
			}
			
			// Runs only when the source is a system; it follows the same rules as a component.
			if (sh1 == null && sh11 == null)
			{
				//System aspect not repeated and must not be a coordination aspect.
				Sistem aux = sh12.ModelElement as Sistem;			
				foreach (Aspect asp in aux.Aspects)
					if (asp.Concern.Equals(auxAspect.Concern) && !existAspectSistem) existAspectSistem = true;
					
			    if (existAspectSistem) 
				{
					connectionWarning = "The system " + aux.Name + " has not two aspects with type " + auxAspect.Concern + "."; 
					return false;
				} 	
			    if ((auxAspect.Concern).Equals(AspectConcern.Coordination)) 
				{
					connectionWarning = "The system " + aux.Name + " has not coordination aspect.";
					return false;
				}
			}
		
			
			// If none of the blocks returned false, the link is allowed.
			return true;
		}
		#endregion
 	}
}
