/*
 * When the link between an architectural element and one of its ports gets a new role player, the
 * rule moves that port's shape to one of thirteen fixed slots around the shape of the owning
 * component, connector or system. It takes the first presentation element of the element and of
 * the port, and chooses a branch by which shape cast succeeds. It then walks the owner's Ports
 * collection with a counter that picks slot 0 for the first port visited, slot 1 for the next, and
 * so on. For each visited port it measures the gap between the changed port shape's absolute
 * bounds and the slot target, subtracts that gap from the shape's Location, and adds it back when
 * the new spot collides with the visited port's shape. Every iteration moves the same shape, so
 * the last slot whose move is kept decides where it ends up.
 */
using System;
using System.Collections;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using System.Windows.Forms;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;


namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    #region ArchitectureElementHasPort2RolePlayerChange Rule class

    /// <summary>
    /// Rule that repositions the port shapes of an architectural element when a role player
    /// of the relationship between the element and its ports changes.
    /// </summary>
    /// <remarks>
    /// The rule fires on local commit for the relationship between an architectural element and its ports.
    /// </remarks>
    [RuleOn(typeof(ArchitecturalElementHasPort), FireTime = TimeToFire.LocalCommit)]
    internal sealed class ArchitectureElementHasPort2RolePlayerChangeRule : RolePlayerChangeRule
    {
        #region Rules

        /// <summary>
        /// Called when a role player of the relationship between an architectural element and a port changes.
        /// </summary>
        /// <param name="e"></param>
        /// <remarks>
        /// This method moves the port shape to one of the predefined positions around the shape of its
        /// component, connector or system, and undoes the move when it would overlap another port.
        /// </remarks>
        public override void RolePlayerChanged(RolePlayerChangedEventArgs e)
        {
            // The cast gives null for any link that is not an ArchitecturalElementHasPort, and the
            // guard below then skips all repositioning.
            ArchitecturalElementHasPort hasPorts = e.ElementLink as ArchitecturalElementHasPort;
            // Slot counter shared by every iteration of whichever port loop runs. It starts at 0
            // and each case sets the number of the next case, so the visiting order of the Ports
            // collection, not the ports' current positions, decides which slot each port index
            // gets.
            int i = 0;

            // With a null link nothing is read or moved, so the rule is a no-op for unrelated
            // links.
            if (hasPorts != null)
            {
                // The element end of the changed link. Only its first shape's type is used, to
                // choose between the component, connector and system branches.
                ArchitecturalElement architectureElement = hasPorts.ArchitecturalElement;
                // The port end of the changed link. Its shape is the only one that any slot below
                // moves; the other ports' shapes are only read for collision tests.
                Port port = hasPorts.Ports;
                ArrayList architectureElementShapes = architectureElement.AssociatedPresentationElements;
                ArrayList portShapes = port.AssociatedPresentationElements;

                // Only index 0 is used for both the element and the port. Indexing an empty
                // ArrayList throws ArgumentOutOfRangeException, so both need at least one shape
                // when the rule fires. The if/else chain below tests the component cast first,
                // then connector, then system; if none succeeds, the method ends without moving
                // anything.
                ComponentShape componentElementShape = architectureElementShapes[0] as ComponentShape;
                ConectorShape connectorElementShape = architectureElementShapes[0] as ConectorShape;
                SystemShape systemElementShape = architectureElementShapes[0] as SystemShape;
                // The shape moved by every slot. Each loop reads psh only to compare positions, so
                // a collision never moves the other port.
                PortShape portShape = portShapes[0] as PortShape;
                
                // Component branch. The targets below are written as C for the component's
                // absolute bounds and P for the moved port's absolute bounds.
                if (componentElementShape != null)
                {
                    // The ports are taken from the model element behind the component shape, so
                    // their collection order assigns the slots.
                    Component component = componentElementShape.ModelElement as Component;

                    // Each pass moves portShape again from wherever the previous pass left it.
                    // Example with three ports: the shape goes to slot 0, then slot 1, then slot
                    // 2, and ends at slot 2 unless that last move is undone, in which case it
                    // stays at slot 1.
                    foreach (Port p in component.Ports)
                    {
                        ArrayList psa = p.AssociatedPresentationElements;
                        // Each visited port, including the changed one itself, is expected to have
                        // a PortShape first, because psh is dereferenced in every collision test.
                        PortShape psh = psa[0] as PortShape;
                        switch (i)
                        {
                            #region case 1 NORTH
                            case 0: // North 
                            {
                                #region Calculate
                                // Target left edge is C.X - P.W, one port width left of the
                                // component. Example bounds used below: component at (1, 1), width
                                // 2, height 1.5, and a 0.3 by 0.3 port. This gives a target X of
                                // 0.7, so a port at X 2.0 gets an X delta of 1.3.
                                double actualMappedX =
                                    portShape.AbsoluteBounds.X -
                                ( (componentElementShape.AbsoluteBounds.X) -
                                    portShape.AbsoluteBounds.Width
                                );

                                // Target top is C.Y + C.H - P.H - 0.15: the port sits inside the
                                // bottom edge, lifted 0.15. With the example bounds this is 1 +
                                // 1.5 - 0.3 - 0.15 = 2.05, so a port whose top is 0.5 gets a Y
                                // delta of -1.55.
                                SizeD change = new SizeD(
                                    actualMappedX,
                                    portShape.AbsoluteBounds.Y -
                                    (
                                    ( (componentElementShape.AbsoluteBounds.Location.Y) +
                                        (componentElementShape.AbsoluteBounds.Height) )
                                    - portShape.AbsoluteBounds.Height
                                    - 0.15
                                    )
                                );
                                #endregion

                                // Subtracting the delta shifts the shape by the gap measured on
                                // its absolute bounds, so the landing spot does not depend on
                                // where the port started. With the numbers above, the port goes
                                // from (2.0, 0.5) to (0.7, 2.05).
                                portShape.Location = portShape.Location - change;

                                // The move is undone when the new top lies within the visited
                                // port's vertical span and both left edges are exactly equal. The
                                // last clause exempts the changed port's own link, so visiting
                                // itself never undoes a move. Example: a visited port at (0.7,
                                // 1.9) with height 0.3 contains 2.05 and shares X 0.7, so the move
                                // is reverted. Exact double equality means an X differing by any
                                // fraction does not count.
                                if ((portShape.Location.Y >= psh.Location.Y) &&
                                    (portShape.Location.Y <= psh.Location.Y + psh.AbsoluteBounds.Height) &&
                                    (portShape.Location.X == psh.Location.X) &&
                                    port.Equals(p)!=true)
                                {
                                    // Adding the same delta back restores the position held before
                                    // this slot, which may be the target of an earlier slot.
                                    portShape.Location = portShape.Location + change;
                                }
                                    

                                // The counter advances whether or not the move was kept, so a
                                // reverted slot is not tried again for a later port.
                                i = 1;
                                break;
                            }
                            #endregion
                            #region case 2 EAST
                            case 1: // East
                            {
                                #region Calculate
                                // Target X is C.X + C.W - P.W, with the port's right edge on the
                                // component's right edge: 1 + 2 - 0.3 = 2.7 for the example
                                // bounds.
                                double actualMappedXs = portShape.AbsoluteBounds.X -
                                    ((componentElementShape.AbsoluteBounds.X + componentElementShape.AbsoluteBounds.Width) -
                                    portShape.AbsoluteBounds.Width);
                                
                                // Target top is C.Y + 0.15, just inside the top edge: 1.15. Slot 3
                                // below computes the same point (2.7, 1.15).
                                SizeD changes = new SizeD(actualMappedXs,
                                    portShape.AbsoluteBounds.Y - componentElementShape.AbsoluteBounds.Location.Y - 0.15);
                                #endregion
                                portShape.Location = portShape.Location - changes;
                                
                                if ((portShape.Location.Y >= psh.Location.Y) &&
                                    (portShape.Location.Y <= psh.Location.Y + psh.AbsoluteBounds.Height) &&
                                    (portShape.Location.X == psh.Location.X) &&
                                    port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + changes;
                                }
                                    
                                i = 2;
                                break;
                            }
                            #endregion
                            #region case 3 SOUTH
                            case 2: //South
                            {
                                #region Calculate
                                // Same X target as slot 1, 2.7 for the example bounds, with the
                                // port's right edge on the component's right edge.
                                double actualMappedXSur = (portShape.AbsoluteBounds.X -
                                    ((componentElementShape.AbsoluteBounds.X + componentElementShape.AbsoluteBounds.Width) -
                                    portShape.AbsoluteBounds.Width));

                                // Same Y formula as slot 0, so with the example bounds the port
                                // lands at (2.7, 2.05), inside the bottom right corner.
                                SizeD changeSur = new SizeD(actualMappedXSur,
                                    portShape.AbsoluteBounds.Y -
                                    (
                                    ( (componentElementShape.AbsoluteBounds.Location.Y) +
                                        (componentElementShape.AbsoluteBounds.Height) )
                                    - portShape.AbsoluteBounds.Height
                                    - 0.15
                                    )
                                );
                                #endregion


                                portShape.Location = portShape.Location - changeSur;
                                
                                if ((portShape.Location.Y >= psh.Location.Y) &&
                                    (portShape.Location.Y <= psh.Location.Y + psh.AbsoluteBounds.Height) &&
                                    (portShape.Location.X == psh.Location.X) &&
                                    port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + changeSur;
                                }
                                   
                                i = 3;
                                break;
                            }
                            #endregion
                            #region case 4 WEST
                            case 3: // West
                            {
                                #region Calculate
                                // Parentheses give the same X target as slots 1 and 2: 2.7.
                                double moveX = (portShape.AbsoluteBounds.X -
                                    ( (componentElementShape.AbsoluteBounds.X + componentElementShape.AbsoluteBounds.Width) -
                                    portShape.AbsoluteBounds.Width)
                                );

                                // Y target C.Y + 0.15 matches slot 1, so this slot lands on (2.7,
                                // 1.15) again for a component.
                                SizeD move = new SizeD(moveX,
                                    portShape.AbsoluteBounds.Y - 
                                    componentElementShape.AbsoluteBounds.Location.Y - 0.15);
                                #endregion

                                portShape.Location = portShape.Location - move;
                                
                                if ((portShape.Location.Y >= psh.Location.Y) &&
                                    (portShape.Location.Y <= psh.Location.Y + psh.AbsoluteBounds.Height) &&
                                    (portShape.Location.X == psh.Location.X) &&
                                    port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + move;
                                }

                                i = 4;
                                break;
                            }
                            #endregion
                            #region case 5 TopLeft
                            case 4: // Top Left
                            {
                                #region Calculate
                                // Target X is C.X + 0.15, inset from the left edge: 1.15 for the
                                // example bounds.
                                double moveX = (portShape.AbsoluteBounds.X -
                                    componentElementShape.AbsoluteBounds.X - 0.15);

                                // Target top is C.Y - P.H, so the port's bottom edge touches the
                                // component's top edge: 1 - 0.3 = 0.7.
                                SizeD move = new SizeD(moveX,
                                    portShape.AbsoluteBounds.Y - 
                                    (componentElementShape.AbsoluteBounds.Location.Y - portShape.AbsoluteBounds.Height));
                                #endregion

                                portShape.Location = portShape.Location - move;
                                
                                // This test differs from slots 0 to 3. Together the two Y clauses
                                // require the new top to equal the visited port's top exactly, and
                                // the new left edge must be at or right of the visited port's left
                                // edge. Example: a visited port at (1.0, 0.7) and the new spot
                                // (1.15, 0.7) cause a revert; a visited port at (1.2, 0.7) does
                                // not.
                                if ((portShape.Location.X >= psh.Location.X) &&
                                    (portShape.Location.Y <= psh.Location.Y) &&
                                    portShape.Location.Y == psh.Location.Y &&
                                    port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + move;
                                }

                                i = 5;
                                break;
                            }
                            #endregion
                            #region case 6 Top Right
                            case 5: // Top Right
                            {
                                #region Calculate
                                // P.W is subtracted outside the parentheses, which adds it to the
                                // target: C.X + C.W + P.W. That is 1 + 2 + 0.3 = 3.3, one port
                                // width clear of the right edge.
                                double moveX = (portShape.AbsoluteBounds.X -
                                    componentElementShape.AbsoluteBounds.X -
                                    componentElementShape.AbsoluteBounds.Width) -
                                    portShape.AbsoluteBounds.Width;

                                // Same Y target as slot 4, C.Y - P.H = 0.7, so the port sits above
                                // the top edge at (3.3, 0.7).
                                SizeD move = new SizeD(moveX,
                                    portShape.AbsoluteBounds.Y - 
                                    (componentElementShape.AbsoluteBounds.Location.Y - portShape.AbsoluteBounds.Height));
                                #endregion

                                portShape.Location = portShape.Location - move;
                                
                                if ((portShape.Location.X >= psh.Location.X) &&
                                    (portShape.Location.Y <= psh.Location.Y) &&
                                    portShape.Location.Y == psh.Location.Y &&
                                    port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + move;
                                }

                                i = 6;
                                break;
                            }
                            #endregion
                            #region case 7 TopCenter
                            case 6: // Top Center
                            {
                                #region Calculate
                                // Same X target as slot 4, C.X + 0.15 = 1.15.
                                double actualMappedX =
                                    portShape.AbsoluteBounds.X -
                                    componentElementShape.AbsoluteBounds.X - 0.15;

                                // Unlike slot 0, there is no 0.15 lift: C.Y + C.H - P.H puts the
                                // port's bottom on the component's bottom edge, at 2.2 for the
                                // example bounds.
                                SizeD change = new SizeD(
                                    actualMappedX,
                                    portShape.AbsoluteBounds.Y -
                                    (
                                    ( (componentElementShape.AbsoluteBounds.Location.Y) +
                                        (componentElementShape.AbsoluteBounds.Height) )
                                    - portShape.AbsoluteBounds.Height)
                                );
                                #endregion

                                portShape.Location = portShape.Location - change;

                                if ((portShape.Location.Y >= psh.Location.Y) &&
                                    (portShape.Location.Y <= psh.Location.Y + psh.AbsoluteBounds.Height) &&
                                    (portShape.Location.X == psh.Location.X) &&
                                    port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + change;
                                }
                                    

                                i = 7;
                                break;
                            }
                            #endregion
                            #region case Bottom Left
                            case 7: // Bottom Left
                            {
                                #region Calculate
                                // Same X target as slots 4 and 6: 1.15.
                                double actualMappedX =
                                    portShape.AbsoluteBounds.X -
                                    componentElementShape.AbsoluteBounds.X - 0.15;

                                // C.Y - P.H puts the port above the top edge at 0.7, so for a
                                // component this slot repeats slot 4's point (1.15, 0.7).
                                SizeD change = new SizeD(
                                    actualMappedX,
                                    portShape.AbsoluteBounds.Y -
                                    (componentElementShape.AbsoluteBounds.Location.Y -
                                    portShape.AbsoluteBounds.Height)
                                );
                                #endregion

                                portShape.Location = portShape.Location - change;

                                if ((portShape.Location.Y >= psh.Location.Y) &&
                                    (portShape.Location.Y <= psh.Location.Y + psh.AbsoluteBounds.Height) &&
                                    (portShape.Location.X == psh.Location.X) &&
                                    port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + change;
                                }

                                i = 8;
                                break;
                            }
                            #endregion
                            #region case Bottom Right
                            case 8: // Bottom Right
                            {
                                #region Calculate
                                // No inset: the target X is C.X itself, 1 for the example bounds.
                                double actualMappedX =
                                    portShape.AbsoluteBounds.X - 
                                    componentElementShape.AbsoluteBounds.X;

                                // Bottom-aligned like slot 6, so the target is (1, 2.2).
                                SizeD change = new SizeD(
                                    actualMappedX,
                                    portShape.AbsoluteBounds.Y -
                                    (
                                    ( (componentElementShape.AbsoluteBounds.Location.Y) +
                                        (componentElementShape.AbsoluteBounds.Height) )
                                    - portShape.AbsoluteBounds.Height)
                                );
                                #endregion

                                portShape.Location = portShape.Location - change;

                                if ((portShape.Location.Y >= psh.Location.Y) &&
                                    (portShape.Location.Y <= psh.Location.Y + psh.AbsoluteBounds.Height) &&
                                    (portShape.Location.X == psh.Location.X) &&
                                    port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + change;
                                }
                                    

                                i = 9;
                                break;
                            }
                            #endregion
                            #region case Left Center
                            case 9: // Left Center
                            {
                                #region Calculate
                                // The target X is (C.X + C.W - P.W) + C.W / 2 + 0.15, which places
                                // the port half a component width past the right-aligned spot: 2.7
                                // + 1 + 0.15 = 3.85 for the example bounds. Width is a double, so
                                // the halving keeps fractions.
                                double moveX = (portShape.AbsoluteBounds.X -
                                    ( (componentElementShape.AbsoluteBounds.X + componentElementShape.AbsoluteBounds.Width) -
                                    portShape.AbsoluteBounds.Width )
                                    - ( (componentElementShape.AbsoluteBounds.Width) / 2)
                                - 0.15);

                                // Bottom-aligned: C.Y + C.H - P.H = 2.2, giving (3.85, 2.2).
                                SizeD move = new SizeD(moveX,
                                    portShape.AbsoluteBounds.Y -
                                    (
                                    ( (componentElementShape.AbsoluteBounds.Location.Y) +
                                        (componentElementShape.AbsoluteBounds.Height) )
                                    - portShape.AbsoluteBounds.Height)
                                );
                                #endregion

                                portShape.Location = portShape.Location - move;

                                // Same exact-top, X at-or-right collision rule as slot 4. A
                                // visited port at (3.5, 2.2) would undo a move to (3.85, 2.2).
                                if ((portShape.Location.X >= psh.Location.X) &&
                                    (portShape.Location.Y <= psh.Location.Y) &&
                                    portShape.Location.Y == psh.Location.Y &&
                                    port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + move;
                                }
                                    
                                i = 10;
                                break;
                            }
                            #endregion
                            #region case Left Center
                            case 10: // Left Center
                            {
                                #region Calculate
                                // Here + 0.35 sits inside the parentheses, so it is subtracted
                                // from the target: 2.7 + 1 - 0.35 = 3.35, which is 0.5 left of
                                // slot 9.
                                double moveX = (portShape.AbsoluteBounds.X -
                                    ( (componentElementShape.AbsoluteBounds.X + componentElementShape.AbsoluteBounds.Width) -
                                    portShape.AbsoluteBounds.Width )
                                    - ( (componentElementShape.AbsoluteBounds.Width) / 2)
                                + 0.35);

                                // Same bottom-aligned Y as slot 9, so the target is (3.35, 2.2).
                                SizeD move = new SizeD(moveX,
                                    portShape.AbsoluteBounds.Y -
                                    (
                                    ( (componentElementShape.AbsoluteBounds.Location.Y) +
                                        (componentElementShape.AbsoluteBounds.Height) )
                                    - portShape.AbsoluteBounds.Height)
                                );
                                #endregion

                                portShape.Location = portShape.Location - move;

                                if ((portShape.Location.X >= psh.Location.X) &&
                                    (portShape.Location.Y <= psh.Location.Y) &&
                                    portShape.Location.Y == psh.Location.Y &&
                                    port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + move;
                                }
                                    
                                i = 11;
                                break;
                            }
                            #endregion
                            #region case Center Bottom
                            case 11: // Center Bottom
                            {
                                #region Calculate
                                // Identical formula to slot 9: the target is again (3.85, 2.2) for
                                // the example bounds.
                                double moveX = (portShape.AbsoluteBounds.X -
                                    ( (componentElementShape.AbsoluteBounds.X + componentElementShape.AbsoluteBounds.Width) -
                                    portShape.AbsoluteBounds.Width )
                                    - ((componentElementShape.AbsoluteBounds.Width) / 2)
                                - 0.15);
                                SizeD move = new SizeD(moveX,
                                    portShape.AbsoluteBounds.Y -
                                    (
                                    ( (componentElementShape.AbsoluteBounds.Location.Y) +
                                        (componentElementShape.AbsoluteBounds.Height) )
                                    - portShape.AbsoluteBounds.Height) 
                                );
                                #endregion

                                portShape.Location = portShape.Location - move;
                                
                                if ((portShape.Location.X >= psh.Location.X) &&
                                    (portShape.Location.Y <= psh.Location.Y) &&
                                    portShape.Location.Y == psh.Location.Y &&
                                    port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + move;
                                }
                                    
                                i = 12;
                                break;
                            }
                            #endregion
                            #region case Center Bottom
                            case 12: // Center Bottom
                            {
                                #region Calculate
                                // Identical formula to slot 10: the target is (3.35, 2.2).
                                double moveX = (portShape.AbsoluteBounds.X -
                                    ( (componentElementShape.AbsoluteBounds.X + componentElementShape.AbsoluteBounds.Width) -
                                    portShape.AbsoluteBounds.Width )
                                    - ((componentElementShape.AbsoluteBounds.Width) / 2)
                                + 0.35);
                                SizeD move = new SizeD(moveX,
                                    portShape.AbsoluteBounds.Y -
                                    (
                                    ( (componentElementShape.AbsoluteBounds.Location.Y) +
                                        (componentElementShape.AbsoluteBounds.Height) )
                                    - portShape.AbsoluteBounds.Height)
                                );
                                #endregion

                                portShape.Location = portShape.Location - move;
                                
                                if ((portShape.Location.X >= psh.Location.X) &&
                                    (portShape.Location.Y <= psh.Location.Y) &&
                                    portShape.Location.Y == psh.Location.Y &&
                                    port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + move;
                                }

                                // The counter is not assigned here, so it stays 12 and every
                                // remaining port in the collection lands in this case again.
                                break;
                            }
                            #endregion
                            #region default
                            default:
                                MessageBox.Show("Too many ports in component to automatic redraw.",
                                   "Info");
                                break;
                            #endregion
                        }

                    }
                }

                else if (connectorElementShape != null)
                {
                    Conector connector = connectorElementShape.ModelElement as Conector;

                    // Connector branch, with K for the connector's absolute bounds. Slots 0 and 2
                    // to 12 use the same formulas as the component branch; only slot 1 differs.
                    foreach (Port p in connector.Ports)
                    {
                        ArrayList psa = p.AssociatedPresentationElements;
                        PortShape psh = psa[0] as PortShape;
                        switch (i)
                        {
                            #region case 1 NORTH
                            case 0: // North
                            {
                                #region Calculate
                                // Same as component slot 0: target X is K.X - P.W. With a
                                // connector at X 1 and a port width of 0.3, that is 0.7.
                                double actualMappedX =
                                    portShape.AbsoluteBounds.X -
                                    (connectorElementShape.AbsoluteBounds.X - portShape.AbsoluteBounds.Width);

                                SizeD change = new SizeD(
                                    actualMappedX,
                                    portShape.AbsoluteBounds.Y -
                                    (
                                    ( (connectorElementShape.AbsoluteBounds.Location.Y) +
                                        (connectorElementShape.AbsoluteBounds.Height) )
                                    - portShape.AbsoluteBounds.Height
                                    - 0.15
                                    )
                                );
                                #endregion

                                portShape.Location = portShape.Location - change;

                                // Same span-and-equal-X collision rule as the component slots 0 to
                                // 3, tested only against the shape of the port visited in this
                                // iteration.
                                if ((portShape.Location.Y >= psh.Location.Y) &&
                                    (portShape.Location.Y <= psh.Location.Y + psh.AbsoluteBounds.Height) &&
                                    (portShape.Location.X == psh.Location.X) &&
                                    port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + change;
                                }
                                
                                i = 1;
                                break;
                            }
                            #endregion
                            #region case 2 EAST
                            case 1: // East
                            {
                                #region Calculate
                                // Unlike the component branch, the target X is K.X - P.W, left of
                                // the connector rather than at its right edge: 0.7 for X 1 and a
                                // port width of 0.3.
                                double actualMappedXs = portShape.AbsoluteBounds.X -
                                    ((connectorElementShape.AbsoluteBounds.X - portShape.AbsoluteBounds.Width));
                                
                                // Target top is K.Y + 0.15, so with K.Y 1 this slot lands at (0.7,
                                // 1.15), above slot 0's point on the same X.
                                SizeD changes = new SizeD(actualMappedXs,
                                    portShape.AbsoluteBounds.Y - connectorElementShape.AbsoluteBounds.Location.Y - 0.15);
                                #endregion

                                portShape.Location = portShape.Location - changes;
                                   
                                if ((portShape.Location.Y >= psh.Location.Y) &&
                                    (portShape.Location.Y <= psh.Location.Y + psh.AbsoluteBounds.Height) &&
                                    (portShape.Location.X == psh.Location.X) &&
                                    port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + changes;
                                }

                                i = 2;
                                break;
                            }
                            #endregion
                            #region case 3 SOUTH
                            case 2: //South
                            {
                                #region Calculate
                                // Right-aligned target X, K.X + K.W - P.W: 2.7 for a connector at
                                // X 1 with width 2.
                                double actualMappedXSur = (portShape.AbsoluteBounds.X -
                                    (
                                    (connectorElementShape.AbsoluteBounds.X + connectorElementShape.AbsoluteBounds.Width)
                                    - portShape.AbsoluteBounds.Width
                                    ));

                                // Bottom inset by 0.15 as in slot 0: with K.Y 1, K.H 1.5 and a
                                // port height of 0.3, the target top is 2.05.
                                SizeD changeSur = new SizeD(actualMappedXSur,
                                    portShape.AbsoluteBounds.Y -
                                    (
                                    ( (connectorElementShape.AbsoluteBounds.Location.Y) +
                                        (connectorElementShape.AbsoluteBounds.Height) )
                                    - portShape.AbsoluteBounds.Height
                                    - 0.15
                                    )
                                );
                                #endregion

                                portShape.Location = portShape.Location - changeSur;

                                if ((portShape.Location.Y >= psh.Location.Y) &&
                                    (portShape.Location.Y <= psh.Location.Y + psh.AbsoluteBounds.Height) &&
                                    (portShape.Location.X == psh.Location.X) && port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + changeSur;
                                }
                                
                                i = 3;
                                break;
                            }
                            #endregion
                            #region case 4 WEST
                            case 3: // West
                            {
                                #region Calculate
                                // Same right-aligned X as slot 2 and a top of K.Y + 0.15: (2.7,
                                // 1.15).
                                double moveX = (portShape.AbsoluteBounds.X -
                                    ( (connectorElementShape.AbsoluteBounds.X + connectorElementShape.AbsoluteBounds.Width) -
                                    portShape.AbsoluteBounds.Width)
                                );

                                SizeD move = new SizeD(moveX,
                                    portShape.AbsoluteBounds.Y - 
                                    connectorElementShape.AbsoluteBounds.Location.Y- 0.15);
                                #endregion

                                portShape.Location = portShape.Location - move;
                                
                                if ((portShape.Location.Y >= psh.Location.Y) &&
                                    (portShape.Location.Y <= psh.Location.Y + psh.AbsoluteBounds.Height) &&
                                    (portShape.Location.X == psh.Location.X) && port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + move;
                                }

                                i = 4;
                                break;
                            }
                            #endregion
                            #region case 5 TopLeft
                            case 4: // Top Left
                            {
                                #region Calculate
                                // Target X is K.X + 0.15. The Y target K.Y - P.H puts the port's
                                // bottom on the connector's top edge.
                                double moveX = (portShape.AbsoluteBounds.X -
                                    connectorElementShape.AbsoluteBounds.X - 0.15);
                                SizeD move = new SizeD(moveX,
                                    portShape.AbsoluteBounds.Y - 
                                    (connectorElementShape.AbsoluteBounds.Location.Y - portShape.AbsoluteBounds.Height));
                                #endregion

                                portShape.Location = portShape.Location - move;
                                
                                // Exact-top, X at-or-right collision rule, as in the component
                                // slots 4 and 5 and 9 to 12.
                                if ((portShape.Location.X >= psh.Location.X) &&
                                    (portShape.Location.Y <= psh.Location.Y) &&
                                    portShape.Location.Y == psh.Location.Y && port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + move;
                                }

                                i = 5;
                                break;
                            }
                            #endregion
                            #region case 6 Top Right
                            case 5: // Top Right
                            {
                                #region Calculate
                                // Target X is K.X + K.W + P.W, one port width past the right edge,
                                // because P.W is subtracted outside the parentheses.
                                double moveX = (portShape.AbsoluteBounds.X -
                                    connectorElementShape.AbsoluteBounds.X -
                                    connectorElementShape.AbsoluteBounds.Width) -
                                    portShape.AbsoluteBounds.Width;

                                SizeD move = new SizeD(moveX,
                                    portShape.AbsoluteBounds.Y - 
                                    (connectorElementShape.AbsoluteBounds.Location.Y - portShape.AbsoluteBounds.Height));
                                #endregion

                                portShape.Location = portShape.Location - move;

                                if ((portShape.Location.X >= psh.Location.X) &&
                                    (portShape.Location.Y <= psh.Location.Y) &&
                                    portShape.Location.Y == psh.Location.Y && port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + move;
                                }

                                i = 6;
                                break;
                            }
                            #endregion
                            #region case 7 TopCenter
                            case 6: // Top Center
                            {
                                #region Calculate
                                double actualMappedX =
                                    portShape.AbsoluteBounds.X -
                                    connectorElementShape.AbsoluteBounds.X - 0.15;
                                // Target (K.X + 0.15, K.Y + K.H - P.H), bottom-aligned with no
                                // lift.
                                SizeD change = new SizeD(
                                    actualMappedX,
                                    portShape.AbsoluteBounds.Y -
                                    (
                                    ( (connectorElementShape.AbsoluteBounds.Location.Y) +
                                        (connectorElementShape.AbsoluteBounds.Height) )
                                    - portShape.AbsoluteBounds.Height
                                    )
                                );
                                #endregion

                                portShape.Location = portShape.Location - change;

                                if ((portShape.Location.Y >= psh.Location.Y) &&
                                    (portShape.Location.Y <= psh.Location.Y + psh.AbsoluteBounds.Height) &&
                                    (portShape.Location.X == psh.Location.X) && port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + change;
                                }
                                
                                i = 7;
                                break;
                            }
                            #endregion
                            #region case Bottom Left
                            case 7: // Bottom Left
                            {
                                #region Calculate
                                double actualMappedX =
                                    portShape.AbsoluteBounds.X -
                                    connectorElementShape.AbsoluteBounds.X - 0.15;

                                // Y target K.Y - P.H puts the port above the top edge, so this
                                // slot repeats slot 4's point for a connector.
                                SizeD change = new SizeD(
                                    actualMappedX,
                                    portShape.AbsoluteBounds.Y -
                                    (connectorElementShape.AbsoluteBounds.Location.Y - portShape.AbsoluteBounds.Height)
                                );
                                #endregion

                                portShape.Location = portShape.Location - change;

                                if ((portShape.Location.Y >= psh.Location.Y) &&
                                    (portShape.Location.Y <= psh.Location.Y + psh.AbsoluteBounds.Height) &&
                                    (portShape.Location.X == psh.Location.X) && port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + change;
                                }

                                i = 8;
                                break;
                            }
                            #endregion
                            #region case Bottom Right
                            case 8: // Bottom Right
                            {
                                #region Calculate
                                // No X inset: the target is (K.X, K.Y + K.H - P.H).
                                double actualMappedX =
                                    portShape.AbsoluteBounds.X -
                                    connectorElementShape.AbsoluteBounds.X;

                                SizeD change = new SizeD(
                                    actualMappedX,
                                    portShape.AbsoluteBounds.Y -
                                    (
                                    ( (connectorElementShape.AbsoluteBounds.Location.Y) +
                                        (connectorElementShape.AbsoluteBounds.Height) )
                                    - portShape.AbsoluteBounds.Height)
                                );
                                #endregion

                                portShape.Location = portShape.Location - change;

                                if ((portShape.Location.Y >= psh.Location.Y) &&
                                    (portShape.Location.Y <= psh.Location.Y + psh.AbsoluteBounds.Height) &&
                                    (portShape.Location.X == psh.Location.X) && port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + change;
                                }
                                
                                i = 9;
                                break;
                            }
                            #endregion
                            #region case Left Center
                            case 9: // Left Center
                            {
                                #region Calculate
                                // Target X is K.X + K.W - P.W + K.W / 2 + 0.15. With X 1, width 2
                                // and a port width of 0.3, that is 3.85.
                                double moveX = (portShape.AbsoluteBounds.X -
                                    ( (connectorElementShape.AbsoluteBounds.X + connectorElementShape.AbsoluteBounds.Width) -
                                    portShape.AbsoluteBounds.Width )
                                    - ((connectorElementShape.AbsoluteBounds.Width) / 2)
                                - 0.15);

                                SizeD move = new SizeD(moveX,
                                    portShape.AbsoluteBounds.Y - 
                                    (
                                    ( (connectorElementShape.AbsoluteBounds.Location.Y) +
                                        (connectorElementShape.AbsoluteBounds.Height) )
                                    - portShape.AbsoluteBounds.Height)
                                );
                                #endregion

                                portShape.Location = portShape.Location - move;
                                
                                if ((portShape.Location.X >= psh.Location.X) &&
                                    (portShape.Location.Y <= psh.Location.Y) &&
                                    portShape.Location.Y == psh.Location.Y && port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + move;
                                }

                                i = 10;
                                break;
                            }
                            #endregion
                            #region case Left Center
                            case 10: // Left Center
                            {
                                #region Calculate
                                // Here + 0.35 is inside the parentheses, so the target is 0.5 left
                                // of slot 9: 3.35 for the same bounds.
                                double moveX = (portShape.AbsoluteBounds.X -
                                    ( (connectorElementShape.AbsoluteBounds.X + connectorElementShape.AbsoluteBounds.Width) -
                                    portShape.AbsoluteBounds.Width )
                                    - ((connectorElementShape.AbsoluteBounds.Width) / 2)
                                + 0.35);

                                SizeD move = new SizeD(moveX,
                                    portShape.AbsoluteBounds.Y -
                                    (
                                    ( (connectorElementShape.AbsoluteBounds.Location.Y) +
                                        (connectorElementShape.AbsoluteBounds.Height) )
                                    - portShape.AbsoluteBounds.Height)
                                );
                                #endregion

                                portShape.Location = portShape.Location - move;

                                if ((portShape.Location.X >= psh.Location.X) &&
                                    (portShape.Location.Y <= psh.Location.Y) &&
                                    portShape.Location.Y == psh.Location.Y && port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + move;
                                }

                                i = 11;
                                break;
                            }
                            #endregion
                            #region case Center Bottom
                            case 11: // Center Bottom
                            {
                                #region Calculate
                                // Same formula as slot 9, so the same bottom-aligned target.
                                double moveX = (portShape.AbsoluteBounds.X -
                                    ( (connectorElementShape.AbsoluteBounds.X + connectorElementShape.AbsoluteBounds.Width) -
                                    portShape.AbsoluteBounds.Width )
                                    - ((connectorElementShape.AbsoluteBounds.Width) / 2)
                                - 0.15);
                                SizeD move = new SizeD(moveX,
                                    portShape.AbsoluteBounds.Y -
                                    (
                                    ( (connectorElementShape.AbsoluteBounds.Location.Y) +
                                        (connectorElementShape.AbsoluteBounds.Height) )
                                    - portShape.AbsoluteBounds.Height)
                                );
                                #endregion

                                portShape.Location = portShape.Location - move;

                                if ((portShape.Location.X >= psh.Location.X) &&
                                    (portShape.Location.Y <= psh.Location.Y) &&
                                    portShape.Location.Y == psh.Location.Y && port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + move;
                                }

                                i = 12;
                                break;
                            }
                            #endregion
                            #region case Center Bottom
                            case 12: // Center Bottom
                            {
                                #region Calculate
                                // Same formula as slot 10.
                                double moveX = (portShape.AbsoluteBounds.X -
                                    ( (connectorElementShape.AbsoluteBounds.X + connectorElementShape.AbsoluteBounds.Width) -
                                    portShape.AbsoluteBounds.Width )
                                    - ((connectorElementShape.AbsoluteBounds.Width) / 2)
                                + 0.35);
                                SizeD move = new SizeD(moveX,
                                    portShape.AbsoluteBounds.Y -
                                    (
                                    ( (connectorElementShape.AbsoluteBounds.Location.Y) +
                                        (connectorElementShape.AbsoluteBounds.Height) )
                                    - portShape.AbsoluteBounds.Height)
                                );
                                #endregion

                                portShape.Location = portShape.Location - move;

                                if ((portShape.Location.X >= psh.Location.X) &&
                                    (portShape.Location.Y <= psh.Location.Y) &&
                                    portShape.Location.Y == psh.Location.Y && port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + move;
                                }

                                // The counter stays 12 here as well, so later connector ports keep
                                // reusing this case.
                                break;
                            }
                            #endregion
                            #region default
                            default:
                                MessageBox.Show("Too many ports in connector to automatic redraw.",
                                   "Info");
                                break;
                            #endregion
                        }

                    }
                }

                else if (systemElementShape != null)
                {
                    Sistem sistem = systemElementShape.ModelElement as Sistem;
                    // System branch, with S for the system's absolute bounds. Slots 0 to 3 and 7
                    // use different formulas from the other two branches; the rest match.
                    foreach (Port p in sistem.Ports)
                    {
                        ArrayList psa = p.AssociatedPresentationElements;
                        PortShape psh = psa[0] as PortShape;
                        switch (i)
                        {

                            #region case 1 NORTH
                            case 0: // North
                            {
                                #region Calculate
                                // No outward offset: the target X is S.X, so with S.X 1 the port's
                                // left edge sits on the system's left edge.
                                double actualMappedX =
                                    portShape.AbsoluteBounds.X -
                                    systemElementShape.AbsoluteBounds.X;

                                // Same lifted-bottom Y as the other branches' slot 0: 2.05 for S.Y
                                // 1, S.H 1.5 and a port height of 0.3, giving (1, 2.05).
                                SizeD change = new SizeD(
                                    actualMappedX,
                                    portShape.AbsoluteBounds.Y -
                                    (
                                    ( (systemElementShape.AbsoluteBounds.Location.Y) +
                                        (systemElementShape.AbsoluteBounds.Height) )
                                    - portShape.AbsoluteBounds.Height
                                    - 0.15
                                    )
                                );
                                #endregion

                                portShape.Location = portShape.Location - change;

                                // Same collision rule as the other branches: a revert needs an
                                // equal X and a top within the visited port's span.
                                if ((portShape.Location.Y >= psh.Location.Y) &&
                                    (portShape.Location.Y <= psh.Location.Y + psh.AbsoluteBounds.Height) &&
                                    (portShape.Location.X == psh.Location.X) && port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + change;
                                }
                                
                                i = 1;
                                break;
                            }
                            #endregion
                            #region case 2 EAST
                            case 1: // East
                            {
                                #region Calculate
                                // Target X is S.X. With the top at S.Y + 0.15, this slot lands at
                                // (1, 1.15).
                                double actualMappedXs = portShape.AbsoluteBounds.X - systemElementShape.AbsoluteBounds.X;

                                SizeD changes = new SizeD(actualMappedXs,
                                    portShape.AbsoluteBounds.Y - systemElementShape.AbsoluteBounds.Location.Y - 0.15);
                                #endregion

                                portShape.Location = portShape.Location - changes;

                                if ((portShape.Location.Y >= psh.Location.Y) &&
                                    (portShape.Location.Y <= psh.Location.Y + psh.AbsoluteBounds.Height) &&
                                    (portShape.Location.X == psh.Location.X) && port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + changes;
                                }
                               
                                i = 2;
                                break;
                            }
                            #endregion
                            #region case 3 SOUTH
                            case 2: //South
                            {
                                #region Calculate
                                // P.W is subtracted outside the parentheses, so the target X is
                                // S.X + P.W: 1.3 for S.X 1 and a port width of 0.3.
                                double actualMappedXSur = (portShape.AbsoluteBounds.X -
                                    (systemElementShape.AbsoluteBounds.X)
                                    - portShape.AbsoluteBounds.Width
                                    );

                                // The lifted-bottom Y again, so the target is (1.3, 2.05).
                                SizeD changeSur = new SizeD(actualMappedXSur,
                                    portShape.AbsoluteBounds.Y -
                                    (
                                    ( (systemElementShape.AbsoluteBounds.Location.Y) +
                                        (systemElementShape.AbsoluteBounds.Height) )
                                    - portShape.AbsoluteBounds.Height
                                    - 0.15
                                    )
                                );
                                #endregion

                                portShape.Location = portShape.Location - changeSur;

                                if ((portShape.Location.Y >= psh.Location.Y) &&
                                    (portShape.Location.Y <= psh.Location.Y + psh.AbsoluteBounds.Height) &&
                                    (portShape.Location.X == psh.Location.X) && port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + changeSur;
                                }
                                
                                i = 3;
                                break;
                            }
                            #endregion
                            #region case 4 WEST
                            case 3: // West
                            {
                                #region Calculate
                                // Target X is S.X - P.W, one port width left of the system: 0.7.
                                double moveX = (portShape.AbsoluteBounds.X -
                                    ( systemElementShape.AbsoluteBounds.X
                                    - portShape.AbsoluteBounds.Width)
                                    );

                                // Top at S.Y + 0.15, so the target is (0.7, 1.15).
                                SizeD move = new SizeD(moveX,
                                    portShape.AbsoluteBounds.Y - systemElementShape.AbsoluteBounds.Location.Y - 0.15);
                                #endregion

                                portShape.Location = portShape.Location - move;

                                if ((portShape.Location.Y >= psh.Location.Y) &&
                                    (portShape.Location.Y <= psh.Location.Y + psh.AbsoluteBounds.Height) &&
                                    (portShape.Location.X == psh.Location.X) && port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + move;
                                }

                                i = 4;
                                break;
                            }
                            #endregion
                            #region case 5 TopLeft
                            case 4: // Top Left
                            {
                                #region Calculate
                                // Same as the other branches: target (S.X + 0.15, S.Y - P.H),
                                // above the top edge at (1.15, 0.7).
                                double moveX = (portShape.AbsoluteBounds.X -
                                    systemElementShape.AbsoluteBounds.X - 0.15);

                                SizeD move = new SizeD(moveX,
                                    portShape.AbsoluteBounds.Y - 
                                    (systemElementShape.AbsoluteBounds.Location.Y - portShape.AbsoluteBounds.Height));
                                #endregion

                                portShape.Location = portShape.Location - move;
                                
                                if ((portShape.Location.X >= psh.Location.X) &&
                                    (portShape.Location.Y <= psh.Location.Y) &&
                                    portShape.Location.Y == psh.Location.Y && port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + move;
                                }

                                i = 5;
                                break;
                            }
                            #endregion
                            #region case 6 Top Right
                            case 5: // Top Right
                            {
                                #region Calculate
                                // Target X is S.X + S.W + P.W, one port width past the right edge:
                                // 3.3 for width 2. The Y target is 0.7, above the top.
                                double moveX = (portShape.AbsoluteBounds.X -
                                    systemElementShape.AbsoluteBounds.X -
                                    systemElementShape.AbsoluteBounds.Width) -
                                    portShape.AbsoluteBounds.Width;

                                SizeD move = new SizeD(moveX,
                                    portShape.AbsoluteBounds.Y -
                                    (systemElementShape.AbsoluteBounds.Location.Y -  portShape.AbsoluteBounds.Height)
                                    );
                                #endregion

                                portShape.Location = portShape.Location - move;
                                
                                if ((portShape.Location.X >= psh.Location.X) &&
                                    (portShape.Location.Y <= psh.Location.Y) &&
                                    portShape.Location.Y == psh.Location.Y && port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + move;
                                }

                                i = 6;
                                break;
                            }
                            #endregion
                            #region case 7 TopCenter
                            case 6: // Top Center
                            {
                                #region Calculate
                                // Target (S.X + 0.15, S.Y + S.H - P.H): (1.15, 2.2) with the
                                // example sizes.
                                double actualMappedX =
                                    portShape.AbsoluteBounds.X -
                                    systemElementShape.AbsoluteBounds.X - 0.15;

                                SizeD change = new SizeD(
                                    actualMappedX,
                                    portShape.AbsoluteBounds.Y -
                                    (
                                    ( (systemElementShape.AbsoluteBounds.Location.Y) +
                                        (systemElementShape.AbsoluteBounds.Height) )
                                    - portShape.AbsoluteBounds.Height
                                    )
                                );
                                #endregion

                                portShape.Location = portShape.Location - change;

                                if ((portShape.Location.Y >= psh.Location.Y) &&
                                    (portShape.Location.Y <= psh.Location.Y + psh.AbsoluteBounds.Height) &&
                                    (portShape.Location.X == psh.Location.X) && port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + change;
                                }
                                
                                i = 7;
                                break;
                            }
                            #endregion
                            #region case Bottom Left
                            case 7: // Bottom Left
                            {
                                #region Calculate
                                double actualMappedX =
                                    portShape.AbsoluteBounds.X -
                                    systemElementShape.AbsoluteBounds.X - 0.15;

                                // Unlike the component and connector slot 7, the Y target is
                                // bottom-aligned, so this slot repeats slot 6's point (1.15, 2.2).
                                SizeD change = new SizeD(
                                    actualMappedX,
                                    portShape.AbsoluteBounds.Y -
                                    (
                                    ( (systemElementShape.AbsoluteBounds.Location.Y) +
                                        (systemElementShape.AbsoluteBounds.Height) )
                                    - portShape.AbsoluteBounds.Height)
                                );
                                #endregion

                                portShape.Location = portShape.Location - change;

                                if ((portShape.Location.Y >= psh.Location.Y) &&
                                    (portShape.Location.Y <= psh.Location.Y + psh.AbsoluteBounds.Height) &&
                                    (portShape.Location.X == psh.Location.X) && port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + change;
                                }

                                i = 8;
                                break;
                            }
                            #endregion
                            #region case Bottom Right
                            case 8: // Bottom Right
                            {
                                #region Calculate
                                // Target (S.X, S.Y + S.H - P.H) with no X inset: (1, 2.2).
                                double actualMappedX =
                                    portShape.AbsoluteBounds.X -
                                    systemElementShape.AbsoluteBounds.X;

                                SizeD change = new SizeD(
                                    actualMappedX,
                                    portShape.AbsoluteBounds.Y -
                                    (
                                    ( (systemElementShape.AbsoluteBounds.Location.Y) +
                                        (systemElementShape.AbsoluteBounds.Height) )
                                    - portShape.AbsoluteBounds.Height)
                                );
                                #endregion

                                portShape.Location = portShape.Location - change;

                                if ((portShape.Location.Y >= psh.Location.Y) &&
                                    (portShape.Location.Y <= psh.Location.Y + psh.AbsoluteBounds.Height) &&
                                    (portShape.Location.X == psh.Location.X) && port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + change;
                                }

                                i = 9;
                                break;
                            }
                            #endregion
                            #region case Left Center
                            case 9: // Left Center
                            {
                                #region Calculate
                                // Here 0.15 is subtracted outside the parentheses, which still
                                // gives the same target as the other branches' slot 9: 2.7 + 1 +
                                // 0.15 = 3.85.
                                double moveX = (portShape.AbsoluteBounds.X -
                                    ( (systemElementShape.AbsoluteBounds.X + systemElementShape.AbsoluteBounds.Width) -
                                    portShape.AbsoluteBounds.Width )
                                    - ((systemElementShape.AbsoluteBounds.Width) / 2)
                                ) - 0.15;

                                SizeD move = new SizeD(moveX,
                                    portShape.AbsoluteBounds.Y -
                                    (
                                    ( (systemElementShape.AbsoluteBounds.Location.Y) +
                                        (systemElementShape.AbsoluteBounds.Height) )
                                    - portShape.AbsoluteBounds.Height)
                                );
                                #endregion

                                portShape.Location = portShape.Location - move;
                                
                                if ((portShape.Location.X >= psh.Location.X) &&
                                    (portShape.Location.Y <= psh.Location.Y) &&
                                    portShape.Location.Y == psh.Location.Y && port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + move;
                                }

                                i = 10;
                                break;
                            }
                            #endregion
                            #region case Left Center
                            case 10: // Left Center
                            {
                                #region Calculate
                                // Here + 0.35 is inside the parentheses, so the target is 3.35,
                                // 0.5 left of slot 9.
                                double moveX = (portShape.AbsoluteBounds.X -
                                    ( (systemElementShape.AbsoluteBounds.X + systemElementShape.AbsoluteBounds.Width) -
                                    portShape.AbsoluteBounds.Width )
                                    - ((systemElementShape.AbsoluteBounds.Width) / 2)
                                + 0.35);

                                SizeD move = new SizeD(moveX,
                                    portShape.AbsoluteBounds.Y -
                                    (
                                    ( (systemElementShape.AbsoluteBounds.Location.Y) +
                                        (systemElementShape.AbsoluteBounds.Height) )
                                    - portShape.AbsoluteBounds.Height)
                                );
                                #endregion

                                portShape.Location = portShape.Location - move;

                                if ((portShape.Location.X >= psh.Location.X) &&
                                    (portShape.Location.Y <= psh.Location.Y) &&
                                    portShape.Location.Y == psh.Location.Y && port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + move;
                                }
                                    
                                i = 11;
                                break;
                            }
                            #endregion
                            #region case Center Bottom
                            case 11: // Center Bottom
                            {
                                #region Calculate
                                // Same formula as slot 9, so the same bottom-aligned target (3.85,
                                // 2.2).
                                double moveX = (portShape.AbsoluteBounds.X -
                                    ( (systemElementShape.AbsoluteBounds.X + systemElementShape.AbsoluteBounds.Width) -
                                    portShape.AbsoluteBounds.Width )
                                    - ((systemElementShape.AbsoluteBounds.Width) / 2)
                                ) - 0.15;

                                SizeD move = new SizeD(moveX,
                                    portShape.AbsoluteBounds.Y -
                                    (
                                    ( (systemElementShape.AbsoluteBounds.Location.Y) +
                                        (systemElementShape.AbsoluteBounds.Height) )
                                    - portShape.AbsoluteBounds.Height)
                                );
                                #endregion

                                portShape.Location = portShape.Location - move;

                                if ((portShape.Location.X >= psh.Location.X) &&
                                    (portShape.Location.Y <= psh.Location.Y) &&
                                    portShape.Location.Y == psh.Location.Y && port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + move;
                                }

                                i = 12;
                                break;
                            }
                            #endregion
                            #region case Center Bottom
                            case 12: // Center Bottom
                            {
                                #region Calculate
                                // Same formula as slot 10: (3.35, 2.2).
                                double moveX = (portShape.AbsoluteBounds.X -
                                    ( (systemElementShape.AbsoluteBounds.X + systemElementShape.AbsoluteBounds.Width) -
                                    portShape.AbsoluteBounds.Width )
                                    - ((systemElementShape.AbsoluteBounds.Width) / 2)
                                + 0.35);

                                SizeD move = new SizeD(moveX,
                                    portShape.AbsoluteBounds.Y -
                                    (
                                    ( (systemElementShape.AbsoluteBounds.Location.Y) +
                                        (systemElementShape.AbsoluteBounds.Height) )
                                    - portShape.AbsoluteBounds.Height)
                                );
                                #endregion

                                portShape.Location = portShape.Location - move;

                                if ((portShape.Location.X >= psh.Location.X) &&
                                    (portShape.Location.Y <= psh.Location.Y) &&
                                    portShape.Location.Y == psh.Location.Y && port.Equals(p)!=true)
                                {
                                    portShape.Location = portShape.Location + move;
                                }

                                // As in the other branches, the counter stays 12, so every system
                                // port after the thirteenth reuses this case.
                                break;
                            }
                            #endregion
                            #region default
                            default:
                                MessageBox.Show("Too many ports in system to automatic redraw.",
                                   "Info");
                                break;
                            #endregion
                        }

                    }
                }
            }
        }

        #endregion Rules

    }
    #endregion ArchitectureElementHasPort2RolePlayerChange Rule class

}
