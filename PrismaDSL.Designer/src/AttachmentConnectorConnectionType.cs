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
	public class AttachmentConnectorConnectionType : ShapeToShapeConnectionType
	{
		#region Constructors and Factory

		/// <summary>
		/// Created lazily by Instance and shared by every AttachmentConnectorConnectAction.
		/// </summary>
		static AttachmentConnectorConnectionType instance;
		public AttachmentConnectorConnectionType()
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
				shapes.Add(typeof(PortShape));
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
				shapes.Add(typeof(PortShape));
				return shapes.AsReadOnly();
			}
		}

		/// <summary>
		/// Static accessor for this connection type.
		/// </summary>
		public static AttachmentConnectorConnectionType Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new AttachmentConnectorConnectionType();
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
			// The top-level shape must be a PortShape for the drag to start.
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
				Port portS1 = sourceShape.ModelElement as Port;
				Port portS2 = targetShape.ModelElement as Port;
				
				if ((portS1 != null) && (portS2!= null)) 
				{
					// The attachment is stored on the target port, through its AtTarget
					// collection.
					portS2.AtTarget.Add(portS1);
				}
			}
		}
		#endregion
		#region CanCreateConnection
		/// <summary>
		/// Determines whether this instance [can create connection] the specified port1.
		/// </summary>
		/// <param name="port1">The port1.</param>
		/// <param name="port2">The port2.</param>
		/// <param name="connectionWarning">The connection warning.</param>
		/// <returns>
		/// 	<c>true</c> if this instance [can create connection] the specified port1; otherwise, <c>false</c>.
		/// </returns>
		public override bool CanCreateConnection(ShapeElement port1, ShapeElement port2, ref string connectionWarning)
		{
			PortShape sh1 = ConnectorConnectAction.TopLevelShape(port1) as PortShape;
			PortShape sh2 = ConnectorConnectAction.TopLevelShape(port2) as PortShape;
			
			// Refuses the link without a warning when either end is not a port.
			if (sh1 == null || sh2 == null) return false;
			
			Port portAux1 = sh1.ModelElement as Port;
			Port portAux2 = sh2.ModelElement as Port;
			
			//It can't have a link attachment with the saime port in source and target.
			if(portAux1.Equals(portAux2)){
				connectionWarning = "The port " + portAux1.Name + " can not link with the port " + portAux2.Name + ".";
				return false;
			}
			
			// Each port is assumed to belong to an architectural element; the Equals call below
			// needs actAux1 to be non-null.
			ArchitecturalElement actAux1 = portAux1.ArchitecturalElement;
			ArchitecturalElement actAux2 = (portAux2).ArchitecturalElement;
			
			//The actives must be differents.
			if(actAux1.Equals(actAux2)){
				connectionWarning = "The port " + portAux1.Name + " must linked with a port of different architectural element.";
				return false;
			}
			
			//One of the active must be a Connector
			Conector con1 = actAux1 as Conector;
			Conector con2 = actAux2 as Conector;
			
			if(con1==null && con2==null){
				connectionWarning = "One of the architectural element joined by one attachement must be a connector.";
				return false;
			}
			
			//Not repeated connection in the same direction.
			PortMoveableCollection ports1SO = portAux1.AtSource;
			PortMoveableCollection ports1TO = portAux1.AtTarget;
			PortMoveableCollection ports2SO = portAux2.AtSource;
			PortMoveableCollection ports2TO = portAux2.AtTarget;
			
			// Both collections of both ports are searched, so an existing attachment in either
			// direction blocks a new one, not only one in the same direction.
			if(ports1SO.Count!=0){
				for(int i=0; i<ports1SO.Count;i++)
				{
					Port portAux=ports1SO[i];
					if(portAux.Equals(portAux2))
					{
						connectionWarning = "This two ports already connected by a attachement.";
						return false;
					}
				}
			}
			if(ports1TO.Count!=0){
				for(int i=0; i<ports1TO.Count;i++)
				{
					Port portAux=ports1TO[i];
					if(portAux.Equals(portAux2))
					{
						connectionWarning = "This two ports already connected by a attachement.";
						return false;
					}
				}
			}
			
			
			if(ports2SO.Count!=0){
				for(int i=0; i<ports2SO.Count;i++)
				{
					Port portAux=ports2SO[i];
					if(portAux.Equals(portAux1))
					{
						connectionWarning = "This two ports already connected by a attachement.";
						return false;
					}
				}
			}
			if(ports2TO.Count!=0){
				for(int i=0; i<ports2TO.Count;i++)
				{
					Port portAux=ports2TO[i];
					if(portAux.Equals(portAux1))
					{
						connectionWarning = "This two ports already connected by a attachement.";
						return false;
					}
				}
			}
			
			return true;
		}
		#endregion
 	}
}
