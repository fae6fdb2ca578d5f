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
	public class AspectHasInterfaceConnectorConnectionType : ShapeToShapeConnectionType
	{
		#region Constructors and Factory

		/// <summary>
		/// Created lazily by Instance and shared by every AspectHasInterfaceConnectorConnectAction.
		/// </summary>
		static AspectHasInterfaceConnectorConnectionType instance;
		public AspectHasInterfaceConnectorConnectionType()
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
				List<Type> shapes = new List<Type>();
				shapes.Add(typeof(AspectShape));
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
				shapes.Add(typeof(InterfaceShape));
				return shapes.AsReadOnly();
			}
		}

		/// <summary>
		/// Static accessor for this connection type.
		/// </summary>
		public static AspectHasInterfaceConnectorConnectionType Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new AspectHasInterfaceConnectorConnectionType();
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
			// The test uses the top-level shape, so a click inside an aspect's nested parts still
			// counts as the aspect.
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
			// Element-level checks always pass; the duplicate check is in CanCreateConnection.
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
				Aspect asp = sourceShape.ModelElement as Aspect;
				Interface inter = targetShape.ModelElement as Interface;
				
				if ((asp != null) && (inter != null)) 
				{
					// The link is added from the interface's side, through its Aspect collection.
					inter.Aspect.Add(asp);
				}
			}
		}
		#endregion
		#region CanCreateConnection
		/// <summary>
		/// Determines whether this instance [can create connection] the specified source aspect.
		/// </summary>
		/// <param name="sourceAspect">The source aspect.</param>
		/// <param name="targetInterface">The target interface.</param>
		/// <param name="connectionWarning">The connection warning.</param>
		/// <returns>
		/// 	<c>true</c> if this instance [can create connection] the specified source aspect; otherwise, <c>false</c>.
		/// </returns>
		public override bool CanCreateConnection(ShapeElement sourceAspect, ShapeElement targetInterface, ref string connectionWarning)
		{
			bool exist = false;
			AspectShape sh1 = ConnectorConnectAction.TopLevelShape(sourceAspect) as AspectShape;
			InterfaceShape sh2 = ConnectorConnectAction.TopLevelShape(targetInterface) as InterfaceShape;
			
			// Refuses the link without a warning when either end is not the expected shape.
			if (sh2 == null || sh1 == null) return false;
			
			Aspect auxAspect = sh1.ModelElement as Aspect;
			Interface auxInterface = sh2.ModelElement as Interface;
		
			//It is a different interface for each aspect-interface.
			foreach (Interface inter in auxAspect.Interfaces){
				if(auxInterface.Name.Equals(inter.Name) && !exist) exist = true;
			}
			
			if (exist) 
			{
				connectionWarning = "The interface " + auxInterface.Name + " can only link with the aspect " + auxAspect.Name + " once."; 
				return false;
			} 
	
			return true;
		}
		#endregion
 	}
}
