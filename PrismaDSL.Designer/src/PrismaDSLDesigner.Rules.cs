/*
 * Makes ports follow their connector: when a ConectorShape's absolute bounds change with a new
 * location, every presentation shape of each port owned by that connector is moved by the same
 * offset. The rule runs once per top-level transaction commit.
 */
using System;
using System.Collections;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Validation;
using Microsoft.VisualStudio.Modeling.Shell;
using TORRADOR.DALLARIA.PrismaDSL.Designer.Diagram;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	#region ConectorShapeChangesRule class

	[RuleOn(typeof(ConectorShape), FireTime=TimeToFire.TopLevelCommit)]
	public sealed class ConectorShapeChangesRule : ChangeRule
	{

		public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
		{
			ConectorShape conectorShape = e.ModelElement as ConectorShape;
			TORRADOR.DALLARIA.PrismaDSL.DomainModel.Conector conector = (conectorShape == null) ? null : conectorShape.ModelElement as TORRADOR.DALLARIA.PrismaDSL.DomainModel.Conector;
		
			if (conectorShape != null && e.MetaAttribute.Id == NodeShape.AbsoluteBoundsMetaAttributeGuid) 
			{
				RectangleD newValue = (RectangleD) e.NewValue;
				RectangleD oldValue = (RectangleD) e.OldValue;

				// A resize that keeps the location leaves port shapes where they are.
				if (!newValue.Location.Equals(oldValue.Location))
				{
					// Ports are found by scanning the whole architectural model and keeping those
					// whose ArchitecturalElement is this connector.
					foreach (TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port port in conector.ArchitecturalModel.Ports)
					{
						if (port.ArchitecturalElement != null && port.ArchitecturalElement.Equals(conector))
						{
							ArrayList mapportShapes = port.AssociatedPresentationElements;

							for (int i = 0; i < mapportShapes.Count; i++)
								{
								PortShape portShape = mapportShapes[i] as PortShape;

								// Offset is new minus old location; moving from (1,1) to (3,2)
								// shifts each port shape by (2,1).
								SizeD moveSize = new SizeD(newValue.Location.X - oldValue.Location.X, newValue.Location.Y - oldValue.Location.Y);
								portShape.Location = portShape.Location + moveSize;
							}
						}
					}

				}
			}
		}

  
	}
	#endregion ConectorShapeChangesRule class
}
