/*
 * Registers the designer's menu commands and supplies, for each one, a status handler that decides
 * visibility and an invoke handler that does the work. Most commands are verifications. The
 * whole-diagram ones find the architectural model through the diagram's first nested shape. The
 * single-shape ones start from the selected shape. Both kinds then either name a custom validation
 * category for the whole store, or first count and then fill an exactly sized array of model
 * elements and pass it to the validation controller with a list of category names. The counting
 * pass and the filling pass must visit the same collections under the same conditions, or the
 * array is too small or left with empty slots. The other commands launch external executables,
 * copy configuration files between two project folders, remove the diagram, or show the model
 * explorer. All handlers read shared state only through the base class: the current single
 * selection and the current document data.
 */
using System;
using System.Collections;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text;
using System.IO;
using System.Xml.XPath;

using System.Collections.Generic;

using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Design;
using Microsoft.VisualStudio.Modeling.Shell;
using Microsoft.VisualStudio.Modeling.Diagrams;
using Microsoft.VisualStudio.Modeling.Validation;
using Microsoft.VisualStudio.Modeling.Utilities;
using Microsoft.VisualStudio.EnterpriseTools.Shell;


namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    /// <summary>
    /// Adds no fields of its own, so every handler reads the selection, the document data and the
    /// tool window afresh through base-class properties each time it runs. No handler keeps state
    /// between calls.
    /// </summary>
    class CommandSet : Microsoft.VisualStudio.Modeling.Utilities.CommandSet
    {

        /// <summary>
        /// The service provider goes to the base class, which exposes it later through
        /// ServiceProvider when GetMenuCommands builds the commands.
        /// </summary>
        public CommandSet(IServiceProvider serviceProvider)
            : base(serviceProvider)
        {
        }


        /// <summary>
        /// Runs once, when the shell asks the package for its commands. The base call must come
        /// first so the standard modeling commands and the base query-status plumbing are in place
        /// before the custom commands are appended to the same list.
        /// </summary>
        protected override void GetMenuCommands(IList commandList)
        {
            // This calls get menu commands and sets up internal structures to handle querystatus and exec in the CommandSetBase class.
            base.GetMenuCommands(commandList);

            // Add additional menu commands or handlers to the provided commandList instance.
            IServiceProvider sp = base.ServiceProvider; // use accessor since there's a check there

            // This command has no status handler. Binding it to the editor factory GUID ties its
            // availability to this designer's editor context, and invoking it opens the model
            // explorer.
            MenuCommand cmd = new CommandContextBoundMenuCommand(
                sp,
                new EventHandler(this.OnMenuViewModelExplorer),
                new CommandID(GuidList.guidPrismaDSLCmdSet, (int)PackageCommandIdList.cmdIdViewExplorer),
                GuidList.guidEditorFactory
                );
            commandList.Add(cmd);

            // Each DynamicStatusMenuCommand takes the status handler first and the invoke handler
            // second. The shell calls the status handler whenever it refreshes the menu, so
            // Enabled and Visible track the current selection instead of being fixed at
            // registration.
            cmd = new DynamicStatusMenuCommand(
                new EventHandler(this.OnStatusVerificationRules),
                new EventHandler(this.OnMenuVerificationRules),
                new CommandID(GuidList.guidPrismaDSLCmdSet, (int)CustomCommandIdList.cmdIdVerificationRules)
                );
            commandList.Add(cmd);

            // The next five commands (interface, aspect, component, connector and system
            // verification) share the same status rule. They show only when the diagram background
            // itself is the single selection.
            cmd = new DynamicStatusMenuCommand(
                new EventHandler(this.OnStatusInterfaceVerification),
                new EventHandler(this.OnMenuInterfaceVerification),
                new CommandID(GuidList.guidPrismaDSLCmdSet, (int)CustomCommandIdList.cmdIdInterfaceVerification)
                );
            commandList.Add(cmd);
            cmd = new DynamicStatusMenuCommand(
                new EventHandler(this.OnStatusAspectVerification),
                new EventHandler(this.OnMenuAspectVerification),
                new CommandID(GuidList.guidPrismaDSLCmdSet, (int)CustomCommandIdList.cmdIdAspectVerification)
                );
            commandList.Add(cmd);
            cmd = new DynamicStatusMenuCommand(
                new EventHandler(this.OnStatusComponentVerification),
                new EventHandler(this.OnMenuComponentVerification),
                new CommandID(GuidList.guidPrismaDSLCmdSet, (int)CustomCommandIdList.cmdIdComponentVerification)
                );
            commandList.Add(cmd);
            cmd = new DynamicStatusMenuCommand(
                new EventHandler(this.OnStatusConnectorVerification),
                new EventHandler(this.OnMenuConnectorVerification),
                new CommandID(GuidList.guidPrismaDSLCmdSet, (int)CustomCommandIdList.cmdIdConnectorVerification)
                );
            commandList.Add(cmd);
            cmd = new DynamicStatusMenuCommand(
                new EventHandler(this.OnStatusSystemVerification),
                new EventHandler(this.OnMenuSystemVerification),
                new CommandID(GuidList.guidPrismaDSLCmdSet, (int)CustomCommandIdList.cmdIdSystemVerification)
                );
            commandList.Add(cmd);
            // The single-element verifications follow. Each status handler shows its command only
            // when the selected shape is of the matching shape type.
            cmd = new DynamicStatusMenuCommand(
                new EventHandler(this.OnStatusOneInterfaceVerification),
                new EventHandler(this.OnMenuOneInterfaceVerification),
                new CommandID(GuidList.guidPrismaDSLCmdSet, (int)CustomCommandIdList.cmdIdOneInterfaceVerification)
                );
            commandList.Add(cmd);
            cmd = new DynamicStatusMenuCommand(
                new EventHandler(this.OnStatusOneAspectVerification),
                new EventHandler(this.OnMenuOneAspectVerification),
                new CommandID(GuidList.guidPrismaDSLCmdSet, (int)CustomCommandIdList.cmdIdOneAspectVerification)
                );
            commandList.Add(cmd);
            cmd = new DynamicStatusMenuCommand(
                new EventHandler(this.OnStatusOneComponentVerification),
                new EventHandler(this.OnMenuOneComponentVerification),
                new CommandID(GuidList.guidPrismaDSLCmdSet, (int)CustomCommandIdList.cmdIdOneComponentVerification)
                );
            commandList.Add(cmd);
            cmd = new DynamicStatusMenuCommand(
                new EventHandler(this.OnStatusOneConnectorVerification),
                new EventHandler(this.OnMenuOneConnectorVerification),
                new CommandID(GuidList.guidPrismaDSLCmdSet, (int)CustomCommandIdList.cmdIdOneConnectorVerification)
                );
            commandList.Add(cmd);
            cmd = new DynamicStatusMenuCommand(
                new EventHandler(this.OnStatusOneSystemVerification),
                new EventHandler(this.OnMenuOneSystemVerification),
                new CommandID(GuidList.guidPrismaDSLCmdSet, (int)CustomCommandIdList.cmdIdOneSystemVerification)
                );
            commandList.Add(cmd);
            cmd = new DynamicStatusMenuCommand(
                new EventHandler(this.OnStatusOneWeavingVerification),
                new EventHandler(this.OnMenuOneWeavingVerification),
                new CommandID(GuidList.guidPrismaDSLCmdSet, (int)CustomCommandIdList.cmdIdOneWeavingVerification)
                );
            commandList.Add(cmd);
            // These two attachment commands cover the whole store and one selected attachment
            // connector. Their CommandIDs use the cdmId enum members exactly as
            // CustomCommandIdList declares them.
            cmd = new DynamicStatusMenuCommand(
                new EventHandler(this.OnStatusAttachmentVerification),
                new EventHandler(this.OnMenuAttachmentVerification),
                new CommandID(GuidList.guidPrismaDSLCmdSet, (int)CustomCommandIdList.cdmIdAttachmentVerification)
                );
            commandList.Add(cmd);
            cmd = new DynamicStatusMenuCommand(
                new EventHandler(this.OnStatusOneAttachmentVerification),
                new EventHandler(this.OnMenuOneAttachmentVerification),
                new CommandID(GuidList.guidPrismaDSLCmdSet, (int)CustomCommandIdList.cdmIdOneAttachmentVerification)
                );
            commandList.Add(cmd);
            // Full-model verification. Unlike the custom-category commands, it runs the Open and
            // Menu validation categories over the whole store.
            cmd = new DynamicStatusMenuCommand(
                new EventHandler(this.OnStatusVerificateModel),
                new EventHandler(this.OnMenuVerificateModel),
                new CommandID(GuidList.guidPrismaDSLCmdSet, (int)CustomCommandIdList.cmdIdVerificateModel)
                );
            commandList.Add(cmd);
            // The PrismaNet launch, model removal and configuration commands have status handlers
            // that always show and enable them, whatever is selected.
            cmd = new DynamicStatusMenuCommand(
                new EventHandler(this.OnStatusPrismaNet),
                new EventHandler(this.OnMenuPrismaNet),
                new CommandID(GuidList.guidPrismaDSLCmdSet, (int)CustomCommandIdList.cmdIdPrismaNetLaunch)
                );
            commandList.Add(cmd);
            cmd = new DynamicStatusMenuCommand(
                new EventHandler(this.OnStatusRemoveModel),
                new EventHandler(this.OnMenuRemoveModel),
                new CommandID(GuidList.guidPrismaDSLCmdSet, (int)CustomCommandIdList.cmdIdRemoveModel)
                );
            commandList.Add(cmd);
            cmd = new DynamicStatusMenuCommand(
                new EventHandler(this.OnStatusPrismaConfiguration),
                new EventHandler(this.OnMenuPrismaConfiguration),
                new CommandID(GuidList.guidPrismaDSLCmdSet, (int)CustomCommandIdList.cmdIdPrismaConfiguration)
                );
            commandList.Add(cmd);
            // This uses the shared ValidateModel command ID instead of a custom one. The standard
            // validate command therefore gets its status and action from this class.
            cmd = new DynamicStatusMenuCommand(
                new EventHandler(this.OnStatusValidate),
                new EventHandler(this.OnMenuValidate),
                CommonModelingCommands.ValidateModel);
            commandList.Add(cmd);


        }
        /// <summary>
        /// Starts by disabling and hiding the command, then re-enables it only when the single
        /// selection is the diagram. Selecting a shape, a connector or nothing leaves the command
        /// hidden.
        /// </summary>
        internal void OnStatusInterfaceVerification(object sender, EventArgs e)
        {
            // The shell passes the MenuCommand being queried as sender, and the handler changes
            // its Enabled and Visible flags in place.
            MenuCommand menuCommand = sender as MenuCommand;
            menuCommand.Enabled = false;
            menuCommand.Visible = false;
            PresentationElement p = SingleSelection as PresentationElement;
            if (p is PrismaDSLDiagram)
            {
                menuCommand.Enabled = true;
                menuCommand.Visible = true;
            }

        }
        /// <summary>
        /// Validates interfaces across the whole store through a named custom category, without
        /// building an element array.
        /// </summary>
        internal void OnMenuInterfaceVerification(object sender, EventArgs e)
        {
            PresentationElement p = SingleSelection as PresentationElement;
            if (p is PrismaDSLDiagram)
            {
                // The diagram's first element link is tested as a parent-to-nested-child link. If
                // it is one, the diagram is taken to hold at least one shape and validation runs.
                // Otherwise the user sees "Empty Model" and nothing is validated.
                IList l = p.GetElementLinks();
                ParentShapeContainsNestedChildShapes nestingLink = l[0] as ParentShapeContainsNestedChildShapes;
                if (nestingLink != null)
                {
                    // Passing the store runs every validation method registered under the named
                    // custom category against all elements in the store. Results appear through
                    // the controller's usual error reporting.
                    CurrentData.ValidationController.ValidateCustom(
                        CurrentData.Store, "InterfacePartialVerification"); // all model elements
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Empty Model", "Model Error");
                }
            }
        }
        internal void OnStatusAspectVerification(object sender, EventArgs e)
        {
            MenuCommand menuCommand = sender as MenuCommand;
            menuCommand.Enabled = false;
            menuCommand.Visible = false;
            PresentationElement p = SingleSelection as PresentationElement;
            if (p is PrismaDSLDiagram)
            {
                menuCommand.Enabled = true;
                menuCommand.Visible = true;
            }

        }
        /// <summary>
        /// Finds the architectural model from the diagram's first nested shape. It then counts the
        /// slots needed for every aspect in the model, fills an array of that size with each aspect
        /// and its parts, and validates the array under the aspect and interface categories.
        /// </summary>
        internal void OnMenuAspectVerification(object sender, EventArgs e)
        {
            PresentationElement p = SingleSelection as PresentationElement;
            if (p is PrismaDSLDiagram)
            {
                // The model starts as null and is set from whichever of the seven shape-specific
                // hypotheses below matches the first nested child shape.
                DomainModel.ArchitecturalModel model = null;

                DomainModel.Interface interfaceHypothesis = null;
                DomainModel.Port portHypothesis = null;
                DomainModel.Conector connectorHypothesis = null;
                DomainModel.Component componentHypothesis = null;
                DomainModel.Sistem sisHypothesis = null;
                DomainModel.Weaving WeavingHypothesis = null;
                DomainModel.Aspect aspectHypothesis = null;

                // Only the first element link is looked at. Its NestedChildShapes end is the one
                // shape the model is derived from.
                IList l = p.GetElementLinks();
                ParentShapeContainsNestedChildShapes nestingLink = l[0] as ParentShapeContainsNestedChildShapes;
                if (nestingLink != null)
                {
                    // Each cast yields null unless the nested child is of that exact shape type.
                    // For the one that matches, its ModelElement is cast to the corresponding
                    // domain class.
                    InterfaceShape interfaceShape = nestingLink.NestedChildShapes as InterfaceShape;
                    if (interfaceShape != null)
                        interfaceHypothesis = interfaceShape.ModelElement as DomainModel.Interface;

                    PortShape portShape = nestingLink.NestedChildShapes as PortShape;
                    if (portShape != null)
                        portHypothesis = portShape.ModelElement as DomainModel.Port;

                    ConectorShape conShape = nestingLink.NestedChildShapes as ConectorShape;
                    if (conShape != null)
                        connectorHypothesis = conShape.ModelElement as DomainModel.Conector;

                    ComponentShape compShape = nestingLink.NestedChildShapes as ComponentShape;
                    if (compShape != null)
                        componentHypothesis = compShape.ModelElement as DomainModel.Component;

                    SystemShape sisShape = nestingLink.NestedChildShapes as SystemShape;
                    if (sisShape != null)
                        sisHypothesis = sisShape.ModelElement as DomainModel.Sistem;

                    WeavingShape weavShape = nestingLink.NestedChildShapes as WeavingShape;
                    if (weavShape != null)
                        WeavingHypothesis = weavShape.ModelElement as DomainModel.Weaving;

                    AspectShape aspShape = nestingLink.NestedChildShapes as AspectShape;
                    if (aspShape != null)
                        aspectHypothesis = aspShape.ModelElement as DomainModel.Aspect;

                    // The if-chain runs in a fixed order, so if more than one hypothesis were set,
                    // the later one (aspect is last) decides the model. Every element kind reaches
                    // the same root through its ArchitecturalModel property.
                    if (interfaceHypothesis != null)
                        model = interfaceHypothesis.ArchitecturalModel;
                    if (portHypothesis != null)
                        model = portHypothesis.ArchitecturalModel;
                    if (connectorHypothesis != null)
                        model = connectorHypothesis.ArchitecturalModel;
                    if (componentHypothesis != null)
                        model = componentHypothesis.ArchitecturalModel;
                    if (sisHypothesis != null)
                        model = sisHypothesis.ArchitecturalModel;
                    if (WeavingHypothesis != null)
                        model = WeavingHypothesis.ArchitecturalModel;
                    if (aspectHypothesis != null)
                        model = aspectHypothesis.ArchitecturalModel;

                    // With no aspects in the model, the user gets a message and the method stops
                    // before any array is built.
                    if (model.Aspects.Count == 0)
                        System.Windows.Forms.MessageBox.Show("There are no aspects in the model", "Aspect Error");
                    else
                    {
                        // count accumulates the array size over the counting pass. auxiliarCount
                        // is the write cursor for the filling pass. statePlaceCount is a
                        // per-aspect tally of StateHasState links that is reset after each aspect.
                        int count = 0;
                        int auxiliarCount = 0;
                        int statePlaceCount = 0;
                        foreach (DomainModel.Aspect a in model.Aspects)
                        {
                            // A StateHasState link is counted by scanning the element links of
                            // every state in the aspect's protocol and testing each link's type.
                            // The filling pass scans in exactly the same way, so both passes agree
                            // on how many links there are.
                            foreach (DomainModel.State s in a.Protocol.States)
                            {
                                for (int j = 0; j < s.GetElementLinks().Count; j++)
                                {
                                    if (s.GetElementLinks()[j] is DomainModel.StateHasState)
                                        statePlaceCount++;
                                }
                            }
                            // Each aspect needs one slot for itself plus one per interface,
                            // transaction, valuation, precondition, constraint and StateHasState
                            // link. For example, 2 interfaces, 1 transaction, 1 precondition and 3
                            // state links give 1+2+1+0+1+0+3 = 8 slots.
                            count = count + 1 + a.Interfaces.Count + a.Transactions.Count + a.Valuations.Count + a.Preconditions.Count + a.Constraints.Count + statePlaceCount;
                            // Resetting the tally here keeps the next aspect's link count from
                            // including this aspect's links.
                            statePlaceCount = 0;
                        }

                        // The array is sized exactly from the counting pass. Any extra write in
                        // the filling pass would throw IndexOutOfRangeException, and any missing
                        // one would leave a null slot at the end.
                        ModelElement[] modelElements = new ModelElement[count];

                        // The filling order is aspect, interfaces, transactions, preconditions,
                        // constraints, valuations, then state links. This differs from the
                        // summation order, but each total is the same, so the cursor ends exactly
                        // at count.
                        foreach (DomainModel.Aspect a in model.Aspects)
                        {
                            modelElements[auxiliarCount] = a;
                            auxiliarCount++;
                            
                            foreach(DomainModel.Interface i in a.Interfaces)
                            {
                                modelElements[auxiliarCount] = i;
                                auxiliarCount++;
                            }

                            foreach (DomainModel.Transaction_ t in a.Transactions)
                            {
                                modelElements[auxiliarCount] = t;
                                auxiliarCount++;
                            }

                            foreach (DomainModel.Precondition pre in a.Preconditions)
                            {
                                modelElements[auxiliarCount] = pre;
                                auxiliarCount++;
                            }

                            foreach (DomainModel.Constraint cons in a.Constraints)
                            {
                                modelElements[auxiliarCount] = cons;
                                auxiliarCount++;
                            }

                            foreach (DomainModel.Valuation val in a.Valuations)
                            {
                                modelElements[auxiliarCount] = val;
                                auxiliarCount++;
                            }

                            foreach (DomainModel.State s in a.Protocol.States)
                            {
                                for (int j = 0; j < s.GetElementLinks().Count; j++)
                                {
                                    if (s.GetElementLinks()[j] is DomainModel.StateHasState)
                                    {
                                        // The link object itself goes into the array, not either
                                        // of its states, so validation rules defined on
                                        // StateHasState links run too.
                                        modelElements[auxiliarCount] = (DomainModel.StateHasState)s.GetElementLinks()[j];
                                        auxiliarCount++;
                                    }
                                }
                            }

                        }
                        
                        // Both category names are passed together, so methods registered under
                        // either category run, and only against the elements collected here.
                        CurrentData.ValidationController.ValidateCustom(
                        modelElements,
                        new String[] { "AspectPartialVerification", "InterfacePartialVerification" });
                    }


                }
                else
                {
                    // Reached when the diagram's first link is not a nesting link, which this code
                    // treats as a diagram with no shapes.
                    System.Windows.Forms.MessageBox.Show("Empty Model", "Model Error");
                }
            }
        }
        internal void OnStatusComponentVerification(object sender, EventArgs e)
        {
            MenuCommand menuCommand = sender as MenuCommand;
            menuCommand.Enabled = false;
            menuCommand.Visible = false;
            PresentationElement p = SingleSelection as PresentationElement;
            if (p is PrismaDSLDiagram)
            {
                menuCommand.Enabled = true;
                menuCommand.Visible = true;
            }

        }
        /// <summary>
        /// Works like aspect verification but selects only Component entries among the model's
        /// architectural elements. It includes their ports, port interfaces and aspects, and
        /// validates them under five categories.
        /// </summary>
        internal void OnMenuComponentVerification(object sender, EventArgs e)
        {
            PresentationElement p = SingleSelection as PresentationElement;
            if (p is PrismaDSLDiagram)
            {
                DomainModel.ArchitecturalModel model = null;

                DomainModel.Interface interfaceHypothesis = null;
                DomainModel.Port portHypothesis = null;
                DomainModel.Conector connectorHypothesis = null;
                DomainModel.Component componentHypothesis = null;
                DomainModel.Sistem sisHypothesis = null;
                DomainModel.Weaving WeavingHypothesis = null;
                DomainModel.Aspect aspectHypothesis = null;

                IList l = p.GetElementLinks();
                ParentShapeContainsNestedChildShapes nestingLink = l[0] as ParentShapeContainsNestedChildShapes;
                if (nestingLink != null)
                {
                    InterfaceShape interfaceShape = nestingLink.NestedChildShapes as InterfaceShape;
                    if (interfaceShape != null)
                        interfaceHypothesis = interfaceShape.ModelElement as DomainModel.Interface;

                    PortShape portShape = nestingLink.NestedChildShapes as PortShape;
                    if (portShape != null)
                        portHypothesis = portShape.ModelElement as DomainModel.Port;

                    ConectorShape conShape = nestingLink.NestedChildShapes as ConectorShape;
                    if (conShape != null)
                        connectorHypothesis = conShape.ModelElement as DomainModel.Conector;

                    ComponentShape compShape = nestingLink.NestedChildShapes as ComponentShape;
                    if (compShape != null)
                        componentHypothesis = compShape.ModelElement as DomainModel.Component;

                    SystemShape sisShape = nestingLink.NestedChildShapes as SystemShape;
                    if (sisShape != null)
                        sisHypothesis = sisShape.ModelElement as DomainModel.Sistem;

                    WeavingShape weavShape = nestingLink.NestedChildShapes as WeavingShape;
                    if (weavShape != null)
                        WeavingHypothesis = weavShape.ModelElement as DomainModel.Weaving;

                    AspectShape aspShape = nestingLink.NestedChildShapes as AspectShape;
                    if (aspShape != null)
                        aspectHypothesis = aspShape.ModelElement as DomainModel.Aspect;

                    if (interfaceHypothesis != null)
                        model = interfaceHypothesis.ArchitecturalModel;
                    if (portHypothesis != null)
                        model = portHypothesis.ArchitecturalModel;
                    if (connectorHypothesis != null)
                        model = connectorHypothesis.ArchitecturalModel;
                    if (componentHypothesis != null)
                        model = componentHypothesis.ArchitecturalModel;
                    if (sisHypothesis != null)
                        model = sisHypothesis.ArchitecturalModel;
                    if (WeavingHypothesis != null)
                        model = WeavingHypothesis.ArchitecturalModel;
                    if (aspectHypothesis != null)
                        model = aspectHypothesis.ArchitecturalModel;

                    int count = 0;
                    int auxiliarCount = 0;
                    int statePlaceCount = 0;
                    // Only Component elements in the model's ArchitecturalElements add slots.
                    // Connectors, systems and other kinds are skipped in both passes.
                    foreach (DomainModel.ArchitecturalElement a in model.ArchitecturalElements)
                    {
                        if (a is DomainModel.Component)
                        {
                            // One slot for the component. Each port then adds one, plus one more
                            // when it has an interface. For example, 3 ports, 2 of them with
                            // interfaces, and no aspects give 1+3+2 = 6 slots.
                            count++;
                            foreach (DomainModel.Port po in a.Ports)
                            {
                                count++;
                                if (po.Interface != null)
                                    count++;
                            }
                            foreach (DomainModel.Aspect asp in a.Aspects)
                            {
                                foreach (DomainModel.State s in asp.Protocol.States)
                                {
                                    for (int j = 0; j < s.GetElementLinks().Count; j++)
                                    {
                                        if (s.GetElementLinks()[j] is DomainModel.StateHasState)
                                            statePlaceCount++;
                                    }
                                }
                                // Each aspect of the component adds the same per-aspect total used
                                // in aspect verification: itself, its collections and its
                                // StateHasState links.
                                count = count + 1 + asp.Interfaces.Count + asp.Transactions.Count + asp.Valuations.Count + asp.Preconditions.Count + asp.Constraints.Count + statePlaceCount;
                                statePlaceCount = 0;
                            }
                        }
                    }

                    // Every component adds at least one slot, so count is zero exactly when the
                    // model has no components.
                    if (count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("There are no components in the model", "Component Error");
                    }		
                    else
                    {
                    // The filling pass repeats the Component filter, so the write cursor matches
                    // the sizes counted above.
                    ModelElement[] modelElements = new ModelElement[count];
                        foreach (DomainModel.ArchitecturalElement a in model.ArchitecturalElements)
                        {
                            if (a is DomainModel.Component)
                            {
                                DomainModel.Component comp = a as DomainModel.Component;
                                modelElements[auxiliarCount] = comp;
                                auxiliarCount++;

                                foreach (DomainModel.Port po in a.Ports)
                                {
                                    modelElements[auxiliarCount] = po;
                                    auxiliarCount++;

                                    // The interface slot is written only when the port has one,
                                    // matching the conditional increment in the counting pass.
                                    if (po.Interface != null)
                                    {
                                        modelElements[auxiliarCount] = po.Interface;
                                        auxiliarCount++;
                                    }
                                }

                                foreach (DomainModel.Aspect asp in a.Aspects)
                                {
                                    modelElements[auxiliarCount] = asp;
                                    auxiliarCount++;

                                    foreach (DomainModel.Interface i in asp.Interfaces)
                                    {
                                        modelElements[auxiliarCount] = i;
                                        auxiliarCount++;
                                    }

                                    foreach (DomainModel.Transaction_ t in asp.Transactions)
                                    {
                                        modelElements[auxiliarCount] = t;
                                        auxiliarCount++;
                                    }

                                    foreach (DomainModel.Precondition pre in asp.Preconditions)
                                    {
                                        modelElements[auxiliarCount] = pre;
                                        auxiliarCount++;
                                    }

                                    foreach (DomainModel.Constraint cons in asp.Constraints)
                                    {
                                        modelElements[auxiliarCount] = cons;
                                        auxiliarCount++;
                                    }

                                    foreach (DomainModel.Valuation val in asp.Valuations)
                                    {
                                        modelElements[auxiliarCount] = val;
                                        auxiliarCount++;
                                    }

                                    foreach (DomainModel.State s in asp.Protocol.States)
                                    {
                                        for (int j = 0; j < s.GetElementLinks().Count; j++)
                                        {
                                            if (s.GetElementLinks()[j] is DomainModel.StateHasState)
                                            {
                                                modelElements[auxiliarCount] = (DomainModel.StateHasState)s.GetElementLinks()[j];
                                                auxiliarCount++;
                                            }
                                        }
                                    }
                                }
                            }
                        }


			            // Components are checked under the component and shared
			            // architectural-element categories, and their ports, aspects and
			            // interfaces under their own categories.
			            CurrentData.ValidationController.ValidateCustom(
			            modelElements,
        	                    new String[] { "ComponentPartialVerification", 
						    "ArchitecturalElementPartialVerification", 
						    "PortPartialVerification", 
						    "AspectPartialVerification", "InterfacePartialVerification"});
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Empty Model", "Model Error");
                }
            }
        }
        internal void OnStatusConnectorVerification(object sender, EventArgs e)
        {
            MenuCommand menuCommand = sender as MenuCommand;
            menuCommand.Enabled = false;
            menuCommand.Visible = false;
            PresentationElement p = SingleSelection as PresentationElement;
            if (p is PrismaDSLDiagram)
            {
                menuCommand.Enabled = true;
                menuCommand.Visible = true;
            }

        }
        /// <summary>
        /// Mirrors component verification but filters on Conector in both passes and uses the
        /// connector category instead of the component one.
        /// </summary>
        internal void OnMenuConnectorVerification(object sender, EventArgs e)
        {
            PresentationElement p = SingleSelection as PresentationElement;
            if (p is PrismaDSLDiagram)
            {
                DomainModel.ArchitecturalModel model = null;

                DomainModel.Interface interfaceHypothesis = null;
                DomainModel.Port portHypothesis = null;
                DomainModel.Conector connectorHypothesis = null;
                DomainModel.Component componentHypothesis = null;
                DomainModel.Sistem sisHypothesis = null;
                DomainModel.Weaving WeavingHypothesis = null;
                DomainModel.Aspect aspectHypothesis = null;

                IList l = p.GetElementLinks();
                ParentShapeContainsNestedChildShapes nestingLink = l[0] as ParentShapeContainsNestedChildShapes;
                if (nestingLink != null)
                {
                    InterfaceShape interfaceShape = nestingLink.NestedChildShapes as InterfaceShape;
                    if (interfaceShape != null)
                        interfaceHypothesis = interfaceShape.ModelElement as DomainModel.Interface;

                    PortShape portShape = nestingLink.NestedChildShapes as PortShape;
                    if (portShape != null)
                        portHypothesis = portShape.ModelElement as DomainModel.Port;

                    ConectorShape conShape = nestingLink.NestedChildShapes as ConectorShape;
                    if (conShape != null)
                        connectorHypothesis = conShape.ModelElement as DomainModel.Conector;

                    ComponentShape compShape = nestingLink.NestedChildShapes as ComponentShape;
                    if (compShape != null)
                        componentHypothesis = compShape.ModelElement as DomainModel.Component;

                    SystemShape sisShape = nestingLink.NestedChildShapes as SystemShape;
                    if (sisShape != null)
                        sisHypothesis = sisShape.ModelElement as DomainModel.Sistem;

                    WeavingShape weavShape = nestingLink.NestedChildShapes as WeavingShape;
                    if (weavShape != null)
                        WeavingHypothesis = weavShape.ModelElement as DomainModel.Weaving;

                    AspectShape aspShape = nestingLink.NestedChildShapes as AspectShape;
                    if (aspShape != null)
                        aspectHypothesis = aspShape.ModelElement as DomainModel.Aspect;

                    if (interfaceHypothesis != null)
                        model = interfaceHypothesis.ArchitecturalModel;
                    if (portHypothesis != null)
                        model = portHypothesis.ArchitecturalModel;
                    if (connectorHypothesis != null)
                        model = connectorHypothesis.ArchitecturalModel;
                    if (componentHypothesis != null)
                        model = componentHypothesis.ArchitecturalModel;
                    if (sisHypothesis != null)
                        model = sisHypothesis.ArchitecturalModel;
                    if (WeavingHypothesis != null)
                        model = WeavingHypothesis.ArchitecturalModel;
                    if (aspectHypothesis != null)
                        model = aspectHypothesis.ArchitecturalModel;

                    int count = 0;
                    int auxiliarCount = 0;
                    int statePlaceCount = 0;

                    foreach (DomainModel.ArchitecturalElement a in model.ArchitecturalElements)
                    {
                        // Only Conector entries add slots. A model with none leaves count at zero
                        // and shows the connector message.
                        if (a is DomainModel.Conector)
                        {
                            count++;

                            foreach (DomainModel.Port po in a.Ports)
                            {
                                count++;
                                if (po.Interface != null)
                                    count++;
                            }
                            foreach (DomainModel.Aspect asp in a.Aspects)
                            {
                                foreach (DomainModel.State s in asp.Protocol.States)
                                {
                                    for (int j = 0; j < s.GetElementLinks().Count; j++)
                                    {
                                        if (s.GetElementLinks()[j] is DomainModel.StateHasState)
                                            statePlaceCount++;
                                    }
                                }
                                count = count + 1 + asp.Interfaces.Count + asp.Transactions.Count + asp.Valuations.Count + asp.Preconditions.Count + asp.Constraints.Count + statePlaceCount;
                                statePlaceCount = 0;
                            }
                        }
                    }

                    if (count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("There are no connectors in the model", "Connector Error");
                    }
                    else
                    {
                        ModelElement[] modelElements = new ModelElement[count];
                        foreach (DomainModel.ArchitecturalElement a in model.ArchitecturalElements)
                        {
                            if (a is DomainModel.Conector)
                            {
                                // The variable named comp holds a connector here. It is written to
                                // the array as the connector's own slot.
                                DomainModel.Conector comp = a as DomainModel.Conector;
                                modelElements[auxiliarCount] = comp;
                                auxiliarCount++;

                                foreach (DomainModel.Port po in a.Ports)
                                {
                                    modelElements[auxiliarCount] = po;
                                    auxiliarCount++;

                                    if (po.Interface != null)
                                    {
                                        modelElements[auxiliarCount] = po.Interface;
                                        auxiliarCount++;
                                    }
                                }

                                foreach (DomainModel.Aspect asp in a.Aspects)
                                {
                                    modelElements[auxiliarCount] = asp;
                                    auxiliarCount++;

                                    foreach (DomainModel.Interface i in asp.Interfaces)
                                    {
                                        modelElements[auxiliarCount] = i;
                                        auxiliarCount++;
                                    }

                                    foreach (DomainModel.Transaction_ t in asp.Transactions)
                                    {
                                        modelElements[auxiliarCount] = t;
                                        auxiliarCount++;
                                    }

                                    foreach (DomainModel.Precondition pre in asp.Preconditions)
                                    {
                                        modelElements[auxiliarCount] = pre;
                                        auxiliarCount++;
                                    }

                                    foreach (DomainModel.Constraint cons in asp.Constraints)
                                    {
                                        modelElements[auxiliarCount] = cons;
                                        auxiliarCount++;
                                    }

                                    foreach (DomainModel.Valuation val in asp.Valuations)
                                    {
                                        modelElements[auxiliarCount] = val;
                                        auxiliarCount++;
                                    }

                                    foreach (DomainModel.State s in asp.Protocol.States)
                                    {
                                        for (int j = 0; j < s.GetElementLinks().Count; j++)
                                        {
                                            if (s.GetElementLinks()[j] is DomainModel.StateHasState)
                                            {
                                                modelElements[auxiliarCount] = (DomainModel.StateHasState)s.GetElementLinks()[j];
                                                auxiliarCount++;
                                            }
                                        }
                                    }
                                }
                            }
                        }


                        // Connectors share the architectural-element, port, aspect and interface
                        // categories with components and add their own connector category.
                        CurrentData.ValidationController.ValidateCustom(
                                modelElements,
                                new String[] { "ConnectorPartialVerification", 
						    "ArchitecturalElementPartialVerification", 
						    "PortPartialVerification", 
						    "AspectPartialVerification", "InterfacePartialVerification" });
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Empty Model", "Model Error");
                }
            }
        }
        internal void OnStatusSystemVerification(object sender, EventArgs e)
        {
            MenuCommand menuCommand = sender as MenuCommand;
            menuCommand.Enabled = false;
            menuCommand.Visible = false;
            PresentationElement p = SingleSelection as PresentationElement;
            if (p is PrismaDSLDiagram)
            {
                menuCommand.Enabled = true;
                menuCommand.Visible = true;
            }

        }
        /// <summary>
        /// Validates each top-level system in the model together with everything nested inside it
        /// at any depth. NecessaryPositions does the counting and ListGeneration does the filling
        /// below the first level.
        /// </summary>
        internal void OnMenuSystemVerification(object sender, EventArgs e)
        {
            PresentationElement p = SingleSelection as PresentationElement;
            if (p is PrismaDSLDiagram)
            {
                DomainModel.ArchitecturalModel model = null;
                
                DomainModel.Interface interfaceHypothesis = null;
                DomainModel.Port portHypothesis = null;
                DomainModel.Conector connectorHypothesis = null;
                DomainModel.Component componentHypothesis = null;
                DomainModel.Sistem sisHypothesis = null;
                DomainModel.Weaving WeavingHypothesis = null;
                DomainModel.Aspect aspectHypothesis = null;
                IList l = p.GetElementLinks();
                ParentShapeContainsNestedChildShapes nestingLink = l[0] as ParentShapeContainsNestedChildShapes;
                // Declared outside the loops because it is reassigned in the counting loop, the
                // filling loop and the nested-system branch.
                DomainModel.Sistem sis;
                if (nestingLink != null)
                {
                    InterfaceShape interfaceShape = nestingLink.NestedChildShapes as InterfaceShape;
                    if (interfaceShape != null)
                        interfaceHypothesis = interfaceShape.ModelElement as DomainModel.Interface;

                    PortShape portShape = nestingLink.NestedChildShapes as PortShape;
                    if (portShape != null)
                        portHypothesis = portShape.ModelElement as DomainModel.Port;

                    ConectorShape conShape = nestingLink.NestedChildShapes as ConectorShape;
                    if (conShape != null)
                        connectorHypothesis = conShape.ModelElement as DomainModel.Conector;

                    ComponentShape compShape = nestingLink.NestedChildShapes as ComponentShape;
                    if (compShape != null)
                        componentHypothesis = compShape.ModelElement as DomainModel.Component;

                    SystemShape sisShape = nestingLink.NestedChildShapes as SystemShape;
                    if (sisShape != null)
                        sisHypothesis = sisShape.ModelElement as DomainModel.Sistem;

                    WeavingShape weavShape = nestingLink.NestedChildShapes as WeavingShape;
                    if (weavShape != null)
                        WeavingHypothesis = weavShape.ModelElement as DomainModel.Weaving;

                    AspectShape aspShape = nestingLink.NestedChildShapes as AspectShape;
                    if (aspShape != null)
                        aspectHypothesis = aspShape.ModelElement as DomainModel.Aspect;

                    if (interfaceHypothesis != null)
                        model = interfaceHypothesis.ArchitecturalModel;
                    if (portHypothesis != null)
                        model = portHypothesis.ArchitecturalModel;
                    if (connectorHypothesis != null)
                        model = connectorHypothesis.ArchitecturalModel;
                    if (componentHypothesis != null)
                        model = componentHypothesis.ArchitecturalModel;
                    if (sisHypothesis != null)
                        model = sisHypothesis.ArchitecturalModel;
                    if (WeavingHypothesis != null)
                        model = WeavingHypothesis.ArchitecturalModel;
                    if (aspectHypothesis != null)
                        model = aspectHypothesis.ArchitecturalModel;

                    int count = 0;
                    int auxiliarCount = 0;
                    int statePlaceCount = 0;

                    foreach (DomainModel.ArchitecturalElement a in model.ArchitecturalElements)
                    {
                        // Only Sistem entries add slots. A top-level component or connector is
                        // validated here only if it sits inside some system.
                        if (a is DomainModel.Sistem)
                        {
                            sis = a as DomainModel.Sistem;
                            // One slot for the system itself, plus the slots for all of its nested
                            // contents that NecessaryPositions returns. The system's own ports and
                            // aspects are added separately just below.
                            count = count + 1 + NecessaryPositions(sis);

                            foreach (DomainModel.Port po in a.Ports)
                            {
                                count++;
                                if (po.Interface != null)
                                    count++;
                            }

                            foreach (DomainModel.Aspect asp in a.Aspects)
                            {
                                foreach (DomainModel.State s in asp.Protocol.States)
                                {
                                    for (int j = 0; j < s.GetElementLinks().Count; j++)
                                    {
                                        if (s.GetElementLinks()[j] is DomainModel.StateHasState)
                                            statePlaceCount++;
                                    }
                                }
                                count = count + 1 + asp.Interfaces.Count + asp.Transactions.Count + asp.Valuations.Count + asp.Preconditions.Count + asp.Constraints.Count + statePlaceCount;
                                statePlaceCount = 0;
                            }
                        }
                    }

                    // Every system adds at least one slot, so zero means the model has no systems.
                    if (count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("There are no systems in the model", "System Error");
                    }
                    else
                    {
                        ModelElement[] modelElements = new ModelElement[count];
                        // For each system, the filling pass writes the system, its ports and
                        // interfaces, its aspects and their parts, then each direct child in the
                        // same layout. ListGeneration recurses into child systems, which mirrors
                        // how NecessaryPositions counts.
                        foreach (DomainModel.ArchitecturalElement a in model.ArchitecturalElements)
                        {
                            if (a is DomainModel.Sistem)
                            {
                                sis = a as DomainModel.Sistem;
                                modelElements[auxiliarCount] = sis;
                                auxiliarCount++;

                                foreach (DomainModel.Port po in sis.Ports)
                                {
                                    modelElements[auxiliarCount] = po;
                                    auxiliarCount++;

                                    if (po.Interface != null)
                                    {
                                        modelElements[auxiliarCount] = po.Interface;
                                        auxiliarCount++;
                                    }
                                }


                                foreach (DomainModel.Aspect asp in sis.Aspects)
                                {
                                    modelElements[auxiliarCount] = asp;
                                    auxiliarCount++;

                                    foreach (DomainModel.Interface i in asp.Interfaces)
                                    {
                                        modelElements[auxiliarCount] = i;
                                        auxiliarCount++;
                                    }

                                    foreach (DomainModel.Transaction_ t in asp.Transactions)
                                    {
                                        modelElements[auxiliarCount] = t;
                                        auxiliarCount++;
                                    }

                                    foreach (DomainModel.Precondition pre in asp.Preconditions)
                                    {
                                        modelElements[auxiliarCount] = pre;
                                        auxiliarCount++;
                                    }

                                    foreach (DomainModel.Constraint cons in asp.Constraints)
                                    {
                                        modelElements[auxiliarCount] = cons;
                                        auxiliarCount++;
                                    }

                                    foreach (DomainModel.Valuation val in asp.Valuations)
                                    {
                                        modelElements[auxiliarCount] = val;
                                        auxiliarCount++;
                                    }

                                    foreach (DomainModel.State s in asp.Protocol.States)
                                    {
                                        for (int j = 0; j < s.GetElementLinks().Count; j++)
                                        {
                                            if (s.GetElementLinks()[j] is DomainModel.StateHasState)
                                            {
                                                modelElements[auxiliarCount] = (DomainModel.StateHasState)s.GetElementLinks()[j];
                                                auxiliarCount++;
                                            }
                                        }
                                    }
                                }

                                // This loop writes the first level of children itself, and deeper
                                // levels come from ListGeneration. The per-child layout must stay
                                // identical to both ListGeneration and NecessaryPositions.
                                foreach (DomainModel.ArchitecturalElement sec in sis.ArchitecturalElements)
                                {
                                    modelElements[auxiliarCount] = sec;
                                    auxiliarCount++;
                                    foreach (DomainModel.Port p2 in sec.Ports)
                                    {
                                        modelElements[auxiliarCount] = p2;
                                        auxiliarCount++;

                                        if (p2.Interface != null)
                                        {
                                            modelElements[auxiliarCount] = p2.Interface;
                                            auxiliarCount++;
                                        }
                                    }

                                    foreach (DomainModel.Aspect asp2 in sec.Aspects)
                                    {
                                        modelElements[auxiliarCount] = asp2;
                                        auxiliarCount++;

                                        foreach (DomainModel.Interface i in asp2.Interfaces)
                                        {
                                            modelElements[auxiliarCount] = i;
                                            auxiliarCount++;
                                        }

                                        foreach (DomainModel.Transaction_ t in asp2.Transactions)
                                        {
                                            modelElements[auxiliarCount] = t;
                                            auxiliarCount++;
                                        }

                                        foreach (DomainModel.Precondition pre in asp2.Preconditions)
                                        {
                                            modelElements[auxiliarCount] = pre;
                                            auxiliarCount++;
                                        }

                                        foreach (DomainModel.Constraint cons in asp2.Constraints)
                                        {
                                            modelElements[auxiliarCount] = cons;
                                            auxiliarCount++;
                                        }

                                        foreach (DomainModel.Valuation val in asp2.Valuations)
                                        {
                                            modelElements[auxiliarCount] = val;
                                            auxiliarCount++;
                                        }

                                        foreach (DomainModel.State s in asp2.Protocol.States)
                                        {
                                            for (int j = 0; j < s.GetElementLinks().Count; j++)
                                            {
                                                if (s.GetElementLinks()[j] is DomainModel.StateHasState)
                                                {
                                                    modelElements[auxiliarCount] = (DomainModel.StateHasState)s.GetElementLinks()[j];
                                                    auxiliarCount++;
                                                }
                                            }
                                        }
                                    }

                                    // Reassigning sis does not change the loop already enumerating
                                    // the outer system's elements, because foreach evaluated that
                                    // collection once at loop start.
                                    if (sec is DomainModel.Sistem)
                                    {
                                        sis = sec as DomainModel.Sistem;
                                        // ListGeneration advances auxiliarCount by reference, so
                                        // writing continues after the nested system's contents.
                                        ListGeneration(sis, ref modelElements, ref auxiliarCount);
                                    }
                                }
                            }
                        }

                        // Component and connector categories are included because the nested
                        // children written into the array may be of either kind.
                        CurrentData.ValidationController.ValidateCustom(
                            modelElements,
                            new String[] { "SystemPartialVerification", 
                            "ArchitecturalElementPartialVerification",
                            "PortPartialVerification",
                            "AspectPartialVerification", 
                            "ComponentPartialVerification",
                            "ConnectorPartialVerification",
                            "InterfacePartialVerification"});
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Empty Model", "Model Error");
                }
            }
        }
        /// <summary>
        /// Shows the command only when the single selection is an InterfaceShape. The diagram and
        /// other shapes hide it.
        /// </summary>
        internal void OnStatusOneInterfaceVerification(object sender, EventArgs e)
        {
            MenuCommand menuCommand = sender as MenuCommand;
            menuCommand.Enabled = false;
            menuCommand.Visible = false;
            PresentationElement p = SingleSelection as PresentationElement;
            InterfaceShape intShape = p as InterfaceShape;
            if (intShape != null)
            {
                menuCommand.Enabled = true;
                menuCommand.Visible = true;
            }
        }
        /// <summary>
        /// Validates only the selected interface under the interface category, without touching the
        /// rest of the model.
        /// </summary>
        internal void OnMenuOneInterfaceVerification(object sender, EventArgs e)
        {
            MenuCommand menuCommand = sender as MenuCommand;
            PresentationElement p = SingleSelection as PresentationElement;
            // Casts SingleSelection straight to InterfaceShape, the same test the status handler
            // used, so the command runs only with an interface shape selected.
            InterfaceShape intShape = SingleSelection as InterfaceShape;
            if (intShape != null)
            {
                DomainModel.Interface forValidation = intShape.ModelElement as DomainModel.Interface;

                // This is the single-element overload, so only this one Interface element is
                // passed to the controller.
                CurrentData.ValidationController.ValidateCustom(forValidation, "InterfacePartialVerification"); // only interface and operation
            }
        }
        internal void OnStatusOneAspectVerification(object sender, EventArgs e)
        {
            MenuCommand menuCommand = sender as MenuCommand;
            menuCommand.Enabled = false;
            menuCommand.Visible = false;
            PresentationElement p = SingleSelection as PresentationElement;
            AspectShape aspShape = p as AspectShape;
            if (aspShape != null)
            {
                menuCommand.Enabled = true;
                menuCommand.Visible = true;
            }
        }
        /// <summary>
        /// Applies the per-aspect layout used in aspect verification to the one selected aspect.
        /// The aspect goes in slot 0 and its parts follow.
        /// </summary>
        internal void OnMenuOneAspectVerification(object sender, EventArgs e)
        {
            MenuCommand menuCommand = sender as MenuCommand;
            int auxiliarCount = 0;
            int statePlaceCount = 0;
            PresentationElement p = SingleSelection as PresentationElement;
            AspectShape aspShape = SingleSelection as AspectShape;
            if (aspShape != null)
            {
                DomainModel.Aspect aspHypothesis = aspShape.ModelElement as DomainModel.Aspect;

                // Counts the StateHasState links in this aspect's protocol before sizing the
                // array, using the same scan the filling pass repeats below.
                foreach (DomainModel.State s in aspHypothesis.Protocol.States)
                {
                    for (int j = 0; j < s.GetElementLinks().Count; j++)
                    {
                        if (s.GetElementLinks()[j] is DomainModel.StateHasState)
                            statePlaceCount++;
                    }
                }

                // The size is one slot for the aspect plus its five collections and its state
                // links. An aspect with no parts gives a one-element array holding only itself.
                ModelElement[] modelElements = new ModelElement[1 + aspHypothesis.Interfaces.Count + aspHypothesis.Transactions.Count + aspHypothesis.Valuations.Count + aspHypothesis.Preconditions.Count + aspHypothesis.Constraints.Count + statePlaceCount];
                modelElements[auxiliarCount] = aspHypothesis;
                auxiliarCount++;

                foreach (DomainModel.Interface i in aspHypothesis.Interfaces)
                {
                    modelElements[auxiliarCount] = i;
                    auxiliarCount++;
                }

                foreach (DomainModel.Transaction_ t in aspHypothesis.Transactions)
                {
                    modelElements[auxiliarCount] = t;
                    auxiliarCount++;
                }

                foreach (DomainModel.Precondition pre in aspHypothesis.Preconditions)
                {
                    modelElements[auxiliarCount] = pre;
                    auxiliarCount++;
                }

                foreach (DomainModel.Constraint cons in aspHypothesis.Constraints)
                {
                    modelElements[auxiliarCount] = cons;
                    auxiliarCount++;
                }

                foreach (DomainModel.Valuation val in aspHypothesis.Valuations)
                {
                    modelElements[auxiliarCount] = val;
                    auxiliarCount++;
                }

                foreach (DomainModel.State s in aspHypothesis.Protocol.States)
                {
                    for (int j = 0; j < s.GetElementLinks().Count; j++)
                    {
                        if (s.GetElementLinks()[j] is DomainModel.StateHasState)
                        {
                            modelElements[auxiliarCount] = (DomainModel.StateHasState)s.GetElementLinks()[j];
                            auxiliarCount++;
                        }
                    }
                }

			    // The same two categories as whole-model aspect verification, but limited to the
			    // selected aspect and its parts.
			    CurrentData.ValidationController.ValidateCustom(
			    modelElements,
                new String[] { "AspectPartialVerification", "InterfacePartialVerification" });

            }
        }
        internal void OnStatusOneComponentVerification(object sender, EventArgs e)
        {
            MenuCommand menuCommand = sender as MenuCommand;
            menuCommand.Enabled = false;
            menuCommand.Visible = false;
            PresentationElement p = SingleSelection as PresentationElement;
            ComponentShape compShape = p as ComponentShape;
            if (compShape != null)
            {
                menuCommand.Enabled = true;
                menuCommand.Visible = true;
            }
        }
        /// <summary>
        /// Builds the component layout (component, ports, interfaces, aspects) for the single
        /// selected component shape and validates it under the five component categories.
        /// </summary>
        internal void OnMenuOneComponentVerification(object sender, EventArgs e)
        {
            PresentationElement p = SingleSelection as PresentationElement;
            ComponentShape compShape = p as ComponentShape;
            if (compShape != null)
            {
                // Cast to ArchitecturalElement, the type whose Ports and Aspects collections both
                // passes read.
                DomainModel.ArchitecturalElement componentHypothesis = compShape.ModelElement as DomainModel.ArchitecturalElement;
                // Starts at one to reserve slot 0 for the component itself.
                int count = 1; //component
                int statePlaceCount = 0;
                foreach (DomainModel.Port po in componentHypothesis.Ports)
                {
                    count++;
                    if (po.Interface != null)
                        count++;
                }

                foreach (DomainModel.Aspect asp in componentHypothesis.Aspects)
                {
                    foreach (DomainModel.State s in asp.Protocol.States)
                    {
                        for (int j = 0; j < s.GetElementLinks().Count; j++)
                        {
                            if (s.GetElementLinks()[j] is DomainModel.StateHasState)
                                statePlaceCount++;
                        }
                    }
                    // For example, 2 ports with one interface between them, plus one aspect
                    // holding 1 interface and 2 state links, give 1+2+1 = 4 and then 1+1+2 = 4, so
                    // 8 slots.
                    count = count + 1 + asp.Interfaces.Count + asp.Transactions.Count + asp.Valuations.Count + asp.Preconditions.Count + asp.Constraints.Count + statePlaceCount;
                    statePlaceCount = 0;
                }

                ModelElement[] modelElements = new ModelElement[count];
                // The cursor starts at one because slot 0 is filled directly on the next line.
                int auxiliarCount = 1;

                modelElements[0] = componentHypothesis;

                foreach (DomainModel.Port po in componentHypothesis.Ports)
                {
                    modelElements[auxiliarCount] = po;
                    auxiliarCount++;

                    if (po.Interface != null)
                    {
                        modelElements[auxiliarCount] = po.Interface;
                        auxiliarCount++;
                    }
                }

                foreach (DomainModel.Aspect asp in componentHypothesis.Aspects)
                {
                    modelElements[auxiliarCount] = asp;
                    auxiliarCount++;

                    foreach (DomainModel.Interface i in asp.Interfaces)
                    {
                        modelElements[auxiliarCount] = i;
                        auxiliarCount++;
                    }

                    foreach (DomainModel.Transaction_ t in asp.Transactions)
                    {
                        modelElements[auxiliarCount] = t;
                        auxiliarCount++;
                    }

                    foreach (DomainModel.Precondition pre in asp.Preconditions)
                    {
                        modelElements[auxiliarCount] = pre;
                        auxiliarCount++;
                    }

                    foreach (DomainModel.Constraint cons in asp.Constraints)
                    {
                        modelElements[auxiliarCount] = cons;
                        auxiliarCount++;
                    }

                    foreach (DomainModel.Valuation val in asp.Valuations)
                    {
                        modelElements[auxiliarCount] = val;
                        auxiliarCount++;
                    }

                    foreach (DomainModel.State s in asp.Protocol.States)
                    {
                        for (int j = 0; j < s.GetElementLinks().Count; j++)
                        {
                            if (s.GetElementLinks()[j] is DomainModel.StateHasState)
                            {
                                modelElements[auxiliarCount] = (DomainModel.StateHasState)s.GetElementLinks()[j];
                                auxiliarCount++;
                            }
                        }
                    }
                }
                CurrentData.ValidationController.ValidateCustom(
				modelElements,
        	                    new String[] { "ComponentPartialVerification", 
						    "ArchitecturalElementPartialVerification", 
						    "PortPartialVerification", 
						    "AspectPartialVerification", "InterfacePartialVerification" });

            }



        }
        internal void OnStatusOneConnectorVerification(object sender, EventArgs e)
        {
            MenuCommand menuCommand = sender as MenuCommand;
            menuCommand.Enabled = false;
            menuCommand.Visible = false;
            PresentationElement p = SingleSelection as PresentationElement;
            ConectorShape cnShape = p as ConectorShape;
            if (cnShape != null)
            {
                menuCommand.Enabled = true;
                menuCommand.Visible = true;
            }
        }
        /// <summary>
        /// Same as single-component verification but starting from a selected connector shape, and
        /// validated under the connector category instead of the component one.
        /// </summary>
        internal void OnMenuOneConnectorVerification(object sender, EventArgs e)
        {
            PresentationElement p = SingleSelection as PresentationElement;
            ConectorShape cnShape = p as ConectorShape;
            if (cnShape != null)
            {

                DomainModel.ArchitecturalElement selectedConnector = cnShape.ModelElement as DomainModel.ArchitecturalElement;
                // Reserves slot 0 for the connector, which is written before the cursor-driven
                // loops start at one.
                int count = 1; //connector
                int statePlaceCount = 0;
                foreach (DomainModel.Port po in selectedConnector.Ports)
                {
                    count++;
                    if (po.Interface != null)
                        count++;
                }

                foreach (DomainModel.Aspect asp in selectedConnector.Aspects)
                {
                    foreach (DomainModel.State s in asp.Protocol.States)
                    {
                        for (int j = 0; j < s.GetElementLinks().Count; j++)
                        {
                            if (s.GetElementLinks()[j] is DomainModel.StateHasState)
                                statePlaceCount++;
                        }
                    }
                    count = count + 1 + asp.Interfaces.Count + asp.Transactions.Count + asp.Valuations.Count + asp.Preconditions.Count + asp.Constraints.Count + statePlaceCount;
                    statePlaceCount = 0;
                }

                ModelElement[] modelElements = new ModelElement[count];
                int auxiliarCount = 1;

                modelElements[0] = selectedConnector;

                foreach (DomainModel.Port po in selectedConnector.Ports)
                {
                    modelElements[auxiliarCount] = po;
                    auxiliarCount++;

                    if (po.Interface != null)
                    {
                        modelElements[auxiliarCount] = po.Interface;
                        auxiliarCount++;
                    }
                }

                foreach (DomainModel.Aspect asp in selectedConnector.Aspects)
                {
                    modelElements[auxiliarCount] = asp;
                    auxiliarCount++;

                    foreach (DomainModel.Interface i in asp.Interfaces)
                    {
                        modelElements[auxiliarCount] = i;
                        auxiliarCount++;
                    }

                    foreach (DomainModel.Transaction_ t in asp.Transactions)
                    {
                        modelElements[auxiliarCount] = t;
                        auxiliarCount++;
                    }

                    foreach (DomainModel.Precondition pre in asp.Preconditions)
                    {
                        modelElements[auxiliarCount] = pre;
                        auxiliarCount++;
                    }

                    foreach (DomainModel.Constraint cons in asp.Constraints)
                    {
                        modelElements[auxiliarCount] = cons;
                        auxiliarCount++;
                    }

                    foreach (DomainModel.Valuation val in asp.Valuations)
                    {
                        modelElements[auxiliarCount] = val;
                        auxiliarCount++;
                    }

                    foreach (DomainModel.State s in asp.Protocol.States)
                    {
                        for (int j = 0; j < s.GetElementLinks().Count; j++)
                        {
                            if (s.GetElementLinks()[j] is DomainModel.StateHasState)
                            {
                                modelElements[auxiliarCount] = (DomainModel.StateHasState)s.GetElementLinks()[j];
                                auxiliarCount++;
                            }
                        }
                    }
                }
                CurrentData.ValidationController.ValidateCustom(
				modelElements,
        	                    new String[] { "ConnectorPartialVerification", 
						    "ArchitecturalElementPartialVerification", 
						    "PortPartialVerification", 
						    "AspectPartialVerification", "InterfacePartialVerification" });

            }



        }
        /// <summary>
        /// Shows the command only when the single selection is a SystemShape.
        /// </summary>
        internal void OnStatusOneSystemVerification(object sender, EventArgs e)
        {
            MenuCommand menuCommand = sender as MenuCommand;
            menuCommand.Enabled = false;
            menuCommand.Visible = false;
            PresentationElement p = SingleSelection as PresentationElement;
            SystemShape sisshape = p as SystemShape;
            if (sisshape != null)
            {
                menuCommand.Enabled = true;
                menuCommand.Visible = true;
            }
        }
        /// <summary>
        /// Returns the number of array slots needed for everything nested inside the given system.
        /// It excludes the system itself and its own ports and aspects, which callers count
        /// separately. It recurses once per level of nested systems and returns zero for a system
        /// with no children.
        /// </summary>
        private int NecessaryPositions(DomainModel.Sistem system)
        {
            int count = 0;
            int statePlaceCount = 0;
            DomainModel.Sistem sis;

            foreach (DomainModel.ArchitecturalElement a in system.ArchitecturalElements)
            {
                // Both branches count a child the same way: itself, its ports and interfaces, and
                // its aspects. The Sistem branch also adds the recursive total for that child's
                // contents.
                if (!(a is DomainModel.Sistem))
                {
                    count++;
                    foreach (DomainModel.Port po in a.Ports)
                    {
                        count++;
                        if (po.Interface != null)
                            count++;
                    }
                    foreach (DomainModel.Aspect asp in a.Aspects)
                    {
                        foreach (DomainModel.State s in asp.Protocol.States)
                        {
                            for (int j = 0; j < s.GetElementLinks().Count; j++)
                            {
                                if (s.GetElementLinks()[j] is DomainModel.StateHasState)
                                    statePlaceCount++;
                            }
                        }
                        count = count + 1 + asp.Interfaces.Count + asp.Transactions.Count + asp.Valuations.Count + asp.Preconditions.Count + asp.Constraints.Count + statePlaceCount;
                        statePlaceCount = 0;
                    }

                }
                else
                {
                    sis = a as DomainModel.Sistem;
                    // For example, system S with child component C (one port with an interface, no
                    // aspects) and child system T holding one bare component D gives
                    // NecessaryPositions(T) = 1. C adds 1+1+1 = 3 and T adds 1+1 = 2, so S returns
                    // 5.
                    count = count + 1 + NecessaryPositions(sis);
                    
                    foreach (DomainModel.Port po in a.Ports)
                    {
                        count++;
                        if (po.Interface != null)
                            count++;
                    }

                    foreach (DomainModel.Aspect asp in a.Aspects)
                    {
                        foreach (DomainModel.State s in asp.Protocol.States)
                        {
                            for (int j = 0; j < s.GetElementLinks().Count; j++)
                            {
                                if (s.GetElementLinks()[j] is DomainModel.StateHasState)
                                    statePlaceCount++;
                            }
                        }
                        count = count + 1 + asp.Interfaces.Count + asp.Transactions.Count + asp.Valuations.Count + asp.Preconditions.Count + asp.Constraints.Count + statePlaceCount;
                        statePlaceCount = 0;
                    }
                }
            }

            return count;
        }
        /// <summary>
        /// Writes exactly the elements NecessaryPositions counts, in the same per-child order. For
        /// each child it writes the child, its ports and interfaces, its aspects and their parts,
        /// then recurses when the child is a system. The array is never reallocated. index is
        /// passed by reference so the caller's cursor ends after the last nested element.
        /// </summary>
        private void ListGeneration(DomainModel.Sistem system, ref ModelElement[] systemAndPorts, ref int index)
        {
            DomainModel.Sistem sis;
            foreach (DomainModel.ArchitecturalElement c in system.ArchitecturalElements)
            {
                // Every child is written whatever its kind, matching the one slot
                // NecessaryPositions gives each child in both of its branches.
                systemAndPorts[index] = c;
                index++;

                foreach (DomainModel.Port po in c.Ports)
                {
                    systemAndPorts[index] = po;
                    index++;

                    if ((DomainModel.Interface)po.Interface != null)
                    {
                        systemAndPorts[index] = (DomainModel.Interface)po.Interface;
                        index++;
                    }
                }

                foreach (DomainModel.Aspect asp in c.Aspects)
                {
                    systemAndPorts[index] = asp;
                    index++;

                    foreach (DomainModel.Interface i in asp.Interfaces)
                    {
                        systemAndPorts[index] = i;
                        index++;
                    }

                    foreach (DomainModel.Transaction_ t in asp.Transactions)
                    {
                        systemAndPorts[index] = t;
                        index++;
                    }

                    foreach (DomainModel.Precondition pre in asp.Preconditions)
                    {
                        systemAndPorts[index] = pre;
                        index++;
                    }

                    foreach (DomainModel.Constraint cons in asp.Constraints)
                    {
                        systemAndPorts[index] = cons;
                        index++;
                    }

                    foreach (DomainModel.Valuation val in asp.Valuations)
                    {
                        systemAndPorts[index] = val;
                        index++;
                    }

                    foreach (DomainModel.State s in asp.Protocol.States)
                    {
                        for (int j = 0; j < s.GetElementLinks().Count; j++)
                        {
                            if (s.GetElementLinks()[j] is DomainModel.StateHasState)
                            {
                                systemAndPorts[index] = (DomainModel.StateHasState)s.GetElementLinks()[j];
                                index++;
                            }
                        }
                    }
                }

                // Recursion comes after the child's own ports and aspects, so a nested system's
                // contents follow its own entries in the array.
                if (c is DomainModel.Sistem)
                {
                    sis = c as DomainModel.Sistem;
                    ListGeneration(sis, ref systemAndPorts, ref index);
                }
            }

        }
        /// <summary>
        /// Validates the selected system and all of its nested contents, using the same layout as
        /// whole-model system verification but for one system only.
        /// </summary>
        internal void OnMenuOneSystemVerification(object sender, EventArgs e)
        {
            PresentationElement p = SingleSelection as PresentationElement;
            SystemShape sisShape = p as SystemShape;
            if (sisShape != null)
            {
                // The same ModelElement is cast twice. The ArchitecturalElement reference fills
                // slot 0 and the system's own ports and aspects, and the Sistem reference drives
                // counting and child enumeration.
                DomainModel.ArchitecturalElement selectedSystem = sisShape.ModelElement as DomainModel.ArchitecturalElement;
                DomainModel.Sistem sis = sisShape.ModelElement as DomainModel.Sistem;
                // Reserves slot 0 for the selected system itself.
                int count = 1; //system
                int statePlaceCount = 0;

                foreach (DomainModel.Port po in sis.Ports)
                {
                    count++;
                    if (po.Interface != null)
                        count++;
                }

                foreach (DomainModel.Aspect asp in sis.Aspects)
                {
                    foreach (DomainModel.State s in asp.Protocol.States)
                    {
                        for (int j = 0; j < s.GetElementLinks().Count; j++)
                        {
                            if (s.GetElementLinks()[j] is DomainModel.StateHasState)
                                statePlaceCount++;
                        }
                    }
                    count = count + 1 + asp.Interfaces.Count + asp.Transactions.Count + asp.Valuations.Count + asp.Preconditions.Count + asp.Constraints.Count + statePlaceCount;
                    statePlaceCount = 0;
                }

                // Adds the slots for all nested children at every depth to the slots already
                // counted for the system's own ports and aspects.
                count = count + NecessaryPositions(sis);

                ModelElement[] modelElements = new ModelElement[count];
                int auxiliarCount = 1;

                modelElements[0] = selectedSystem;

                foreach (DomainModel.Port po in selectedSystem.Ports)
                {
                    modelElements[auxiliarCount] = po;
                    auxiliarCount++;

                    if (po.Interface != null)
                    {
                        modelElements[auxiliarCount] = po.Interface;
                        auxiliarCount++;
                    }
                }

                foreach (DomainModel.Aspect asp in selectedSystem.Aspects)
                {
                    modelElements[auxiliarCount] = asp;
                    auxiliarCount++;

                    foreach (DomainModel.Interface i in asp.Interfaces)
                    {
                        modelElements[auxiliarCount] = i;
                        auxiliarCount++;
                    }

                    foreach (DomainModel.Transaction_ t in asp.Transactions)
                    {
                        modelElements[auxiliarCount] = t;
                        auxiliarCount++;
                    }

                    foreach (DomainModel.Precondition pre in asp.Preconditions)
                    {
                        modelElements[auxiliarCount] = pre;
                        auxiliarCount++;
                    }

                    foreach (DomainModel.Constraint cons in asp.Constraints)
                    {
                        modelElements[auxiliarCount] = cons;
                        auxiliarCount++;
                    }

                    foreach (DomainModel.Valuation val in asp.Valuations)
                    {
                        modelElements[auxiliarCount] = val;
                        auxiliarCount++;
                    }

                    foreach (DomainModel.State s in asp.Protocol.States)
                    {
                        for (int j = 0; j < s.GetElementLinks().Count; j++)
                        {
                            if (s.GetElementLinks()[j] is DomainModel.StateHasState)
                            {
                                modelElements[auxiliarCount] = (DomainModel.StateHasState)s.GetElementLinks()[j];
                                auxiliarCount++;
                            }
                        }
                    }
                }
                
                // Writes the first level of children here. Deeper levels come from ListGeneration,
                // whose per-child layout this loop repeats.
                foreach (DomainModel.ArchitecturalElement a in sis.ArchitecturalElements)
                {
                    modelElements[auxiliarCount] = a;
                    auxiliarCount++;
                    foreach (DomainModel.Port po in a.Ports)
                    {
                        modelElements[auxiliarCount] = po;
                        auxiliarCount++;

                        if (po.Interface != null)
                        {
                            modelElements[auxiliarCount] = po.Interface;
                            auxiliarCount++;
                        }
                    }

                    foreach (DomainModel.Aspect asp in a.Aspects)
                    {
                        modelElements[auxiliarCount] = asp;
                        auxiliarCount++;

                        foreach (DomainModel.Interface i in asp.Interfaces)
                        {
                            modelElements[auxiliarCount] = i;
                            auxiliarCount++;
                        }

                        foreach (DomainModel.Transaction_ t in asp.Transactions)
                        {
                            modelElements[auxiliarCount] = t;
                            auxiliarCount++;
                        }

                        foreach (DomainModel.Precondition pre in asp.Preconditions)
                        {
                            modelElements[auxiliarCount] = pre;
                            auxiliarCount++;
                        }

                        foreach (DomainModel.Constraint cons in asp.Constraints)
                        {
                            modelElements[auxiliarCount] = cons;
                            auxiliarCount++;
                        }

                        foreach (DomainModel.Valuation val in asp.Valuations)
                        {
                            modelElements[auxiliarCount] = val;
                            auxiliarCount++;
                        }

                        foreach (DomainModel.State s in asp.Protocol.States)
                        {
                            for (int j = 0; j < s.GetElementLinks().Count; j++)
                            {
                                if (s.GetElementLinks()[j] is DomainModel.StateHasState)
                                {
                                    modelElements[auxiliarCount] = (DomainModel.StateHasState)s.GetElementLinks()[j];
                                    auxiliarCount++;
                                }
                            }
                        }
                    }

                    if (a is DomainModel.Sistem)
                    {
                        // Reassigning sis inside this loop does not affect the enumeration already
                        // in progress over the selected system's elements, because foreach
                        // evaluated that collection when the loop began.
                        sis = a as DomainModel.Sistem;
                        ListGeneration(sis, ref modelElements, ref auxiliarCount);
                    }
                }

			   // The full set of seven categories, the same as whole-model system verification,
			   // because nested children may be components, connectors or systems.
			   CurrentData.ValidationController.ValidateCustom(
			    modelElements,
			                        new String[] { "SystemPartialVerification", 
						    "ArchitecturalElementPartialVerification", 
						    "PortPartialVerification", 
						    "AspectPartialVerification", 
						    "ComponentPartialVerification", 
						    "ConnectorPartialVerification", 
						    "InterfacePartialVerification" });
            }



        }
        /// <summary>
        /// Shows the command only when the single selection is a WeavingShape.
        /// </summary>
        internal void OnStatusOneWeavingVerification(object sender, EventArgs e)
        {
            MenuCommand menuCommand = sender as MenuCommand;
            menuCommand.Enabled = false;
            menuCommand.Visible = false;
            PresentationElement p = SingleSelection as PresentationElement;
            WeavingShape weavshape = p as WeavingShape;
            if (weavshape != null)
            {
                menuCommand.Enabled = true;
                menuCommand.Visible = true;
            }
        }
        /// <summary>
        /// Validates only the selected Weaving element under the weaving category. No array is
        /// built because no related elements are gathered.
        /// </summary>
        internal void OnMenuOneWeavingVerification(object sender, EventArgs e)
        {
            MenuCommand menuCommand = sender as MenuCommand;
            PresentationElement p = SingleSelection as PresentationElement;
            WeavingShape weavshape = SingleSelection as WeavingShape;
            if (weavshape != null)
            {
                DomainModel.Weaving forValidation = weavshape.ModelElement as DomainModel.Weaving;
                CurrentData.ValidationController.ValidateCustom(forValidation, "WeavingPartialVerification");
            }
            

        }

	/// <summary>
	/// Same diagram-only status rule as the other whole-diagram verifications.
	/// </summary>
	internal void OnStatusAttachmentVerification(object sender, EventArgs e)
        {
            MenuCommand menuCommand = sender as MenuCommand;
            menuCommand.Enabled = false;
            menuCommand.Visible = false;
            PresentationElement p = SingleSelection as PresentationElement;
            if (p is PrismaDSLDiagram)
            {
                menuCommand.Enabled = true;
                menuCommand.Visible = true;

                

            }

        }
        /// <summary>
        /// Runs the attachment category over the whole store once the diagram's first link shows
        /// that it has nested shapes.
        /// </summary>
        internal void OnMenuAttachmentVerification(object sender, EventArgs e)
        {
            PresentationElement p = SingleSelection as PresentationElement;
            if (p is PrismaDSLDiagram)
            {
                IList l = p.GetElementLinks();
                ParentShapeContainsNestedChildShapes nestingLink = l[0] as ParentShapeContainsNestedChildShapes;
                if (nestingLink != null)
                {
                    CurrentData.ValidationController.ValidateCustom(
                        CurrentData.Store, "AttachmentPartialVerification"); // all model elements
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Empty Model", "Model Error");
                }
            }
        }
        /// <summary>
        /// Shows the command only when the single selection is an AttachmentConnector, the
        /// connector shape whose ModelElement is an Attachment.
        /// </summary>
        internal void OnStatusOneAttachmentVerification(object sender, EventArgs e)
        {
            MenuCommand menuCommand = sender as MenuCommand;
            menuCommand.Enabled = false;
            menuCommand.Visible = false;
            PresentationElement p = SingleSelection as PresentationElement;
            AttachmentConnector attShape = p as AttachmentConnector;
            if (attShape != null)
            {
                menuCommand.Enabled = true;
                menuCommand.Visible = true;
            }
        }
        internal void OnMenuOneAttachmentVerification(object sender, EventArgs e)
        {
            MenuCommand menuCommand = sender as MenuCommand;
            PresentationElement p = SingleSelection as PresentationElement;
            AttachmentConnector attShape = p as AttachmentConnector;
            if (attShape != null)
            {
                // The connector's underlying element is cast to Attachment, and only that element
                // is validated.
                DomainModel.Attachment forValidation = attShape.ModelElement as DomainModel.Attachment;

                CurrentData.ValidationController.ValidateCustom(forValidation, "AttachmentPartialVerification"); // only attachment
            }

        }


        /// <summary>
        /// Shows the full-model verification only when the diagram itself is selected.
        /// </summary>
        internal void OnStatusVerificateModel(object sender, EventArgs e)
        {
            MenuCommand menuCommand = sender as MenuCommand;
            menuCommand.Enabled = false;
            menuCommand.Visible = false;
            PresentationElement p = SingleSelection as PresentationElement;
            if (p is PrismaDSLDiagram)
            {
                menuCommand.Enabled = true;
                menuCommand.Visible = true;
            }

        }
        /// <summary>
        /// Runs the standard Open and Menu validation categories over the whole store. Unlike the
        /// custom commands, it checks that the document data and its store exist first.
        /// </summary>
        internal void OnMenuVerificateModel(object sender, EventArgs e)
        {
            PresentationElement p = SingleSelection as PresentationElement;
            if (p is PrismaDSLDiagram)
            {
                IList l = p.GetElementLinks();
                ParentShapeContainsNestedChildShapes nestingLink = l[0] as ParentShapeContainsNestedChildShapes;
                if (nestingLink != null)
                {
                    // The cast to ModelingDocData reads Store through the base document type.
                    // Validation is skipped silently when no document data or store is present.
                    if ((CurrentData != null) && (((ModelingDocData) CurrentData).Store != null))
                    {
                        // The categories are flags, so combining them runs the validation methods
                        // registered for either the Open or the Menu category in one pass.
                        ValidationCategory cat = ValidationCategory.Open;
                        cat |= ValidationCategory.Menu;
                        CurrentData.ValidationController.Validate(CurrentData.Store, cat);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Empty Model", "Model Error");
                }
            }
        }
        /// <summary>
        /// Always shown and enabled, so PrismaNet can be launched without any selection.
        /// </summary>
        internal void OnStatusPrismaNet(object sender, EventArgs e)
        {
            MenuCommand menuCommand = sender as MenuCommand;
            menuCommand.Enabled = true;
            menuCommand.Visible = true;

        }
        /// <summary>
        /// Asks for a project folder, then starts the server and framework executables from a
        /// PRISMANET subfolder nested under a folder with the same name as the selected one.
        /// </summary>
        internal void OnMenuPrismaNet(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("Select folder to PRISMACase Project", "Info");

            FolderBrowserDialog dialog = new FolderBrowserDialog();
          
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string pathProject = dialog.SelectedPath;
                // The selected path is split on backslashes and its last segment is appended
                // again. For example, selecting "...\Proj" gives
                // "...\Proj\Proj\PRISMANET\PRISMA-Server.exe".
                string[] pruebat = pathProject.Split('\\');
                string pruebat2 = '\\' + pruebat[pruebat.Length - 1];
                string path = dialog.SelectedPath + pruebat2 + "\\PRISMANET\\PRISMA-Server.exe";

                // Process.Start returns without waiting. If starting the server throws, the
                // exception leaves the method before the framework start is attempted.
                Process.Start(path);
                path = dialog.SelectedPath + pruebat2 + "\\PRISMANET\\PRISMA-Framework.exe";
                Process.Start(path);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No target folder selected", "Info");
            }

            // Shown after either branch, whether or not a folder was chosen.
            System.Windows.Forms.MessageBox.Show("Launch PrismaNet", "Info");

        }
	internal void OnStatusRemoveModel(object sender, EventArgs e)
        {
            MenuCommand menuCommand = sender as MenuCommand;
            menuCommand.Enabled = true;
            menuCommand.Visible = true;

        }
        /// <summary>
        /// Removes the diagram's presentation element when the diagram itself is selected. Nothing
        /// happens for any other selection.
        /// </summary>
        internal void OnMenuRemoveModel(object sender, EventArgs e)
        {
            PresentationElement p = SingleSelection as PresentationElement;
            if (p is PrismaDSLDiagram)
            {
                // The removal runs inside a store transaction. If Commit is not reached, disposing
                // the transaction at the end of the using block rolls the change back.
                using (Transaction t = p.Store.TransactionManager.BeginTransaction("Remove model"))
                {
                    p.Remove();
                    t.Commit();
                }
            }
        }


       internal void OnStatusPrismaConfiguration(object sender, EventArgs e)
        {
            MenuCommand menuCommand = sender as MenuCommand;
            menuCommand.Enabled = true;
            menuCommand.Visible = true;

        }
        /// <summary>
        /// Installs and runs the external configuration tooling, then copies templates, a log,
        /// assemblies, source files and DSL definition files from the case project into the
        /// configuration project. The copy happens once per attempt. On any exception it closes
        /// every stream and lets the user retry with a reset configuration or give up.
        /// </summary>
        internal void OnMenuPrismaConfiguration(object sender, EventArgs e)
        {
            // Ends the retry loop. It is set on a completed copy or when the user declines another
            // attempt.
            bool exitLoop = false;
            FileStream fileReader3 = null;
            FileStream fileReader4 = null;
            FileStream fileReader5 = null;
            FileStream fileReader6 = null;
            FileStream filereader21 = null;
            FileStream filereader = null;
            FileStream filereader2 = null;
            FileStream filedest = null;
            FileStream filedest2 = null;
            FileStream filedest3 = null;
            FileStream filedest4 = null;
            FileStream filedest5 = null;
            FileStream filedest6 = null;
            FileStream filedest7 = null;
            FileStream filedest8 = null;
            FileStream filedest9 = null;
            FileStream filedest10 = null;
            FileStream filedest11 = null;
            // Records whether the optional IntegrationAspect source and both of its destinations
            // opened. It is reset to true at the start of each attempt.
            bool openAll = true;
            FileStream filereader7 = null;
            FileStream filedest12 = null;
            FileStream filereader12 = null;
            FileStream filereader13 = null;
            FileStream filereader14 = null;
            FileStream filedest13 = null;
            FileStream filedest14 = null;
            FileStream filedest15 = null;
            bool saving;
            do
            {
                try
                {
                    string PrismaCaseProject;

        
                    //Asking for project path          
                    PrismaCaseProject = ConfigurationPersistence.AskingProjectPath();

                    openAll = true;
                    // A false flag runs the configuration tool from the case project's
                    // ConfigurationLanguage folder and then stores true. Later attempts and later
                    // invocations skip that step until ResetConfiguration is called.
                    saving = ConfigurationPersistence.getSave();
                    if (!(saving))
                    {
                        //Asking for path where le project will be stored in DSL tool
                        System.Windows.Forms.MessageBox.Show("Please, select the folder to install the PRISMACase Configuration Tool", "Info");
                        string nuevo = PrismaCaseProject + "\\ConfigurationLanguage\\PrismaConfiguration.exe";
                        ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(nuevo);
                        // The working directory is two levels above the project path. For example,
                        // "A\B\C" gives "A".
                        startInfo.WorkingDirectory = Path.GetDirectoryName(Path.GetDirectoryName(PrismaCaseProject));
                        Process p = System.Diagnostics.Process.Start(startInfo);


                        // Polls once a second until the tool exits. This blocks the calling
                        // thread, so the designer stays unresponsive until then.
                        while (!p.HasExited)
                            System.Threading.Thread.Sleep(1000);

                        ConfigurationPersistence.setSave(true);
                    }

                    //Asking for path where configuration project will be created in DSL tool
                    string PrismaConfigurationProject = ConfigurationPersistence.AskingConfigurationPath();

                    //******************************************RUN PRISMANET********************************
                    string path = PrismaCaseProject + "\\" + "PRISMANET" + "\\" + "run.bat";
                    // run.bat is started and waited on the same way, so the PRISMANET log and
                    // assemblies it leaves behind exist before the copying begins.
                    Process process5 = System.Diagnostics.Process.Start(path);

                    //wait until process finish for send the files
                    while (!process5.HasExited)
                        System.Threading.Thread.Sleep(1000);
                    //******************************************ENDS******************************************

                    //Path for templates
                    path = PrismaCaseProject + "\\" + "ModelPersistence" + "\\" + "ModelTypesExtractor1.ReportTemplate";
                    // Every source is opened with FileMode.Open and must already exist. Every
                    // destination uses FileMode.Create and is created or truncated, but its folder
                    // must already exist. Any failure here jumps to the outer catch.
                    fileReader3 = File.Open(path, FileMode.Open);

                    path = PrismaConfigurationProject + "\\" + "Debugging" + "\\" + "ConfigurationPersistence" + "\\" + "ModelTypesExtractor.ReportTemplate";
                    filedest2 = File.Open(path, FileMode.Create);

                    path = PrismaCaseProject + "\\" + "PRISMANET" + "\\" + "log" + "\\" + "transactionsLog.txt";
                    fileReader5 = File.Open(path, FileMode.Open);

                    path = PrismaConfigurationProject + "\\" + "Debugging" + "\\" + "PRISMANET" + "\\" + "log" + "\\" + "transactionsLog.txt";
                    filedest4 = File.Open(path, FileMode.Create);


                    path = PrismaCaseProject + "\\" + "PRISMANET" + "\\" + "Assemblies" + "\\" + "ArchitecturalElement.dll";
                    fileReader4 = File.Open(path, FileMode.Open);

                    path = PrismaConfigurationProject + "\\" + "Debugging" + "\\" + "PRISMANET" + "\\" + "Assemblies" + "\\" + "ArchitecturalElement.dll";
                    // The same ArchitecturalElement.dll is copied to two destinations, the
                    // configuration project's Debugging tree and its Designer bin Debug Assemblies
                    // folder. Interface.dll and Aspect.dll follow the same pattern.
                    filedest7 = File.Open(path, FileMode.Create);

                    path = PrismaConfigurationProject + "\\" + "Designer" + "\\" + "bin" + "\\" + "Debug" + "\\" + "Assemblies" + "\\" + "ArchitecturalElement.dll";
                    filedest9 = File.Open(path, FileMode.Create);

                    path = PrismaCaseProject + "\\" + "PRISMANET" + "\\" + "Assemblies" + "\\" + "Interface.dll";
                    filereader = File.Open(path, FileMode.Open);

                    path = PrismaConfigurationProject + "\\" + "Debugging" + "\\" + "PRISMANET" + "\\" + "Assemblies" + "\\" + "Interface.dll";
                    filedest = File.Open(path, FileMode.Create);

                    path = PrismaConfigurationProject + "\\" + "Designer" + "\\" + "bin" + "\\" + "Debug" + "\\" + "Assemblies" + "\\" + "Interface.dll";
                    filedest8 = File.Open(path, FileMode.Create);

                    path = PrismaCaseProject + "\\" + "PRISMANET" + "\\" + "Assemblies" + "\\" + "Aspect.dll";
                    filereader2 = File.Open(path, FileMode.Open);

                    path = PrismaConfigurationProject + "\\" + "Debugging" + "\\" + "PRISMANET" + "\\" + "Assemblies" + "\\" + "Aspect.dll";
                    filedest3 = File.Open(path, FileMode.Create);

                    path = PrismaConfigurationProject + "\\" + "Designer" + "\\" + "bin" + "\\" + "Debug" + "\\" + "Assemblies" + "\\" + "Aspect.dll";
                    filedest10 = File.Open(path, FileMode.Create);
                    
                    // The IntegrationAspect assembly is optional. A failure opening it or either
                    // destination is caught here and only clears openAll, so the remaining files
                    // are still copied.
                    try 
                    {
                        path = PrismaCaseProject + "\\" + "PRISMANET" + "\\" + "Assemblies" + "\\" + "IntegrationAspect.dll";
                        fileReader6 = File.Open(path, FileMode.Open);

                        path = PrismaConfigurationProject + "\\" + "Debugging" + "\\" + "PRISMANET" + "\\" + "Assemblies" + "\\" + "IntegrationAspect.dll";
                        filedest5 = File.Open(path, FileMode.Create);

                        path = PrismaConfigurationProject + "\\" + "Designer" + "\\" + "bin" + "\\" + "Debug" + "\\" + "Assemblies" + "\\" + "IntegrationAspect.dll";
                        filedest6 = File.Open(path, FileMode.Create);
                    }
                    catch
                    {
                        openAll = false;
          
                    }

                    // The verification and constraint source files and the three DSL definition
                    // files are copied into matching folders of the configuration project.
                    path = PrismaCaseProject + "\\" + "ConfigurationLanguage" + "\\" + "CardinalityVerification.cs";
                    filereader21 = File.Open(path, FileMode.Open);

                    path = PrismaConfigurationProject + "\\" + "DomainModel" + "\\" + "Verification" + "\\" + "CardinalityVerification.cs";
                    filedest12 = File.Open(path, FileMode.Create);

                    path = PrismaCaseProject + "\\" + "ConfigurationLanguage" + "\\" + "CardinalityConstraint.cs";
                    filereader7 = File.Open(path, FileMode.Open);

                    path = PrismaConfigurationProject + "\\" + "Designer" + "\\" + "HardConstraints" + "\\" + "CardinalityConstraint.cs";
                    filedest11 = File.Open(path, FileMode.Create);

                    path = PrismaCaseProject + "\\" + "ConfigurationLanguage" + "\\" + "Designer.dsldd";
                    filereader12 = File.Open(path, FileMode.Open);

                    path = PrismaConfigurationProject + "\\" + "Designer" + "\\" + "Designer.dsldd";
                    filedest13 = File.Open(path, FileMode.Create);

                    path = PrismaCaseProject + "\\" + "ConfigurationLanguage" + "\\" + "DomainModel.dsldm";
                    filereader13 = File.Open(path, FileMode.Open);

                    path = PrismaConfigurationProject + "\\" + "DomainModel" + "\\" + "DomainModel.dsldm";
                    filedest14 = File.Open(path, FileMode.Create);

                    path = PrismaCaseProject + "\\" + "ConfigurationLanguage" + "\\" + "Designer.Resource.resx";
                    filereader14 = File.Open(path, FileMode.Open);

                    path = PrismaConfigurationProject + "\\" + "Designer" + "\\" + "Diagram" + "\\" + "Designer.Resource.resx";
                    filedest15 = File.Open(path, FileMode.Create);

                    // Create a byte array of file stream length
                    byte[] bytes3 = new byte[fileReader3.Length];
                    // Each buffer is sized from its stream's length. The long length is accepted
                    // by the array creation, so a file over the maximum array size would throw and
                    // end up in the catch.
                    byte[] bytes4 = new byte[fileReader4.Length];
                    byte[] byteArray = new byte[filereader.Length];
                    byte[] byteArray2 = new byte[filereader2.Length];
                    byte[] byteArray3 = null;
                    // The IntegrationAspect buffer exists only when all three of its streams
                    // opened. Its read, writes and closes are guarded by the same flag.
                    if(openAll)
                        byteArray3 = new byte[fileReader6.Length];
                    byte[] byteArray4 = new byte[filereader21.Length];
                    byte[] byteArray5 = new byte[filereader7.Length];
                    byte[] byteArray6 = new byte[filereader12.Length];
                    byte[] byteArray7 = new byte[filereader13.Length];
                    byte[] byteArray8 = new byte[filereader14.Length];

                    byte[] bytes6 = new byte[fileReader5.Length];


                    //Save the data in the byte array
                    fileReader5.Read(bytes6, 0, bytes6.Length);
                    // Each buffer is filled by a single Read call requesting the stream's full
                    // length, with the stream positioned at its start.
                    fileReader3.Read(bytes3, 0, bytes3.Length);
                    fileReader4.Read(bytes4, 0, bytes4.Length);
                    filereader.Read(byteArray, 0, byteArray.Length);
                    filereader2.Read(byteArray2, 0, byteArray2.Length);
                    if (openAll)
                        fileReader6.Read(byteArray3, 0, byteArray3.Length);
                    filereader21.Read(byteArray4, 0, byteArray4.Length);
                    filereader7.Read(byteArray5, 0, byteArray5.Length);
                    filereader12.Read(byteArray6, 0, (int)filereader12.Length);
                    filereader13.Read(byteArray7, 0, (int)filereader13.Length);
                    filereader14.Read(byteArray8, 0, (int)filereader14.Length);

         
                    // Only the model-types template is decoded to text, transformed and re-encoded
                    // as ASCII. Every other file is written out byte for byte.
                    System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                 
                    String fileData = asciiEncoding.GetString(bytes3);
                    // TextTransformation.TextTransform returns the transformed template text,
                    // which replaces the original bytes before the write.
                    fileData = TextTransformation.TextTransform(fileData);
                    bytes3 = asciiEncoding.GetBytes(fileData);


                    // Each destination receives its matching buffer. The three assembly buffers
                    // are each written to two destinations, so those pairs end up with identical
                    // contents.
                    filedest2.Write(bytes3, 0, bytes3.Length);
                    filedest4.Write(bytes6, 0, bytes6.Length);
                    filedest7.Write(bytes4, 0, bytes4.Length);
                    filedest.Write(byteArray, 0, byteArray.Length);
                    filedest3.Write(byteArray2, 0, byteArray2.Length);
                    filedest9.Write(bytes4, 0, bytes4.Length);
                    filedest8.Write(byteArray, 0, byteArray.Length);
                    filedest10.Write(byteArray2, 0, byteArray2.Length);
                    if (openAll)
                    {
                        filedest5.Write(byteArray3, 0, byteArray3.Length);
                        filedest6.Write(byteArray3, 0, byteArray3.Length);
                    }
                    filedest12.Write(byteArray4, 0, byteArray4.Length);
                    filedest11.Write(byteArray5, 0, byteArray5.Length);
                    filedest13.Write(byteArray6, 0, byteArray6.Length);
                    filedest14.Write(byteArray7, 0, byteArray7.Length);
                    filedest15.Write(byteArray8, 0, byteArray8.Length);
                 
                    // Sources are closed before destinations. The guarded IntegrationAspect
                    // streams are closed only under the same openAll flag that allowed them to be
                    // used.
                    fileReader5.Close();
                    fileReader3.Close();
                    fileReader4.Close();
                    filereader.Close();
                    filereader2.Close();
                    if (openAll)
                        fileReader6.Close();
                    filereader21.Close();
                    filereader7.Close();
                    filereader12.Close();
                    filereader13.Close();
                    filereader14.Close();

                    filedest4.Close();
                    filedest2.Close();
                    filedest7.Close();
                    filedest.Close();
                    filedest3.Close();
                    filedest9.Close();
                    filedest8.Close();
                    filedest10.Close();
                    if (openAll)
                    {
                        filedest5.Close();
                        filedest6.Close();
                    }
                    filedest12.Close();
                    filedest11.Close();
                    filedest13.Close();
                    filedest14.Close();
                    filedest15.Close();

                    // Shown only after every copy has completed without an exception.
                    System.Windows.Forms.MessageBox.Show("Remember transform all templates when run PrismaConfiguration solution", "Info");

                    // Set only after all writes and closes complete, so any exception leaves the
                    // loop running through the catch.
                    exitLoop = true;

                }
                catch (Exception ins)
                {
                    // Every stream variable is passed, whether or not this attempt opened it.
                    // CloseStreams skips the null ones, so a failure partway through still
                    // releases whatever was opened.
                    CloseStreams(fileReader3, fileReader4, fileReader5, fileReader6, filereader21, filereader, filereader2,
                        filereader7, filereader12, filereader13, filereader14,
                        filedest, filedest2, filedest3, filedest4, filedest5, filedest6, filedest7, filedest8,
                        filedest9, filedest10, filedest11, filedest12, filedest13, filedest14, filedest15);
                    DialogResult response;
                    // Yes calls ResetConfiguration and repeats the whole sequence, including
                    // asking for the project path. No sets exitLoop and ends the loop.
                    response = System.Windows.Forms.MessageBox.Show("Configuration error: " + ins.Message + ". Do you want to try another time?", "Configuration Error", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                    if (response == DialogResult.Yes)
                    {
                        ConfigurationPersistence.ResetConfiguration();
                    }
                    else
                        exitLoop = true;
                }
            } while (!(exitLoop));
        }

        /// <summary>
        /// Closes each non-null stream in the order given.
        /// </summary>
        private static void CloseStreams(params FileStream[] streams)
        {
            foreach (FileStream stream in streams)
            {
                if (stream != null)
                {
                    // An IOException from one Close is swallowed so the remaining streams are
                    // still closed. Other exception types propagate to the caller.
                    try { stream.Close(); }
                    catch (IOException) { }
                }
            }
        }


        /// <summary>
        /// Always shown and enabled, whatever the selection.
        /// </summary>
        internal void OnStatusVerificationRules(object sender, EventArgs e)
        {
            MenuCommand menuCommand = sender as MenuCommand;
            menuCommand.Enabled = true;
            menuCommand.Visible = true;
        }

        //Diferent commands
        internal void OnMenuVerificationRules(object sender, EventArgs e)
        {
            // Delegates entirely to ConfigurationPersistence.DontIt and passes an empty string.
            ConfigurationPersistence.DontIt("");
        }
        
        /// <summary>
        /// Shows the model explorer if it can be obtained. When the tool window is missing or of
        /// another type, the property returns null and nothing happens.
        /// </summary>
        internal void OnMenuViewModelExplorer(object sender, EventArgs e)
        {
            PrismaDSLModelExplorer modelExplorer = ModelExplorer;
            if (modelExplorer != null)
            {
                modelExplorer.Show();
            }
        }

        /// <summary>
        /// The standard validate command is offered only when the diagram itself is selected.
        /// </summary>
        internal void OnStatusValidate(object sender, EventArgs e)
        {
            MenuCommand menuCommand = sender as MenuCommand;
            menuCommand.Enabled = false;
            menuCommand.Visible = false;
            PresentationElement p = SingleSelection as PresentationElement;
            if (p is PrismaDSLDiagram)
            {
                menuCommand.Enabled = true;
                menuCommand.Visible = true;
            }

        }
        /// <summary>
        /// Runs the Open and Menu validation categories over the whole store, like full-model
        /// verification, but without checking whether the diagram has any nested shapes.
        /// </summary>
        internal void OnMenuValidate(object sender, EventArgs e)
        {
                if ((CurrentData != null) && (CurrentData.Store != null))
                {
                    ValidationCategory cat = ValidationCategory.Open | ValidationCategory.Menu;
                    CurrentData.ValidationController.Validate(CurrentData.Store, cat);
                }
        }
        
        #region Properties
        /// <summary>
        /// The current document from selection monitoring, cast to this designer's document data.
        /// It is null when the active document belongs to another editor, which the validate
        /// handlers test before using it.
        /// </summary>
        internal PrismaDSLDocData CurrentData
        {
            get { return MonitorSelection.CurrentDocument as PrismaDSLDocData; }
        }

        /// <summary>
        /// The current document view cast to this designer's view type. It is null for a view of
        /// another type.
        /// </summary>
        internal PrismaDSLDocView CurrentView
        {
            get { return CurrentDocView as PrismaDSLDocView; }
        }

        /// <summary>
        /// The base class's model explorer tool window cast to this designer's explorer type. It is
        /// null when the window is absent or of a different type.
        /// </summary>
        internal PrismaDSLModelExplorer ModelExplorer
        {
            get { return ModelExplorerToolWindow as PrismaDSLModelExplorer; }
        }

        // Abstract caller in CommandSetBase.
        protected override Type ModelExplorerType
        {
            // The type returned here must match the cast in the ModelExplorer property, or that
            // property always yields null.
            get { return typeof(PrismaDSLModelExplorer); }
        }
        #endregion
    }
}
