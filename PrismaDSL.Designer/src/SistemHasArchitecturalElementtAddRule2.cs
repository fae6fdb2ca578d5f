/*
 * Lays out the shape of an architectural element that has just been linked to a system, once the
 * outermost transaction commits. The rule takes the first shape of each end of the new link and
 * stops unless both ends have shapes and the system's is a SystemShape. It then walks every
 * architectural element of the system. Each sibling whose first shape is a component, connector or
 * system shape moves the new shape to the next slot inside the system shape. The first such
 * sibling gives the first row, the second gives a row below it, and every later one shows a
 * message. A single counter carries this slot choice across the whole walk.
 */
using Microsoft.VisualStudio.Modeling;

using TORRADOR.DALLARIA.PrismaDSL.Designer;
using System.Windows.Forms;
using Microsoft.VisualStudio.Modeling.Diagrams;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	/// <summary>
	/// <para>
	/// AddRule is used to specify a method that will execute when a domain instance of this <see cref="DomainRelationship"/> is added to
	/// a <see cref="Partition"/>
	/// </para>
	/// </summary>
	[RuleOn(typeof(SistemHasArchitecturalElement), FireTime = TimeToFire.TopLevelCommit)]
	internal sealed class SistemHasArchitecturalElementtAddRule2 : AddRule
	{
		/// <summary>
		/// Called when a SistemHasArchitecturalElement is added
		/// </summary>
		/// <param name="e">ElementAddedEventArgs</param>
		public override void ElementAdded(ElementAddedEventArgs e)		
		{
			// Counts the sibling shapes handled so far and picks the slot: 0 means the first row,
			// 1 the second row, and 2 or more means no further move. It is never reset, so it is
			// shared by all three added-shape blocks and by every loop pass below.
			int band = 0; //pri prvom posunu sprava -> posune o 0.5 vpravo; pri druhom posunu dole -> posunie dole o 0.5 + wysokość elementu niżej
			// The as cast gives null when the added element is not this link type, and the whole
			// rule then does nothing.
			SistemHasArchitecturalElement SistemHasArchitecturalElementInstance = e.ModelElement as SistemHasArchitecturalElement;

			if (null != SistemHasArchitecturalElementInstance)
			{
				// The system end of the new link; its shape's absolute bounds are the origin for
				// every target position computed below.
				Sistem sistem = SistemHasArchitecturalElementInstance.Sistem;
				// The element end of the new link; only its first presentation element is
				// repositioned.
				ArchitecturalElement architecturalElement = SistemHasArchitecturalElementInstance.ArchitecturalElements;
				// Only the first presentation element of each end is used. The rule does nothing
				// if either end has no shape yet, or if the system's first shape is not a
				// SystemShape.
				if (sistem.AssociatedPresentationElements.Count == 0 || architecturalElement.AssociatedPresentationElements.Count == 0)
				{
					return;
				}
				// Every offset below is measured from this shape's AbsoluteBounds, so a system
				// drawn by some other shape type gets no layout at all.
				SystemShape sistem_shape = sistem.AssociatedPresentationElements[0] as SystemShape;
				if (sistem_shape == null)
				{
					return;
				}
				// The added element's first shape is tested against three shape types. Each cast
				// that succeeds opens one of the three blocks below, and each block reads and
				// advances the same band counter.
				ComponentShape architecturalElement_shape = architecturalElement.AssociatedPresentationElements[0] as ComponentShape;
				ConectorShape architecturalElement_shape2 = architecturalElement.AssociatedPresentationElements[0] as ConectorShape;
				SystemShape architecturalElement_shape3 = architecturalElement.AssociatedPresentationElements[0] as SystemShape;
				if (architecturalElement_shape != null)
				{
					// Indexes [0] on each sibling without a count check, so every element in the
					// system must already have a presentation element. The collection may also
					// contain the element just added; the Equals test in the overlap check keeps a
					// shape from colliding with itself.
					foreach (ArchitecturalElement architecturalElementSistem in sistem.ArchitecturalElements)
					{
						// Which of these three casts succeeds decides which switch below runs for
						// this sibling. Each switch that runs advances band, so siblings whose
						// shapes match none of the three types leave the layout unchanged.
						ComponentShape architecturalElementSistem_shape = architecturalElementSistem.AssociatedPresentationElements[0] as ComponentShape;
						ConectorShape architecturalElementSistem_shape2 = architecturalElementSistem.AssociatedPresentationElements[0] as ConectorShape;
						SystemShape architecturalElementSistem_shape3 = architecturalElementSistem.AssociatedPresentationElements[0] as SystemShape;
						if (architecturalElementSistem_shape != null)
						{
							// Every matching sibling overwrites the previous placement. With two
							// or more matching siblings the shape therefore ends in the second
							// row, unless the overlap check below sends it back.
							switch(band)
							{
								case 0:
							// move is the shape's current absolute position minus the first-row
							// target: system X + 0.5 and system Y + 0.075. Example: system at (2,
							// 1) and component at (5, 4) give move = (5 - 2.5, 4 - 1.075) = (2.5,
							// 2.925).
							SizeD move = new SizeD(architecturalElement_shape.AbsoluteBounds.X - (sistem_shape.AbsoluteBounds.X + 0.5), architecturalElement_shape.AbsoluteBounds.Y - (sistem_shape.AbsoluteBounds.Location.Y + 0.075));
							// Subtracting move shifts Location by the target minus the current
							// absolute position. When Location equals the absolute position, as in
							// the example, the shape lands exactly on (2.5, 1.075).
							architecturalElement_shape.Location -= move;
							// The move is treated as a collision when the shape's new Y lies
							// within the sibling's span [Y, Y + Height] and its X equals the
							// sibling's X exactly, and the sibling is a different shape. A shape
							// offset in X by any amount never counts as overlapping.
							if(architecturalElement_shape.Location.Y >= architecturalElementSistem_shape.Location.Y && architecturalElement_shape.Location.Y <= architecturalElementSistem_shape.Location.Y + architecturalElementSistem_shape.AbsoluteBounds.Height
								&& architecturalElement_shape.Location.X == architecturalElementSistem_shape.Location.X && !architecturalElementSistem_shape.Equals(architecturalElement_shape))
							{
								
								// Adding the same move back restores the position the shape had
								// before this step.
								architecturalElement_shape.Location += move;
							}
							// band advances whether or not the move was undone, so the next
							// matching sibling always tries the second row.
							band = 1;
							break;
							case 1:
							// The second-row target drops by the shape's own height plus a 0.5
							// gap. Example: system Y = 1 and shape height 0.6 give target Y = 1 +
							// 0.075 + 0.6 + 0.5 = 2.175, at the same X offset of 0.5.
							SizeD move2 = new SizeD(architecturalElement_shape.AbsoluteBounds.X - (sistem_shape.AbsoluteBounds.X + 0.5), architecturalElement_shape.AbsoluteBounds.Y - (sistem_shape.AbsoluteBounds.Location.Y + 0.075 + (architecturalElement_shape.AbsoluteBounds.Height + 0.5)));
							architecturalElement_shape.Location -= move2;
							if(architecturalElement_shape.Location.Y >= architecturalElementSistem_shape.Location.Y && architecturalElement_shape.Location.Y <= architecturalElementSistem_shape.Location.Y + architecturalElementSistem_shape.AbsoluteBounds.Height
								&& architecturalElement_shape.Location.X == architecturalElementSistem_shape.Location.X && !architecturalElementSistem_shape.Equals(architecturalElement_shape))
							{
								
								// Undoing here returns the shape to where the first-row step left
								// it, not to where the user dropped it.
								architecturalElement_shape.Location += move2;
							}
							// From now on every further matching sibling falls into the default
							// branch.
							band = 2;
						break;
							// Leaves the shape where the first two steps put it and only informs
							// the user. One dialog appears for each extra matching sibling, so a
							// crowded system can produce several in a row.
							default:
							
							MessageBox.Show("Too many architectural elemtent in system to automatic redraw.", "Info");
							break;
							}
						}

						// Same placement as the component-sibling case, triggered here by a
						// sibling drawn as a connector shape. Because band is shared, only the
						// order of the siblings decides which of the two rows each placement uses.
						if(architecturalElementSistem_shape2 != null)
						{
							switch(band)
							{
								case 0:
							SizeD move = new SizeD(architecturalElement_shape.AbsoluteBounds.X - (sistem_shape.AbsoluteBounds.X + 0.5), architecturalElement_shape.AbsoluteBounds.Y - (sistem_shape.AbsoluteBounds.Location.Y + 0.075));
							architecturalElement_shape.Location -= move;
							// Collision is measured against the connector sibling's position and
							// height.
							if(architecturalElement_shape.Location.Y >= architecturalElementSistem_shape2.Location.Y && architecturalElement_shape.Location.Y <= architecturalElementSistem_shape2.Location.Y + architecturalElementSistem_shape2.AbsoluteBounds.Height
								&& architecturalElement_shape.Location.X == architecturalElementSistem_shape2.Location.X && !architecturalElementSistem_shape2.Equals(architecturalElement_shape))
							{
								
								architecturalElement_shape.Location += move;
							}
							band = 1;
							break;
							case 1:
							SizeD move2 = new SizeD(architecturalElement_shape.AbsoluteBounds.X - (sistem_shape.AbsoluteBounds.X + 0.5), architecturalElement_shape.AbsoluteBounds.Y - (sistem_shape.AbsoluteBounds.Location.Y + 0.075 + (architecturalElement_shape.AbsoluteBounds.Height + 0.5)));
							architecturalElement_shape.Location -= move2;
							if(architecturalElement_shape.Location.Y >= architecturalElementSistem_shape2.Location.Y && architecturalElement_shape.Location.Y <= architecturalElementSistem_shape2.Location.Y + architecturalElementSistem_shape2.AbsoluteBounds.Height
								&& architecturalElement_shape.Location.X == architecturalElementSistem_shape2.Location.X && !architecturalElementSistem_shape2.Equals(architecturalElement_shape))
							{
								
								architecturalElement_shape.Location += move2;
							}
							band = 2;
						break;
							default:
							
							MessageBox.Show("Too many architectural elemtent in system to automatic redraw.", "Info");
							break;
							}
						}
						
						// Same placement again, triggered by a sibling drawn as a system shape.
						if(architecturalElementSistem_shape3 != null)
						{
							switch(band)
							{
								case 0:
							SizeD move = new SizeD(architecturalElement_shape.AbsoluteBounds.X - (sistem_shape.AbsoluteBounds.X + 0.5), architecturalElement_shape.AbsoluteBounds.Y - (sistem_shape.AbsoluteBounds.Location.Y + 0.075));
							architecturalElement_shape.Location -= move;
							// Collision is measured against the system-shaped sibling's own
							// position and height.
							if(architecturalElement_shape.Location.Y >= architecturalElementSistem_shape3.Location.Y && architecturalElement_shape.Location.Y <= architecturalElementSistem_shape3.Location.Y + architecturalElementSistem_shape3.AbsoluteBounds.Height
								&& architecturalElement_shape.Location.X == architecturalElementSistem_shape3.Location.X && !architecturalElementSistem_shape3.Equals(architecturalElement_shape))
							{
								
								architecturalElement_shape.Location += move;
							}
							band = 1;
							break;
							case 1:
							SizeD move2 = new SizeD(architecturalElement_shape.AbsoluteBounds.X - (sistem_shape.AbsoluteBounds.X + 0.5), architecturalElement_shape.AbsoluteBounds.Y - (sistem_shape.AbsoluteBounds.Location.Y + 0.075 + (architecturalElement_shape.AbsoluteBounds.Height + 0.5)));
							architecturalElement_shape.Location -= move2;
							if(architecturalElement_shape.Location.Y >= architecturalElementSistem_shape3.Location.Y && architecturalElement_shape.Location.Y <= architecturalElementSistem_shape3.Location.Y + architecturalElementSistem_shape3.AbsoluteBounds.Height
								&& architecturalElement_shape.Location.X == architecturalElementSistem_shape3.Location.X && !architecturalElementSistem_shape3.Equals(architecturalElement_shape))
							{
								
								architecturalElement_shape.Location += move2;
							}
							band = 2;
						break;
							default:
							
							MessageBox.Show("Too many architectural elemtent in system to automatic redraw.", "Info");
							break;
							}
						}
					}
				}
				// Handles an added element drawn as a connector shape. It uses the same targets as
				// the component block: X indented by 0.5, first row at Y + 0.075, second row one
				// shape height plus 0.5 lower.
				if(architecturalElement_shape2 != null)
				{
					foreach (ArchitecturalElement architecturalElementSistem in sistem.ArchitecturalElements)
					{
						ComponentShape architecturalElementSistem_shape = architecturalElementSistem.AssociatedPresentationElements[0] as ComponentShape;
						ConectorShape architecturalElementSistem_shape2 = architecturalElementSistem.AssociatedPresentationElements[0] as ConectorShape;
						SystemShape architecturalElementSistem_shape3 = architecturalElementSistem.AssociatedPresentationElements[0] as SystemShape;
						if (architecturalElementSistem_shape != null)
						{
							switch(band)
							{
								case 0:
							// Example: system at (2, 1) and connector at (6, 3) give move = (3.5,
							// 1.925), placing the connector at (2.5, 1.075) when its Location
							// equals its absolute position.
							SizeD move = new SizeD(architecturalElement_shape2.AbsoluteBounds.X - (sistem_shape.AbsoluteBounds.X + 0.5), architecturalElement_shape2.AbsoluteBounds.Y - (sistem_shape.AbsoluteBounds.Location.Y + 0.075));
							architecturalElement_shape2.Location -= move;
							// The same exact-X, vertical-span collision test as in the component
							// block, applied to the connector's new position.
							if(architecturalElement_shape2.Location.Y >= architecturalElementSistem_shape.Location.Y && architecturalElement_shape2.Location.Y <= architecturalElementSistem_shape.Location.Y + architecturalElementSistem_shape.AbsoluteBounds.Height
								&& architecturalElement_shape2.Location.X == architecturalElementSistem_shape.Location.X && !architecturalElementSistem_shape.Equals(architecturalElement_shape2))
							{
								
								architecturalElement_shape2.Location += move;
							}
							band = 1;
							break;
							case 1:
							// The second-row drop uses the connector's own height, so connectors
							// of different sizes get different row spacing.
							SizeD move2 = new SizeD(architecturalElement_shape2.AbsoluteBounds.X - (sistem_shape.AbsoluteBounds.X + 0.5), architecturalElement_shape2.AbsoluteBounds.Y - (sistem_shape.AbsoluteBounds.Location.Y + 0.075 + (architecturalElement_shape2.AbsoluteBounds.Height + 0.5)));
							architecturalElement_shape2.Location -= move2;
							if(architecturalElement_shape2.Location.Y >= architecturalElementSistem_shape.Location.Y && architecturalElement_shape2.Location.Y <= architecturalElementSistem_shape.Location.Y + architecturalElementSistem_shape.AbsoluteBounds.Height
								&& architecturalElement_shape2.Location.X == architecturalElementSistem_shape.Location.X && !architecturalElementSistem_shape.Equals(architecturalElement_shape2))
							{
								
								architecturalElement_shape2.Location += move2;
							}
							band = 2;
						break;
							default:
							
							MessageBox.Show("Too many architectural elemtent in system to automatic redraw.", "Info");
							break;
							}
						}

						// A connector sibling drives the connector placement exactly as a
						// component sibling does.
						if(architecturalElementSistem_shape2 != null)
						{
							switch(band)
							{
								case 0:
							SizeD move = new SizeD(architecturalElement_shape2.AbsoluteBounds.X - (sistem_shape.AbsoluteBounds.X + 0.5), architecturalElement_shape2.AbsoluteBounds.Y - (sistem_shape.AbsoluteBounds.Location.Y + 0.075));
							architecturalElement_shape2.Location -= move;
							// Undoing on collision restores the connector to its position before
							// this step.
							if(architecturalElement_shape2.Location.Y >= architecturalElementSistem_shape2.Location.Y && architecturalElement_shape2.Location.Y <= architecturalElementSistem_shape2.Location.Y + architecturalElementSistem_shape2.AbsoluteBounds.Height
								&& architecturalElement_shape2.Location.X == architecturalElementSistem_shape2.Location.X && !architecturalElementSistem_shape2.Equals(architecturalElement_shape2))
							{
								
								architecturalElement_shape2.Location += move;
							}
							band = 1;
							break;
							case 1:
							SizeD move2 = new SizeD(architecturalElement_shape2.AbsoluteBounds.X - (sistem_shape.AbsoluteBounds.X + 0.5), architecturalElement_shape2.AbsoluteBounds.Y - (sistem_shape.AbsoluteBounds.Location.Y + 0.075 + (architecturalElement_shape2.AbsoluteBounds.Height + 0.5)));
							architecturalElement_shape2.Location -= move2;
							if(architecturalElement_shape2.Location.Y >= architecturalElementSistem_shape2.Location.Y && architecturalElement_shape2.Location.Y <= architecturalElementSistem_shape2.Location.Y + architecturalElementSistem_shape2.AbsoluteBounds.Height
								&& architecturalElement_shape2.Location.X == architecturalElementSistem_shape2.Location.X && !architecturalElementSistem_shape2.Equals(architecturalElement_shape2))
							{
								
								architecturalElement_shape2.Location += move2;
							}
							band = 2;
						break;
							default:
							
							MessageBox.Show("Too many architectural elemtent in system to automatic redraw.", "Info");
							break;
							}
						}
						
						// A system-shaped sibling also drives the connector placement, advancing
						// the same counter.
						if(architecturalElementSistem_shape3 != null)
						{
							switch(band)
							{
								case 0:
							SizeD move = new SizeD(architecturalElement_shape2.AbsoluteBounds.X - (sistem_shape.AbsoluteBounds.X + 0.5), architecturalElement_shape2.AbsoluteBounds.Y - (sistem_shape.AbsoluteBounds.Location.Y + 0.075));
							architecturalElement_shape2.Location -= move;
							if(architecturalElement_shape2.Location.Y >= architecturalElementSistem_shape3.Location.Y && architecturalElement_shape2.Location.Y <= architecturalElementSistem_shape3.Location.Y + architecturalElementSistem_shape3.AbsoluteBounds.Height
								&& architecturalElement_shape2.Location.X == architecturalElementSistem_shape3.Location.X && !architecturalElementSistem_shape3.Equals(architecturalElement_shape2))
							{
								
								architecturalElement_shape2.Location += move;
							}
							band = 1;
							break;
							case 1:
							SizeD move2 = new SizeD(architecturalElement_shape2.AbsoluteBounds.X - (sistem_shape.AbsoluteBounds.X + 0.5), architecturalElement_shape2.AbsoluteBounds.Y - (sistem_shape.AbsoluteBounds.Location.Y + 0.075 + (architecturalElement_shape2.AbsoluteBounds.Height + 0.5)));
							architecturalElement_shape2.Location -= move2;
							if(architecturalElement_shape2.Location.Y >= architecturalElementSistem_shape3.Location.Y && architecturalElement_shape2.Location.Y <= architecturalElementSistem_shape3.Location.Y + architecturalElementSistem_shape3.AbsoluteBounds.Height
								&& architecturalElement_shape2.Location.X == architecturalElementSistem_shape3.Location.X && !architecturalElementSistem_shape3.Equals(architecturalElement_shape2))
							{
								
								architecturalElement_shape2.Location += move2;
							}
							band = 2;
						break;
							default:
							
							MessageBox.Show("Too many architectural elemtent in system to automatic redraw.", "Info");
							break;
							}
						}
					}
				}
				
				// Handles an added element drawn as a system shape. The targets differ from the
				// other two blocks: there is no 0.5 X indent, and no 0.5 gap between rows.
				if (architecturalElement_shape3 != null)
				{
					foreach (ArchitecturalElement architecturalElementSistem in sistem.ArchitecturalElements)
					{
						ComponentShape architecturalElementSistem_shape = architecturalElementSistem.AssociatedPresentationElements[0] as ComponentShape;
						ConectorShape architecturalElementSistem_shape2 = architecturalElementSistem.AssociatedPresentationElements[0] as ConectorShape;
						SystemShape architecturalElementSistem_shape3 = architecturalElementSistem.AssociatedPresentationElements[0] as SystemShape;
						if (architecturalElementSistem_shape != null)
						{
							switch(band)
							{
								case 0:
							// Example: outer system at (2, 1) and inner system shape at (4, 5)
							// give move = (2, 3.925). With Location equal to its absolute
							// position, the shape lands at (2, 1.075), flush with the outer
							// system's left edge.
							SizeD move = new SizeD(architecturalElement_shape3.AbsoluteBounds.X - (sistem_shape.AbsoluteBounds.X + 0), architecturalElement_shape3.AbsoluteBounds.Y - (sistem_shape.AbsoluteBounds.Location.Y + 0.075));
							architecturalElement_shape3.Location -= move;
							// Because the target X equals the outer system's X, this exact-X
							// comparison matches any sibling also placed at that X whose vertical
							// span contains the new Y.
							if(architecturalElement_shape3.Location.Y >= architecturalElementSistem_shape.Location.Y && architecturalElement_shape3.Location.Y <= architecturalElementSistem_shape.Location.Y + architecturalElementSistem_shape.AbsoluteBounds.Height
								&& architecturalElement_shape3.Location.X == architecturalElementSistem_shape.Location.X && !architecturalElementSistem_shape.Equals(architecturalElement_shape3))
							{
								
								architecturalElement_shape3.Location += move;
							}
							band = 1;
							break;
							case 1:
							// Second row for a system shape: with outer system Y = 1 and height
							// 1.2, target Y = 1 + 0.075 + 1.2 = 2.275. The rows touch with no gap.
							SizeD move2 = new SizeD(architecturalElement_shape3.AbsoluteBounds.X - (sistem_shape.AbsoluteBounds.X + 0), architecturalElement_shape3.AbsoluteBounds.Y - (sistem_shape.AbsoluteBounds.Location.Y + 0.075 + (architecturalElement_shape3.AbsoluteBounds.Height + 0)));
							architecturalElement_shape3.Location -= move2;
							if(architecturalElement_shape3.Location.Y >= architecturalElementSistem_shape.Location.Y && architecturalElement_shape3.Location.Y <= architecturalElementSistem_shape.Location.Y + architecturalElementSistem_shape.AbsoluteBounds.Height
								&& architecturalElement_shape3.Location.X == architecturalElementSistem_shape.Location.X && !architecturalElementSistem_shape.Equals(architecturalElement_shape3))
							{
								
								// Restores the first-row position if the second row collides.
								architecturalElement_shape3.Location += move2;
							}
							band = 2;
						break;
							default:
							
							MessageBox.Show("Too many architectural elemtent in system to automatic redraw.", "Info");
							break;
							}
						}

						// A connector sibling advances the system-shape placement in the same way.
						if(architecturalElementSistem_shape2 != null)
						{
							switch(band)
							{
								case 0:
							SizeD move = new SizeD(architecturalElement_shape3.AbsoluteBounds.X - (sistem_shape.AbsoluteBounds.X + 0), architecturalElement_shape3.AbsoluteBounds.Y - (sistem_shape.AbsoluteBounds.Location.Y + 0.075));
							architecturalElement_shape3.Location -= move;
							if(architecturalElement_shape3.Location.Y >= architecturalElementSistem_shape2.Location.Y && architecturalElement_shape3.Location.Y <= architecturalElementSistem_shape2.Location.Y + architecturalElementSistem_shape2.AbsoluteBounds.Height
								&& architecturalElement_shape3.Location.X == architecturalElementSistem_shape2.Location.X && !architecturalElementSistem_shape2.Equals(architecturalElement_shape3))
							{
								
								architecturalElement_shape3.Location += move;
							}
							band = 1;
							break;
							case 1:
							// Same gapless second-row target as the component-sibling case of this
							// block.
							SizeD move2 = new SizeD(architecturalElement_shape3.AbsoluteBounds.X - (sistem_shape.AbsoluteBounds.X + 0), architecturalElement_shape3.AbsoluteBounds.Y - (sistem_shape.AbsoluteBounds.Location.Y + 0.075 + (architecturalElement_shape3.AbsoluteBounds.Height + 0)));
							architecturalElement_shape3.Location -= move2;
							if(architecturalElement_shape3.Location.Y >= architecturalElementSistem_shape2.Location.Y && architecturalElement_shape3.Location.Y <= architecturalElementSistem_shape2.Location.Y + architecturalElementSistem_shape2.AbsoluteBounds.Height
								&& architecturalElement_shape3.Location.X == architecturalElementSistem_shape2.Location.X && !architecturalElementSistem_shape2.Equals(architecturalElement_shape3))
							{
								
								architecturalElement_shape3.Location += move2;
							}
							band = 2;
						break;
							default:
							
							MessageBox.Show("Too many architectural elemtent in system to automatic redraw.", "Info");
							break;
							}
						}
						
						// A system-shaped sibling is also counted here, so an outer system holding
						// several system shapes quickly reaches the default branch.
						if(architecturalElementSistem_shape3 != null)
						{
							switch(band)
							{
								case 0:
							SizeD move = new SizeD(architecturalElement_shape3.AbsoluteBounds.X - (sistem_shape.AbsoluteBounds.X + 0), architecturalElement_shape3.AbsoluteBounds.Y - (sistem_shape.AbsoluteBounds.Location.Y + 0.075));
							architecturalElement_shape3.Location -= move;
							if(architecturalElement_shape3.Location.Y >= architecturalElementSistem_shape3.Location.Y && architecturalElement_shape3.Location.Y <= architecturalElementSistem_shape3.Location.Y + architecturalElementSistem_shape3.AbsoluteBounds.Height
								&& architecturalElement_shape3.Location.X == architecturalElementSistem_shape3.Location.X && !architecturalElementSistem_shape3.Equals(architecturalElement_shape3))
							{
								
								architecturalElement_shape3.Location += move;
							}
							band = 1;
							break;
							case 1:
							// Row two again sits one shape height below row one, at the outer
							// system's X.
							SizeD move2 = new SizeD(architecturalElement_shape3.AbsoluteBounds.X - (sistem_shape.AbsoluteBounds.X + 0), architecturalElement_shape3.AbsoluteBounds.Y - (sistem_shape.AbsoluteBounds.Location.Y + 0.075 + (architecturalElement_shape3.AbsoluteBounds.Height + 0)));
							architecturalElement_shape3.Location -= move2;
							if(architecturalElement_shape3.Location.Y >= architecturalElementSistem_shape3.Location.Y && architecturalElement_shape3.Location.Y <= architecturalElementSistem_shape3.Location.Y + architecturalElementSistem_shape3.AbsoluteBounds.Height
								&& architecturalElement_shape3.Location.X == architecturalElementSistem_shape3.Location.X && !architecturalElementSistem_shape3.Equals(architecturalElement_shape3))
							{
								
								architecturalElement_shape3.Location += move2;
							}
							band = 2;
						break;
							default:
							
							// Reached for the third and every later matching sibling, whichever
							// block is running; the shape keeps its last placement.
							MessageBox.Show("Too many architectural elemtent in system to automatic redraw.", "Info");
							break;
							}
						}
					
					}
				}
			}
		}
	}
}
