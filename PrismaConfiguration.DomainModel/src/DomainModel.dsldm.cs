namespace TORRADOR.DALLARIA.PrismaConfiguration.DomainModel
{
	using System;
	using Microsoft.VisualStudio.Modeling;
	using Microsoft.VisualStudio.Modeling.Design;
	using System.Resources;
	
	#region PrismaConfiguration
	/// <summary>
	/// The Guid in this attribute must equal MetaModelGuidString. ConfigurationModel's
	/// MetaClassAttribute repeats it to place that class in this model.
	/// </summary>
	[MetaObjectAttribute("496513e0-3686-4913-aff8-083a1b994b66", "PrismaConfiguration")]
	[InheritBaseModelAttribute("2b131234-7959-458d-834f-2dc0769ce683")]
	[CLSCompliant(true)]
	[Serializable]
	public class PrismaConfiguration : SubStore
	{
			/// <summary>
			/// Serialized models and the InheritBaseModel link refer to this Guid, so changing it
			/// orphans existing data.
			/// </summary>
			public const string MetaModelGuidString = "496513e0-3686-4913-aff8-083a1b994b66";
		   public static readonly Guid MetaModelGuid = new Guid(PrismaConfiguration.MetaModelGuidString);
		
		/// <summary>
		/// The parameterless constructor leaves the substore unattached to any store or partition.
		/// </summary>
		public PrismaConfiguration()
		{
		}
		/// <summary>
		/// A substore built from a store lands in that store's default partition.
		/// </summary>
		public PrismaConfiguration(Store store) : base(store.DefaultPartition, PrismaConfiguration.MetaModelGuid)
		{
		}
		public PrismaConfiguration(Partition partition) : base(partition, PrismaConfiguration.MetaModelGuid)
		{
		}
		#region Constructor, domain model resource initialization
		
		public const string ResourceBaseName = "TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.DomainModel.Resource";
		
		public override global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				// All instances share one ResourceManager, created on first access.
				return SingletonResourceManager;
			}
		}
		
		private static object internalSyncObject;
		private static object InternalSyncObject
		{
			get
			{
				if (internalSyncObject == null) 
				{
					object newObject = new object();
					// CompareExchange publishes the new object only while the field is still null,
					// so racing threads may each allocate one, but all of them read back the same
					// winner and therefore lock on one object.
					_ = System.Threading.Interlocked.CompareExchange(ref internalSyncObject, newObject, null);
				}
				return internalSyncObject;
			}
		}
		
		private static System.Resources.ResourceManager resourceManager = null;
		public static global::System.Resources.ResourceManager SingletonResourceManager
		{
			get
			{
				// The outer test skips the lock once the manager exists, so later reads take no
				// lock.
				if ((resourceManager == null))
				{
					lock (PrismaConfiguration.InternalSyncObject)
					{
						// This second null test inside the lock stops two threads that both passed
						// the outer test from each building a ResourceManager. Removing it would
						// let a later caller replace the instance that an earlier caller already
						// returned.
						if ((resourceManager == null))
						{
							// ResourceBaseName must match the manifest name of the embedded
							// resource in this assembly. Lookups fail at the first resource
							// request, not here, when it does not match.
							resourceManager = new global::System.Resources.ResourceManager(ResourceBaseName, typeof(PrismaConfiguration).Assembly);
						}
					}
				}
				return resourceManager;
			}
		}
		
		#endregion
		#region Customize generated RootDomainModel members
		/// <summary>
		/// Manufactures a list of all the types that are available in this model. This list is used in the construction of the model store.
		/// </summary>
		/// <returns>A System.Type[] that list the available types.</returns>
		protected sealed override global::System.Type[] AllGeneratedMetaModelTypes()
		{
			// Every domain class, relationship and factory creator must be listed here for the
			// store to know it. A type left out cannot be created or loaded even though it
			// compiles. Each class is paired with its ElementFactoryCreator.
			return new System.Type[] {
														typeof(PrismaConfiguration),
														typeof(ConfigurationModel),
														typeof(ConfigurationModelElementFactoryCreator),
														typeof(CnctJoint_CnctJoint),
														typeof(CnctJoint_CnctJointElementFactoryCreator),
														typeof(Actuator_Actuator),
														typeof(Actuator_ActuatorElementFactoryCreator),
														typeof(Sensor_Sensor),
														typeof(Sensor_SensorElementFactoryCreator),
														typeof(Robot_Robot),
														typeof(Robot_RobotElementFactoryCreator),
														typeof(ConfigurationModelHasCnctJoint),
														typeof(ConfigurationModelHasCnctJointElementFactoryCreator),
														typeof(ConfigurationModelHasActuator),
														typeof(ConfigurationModelHasActuatorElementFactoryCreator),
														typeof(ConfigurationModelHasSensor),
														typeof(ConfigurationModelHasSensorElementFactoryCreator),
														typeof(ConfigurationModelHasRobot),
														typeof(ConfigurationModelHasRobotElementFactoryCreator),
														typeof(ConfigurationModelHasattActJointActuatorCnctJoint),
														typeof(ConfigurationModelHasattActJointActuatorCnctJointElementFactoryCreator),
														typeof(ConfigurationModelHasbinding1RobotCnctJoint),
														typeof(ConfigurationModelHasbinding1RobotCnctJointElementFactoryCreator),
														typeof(ConfigurationModelHasAttSenJointCnctJointSensor),
														typeof(ConfigurationModelHasAttSenJointCnctJointSensorElementFactoryCreator),
														typeof(ConfigurationModelHasbinding2RobotCnctJoint),
														typeof(ConfigurationModelHasbinding2RobotCnctJointElementFactoryCreator),
														typeof(CnctJoint_CnctJoint_Belongs_Robot_Robot),
														typeof(CnctJoint_CnctJoint_Belongs_Robot_RobotElementFactoryCreator),
														typeof(Actuator_Actuator_Belongs_Robot_Robot),
														typeof(Actuator_Actuator_Belongs_Robot_RobotElementFactoryCreator),
														typeof(Sensor_Sensor_Belongs_Robot_Robot),
														typeof(Sensor_Sensor_Belongs_Robot_RobotElementFactoryCreator),
														typeof(attActJointActuatorCnctJointClass),
														typeof(attActJointActuatorCnctJointClassElementFactoryCreator),
														typeof(binding1RobotCnctJointClass),
														typeof(binding1RobotCnctJointClassElementFactoryCreator),
														typeof(AttSenJointCnctJointSensorClass),
														typeof(AttSenJointCnctJointSensorClassElementFactoryCreator),
														typeof(binding2RobotCnctJointClass),
														typeof(binding2RobotCnctJointClassElementFactoryCreator)};
		}
		protected sealed override global::Microsoft.VisualStudio.Modeling.MetaFieldInfo[] GeneratedReflectedMetaAttributes()
		{
			// This registers the only reflected attribute, CoordinationCoordJoint_halfSteps on
			// CnctJoint_CnctJoint, together with its Guid and field handler. The Guid and name
			// must stay in step with the declaration on that class.
			global::Microsoft.VisualStudio.Modeling.MetaFieldInfo[] metaAttributeInfos = new global::Microsoft.VisualStudio.Modeling.MetaFieldInfo[] {
		new global::Microsoft.VisualStudio.Modeling.MetaFieldInfo(typeof(CnctJoint_CnctJoint), "CoordinationCoordJoint_halfSteps", CnctJoint_CnctJoint.CoordinationCoordJoint_halfStepsMetaAttributeGuid, typeof(CnctJoint_CnctJoint.CnctJoint_CnctJointCoordinationCoordJoint_halfStepsFieldHandler))};
			return metaAttributeInfos;
		}
		protected sealed override global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo[] GeneratedReflectedMetaRoles()
		{
			// Each relationship contributes two entries, one per role, with the role name and its
			// Guid. Removing one side leaves that role unknown to reflection.
			global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo[] metaRoleInfos = new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo[] {
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(ConfigurationModelHasCnctJoint), "CnctJoints", ConfigurationModelHasCnctJoint.CnctJointsMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(ConfigurationModelHasCnctJoint), "ConfigurationModel", ConfigurationModelHasCnctJoint.ConfigurationModelMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(ConfigurationModelHasActuator), "Actuators", ConfigurationModelHasActuator.ActuatorsMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(ConfigurationModelHasActuator), "ConfigurationModel", ConfigurationModelHasActuator.ConfigurationModelMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(ConfigurationModelHasSensor), "Sensors", ConfigurationModelHasSensor.SensorsMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(ConfigurationModelHasSensor), "ConfigurationModel", ConfigurationModelHasSensor.ConfigurationModelMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(ConfigurationModelHasRobot), "Robots", ConfigurationModelHasRobot.RobotsMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(ConfigurationModelHasRobot), "ConfigurationModel", ConfigurationModelHasRobot.ConfigurationModelMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(ConfigurationModelHasattActJointActuatorCnctJoint), "attActJointActuatorCnctJoints", ConfigurationModelHasattActJointActuatorCnctJoint.attActJointActuatorCnctJointsMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(ConfigurationModelHasattActJointActuatorCnctJoint), "ConfigurationModel", ConfigurationModelHasattActJointActuatorCnctJoint.ConfigurationModelMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(ConfigurationModelHasbinding1RobotCnctJoint), "binding1RobotCnctJoints", ConfigurationModelHasbinding1RobotCnctJoint.binding1RobotCnctJointsMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(ConfigurationModelHasbinding1RobotCnctJoint), "ConfigurationModel", ConfigurationModelHasbinding1RobotCnctJoint.ConfigurationModelMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(ConfigurationModelHasAttSenJointCnctJointSensor), "AttSenJointCnctJointSensors", ConfigurationModelHasAttSenJointCnctJointSensor.AttSenJointCnctJointSensorsMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(ConfigurationModelHasAttSenJointCnctJointSensor), "ConfigurationModel", ConfigurationModelHasAttSenJointCnctJointSensor.ConfigurationModelMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(ConfigurationModelHasbinding2RobotCnctJoint), "binding2RobotCnctJoints", ConfigurationModelHasbinding2RobotCnctJoint.binding2RobotCnctJointsMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(ConfigurationModelHasbinding2RobotCnctJoint), "ConfigurationModel", ConfigurationModelHasbinding2RobotCnctJoint.ConfigurationModelMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(CnctJoint_CnctJoint_Belongs_Robot_Robot), "CnctJoints", CnctJoint_CnctJoint_Belongs_Robot_Robot.CnctJointsMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(CnctJoint_CnctJoint_Belongs_Robot_Robot), "Robots", CnctJoint_CnctJoint_Belongs_Robot_Robot.RobotsMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(Actuator_Actuator_Belongs_Robot_Robot), "Actuators", Actuator_Actuator_Belongs_Robot_Robot.ActuatorsMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(Actuator_Actuator_Belongs_Robot_Robot), "Robots", Actuator_Actuator_Belongs_Robot_Robot.RobotsMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(Sensor_Sensor_Belongs_Robot_Robot), "Sensors", Sensor_Sensor_Belongs_Robot_Robot.SensorsMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(Sensor_Sensor_Belongs_Robot_Robot), "Robots", Sensor_Sensor_Belongs_Robot_Robot.RobotsMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(attActJointActuatorCnctJointClass), "ArchitecturalElementAtSourceRoleInattActJointActuatorCnctJointClass", attActJointActuatorCnctJointClass.ArchitecturalElementAtSourceRoleInattActJointActuatorCnctJointClassMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(attActJointActuatorCnctJointClass), "ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClass", attActJointActuatorCnctJointClass.ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClassMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(binding1RobotCnctJointClass), "ArchitecturalElementBiSourceRoleInbinding1RobotCnctJointClass", binding1RobotCnctJointClass.ArchitecturalElementBiSourceRoleInbinding1RobotCnctJointClassMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(binding1RobotCnctJointClass), "ArchitecturalElementBiTargetRoleInbinding1RobotCnctJointClass", binding1RobotCnctJointClass.ArchitecturalElementBiTargetRoleInbinding1RobotCnctJointClassMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(AttSenJointCnctJointSensorClass), "ArchitecturalElementAtSourceRoleInAttSenJointCnctJointSensorClass", AttSenJointCnctJointSensorClass.ArchitecturalElementAtSourceRoleInAttSenJointCnctJointSensorClassMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(AttSenJointCnctJointSensorClass), "ArchitecturalElementAtTargetRoleInAttSenJointCnctJointSensorClass", AttSenJointCnctJointSensorClass.ArchitecturalElementAtTargetRoleInAttSenJointCnctJointSensorClassMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(binding2RobotCnctJointClass), "ArchitecturalElementBiSourceRoleInbinding2RobotCnctJointClass", binding2RobotCnctJointClass.ArchitecturalElementBiSourceRoleInbinding2RobotCnctJointClassMetaRoleGuid),
		new global::Microsoft.VisualStudio.Modeling.MetaRolePlayerInfo(typeof(binding2RobotCnctJointClass), "ArchitecturalElementBiTargetRoleInbinding2RobotCnctJointClass", binding2RobotCnctJointClass.ArchitecturalElementBiTargetRoleInbinding2RobotCnctJointClassMetaRoleGuid)};
			return metaRoleInfos;
		}
		#endregion
	}
	#region PrismaConfigurationCopyClosure
	[Serializable]
	[CLSCompliant(true)]
	public class PrismaConfigurationCopyClosure : global::Microsoft.VisualStudio.Modeling.IElementVisitorFilter
	{
		private System.Collections.Generic.Dictionary<System.Guid, System.Guid> metaRolesMember;
		public PrismaConfigurationCopyClosure()
		{
		}
		#region Principal<->Dependent closure
		public virtual global::Microsoft.VisualStudio.Modeling.VisitorFilterResult ShouldVisitRelationship(global::Microsoft.VisualStudio.Modeling.ElementWalker walker, global::Microsoft.VisualStudio.Modeling.ModelElement sourceElement, global::Microsoft.VisualStudio.Modeling.MetaRoleInfo sourceRoleInfo, global::Microsoft.VisualStudio.Modeling.MetaRelationshipInfo metaRelationshipInfo, global::Microsoft.VisualStudio.Modeling.ElementLink targetRelationship)
		{
			// A relationship is followed during copy only when the role the walker arrives from is
			// registered in MetaRoles. Anything else returns DoNotCare, which leaves the decision
			// to other filters rather than forbidding the visit.
			return MetaRoles.ContainsKey(sourceRoleInfo.Id) ? global::Microsoft.VisualStudio.Modeling.VisitorFilterResult.Yes : global::Microsoft.VisualStudio.Modeling.VisitorFilterResult.DoNotCare;
		}
		public virtual global::Microsoft.VisualStudio.Modeling.VisitorFilterResult ShouldVisitRolePlayer(global::Microsoft.VisualStudio.Modeling.ElementWalker walker, global::Microsoft.VisualStudio.Modeling.ModelElement sourceElement, global::Microsoft.VisualStudio.Modeling.ElementLink elementLink, global::Microsoft.VisualStudio.Modeling.MetaRoleInfo targetRoleInfo, global::Microsoft.VisualStudio.Modeling.ModelElement targetRolePlayer)
		{
			// A role player is pulled into the copy when some other role of the same link is
			// registered. The role being visited is excluded, so a link only pulls in the element
			// at its far end, and only from a registered side.
			foreach(global::Microsoft.VisualStudio.Modeling.MetaRoleInfo roleInfo in elementLink.MetaRelationship.MetaRoles)
			{
			// The casts to object make this a reference comparison, so an overloaded equality
			// operator on MetaRoleInfo cannot change which role counts as the current one.
			if ((object)roleInfo != (object)targetRoleInfo && MetaRoles.ContainsKey(roleInfo.Id))
			{
			return global::Microsoft.VisualStudio.Modeling.VisitorFilterResult.Yes;
			}
			}
			return global::Microsoft.VisualStudio.Modeling.VisitorFilterResult.DoNotCare;
		}
		private System.Collections.Generic.Dictionary<System.Guid, System.Guid> MetaRoles
		{
			get 
			{
				// The dictionary is created on first use, so the filters and the constructor never
				// see null. This lazy creation takes no lock, so one instance should not be first
				// touched from two threads at once.
				if (metaRolesMember == null)
				{
					metaRolesMember = new System.Collections.Generic.Dictionary<System.Guid, System.Guid>();
				}
				return metaRolesMember;
			}
		}
		#endregion
	}
	#endregion
	#region PrismaConfigurationRemoveClosure
	[Serializable]
	[CLSCompliant(true)]
	public class PrismaConfigurationRemoveClosure : global::Microsoft.VisualStudio.Modeling.IElementVisitorFilter
	{
		private System.Collections.Generic.Dictionary<System.Guid, System.Guid> metaRolesMember;
		/// <summary>
		/// Each registered role is a containment role held by ConfigurationModel. Deleting a model
		/// therefore also deletes its joints, actuators, sensors, robots and the four link
		/// collections. A new embedding relationship that should cascade on delete needs its role
		/// added here. Key and value are the same Guid because only key lookups are used, and
		/// adding a Guid twice throws ArgumentException.
		/// </summary>
		public PrismaConfigurationRemoveClosure()
		{
			//Add relationships whose targets cannot be computed using subject roles.
			MetaRoles.Add(ConfigurationModelHasCnctJoint.CnctJointsMetaRoleGuid, ConfigurationModelHasCnctJoint.CnctJointsMetaRoleGuid);
			MetaRoles.Add(ConfigurationModelHasActuator.ActuatorsMetaRoleGuid, ConfigurationModelHasActuator.ActuatorsMetaRoleGuid);
			MetaRoles.Add(ConfigurationModelHasSensor.SensorsMetaRoleGuid, ConfigurationModelHasSensor.SensorsMetaRoleGuid);
			MetaRoles.Add(ConfigurationModelHasRobot.RobotsMetaRoleGuid, ConfigurationModelHasRobot.RobotsMetaRoleGuid);
			MetaRoles.Add(ConfigurationModelHasattActJointActuatorCnctJoint.attActJointActuatorCnctJointsMetaRoleGuid, ConfigurationModelHasattActJointActuatorCnctJoint.attActJointActuatorCnctJointsMetaRoleGuid);
			MetaRoles.Add(ConfigurationModelHasbinding1RobotCnctJoint.binding1RobotCnctJointsMetaRoleGuid, ConfigurationModelHasbinding1RobotCnctJoint.binding1RobotCnctJointsMetaRoleGuid);
			MetaRoles.Add(ConfigurationModelHasAttSenJointCnctJointSensor.AttSenJointCnctJointSensorsMetaRoleGuid, ConfigurationModelHasAttSenJointCnctJointSensor.AttSenJointCnctJointSensorsMetaRoleGuid);
			MetaRoles.Add(ConfigurationModelHasbinding2RobotCnctJoint.binding2RobotCnctJointsMetaRoleGuid, ConfigurationModelHasbinding2RobotCnctJoint.binding2RobotCnctJointsMetaRoleGuid);
		}
		#region Principal<->Dependent closure
		/// <summary>
		/// Every relationship of an element being removed is visited, so no link outlives either of
		/// its ends.
		/// </summary>
		public virtual global::Microsoft.VisualStudio.Modeling.VisitorFilterResult ShouldVisitRelationship(global::Microsoft.VisualStudio.Modeling.ElementWalker walker, global::Microsoft.VisualStudio.Modeling.ModelElement sourceElement, global::Microsoft.VisualStudio.Modeling.MetaRoleInfo sourceRoleInfo, global::Microsoft.VisualStudio.Modeling.MetaRelationshipInfo metaRelationshipInfo, global::Microsoft.VisualStudio.Modeling.ElementLink targetRelationship)
		{
			//Propagate to embedded (or otherwise contained) relationships.
			return  global::Microsoft.VisualStudio.Modeling.VisitorFilterResult.Yes;
		}
		/// <summary>
		/// Only the targets of the registered roles are removed with their source. A player reached
		/// through any other role, such as a robot at the far end of a belongs link, is left to
		/// other filters and is not deleted by this one.
		/// </summary>
		public virtual global::Microsoft.VisualStudio.Modeling.VisitorFilterResult ShouldVisitRolePlayer(global::Microsoft.VisualStudio.Modeling.ElementWalker walker, global::Microsoft.VisualStudio.Modeling.ModelElement sourceElement, global::Microsoft.VisualStudio.Modeling.ElementLink elementLink, global::Microsoft.VisualStudio.Modeling.MetaRoleInfo targetRoleInfo, global::Microsoft.VisualStudio.Modeling.ModelElement targetRolePlayer)
		{
			//Add targets of relationship that cannot be computed by subject name
			return MetaRoles.ContainsKey(targetRoleInfo.Id) ? global::Microsoft.VisualStudio.Modeling.VisitorFilterResult.Yes : global::Microsoft.VisualStudio.Modeling.VisitorFilterResult.DoNotCare;
		}
		private System.Collections.Generic.Dictionary<System.Guid, System.Guid> MetaRoles
		{
			get 
			{
				if (metaRolesMember == null)
				{
					metaRolesMember = new System.Collections.Generic.Dictionary<System.Guid, System.Guid>();
				}
				return metaRolesMember;
			}
		}
		#endregion
	}
	#endregion
	#endregion
	
