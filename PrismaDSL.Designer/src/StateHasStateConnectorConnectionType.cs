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
	public class StateHasStateConnectorConnectionType : ShapeToShapeConnectionType
	{
		#region Constructors and Factory

		/// <summary>
		/// Created lazily by Instance and shared by every StateHasStateConnectorConnectAction.
		/// </summary>
		static StateHasStateConnectorConnectionType instance;
		public StateHasStateConnectorConnectionType()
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
				// All four kinds of state shape are allowed at both ends; the direction rules are
				// enforced in CanCreateConnection.
				List<Type> shapes = new List<Type>();
				shapes.Add(typeof(StateShape));
				shapes.Add(typeof(SubStateShape));
				shapes.Add(typeof(InitialStateShape));
				shapes.Add(typeof(FinalStateShape));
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
				List<Type> shapes = new List<Type>();
				shapes.Add(typeof(StateShape));
				shapes.Add(typeof(SubStateShape));
				shapes.Add(typeof(InitialStateShape));
				shapes.Add(typeof(FinalStateShape));
				return shapes.AsReadOnly();
			}
		}

		/// <summary>
		/// Static accessor for this connection type.
		/// </summary>
		public static StateHasStateConnectorConnectionType Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new StateHasStateConnectorConnectionType();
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
			
			if ((sourceShape != null) && (targetShape != null))
			{
				State st1 = sourceShape.ModelElement as State;
				State st2 = targetShape.ModelElement as State;
				
				if ((st1 != null) && (st2 != null)) 
				{
					// The transition is stored on the target state: the source is added to the
					// target's Source collection.
					st2.Source.Add(st1);
				}
			}
		}
		#endregion
		#region CanCreateConnection
		/// <summary>
		/// Determines whether this instance [can create connection] the specified state1.
		/// </summary>
		/// <param name="state1">The state1.</param>
		/// <param name="state2">The state2.</param>
		/// <param name="connectionWarning">The connection warning.</param>
		/// <returns>
		/// 	<c>true</c> if this instance [can create connection] the specified state1; otherwise, <c>false</c>.
		/// </returns>
		public override bool CanCreateConnection(ShapeElement state1, ShapeElement state2, ref string connectionWarning)
		{
			TORRADOR.DALLARIA.PrismaDSL.DomainModel.State estado1 = null;
			TORRADOR.DALLARIA.PrismaDSL.DomainModel.State estado2 = null;
			TORRADOR.DALLARIA.PrismaDSL.DomainModel.Aspect aspecto1 = null;
			TORRADOR.DALLARIA.PrismaDSL.DomainModel.Aspect aspecto2 = null;
			
			StateShape sh1 = ConnectorConnectAction.TopLevelShape(state1) as StateShape;
			FinalStateShape sh4 = ConnectorConnectAction.TopLevelShape(state1) as FinalStateShape;
			SubStateShape sh5 = ConnectorConnectAction.TopLevelShape(state1) as SubStateShape;
			InitialStateShape sh6 = ConnectorConnectAction.TopLevelShape(state1) as InitialStateShape;
			
			// Exactly one of these casts can succeed, so estado1 comes from whichever shape type
			// the source is.
			if(sh1!=null) estado1=sh1.ModelElement as TORRADOR.DALLARIA.PrismaDSL.DomainModel.State;
			if(sh4!=null) estado1=sh4.ModelElement as TORRADOR.DALLARIA.PrismaDSL.DomainModel.State;
			if(sh5!=null) estado1=sh5.ModelElement as TORRADOR.DALLARIA.PrismaDSL.DomainModel.State;
			if(sh6!=null) estado1=sh6.ModelElement as TORRADOR.DALLARIA.PrismaDSL.DomainModel.State;
			
			// A state without a protocol has no aspect, and that skips the same-aspect check
			// below.
			if(estado1.Protocol!=null) aspecto1=estado1.Protocol.Aspect;
						
			InitialStateShape sh2 = ConnectorConnectAction.TopLevelShape(state2) as InitialStateShape;
			StateShape sh3 = ConnectorConnectAction.TopLevelShape(state2) as StateShape;
			SubStateShape sh7 = ConnectorConnectAction.TopLevelShape(state2) as SubStateShape;
			FinalStateShape sh8 = ConnectorConnectAction.TopLevelShape(state2) as FinalStateShape;
			
			if(sh3!=null){
				estado2=sh3.ModelElement as TORRADOR.DALLARIA.PrismaDSL.DomainModel.State;
			
				if(estado2.Protocol!=null) aspecto2=estado2.Protocol.Aspect;
			}		
			if(sh8!=null){
				estado2=sh8.ModelElement as TORRADOR.DALLARIA.PrismaDSL.DomainModel.State;
			
				if(estado2.Protocol!=null) aspecto2=estado2.Protocol.Aspect;
			}
			if(sh7!=null){
				estado2=sh7.ModelElement as TORRADOR.DALLARIA.PrismaDSL.DomainModel.State;
			
				if(estado2.Protocol!=null) aspecto2=estado2.Protocol.Aspect;
			}
			if(sh2!=null){
				estado2=sh2.ModelElement as TORRADOR.DALLARIA.PrismaDSL.DomainModel.State;
			
				if(estado2.Protocol!=null) aspecto2=estado2.Protocol.Aspect;
			}
			
			// The aspect check runs only when both states have a protocol; if either lacks one,
			// states from different aspects can still be linked.
			if(aspecto1 != null && aspecto2 != null){
				if(!aspecto1.Equals(aspecto2)){
					connectionWarning = "States must be link with states in the same aspect.";
					return false;
				}
			}
			
			//Final states can not be origin.
			if(sh4!=null)
			{
				connectionWarning = "FinalStates haven't outcoming links.";
				return false;
			}
			
			// Refuses links from a normal state or substate into an initial state; an
			// initial-to-initial link is left to the last check.
			if((sh1!=null || sh5!=null) && sh2!=null)
			{
				connectionWarning = "InitialStates haven´t incoming links.";
				return false;
			}
			
			// The source must be an initial state, a state or a substate, and the target must be a
			// state, substate or final state. So an initial-to-initial link is refused with no
			// warning.
			if(!(((sh6==null && sh1==null && sh5==null) || (sh3!=null || sh7!=null || sh8!=null)) && (sh6!=null || sh1!=null || sh5!=null))) return false;
			
			return true;
		}
		#endregion
 	}
}
