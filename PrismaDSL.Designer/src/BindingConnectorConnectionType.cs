/*
 * Defines which shape pairs a binding connector may join and how the link is made. Both ends must
 * resolve to a PortShape. CanCreateConnection then applies the model rules and returns a warning
 * text when it refuses, and CreateConnection adds the source port to the target port's BiTarget
 * collection. One lazily created instance is shared through Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualStudio.Modeling.Utilities;
using Microsoft.VisualStudio.Modeling.Diagrams;
using System.Collections;
using System.Windows.Forms;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	public class BindingConnectorConnectionType
        : ShapeToShapeConnectionType
	{
		/// <summary>
		/// Backing field for Instance; it stays null until the first access.
		/// </summary>
		private static BindingConnectorConnectionType instance;

		public BindingConnectorConnectionType() : base() { }

		public override IList<Type> SourceShapeTypes
		{
			get {
				// A new read-only list is built on each get, so callers cannot alter the allowed
				// types.
				List<Type> types = new List<Type>();
				types.Add(typeof(PortShape));
				return types.AsReadOnly();
			}
		}

		public override IList<Type> TargetShapeTypes
		{
			get {
				List<Type> types = new List<Type>();
				types.Add(typeof(PortShape));
                return types.AsReadOnly();
			}
		} 

		public static BindingConnectorConnectionType Instance
		{
			get {
				if (instance == null)
				{
					instance = new BindingConnectorConnectionType();
				}
				return instance;
			}
		}

		public override bool IsValidSourceInstance(ShapeElement shape)
		{
			// The shape is resolved to its top-level shape first, so the test is made on the
			// containing shape's type.
			if (!SourceShapeTypes.Contains(ConnectorConnectAction.TopLevelShape(shape).GetType()))
				return false;

			return base.IsValidSourceInstance(shape);

		}

		/// <summary>
		/// Model-element checks accept anything; filtering is done at shape level and in
		/// CanCreateConnection.
		/// </summary>
		public override bool IsValidSourceInstance(Microsoft.VisualStudio.Modeling.ModelElement element)
		{
			return true;
		}

		public override bool IsValidTargetInstance(Microsoft.VisualStudio.Modeling.ModelElement element)
		{
			return true;
		} 

		public override void CreateConnection(Shape sourceShape, Shape targetShape)
		{
			// These checks throw before any model change, so the repeated null tests below always
			// pass.
			if (sourceShape == null)
				throw new ArgumentNullException("sourceShape");

			if (targetShape == null)
				throw new ArgumentNullException("targetShape");

			if (sourceShape != null && targetShape != null)
			{ 
                Port port1;
                Port port2;

				if (sourceShape != null && targetShape != null)
				{
					port1 = sourceShape.ModelElement as Port;
					port2 = targetShape.ModelElement as Port;

					// If either shape's element is not a Port, nothing is created and no error is
					// raised.
					if (port1 != null && port2 != null)
					{
                        // The link is recorded from port2's side by adding port1 to port2's
                        // BiTarget collection.
                        port2.BiTarget.Add(port1);
					}
				}
			}
		}

		/// <summary>
		/// Checks run in order and stop at the first failure, each writing its reason to
		/// connectionWarning. Both ends must be PortShapes, the ports must be distinct and belong
		/// to different architectural elements, at least one must belong to a Sistem, and the two
		/// must not already be linked in either direction.
		/// </summary>
		public override bool CanCreateConnection(ShapeElement port1, ShapeElement port2, ref string connectionWarning)
		{
			PortShape _port1shape = ConnectorConnectAction.TopLevelShape(port1) as PortShape;
			PortShape _port2shape = ConnectorConnectAction.TopLevelShape(port2) as PortShape;
			Port _port1;
			Port _port2;
			ArchitecturalElement architecturalElement1;
			ArchitecturalElement architecturalElement2;

			if (_port1shape == null || _port2shape == null)
				return false;

			_port1 = _port1shape.ModelElement as Port;
			_port2 = _port2shape.ModelElement as Port;

			if (_port1.Equals(_port2))
			{
				connectionWarning = "The port " + _port1.Name + " can link with the port " + _port2.Name + ".";
				return false;
			}
			else
			{
				architecturalElement1 = _port1.ArchitecturalElement;
				architecturalElement2 = _port2.ArchitecturalElement;

				if (architecturalElement1.Equals(architecturalElement2))
				{
					connectionWarning = "The port " + _port1.Name + " must linked with a port of different architectural element.";
					return false;
				}
				else
				{
					if (!(_port1.ArchitecturalElement is Sistem || _port2.ArchitecturalElement is Sistem))
					{
						connectionWarning = "One of the ports joined by a binding must be a sistem port."; 
						return false;
					}
					else
					{
						
						PortMoveableCollection biSource1 = _port1.BiSource;
						PortMoveableCollection biTarget1 = _port1.BiTarget;
						PortMoveableCollection biSource2 = _port2.BiSource;
						PortMoveableCollection biTarget2 = _port2.BiTarget;

						// All four collections are scanned so an existing link is found whichever
						// port was the source. For example, if port2 already lists port1 in
						// BiTarget, a second binding between them is refused.
						if (biSource1.Count != 0)  // la binding es de este tipo: port1 -> port2
						{
							for (int i = 0; i < biSource1.Count; i++)
							{
								Port _porttemp = biSource1[i];
								if (_porttemp.Equals(_port2))
								{
									connectionWarning = "This two ports already connected by a binding.";
									return false;
								}
							}
						}

						if (biTarget1.Count != 0)  // la binding es de este tipo: port1 <- port2
						{
							for (int i = 0; i < biTarget1.Count; i++)
							{
								Port _porttemp = biTarget1[i];
								if (_porttemp.Equals(_port2))
								{
									connectionWarning = "This two ports already connected by a binding.";
									return false;
								}
							}
						}

						if (biSource2.Count != 0)  // la binding es de este tipo: port1 <- port2
						{
							for (int i = 0; i < biSource2.Count; i++)
							{
								Port _porttemp = biSource2[i];
								if (_porttemp.Equals(_port1))
								{
									connectionWarning = "This two ports already connected by a binding.";
									return false;
								}
							}
						}

						if (biTarget2.Count != 0)  // la binding es de este tipo: port1 -> port2
						{
							for (int i = 0; i < biTarget2.Count; i++)
							{
								Port _porttemp = biTarget2[i];
								if (_porttemp.Equals(_port1))
								{
									connectionWarning = "This two ports already connected by a binding.";
									return false;
								}
							}
						}
						
						// Only reached when no existing link joins the two ports.
						return true;
					}
				}
			}

        }

    }
}