// Left out of the build: this class is built from its other copy, in 001 src/DomainModel.cs.
#if OTHER_COPY
	#region ConfigurationModel
	[MetaClassAttribute("496513e0-3686-4913-aff8-083a1b994b66")]
	[MetaObjectAttribute("95c69371-b924-6fe3-7c38-98b7dd200bc1", "ConfigurationModel")]
	[CLSCompliant(true)]
	[Serializable]
	public class ConfigurationModel : NamedElement
	{
		/// <summary>
		/// This must equal the Guid in the MetaObjectAttribute above, since both identify the same
		/// class.
		/// </summary>
		public const string MetaClassGuidString = "95c69371-b924-6fe3-7c38-98b7dd200bc1";
	   public static readonly Guid MetaClassGuid = new Guid(ConfigurationModel.MetaClassGuidString);
		
	   #region Relationship collections
		/// <summary>
		/// Linked relationship collection to target elements of type CnctJoint via relationship ConfigurationModelHasCnctJoint and role CnctJoints.
		/// </summary>
		/// <seealso cref="ConfigurationModelHasCnctJoint"/>
		[CLSCompliant(true)]
		public CnctJoint_CnctJointMoveableCollection CnctJoints
		{
			get
			{
				// A new collection wrapper is built on every read. It is a view over the links in
				// the store, so changes made through it go to the store, and two reads never share
				// wrapper state.
				return new CnctJoint_CnctJointMoveableCollection(this, ConfigurationModelHasCnctJoint.ConfigurationModelMetaRoleGuid, ConfigurationModelHasCnctJoint.CnctJointsMetaRoleGuid);
			}
		}
		/// <summary>
		/// Linked relationship collection to target elements of type Actuator via relationship ConfigurationModelHasActuator and role Actuators.
		/// </summary>
		/// <seealso cref="ConfigurationModelHasActuator"/>
		[CLSCompliant(true)]
		public Actuator_ActuatorMoveableCollection Actuators
		{
			get
			{
				return new Actuator_ActuatorMoveableCollection(this, ConfigurationModelHasActuator.ConfigurationModelMetaRoleGuid, ConfigurationModelHasActuator.ActuatorsMetaRoleGuid);
			}
		}
		/// <summary>
		/// Linked relationship collection to target elements of type Sensor via relationship ConfigurationModelHasSensor and role Sensors.
		/// </summary>
		/// <seealso cref="ConfigurationModelHasSensor"/>
		[CLSCompliant(true)]
		public Sensor_SensorMoveableCollection Sensors
		{
			get
			{
				return new Sensor_SensorMoveableCollection(this, ConfigurationModelHasSensor.ConfigurationModelMetaRoleGuid, ConfigurationModelHasSensor.SensorsMetaRoleGuid);
			}
		}
		/// <summary>
		/// Linked relationship collection to target elements of type Robot via relationship ConfigurationModelHasRobot and role Robots.
		/// </summary>
		/// <seealso cref="ConfigurationModelHasRobot"/>
		[CLSCompliant(true)]
		public Robot_RobotMoveableCollection Robots
		{
			get
			{
				return new Robot_RobotMoveableCollection(this, ConfigurationModelHasRobot.ConfigurationModelMetaRoleGuid, ConfigurationModelHasRobot.RobotsMetaRoleGuid);
			}
		}
		/// <summary>
		/// Linked relationship collection to target elements of type attActJointActuatorCnctJointClass via relationship ConfigurationModelHasattActJointActuatorCnctJoint and role attActJointActuatorCnctJoints.
		/// </summary>
		/// <seealso cref="ConfigurationModelHasattActJointActuatorCnctJoint"/>
		[CLSCompliant(true)]
		public attActJointActuatorCnctJointClassMoveableCollection attActJointActuatorCnctJoints
		{
			get
			{
				return new attActJointActuatorCnctJointClassMoveableCollection(this, ConfigurationModelHasattActJointActuatorCnctJoint.ConfigurationModelMetaRoleGuid, ConfigurationModelHasattActJointActuatorCnctJoint.attActJointActuatorCnctJointsMetaRoleGuid);
			}
		}
		/// <summary>
		/// Linked relationship collection to target elements of type binding1RobotCnctJointClass via relationship ConfigurationModelHasbinding1RobotCnctJoint and role binding1RobotCnctJoints.
		/// </summary>
		/// <seealso cref="ConfigurationModelHasbinding1RobotCnctJoint"/>
		[CLSCompliant(true)]
		public binding1RobotCnctJointClassMoveableCollection binding1RobotCnctJoints
		{
			get
			{
				return new binding1RobotCnctJointClassMoveableCollection(this, ConfigurationModelHasbinding1RobotCnctJoint.ConfigurationModelMetaRoleGuid, ConfigurationModelHasbinding1RobotCnctJoint.binding1RobotCnctJointsMetaRoleGuid);
			}
		}
		/// <summary>
		/// Linked relationship collection to target elements of type AttSenJointCnctJointSensorClass via relationship ConfigurationModelHasAttSenJointCnctJointSensor and role AttSenJointCnctJointSensors.
		/// </summary>
		/// <seealso cref="ConfigurationModelHasAttSenJointCnctJointSensor"/>
		[CLSCompliant(true)]
		public AttSenJointCnctJointSensorClassMoveableCollection AttSenJointCnctJointSensors
		{
			get
			{
				return new AttSenJointCnctJointSensorClassMoveableCollection(this, ConfigurationModelHasAttSenJointCnctJointSensor.ConfigurationModelMetaRoleGuid, ConfigurationModelHasAttSenJointCnctJointSensor.AttSenJointCnctJointSensorsMetaRoleGuid);
			}
		}
		/// <summary>
		/// Linked relationship collection to target elements of type binding2RobotCnctJointClass via relationship ConfigurationModelHasbinding2RobotCnctJoint and role binding2RobotCnctJoints.
		/// </summary>
		/// <seealso cref="ConfigurationModelHasbinding2RobotCnctJoint"/>
		[CLSCompliant(true)]
		public binding2RobotCnctJointClassMoveableCollection binding2RobotCnctJoints
		{
			get
			{
				return new binding2RobotCnctJointClassMoveableCollection(this, ConfigurationModelHasbinding2RobotCnctJoint.ConfigurationModelMetaRoleGuid, ConfigurationModelHasbinding2RobotCnctJoint.binding2RobotCnctJointsMetaRoleGuid);
			}
		}
		#endregion
		#region Constructors
		/// <summary>
		/// The store overload always targets the default partition. Use the partition overload to
		/// place the element elsewhere.
		/// </summary>
		public ConfigurationModel(Store store, ModelDataBag bag) : 
				base(store.DefaultPartition, bag)
		{
		}
		public static ConfigurationModel CreateConfigurationModel(Store store)
		{
			return ConfigurationModel.CreateConfigurationModel(store.DefaultPartition);
		}
		public static ConfigurationModel CreateAndInitializeConfigurationModel(Store store, AttributeAssignment[] assignments)
		{
			return ConfigurationModel.CreateAndInitializeConfigurationModel(store.DefaultPartition, assignments);
		}
		public ConfigurationModel(Partition partition, ModelDataBag bag) : 
				base(partition, bag)
		{
		}
		public static ConfigurationModel CreateConfigurationModel(Partition partition)
		{
			// Creation goes through the partition's element factory, which dispatches to
			// ConfigurationModelElementFactoryCreator. Calling the constructor directly would
			// bypass it.
			return (ConfigurationModel)partition.ElementFactory.CreateElement(typeof(ConfigurationModel));
		}
		public static ConfigurationModel CreateAndInitializeConfigurationModel(Partition partition, AttributeAssignment[] assignments)
		{
			// The assignments are applied as the element is created, not set afterwards.
			return (ConfigurationModel)partition.ElementFactory.CreateElement(typeof(ConfigurationModel), assignments);
		}
		#endregion
	}
	#region ConfigurationModelElementFactoryCreator

	/// <summary>
	/// This attribute is how the factory finds the creator for ConfigurationModel. The creator type
	/// must also appear in AllGeneratedMetaModelTypes.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(ConfigurationModel))]
	public sealed class ConfigurationModelElementFactoryCreator : global::Microsoft.VisualStudio.Modeling.ElementFactoryCreator
	{
		public override global::Microsoft.VisualStudio.Modeling.ModelElement Create(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		{
			return new ConfigurationModel(partition, bag); 
		}
		/// <summary>
		/// Factory method for ConfigurationModelElementFactoryCreator
		/// </summary>
		public static ConfigurationModelElementFactoryCreator Instance
		{
			get
			{
				// Each read returns a new creator. It holds no state, so instances are
				// interchangeable.
				return new ConfigurationModelElementFactoryCreator();
			}
		}
	}
	#endregion
	#endregion
#endif
}
