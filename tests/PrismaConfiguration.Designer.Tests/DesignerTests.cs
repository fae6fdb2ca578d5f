/*
 * Loads the configuration designer package into a host and drives it by text commands: drop,
 * connect, rename, remove, select, transform and named menu commands such as Validate and
 * VerificateModel. Each test gets a fresh host and a private temporary folder, so the files it
 * opens or saves never touch the output folder. Results are read from three places: host output,
 * error list entries and message box texts. A message box answer can be set in advance.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualStudio.Host;
using Microsoft.VisualStudio.Modeling;
using TORRADOR.DALLARIA.PrismaConfiguration.Designer;
using TORRADOR.DALLARIA.PrismaConfiguration.DomainModel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrismaConfiguration.Designer.Tests
{
    /// <summary>The PrismaConfiguration package run by the host example, as Visual Studio would run it.</summary>
    public class DesignerTests : IDisposable
    {
        readonly StringWriter output = new StringWriter();
        readonly VisualStudioHost host;
        /// <summary>
        /// A new GUID in the name keeps each test's folder apart; Dispose deletes it with all it
        /// holds.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "confprisma-" + Guid.NewGuid().ToString("N"));

        public DesignerTests()
        {
            Directory.CreateDirectory(dir);
            host = new VisualStudioHost(output);
            // After this call the tests read the shown message texts from MessageBoxes and set the
            // reply through MessageBoxAnswer.
            host.WatchMessageBoxes();
            host.LoadPackage(typeof(PrismaConfigurationPackage).Assembly);
        }

        public void Dispose() { host.Dispose(); Directory.Delete(dir, true); }

        string Example()
        {
            // Copied so that saves change only this test's copy; File.Copy does not overwrite, so
            // a second call within one test throws.
            string copy = Path.Combine(dir, "Robot.confprisma");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Robot.confprisma"), copy);
            return copy;
        }

        void Run(params string[] commands) { foreach (string c in commands) host.Run(c); }

        string[] Errors() { return host.ErrorList.Entries.Select(m => m.Description).ToArray(); }

        /// <summary>A new model with the robot Arm, the actuator Motor, the sensor Camera and the joints Elbow and Wrist.</summary>
        void NewModelWithParts()
        {
            // The file does not exist in the fresh folder, so this opens a new, empty model.
            host.Open(Path.Combine(dir, "New.confprisma"));
            // Each drop names the shape's toolbox item and a short name; the name rules add the
            // class prefix, so Arm becomes Robot_Arm.
            Run("drop=PrismaConfigurationDiagramRobotShape:Arm", "drop=PrismaConfigurationDiagramActuatorShape:Motor",
                "drop=PrismaConfigurationDiagramSensorShape:Camera", "drop=PrismaConfigurationDiagramCnctJointShape:Elbow",
                "drop=PrismaConfigurationDiagramCnctJointShape:Wrist");
        }

        // Initialize registers the .confprisma editor factory, explorer, toolbox and commands; the factory makes document and view.
        [Fact]
        public void PackageRegistersEditorAndOpensDocument()
        {
            Assert.Contains(host.Package.Registrations, r => r.StartsWith("ProvideEditorExtension(") && r.Contains("Extension=.confprisma"));
            Assert.Contains(typeof(PrismaConfigurationModelExplorer), host.Package.ToolWindowTypes);
            Assert.Contains(host.Package.ToolboxItems, i => i.Id == "PrismaConfigurationDiagramCnctJointShape");
            Assert.Contains(host.Package.ToolboxItems, i => i.Id == "EnlaceAttSenJointCnctJointSensorToolBoxItemId");
            // The exact count pins down the package's command set, so adding a command means
            // changing this number.
            Assert.Equal(4, host.MenuCommands.Count);

            host.Open(Path.Combine(dir, "New.confprisma"));
            Assert.IsType<PrismaConfigurationDocView>(host.View);
            Assert.IsType<PrismaConfigurationDocData>(host.Document);
            Assert.IsType<ConfigurationModel>(Assert.IsType<PrismaConfigurationDiagram>(host.View.Diagram).ModelElement);
        }

        // Robots, actuators, sensors and joints dropped, named by the name rules, and linked by the connection tools.
        [Fact]
        public void ToolboxAndConnectionsBuildConfiguration()
        {
            NewModelWithParts();
            // A connect names the connection tool, then the source element and the target element
            // by their full names.
            Run("connect=EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotToolBoxItemId:Robot_Arm:CnctJoint_Elbow",
                "connect=EnlaceattActJointActuatorCnctJointToolBoxItemId:Actuator_Motor:CnctJoint_Elbow",
                "connect=EnlaceAttSenJointCnctJointSensorToolBoxItemId:CnctJoint_Elbow:Sensor_Camera");

            CnctJoint_CnctJoint elbow = (CnctJoint_CnctJoint)host.Find("CnctJoint_Elbow");
            Assert.Same(host.Find("Robot_Arm"), elbow.Robots);
            Assert.Same(host.Find("Actuator_Motor"), elbow.ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClass.Cast<object>().Single());
            Assert.Same(elbow, ((Sensor_Sensor)host.Find("Sensor_Camera")).ArchitecturalElementAtTargetRoleInAttSenJointCnctJointSensorClass.Cast<object>().Single());
            Assert.NotNull(host.View.Diagram.FindShape(elbow));
            // Three link shapes, one for each connection made above.
            Assert.Equal(3, host.View.Diagram.NestedChildShapes.Cast<object>().Count(s => s is EnlaceCnctJoint_CnctJoint_Belongs_Robot_Robot || s is EnlaceattActJointActuatorCnctJoint || s is EnlaceAttSenJointCnctJointSensor));
        }

        [Fact]
        public void RenameKeepsTheClassPrefixOnce()
        {
            NewModelWithParts();
            // A name without the prefix gets one, and a name that already has the prefix is not
            // given a second.
            Run("rename=Robot_Arm:Gripper");
            Assert.Equal("Robot_Gripper", host.Find("Robot_Gripper").Name);
            Run("rename=Robot_Gripper:Robot_Hand");
            Assert.Equal("Robot_Hand", host.Find("Robot_Hand").Name);
        }

        [Fact]
        public void ConnectionCardinalitiesRefuseSecondLinks()
        {
            NewModelWithParts();
            // Every second connect repeats a link kind already used with Elbow, now with Wrist;
            // each must be refused with a message in the host output.
            Run("connect=EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotToolBoxItemId:Robot_Arm:CnctJoint_Elbow",
                "connect=EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotToolBoxItemId:Robot_Arm:CnctJoint_Wrist",
                "connect=EnlaceattActJointActuatorCnctJointToolBoxItemId:Actuator_Motor:CnctJoint_Elbow",
                "connect=EnlaceattActJointActuatorCnctJointToolBoxItemId:Actuator_Motor:CnctJoint_Wrist",
                "connect=EnlaceAttSenJointCnctJointSensorToolBoxItemId:CnctJoint_Elbow:Sensor_Camera",
                "connect=EnlaceAttSenJointCnctJointSensorToolBoxItemId:CnctJoint_Wrist:Sensor_Camera");

            string text = output.ToString();
            Assert.Contains("Not connected: Robot_Arm already has another instance of CnctJointType.", text);
            Assert.Contains("Not connected: CnctJoint_Wrist has raised the maximun number of connections to elements of type Actuator_Actuator", text);
            Assert.Contains("Not connected: CnctJoint_Wrist has raised the maximun number of connections to elements of type Sensor_Sensor", text);
            CnctJoint_CnctJoint wrist = (CnctJoint_CnctJoint)host.Find("CnctJoint_Wrist");
            Assert.Null(wrist.Robots);
            Assert.Equal(0, wrist.ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClass.Count);
        }

        [Fact]
        public void ConnectionFromTheWrongEndMakesNoLink()
        {
            NewModelWithParts();
            // Source and target are swapped compared with the earlier tests, and neither link may
            // be made.
            Run("connect=EnlaceCnctJoint_CnctJoint_Belongs_Robot_RobotToolBoxItemId:CnctJoint_Elbow:Robot_Arm",
                "connect=EnlaceattActJointActuatorCnctJointToolBoxItemId:CnctJoint_Elbow:Actuator_Motor");
            Assert.Null(((CnctJoint_CnctJoint)host.Find("CnctJoint_Elbow")).Robots);
            Assert.Equal(0, ((CnctJoint_CnctJoint)host.Find("CnctJoint_Elbow")).ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClass.Count);
        }

        // A template with the configurationmodel directive reads the model through the package's directive processor.
        [Fact]
        public void TemplateReadsConfigurationModel()
        {
            string model = Example(), template = Path.Combine(dir, "Robot.tt");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Robot.tt"), template);
            host.Open(model);
            // The transform's result goes to the host output, which the assertion reads.
            Run("transform=" + template);
            // Carriage returns are dropped so the comparison holds whatever line endings the
            // output uses; in the example the Wrist has no robot.
            Assert.Contains("Robot Robot_Arm\nJoint CnctJoint_Elbow of Robot_Arm\n  actuator Actuator_Motor\n  sensor Sensor_Camera\nJoint CnctJoint_Wrist of no robot\n",
                output.ToString().Replace("\r", ""));
        }

        // The validate commands list the joints and sensors left unattached.
        [Fact]
        public void ValidateCommandsListUnattachedJointsAndSensors()
        {
            host.Open(Example());
            // An empty select chooses no element, which these model-wide commands need; with an
            // element selected, Validate is refused, as the next test shows.
            Run("select=", "VerificateModel");
            // The errors come in this order: the Touch sensor without a joint, then the Wrist
            // without an actuator and without a sensor.
            Assert.Equal(new[]
            {
                "Sensor_Touch architectural element hasn´t enough AttSenJointCnctJointSensorClass links. It must has at least 1.",
                "CnctJoint_Wrist architectural element hasn´t enough attActJointActuatorCnctJointClass links. It must has at least 1.",
                "CnctJoint_Wrist architectural element hasn´t enough AttSenJointCnctJointSensorClass links. It must has at least 1.",
            }, Errors());
        }

        [Fact]
        public void ValidateNeedsTheDiagramAndAModel()
        {
            host.Open(Example());
            Run("select=Robot_Arm", "Validate");
            Assert.Contains("Validate is not available for this selection", output.ToString());
            // A file absent from the folder opens an empty model, and checking that model shows a
            // message box rather than error list entries.
            host.Open(Path.Combine(dir, "Empty.confprisma"));
            Run("select=", "VerificateModel");
            Assert.Equal(new[] { "Empty Model (Model Error)" }, host.MessageBoxes);
        }

        [Fact]
        public void AttachedJointPassesAndInvalidSaveCancelsOnNo()
        {
            string file = Example();
            host.Open(file);
            // A new actuator linked to the Wrist, plus the Wrist linked to Touch, clears all three
            // errors of the example.
            Run("drop=PrismaConfigurationDiagramActuatorShape:Servo",
                "connect=EnlaceattActJointActuatorCnctJointToolBoxItemId:Actuator_Servo:CnctJoint_Wrist",
                "connect=EnlaceAttSenJointCnctJointSensorToolBoxItemId:CnctJoint_Wrist:Sensor_Touch", "select=", "Validate");
            Assert.Empty(Errors());

            // Removing Touch leaves the Wrist without a sensor again, so the model no longer
            // passes the save check.
            Run("remove=Sensor_Touch");
            byte[] before = File.ReadAllBytes(file);
            host.MessageBoxAnswer = DialogResult.No;
            // Answering No at the save prompt makes save throw a COMException with this message.
            COMException e = Assert.Throws<COMException>(() => host.Run("save"));
            Assert.Equal("Save cancelled.", e.Message);
            // The file on disk stays byte for byte as it was.
            Assert.Equal(before, File.ReadAllBytes(file));
        }
    }
}
