namespace TORRADOR.DALLARIA.PrismaConfiguration.DomainModel
{
	using System;
	using System.Collections;
	using Microsoft.VisualStudio.Modeling;

// Left out of the build: this class is built from its other copy, in 001 src/DomainModel.cs.
#if OTHER_COPY
	#region CnctJoint_CnctJoint domain class

	/// <summary>
	/// MetaClass: CnctJoint_CnctJoint
	/// </summary>
	[Serializable]
	[MetaClass("496513e0-3686-4913-aff8-083a1b994b66")]
	[CLSCompliant(true)]
	[MetaObject("a905569d-db07-3ae3-63a0-322750a4a3bd", "CnctJoint_CnctJoint")]
	public class CnctJoint_CnctJoint : global::Microsoft.VisualStudio.Modeling.NamedElement
	{
		#region Constructors, domain class Id

		/// <summary>
		/// MetaClassGuid: a905569d-db07-3ae3-63a0-322750a4a3bd
		/// </summary>
		public const string MetaClassGuidString = "a905569d-db07-3ae3-63a0-322750a4a3bd";

		/// <summary>
		/// MetaClassGuid: a905569d-db07-3ae3-63a0-322750a4a3bd
		/// </summary>
		public new static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);

		/// <summary>
		/// Creates a CnctJoint_CnctJoint in the default partition of the store.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="bag">If not null, contains the custom property value assignments to be used during initialization.</param>
		public CnctJoint_CnctJoint(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag) : 
				base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Creates a CnctJoint_CnctJoint in the default partition.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		public static CnctJoint_CnctJoint CreateCnctJoint_CnctJoint(global::Microsoft.VisualStudio.Modeling.Store store)
		{
			return CreateCnctJoint_CnctJoint(store.DefaultPartition);
		}

