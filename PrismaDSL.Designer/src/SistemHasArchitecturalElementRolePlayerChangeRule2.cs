/*
 * Snaps the shape of an architectural element into a slot inside its system's shape whenever a
 * role player of a SistemHasArchitecturalElement link changes; the rule runs when the local
 * transaction commits. The element's first presentation element is tested as a component,
 * connector or system shape, and each block whose variable is non-null lays that shape out. A
 * block walks every architectural element of the system, and each element whose first shape is one
 * of those three kinds advances one shared count that picks the target slot. Slot 0 sits just
 * inside the system shape's top-left corner and slot 1 lies below it. A move is undone when the
 * shape lands on a counted element at the same X, and from the third counted element on a message
 * box is shown instead of a move.
 */
using System.Windows.Forms;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Validation;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using System;


namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// RolePlayerChangeRule: SistemHasArchitecturalElementRolePlayerChangeRule2
    /// 
    /// Disposition: Changes the positions of shapes on changes in the SistemHasArchitecturalElement relationship.
    /// </summary>
    [RuleOn(typeof(SistemHasArchitecturalElement), FireTime = TimeToFire.LocalCommit)] // RolePlayerChangeRule
    internal sealed class SistemHasArchitecturalElementRolePlayerChangeRule2 : RolePlayerChangeRule
    {
        /// <summary>
        /// Does nothing unless the link is a SistemHasArchitecturalElement and the changed
        /// relationship's Id equals SistemMetaRoleGuid. Only the Location of the link's own element
        /// shape is assigned; the shapes of the other elements are only read for the overlap test.
        /// </summary>
        public override void RolePlayerChanged(RolePlayerChangedEventArgs e)
        {
            // Shared slot counter for the whole method: it goes 0 to 1 to 2 and is never reset. It
            // advances once for each counted element across all loop iterations and all three kind
            // checks, so the slot depends only on how many elements were counted, not on where
            // they sit.
            int count = 0;
            SistemHasArchitecturalElement sistemHoldsArchitecturalElement = e.ElementLink as SistemHasArchitecturalElement;
            // The as-cast yields null for any other link type, and the Id test limits the layout
            // to this one kind of change; otherwise the method returns without touching any shape.
            if (sistemHoldsArchitecturalElement != null &&
                e.MetaRelationship.Id.Equals(SistemHasArchitecturalElement.SistemMetaRoleGuid))
            {
                // Read from the link after the change, so these are the current role players and
                // the layout targets the system the element now belongs to.
                Sistem sistema = sistemHoldsArchitecturalElement.Sistem;
                ArchitecturalElement architecturalElement = sistemHoldsArchitecturalElement.ArchitecturalElements;
                // Every shape lookup takes index 0 of AssociatedPresentationElements. An element
                // with no presentation element makes that indexer throw, so each needs at
                // least one shape. Only the first shape is considered when there are several.
                SystemShape sistemShape = sistema.AssociatedPresentationElements[0] as SystemShape;
                // Each as-cast returns null when the first shape is of another type. If none of
                // the three casts succeeds, no block below runs and the element's shape is not
                // moved. The system shape must be a SystemShape, because its AbsoluteBounds is
                // read in every block; otherwise a NullReferenceException is thrown.
                ComponentShape componetShape = architecturalElement.AssociatedPresentationElements[0] as ComponentShape;
                ConectorShape conectorShape = architecturalElement.AssociatedPresentationElements[0] as ConectorShape;
                SystemShape subsistemShape = architecturalElement.AssociatedPresentationElements[0] as SystemShape;

                // Component layout: the shape moves to slot 0 with a 0.5 inset from the system's
                // left edge and 0.075 from its top, or to slot 1 further down.
                if (componetShape != null)
                {
                    // Elements are visited in collection order, and each whose first shape is a
                    // component, connector or system shape advances count once. With one counted
                    // element the shape ends in slot 0; with two it passes through slot 0 and then
                    // slot 1.
                    foreach (ArchitecturalElement archAux in sistema.ArchitecturalElements)
                    {
                        // The other elements are classified like the moved one, but here their
                        // shapes serve only as obstacles for the overlap test and are never moved.
                        ComponentShape compShapeAux = archAux.AssociatedPresentationElements[0] as ComponentShape;
                        ConectorShape conShapeAux = archAux.AssociatedPresentationElements[0] as ConectorShape;
                        SystemShape subsistemShapeAux = archAux.AssociatedPresentationElements[0] as SystemShape;

                        if (compShapeAux != null)
                        {
                            // The branch is chosen by how many elements were counted before this
                            // one, not by what kind this element is.
                            switch(count)
                            {
                                case 0:
                                    // The offset from the target corner is measured in absolute
                                    // coordinates. Example: system at (1.0, 1.0) and component at
                                    // (3.0, 2.0) give a diff of (3.0 - 1.5, 2.0 - 1.075) = (1.5,
                                    // 0.925).
                                    SizeD compShapeDiff = new SizeD((componetShape.AbsoluteBounds.X) - (sistemShape.AbsoluteBounds.X + 0.5), (componetShape.AbsoluteBounds.Y) - (sistemShape.AbsoluteBounds.Location.Y + 0.075));
                                    // Subtracting the diff from the parent-relative Location moves
                                    // the absolute position by the same amount, so the shape lands
                                    // at (1.5, 1.075) in the example above.
                                    componetShape.Location = componetShape.Location - compShapeDiff;

                                    // Overlap test in Location coordinates: Y must fall inside the
                                    // other shape's height range (both ends included) and X must
                                    // match exactly as a double. A shape that differs in X by any
                                    // fraction is not treated as overlapping.
                                    if (componetShape.Location.Y >= compShapeAux.Location.Y
                                        && componetShape.Location.Y <= compShapeAux.Location.Y + compShapeAux.AbsoluteBounds.Height
                                        && componetShape.Location.X == compShapeAux.Location.X
                                        && !compShapeAux.Equals(componetShape))
                                    {
                                        // Adding the same diff back restores the position the
                                        // shape had before this case, so it keeps its old place
                                        // rather than covering the other shape.
                                        componetShape.Location = componetShape.Location + compShapeDiff;
                                    }
                                        
                                    // Set even when the move was undone, so the next counted
                                    // element tries slot 1.
                                    count = 1;
                                    break;

                                case 1:
                                    // Slot 1 sits one shape height plus a 0.5 gap below slot 0.
                                    // Example: system top 1.0 and height 0.8 give target Y 1.0 +
                                    // 0.075 + 0.8 + 0.5 = 2.375. Since the diff is measured from
                                    // the current bounds, a shape already in slot 0 at Y 1.075
                                    // gets diff Y of -1.3.
                                    compShapeDiff = new SizeD((componetShape.AbsoluteBounds.X) - (sistemShape.AbsoluteBounds.X + 0.5), (componetShape.AbsoluteBounds.Y) -
                                        (sistemShape.AbsoluteBounds.Location.Y + 0.075 + componetShape.AbsoluteBounds.Height + 0.5));

                                    // Moves the shape down to slot 1, measured from wherever the
                                    // slot 0 pass left it.
                                    componetShape.Location = componetShape.Location - compShapeDiff;

                                    if (componetShape.Location.Y >= compShapeAux.Location.Y
                                        && componetShape.Location.Y <= compShapeAux.Location.Y + compShapeAux.AbsoluteBounds.Height
                                        && componetShape.Location.X == compShapeAux.Location.X
                                        && !compShapeAux.Equals(componetShape))
                                    {
                                        // Undoing this move returns the shape to where the slot 0
                                        // pass left it, or to its original place if that pass was
                                        // also undone.
                                        componetShape.Location = componetShape.Location + compShapeDiff;
                                    }

                                    // Every later counted element now falls into the default
                                    // branch.
                                    count = 2;
                                    break;

                                default:
                                    // A modal box is shown once for each counted element beyond
                                    // the second, inside the commit; the shape keeps whatever
                                    // position the earlier passes gave it.
                                    MessageBox.Show("Too many architectural elemtent in system to automatic redraw.", "Info");
                                    break;

                            }
                                
                        }

                        // Tested after the component check without else and against the same
                        // count, so the element the loop is on advances count once under whichever
                        // kind matches.
                        if (conShapeAux != null)
                        {
                            switch (count)
                            {
                                case 0:
                                    // Same slot 0 target as the component case; only the obstacle
                                    // used in the overlap test is the connector shape of the
                                    // element being visited.
                                    SizeD compShapeDiff = new SizeD((componetShape.AbsoluteBounds.X) - (sistemShape.AbsoluteBounds.X + 0.5), (componetShape.AbsoluteBounds.Y) - (sistemShape.AbsoluteBounds.Location.Y + 0.075));
                                    componetShape.Location = componetShape.Location - compShapeDiff;

                                    // Overlap test against a connector shape, with the same
                                    // inclusive Y range and exact X match as above.
                                    if (componetShape.Location.Y >= conShapeAux.Location.Y
                                        && componetShape.Location.Y <= conShapeAux.Location.Y + conShapeAux.AbsoluteBounds.Height
                                        && componetShape.Location.X == conShapeAux.Location.X
                                        && !conShapeAux.Equals(componetShape))
                                    {
                                        componetShape.Location = componetShape.Location + compShapeDiff;
                                    }

                                    count = 1;
                                    break;

                                case 1:
                                    // Slot 1 target for the moved component, again one height plus
                                    // 0.5 below slot 0.
                                    compShapeDiff = new SizeD((componetShape.AbsoluteBounds.X) - (sistemShape.AbsoluteBounds.X + 0.5), (componetShape.AbsoluteBounds.Y) -
                                        (sistemShape.AbsoluteBounds.Location.Y + 0.075 + componetShape.AbsoluteBounds.Height + 0.5));
                                    componetShape.Location = componetShape.Location - compShapeDiff;

                                    if (componetShape.Location.Y >= conShapeAux.Location.Y
                                        && componetShape.Location.Y <= conShapeAux.Location.Y + conShapeAux.AbsoluteBounds.Height
                                        && componetShape.Location.X == conShapeAux.Location.X
                                        && !conShapeAux.Equals(componetShape))
                                    {
                                        componetShape.Location = componetShape.Location + compShapeDiff;
                                    }

                                    count = 2;
                                    break;

                                default:
                                    MessageBox.Show("Too many architectural elemtent in system to automatic redraw.", "Info");
                                    break;

                            }
                        }

                        // A nested system shape also counts as an element that advances count and
                        // as an obstacle for the overlap test.
                        if (subsistemShapeAux != null)
                        {
                            switch (count)
                            {
                                case 0:
                                    // Same slot 0 diff, with the obstacle now a nested system
                                    // shape.
                                    SizeD compShapeDiff = new SizeD((componetShape.AbsoluteBounds.X) - (sistemShape.AbsoluteBounds.X + 0.5), (componetShape.AbsoluteBounds.Y) - (sistemShape.AbsoluteBounds.Location.Y + 0.075));
                                    componetShape.Location = componetShape.Location - compShapeDiff;

                                    // Undoes the move if the component lands on the nested system
                                    // shape at the same X.
                                    if (componetShape.Location.Y >= subsistemShapeAux.Location.Y
                                        && componetShape.Location.Y <= subsistemShapeAux.Location.Y + subsistemShapeAux.AbsoluteBounds.Height
                                        && componetShape.Location.X == subsistemShapeAux.Location.X
                                        && !subsistemShapeAux.Equals(componetShape))
                                    {
                                        componetShape.Location = componetShape.Location + compShapeDiff;
                                    }

                                    count = 1;
                                    break;

                                case 1:
                                    // Slot 1 target when the counted element is a nested system
                                    // shape; the moved shape is still the component.
                                    compShapeDiff = new SizeD((componetShape.AbsoluteBounds.X) - (sistemShape.AbsoluteBounds.X + 0.5), (componetShape.AbsoluteBounds.Y) -
                                        (sistemShape.AbsoluteBounds.Location.Y + 0.075 + componetShape.AbsoluteBounds.Height + 0.5));
                                    componetShape.Location = componetShape.Location - compShapeDiff;

                                    if (componetShape.Location.Y >= subsistemShapeAux.Location.Y
                                        && componetShape.Location.Y <= subsistemShapeAux.Location.Y + subsistemShapeAux.AbsoluteBounds.Height
                                        && componetShape.Location.X == subsistemShapeAux.Location.X
                                        && !subsistemShapeAux.Equals(componetShape))
                                    {
                                        componetShape.Location = componetShape.Location + compShapeDiff;
                                    }

                                    count = 2;
                                    break;

                                default:
                                    // Reached from the third counted element on; a box is shown
                                    // for each such element.
                                    MessageBox.Show("Too many architectural elemtent in system to automatic redraw.", "Info");
                                    break;
                            }
                        }


                        
                    }
                }

                // Connector layout: same slots, insets and gaps as the component block, with
                // conectorShape as the shape being moved and its own height setting the slot 1
                // offset.
                if (conectorShape != null)
                {
                    // Starts from the count left by any block above, so this walk shares the slot
                    // sequence with those blocks.
                    foreach (ArchitecturalElement archAux in sistema.ArchitecturalElements)
                    {
                        ComponentShape compShapeAux = archAux.AssociatedPresentationElements[0] as ComponentShape;
                        ConectorShape conShapeAux = archAux.AssociatedPresentationElements[0] as ConectorShape;
                        SystemShape subsistemShapeAux = archAux.AssociatedPresentationElements[0] as SystemShape;

                        if (compShapeAux != null)
                        {
                            switch (count)
                            {
                                case 0:
                                    // Example: system at (1.0, 1.0) and connector at (2.0, 4.0)
                                    // give a diff of (0.5, 2.925), placing the connector at (1.5,
                                    // 1.075).
                                    SizeD compShapeDiff = new SizeD((conectorShape.AbsoluteBounds.X) - (sistemShape.AbsoluteBounds.X + 0.5), (conectorShape.AbsoluteBounds.Y) - (sistemShape.AbsoluteBounds.Location.Y + 0.075));
                                    conectorShape.Location = conectorShape.Location - compShapeDiff;

                                    // Undoes the move if the connector lands on a component shape
                                    // at the same X within its height.
                                    if (conectorShape.Location.Y >= compShapeAux.Location.Y
                                        && conectorShape.Location.Y <= compShapeAux.Location.Y + compShapeAux.AbsoluteBounds.Height
                                        && conectorShape.Location.X == compShapeAux.Location.X
                                        && !compShapeAux.Equals(conectorShape))
                                    {
                                        conectorShape.Location = conectorShape.Location + compShapeDiff;
                                    }

                                    count = 1;
                                    break;

                                case 1:
                                    // The gap below slot 0 is the connector's own height plus 0.5;
                                    // a connector 0.4 high in a system at top 1.0 targets Y 1.975.
                                    compShapeDiff = new SizeD((conectorShape.AbsoluteBounds.X) - (sistemShape.AbsoluteBounds.X + 0.5), (conectorShape.AbsoluteBounds.Y) -
                                        (sistemShape.AbsoluteBounds.Location.Y + 0.075 + conectorShape.AbsoluteBounds.Height + 0.5));
                                    conectorShape.Location = conectorShape.Location - compShapeDiff;

                                    if (conectorShape.Location.Y >= compShapeAux.Location.Y
                                        && conectorShape.Location.Y <= compShapeAux.Location.Y + compShapeAux.AbsoluteBounds.Height
                                        && conectorShape.Location.X == compShapeAux.Location.X
                                        && !compShapeAux.Equals(conectorShape))
                                    {
                                        conectorShape.Location = conectorShape.Location + compShapeDiff;
                                    }

                                    count = 2;
                                    break;

                                default:
                                    MessageBox.Show("Too many architectural elemtent in system to automatic redraw.", "Info");
                                    break;
                            }

                        }

                        // Connector moved against another connector: the Equals check stops the
                        // shape from being treated as overlapping itself.
                        if (conShapeAux != null)
                        {
                            switch (count)
                            {
                                case 0:
                                    // Slot 0 diff for the connector when the counted element is a
                                    // connector.
                                    SizeD conShapeDiff = new SizeD((conectorShape.AbsoluteBounds.X) - (sistemShape.AbsoluteBounds.X + 0.5), (conectorShape.AbsoluteBounds.Y) - (sistemShape.AbsoluteBounds.Location.Y + 0.075));
                                    conectorShape.Location = conectorShape.Location - conShapeDiff;

                                    if (conectorShape.Location.Y >= conShapeAux.Location.Y
                                        && conectorShape.Location.Y <= conShapeAux.Location.Y + conShapeAux.AbsoluteBounds.Height
                                        && conectorShape.Location.X == conShapeAux.Location.X
                                        && !conShapeAux.Equals(conectorShape))
                                    {
                                        conectorShape.Location = conectorShape.Location + conShapeDiff;
                                    }

                                    count = 1;
                                    break;

                                case 1:
                                    // Slot 1 diff for the connector against a connector element.
                                    conShapeDiff = new SizeD((conectorShape.AbsoluteBounds.X) - (sistemShape.AbsoluteBounds.X + 0.5), (conectorShape.AbsoluteBounds.Y) -
                                        (sistemShape.AbsoluteBounds.Location.Y + 0.075 + conectorShape.AbsoluteBounds.Height + 0.5));

                                    conectorShape.Location = conectorShape.Location - conShapeDiff;

                                    if (conectorShape.Location.Y >= conShapeAux.Location.Y
                                        && conectorShape.Location.Y <= conShapeAux.Location.Y + conShapeAux.AbsoluteBounds.Height
                                        && conectorShape.Location.X == conShapeAux.Location.X
                                        && !conShapeAux.Equals(conectorShape))
                                    {
                                        conectorShape.Location = conectorShape.Location + conShapeDiff;
                                    }

                                    count = 2;
                                    break;

                                default:
                                    MessageBox.Show("Too many architectural elemtent in system to automatic redraw.", "Info");
                                    break;
                            }
                        }
                        // Connector moved against a nested system shape; the slot rules are
                        // unchanged.
                        if (subsistemShapeAux != null)
                        {
                            switch (count)
                            {
                                case 0:
                                    // Slot 0 diff for the connector when the counted element is a
                                    // nested system shape.
                                    SizeD conShapeDiff = new SizeD((conectorShape.AbsoluteBounds.X) - (sistemShape.AbsoluteBounds.X + 0.5), (conectorShape.AbsoluteBounds.Y) - (sistemShape.AbsoluteBounds.Location.Y + 0.075));
                                    conectorShape.Location = conectorShape.Location - conShapeDiff;

                                    if (conectorShape.Location.Y >= subsistemShapeAux.Location.Y
                                        && conectorShape.Location.Y <= subsistemShapeAux.Location.Y + subsistemShapeAux.AbsoluteBounds.Height
                                        && conectorShape.Location.X == subsistemShapeAux.Location.X
                                        && !subsistemShapeAux.Equals(conectorShape))
                                    {
                                        conectorShape.Location = conectorShape.Location + conShapeDiff;
                                    }

                                    count = 1;
                                    break;

                                case 1:
                                    // Slot 1 diff for the connector against a nested system shape.
                                    conShapeDiff = new SizeD((conectorShape.AbsoluteBounds.X) - (sistemShape.AbsoluteBounds.X + 0.5), (conectorShape.AbsoluteBounds.Y) -
                                        (sistemShape.AbsoluteBounds.Location.Y + 0.075 + conectorShape.AbsoluteBounds.Height + 0.5));

                                    conectorShape.Location = conectorShape.Location - conShapeDiff;


                                    if (conectorShape.Location.Y >= subsistemShapeAux.Location.Y
                                        && conectorShape.Location.Y <= subsistemShapeAux.Location.Y + subsistemShapeAux.AbsoluteBounds.Height
                                        && conectorShape.Location.X == subsistemShapeAux.Location.X
                                        && !subsistemShapeAux.Equals(conectorShape))
                                    {
                                        conectorShape.Location = conectorShape.Location + conShapeDiff;
                                    }

                                    count = 2;
                                    break;

                                default:
                                    // Same box and the same per-element repetition as in the
                                    // component block.
                                    MessageBox.Show("Too many architectural elemtent in system to automatic redraw.", "Info");
                                    break;
                            }
                        }

                        

                        
                    }
                }

                // Nested system layout: no horizontal inset (+0.0) and no gap below slot 0, so
                // slot 1 starts right at the bottom edge of slot 0.
                if (subsistemShape != null)
                {
                    // Uses the same shared count, so the slot still depends only on how many
                    // elements were counted.
                    foreach (ArchitecturalElement archAux in sistema.ArchitecturalElements)
                    {
                        ComponentShape compShapeAux = archAux.AssociatedPresentationElements[0] as ComponentShape;
                        ConectorShape conShapeAux = archAux.AssociatedPresentationElements[0] as ConectorShape;
                        SystemShape subsistemShapeAux = archAux.AssociatedPresentationElements[0] as SystemShape;

                        if (compShapeAux != null)
                        {
                            switch (count)
                            {
                                case 0:
                                    // Example: system at (1.0, 1.0) and nested system at (4.0,
                                    // 3.0) give a diff of (3.0, 1.925), placing the nested system
                                    // at (1.0, 1.075), flush with the left edge.
                                    SizeD compShapeDiff = new SizeD((subsistemShape.AbsoluteBounds.X) - (sistemShape.AbsoluteBounds.X + 0.0), (subsistemShape.AbsoluteBounds.Y) - (sistemShape.AbsoluteBounds.Location.Y + 0.075));
                                    subsistemShape.Location = subsistemShape.Location - compShapeDiff;

                                    if (subsistemShape.Location.Y >= compShapeAux.Location.Y
                                        && subsistemShape.Location.Y <= compShapeAux.Location.Y + compShapeAux.AbsoluteBounds.Height
                                        && subsistemShape.Location.X == compShapeAux.Location.X
                                        && !compShapeAux.Equals(subsistemShape))
                                    {
                                        subsistemShape.Location = subsistemShape.Location + compShapeDiff;
                                    }

                                    count = 1;
                                    break;

                                case 1:
                                    // Slot 1 for a nested system: with height 2.0 and system top
                                    // 1.0, the target Y is 1.0 + 0.075 + 2.0 = 3.075.
                                    compShapeDiff = new SizeD((subsistemShape.AbsoluteBounds.X) - (sistemShape.AbsoluteBounds.X + 0.0), (subsistemShape.AbsoluteBounds.Y) -
                                        (sistemShape.AbsoluteBounds.Location.Y + 0.075 + subsistemShape.AbsoluteBounds.Height + 0.0));

                                    subsistemShape.Location = subsistemShape.Location - compShapeDiff;

                                    if (subsistemShape.Location.Y >= compShapeAux.Location.Y
                                        && subsistemShape.Location.Y <= compShapeAux.Location.Y + compShapeAux.AbsoluteBounds.Height
                                        && subsistemShape.Location.X == compShapeAux.Location.X
                                        && !compShapeAux.Equals(subsistemShape))
                                    {
                                        // Undoing slot 1 puts the nested system back where the
                                        // slot 0 pass left it.
                                        subsistemShape.Location = subsistemShape.Location + compShapeDiff;
                                    }

                                    count = 2;
                                    break;

                                default:
                                    MessageBox.Show("Too many architectural elemtent in system to automatic redraw.", "Info");
                                    break;

                            }

                        }

                        // Nested system moved against a connector element, using the same count
                        // and the same undo rule.
                        if (conShapeAux != null)
                        {
                            switch (count)
                            {
                                case 0:
                                    // Slot 0 diff for the nested system when the counted element
                                    // is a connector.
                                    SizeD conShapeDiff = new SizeD((subsistemShape.AbsoluteBounds.X) - (sistemShape.AbsoluteBounds.X + 0.0), (subsistemShape.AbsoluteBounds.Y) - (sistemShape.AbsoluteBounds.Location.Y + 0.075));
                                    subsistemShape.Location = subsistemShape.Location - conShapeDiff;

                                    if (subsistemShape.Location.Y >= conShapeAux.Location.Y
                                        && subsistemShape.Location.Y <= conShapeAux.Location.Y + conShapeAux.AbsoluteBounds.Height
                                        && subsistemShape.Location.X == conShapeAux.Location.X
                                        && !conShapeAux.Equals(subsistemShape))
                                    {
                                        subsistemShape.Location = subsistemShape.Location + conShapeDiff;
                                    }

                                    count = 1;
                                    break;

                                case 1:
                                    // Slot 1 diff for the nested system against a connector; the
                                    // variable name differs but the arithmetic matches the
                                    // component case.
                                    conShapeDiff = new SizeD((subsistemShape.AbsoluteBounds.X) - (sistemShape.AbsoluteBounds.X + 0.0), (subsistemShape.AbsoluteBounds.Y) -
                                        (sistemShape.AbsoluteBounds.Location.Y + 0.075 + subsistemShape.AbsoluteBounds.Height + 0.0));

                                    subsistemShape.Location = subsistemShape.Location - conShapeDiff;

                                    if (subsistemShape.Location.Y >= conShapeAux.Location.Y
                                        && subsistemShape.Location.Y <= conShapeAux.Location.Y + conShapeAux.AbsoluteBounds.Height
                                        && subsistemShape.Location.X == conShapeAux.Location.X
                                        && !conShapeAux.Equals(subsistemShape))
                                    {
                                        subsistemShape.Location = subsistemShape.Location + conShapeDiff;
                                    }

                                    count = 2;
                                    break;

                                default:
                                    MessageBox.Show("Too many architectural elemtent in system to automatic redraw.", "Info");
                                    break;
                            }
                        }
                        // Nested system moved against another nested system shape, which may be
                        // its own shape; the Equals check keeps that case from undoing the move.
                        if (subsistemShapeAux != null)
                        {
                            switch (count)
                            {
                                case 0:
                                    // Slot 0 diff for the nested system against a nested system
                                    // element.
                                    SizeD conShapeDiff = new SizeD((subsistemShape.AbsoluteBounds.X) - (sistemShape.AbsoluteBounds.X + 0.0), (subsistemShape.AbsoluteBounds.Y) - (sistemShape.AbsoluteBounds.Location.Y + 0.075));
                                    subsistemShape.Location = subsistemShape.Location - conShapeDiff;

                                    if (subsistemShape.Location.Y >= subsistemShapeAux.Location.Y
                                        && subsistemShape.Location.Y <= subsistemShapeAux.Location.Y + subsistemShapeAux.AbsoluteBounds.Height
                                        && subsistemShape.Location.X == subsistemShapeAux.Location.X
                                        && !subsistemShapeAux.Equals(subsistemShape))
                                    {
                                        subsistemShape.Location = subsistemShape.Location + conShapeDiff;
                                    }

                                    count = 1;
                                    break;

                                case 1:
                                    // Slot 1 diff for the nested system against a nested system
                                    // element.
                                    conShapeDiff = new SizeD((subsistemShape.AbsoluteBounds.X) - (sistemShape.AbsoluteBounds.X + 0.0), (subsistemShape.AbsoluteBounds.Y) -
                                        (sistemShape.AbsoluteBounds.Location.Y + 0.075 + subsistemShape.AbsoluteBounds.Height + 0.0));

                                    subsistemShape.Location = subsistemShape.Location - conShapeDiff;


                                    if (subsistemShape.Location.Y >= subsistemShapeAux.Location.Y
                                        && subsistemShape.Location.Y <= subsistemShapeAux.Location.Y + subsistemShapeAux.AbsoluteBounds.Height
                                        && subsistemShape.Location.X == subsistemShapeAux.Location.X
                                        && !subsistemShapeAux.Equals(subsistemShape))
                                    {
                                        // Restores the position from before the slot 1 move when
                                        // it lands on the nested system shape at the same X.
                                        subsistemShape.Location = subsistemShape.Location + conShapeDiff;
                                    }

                                    count = 2;
                                    break;

                                default:
                                    // From the third counted element on, the nested system is not
                                    // moved again and one box is shown for each such element.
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
