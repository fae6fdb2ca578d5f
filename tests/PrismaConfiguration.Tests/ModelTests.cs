/*
 * Builds a robot configuration through the domain classes in a model store. It checks naming,
 * links, validation rules per category, a serialization round trip, reassigning a part's robot and
 * merging from prototypes. Build makes one model with a robot, a joint, an actuator and a sensor,
 * and Attach links the joint to the actuator and the sensor. Every edit goes through Change, so it
 * runs inside a committed transaction. Errors runs one validation category on one element and
 * returns the descriptions.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Diagnostics;
using Microsoft.VisualStudio.Modeling.Validation;
using TORRADOR.DALLARIA.PrismaConfiguration.DomainModel;
using Xunit;

namespace PrismaConfiguration.Tests
{
    /// <summary>A robot configuration made through the domain classes, in a store of the stand-in.</summary>
    public class ModelTests
    {
        static Store NewStore() { return new Store(typeof(TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.PrismaConfiguration)); }

        /// <summary>
        /// xUnit makes a new instance for each test, so each test starts with its own empty store.
        /// </summary>
        readonly Store store = NewStore();
        ConfigurationModel model;
        Robot_Robot robot;
        CnctJoint_CnctJoint joint;
        Actuator_Actuator actuator;
        Sensor_Sensor sensor;

        /// <summary>A model with a robot owning one joint, one actuator and one sensor, nothing attached yet.</summary>
        void Build()
        {
            // The joint belongs both to the model and to the robot; the actuator and the sensor
            // get their robot through the Robots property.
            Change(() =>
            {
                model = ConfigurationModel.CreateConfigurationModel(store);
                robot = Robot_Robot.CreateRobot_Robot(store);
                model.Robots.Add(robot);
                joint = CnctJoint_CnctJoint.CreateCnctJoint_CnctJoint(store);
                model.CnctJoints.Add(joint);
                actuator = Actuator_Actuator.CreateActuator_Actuator(store);
                model.Actuators.Add(actuator);
                sensor = Sensor_Sensor.CreateSensor_Sensor(store);
                model.Sensors.Add(sensor);
                robot.CnctJoints.Add(joint);
                actuator.Robots = robot;
                sensor.Robots = robot;
            });
        }

        void Attach()
        {
            Change(() =>
            {
                // The actuator goes into the joint's target-role list and the sensor into its
                // source-role list; each then sees the joint through the opposite role, as the
                // first test checks.
                joint.ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClass.Add(actuator);
                joint.ArchitecturalElementAtSourceRoleInAttSenJointCnctJointSensorClass.Add(sensor);
            });
        }

        void Change(System.Action change)
        {
            // An exception in change skips Commit, so a failed edit is never committed.
            using (Transaction t = store.TransactionManager.BeginTransaction("change"))
            {
                change();
                t.Commit();
            }
        }

        static List<string> Errors(ModelElement element, ValidationCategory category)
        {
            // A new controller for each call keeps messages from earlier validations out of the
            // result.
            ValidationController validation = new ValidationController();
            validation.Validate(element, category);
            return validation.ErrorMessages.Select(m => m.Description).ToList();
        }

        [Fact]
        public void ConfigurationIsBuiltValidatedSavedAndLoaded()
        {
            Build();
            Attach();
            // A property value that the save and load must keep.
            Change(() => joint.CoordinationCoordJoint_halfSteps = 400);

            Assert.Matches("^CnctJoint_CnctJoint [0-9]+$", joint.Name);
            Assert.Matches("^Sensor_Sensor [0-9]+$", sensor.Name);
            Assert.Same(robot, joint.Robots);
            Assert.Same(joint, actuator.ArchitecturalElementAtSourceRoleInattActJointActuatorCnctJointClass[0]);
            Assert.Same(joint, sensor.ArchitecturalElementAtTargetRoleInAttSenJointCnctJointSensorClass[0]);
            ValidationController validation = new ValidationController();
            // The whole store must pass both the Menu rules and the Save rules.
            Assert.True(validation.Validate(store, ValidationCategory.Menu | ValidationCategory.Save));

            MemoryStream file = new MemoryStream();
            XmlSerialization.SerializeStore(store, file);
            Store loaded = NewStore();
            // Loading runs in its own serializing transaction, marked by the true flag.
            using (Transaction t = loaded.TransactionManager.BeginTransaction("load", true))
            {
                XmlSerialization.DeserializeStore(loaded, new MemoryStream(file.ToArray()));
                t.Commit();
            }
            // Takes the first element of the model class in the loaded store.
            ConfigurationModel copy = (ConfigurationModel)loaded.ElementDirectory.GetElements(ConfigurationModel.MetaClassGuid)[0];
            CnctJoint_CnctJoint copiedJoint = copy.CnctJoints[0];
            Assert.Equal(joint.Name, copiedJoint.Name);
            Assert.Equal(400, copiedJoint.CoordinationCoordJoint_halfSteps);
            Assert.Equal(robot.Name, copiedJoint.Robots.Name);
            Assert.Equal(actuator.Name, copiedJoint.ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClass[0].Name);
            Assert.Equal(sensor.Name, copiedJoint.ArchitecturalElementAtSourceRoleInAttSenJointCnctJointSensorClass[0].Name);
            Assert.True(validation.Validate(loaded, ValidationCategory.Menu | ValidationCategory.Save));
        }

        [Fact]
        public void JointNeedsAnActuatorAndASensorOnOpenAndMenu()
        {
            Build();
            // The joint's two missing links are reported on Menu and Open but not on Save.
            List<string> errors = Errors(joint, ValidationCategory.Menu);
            Assert.Equal(2, errors.Count);
            Assert.Contains(errors, e => e.StartsWith(joint.Name + " ") && e.Contains("attActJointActuatorCnctJointClass"));
            Assert.Contains(errors, e => e.Contains("AttSenJointCnctJointSensorClass"));
            Assert.Equal(2, Errors(joint, ValidationCategory.Open).Count);
            Assert.Empty(Errors(joint, ValidationCategory.Save));

            // With the actuator attached, only the sensor link is still missing.
            Change(() => joint.ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClass.Add(actuator));
            errors = Errors(joint, ValidationCategory.Menu);
            Assert.Equal(1, errors.Count);
            Assert.Contains("AttSenJointCnctJointSensorClass", errors[0]);
        }

        [Fact]
        public void SensorNeedsAJointOnSave()
        {
            Build();
            ValidationController validation = new ValidationController();
            // The sensor's rule runs on Save but not on Menu, the opposite of the joint's rules.
            Assert.False(validation.Validate(sensor, ValidationCategory.Save));
            Assert.Equal("AttachmentCardianityError", validation.ErrorMessages.Single().Code);
            Assert.StartsWith(sensor.Name + " ", validation.ErrorMessages.Single().Description);
            Assert.Empty(Errors(sensor, ValidationCategory.Menu));

            Attach();
            Assert.Empty(Errors(sensor, ValidationCategory.Save));
        }

        [Fact]
        public void GeneratedNamesAreNumberedOnPerClass()
        {
            Build();
            CnctJoint_CnctJoint second = null;
            Change(() => second = CnctJoint_CnctJoint.CreateCnctJoint_CnctJoint(store));
            // The number after the space counts per class: if the joint is CnctJoint_CnctJoint 3,
            // the next joint is CnctJoint_CnctJoint 4, even though an actuator and a sensor were
            // made in between.
            int first = int.Parse(joint.Name.Split(' ')[1]);
            Assert.Equal("CnctJoint_CnctJoint " + (first + 1), second.Name);
            Assert.Matches("^ConfigurationModel [0-9]+$", model.Name);
        }

        [Fact]
        public void ARobotPartIsReassignedAndAnUnchangedOneKept()
        {
            Build();
            Robot_Robot other = null;
            Change(() =>
            {
                other = Robot_Robot.CreateRobot_Robot(store);
                // Setting another robot moves the sensor: the old robot's Sensors list loses it
                // and the new robot's list gains it.
                sensor.Robots = other;
            });
            Assert.Same(other, sensor.Robots);
            Assert.Empty(robot.Sensors.Cast<Sensor_Sensor>());
            Assert.Same(sensor, other.Sensors[0]);

            ElementLink link = (ElementLink)sensor.GetElementLinks(Sensor_Sensor_Belongs_Robot_Robot.SensorsMetaRoleGuid)[0];
            // Setting the same robot again keeps the existing link rather than replacing it;
            // setting null removes it.
            Change(() => sensor.Robots = other);
            Assert.Same(link, sensor.GetElementLinks(Sensor_Sensor_Belongs_Robot_Robot.SensorsMetaRoleGuid)[0]);
            Assert.False(link.IsRemoved);

            Change(() => sensor.Robots = null);
            Assert.Null(sensor.Robots);
            Assert.True(link.IsRemoved);
        }

        [Fact]
        public void ModelTakesRobotPartsFromPrototypesAndRefusesAModel()
        {
            Build();
            ElementGroupPrototype sensorPrototype = null, modelPrototype = null;
            Change(() =>
            {
                sensorPrototype = new ElementGroup(store).CreatePrototype(Sensor_Sensor.CreateSensor_Sensor(store));
                modelPrototype = new ElementGroup(store).CreatePrototype(ConfigurationModel.CreateConfigurationModel(store));
            });

            // A model cannot merge into a model, while a sensor prototype can, and merging it adds
            // a second sensor owned by the model.
            Assert.False(ElementOperations.CanMerge(model, modelPrototype));
            Change(() => ElementOperations.Merge(model, sensorPrototype));
            Assert.Equal(2, model.Sensors.Count);
            Assert.Same(model, model.Sensors[1].ConfigurationModel);
        }
    }
}