		/// <summary>
		/// Creates a CnctJoint_CnctJoint in the default partition.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="assignments">Property assignments to apply during initialization.</param>
		public static CnctJoint_CnctJoint CreateAndInitializeCnctJoint_CnctJoint(global::Microsoft.VisualStudio.Modeling.Store store, params global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return CreateAndInitializeCnctJoint_CnctJoint(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// Creates a CnctJoint_CnctJoint in the given partition.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="bag">If not null, contains the custom property value assignments to be used during initialization.</param>
		public CnctJoint_CnctJoint(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag) : 
				base(partition, bag)
		{
		}

		/// <summary>
		/// Creates a CnctJoint_CnctJoint in the specified partition.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		public static CnctJoint_CnctJoint CreateCnctJoint_CnctJoint(global::Microsoft.VisualStudio.Modeling.Partition partition)
		{
			// Construction goes through the partition's element factory instead of the
			// constructor, so the registered creator and store bookkeeping run.
			return (CnctJoint_CnctJoint)partition.ElementFactory.CreateElement(typeof(CnctJoint_CnctJoint));
		}
		/// <summary>
		/// Creates a CnctJoint_CnctJoint in the specified partition.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="assignments">Property assignments to apply during initialization.</param>
		public static CnctJoint_CnctJoint CreateAndInitializeCnctJoint_CnctJoint(global::Microsoft.VisualStudio.Modeling.Partition partition, params global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Assignments are applied as part of creation, so the element never exists in the
			// store with only default values.
			return (CnctJoint_CnctJoint)partition.ElementFactory.CreateElement(typeof(CnctJoint_CnctJoint), assignments);
		}
		#endregion
		#region Properties
		#region CoordinationCoordJoint_halfSteps

		/// <summary>
		/// MetaAttributeInfo: CoordinationCoordJoint_halfSteps
		/// Domain Name: LongDomain
		/// Property storage handler for CoordinationCoordJoint_halfSteps.
		/// </summary>
		[CLSCompliant(false)]
		public sealed class CnctJoint_CnctJointCoordinationCoordJoint_halfStepsFieldHandler : TypedModelElementInlineFieldHandler<CnctJoint_CnctJoint, long>
		{
			private CnctJoint_CnctJointCoordinationCoordJoint_halfStepsFieldHandler() {}

			public static CnctJoint_CnctJointCoordinationCoordJoint_halfStepsFieldHandler Instance
			{
				get
				{
					// The static field below is initialised from this getter. While that
					// initialiser runs the field is still null, so a new handler is built. After
					// that the cached instance is returned.
					return cnctJoint_CnctJointCoordinationCoordJoint_halfStepsFieldHandler ?? new CnctJoint_CnctJointCoordinationCoordJoint_halfStepsFieldHandler();
				}
			}

			public sealed override Guid Id
			{
				get
				{
					return CoordinationCoordJoint_halfStepsMetaAttributeGuid;
				}
			}

			protected sealed override long GetValue(CnctJoint_CnctJoint element)
			{
				return element.coordinationCoordJoint_halfStepsPropertyStorage;
			}
			protected sealed override bool SetValue(CnctJoint_CnctJoint element, long value, CommandFactory commandFactory, bool allowDuplicates, ref long oldValue)
			{
				// The previous value is always reported back through oldValue, even when nothing
				// changes, so callers can record the prior state.
				oldValue = element.coordinationCoordJoint_halfStepsPropertyStorage;
				// With allowDuplicates false, as the property setter passes, writing an equal
				// value returns false and raises no change notifications.
				if (allowDuplicates || oldValue != value)
				{
					// Changing is raised before the field is written and Changed after it, so
					// listeners see the old value first and then the new one.
					OnValueChanging(element, oldValue, value);
					element.coordinationCoordJoint_halfStepsPropertyStorage = value;
					OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
		}
		private static CnctJoint_CnctJointCoordinationCoordJoint_halfStepsFieldHandler cnctJoint_CnctJointCoordinationCoordJoint_halfStepsFieldHandler = CnctJoint_CnctJointCoordinationCoordJoint_halfStepsFieldHandler.Instance;
		public const string CoordinationCoordJoint_halfStepsMetaAttributeGuidString = "fe988849-d630-438f-b730-e0ad8d371dc0";
		public static readonly Guid CoordinationCoordJoint_halfStepsMetaAttributeGuid = new Guid(CoordinationCoordJoint_halfStepsMetaAttributeGuidString);

		#region Storage and default value handling for CoordinationCoordJoint_halfSteps

		/// <summary>
		/// A new joint starts at zero half-steps. Any long value is accepted, with no range check.
		/// </summary>
		private long coordinationCoordJoint_halfStepsPropertyStorage = (long) 0L;

		/// <summary>
		/// Get the value of the CoordinationCoordJoint_halfSteps property.
		/// </summary>
		[MetaAttribute(FieldHandlerType = typeof(CnctJoint_CnctJointCoordinationCoordJoint_halfStepsFieldHandler))]
		[MetaObject("fe988849-d630-438f-b730-e0ad8d371dc0", "CnctJoint_CnctJoint.CoordinationCoordJoint_halfSteps")]
		[LongDomain]
		public long CoordinationCoordJoint_halfSteps
		{

			get
			{
				return coordinationCoordJoint_halfStepsPropertyStorage;
			}

			set
			{
				// Writes go through the field handler rather than straight into the field, so the
				// change is recorded by the store's transaction and its notifications. Reads come
				// directly from the field.
				cnctJoint_CnctJointCoordinationCoordJoint_halfStepsFieldHandler.SetFieldValue(this, value, false, TransactionManager.CommandFactory);
			}
		}
		#endregion
		#endregion
		#endregion
		#region Opposite relationships

		#region ConfigurationModelHasCnctJoint
		public ConfigurationModel ConfigurationModel
		{
			get
			{
				// Resolves the model on the other end of the link from this joint's role. The
				// result is null when no link exists.
				return base.GetCounterpartRolePlayer(ConfigurationModelHasCnctJoint.CnctJointsMetaRoleGuid, ConfigurationModelHasCnctJoint.ConfigurationModelMetaRoleGuid, false) as ConfigurationModel;
			}
			set
			{
				// Replacing the owning model: the first live link is either kept, when it already
				// points at the new value, or removed. The loop stops after that one link either
				// way, so the most a single assignment removes is one link.
				bool existingLinkFound = false;
				IList linksToOldRolePlayer = base.GetElementLinks(ConfigurationModelHasCnctJoint.CnctJointsMetaRoleGuid);
				if (linksToOldRolePlayer.Count > 0)
				{
					MetaRoleInfo roleInfo = this.Partition.MetaDataDirectory.FindMetaRole(ConfigurationModelHasCnctJoint.ConfigurationModelMetaRoleGuid);
					foreach (ElementLink linkToOldRolePlayer in linksToOldRolePlayer)
					{
						// Links already removed in the current transaction can still be in the
						// list. They are skipped so they are neither compared nor removed twice.
						if (linkToOldRolePlayer.IsRemoved)
						{
							continue;
						}
						ConfigurationModel testRolePlayer = (linkToOldRolePlayer.GetRolePlayer(roleInfo) as ConfigurationModel);
						// Comparison is by reference, so assigning the model that is already
						// linked leaves the link untouched and raises no change events.
						if (testRolePlayer != null && (ReferenceEquals(testRolePlayer, value)))
						{
							existingLinkFound = true;
							break;
						}
						// The old link is removed before the new one is created. A null value
						// therefore only detaches the joint, because no new link follows.
						linkToOldRolePlayer.Remove();
						break;
					}
				}
				// A new link is created only when no matching link was found and a model was
				// actually given.
				if (!existingLinkFound && value != null)
				{
					// The two role assignments name the model side and the joint side of the new
					// link.
					RoleAssignment[] roleAssignments = new RoleAssignment[2]{
						new RoleAssignment( ConfigurationModelHasCnctJoint.ConfigurationModelMetaRoleGuid, value ),
					new RoleAssignment( ConfigurationModelHasCnctJoint.CnctJointsMetaRoleGuid, this ) };
					this.Partition.ElementFactory.CreateElementLink(typeof(ConfigurationModelHasCnctJoint), roleAssignments);
				}
			}
		}
		#endregion
		#region CnctJoint_CnctJoint_Belongs_Robot_Robot
		public Robot_Robot Robots
		{
			get
			{
				// Returns the linked robot, or null when the joint has no link to a robot.
				return base.GetCounterpartRolePlayer(CnctJoint_CnctJoint_Belongs_Robot_Robot.CnctJointsMetaRoleGuid, CnctJoint_CnctJoint_Belongs_Robot_Robot.RobotsMetaRoleGuid, false) as Robot_Robot;
			}
			set
			{
				// Same pattern as the ConfigurationModel setter, applied to the robot
				// relationship. At most one live link is removed per assignment, assigning the
				// current robot is a no-op, and null only detaches.
				bool existingLinkFound = false;
				IList linksToOldRolePlayer = base.GetElementLinks(CnctJoint_CnctJoint_Belongs_Robot_Robot.CnctJointsMetaRoleGuid);
				if (linksToOldRolePlayer.Count > 0)
				{
					MetaRoleInfo roleInfo = this.Partition.MetaDataDirectory.FindMetaRole(CnctJoint_CnctJoint_Belongs_Robot_Robot.RobotsMetaRoleGuid);
					foreach (ElementLink linkToOldRolePlayer in linksToOldRolePlayer)
					{
						if (linkToOldRolePlayer.IsRemoved)
						{
							continue;
						}
						Robot_Robot testRolePlayer = (linkToOldRolePlayer.GetRolePlayer(roleInfo) as Robot_Robot);
						// Reference equality means the same robot keeps its existing link and no
						// link events fire.
						if (testRolePlayer != null && (ReferenceEquals(testRolePlayer, value)))
						{
							existingLinkFound = true;
							break;
						}
						linkToOldRolePlayer.Remove();
						break;
					}
				}
				// A link to the robot is created only when the value is non-null and no link to
				// that same robot exists.
				if (!existingLinkFound && value != null)
				{
					RoleAssignment[] roleAssignments = new RoleAssignment[2]{
						new RoleAssignment( CnctJoint_CnctJoint_Belongs_Robot_Robot.RobotsMetaRoleGuid, value ),
					new RoleAssignment( CnctJoint_CnctJoint_Belongs_Robot_Robot.CnctJointsMetaRoleGuid, this ) };
					this.Partition.ElementFactory.CreateElementLink(typeof(CnctJoint_CnctJoint_Belongs_Robot_Robot), roleAssignments);
				}
			}
		}
		#endregion
		#endregion
		#region Collection getters

		#region attActJointActuatorCnctJointClass
		/// <summary>
		/// Returns a collection of all of the Actuator_Actuator elements currently related to this CnctJoint_CnctJoint element
		/// through instances of the attActJointActuatorCnctJointClass relationship
		/// </summary>
		public Actuator_ActuatorMoveableCollection ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClass
		{
			get
			{
				// A new wrapper is built on every read, and it holds no copy of the elements. Each
				// operation asks the store again for the live role players.
				return new Actuator_ActuatorMoveableCollection(this, attActJointActuatorCnctJointClass.ArchitecturalElementAtSourceRoleInattActJointActuatorCnctJointClassMetaRoleGuid, attActJointActuatorCnctJointClass.ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClassMetaRoleGuid);
			}
		}
		#endregion
		#region binding1RobotCnctJointClass
		/// <summary>
		/// Returns a collection of all of the Robot_Robot elements currently related to this CnctJoint_CnctJoint element
		/// through instances of the binding1RobotCnctJointClass relationship
		/// </summary>
		public Robot_RobotMoveableCollection ArchitecturalElementBiTargetRoleInbinding1RobotCnctJointClass
		{
			get
			{
				return new Robot_RobotMoveableCollection(this, binding1RobotCnctJointClass.ArchitecturalElementBiSourceRoleInbinding1RobotCnctJointClassMetaRoleGuid, binding1RobotCnctJointClass.ArchitecturalElementBiTargetRoleInbinding1RobotCnctJointClassMetaRoleGuid);
			}
		}
		#endregion
		#region AttSenJointCnctJointSensorClass
		/// <summary>
		/// Returns a collection of all of the Sensor_Sensor elements currently related to this CnctJoint_CnctJoint element
		/// through instances of the AttSenJointCnctJointSensorClass relationship
		/// </summary>
		public Sensor_SensorMoveableCollection ArchitecturalElementAtSourceRoleInAttSenJointCnctJointSensorClass
		{
			get
			{
				// For the sensor relationship the joint plays the opposite role. The source and
				// target role arguments are swapped relative to the other getters.
				return new Sensor_SensorMoveableCollection(this, AttSenJointCnctJointSensorClass.ArchitecturalElementAtTargetRoleInAttSenJointCnctJointSensorClassMetaRoleGuid, AttSenJointCnctJointSensorClass.ArchitecturalElementAtSourceRoleInAttSenJointCnctJointSensorClassMetaRoleGuid);
			}
		}
		#endregion
		#region binding2RobotCnctJointClass
		/// <summary>
		/// Returns a collection of all of the Robot_Robot elements currently related to this CnctJoint_CnctJoint element
		/// through instances of the binding2RobotCnctJointClass relationship
		/// </summary>
		public Robot_RobotMoveableCollection ArchitecturalElementBiTargetRoleInbinding2RobotCnctJointClass
		{
			get
			{
				return new Robot_RobotMoveableCollection(this, binding2RobotCnctJointClass.ArchitecturalElementBiSourceRoleInbinding2RobotCnctJointClassMetaRoleGuid, binding2RobotCnctJointClass.ArchitecturalElementBiTargetRoleInbinding2RobotCnctJointClassMetaRoleGuid);
			}
		}
		#endregion
		#endregion
	}
	#endregion
#endif
	#region CnctJoint_CnctJointMoveableCollection

	/// <summary>
	/// A strongly-typed collection of CnctJoint_CnctJoint instances.
	/// </summary>
	[CLSCompliant(true)]
	public sealed class CnctJoint_CnctJointMoveableCollection : global::System.Collections.IList, global::Microsoft.VisualStudio.Modeling.IMoveableCollection
	{
		#region Member variables and properties
		private ModelElement counterpartMember;
		private MetaRoleInfo sourceRoleMember;
		private MetaRoleInfo targetRoleMember;
		/// <summary>
		/// Gets the other ModelElement of the relationship(s) represented by this collection
		/// </summary>
		public ModelElement Counterpart
		{
			get
			{
				return this.counterpartMember;
			}
		}
		/// <summary>
		/// Gets the role from which navigation occurs
		/// </summary>
		public MetaRoleInfo SourceRole
		{
			get
			{
				return this.sourceRoleMember;
			}
		}
		/// <summary>
		/// Gets the role to which navigation occurs
		/// </summary>
		public MetaRoleInfo TargetRole
		{
			get
			{
				return this.targetRoleMember;
			}
		}
		#endregion
		#region Constructor
		/// <summary>
		/// CnctJoint_CnctJointMoveableCollection constructor to initialize the member variables.
		/// </summary>
		/// <param name="counterpart">Other ModelElement of the relationship</param>
		/// <param name="sourceMetaRoleGuid">Role from which navigation occurs</param>
		/// <param name="targetMetaRoleGuid">Role to which navigation occurs</param>
		public CnctJoint_CnctJointMoveableCollection(ModelElement counterpart, System.Guid sourceMetaRoleGuid, System.Guid targetMetaRoleGuid)
		{
			this.counterpartMember = counterpart;
			// The role Guids are resolved once, when the collection is built. Every later call
			// navigates from the counterpart element using these two roles.
			this.sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			this.targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
		}
		#endregion
		#region IList implementation
		IEnumerator IEnumerable.GetEnumerator()
		{
			// No items are cached here. Each member fetches the current role-player list from the
			// store, so results always reflect the model at the moment of the call.
			return Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).GetEnumerator();
		}
		void ICollection.CopyTo(Array array, int index)
		{
			Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).CopyTo(array, index);
		}
		int ICollection.Count
		{
			get
			{
				return Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Count;
			}
		}
		bool ICollection.IsSynchronized
		{
			get
			{
				return Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).IsSynchronized;
			}
		}
		object ICollection.SyncRoot
		{
			get
			{
				return Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).SyncRoot;
			}
		}
		bool IList.IsFixedSize
		{
			get
			{
				return Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).IsFixedSize;
			}
		}
		bool IList.IsReadOnly
		{
			get
			{
				return Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).IsReadOnly;
			}
		}
		object IList.this[int index]
		{
			get
			{
				IMoveableCollection collection = Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole);
				return collection[index];
			}
			set
			{
				// Only a CnctJoint_CnctJoint or a subclass may be stored. A null or any other type
				// throws InvalidCastException before the store is touched.
				if (value == null || (value.GetType() != typeof(CnctJoint_CnctJoint) && !value.GetType().IsSubclassOf(typeof(CnctJoint_CnctJoint))))
				{
					throw new global::System.InvalidCastException();
				}
				IMoveableCollection collection = Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole);
				collection[index] = value;
			}
		}
		int IList.Add(object value)
		{
			// The same type check as the indexer applies, so adding a null or an unrelated element
			// throws instead of creating a link.
			if (value == null || (value.GetType() != typeof(CnctJoint_CnctJoint) && !value.GetType().IsSubclassOf(typeof(CnctJoint_CnctJoint))))
			{
				throw new global::System.InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Add(value);
		}
		void IList.Clear()
		{
			Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Clear();
		}
		bool IList.Contains(object value)
		{
			// Contains and IndexOf also throw for null or a foreign type, rather than returning
			// false or -1.
			if (value == null || (value.GetType() != typeof(CnctJoint_CnctJoint) && !value.GetType().IsSubclassOf(typeof(CnctJoint_CnctJoint))))
			{
				throw new global::System.InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Contains(value);
		}
		int IList.IndexOf(object value)
		{
			if (value == null || (value.GetType() != typeof(CnctJoint_CnctJoint) && !value.GetType().IsSubclassOf(typeof(CnctJoint_CnctJoint))))
			{
				throw new global::System.InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).IndexOf(value);
		}
		void IList.Insert(int index, object value)
		{
			if (value == null || (value.GetType() != typeof(CnctJoint_CnctJoint) && !value.GetType().IsSubclassOf(typeof(CnctJoint_CnctJoint))))
			{
				throw new global::System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Insert(index, value);
		}
		void IList.Remove(object value)
		{
			if (value == null || (value.GetType() != typeof(CnctJoint_CnctJoint) && !value.GetType().IsSubclassOf(typeof(CnctJoint_CnctJoint))))
			{
				throw new global::System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Remove(value);
		}
		void IList.RemoveAt(int index)
		{
			Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).RemoveAt(index);
		}
		void IMoveableCollection.Move(ModelElement rolePlayer, int newPosition)
		{
			// Moves by element are checked for type. The index-based Move overload below does no
			// check, because it takes no element.
			if (rolePlayer == null || (rolePlayer.GetType() != typeof(CnctJoint_CnctJoint) && !rolePlayer.GetType().IsSubclassOf(typeof(CnctJoint_CnctJoint))))
			{
				throw new global::System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Move(rolePlayer, newPosition);
		}
		void IMoveableCollection.Move(int oldPosition, int newPosition)
		{
			Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Move(oldPosition, newPosition);
		}
		void IMoveableCollection.ReplaceAt(int position, ModelElement rolePlayer)
		{
			if (rolePlayer == null || (rolePlayer.GetType() != typeof(CnctJoint_CnctJoint) && !rolePlayer.GetType().IsSubclassOf(typeof(CnctJoint_CnctJoint))))
			{
				throw new global::System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).ReplaceAt(position, rolePlayer);
		}
		#endregion
		#region Custom implementation
		/// <summary>
		/// Copy the contents of an IList to an array
		/// </summary>
		/// <param name="array">The destination array</param>
		/// <param name="index">Starting position in the array</param>
		public void CopyTo(CnctJoint_CnctJoint[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}

		/// <summary>
		/// Number of elements in the current collection instance.
		/// </summary>
		public int Count
		{
			get
			{
				return ((ICollection)this).Count;
			}
		}
		/// <summary>
		/// Read-only indicator.
		/// </summary>
		public bool IsReadOnly
		{
			get
			{
				return ((IList)this).IsReadOnly;
			}
		}

		/// <summary>
		/// Strongly typed accessor.
		/// </summary>
		public CnctJoint_CnctJoint this[int index]
		{
			get
			{
				// The cast cannot fail for elements placed through this wrapper, because every
				// write path checks the type first.
				return (CnctJoint_CnctJoint)((IList)this)[index];
			}
			set
			{
				((IList)this)[index] = value;
			}
		}
		/// <summary>
		/// Strongly typed IList.Add.
		/// </summary>
		public int Add(CnctJoint_CnctJoint value)
		{
			return ((IList)this).Add(value);
		}

		/// <summary>
		/// Clear collection
		/// </summary>
		public void Clear()
		{
			((IList)this).Clear();
		}

		/// <summary>
		/// Strongly typed IList.Contains.
		/// </summary>
		public bool Contains(CnctJoint_CnctJoint value)
		{
			return ((IList)this).Contains(value);
		}

		/// <summary>
		/// Strongly typed IList.IndexOf.
		/// </summary>
		public int IndexOf(CnctJoint_CnctJoint value)
		{
			return ((IList)this).IndexOf(value);
		}

		/// <summary>
		/// Strongly typed IList.Insert.
		/// </summary>
		public void Insert(int index, CnctJoint_CnctJoint value)
		{
			((IList)this).Insert(index, value);
		}

		/// <summary>
		/// Strongly typed IList.Remove.
		/// </summary>
		public void Remove(CnctJoint_CnctJoint value)
		{
			((IList)this).Remove(value);
		}

		/// <summary>
		/// Remove a element at position
		/// </summary>
		public void RemoveAt(int index)
		{
			((IList)this).RemoveAt(index);
		}

		/// <summary>
		/// Strongly typed IMoveableCollection.Move.
		/// </summary>
		public void Move(CnctJoint_CnctJoint rolePlayer, int newPosition)
		{
			((IMoveableCollection)this).Move(rolePlayer, newPosition);
		}

		/// <summary>
		/// Strongly typed IMoveableCollection.Move.
		/// </summary>
		public void Move(int oldPosition, int newPosition)
		{
			((IMoveableCollection)this).Move(oldPosition, newPosition);
		}

		/// <summary>
		/// Strongly typed IMoveableCollection.ReplaceAt.
		/// </summary>
		public void ReplaceAt(int position, CnctJoint_CnctJoint rolePlayer)
		{
			((IMoveableCollection)this).ReplaceAt(position, rolePlayer);
		}
		#endregion
	}
	#endregion
	#region CnctJoint_CnctJointElementFactoryCreator
	/// <summary>
	/// This attribute registers the creator with the element factory, which is how
	/// CreateElement(typeof(CnctJoint_CnctJoint)) above ends up constructing this class.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(CnctJoint_CnctJoint))]
	public sealed class CnctJoint_CnctJointElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Create a new domain element instance.
		/// </summary>
		/// <param name="partition">Partition where the element belongs.</param>
		/// <param name="bag">Memento containing custom property values used to initialize the element.</param>
		public sealed override ModelElement Create(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		{
			return new CnctJoint_CnctJoint(partition, bag);
		}
		
		/// <summary>
		/// Return an ElementFactoryCreator instance
		/// </summary>
		/// <value>An ElementFactoryCreator instance </value>
		public static CnctJoint_CnctJointElementFactoryCreator Instance
		{
			get
			{
				// Each read of Instance returns a fresh creator. The creator holds no state, so
				// separate instances behave the same.
				return new CnctJoint_CnctJointElementFactoryCreator();
			}
		}
	}
	#endregion
}
