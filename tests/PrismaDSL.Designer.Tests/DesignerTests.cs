/*
 * Tests the designer package as it runs inside a VisualStudioHost. Each test opens a .prisma
 * document, drives the designer with short text commands (drop, connect, add, rename, set, select,
 * save, reopen or a command name), then checks the store, the diagram, the error list, the message
 * boxes and the written output. xUnit builds a new instance for each test, so every test gets its
 * own host and temporary directory from the constructor, and Dispose removes both. A test sets
 * MessageBoxAnswer before the command whose question it answers.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualStudio.Host;
using Microsoft.VisualStudio.Modeling;
using TORRADOR.DALLARIA.PrismaDSL.Designer;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrismaDSL.Designer.Tests
{
    /// <summary>The designer package run by the host example, as Visual Studio would run it.</summary>
    public class DesignerTests : IDisposable
    {
        /// <summary>
        /// Collects the text the host writes; tests search it for "Not connected" refusals and for
        /// commands that are not available.
        /// </summary>
        readonly StringWriter output = new StringWriter();
        readonly VisualStudioHost host;
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each instance gets a directory
        /// name of its own under the temp path.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "prismadsl-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// The directory is created first because Bank and save= write into it. Message boxes are
        /// watched before the package assembly is loaded.
        /// </summary>
        public DesignerTests()
        {
            Directory.CreateDirectory(dir);
            host = new VisualStudioHost(output);
            host.WatchMessageBoxes();
            host.LoadPackage(typeof(PrismaDSLPackage).Assembly);
        }

        /// <summary>
        /// The host is disposed before the directory is deleted recursively, with every copied or
        /// saved file in it.
        /// </summary>
        public void Dispose() { host.Dispose(); Directory.Delete(dir, true); }

        /// <summary>
        /// Copies the Bank.prisma shipped next to the test assembly into the test directory, so
        /// saving never touches the original. File.Copy does not overwrite, so a second call in the
        /// same test would throw.
        /// </summary>
        string Bank()
        {
            string copy = Path.Combine(dir, "Bank.prisma");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bank.prisma"), copy);
            return copy;
        }

        /// <summary>
        /// Runs the commands in the given order; if one throws, the rest are not run.
        /// </summary>
        void Run(params string[] commands) { foreach (string c in commands) host.Run(c); }

        /// <summary>
        /// Returns the codes of the error list as it is now, in entry order, so it is called again
        /// after each command.
        /// </summary>
        string[] Codes() { return host.ErrorList.Entries.Select(m => m.Code).ToArray(); }

        // Initialize registers the editor factory, tool window and commands; the factory makes document and view.
        [Fact]
        public void PackageRegistersEditorAndOpensDocument()
        {
            // The registrations are strings, matched by their prefix and the .prisma extension
            // they contain.
            Assert.Contains(host.Package.Registrations, r => r.StartsWith("ProvideEditorExtension(") && r.Contains("Extension=.prisma"));
            Assert.Contains(typeof(PrismaDSLModelExplorer), host.Package.ToolWindowTypes);
            Assert.Contains(host.Package.ToolboxItems, i => i.Id == "PrismaDSLDiagramComponentShape");
            Assert.Equal(20, host.MenuCommands.Count);

            // New.prisma does not exist yet in the fresh directory, so the designer starts from an
            // empty model.
            host.Open(Path.Combine(dir, "New.prisma"));
            Assert.IsType<PrismaDSLDocView>(host.View);
            Assert.IsType<PrismaDSLDocData>(host.Document);
            // Assert.IsType returns the cast value, so the diagram type and the type of its model
            // element are checked in one chain.
            Assert.IsType<ArchitecturalModel>(Assert.IsType<PrismaDSLDiagram>(host.View.Diagram).ModelElement);
        }

        // Toolbox drops and connections, with services and arguments propagated to the aspect.
        [Fact]
        public void ToolboxAndConnectionsBuildModelWithPropagation()
        {
            host.Open(Path.Combine(dir, "New.prisma"));
            // Commands read drop=Shape:Name, connect=ConnectorId:Source:Target and
            // add=Owner.Role:Name; the service and its argument are added on the interface only.
            Run("drop=PrismaDSLDiagramComponentShape:Account", "drop=PrismaDSLDiagramAspectShape:BankInteraction",
                "drop=PrismaDSLDiagramInterfaceShape:IAccount",
                "connect=ArchitecturalElementHasAspectConnectorToolBoxItemId:Account:BankInteraction",
                "connect=AspectHasInterfaceConnectorToolBoxItemId:BankInteraction:IAccount",
                "add=IAccount.IServices:withdrawal", "add=withdrawal.Arguments:amount");

            // The aspect must hold its own copy of withdrawal with its argument, reached through
            // the interface link.
            Aspect aspect = (Aspect)host.Find("BankInteraction");
            Assert.Contains(aspect, ((Component)host.Find("Account")).Aspects.Cast<Aspect>());
            AService service = aspect.AServices.Cast<AService>().Single(s => s.Name == "withdrawal");
            Assert.Equal(new[] { "amount" }, service.Arguments.Cast<NamedElement>().Select(a => a.Name));
            Assert.NotNull(host.View.Diagram.FindShape(aspect));
        }

        [Fact]
        public void RenamingAndRemovingInterfaceServiceReachTheAspect()
        {
            host.Open(Path.Combine(dir, "New.prisma"));
            Run("drop=PrismaDSLDiagramAspectShape:A", "drop=PrismaDSLDiagramInterfaceShape:I",
                "connect=AspectHasInterfaceConnectorToolBoxItemId:A:I", "add=I.IServices:withdrawal", "add=withdrawal.Arguments:amount",
                "rename=I/withdrawal:draw", "rename=draw/amount:quantity");
            // Both renames were made on the interface, and the aspect's copy follows them:
            // withdrawal becomes draw, amount becomes quantity.
            Aspect aspect = (Aspect)host.Find("A");
            AService copy = aspect.AServices.Cast<AService>().Single(s => s.Name == "draw");
            Assert.Equal(new[] { "quantity" }, copy.Arguments.Cast<NamedElement>().Select(a => a.Name));

            // A, first of I's aspects, also imports draw from J and keeps it; B loses it.
            Run("drop=PrismaDSLDiagramAspectShape:B", "drop=PrismaDSLDiagramInterfaceShape:J", "connect=AspectHasInterfaceConnectorToolBoxItemId:B:I",
                "connect=AspectHasInterfaceConnectorToolBoxItemId:A:J", "add=J.IServices:draw", "remove=I/draw");
            Assert.Contains(aspect.AServices.Cast<AService>(), s => s.Name == "draw");
            Assert.DoesNotContain(((Aspect)host.Find("B")).AServices.Cast<AService>(), s => s.Name == "draw");
        }

        [Fact]
        public void AnsweringNoToSharedServiceRollsBackTheLink()
        {
            host.Open(Path.Combine(dir, "New.prisma"));
            Run("drop=PrismaDSLDiagramAspectShape:A", "drop=PrismaDSLDiagramInterfaceShape:I",
                "add=A.AServices:pay", "add=I.IServices:pay", "add=I.IServices:refund");
            // This answer applies to the question asked when A, which already has pay, is linked
            // to I, which also offers pay.
            host.MessageBoxAnswer = DialogResult.No;
            Run("connect=AspectHasInterfaceConnectorToolBoxItemId:A:I");
            Aspect aspect = (Aspect)host.Find("A");
            // Answering No undoes the whole link, so no interface is attached and refund is never
            // copied.
            Assert.Empty(aspect.Interfaces);
            Assert.DoesNotContain(aspect.AServices.Cast<AService>(), s => s.Name == "refund");
        }

        [Fact]
        public void PreconditionTextKeepsTheWholeCondition()
        {
            host.Open(Path.Combine(dir, "New.prisma"));
            Run("drop=PrismaDSLDiagramAspectShape:A", "drop=PrismaDSLDiagramInterfaceShape:I",
                "connect=AspectHasInterfaceConnectorToolBoxItemId:A:I", "add=I.IServices:withdrawal", "add=A.Preconditions:P",
                "set=P.ConditionAndService:withdrawal if { amount > 0 } ");
            // The text is split at "if"; the service is found by name, and the condition keeps
            // what lies between the braces, trimmed.
            Precondition precondition = (Precondition)host.Find("P");
            Assert.Equal("withdrawal", precondition.Service.Name);
            Assert.Equal("amount > 0", precondition.Condition);
        }

        [Fact]
        public void EachDropNamesItsElementAfresh()
        {
            host.Open(Path.Combine(dir, "New.prisma"));
            Run("drop=PrismaDSLDiagramComponentShape", "drop=PrismaDSLDiagramComponentShape");
            // Collects every Component in the store by its meta class, not only those found by
            // name.
            string[] names = host.Store.ElementDirectory.GetElements(Component.MetaClassGuid).Cast<Component>().Select(c => c.Name).ToArray();
            // Two unnamed drops must give two different names, each Component followed by digits.
            Assert.Equal(2, names.Distinct().Count());
            Assert.All(names, n => Assert.Matches("^Component[0-9]+$", n));
        }

        [Fact]
        public void ConnectionRulesRefuseSecondLinkAndPortsOfOneElement()
        {
            host.Open(Path.Combine(dir, "New.prisma"));
            Run("drop=PrismaDSLDiagramAspectShape:A", "drop=PrismaDSLDiagramInterfaceShape:I",
                "connect=AspectHasInterfaceConnectorToolBoxItemId:A:I", "connect=AspectHasInterfaceConnectorToolBoxItemId:A:I",
                "drop=PrismaDSLDiagramConectorShape:C", "drop=PrismaDSLDiagramPortShape:P1", "drop=PrismaDSLDiagramPortShape:P2",
                "set=P1.ArchitecturalElement:C", "set=P2.ArchitecturalElement:C", "connect=AttachmentConnectorToolBoxItemId:P1:P2");

            // Both refusals are written to the output, not shown as message boxes.
            string text = output.ToString();
            Assert.Contains("Not connected: The interface I can only link with the aspect A once.", text);
            Assert.Contains("Not connected: The port P1 must linked with a port of different architectural element.", text);
            // Only the first of the two identical connects holds.
            Assert.Equal(1, ((Aspect)host.Find("A")).Interfaces.Count);
        }

        [Fact]
        public void RenamingServiceToTakenNameIsRolledBackWithMessage()
        {
            host.Open(Path.Combine(dir, "New.prisma"));
            Run("drop=PrismaDSLDiagramAspectShape:A", "drop=PrismaDSLDiagramInterfaceShape:I",
                "connect=AspectHasInterfaceConnectorToolBoxItemId:A:I", "add=I.IServices:withdrawal", "add=I.IServices:deposit",
                "rename=A/deposit:withdrawal");

            // The rename targets the aspect's copy at A/deposit; the clash with withdrawal shows
            // the message and the rename is undone.
            Assert.Contains("This service is already in interface (Interface Error)", host.MessageBoxes);
            Assert.Equal("deposit", host.Find("A/deposit").Name);
        }

        [Fact]
        public void WeavingToAspectInNoArchitecturalElementIsRolledBack()
        {
            host.Open(Path.Combine(dir, "New.prisma"));
            // B is never linked to C. W is given B as its pointcut aspect and V is given B as its
            // source aspect, so each of these sets fails.
            Run("drop=PrismaDSLDiagramComponentShape:C", "drop=PrismaDSLDiagramAspectShape:A", "drop=PrismaDSLDiagramAspectShape:B",
                "connect=ArchitecturalElementHasAspectConnectorToolBoxItemId:C:A", "drop=PrismaDSLDiagramWeavingShape:W",
                "set=W.ArchitecturalElement:C", "set=W.SourceAspect:A", "set=W.PointcutAspect:B",
                "drop=PrismaDSLDiagramWeavingShape:V", "set=V.ArchitecturalElement:C", "set=V.PointcutAspect:A", "set=V.SourceAspect:B");

            // The two rejections use different texts, one with "target aspect" and one with
            // "target", and each clears only the property that was just set.
            Assert.Contains("Weaving target aspect and source aspect must be in the same architectural element. (Weaving Error)", host.MessageBoxes);
            Assert.Null(((Weaving)host.Find("W")).PointcutAspect);
            Assert.Contains("Weaving target and source aspect must be in the same architectural element. (Weaving Error)", host.MessageBoxes);
            Assert.Null(((Weaving)host.Find("V")).SourceAspect);
        }

        // The validation commands and validation on load, with their messages.
        [Fact]
        public void ValidationCommandsFillErrorList()
        {
            // Validation runs when the document loads and leaves six entries for Bank.
            host.Open(Bank());
            Assert.Equal(6, host.ErrorList.Entries.Count);

            // An empty select= selects nothing; each validation command then replaces the list, so
            // InterfaceVerification leaves it empty.
            Run("select=", "InterfaceVerification");
            Assert.Empty(Codes());
            Run("ConnectorVerification");
            Assert.Equal(new[] { "PlayedRolePortMuchImplemetedArchitecturalElementAspect", "ConectorHasNoCoordinationAspect" }, Codes());
            // With Account selected, only that element is checked: its port problem is listed and
            // the connector error is gone.
            Run("select=Account", "OneComponentVerification");
            Assert.Contains("PortNoPlayedRole", Codes());
            Assert.DoesNotContain("ConectorHasNoCoordinationAspect", Codes());
        }

        [Fact]
        public void WholeModelCommandsNeedTheDiagramSelected()
        {
            host.Open(Bank());
            // VerificateModel is refused while Account is selected; SystemVerification then runs
            // with nothing selected.
            Run("select=Account", "VerificateModel", "select=", "SystemVerification");
            Assert.Contains("VerificateModel is not available for this selection", output.ToString());
            // Equal against a one-item array also proves no other message box was shown.
            Assert.Equal(new[] { "There are no systems in the model (System Error)" }, host.MessageBoxes);
        }

        [Fact]
        public void SavingInvalidModelAsksAndCancelsOnNo()
        {
            string file = Bank();
            // The bytes are kept to prove later that the refused save left the file as it was.
            byte[] before = File.ReadAllBytes(file);
            host.Open(file);
            host.MessageBoxAnswer = DialogResult.No;
            // host.Run is called directly so that one command is wrapped. The unchecked cast is
            // needed because 0x80004004, the COM E_ABORT code, is larger than int.MaxValue.
            COMException e = Assert.Throws<COMException>(() => host.Run("save"));
            Assert.Equal(unchecked((int)0x80004004), e.ErrorCode);
            // Single also proves the question was the only message box.
            Assert.Equal("The model has validation errors. Save it anyway?", host.MessageBoxes.Single());
            Assert.Equal(before, File.ReadAllBytes(file));
        }

        // A document saved and loaded again, and the model explorer's tree.
        [Fact]
        public void SavedDocumentLoadsAgainWithExplorerTree()
        {
            host.Open(Bank());
            string saved = Path.Combine(dir, "Saved.prisma");
            // save= writes to a new path, reopen loads the document again, and ViewModelExplorer
            // shows the tool window.
            Run("save=" + saved, "reopen", "ViewModelExplorer");

            Assert.Equal(saved, host.Document.FileName);
            // The argument's domain must be restored by name after the reload.
            Assert.Equal("integer", ((Argument)host.Find("withdrawal/amount")).Domain.Name);
            PrismaDSLModelExplorer explorer = (PrismaDSLModelExplorer)host.Package.GetToolWindow(typeof(PrismaDSLModelExplorer), false);
            // Single requires exactly one root node, the model, with its elements below it as
            // "Name : Type".
            TreeNode root = explorer.TreeContainer.ObjectModelBrowser.Nodes.Cast<TreeNode>().Single();
            Assert.Equal("ArchitecturalModel1 : ArchitecturalModel", root.Text);
            Assert.Contains("Account : Component", root.Nodes.Cast<TreeNode>().Select(n => n.Text));
        }
    }
}
