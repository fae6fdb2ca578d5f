/*
 * Places a newly attached port shape at a free spot around the outline of its owning component,
 * connector or system shape. The rule fires inline when an ArchitecturalElementHasPort link is
 * added. It reads the first presentation element of the owner and of the port, and acts only when
 * the port has neither an Interface nor a PlayedRole. For each existing port that has a shape, it
 * moves the new port to the next of twelve fixed slots around the owner. It then undoes that move
 * if the slot lines up with that existing port. The three owner kinds share one copy of the slot
 * logic, differing only in which shape's bounds they read.
 */
namespace TORRADOR.DALLARIA.PrismaDSL.Designer  {
	using System;
	using System.Collections;
	using System.Windows.Forms;
	using Microsoft.VisualStudio.Modeling;
	using Microsoft.VisualStudio.Modeling.Diagrams;
    using Microsoft.VisualStudio.Modeling.Validation;
    using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
	
	#region ArchitectureElementHasPortAddRule class
	/// <summary>
	/// AddRule on <see cref="ArchitecturalElementHasPort"/>.
	/// </summary>
	[RuleOn(typeof(ArchitecturalElementHasPort), FireTime=TimeToFire.Inline)]
	internal sealed class ArchitectureElementHasPort2AddRule : AddRule
	{
        /// <summary>
        /// Runs once per added link, inside the transaction that adds it, so every Location change
        /// here is part of that same change. The new port's final position comes from the sequence
        /// of moves and undos below. Each case computes its move from the port's current
        /// AbsoluteBounds, so it sets the position outright rather than adding an offset. The port
        /// therefore ends at the slot of the last iteration whose overlap check did not undo its
        /// move, or at its starting point if every check undid it.
        /// </summary>
        public override void ElementAdded(ElementAddedEventArgs e)
        {
			// Slot counter shared by all three owner blocks and never reset between them. It
			// advances once for each existing port that has a shape, not once per successful
			// placement. With four shaped ports, for example, slots 0 to 3 are tried in turn.
			int k = 0;  
			// The link's role properties give the owning element and the new port; any other
			// element type makes the rule do nothing.
			ArchitecturalElementHasPort ahp = e.ModelElement as ArchitecturalElementHasPort;
			if (ahp != null)
			{

				ArchitecturalElement ae = ahp.ArchitecturalElement;
				Port p = ahp.Ports;
				
				// Only the first shape of each element is used. If the element has no shape
				// yet, all three casts below are null and nothing is moved.
				ArrayList aeShapes = ae.AssociatedPresentationElements;
				// A port with no shape yet leaves this list empty, and the check below then skips
				// all placement.
				ArrayList pShapes = p.AssociatedPresentationElements;
				// Taking index 0 only when the list is non-empty avoids an index error for an
				// owner that has not been drawn yet.
				object aeShape = aeShapes.Count > 0 ? aeShapes[0] : null;
						
				// At most one of these casts is expected to match a given owner shape. Each of the
				// three blocks below is guarded by its own cast, so an unmatched owner kind leaves
				// the port where it is.
				ComponentShape cs = aeShape as ComponentShape;
				ConectorShape cts = aeShape as ConectorShape;
				SystemShape sts = aeShape as SystemShape;
				// Placement needs the port's own shape to move, so nothing happens until the port
				// is drawn.
				if (pShapes.Count > 0)
				{
					// The new port's first shape is the one moved in every case below; its width
					// and height are used as offsets in the slot targets.
					PortShape newPortShape = pShapes[0] as PortShape;
							
					// Only ports not yet bound to an interface or a played role are auto-placed.
					// Ports that already have either keep their current position.
					if (cs != null && p.Interface == null && p.PlayedRole == null)
					{
						// The component's port list is walked to drive the slot counter. Judging
						// by the !existingPort.Equals(p) tests in each case, it can include the
						// new port p itself.
						Component c = cs.ModelElement as Component;
					
						foreach (Port existingPort in c.Ports)
						{
							// Existing ports without a shape are skipped entirely and do not
							// advance k.
							ArrayList existingPortShapes = existingPort.AssociatedPresentationElements;
							if (existingPortShapes.Count > 0)
							{
								PortShape existingPortShape = existingPortShapes[0] as PortShape;
								// Each case moves the new port to one slot, tests it against only
								// the current existing port, and then advances k. Slots 0 to 3 sit
								// beside the left and right edges. Slots 4 to 7 sit above and
								// below the corners. Slots 8 to 11 sit above and below the middle.
								switch (k)
								{
									case 0:	
										// Slot 0 is left of the component, bottom-aligned with a
										// 0.15 inset. For example, take the owner at X=2, Y=1,
										// W=3, H=2, and a 0.2 by 0.2 port at (5,5). The move is
										// (5-(2-0.2), 5-(1+2-0.2-0.15)) = (3.2, 2.35). Subtracting
										// it puts the port at (1.8, 2.65), with its right edge
										// touching the component's left edge.
										SizeD move = new SizeD(newPortShape.AbsoluteBounds.X -  (cs.AbsoluteBounds.X - newPortShape.AbsoluteBounds.Width), newPortShape.AbsoluteBounds.Y - (cs.AbsoluteBounds.Location.Y + cs.AbsoluteBounds.Height - newPortShape.AbsoluteBounds.Height - 0.15));
										newPortShape.Location -= move;
										// Side slots count as taken when the new port's X exactly
										// equals the existing port's X and its Y lies within that
										// port's vertical extent. The existing port must not be p
										// itself. Adding the same move back restores the position
										// held before this case.
										if (newPortShape.Location.Y >= existingPortShape.Location.Y && newPortShape.Location.Y <= (existingPortShape.Location.Y + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.X == existingPortShape.Location.X && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										// k advances whether or not the move was undone, so a
										// refused slot is not retried for the next existing port.
										k = 1;
										break;
					
									case 1:
										// Slot 1 is left of the component again, but top-aligned:
										// Y is the owner's top plus 0.15.
										move = new SizeD(newPortShape.AbsoluteBounds.X - (cs.AbsoluteBounds.X - newPortShape.AbsoluteBounds.Width), newPortShape.AbsoluteBounds.Y - cs.AbsoluteBounds.Location.Y - 0.15);
										newPortShape.Location -= move;
										if (newPortShape.Location.Y >= existingPortShape.Location.Y && newPortShape.Location.Y <= (existingPortShape.Location.Y + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.X == existingPortShape.Location.X && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 2;
										break;
										
									case 2:
										// Slot 2 is right of the component, with the port's left
										// edge on the owner's right edge and bottom-aligned like
										// slot 0.
										move = new SizeD(newPortShape.AbsoluteBounds.X - (cs.AbsoluteBounds.X + cs.AbsoluteBounds.Width), newPortShape.AbsoluteBounds.Y - (cs.AbsoluteBounds.Y + cs.AbsoluteBounds.Height - newPortShape.AbsoluteBounds.Height - 0.15));
										newPortShape.Location -= move;
										if (newPortShape.Location.Y >= existingPortShape.Location.Y && newPortShape.Location.Y <= (existingPortShape.Location.Y + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.X == existingPortShape.Location.X && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 3;
										break;
										
									case 3:
										// Slot 3 is right of the component, top-aligned like slot
										// 1.
										move = new SizeD(newPortShape.AbsoluteBounds.X - (cs.AbsoluteBounds.X + cs.AbsoluteBounds.Width), newPortShape.AbsoluteBounds.Y - cs.AbsoluteBounds.Location.Y - 0.15);
										newPortShape.Location -= move;
										if (newPortShape.Location.Y >= existingPortShape.Location.Y && newPortShape.Location.Y <= (existingPortShape.Location.Y + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.X == existingPortShape.Location.X && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 4;
										break;
										
									case 4:
										// Slot 4 is above the top edge, with the port's bottom on
										// the owner's top and its left edge inset 0.15 from the
										// owner's left.
										move = new SizeD(newPortShape.AbsoluteBounds.X - cs.AbsoluteBounds.X - 0.15, newPortShape.AbsoluteBounds.Y - (cs.AbsoluteBounds.Location.Y - newPortShape.AbsoluteBounds.Height));
										newPortShape.Location -= move;
										// From here on the test is turned around for horizontal
										// edges. Y must match exactly and X must fall between the
										// existing port's X and X plus that port's
										// AbsoluteBounds.Height.
										if (newPortShape.Location.X >= existingPortShape.Location.X && newPortShape.Location.X <= (existingPortShape.Location.X + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.Y == existingPortShape.Location.Y && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 5;
										break;
									
									case 5:
										// Slot 5 is above the top edge at the right end: X is the
										// owner's right edge minus the port width minus 0.15.
										move = new SizeD(newPortShape.AbsoluteBounds.X - cs.AbsoluteBounds.X - (cs.AbsoluteBounds.Width - newPortShape.AbsoluteBounds.Width - 0.15), newPortShape.AbsoluteBounds.Y - (cs.AbsoluteBounds.Location.Y - newPortShape.AbsoluteBounds.Height));
										newPortShape.Location -= move;
										if (newPortShape.Location.X >= existingPortShape.Location.X && newPortShape.Location.X <= (existingPortShape.Location.X + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.Y == existingPortShape.Location.Y && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 6;
										break;
										
									case 6:
										// Slot 6 is below the bottom edge at the left end, with
										// the port's top on the owner's bottom.
										move = new SizeD(newPortShape.AbsoluteBounds.X - cs.AbsoluteBounds.X - 0.15, newPortShape.AbsoluteBounds.Y - (cs.AbsoluteBounds.Y + cs.AbsoluteBounds.Height));
										newPortShape.Location -= move;
										if (newPortShape.Location.X >= existingPortShape.Location.X && newPortShape.Location.X <= (existingPortShape.Location.X + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.Y == existingPortShape.Location.Y && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 7;
										break;
									case 7:
										// Slot 7 is below the bottom edge at the right end,
										// mirroring slot 5.
										move = new SizeD(newPortShape.AbsoluteBounds.X - cs.AbsoluteBounds.X - (cs.AbsoluteBounds.Width - newPortShape.AbsoluteBounds.Width - 0.15), newPortShape.AbsoluteBounds.Y - (cs.AbsoluteBounds.Y + cs.AbsoluteBounds.Height));
										newPortShape.Location -= move;
										if (newPortShape.Location.X >= existingPortShape.Location.X && newPortShape.Location.X <= (existingPortShape.Location.X + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.Y == existingPortShape.Location.Y && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 8;
										break;
										
									case 8:
										// Slot 8 is above the top edge just left of the centre.
										// With W=3 and a 0.2 wide port, X = owner X + 1.5 - 0.2 -
										// 0.15 = owner X + 1.15.
										move = new SizeD(newPortShape.AbsoluteBounds.X - cs.AbsoluteBounds.X - (cs.AbsoluteBounds.Width / 2 - newPortShape.AbsoluteBounds.Width - 0.15), newPortShape.AbsoluteBounds.Y - (cs.AbsoluteBounds.Y - newPortShape.AbsoluteBounds.Height));
										newPortShape.Location -= move;
										if (newPortShape.Location.X >= existingPortShape.Location.X && newPortShape.Location.X <= (existingPortShape.Location.X + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.Y == existingPortShape.Location.Y && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 9;
										break;
										
									case 9:
										// Slot 9 is above the top edge right of slot 8. With the
										// same sizes, X = owner X + 1.5 - 0.2 + 0.35 = owner X +
										// 1.65, which is 0.5 right of slot 8.
										move = new SizeD(newPortShape.AbsoluteBounds.X - cs.AbsoluteBounds.X - (cs.AbsoluteBounds.Width / 2 - newPortShape.AbsoluteBounds.Width + 0.35), newPortShape.AbsoluteBounds.Y - (cs.AbsoluteBounds.Y - newPortShape.AbsoluteBounds.Height));
										newPortShape.Location -= move;
										if (newPortShape.Location.X >= existingPortShape.Location.X && newPortShape.Location.X <= (existingPortShape.Location.X + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.Y == existingPortShape.Location.Y && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 10;
										break;
										
									case 10:
										// Slot 10 is below the bottom edge at the same X as slot
										// 8.
										move = new SizeD(newPortShape.AbsoluteBounds.X - cs.AbsoluteBounds.X - (cs.AbsoluteBounds.Width / 2 - newPortShape.AbsoluteBounds.Width - 0.15), newPortShape.AbsoluteBounds.Y - (cs.AbsoluteBounds.Y + cs.AbsoluteBounds.Height));
										newPortShape.Location -= move;
										if (newPortShape.Location.X >= existingPortShape.Location.X && newPortShape.Location.X <= (existingPortShape.Location.X + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.Y == existingPortShape.Location.Y && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 11;
										break;
										
									case 11:
										// Slot 11 is below the bottom edge at the same X as slot
										// 9; after it k is 12 and only the default branch remains.
										move = new SizeD(newPortShape.AbsoluteBounds.X - cs.AbsoluteBounds.X - (cs.AbsoluteBounds.Width / 2 - newPortShape.AbsoluteBounds.Width + 0.35), newPortShape.AbsoluteBounds.Y - (cs.AbsoluteBounds.Y + cs.AbsoluteBounds.Height));
										newPortShape.Location -= move;
										if (newPortShape.Location.X >= existingPortShape.Location.X && newPortShape.Location.X <= (existingPortShape.Location.X + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.Y == existingPortShape.Location.Y && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 12;
										break;
									// From the thirteenth shaped port on, no move is made and the
									// info box appears once for every further shaped port in the
									// list. The port keeps whatever position the earlier cases
									// left it in.
									default:
										MessageBox.Show("Too many ports in component to automatic redraw.", "Info");
										break;
										
								}
							}
						}
					}
					//Quando um Connector tem uma nova porta...
					if (cts != null && p.Interface == null && p.PlayedRole == null)
					{
						// The connector block repeats the component logic slot for slot, reading
						// the connector shape's bounds instead. Any change to slot positions or
						// overlap tests must be made in all three blocks to keep them consistent.
						Conector ct = cts.ModelElement as Conector;
					
						// As with components, only shaped ports of the connector advance k, and
						// the new port may appear in this list.
						foreach (Port existingPort in ct.Ports)
						{
							ArrayList existingPortShapes = existingPort.AssociatedPresentationElements;
							if (existingPortShapes.Count > 0)
							{
								PortShape existingPortShape = existingPortShapes[0] as PortShape;
								// k continues from whatever the component block left. That block
								// runs only when the owner shape is a ComponentShape, so for a
								// plain connector owner k starts here at 0.
								switch (k)
								{
									case 0:
										//Faz um movimento da porta:
										SizeD move = new SizeD(newPortShape.AbsoluteBounds.X - (cts.AbsoluteBounds.X - newPortShape.AbsoluteBounds.Width), newPortShape.AbsoluteBounds.Y - (cts.AbsoluteBounds.Location.Y + cts.AbsoluteBounds.Height - newPortShape.AbsoluteBounds.Height - 0.15));
										// Same slot 0 target as for components: left of the
										// connector, bottom-aligned, 0.15 inset.
										newPortShape.Location -= move;
										//Se não, faz o movimento inverso:
										if (newPortShape.Location.Y >= existingPortShape.Location.Y && newPortShape.Location.Y <= (existingPortShape.Location.Y + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.X == existingPortShape.Location.X && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 1;
										break;
					
									case 1:
										move = new SizeD(newPortShape.AbsoluteBounds.X - (cts.AbsoluteBounds.X - newPortShape.AbsoluteBounds.Width), newPortShape.AbsoluteBounds.Y - cts.AbsoluteBounds.Location.Y - 0.15);
										newPortShape.Location -= move;
										if (newPortShape.Location.Y >= existingPortShape.Location.Y && newPortShape.Location.Y <= (existingPortShape.Location.Y + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.X == existingPortShape.Location.X && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 2;
										break;
										
									case 2:
										// Slot 2 for connectors: right side, bottom-aligned.
										move = new SizeD(newPortShape.AbsoluteBounds.X - (cts.AbsoluteBounds.X + cts.AbsoluteBounds.Width), newPortShape.AbsoluteBounds.Y - (cts.AbsoluteBounds.Y + cts.AbsoluteBounds.Height - newPortShape.AbsoluteBounds.Height - 0.15));
										newPortShape.Location -= move;
										if (newPortShape.Location.Y >= existingPortShape.Location.Y && newPortShape.Location.Y <= (existingPortShape.Location.Y + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.X == existingPortShape.Location.X && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 3;
										break;
										
									case 3:
										move = new SizeD(newPortShape.AbsoluteBounds.X - (cts.AbsoluteBounds.X + cts.AbsoluteBounds.Width), newPortShape.AbsoluteBounds.Y - cts.AbsoluteBounds.Location.Y - 0.15);
										newPortShape.Location -= move;
										if (newPortShape.Location.Y >= existingPortShape.Location.Y && newPortShape.Location.Y <= (existingPortShape.Location.Y + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.X == existingPortShape.Location.X && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 4;
										break;
										
									case 4:
										// Slot 4 for connectors: above the top edge at the left
										// end; the overlap test below switches to the horizontal
										// form.
										move = new SizeD(newPortShape.AbsoluteBounds.X - cts.AbsoluteBounds.X - 0.15, newPortShape.AbsoluteBounds.Y - (cts.AbsoluteBounds.Location.Y - newPortShape.AbsoluteBounds.Height));
										newPortShape.Location -= move;
										if (newPortShape.Location.X >= existingPortShape.Location.X && newPortShape.Location.X <= (existingPortShape.Location.X + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.Y == existingPortShape.Location.Y && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 5;
										break;
									
									case 5:
										move = new SizeD(newPortShape.AbsoluteBounds.X - cts.AbsoluteBounds.X - (cts.AbsoluteBounds.Width - newPortShape.AbsoluteBounds.Width - 0.15), newPortShape.AbsoluteBounds.Y - (cts.AbsoluteBounds.Location.Y - newPortShape.AbsoluteBounds.Height));
										newPortShape.Location -= move;
										if (newPortShape.Location.X >= existingPortShape.Location.X && newPortShape.Location.X <= (existingPortShape.Location.X + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.Y == existingPortShape.Location.Y && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 6;
										break;
										
									case 6:
										move = new SizeD(newPortShape.AbsoluteBounds.X - cts.AbsoluteBounds.X - 0.15, newPortShape.AbsoluteBounds.Y - (cts.AbsoluteBounds.Y + cts.AbsoluteBounds.Height));
										newPortShape.Location -= move;
										if (newPortShape.Location.X >= existingPortShape.Location.X && newPortShape.Location.X <= (existingPortShape.Location.X + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.Y == existingPortShape.Location.Y && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 7;
										break;
									case 7:
										move = new SizeD(newPortShape.AbsoluteBounds.X - cts.AbsoluteBounds.X - (cts.AbsoluteBounds.Width - newPortShape.AbsoluteBounds.Width - 0.15), newPortShape.AbsoluteBounds.Y - (cts.AbsoluteBounds.Y + cts.AbsoluteBounds.Height));
										newPortShape.Location -= move;
										if (newPortShape.Location.X >= existingPortShape.Location.X && newPortShape.Location.X <= (existingPortShape.Location.X + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.Y == existingPortShape.Location.Y && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 8;
										break;
										
									case 8:
										// Slot 8 for connectors: above the top edge just left of
										// the centre, computed from the connector's width.
										move = new SizeD(newPortShape.AbsoluteBounds.X - cts.AbsoluteBounds.X - (cts.AbsoluteBounds.Width / 2 - newPortShape.AbsoluteBounds.Width - 0.15), newPortShape.AbsoluteBounds.Y - (cts.AbsoluteBounds.Y - newPortShape.AbsoluteBounds.Height));
										newPortShape.Location -= move;
										if (newPortShape.Location.X >= existingPortShape.Location.X && newPortShape.Location.X <= (existingPortShape.Location.X + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.Y == existingPortShape.Location.Y && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 9;
										break;
										
									case 9:
										move = new SizeD(newPortShape.AbsoluteBounds.X - cts.AbsoluteBounds.X - (cts.AbsoluteBounds.Width / 2 - newPortShape.AbsoluteBounds.Width + 0.35), newPortShape.AbsoluteBounds.Y - (cts.AbsoluteBounds.Y - newPortShape.AbsoluteBounds.Height));
										newPortShape.Location -= move;
										if (newPortShape.Location.X >= existingPortShape.Location.X && newPortShape.Location.X <= (existingPortShape.Location.X + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.Y == existingPortShape.Location.Y && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 10;
										break;
										
									case 10:
										move = new SizeD(newPortShape.AbsoluteBounds.X - cts.AbsoluteBounds.X - (cts.AbsoluteBounds.Width / 2 - newPortShape.AbsoluteBounds.Width - 0.15), newPortShape.AbsoluteBounds.Y - (cts.AbsoluteBounds.Y + cts.AbsoluteBounds.Height));
										newPortShape.Location -= move;
										if (newPortShape.Location.X >= existingPortShape.Location.X && newPortShape.Location.X <= (existingPortShape.Location.X + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.Y == existingPortShape.Location.Y && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 11;
										break;
										
									case 11:
										move = new SizeD(newPortShape.AbsoluteBounds.X - cts.AbsoluteBounds.X - (cts.AbsoluteBounds.Width / 2 - newPortShape.AbsoluteBounds.Width + 0.35), newPortShape.AbsoluteBounds.Y - (cts.AbsoluteBounds.Y + cts.AbsoluteBounds.Height));
										newPortShape.Location -= move;
										if (newPortShape.Location.X >= existingPortShape.Location.X && newPortShape.Location.X <= (existingPortShape.Location.X + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.Y == existingPortShape.Location.Y && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 12;
										break;
									default:
										// Reached once for each shaped connector port beyond the
										// twelfth, leaving the port at its last placed slot.
										MessageBox.Show("Too many ports in connector to automatic redraw.", "Info");
										break;
										
								}
							}
						}
					}
					//Quando um System tem uma nova porta...
					if (sts != null && p.Interface == null && p.PlayedRole == null)
					{
						// The system block is a third copy of the same slot table, reading the
						// system shape's bounds.
						Sistem st = sts.ModelElement as Sistem;
					
						// The system's port list drives k exactly as in the other two blocks.
						foreach (Port existingPort in st.Ports)
						{
							ArrayList existingPortShapes = existingPort.AssociatedPresentationElements;
							if (existingPortShapes.Count > 0)
							{
								PortShape existingPortShape = existingPortShapes[0] as PortShape;
								// The same twelve slots apply in the same order: sides first, then
								// the corners of the top and bottom edges, then near the middle of
								// those edges.
								switch (k)
								{
									case 0:
										//Faz um movimento da porta:
										SizeD move = new SizeD(newPortShape.AbsoluteBounds.X - (sts.AbsoluteBounds.X - newPortShape.AbsoluteBounds.Width), newPortShape.AbsoluteBounds.Y - (sts.AbsoluteBounds.Location.Y + sts.AbsoluteBounds.Height - newPortShape.AbsoluteBounds.Height - 0.15));
										// Same slot 0 move as the other blocks, against the system
										// shape's left edge.
										newPortShape.Location -= move;
										//Se não, faz o movimento inverso:
										if (newPortShape.Location.Y >= existingPortShape.Location.Y && newPortShape.Location.Y <= (existingPortShape.Location.Y + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.X == existingPortShape.Location.X && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 1;
										break;
					
									case 1:
										move = new SizeD(newPortShape.AbsoluteBounds.X - (sts.AbsoluteBounds.X - newPortShape.AbsoluteBounds.Width), newPortShape.AbsoluteBounds.Y - sts.AbsoluteBounds.Location.Y - 0.15);
										newPortShape.Location -= move;
										if (newPortShape.Location.Y >= existingPortShape.Location.Y && newPortShape.Location.Y <= (existingPortShape.Location.Y + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.X == existingPortShape.Location.X && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 2;
										break;
										
									case 2:
										move = new SizeD(newPortShape.AbsoluteBounds.X - (sts.AbsoluteBounds.X + sts.AbsoluteBounds.Width), newPortShape.AbsoluteBounds.Y - (sts.AbsoluteBounds.Y + sts.AbsoluteBounds.Height - newPortShape.AbsoluteBounds.Height - 0.15));
										newPortShape.Location -= move;
										if (newPortShape.Location.Y >= existingPortShape.Location.Y && newPortShape.Location.Y <= (existingPortShape.Location.Y + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.X == existingPortShape.Location.X && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 3;
										break;
										
									case 3:
										move = new SizeD(newPortShape.AbsoluteBounds.X - (sts.AbsoluteBounds.X + sts.AbsoluteBounds.Width), newPortShape.AbsoluteBounds.Y - sts.AbsoluteBounds.Location.Y - 0.15);
										newPortShape.Location -= move;
										if (newPortShape.Location.Y >= existingPortShape.Location.Y && newPortShape.Location.Y <= (existingPortShape.Location.Y + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.X == existingPortShape.Location.X && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 4;
										break;
										
									case 4:
										// Slot 4 for systems: above the top edge, left end; the
										// overlap check changes to matching Y with an X range.
										move = new SizeD(newPortShape.AbsoluteBounds.X - sts.AbsoluteBounds.X - 0.15, newPortShape.AbsoluteBounds.Y - (sts.AbsoluteBounds.Location.Y - newPortShape.AbsoluteBounds.Height));
										newPortShape.Location -= move;
										if (newPortShape.Location.X >= existingPortShape.Location.X && newPortShape.Location.X <= (existingPortShape.Location.X + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.Y == existingPortShape.Location.Y && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 5;
										break;
									
									case 5:
										move = new SizeD(newPortShape.AbsoluteBounds.X - sts.AbsoluteBounds.X - (sts.AbsoluteBounds.Width - newPortShape.AbsoluteBounds.Width - 0.15), newPortShape.AbsoluteBounds.Y - (sts.AbsoluteBounds.Location.Y - newPortShape.AbsoluteBounds.Height));
										newPortShape.Location -= move;
										if (newPortShape.Location.X >= existingPortShape.Location.X && newPortShape.Location.X <= (existingPortShape.Location.X + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.Y == existingPortShape.Location.Y && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 6;
										break;
										
									case 6:
										move = new SizeD(newPortShape.AbsoluteBounds.X - sts.AbsoluteBounds.X - 0.15, newPortShape.AbsoluteBounds.Y - (sts.AbsoluteBounds.Y + sts.AbsoluteBounds.Height));
										newPortShape.Location -= move;
										if (newPortShape.Location.X >= existingPortShape.Location.X && newPortShape.Location.X <= (existingPortShape.Location.X + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.Y == existingPortShape.Location.Y && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 7;
										break;
									case 7:
										move = new SizeD(newPortShape.AbsoluteBounds.X - sts.AbsoluteBounds.X - (sts.AbsoluteBounds.Width - newPortShape.AbsoluteBounds.Width - 0.15), newPortShape.AbsoluteBounds.Y - (sts.AbsoluteBounds.Y + sts.AbsoluteBounds.Height));
										newPortShape.Location -= move;
										if (newPortShape.Location.X >= existingPortShape.Location.X && newPortShape.Location.X <= (existingPortShape.Location.X + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.Y == existingPortShape.Location.Y && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 8;
										break;
										
									case 8:
										move = new SizeD(newPortShape.AbsoluteBounds.X - sts.AbsoluteBounds.X - (sts.AbsoluteBounds.Width / 2 - newPortShape.AbsoluteBounds.Width - 0.15), newPortShape.AbsoluteBounds.Y - (sts.AbsoluteBounds.Y - newPortShape.AbsoluteBounds.Height));
										newPortShape.Location -= move;
										if (newPortShape.Location.X >= existingPortShape.Location.X && newPortShape.Location.X <= (existingPortShape.Location.X + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.Y == existingPortShape.Location.Y && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 9;
										break;
										
									case 9:
										move = new SizeD(newPortShape.AbsoluteBounds.X - sts.AbsoluteBounds.X - (sts.AbsoluteBounds.Width / 2 - newPortShape.AbsoluteBounds.Width + 0.35), newPortShape.AbsoluteBounds.Y - (sts.AbsoluteBounds.Y - newPortShape.AbsoluteBounds.Height));
										newPortShape.Location -= move;
										if (newPortShape.Location.X >= existingPortShape.Location.X && newPortShape.Location.X <= (existingPortShape.Location.X + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.Y == existingPortShape.Location.Y && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 10;
										break;
										
									case 10:
										move = new SizeD(newPortShape.AbsoluteBounds.X - sts.AbsoluteBounds.X - (sts.AbsoluteBounds.Width / 2 - newPortShape.AbsoluteBounds.Width - 0.15), newPortShape.AbsoluteBounds.Y - (sts.AbsoluteBounds.Y + sts.AbsoluteBounds.Height));
										newPortShape.Location -= move;
										if (newPortShape.Location.X >= existingPortShape.Location.X && newPortShape.Location.X <= (existingPortShape.Location.X + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.Y == existingPortShape.Location.Y && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 11;
										break;
										
									case 11:
										// Slot 11 for systems: below the bottom edge, 0.35 past
										// the centre minus the port width.
										move = new SizeD(newPortShape.AbsoluteBounds.X - sts.AbsoluteBounds.X - (sts.AbsoluteBounds.Width / 2 - newPortShape.AbsoluteBounds.Width + 0.35), newPortShape.AbsoluteBounds.Y - (sts.AbsoluteBounds.Y + sts.AbsoluteBounds.Height));
										newPortShape.Location -= move;
										if (newPortShape.Location.X >= existingPortShape.Location.X && newPortShape.Location.X <= (existingPortShape.Location.X + existingPortShape.AbsoluteBounds.Height) && newPortShape.Location.Y == existingPortShape.Location.Y && !existingPort.Equals(p))
										{
											newPortShape.Location += move;
										}
										k = 12;
										break;
									default:
										// As in the other blocks, this message repeats once for
										// every shaped port beyond twelve and moves nothing.
										MessageBox.Show("Too many ports in system to automatic redraw.", "Info");
										break;
										
								}
							}
						}
					}
				}
			}
		}
     #endregion ArchitectureElementHasPortAddRule class
	}
  
}
