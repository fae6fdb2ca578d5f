using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Validation;
namespace TORRADOR.DALLARIA.PrismaConfiguration.DomainModel
{
	/// <summary>
	/// Element factory creator for Sensor_Sensor.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(Sensor_Sensor))]
	public sealed class Sensor_SensorElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Creates a new element factory for the specified meta class.
		/// </summary>
		public Sensor_SensorElementFactoryCreator()
		{
		}

		/// <summary>
		/// Creates the specified element within given partition with specified data.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new Sensor_Sensor(partition, bag);
		}


		/// <summary>
		/// Gets the instance of factory.
		/// </summary>
		public static Sensor_SensorElementFactoryCreator Instance
		{
			get
			{
				// Each access builds a new creator, so callers never share one instance and
				// nothing is cached here.
				return new Sensor_SensorElementFactoryCreator();
			}
		}
	}



	/// <summary>
	/// Implements Sensor_Sensor.
	/// </summary>
	[Serializable]
	[MetaObject(Sensor_Sensor.MetaClassGuidString, "Sensor_Sensor")]
	[ValidationState(ValidationState.Enabled)]
	[MetaClass("496513e0-3686-4913-aff8-083a1b994b66")]
	[CLSCompliant(true)]
	public class Sensor_Sensor : NamedElement
	{
		/// <summary>
		/// MetaClass Guid String.
		/// </summary>
		public const string MetaClassGuidString = "a24141d3-9394-90dc-1fed-01e130515792";

		/// <summary>
		/// MetaClass Guid.
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);

		/// <summary>
		/// Shared by every Sensor_Sensor in the process, across partitions and stores. It stays 0
		/// until the first GenerateName call seeds it, and then only goes up.
		/// </summary>
		private static int count = 0;

		/// <summary>
		/// The cardinality validation for the specified architectural element 
		/// as target of every AttSenJointCnctJointSensorClass model relationship for this element that require validation.
		/// </summary>
		[ValidationMethod(ValidationCategory.Save | ValidationCategory.Custom )]
		private void ValidateAttSenJointCnctJointSensorCardinality(ValidationContext context)
		{
			// Takes every link this element plays a role in, of any relationship type. The loop
			// below keeps only the AttSenJointCnctJointSensorClass links.
			System.Collections.IList allLinks = GetElementLinks();
			int attachmentLinkCount = 0;
			// A minimum of -1 would turn the check off. The fixed 1 means a sensor needs at least
			// one attachment link before it can be saved.
			int minimum = 1; // There must be a inequal cardinality check: minimum != -1.
			for (int i = 0; i < allLinks.Count; i++)
			{
				if (allLinks[i] is AttSenJointCnctJointSensorClass)
				{
					attachmentLinkCount++;
				}
			}
			// With minimum 1, a sensor with 0 attachment links logs one error and 1 or more log
			// nothing. The error is logged on the context and does not throw.
			if (minimum > attachmentLinkCount && minimum != -1)
			{
				// The message uses Name as it stands, so a null or empty name still yields a
				// message, just without the element name.
				String errorString = this.Name + " architectural element hasn´t enough AttSenJointCnctJointSensorClass links. It must has at least " + minimum.ToString()+".";
				context.LogError(errorString, "AttachmentCardianityError", this);
			}
		}

		/// <summary>
		/// Gets or sets the configuration model that owns this sensor.
		/// </summary>
		public ConfigurationModel ConfigurationModel
		{
			get
			{
				return GetCounterpartRolePlayer(ConfigurationModelHasSensor.SensorsMetaRoleGuid, ConfigurationModelHasSensor.ConfigurationModelMetaRoleGuid, false) as ConfigurationModel;
			}
			set
			{
				bool alreadyLinked = false;
				System.Collections.IList links = GetElementLinks(ConfigurationModelHasSensor.SensorsMetaRoleGuid);
				if (links.Count > 0)
				{
					// At most one owning configuration model is expected. The loop still handles
					// more than one link, but only the first live link is looked at.
					Debug.Assert(1 == links.Count);
					MetaRoleInfo counterpartRole = Partition.MetaDataDirectory.FindMetaRole(ConfigurationModelHasSensor.ConfigurationModelMetaRoleGuid);
					foreach (ElementLink link in links)
					{
						// A link already removed in this transaction is skipped, so the first live
						// link decides the outcome.
						if (!link.IsRemoved)
						{
							ConfigurationModel counterpart = link.GetRolePlayer(counterpartRole) as ConfigurationModel;
							if (counterpart != null && object.ReferenceEquals(counterpart, value))
							{
								alreadyLinked = true;
							}
							else
							{
								// A live link to a different owner, or any owner when value is
								// null, is removed first. The break after this stops at that first
								// live link.
								link.Remove();
							}
							break;
						}
					}
				}
				// A null value only unlinks. The same owner is left alone, which avoids a
				// remove-and-recreate cycle.
				if (!alreadyLinked && value != null)
				{
					RoleAssignment[] roleAssignments = new RoleAssignment[2];
					roleAssignments[0] = new RoleAssignment(ConfigurationModelHasSensor.ConfigurationModelMetaRoleGuid, value);
					roleAssignments[1] = new RoleAssignment(ConfigurationModelHasSensor.SensorsMetaRoleGuid, this);
					Partition.ElementFactory.CreateElementLink(typeof(ConfigurationModelHasSensor), roleAssignments);
				}
			}
		}

		/// <summary>
		/// Gets or sets the robot this sensor belongs to.
		/// </summary>
		public Robot_Robot Robots
		{
			get
			{
				return GetCounterpartRolePlayer(Sensor_Sensor_Belongs_Robot_Robot.SensorsMetaRoleGuid, Sensor_Sensor_Belongs_Robot_Robot.RobotsMetaRoleGuid, false) as Robot_Robot;
			}
			set
			{
				bool alreadyLinked = false;
				System.Collections.IList links = GetElementLinks(Sensor_Sensor_Belongs_Robot_Robot.SensorsMetaRoleGuid);
				if (links.Count > 0)
				{
					// Same rule as ConfigurationModel: at most one robot per sensor. Setting null
					// detaches the sensor without linking it anew.
					Debug.Assert(1 == links.Count);
					MetaRoleInfo counterpartRole = Partition.MetaDataDirectory.FindMetaRole(Sensor_Sensor_Belongs_Robot_Robot.RobotsMetaRoleGuid);
					foreach (ElementLink link in links)
					{
						if (!link.IsRemoved)
						{
							Robot_Robot counterpart = link.GetRolePlayer(counterpartRole) as Robot_Robot;
							if (counterpart != null && object.ReferenceEquals(counterpart, value))
							{
								alreadyLinked = true;
							}
							else
							{
								// The old robot link is removed before the new one is created, so
								// the single-robot expectation holds once the setter returns.
								link.Remove();
							}
							break;
						}
					}
				}
				if (!alreadyLinked && value != null)
				{
					RoleAssignment[] roleAssignments = new RoleAssignment[2];
					roleAssignments[0] = new RoleAssignment(Sensor_Sensor_Belongs_Robot_Robot.RobotsMetaRoleGuid, value);
					roleAssignments[1] = new RoleAssignment(Sensor_Sensor_Belongs_Robot_Robot.SensorsMetaRoleGuid, this);
					Partition.ElementFactory.CreateElementLink(typeof(Sensor_Sensor_Belongs_Robot_Robot), roleAssignments);
				}
			}
		}

		/// <summary>
		/// Gets the joints attached to this sensor through AttSenJointCnctJointSensorClass links.
		/// </summary>
		public CnctJoint_CnctJointMoveableCollection ArchitecturalElementAtTargetRoleInAttSenJointCnctJointSensorClass
		{
			get
			{
				// A new wrapper on each call. It reads the links live, so it holds no snapshot of
				// the joints.
				return new CnctJoint_CnctJointMoveableCollection(this, AttSenJointCnctJointSensorClass.ArchitecturalElementAtSourceRoleInAttSenJointCnctJointSensorClassMetaRoleGuid, AttSenJointCnctJointSensorClass.ArchitecturalElementAtTargetRoleInAttSenJointCnctJointSensorClassMetaRoleGuid);
			}
		}

		#region Constructors
		/// <summary>
		/// Initializes a new instance of <see cref="Sensor_Sensor"/>.
		/// </summary>
		public Sensor_Sensor(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Instantiates the <see cref="Sensor_Sensor"/> class.
		/// </summary>
		/// <param name="store">The store in which the element is created.</param>
		public static Sensor_Sensor CreateSensor_Sensor(Microsoft.VisualStudio.Modeling.Store store)
		{
			return CreateSensor_Sensor(store.DefaultPartition);
		}


		/// <summary>
		/// Instantiates the <see cref="Sensor_Sensor"/> class.
		/// </summary>
		/// <param name="store">The store in which the element is created.</param>
		/// <param name="assignments">An array of initial values for properties, encoded as (attribute id, value) pairs.</param>
		public static Sensor_Sensor CreateAndInitializeSensor_Sensor(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return CreateAndInitializeSensor_Sensor(store.DefaultPartition, assignments);
		}


		#endregion
		#region Constructors
		/// <summary>
		/// Initializes a new instance of <see cref="Sensor_Sensor"/>.
		/// </summary>
		public Sensor_Sensor(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag) : base(partition, bag)
		{
		}


		/// <summary>
		/// Instantiates the <see cref="Sensor_Sensor"/> class.
		/// </summary>
		/// <param name="partition">The partition in which the element is created.</param>
		public static Sensor_Sensor CreateSensor_Sensor(Microsoft.VisualStudio.Modeling.Partition partition)
		{
			return (Sensor_Sensor)partition.ElementFactory.CreateElement(typeof(Sensor_Sensor));
		}


		/// <summary>
		/// Instantiates the <see cref="Sensor_Sensor"/> class.
		/// </summary>
		/// <param name="partition">The partition in which the element is created.</param>
		/// <param name="assignments">An array of initial values for properties, encoded as (attribute id, value) pairs.</param>
		public static Sensor_Sensor CreateAndInitializeSensor_Sensor(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return (Sensor_Sensor)partition.ElementFactory.CreateElement(typeof(Sensor_Sensor), assignments);
		}

		#endregion

		/// <summary>
		/// Gets the root used when generating names for new elements.
		/// </summary>
		public override string RootName
		{
			get
			{
				return "Sensor_Sensor";
			}
		}

		/// <summary>
		/// Generates a name for a new element from the given root name.
		/// </summary>
		/// <param name="rootName">The root of the name.</param>
		public override string GenerateName(string rootName)
		{
			if (count == 0)
			{
				// Seeds from the number of sensors already in this partition. With 3 existing
				// sensors, the names go on from "Sensor_Sensor 3". Because count is static, later
				// calls from other partitions keep that sequence and do not reseed.
				count = Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
			}
			// NonPublic and Static are included because generated resource accessors are usually
			// internal static properties.
			BindingFlags flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
			string format = "";
			string domainResourceTypeName = GetType().Namespace + ".DomainModel_Resource";
			// The false argument makes a missing type come back as null instead of throwing, so
			// the next source is tried.
			Type domainResourceType = Assembly.GetAssembly(GetType()).GetType(domainResourceTypeName, false);
			if (domainResourceType != null)
			{
				PropertyInfo property = domainResourceType.GetProperty("NewObjectName", flags);
				if (property != null)
				{
					format = property.GetValue(null, new object[0]) as string;
				}
			}
			// The fallback applies to both a missing property and a property that yields null or
			// an empty string.
			if (string.IsNullOrEmpty(format))
			{
				string resourcesTypeName = GetType().Namespace + ".Properties.Resources";
				Type resourcesType = Assembly.GetAssembly(GetType()).GetType(resourcesTypeName, false);
				if (resourcesType != null)
				{
					PropertyInfo property = resourcesType.GetProperty("NewConceptName", flags);
					if (property != null)
					{
						format = property.GetValue(null, new object[0]) as string;
					}
				}
			}
			if (string.IsNullOrEmpty(format))
			{
				// With the default format, rootName "Sensor_Sensor" and count 4, this gives
				// "Sensor_Sensor 4" and count moves on to 5.
				format = "{0} {1}";
			}
			// The post-increment means the number shown is the value before the bump.
			// CurrentCulture governs how the number is formatted.
			return string.Format(CultureInfo.CurrentCulture, format, rootName, count++);
		}
	}

}
