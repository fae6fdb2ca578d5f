namespace TORRADOR.DALLARIA.PrismaConfiguration.DomainModel
{
	/// <summary>
	/// ConfigurationModelHasActuator is a ElementLink.
	/// </summary>
	[System.CLSCompliant(true)]
	[Microsoft.VisualStudio.Modeling.MetaRelationshipAttribute("496513e0-3686-4913-aff8-083a1b994b66")]
	[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("09442776-8478-34e0-e6aa-335b933599ad", "ConfigurationModelHasActuator")]
	[System.Serializable()]
	public class ConfigurationModelHasActuator : global::Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructor, domain properties
		/// <summary>
		/// Metaclass GUID.
		/// </summary>
		public static readonly new System.Guid MetaClassGuid = new System.Guid(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator.MetaClassGuidString);
		/// <summary>
		/// Metaclass GUID as string.
		/// </summary>
		public const string MetaClassGuidString = "09442776-8478-34e0-e6aa-335b933599ad";
		/// <summary>
		/// Metarelationship GUID.
		/// </summary>
		public static readonly new System.Guid MetaRelationshipGuid = global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator.MetaClassGuid;
		/// <summary>
		/// Metarelationship GUID as string.
		/// </summary>
		public const string MetaRelationshipGuidString = "09442776-8478-34e0-e6aa-335b933599ad";
		/// <summary>
		/// ActuatorsMetaRole metarole GUID ("1c84eaa2-a65c-ffdf-ce12-cccc06b931a9").
		/// </summary>
		public static readonly System.Guid ActuatorsMetaRoleGuid = new System.Guid(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator.ActuatorsMetaRoleGuidString);
		/// <summary>
		/// ActuatorsMetaRole metarole GUID string.
		/// </summary>
		public const string ActuatorsMetaRoleGuidString = "1c84eaa2-a65c-ffdf-ce12-cccc06b931a9";
		/// <summary>
		/// ConfigurationModelMetaRole metarole GUID ("56433424-0c06-62de-834b-9a1e6143f89f").
		/// </summary>
		public static readonly System.Guid ConfigurationModelMetaRoleGuid = new System.Guid(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator.ConfigurationModelMetaRoleGuidString);
		/// <summary>
		/// ConfigurationModelMetaRole metarole GUID string.
		/// </summary>
		public const string ConfigurationModelMetaRoleGuidString = "56433424-0c06-62de-834b-9a1e6143f89f";
		#endregion
		#region Domain roles
		/// <summary>
		/// Gets or sets the Actuators instance for this ConfigurationModelHasActuator instance.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("1c84eaa2-a65c-ffdf-ce12-cccc06b931a9", "ConfigurationModelHasActuator.Actuators")]
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=true, PropagateCopy=false, Cardinality=global::Microsoft.VisualStudio.Modeling.Cardinality.Many)]
		public global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator Actuators
		{
			// The role attribute above marks this end optional and many, so one configuration
			// model can hold any number of these links. PropagateRemove is true here and false on
			// the other end.
			get
			{
				// The role player is looked up by the role GUID, not by name, so renaming the
				// property leaves stored links readable. If the player is of another type, the
				// explicit cast throws InvalidCastException. A null result passes through
				// unchanged.
				return ((global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator)(this.GetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator.ActuatorsMetaRoleGuid)));
			}
			// The new player is attached by the same role GUID the getter reads, so both accessors
			// must keep using ActuatorsMetaRoleGuid.
			set
			{
				this.SetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator.ActuatorsMetaRoleGuid, value);
			}
		}
		/// <summary>
		/// Gets or sets the ConfigurationModel instance for this ConfigurationModelHasActuator instance.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("56433424-0c06-62de-834b-9a1e6143f89f", "ConfigurationModelHasActuator.ConfigurationModel")]
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=false, IsOrdered=true, IsAggregate=true, IsNavigableFrom=false, PropagateRemove=false, PropagateCopy=false, Cardinality=global::Microsoft.VisualStudio.Modeling.Cardinality.One)]
		public global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel ConfigurationModel
		{
			// This end is marked IsAggregate and Cardinality One with IsOptional false, so every
			// link of this type is expected to have exactly one owning configuration model.
			get
			{
				// The player is looked up by ConfigurationModelMetaRoleGuid and cast to
				// ConfigurationModel. A player of another type throws InvalidCastException, and
				// null is returned as is.
				return ((global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel)(this.GetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator.ConfigurationModelMetaRoleGuid)));
			}
			// This writes to the same role GUID the getter reads. Changing one without the other
			// would split the two accessors across different roles.
			set
			{
				this.SetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator.ConfigurationModelMetaRoleGuid, value);
			}
		}
		#endregion // Domain roles
		#region Constructors and factory methods
		/// <summary>
		/// Initializes a new instance of ConfigurationModelHasActuator in the default partition of the store.
		/// </summary>
		/// <param name="store">Store. All instances of ConfigurationModelHasActuator must belong to a store.</param>
		/// <param name="bag">Model data bag.</param>
		public ConfigurationModelHasActuator(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
            : 
				base(store.DefaultPartition, bag)
		{
		}
		/// <summary>
		/// Creates a new ConfigurationModelHasActuator in the default partition of the store.
		/// </summary>
		/// <param name="store">Store. All instances of ConfigurationModelHasActuator must belong to a store.</param>
		/// <param name="rolePlayers">New element role players.</param>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator CreateConfigurationModelHasActuator(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// This overload only forwards to the partition overload with store.DefaultPartition,
			// so both overloads create identical links. A null store throws NullReferenceException
			// before any element is created.
			return global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator.CreateConfigurationModelHasActuator(store.DefaultPartition, rolePlayers);
		}
		/// <summary>
		/// Creates and initializes a new ConfigurationModelHasActuator in the default partition of the store.
		/// </summary>
		/// <param name="store">Store. All instances of ConfigurationModelHasActuator must belong to a store.</param>
		/// <param name="rolePlayers">New element role players.</param>
		/// <param name="assignments">New element attribute assignments.</param>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator CreateAndInitializeConfigurationModelHasActuator(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// This overload forwards to the partition overload with store.DefaultPartition. The
			// role players and attribute assignments are passed on unchanged.
			return global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator.CreateAndInitializeConfigurationModelHasActuator(store.DefaultPartition, rolePlayers, assignments);
		}
		/// <summary>
		/// Initializes a new instance of ConfigurationModelHasActuator in the given partition.
		/// </summary>
		/// <param name="partition">Partition the new element belongs to.</param>
		/// <param name="bag">Model data bag.</param>
		public ConfigurationModelHasActuator(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
            : 
				base(partition, bag)
		{
		}
		/// <summary>
		/// Creates a new ConfigurationModelHasActuator in the given partition.
		/// </summary>
		/// <param name="partition">Partition the new element belongs to.</param>
		/// <param name="rolePlayers">New element role players.</param>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator CreateConfigurationModelHasActuator(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The element factory builds the link from the runtime type and the role assignments.
			// The result is cast back, so the factory must return this exact type or the cast
			// throws InvalidCastException.
			return ((global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator)(partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator), rolePlayers)));
		}
		/// <summary>
		/// Creates and initializes a new ConfigurationModelHasActuator in the given partition.
		/// </summary>
		/// <param name="partition">Partition the new element belongs to.</param>
		/// <param name="rolePlayers">New element role players.</param>
		/// <param name="assignments">New element attribute assignments.</param>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator CreateAndInitializeConfigurationModelHasActuator(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// This is the same creation path as the two-argument overload, with the attribute
			// assignments also handed to the factory. A null partition throws
			// NullReferenceException on ElementFactory.
			return ((global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator)(partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator), rolePlayers, assignments)));
		}
		#endregion // Constructors and factory methods
	}
	/// <summary>
	/// ConfigurationModelHasSensor is a ElementLink.
	/// </summary>
	[System.CLSCompliant(true)]
	[Microsoft.VisualStudio.Modeling.MetaRelationshipAttribute("496513e0-3686-4913-aff8-083a1b994b66")]
	[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("7cc2ba7c-4fcd-f9dd-511c-cd00494a2798", "ConfigurationModelHasSensor")]
	[System.Serializable()]
	public class ConfigurationModelHasSensor : global::Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructor, domain properties
		/// <summary>
		/// Metaclass GUID.
		/// </summary>
		public static readonly new System.Guid MetaClassGuid = new System.Guid(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasSensor.MetaClassGuidString);
		/// <summary>
		/// Metaclass GUID as string.
		/// </summary>
		public const string MetaClassGuidString = "7cc2ba7c-4fcd-f9dd-511c-cd00494a2798";
		/// <summary>
		/// Metarelationship GUID.
		/// </summary>
		public static readonly new System.Guid MetaRelationshipGuid = global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasSensor.MetaClassGuid;
		/// <summary>
		/// Metarelationship GUID as string.
		/// </summary>
		public const string MetaRelationshipGuidString = "7cc2ba7c-4fcd-f9dd-511c-cd00494a2798";
		/// <summary>
		/// SensorsMetaRole metarole GUID ("8f027ea7-71b0-c4dc-3884-6771bccebf95").
		/// </summary>
		public static readonly System.Guid SensorsMetaRoleGuid = new System.Guid(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasSensor.SensorsMetaRoleGuidString);
		/// <summary>
		/// SensorsMetaRole metarole GUID string.
		/// </summary>
		public const string SensorsMetaRoleGuidString = "8f027ea7-71b0-c4dc-3884-6771bccebf95";
		/// <summary>
		/// ConfigurationModelMetaRole metarole GUID ("c9c1c82a-d75b-27da-eebd-34c31858868b").
		/// </summary>
		public static readonly System.Guid ConfigurationModelMetaRoleGuid = new System.Guid(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasSensor.ConfigurationModelMetaRoleGuidString);
		/// <summary>
		/// ConfigurationModelMetaRole metarole GUID string.
		/// </summary>
		public const string ConfigurationModelMetaRoleGuidString = "c9c1c82a-d75b-27da-eebd-34c31858868b";
		#endregion
		#region Domain roles
		/// <summary>
		/// Gets or sets the Sensors instance for this ConfigurationModelHasSensor instance.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("8f027ea7-71b0-c4dc-3884-6771bccebf95", "ConfigurationModelHasSensor.Sensors")]
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=true, PropagateCopy=false, Cardinality=global::Microsoft.VisualStudio.Modeling.Cardinality.Many)]
		public global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor Sensors
		{
			// The role attribute above marks this end optional and many, with PropagateRemove
			// true. The opposite end is the single aggregating configuration model.
			get
			{
				// The role player is looked up by SensorsMetaRoleGuid and cast to Sensor_Sensor. A
				// player of another type throws InvalidCastException, and null passes through.
				return ((global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor)(this.GetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasSensor.SensorsMetaRoleGuid)));
			}
			// This writes to the same role GUID the getter reads, so both accessors must stay on
			// SensorsMetaRoleGuid.
			set
			{
				this.SetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasSensor.SensorsMetaRoleGuid, value);
			}
		}
		/// <summary>
		/// Gets or sets the ConfigurationModel instance for this ConfigurationModelHasSensor instance.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("c9c1c82a-d75b-27da-eebd-34c31858868b", "ConfigurationModelHasSensor.ConfigurationModel")]
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=false, IsOrdered=true, IsAggregate=true, IsNavigableFrom=false, PropagateRemove=false, PropagateCopy=false, Cardinality=global::Microsoft.VisualStudio.Modeling.Cardinality.One)]
		public global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel ConfigurationModel
		{
			// This end is the aggregating one, marked required with Cardinality One. Each link is
			// expected to have exactly one configuration model.
			get
			{
				// The player is looked up by ConfigurationModelMetaRoleGuid and cast to
				// ConfigurationModel. A mismatched type throws InvalidCastException.
				return ((global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel)(this.GetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasSensor.ConfigurationModelMetaRoleGuid)));
			}
			// This sets the player on the same role GUID the getter reads.
			set
			{
				this.SetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasSensor.ConfigurationModelMetaRoleGuid, value);
			}
		}
		#endregion // Domain roles
		#region Constructors and factory methods
		/// <summary>
		/// Initializes a new instance of ConfigurationModelHasSensor in the default partition of the store.
		/// </summary>
		/// <param name="store">Store. All instances of ConfigurationModelHasSensor must belong to a store.</param>
		/// <param name="bag">Model data bag.</param>
		public ConfigurationModelHasSensor(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
            : 
				base(store.DefaultPartition, bag)
		{
		}
		/// <summary>
		/// Creates a new ConfigurationModelHasSensor in the default partition of the store.
		/// </summary>
		/// <param name="store">Store. All instances of ConfigurationModelHasSensor must belong to a store.</param>
		/// <param name="rolePlayers">New element role players.</param>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasSensor CreateConfigurationModelHasSensor(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// This overload only forwards with store.DefaultPartition. A null store throws
			// NullReferenceException before any element is created.
			return global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasSensor.CreateConfigurationModelHasSensor(store.DefaultPartition, rolePlayers);
		}
		/// <summary>
		/// Creates and initializes a new ConfigurationModelHasSensor in the default partition of the store.
		/// </summary>
		/// <param name="store">Store. All instances of ConfigurationModelHasSensor must belong to a store.</param>
		/// <param name="rolePlayers">New element role players.</param>
		/// <param name="assignments">New element attribute assignments.</param>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasSensor CreateAndInitializeConfigurationModelHasSensor(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// This overload forwards with store.DefaultPartition. The role players and assignments
			// pass through unchanged.
			return global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasSensor.CreateAndInitializeConfigurationModelHasSensor(store.DefaultPartition, rolePlayers, assignments);
		}
		/// <summary>
		/// Initializes a new instance of ConfigurationModelHasSensor in the given partition.
		/// </summary>
		/// <param name="partition">Partition the new element belongs to.</param>
		/// <param name="bag">Model data bag.</param>
		public ConfigurationModelHasSensor(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
            : 
				base(partition, bag)
		{
		}
		/// <summary>
		/// Creates a new ConfigurationModelHasSensor in the given partition.
		/// </summary>
		/// <param name="partition">Partition the new element belongs to.</param>
		/// <param name="rolePlayers">New element role players.</param>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasSensor CreateConfigurationModelHasSensor(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The factory creates the link from typeof of this class and the role players. The
			// cast assumes the factory returns exactly this type.
			return ((global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasSensor)(partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasSensor), rolePlayers)));
		}
		/// <summary>
		/// Creates and initializes a new ConfigurationModelHasSensor in the given partition.
		/// </summary>
		/// <param name="partition">Partition the new element belongs to.</param>
		/// <param name="rolePlayers">New element role players.</param>
		/// <param name="assignments">New element attribute assignments.</param>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasSensor CreateAndInitializeConfigurationModelHasSensor(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// This is the same path as the overload without assignments, with the attribute values
			// added. A null partition throws NullReferenceException.
			return ((global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasSensor)(partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasSensor), rolePlayers, assignments)));
		}
		#endregion // Constructors and factory methods
	}
	/// <summary>
	/// ConfigurationModelHasRobot is a ElementLink.
	/// </summary>
	[System.CLSCompliant(true)]
	[Microsoft.VisualStudio.Modeling.MetaRelationshipAttribute("496513e0-3686-4913-aff8-083a1b994b66")]
	[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("ef404e81-1b22-bed9-bc8e-68a5ff5fb584", "ConfigurationModelHasRobot")]
	[System.Serializable()]
	public class ConfigurationModelHasRobot : global::Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructor, domain properties
		/// <summary>
		/// Metaclass GUID.
		/// </summary>
		public static readonly new System.Guid MetaClassGuid = new System.Guid(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasRobot.MetaClassGuidString);
		/// <summary>
		/// Metaclass GUID as string.
		/// </summary>
		public const string MetaClassGuidString = "ef404e81-1b22-bed9-bc8e-68a5ff5fb584";
		/// <summary>
		/// Metarelationship GUID.
		/// </summary>
		public static readonly new System.Guid MetaRelationshipGuid = global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasRobot.MetaClassGuid;
		/// <summary>
		/// Metarelationship GUID as string.
		/// </summary>
		public const string MetaRelationshipGuidString = "ef404e81-1b22-bed9-bc8e-68a5ff5fb584";
		/// <summary>
		/// RobotsMetaRole metarole GUID ("038011ac-3c05-89d9-a3f7-011573e34d81").
		/// </summary>
		public static readonly System.Guid RobotsMetaRoleGuid = new System.Guid(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasRobot.RobotsMetaRoleGuidString);
		/// <summary>
		/// RobotsMetaRole metarole GUID string.
		/// </summary>
		public const string RobotsMetaRoleGuidString = "038011ac-3c05-89d9-a3f7-011573e34d81";
		/// <summary>
		/// ConfigurationModelMetaRole metarole GUID ("3c3f5b2f-a2b0-ecd7-5830-ce68ce6d1477").
		/// </summary>
		public static readonly System.Guid ConfigurationModelMetaRoleGuid = new System.Guid(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasRobot.ConfigurationModelMetaRoleGuidString);
		/// <summary>
		/// ConfigurationModelMetaRole metarole GUID string.
		/// </summary>
		public const string ConfigurationModelMetaRoleGuidString = "3c3f5b2f-a2b0-ecd7-5830-ce68ce6d1477";
		#endregion
		#region Domain roles
		/// <summary>
		/// Gets or sets the Robots instance for this ConfigurationModelHasRobot instance.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("038011ac-3c05-89d9-a3f7-011573e34d81", "ConfigurationModelHasRobot.Robots")]
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=true, PropagateCopy=false, Cardinality=global::Microsoft.VisualStudio.Modeling.Cardinality.Many)]
		public global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot Robots
		{
			// The role attribute above marks this end optional and many, with PropagateRemove
			// true. The opposite end is the single aggregating configuration model.
			get
			{
				// The role player is looked up by RobotsMetaRoleGuid and cast to Robot_Robot. A
				// player of another type throws InvalidCastException, and null passes through.
				return ((global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot)(this.GetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasRobot.RobotsMetaRoleGuid)));
			}
			// This writes to the same role GUID the getter reads, so both accessors must stay on
			// RobotsMetaRoleGuid.
			set
			{
				this.SetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasRobot.RobotsMetaRoleGuid, value);
			}
		}
		/// <summary>
		/// Gets or sets the ConfigurationModel instance for this ConfigurationModelHasRobot instance.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("3c3f5b2f-a2b0-ecd7-5830-ce68ce6d1477", "ConfigurationModelHasRobot.ConfigurationModel")]
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=false, IsOrdered=true, IsAggregate=true, IsNavigableFrom=false, PropagateRemove=false, PropagateCopy=false, Cardinality=global::Microsoft.VisualStudio.Modeling.Cardinality.One)]
		public global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel ConfigurationModel
		{
			// This end is marked IsAggregate, required and Cardinality One, so each link is
			// expected to have exactly one configuration model.
			get
			{
				// The player is looked up by ConfigurationModelMetaRoleGuid and cast to
				// ConfigurationModel. A mismatched type throws InvalidCastException.
				return ((global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel)(this.GetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasRobot.ConfigurationModelMetaRoleGuid)));
			}
			// This sets the player on the same role GUID the getter reads.
			set
			{
				this.SetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasRobot.ConfigurationModelMetaRoleGuid, value);
			}
		}
		#endregion // Domain roles
		#region Constructors and factory methods
		/// <summary>
		/// Initializes a new instance of ConfigurationModelHasRobot in the default partition of the store.
		/// </summary>
		/// <param name="store">Store. All instances of ConfigurationModelHasRobot must belong to a store.</param>
		/// <param name="bag">Model data bag.</param>
		public ConfigurationModelHasRobot(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
            : 
				base(store.DefaultPartition, bag)
		{
		}
		/// <summary>
		/// Creates a new ConfigurationModelHasRobot in the default partition of the store.
		/// </summary>
		/// <param name="store">Store. All instances of ConfigurationModelHasRobot must belong to a store.</param>
		/// <param name="rolePlayers">New element role players.</param>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasRobot CreateConfigurationModelHasRobot(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// This overload only forwards with store.DefaultPartition. A null store throws
			// NullReferenceException.
			return global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasRobot.CreateConfigurationModelHasRobot(store.DefaultPartition, rolePlayers);
		}
		/// <summary>
		/// Creates and initializes a new ConfigurationModelHasRobot in the default partition of the store.
		/// </summary>
		/// <param name="store">Store. All instances of ConfigurationModelHasRobot must belong to a store.</param>
		/// <param name="rolePlayers">New element role players.</param>
		/// <param name="assignments">New element attribute assignments.</param>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasRobot CreateAndInitializeConfigurationModelHasRobot(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// This overload forwards with store.DefaultPartition. The role players and assignments
			// pass through unchanged.
			return global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasRobot.CreateAndInitializeConfigurationModelHasRobot(store.DefaultPartition, rolePlayers, assignments);
		}
		/// <summary>
		/// Initializes a new instance of ConfigurationModelHasRobot in the given partition.
		/// </summary>
		/// <param name="partition">Partition the new element belongs to.</param>
		/// <param name="bag">Model data bag.</param>
		public ConfigurationModelHasRobot(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
            : 
				base(partition, bag)
		{
		}
		/// <summary>
		/// Creates a new ConfigurationModelHasRobot in the given partition.
		/// </summary>
		/// <param name="partition">Partition the new element belongs to.</param>
		/// <param name="rolePlayers">New element role players.</param>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasRobot CreateConfigurationModelHasRobot(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The factory builds the link from typeof of this class and the role players. The cast
			// assumes the factory returns exactly this type.
			return ((global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasRobot)(partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasRobot), rolePlayers)));
		}
		/// <summary>
		/// Creates and initializes a new ConfigurationModelHasRobot in the given partition.
		/// </summary>
		/// <param name="partition">Partition the new element belongs to.</param>
		/// <param name="rolePlayers">New element role players.</param>
		/// <param name="assignments">New element attribute assignments.</param>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasRobot CreateAndInitializeConfigurationModelHasRobot(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// This is the same path as the overload without assignments, with the attribute values
			// added. A null partition throws NullReferenceException.
			return ((global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasRobot)(partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasRobot), rolePlayers, assignments)));
		}
		#endregion // Constructors and factory methods
	}
	/// <summary>
	/// ConfigurationModelHasattActJointActuatorCnctJoint is a ElementLink.
	/// </summary>
	[System.CLSCompliant(true)]
	[Microsoft.VisualStudio.Modeling.MetaRelationshipAttribute("496513e0-3686-4913-aff8-083a1b994b66")]
	[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("63bee286-e676-83d6-2700-0249b5744470", "ConfigurationModelHasattActJointActuatorCnctJoint")]
	[System.Serializable()]
	public class ConfigurationModelHasattActJointActuatorCnctJoint : global::Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructor, domain properties
		/// <summary>
		/// Metaclass GUID.
		/// </summary>
		public static readonly new System.Guid MetaClassGuid = new System.Guid(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasattActJointActuatorCnctJoint.MetaClassGuidString);
		/// <summary>
		/// Metaclass GUID as string.
		/// </summary>
		public const string MetaClassGuidString = "63bee286-e676-83d6-2700-0249b5744470";
		/// <summary>
		/// Metarelationship GUID.
		/// </summary>
		public static readonly new System.Guid MetaRelationshipGuid = global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasattActJointActuatorCnctJoint.MetaClassGuid;
		/// <summary>
		/// Metarelationship GUID as string.
		/// </summary>
		public const string MetaRelationshipGuidString = "63bee286-e676-83d6-2700-0249b5744470";
		/// <summary>
		/// attActJointActuatorCnctJointsMetaRole metarole GUID ("76fea5b1-085a-4ed6-0e69-9cba29f8db6c").
		/// </summary>
		public static readonly System.Guid attActJointActuatorCnctJointsMetaRoleGuid = new System.Guid(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasattActJointActuatorCnctJoint.attActJointActuatorCnctJointsMetaRoleGuidString);
		/// <summary>
		/// attActJointActuatorCnctJointsMetaRole metarole GUID string.
		/// </summary>
		public const string attActJointActuatorCnctJointsMetaRoleGuidString = "76fea5b1-085a-4ed6-0e69-9cba29f8db6c";
		/// <summary>
		/// ConfigurationModelMetaRole metarole GUID ("afbdef34-6d04-b1d4-c3a2-690c8483a262").
		/// </summary>
		public static readonly System.Guid ConfigurationModelMetaRoleGuid = new System.Guid(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasattActJointActuatorCnctJoint.ConfigurationModelMetaRoleGuidString);
		/// <summary>
		/// ConfigurationModelMetaRole metarole GUID string.
		/// </summary>
		public const string ConfigurationModelMetaRoleGuidString = "afbdef34-6d04-b1d4-c3a2-690c8483a262";
		#endregion
		#region Domain roles
		/// <summary>
		/// Gets or sets the attActJointActuatorCnctJoints instance for this ConfigurationModelHasattActJointActuatorCnctJoint instance.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("76fea5b1-085a-4ed6-0e69-9cba29f8db6c", "ConfigurationModelHasattActJointActuatorCnctJoint.attActJointActuatorCnctJoints")]
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=true, PropagateCopy=false, Cardinality=global::Microsoft.VisualStudio.Modeling.Cardinality.Many)]
		public global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.attActJointActuatorCnctJointClass attActJointActuatorCnctJoints
		{
			// The role attribute above marks this end optional and many, with PropagateRemove
			// true. The opposite end is the single aggregating configuration model.
			get
			{
				// The role player is looked up by attActJointActuatorCnctJointsMetaRoleGuid and
				// cast to attActJointActuatorCnctJointClass. A player of another type throws
				// InvalidCastException, and null passes through.
				return ((global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.attActJointActuatorCnctJointClass)(this.GetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasattActJointActuatorCnctJoint.attActJointActuatorCnctJointsMetaRoleGuid)));
			}
			// This writes to the same role GUID the getter reads, so both accessors must stay on
			// that GUID.
			set
			{
				this.SetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasattActJointActuatorCnctJoint.attActJointActuatorCnctJointsMetaRoleGuid, value);
			}
		}
		/// <summary>
		/// Gets or sets the ConfigurationModel instance for this ConfigurationModelHasattActJointActuatorCnctJoint instance.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("afbdef34-6d04-b1d4-c3a2-690c8483a262", "ConfigurationModelHasattActJointActuatorCnctJoint.ConfigurationModel")]
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=false, IsOrdered=true, IsAggregate=true, IsNavigableFrom=false, PropagateRemove=false, PropagateCopy=false, Cardinality=global::Microsoft.VisualStudio.Modeling.Cardinality.One)]
		public global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel ConfigurationModel
		{
			// This end is marked IsAggregate, required and Cardinality One, so each link is
			// expected to have exactly one configuration model.
			get
			{
				// The player is looked up by ConfigurationModelMetaRoleGuid and cast to
				// ConfigurationModel. A mismatched type throws InvalidCastException.
				return ((global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel)(this.GetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasattActJointActuatorCnctJoint.ConfigurationModelMetaRoleGuid)));
			}
			// This sets the player on the same role GUID the getter reads.
			set
			{
				this.SetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasattActJointActuatorCnctJoint.ConfigurationModelMetaRoleGuid, value);
			}
		}
		#endregion // Domain roles
		#region Constructors and factory methods
		/// <summary>
		/// Initializes a new instance of ConfigurationModelHasattActJointActuatorCnctJoint in the default partition of the store.
		/// </summary>
		/// <param name="store">Store. All instances of ConfigurationModelHasattActJointActuatorCnctJoint must belong to a store.</param>
		/// <param name="bag">Model data bag.</param>
		public ConfigurationModelHasattActJointActuatorCnctJoint(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
            : 
				base(store.DefaultPartition, bag)
		{
		}
		/// <summary>
		/// Creates a new ConfigurationModelHasattActJointActuatorCnctJoint in the default partition of the store.
		/// </summary>
		/// <param name="store">Store. All instances of ConfigurationModelHasattActJointActuatorCnctJoint must belong to a store.</param>
		/// <param name="rolePlayers">New element role players.</param>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasattActJointActuatorCnctJoint CreateConfigurationModelHasattActJointActuatorCnctJoint(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// This overload only forwards with store.DefaultPartition. A null store throws
			// NullReferenceException.
			return global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasattActJointActuatorCnctJoint.CreateConfigurationModelHasattActJointActuatorCnctJoint(store.DefaultPartition, rolePlayers);
		}
		/// <summary>
		/// Creates and initializes a new ConfigurationModelHasattActJointActuatorCnctJoint in the default partition of the store.
		/// </summary>
		/// <param name="store">Store. All instances of ConfigurationModelHasattActJointActuatorCnctJoint must belong to a store.</param>
		/// <param name="rolePlayers">New element role players.</param>
		/// <param name="assignments">New element attribute assignments.</param>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasattActJointActuatorCnctJoint CreateAndInitializeConfigurationModelHasattActJointActuatorCnctJoint(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// This overload forwards with store.DefaultPartition. The role players and assignments
			// pass through unchanged.
			return global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasattActJointActuatorCnctJoint.CreateAndInitializeConfigurationModelHasattActJointActuatorCnctJoint(store.DefaultPartition, rolePlayers, assignments);
		}
		/// <summary>
		/// Initializes a new instance of ConfigurationModelHasattActJointActuatorCnctJoint in the given partition.
		/// </summary>
		/// <param name="partition">Partition the new element belongs to.</param>
		/// <param name="bag">Model data bag.</param>
		public ConfigurationModelHasattActJointActuatorCnctJoint(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
            : 
				base(partition, bag)
		{
		}
		/// <summary>
		/// Creates a new ConfigurationModelHasattActJointActuatorCnctJoint in the given partition.
		/// </summary>
		/// <param name="partition">Partition the new element belongs to.</param>
		/// <param name="rolePlayers">New element role players.</param>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasattActJointActuatorCnctJoint CreateConfigurationModelHasattActJointActuatorCnctJoint(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The factory builds the link from typeof of this class and the role players. The cast
			// assumes the factory returns exactly this type.
			return ((global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasattActJointActuatorCnctJoint)(partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasattActJointActuatorCnctJoint), rolePlayers)));
		}
		/// <summary>
		/// Creates and initializes a new ConfigurationModelHasattActJointActuatorCnctJoint in the given partition.
		/// </summary>
		/// <param name="partition">Partition the new element belongs to.</param>
		/// <param name="rolePlayers">New element role players.</param>
		/// <param name="assignments">New element attribute assignments.</param>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasattActJointActuatorCnctJoint CreateAndInitializeConfigurationModelHasattActJointActuatorCnctJoint(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// This is the same path as the overload without assignments, with the attribute values
			// added. A null partition throws NullReferenceException.
			return ((global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasattActJointActuatorCnctJoint)(partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasattActJointActuatorCnctJoint), rolePlayers, assignments)));
		}
		#endregion // Constructors and factory methods
	}
	/// <summary>
	/// ConfigurationModelHasbinding1RobotCnctJoint is a ElementLink.
	/// </summary>
	[System.CLSCompliant(true)]
	[Microsoft.VisualStudio.Modeling.MetaRelationshipAttribute("496513e0-3686-4913-aff8-083a1b994b66")]
	[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("d63d768b-b1cb-48d3-9173-9cee6b8ad25c", "ConfigurationModelHasbinding1RobotCnctJoint")]
	[System.Serializable()]
	public class ConfigurationModelHasbinding1RobotCnctJoint : global::Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructor, domain properties
		/// <summary>
		/// Metaclass GUID.
		/// </summary>
		public static readonly new System.Guid MetaClassGuid = new System.Guid(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasbinding1RobotCnctJoint.MetaClassGuidString);
		/// <summary>
		/// Metaclass GUID as string.
		/// </summary>
		public const string MetaClassGuidString = "d63d768b-b1cb-48d3-9173-9cee6b8ad25c";
		/// <summary>
		/// Metarelationship GUID.
		/// </summary>
		public static readonly new System.Guid MetaRelationshipGuid = global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasbinding1RobotCnctJoint.MetaClassGuid;
		/// <summary>
		/// Metarelationship GUID as string.
		/// </summary>
		public const string MetaRelationshipGuidString = "d63d768b-b1cb-48d3-9173-9cee6b8ad25c";
		/// <summary>
		/// binding1RobotCnctJointsMetaRole metarole GUID ("e97c39b6-d3af-13d2-79db-365fdf0d6a58").
		/// </summary>
		public static readonly System.Guid binding1RobotCnctJointsMetaRoleGuid = new System.Guid(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasbinding1RobotCnctJoint.binding1RobotCnctJointsMetaRoleGuidString);
		/// <summary>
		/// binding1RobotCnctJointsMetaRole metarole GUID string.
		/// </summary>
		public const string binding1RobotCnctJointsMetaRoleGuidString = "e97c39b6-d3af-13d2-79db-365fdf0d6a58";
		/// <summary>
		/// ConfigurationModelMetaRole metarole GUID ("233b8339-3959-76d1-2e14-03b13a98314e").
		/// </summary>
		public static readonly System.Guid ConfigurationModelMetaRoleGuid = new System.Guid(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasbinding1RobotCnctJoint.ConfigurationModelMetaRoleGuidString);
		/// <summary>
		/// ConfigurationModelMetaRole metarole GUID string.
		/// </summary>
		public const string ConfigurationModelMetaRoleGuidString = "233b8339-3959-76d1-2e14-03b13a98314e";
		#endregion
		#region Domain roles
		/// <summary>
		/// Gets or sets the binding1RobotCnctJoints instance for this ConfigurationModelHasbinding1RobotCnctJoint instance.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("e97c39b6-d3af-13d2-79db-365fdf0d6a58", "ConfigurationModelHasbinding1RobotCnctJoint.binding1RobotCnctJoints")]
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=true, PropagateCopy=false, Cardinality=global::Microsoft.VisualStudio.Modeling.Cardinality.Many)]
		public global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.binding1RobotCnctJointClass binding1RobotCnctJoints
		{
			// The role attribute above marks this end optional and many, with PropagateRemove
			// true. The opposite end is the single aggregating configuration model.
			get
			{
				// The role player is looked up by binding1RobotCnctJointsMetaRoleGuid and cast to
				// binding1RobotCnctJointClass. A player of another type throws
				// InvalidCastException, and null passes through.
				return ((global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.binding1RobotCnctJointClass)(this.GetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasbinding1RobotCnctJoint.binding1RobotCnctJointsMetaRoleGuid)));
			}
			// This writes to the same role GUID the getter reads, so both accessors must stay on
			// that GUID.
			set
			{
				this.SetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasbinding1RobotCnctJoint.binding1RobotCnctJointsMetaRoleGuid, value);
			}
		}
		/// <summary>
		/// Gets or sets the ConfigurationModel instance for this ConfigurationModelHasbinding1RobotCnctJoint instance.
		/// </summary>
		[Microsoft.VisualStudio.Modeling.MetaObjectAttribute("233b8339-3959-76d1-2e14-03b13a98314e", "ConfigurationModelHasbinding1RobotCnctJoint.ConfigurationModel")]
		[Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=false, IsOrdered=true, IsAggregate=true, IsNavigableFrom=false, PropagateRemove=false, PropagateCopy=false, Cardinality=global::Microsoft.VisualStudio.Modeling.Cardinality.One)]
		public global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel ConfigurationModel
		{
			// This end is marked IsAggregate, required and Cardinality One, so each link is
			// expected to have exactly one configuration model.
			get
			{
				// The player is looked up by ConfigurationModelMetaRoleGuid and cast to
				// ConfigurationModel. A mismatched type throws InvalidCastException.
				return ((global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel)(this.GetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasbinding1RobotCnctJoint.ConfigurationModelMetaRoleGuid)));
			}
			// This sets the player on the same role GUID the getter reads.
			set
			{
				this.SetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasbinding1RobotCnctJoint.ConfigurationModelMetaRoleGuid, value);
			}
		}
		#endregion // Domain roles
		#region Constructors and factory methods
		/// <summary>
		/// Initializes a new instance of ConfigurationModelHasbinding1RobotCnctJoint in the default partition of the store.
		/// </summary>
		/// <param name="store">Store. All instances of ConfigurationModelHasbinding1RobotCnctJoint must belong to a store.</param>
		/// <param name="bag">Model data bag.</param>
		public ConfigurationModelHasbinding1RobotCnctJoint(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
            : 
				base(store.DefaultPartition, bag)
		{
		}
		/// <summary>
		/// Creates a new ConfigurationModelHasbinding1RobotCnctJoint in the default partition of the store.
		/// </summary>
		/// <param name="store">Store. All instances of ConfigurationModelHasbinding1RobotCnctJoint must belong to a store.</param>
		/// <param name="rolePlayers">New element role players.</param>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasbinding1RobotCnctJoint CreateConfigurationModelHasbinding1RobotCnctJoint(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// This overload only forwards with store.DefaultPartition. A null store throws
			// NullReferenceException.
			return global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasbinding1RobotCnctJoint.CreateConfigurationModelHasbinding1RobotCnctJoint(store.DefaultPartition, rolePlayers);
		}
		/// <summary>
		/// Creates and initializes a new ConfigurationModelHasbinding1RobotCnctJoint in the default partition of the store.
		/// </summary>
		/// <param name="store">Store. All instances of ConfigurationModelHasbinding1RobotCnctJoint must belong to a store.</param>
		/// <param name="rolePlayers">New element role players.</param>
		/// <param name="assignments">New element attribute assignments.</param>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasbinding1RobotCnctJoint CreateAndInitializeConfigurationModelHasbinding1RobotCnctJoint(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// This overload forwards with store.DefaultPartition. The role players and assignments
			// pass through unchanged.
			return global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasbinding1RobotCnctJoint.CreateAndInitializeConfigurationModelHasbinding1RobotCnctJoint(store.DefaultPartition, rolePlayers, assignments);
		}
		/// <summary>
		/// Initializes a new instance of ConfigurationModelHasbinding1RobotCnctJoint in the given partition.
		/// </summary>
		/// <param name="partition">Partition the new element belongs to.</param>
		/// <param name="bag">Model data bag.</param>
		public ConfigurationModelHasbinding1RobotCnctJoint(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
            : 
				base(partition, bag)
		{
		}
		/// <summary>
		/// Creates a new ConfigurationModelHasbinding1RobotCnctJoint in the given partition.
		/// </summary>
		/// <param name="partition">Partition the new element belongs to.</param>
		/// <param name="rolePlayers">New element role players.</param>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasbinding1RobotCnctJoint CreateConfigurationModelHasbinding1RobotCnctJoint(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The factory builds the link from typeof of this class and the role players. The cast
			// assumes the factory returns exactly this type.
			return ((global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasbinding1RobotCnctJoint)(partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasbinding1RobotCnctJoint), rolePlayers)));
		}
		/// <summary>
		/// Creates and initializes a new ConfigurationModelHasbinding1RobotCnctJoint in the given partition.
		/// </summary>
		/// <param name="partition">Partition the new element belongs to.</param>
		/// <param name="rolePlayers">New element role players.</param>
		/// <param name="assignments">New element attribute assignments.</param>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasbinding1RobotCnctJoint CreateAndInitializeConfigurationModelHasbinding1RobotCnctJoint(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// This is the same path as the overload without assignments, with the attribute values
			// added. A null partition throws NullReferenceException.
			return ((global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasbinding1RobotCnctJoint)(partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasbinding1RobotCnctJoint), rolePlayers, assignments)));
		}
		#endregion // Constructors and factory methods
	}
}
