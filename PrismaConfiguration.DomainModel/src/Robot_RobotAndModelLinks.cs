/*
 * Defines the Robot_Robot domain element and a typed list view over Robot_Robot role players. It
 * also defines a creator that builds Robot_Robot from a partition and data bag, and two link
 * classes that join a ConfigurationModel to CnctJoint_CnctJoint and Actuator_Actuator children,
 * each with its own creator. Robot_Robot holds no fields: its parent property reads and rewrites
 * ConfigurationModelHasRobot links in the store, and each child property wraps a pair of role
 * GUIDs in a fresh moveable collection. Robot_RobotMoveableCollection fetches the counterpart's
 * role-player list anew on every member call and rejects any element argument that is not a
 * Robot_Robot. Every factory overload taking a Store forwards to its Partition overload with the
 * store's default partition, and that overload asks the partition's element factory to build the
 * element or link.
 */
using DomainModel = global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel;
namespace TORRADOR.DALLARIA.PrismaConfiguration.DomainModel
{
	#region Core Domain Classes
	#region Robot_Robot class
	/// <summary>
	/// A named model element whose metadata identity is given twice, in MetaObjectAttribute and in
	/// MetaClassGuidString, and the two hold the same string. Relationships are not cached in
	/// fields. Each role property below goes back to the store through link lookups or a new
	/// collection wrapper, so a value read earlier can be stale after another link change. The
	/// Store constructor places the element in the store's default partition, and the Partition
	/// constructor in the given one.
	/// </summary>
	[global::System.CLSCompliant(true)]
	[global::System.Serializable]
	[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute("16c0d5d8-5ee9-55d8-8a5f-9b86e666e57d", "Robot_Robot")]
	[global::Microsoft.VisualStudio.Modeling.MetaClassAttribute("496513e0-3686-4913-aff8-083a1b994b66")]
	public class Robot_Robot : global::Microsoft.VisualStudio.Modeling.NamedElement
	{
		#region Constructor
		/// <summary>
		/// Creates new instance of Robot_Robot
		/// Use factory methods on partition for creating.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		[global::System.Runtime.Serialization.SerializationConstructor]
		public Robot_Robot(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: 
				base(store.DefaultPartition, bag)
		{
		}
		/// <summary>
		/// Creates new instance of Robot_Robot in the given partition.
		/// Use factory methods on partition for creating.
		/// </summary>
		/// <param name="partition">Partition where new element is to be created.</param>
		/// <param name="bag">Model data bag.</param>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public Robot_Robot(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: 
				base(partition, bag)
		{
		}
		#endregion
		#region MetaClassGuid
		/// <summary>
		/// Domain Class Id for Robot_Robot
		/// </summary>
		public static readonly new global::System.Guid MetaClassGuid = new global::System.Guid(MetaClassGuidString);
		/// <summary>
		/// Metaclass Id in string form.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1802:UseLiteralsWhereAppropriate", Justification = "This code is owned by the DSL Tools and these fields must be declared as specified.")]
		public new const string MetaClassGuidString = "16c0d5d8-5ee9-55d8-8a5f-9b86e666e57d";
		#endregion
		#region Factory methods for Robot_Robot
		/// <summary>
		/// Creates a new Robot_Robot in the specified Partition.
		/// </summary>
		/// <param name="store">Store where new element is to be created.</param>
		/// <returns>Created element.</returns>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot CreateRobot_Robot(global::Microsoft.VisualStudio.Modeling.Store store)
		{
			// Uses the store's DefaultPartition, so an element created through this overload never
			// lands in any other partition of the same store. A null store fails here,
			// dereferencing DefaultPartition, before the element factory is reached.
			return CreateRobot_Robot(store.DefaultPartition);
		}
		/// <summary>
		/// Creates a new Robot_Robot using supplied attribute values.
		/// </summary>
		/// <param name="store">Store where new element is to be created.</param>
        /// <param name="assignments">List of attribute value assignments for new element.</param>
		/// <returns>Created element.</returns>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot CreateAndInitializeRobot_Robot(global::Microsoft.VisualStudio.Modeling.Store store, params global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// The params array is handed on unchanged. Calling this with no assignments passes an
			// empty array, not null, to the Partition overload below.
			return CreateAndInitializeRobot_Robot(store.DefaultPartition, assignments);
		}
		
		/// <summary>
		/// Creates a new Robot_Robot in the specified Partition.
		/// </summary>
		/// <param name="partition">Partition where new element is to be created.</param>
		/// <returns>Created element.</returns>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot CreateRobot_Robot(global::Microsoft.VisualStudio.Modeling.Partition partition)
		{
			// The factory is asked for exactly typeof(Robot_Robot). The direct cast, unlike an
			// "as", throws InvalidCastException instead of returning null if the factory hands
			// back an element of another type.
			return (global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot)partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot));
		}
		/// <summary>
		/// Creates a new Robot_Robot using supplied attribute values.
		/// </summary>
		/// <param name="partition">Partition where new element is to be created.</param>
        /// <param name="assignments">List of attribute value assignments for new element.</param>
		/// <returns>Created element.</returns>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot CreateAndInitializeRobot_Robot(global::Microsoft.VisualStudio.Modeling.Partition partition, params global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Same path as the plain factory, but the attribute assignments go to CreateElement
			// together with the type. The values are therefore applied as part of creation rather
			// than by setting properties afterwards.
			return (global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot)partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot), assignments);
		}
		#endregion
		#region Role properties
		#region ConfigurationModel
		/// <summary>
		/// Parent ConfigurationModel
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel ConfigurationModel
		{
			// Reads the parent by following the ConfigurationModelHasRobot relationship from the
			// robot's side.
			get
			{
				// The robot's own role (RobotsMetaRoleGuid) comes first and the parent's role
				// second. Because of the "as", the result is null both when no link exists and
				// when the player found is not a ConfigurationModel.
				return this.GetCounterpartRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasRobot.RobotsMetaRoleGuid, global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasRobot.ConfigurationModelMetaRoleGuid, false) as global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel;
			}
			// Keeps the robot attached to at most the one parent held in its first live link. For
			// example, with a robot linked to model A, setting B removes the A link and creates a
			// B link. Setting A again finds the existing link and changes nothing. Setting null
			// removes the A link and creates nothing.
			set
			{
				// Becomes true only when the first live link already points at the value being
				// assigned. In that case the link creation further down is skipped.
				bool alreadyRelated = false;
				// Links are gathered from the robot's side role, so these are the
				// ConfigurationModelHasRobot links in which this robot is the Robots player.
				System.Collections.IList links = this.GetElementLinks(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasRobot.RobotsMetaRoleGuid);
				// With no links there is nothing to compare or remove, and the metadata lookup of
				// the opposite role is skipped as well.
				if (links.Count > 0)
				{
					// The parent's role is resolved once, outside the loop. GetRolePlayer then
					// takes the role info object rather than the GUID.
					global::Microsoft.VisualStudio.Modeling.MetaRoleInfo oppositeRole = this.Partition.MetaDataDirectory.FindMetaRole(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasRobot.ConfigurationModelMetaRoleGuid);
					foreach (global::Microsoft.VisualStudio.Modeling.ElementLink link in links)
					{
						// Links already marked removed are passed over and do not count as the
						// current parent.
						if (!link.IsRemoved)
						{
							global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel linkedElement = link.GetRolePlayer(oppositeRole) as global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel;
							// ReferenceEquals tests identity, so a different ConfigurationModel
							// instance never counts as already related. A player that is not a
							// ConfigurationModel gives null from the "as" and falls to the removal
							// branch.
							if (linkedElement != null && object.ReferenceEquals(linkedElement, value))
							{
								alreadyRelated = true;
							}
							else
							{
								// Reached when the live link leads to another parent, or when
								// value is null. In both cases the old link is deleted before any
								// new one is made.
								link.Remove();
							}
							// Stops after the first live link whichever branch ran. Any further
							// live links in the list are neither compared nor removed.
							break;
						}
					}
				}
				// A null value has already detached the robot through the loop. This condition
				// then keeps any new link from being created, so null means "no parent".
				if (!alreadyRelated && value != null)
				{
					// Each RoleAssignment pairs a role GUID with its player. The parent fills the
					// ConfigurationModel role and this robot fills the Robots role, matching the
					// GUID pair the getter reads.
					global::Microsoft.VisualStudio.Modeling.RoleAssignment[] assignments = new global::Microsoft.VisualStudio.Modeling.RoleAssignment[]
					{
						new global::Microsoft.VisualStudio.Modeling.RoleAssignment(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasRobot.ConfigurationModelMetaRoleGuid, value),
						new global::Microsoft.VisualStudio.Modeling.RoleAssignment(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasRobot.RobotsMetaRoleGuid, this),
					};
					// The link is created in the robot's own partition, whatever partition the
					// assigned model lives in.
					this.Partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasRobot), assignments);
				}
			}
		}
		#endregion // ConfigurationModel
		#region CnctJoint
		/// <summary>
		/// MoveableCollection helper for CnctJoint_CnctJoint_Belongs_Robot_Robot.Robots
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter", Justification = "The 'Of' generic is not required for the Robot class.")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.CnctJoint_CnctJointMoveableCollection CnctJoints
		{
			// Each read builds a new wrapper object, but all wrappers for this robot see the same
			// underlying links. Two reads therefore give distinct objects listing the same joints.
			get
			{
				// The robot's role (RobotsMetaRoleGuid) is passed as the source and the joints'
				// role as the target. The collection lists the CnctJoint_CnctJoint players linked
				// to this robot through CnctJoint_CnctJoint_Belongs_Robot_Robot.
				return new global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.CnctJoint_CnctJointMoveableCollection(this, global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.CnctJoint_CnctJoint_Belongs_Robot_Robot.RobotsMetaRoleGuid, global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.CnctJoint_CnctJoint_Belongs_Robot_Robot.CnctJointsMetaRoleGuid);
			}
		}
		#endregion // CnctJoint
		#region Actuator
		/// <summary>
		/// MoveableCollection helper for Actuator_Actuator_Belongs_Robot_Robot.Robots
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter", Justification = "The 'Of' generic is not required for the Robot class.")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_ActuatorMoveableCollection Actuators
		{
			// Like CnctJoints, a new wrapper is returned on each read, and changes made through it
			// go straight to the store's links.
			get
			{
				// Source is the robot's Robots role and target is the Actuators role of
				// Actuator_Actuator_Belongs_Robot_Robot, so the list holds the actuators attached
				// to this robot.
				return new global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_ActuatorMoveableCollection(this, global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator_Belongs_Robot_Robot.RobotsMetaRoleGuid, global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator_Belongs_Robot_Robot.ActuatorsMetaRoleGuid);
			}
		}
		#endregion // Actuator
		#region Sensor
		/// <summary>
		/// MoveableCollection helper for Sensor_Sensor_Belongs_Robot_Robot.Robots
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter", Justification = "The 'Of' generic is not required for the Robot class.")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_SensorMoveableCollection Sensors
		{
			// A new wrapper on every read; it holds only the robot and the two resolved roles.
			get
			{
				// Source is the robot's Robots role and target is the Sensors role of
				// Sensor_Sensor_Belongs_Robot_Robot, following the same source-is-this-element
				// order as the other child lists.
				return new global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_SensorMoveableCollection(this, global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor_Belongs_Robot_Robot.RobotsMetaRoleGuid, global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor_Belongs_Robot_Robot.SensorsMetaRoleGuid);
			}
		}
		#endregion // Sensor
		#region binding1RobotCnctJointClassInverseDomainRole
		/// <summary>
		/// MoveableCollection helper for binding1RobotCnctJointClass.binding1RobotCnctJointClassDomainRole
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter", Justification = "The 'Of' generic is not required for the Robot class.")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.CnctJoint_CnctJointMoveableCollection ArchitecturalElementBiSourceRoleInbinding1RobotCnctJointClass
		{
			// Returns the same wrapper type as CnctJoints but over a different relationship. A
			// joint can appear here and be absent from CnctJoints, and the reverse.
			get
			{
				// The robot fills binding1RobotCnctJointClass's BiTarget role, so that GUID goes
				// first as the source. The listed joints are the players of the BiSource role.
				return new global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.CnctJoint_CnctJointMoveableCollection(this, global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.binding1RobotCnctJointClass.ArchitecturalElementBiTargetRoleInbinding1RobotCnctJointClassMetaRoleGuid, global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.binding1RobotCnctJointClass.ArchitecturalElementBiSourceRoleInbinding1RobotCnctJointClassMetaRoleGuid);
			}
		}
		#endregion // binding1RobotCnctJointClassInverseDomainRole
		#region binding2RobotCnctJointClassInverseDomainRole
		/// <summary>
		/// MoveableCollection helper for binding2RobotCnctJointClass.binding2RobotCnctJointClassDomainRole
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter", Justification = "The 'Of' generic is not required for the Robot class.")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.CnctJoint_CnctJointMoveableCollection ArchitecturalElementBiSourceRoleInbinding2RobotCnctJointClass
		{
			// Same shape as the binding1 property, but over binding2RobotCnctJointClass, so its
			// contents are independent of both other joint lists.
			get
			{
				// Again the robot's role, BiTarget, is the source and the joints' role, BiSource,
				// is the target. Swapping the two GUIDs would list the wrong side of the binding2
				// links.
				return new global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.CnctJoint_CnctJointMoveableCollection(this, global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.binding2RobotCnctJointClass.ArchitecturalElementBiTargetRoleInbinding2RobotCnctJointClassMetaRoleGuid, global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.binding2RobotCnctJointClass.ArchitecturalElementBiSourceRoleInbinding2RobotCnctJointClassMetaRoleGuid);
			}
		}
		#endregion // binding2RobotCnctJointClassInverseDomainRole
		#endregion // Role properties
	}
	#endregion // Robot_Robot class
	#region Robot_RobotMoveableCollection
	/// <summary>
	/// A strongly typed MoveableCollection of Robot_Robot instances.
	/// </summary>
	[global::System.CLSCompliant(true)]
	public sealed class Robot_RobotMoveableCollection : global::Microsoft.VisualStudio.Modeling.IMoveableCollection
	{
		/// <summary>
		/// The element whose linked players the collection shows. It is set once in the constructor
		/// and every member call starts from it.
		/// </summary>
		private global::Microsoft.VisualStudio.Modeling.ModelElement counterpartMember;
		/// <summary>
		///  Counterpart.
		/// </summary>
		public global::Microsoft.VisualStudio.Modeling.ModelElement Counterpart
		{
			// Exposed read-only; there is no setter, so a wrapper stays tied to one element for
			// its lifetime.
			get { return counterpartMember; }
		}

		/// <summary>
		/// Role played by Counterpart in the relationship, resolved from its GUID at construction.
		/// </summary>
		private global::Microsoft.VisualStudio.Modeling.MetaRoleInfo sourceRoleMember;
		/// <summary>
		///  SourceRole.
		/// </summary>
		public global::Microsoft.VisualStudio.Modeling.MetaRoleInfo SourceRole
		{
			get { return sourceRoleMember; }
		}

		/// <summary>
		/// Role played by the listed Robot_Robot elements, also resolved at construction and passed
		/// with SourceRole on every store query.
		/// </summary>
		private global::Microsoft.VisualStudio.Modeling.MetaRoleInfo targetRoleMember;
		/// <summary>
		/// TargetRole.
		/// </summary>
		public global::Microsoft.VisualStudio.Modeling.MetaRoleInfo TargetRole
		{
			get { return targetRoleMember; }
		}

		/// <summary>
		/// Strongly typed MoveableCollection.
		/// </summary>
		public Robot_RobotMoveableCollection(global::Microsoft.VisualStudio.Modeling.ModelElement counterpart, global::System.Guid sourceMetaRoleGuid, global::System.Guid targetMetaRoleGuid)
		{
			// A null counterpart throws NullReferenceException on the next line, which reads its
			// Partition, so the wrapper cannot be built without an element.
			this.counterpartMember = counterpart;
			// Both role lookups use the counterpart's partition metadata directory. The GUIDs are
			// turned into role info objects once here rather than on each call.
			this.sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			// The second GUID names the role of the elements that appear in the list, so argument
			// order must match the relationship's direction.
			this.targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
		}

		#region IEnumerable Members
		/// <summary>
		/// Enumerates the list fetched at the moment GetEnumerator is called. There is no element
		/// type check here since nothing is passed in.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1716", Justification = "Language neutral name.")]
		global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
		{
			// GetMoveableRolePlayers is called afresh rather than reusing a stored list. This is
			// the same pattern as every other member, so each call reflects the store as it is
			// then.
			return ((global::System.Collections.IEnumerable)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).GetEnumerator();
		}
		#endregion
		#region ICollection Members
		/// <summary>
		/// Copies straight from the store's list into the caller's array at the given index,
		/// without checking element types. Bounds and array type errors come from the underlying
		/// CopyTo.
		/// </summary>
		void global::System.Collections.ICollection.CopyTo(global::System.Array array, int index)
		{
			((global::System.Collections.ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).CopyTo(array, index);
		}
		/// <summary>
		/// Recounted from a newly fetched list on every read, so it changes as links are added or
		/// removed elsewhere.
		/// </summary>
		int global::System.Collections.ICollection.Count
		{
			get { return ((global::System.Collections.ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Count; }
		}
		/// <summary>
		/// Reports whatever the store's list reports; the wrapper adds no locking of its own.
		/// </summary>
		bool global::System.Collections.ICollection.IsSynchronized
		{
			get { return ((global::System.Collections.ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IsSynchronized; }
		}
		/// <summary>
		/// The sync root is that of the list fetched on this call, not of the wrapper itself.
		/// </summary>
		object global::System.Collections.ICollection.SyncRoot
		{
			get { return ((global::System.Collections.ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).SyncRoot; }
		}
		#endregion
		#region IList Members
		/// <summary>
		/// Passed through from the underlying list, so the wrapper is fixed-size exactly when the
		/// store's list is.
		/// </summary>
		bool global::System.Collections.IList.IsFixedSize
		{
			get { return ((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IsFixedSize; }
		}
		/// <summary>
		/// Passed through as well. The mutating members below do not check this flag themselves;
		/// they leave it to the underlying list.
		/// </summary>
		bool global::System.Collections.IList.IsReadOnly
		{
			get { return ((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IsReadOnly; }
		}
		/// <summary>
		/// Index-based access to the players in their current stored order.
		/// </summary>
		object global::System.Collections.IList.this[int index]
		{
			// Reading needs no type check. The untyped result is cast by the typed indexer further
			// down.
			get
			{
				// The list is fetched once and used for this single read, so the index refers to
				// the order at this moment.
				global::Microsoft.VisualStudio.Modeling.IMoveableCollection moveableCollection = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				// An out-of-range index is reported by the underlying list, not by the wrapper.
				return ((global::System.Collections.IList)moveableCollection)[index];
			}
			// Assignment replaces the element at an index after the same type gate that all
			// element-taking members use.
			set
			{
				// Accepts only a non-null value whose runtime type is Robot_Robot or derives from
				// it. A subclass instance passes, while null or any other model element fails.
				// Null gets InvalidCastException here, not an ArgumentNullException.
				if (!(value != null && (value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot) || value.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot)))))
				{
					// Thrown before the store is touched, so a rejected value leaves the list
					// unchanged.
					throw new global::System.InvalidCastException();
				}
				// The list is fetched only after the check passes, and the value is then written
				// through the IList indexer of that list.
				global::Microsoft.VisualStudio.Modeling.IMoveableCollection moveableCollection = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				((global::System.Collections.IList)moveableCollection)[index] = value;
			}
		}
		/// <summary>
		/// Appends a Robot_Robot player to the store's list and returns the index that list reports
		/// for it.
		/// </summary>
		int global::System.Collections.IList.Add(object value)
		{
			// Same gate as the indexer setter: null or a non-Robot_Robot raises
			// InvalidCastException before anything is added.
			if (!(value != null && (value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot) || value.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot)))))
			{
				throw new global::System.InvalidCastException();
			}
			// The return value comes straight from the underlying Add, so it follows that list's
			// own rules.
			return ((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Add(value);
		}
		/// <summary>
		/// Clears the store's list with no element check, since no element is passed in.
		/// </summary>
		void global::System.Collections.IList.Clear()
		{
			((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Clear();
		}
		/// <summary>
		/// Membership test over the players currently linked.
		/// </summary>
		bool global::System.Collections.IList.Contains(object value)
		{
			// Because of the type gate, Contains(null) or Contains of a foreign element type
			// throws InvalidCastException rather than returning false.
			if (!(value != null && (value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot) || value.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot)))))
			{
				throw new global::System.InvalidCastException();
			}
			return ((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Contains(value);
		}
		/// <summary>
		/// Looks up an element's position in the current order.
		/// </summary>
		int global::System.Collections.IList.IndexOf(object value)
		{
			// The same gate applies, so asking for the index of null throws instead of returning a
			// not-found value.
			if (!(value != null && (value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot) || value.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot)))))
			{
				throw new global::System.InvalidCastException();
			}
			return ((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IndexOf(value);
		}
		/// <summary>
		/// Inserts at a position after the type gate. Index range errors come from the underlying
		/// list.
		/// </summary>
		void global::System.Collections.IList.Insert(int index, object value)
		{
			// Rejects null and non-Robot_Robot values before the list is fetched, leaving the
			// store unchanged.
			if (!(value != null && (value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot) || value.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot)))))
			{
				throw new global::System.InvalidCastException();
			}
			((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Insert(index, value);
		}
		/// <summary>
		/// Removes a given player from the list, under the same gate as Add and Insert.
		/// </summary>
		void global::System.Collections.IList.Remove(object value)
		{
			// Remove(null) throws InvalidCastException here instead of being silently ignored.
			if (!(value != null && (value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot) || value.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot)))))
			{
				throw new global::System.InvalidCastException();
			}
			((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Remove(value);
		}
		/// <summary>
		/// Removes by position; with no element argument there is no type gate.
		/// </summary>
		void global::System.Collections.IList.RemoveAt(int index)
		{
			((global::System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).RemoveAt(index);
		}
		#endregion
		#region IMoveableCollection Members
		/// <summary>
		/// Moves a given player to a new position in the ordered list.
		/// </summary>
		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.Move(global::Microsoft.VisualStudio.Modeling.ModelElement rolePlayer, int newPosition)
		{
			// The role player must be a non-null Robot_Robot or subclass. Any other ModelElement
			// gets InvalidCastException before the move is tried.
			if (!(rolePlayer != null && (rolePlayer.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot) || rolePlayer.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot)))))
			{
				throw new global::System.InvalidCastException();
			}
			// The move itself, including handling of a player not in the list or an out-of-range
			// position, is left to the store's moveable collection.
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(rolePlayer, newPosition);
		}
		/// <summary>
		/// Moves by positions only, so no element is passed and no type gate is applied.
		/// </summary>
		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.Move(int oldPosition, int newPosition)
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(oldPosition, newPosition);
		}
		/// <summary>
		/// Replaces the player at a position with another one.
		/// </summary>
		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.ReplaceAt(int position, global::Microsoft.VisualStudio.Modeling.ModelElement rolePlayer)
		{
			// The incoming player passes the same Robot_Robot gate as Move, so a foreign element
			// never reaches the store.
			if (!(rolePlayer != null && (rolePlayer.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot) || rolePlayer.GetType().IsSubclassOf(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot)))))
			{
				throw new global::System.InvalidCastException();
			}
			// The replacement is carried out by the store's moveable collection, which also
			// handles the position bounds.
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).ReplaceAt(position, rolePlayer);
		}
		#endregion

		#region Typed helper methods
		/// <summary>
		/// The typed overloads cast this to the interfaces so that they run through the explicit
		/// implementations above, type gates included. Here a Robot_Robot[] target is accepted and
		/// copying is left to the untyped CopyTo.
		/// </summary>
		public void CopyTo(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot[] array, int index)
		{
			((global::System.Collections.ICollection)this).CopyTo(array, index);
		}
		/// <summary>
		/// Typed shortcut for the interface Count, which is fetched freshly on each read.
		/// </summary>
		public int Count
		{
			get { return ((global::System.Collections.ICollection)this).Count; }
		}
		/// <summary>
		/// Mirrors IList.IsReadOnly of the underlying list.
		/// </summary>
		public bool IsReadOnly
		{
			get { return ((global::System.Collections.IList)this).IsReadOnly; }
		}
		/// <summary>
		/// Typed indexer over the explicit IList indexer.
		/// </summary>
		public global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot this[int index]
		{
			// Casts the untyped element to Robot_Robot. If the stored player at that index is not
			// one, the cast throws InvalidCastException.
			get { return (global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot)((global::System.Collections.IList)this)[index]; }
			// The setter goes through the IList indexer, so a null assigned here is still rejected
			// by the type gate.
			set { ((global::System.Collections.IList)this)[index] = value; }
		}
		/// <summary>
		/// Runs through IList.Add, so the type gate still rejects a null argument even though the
		/// parameter is typed.
		/// </summary>
		public int Add(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot value)
		{
			return ((global::System.Collections.IList)this).Add(value);
		}
		/// <summary>
		/// Delegates to IList.Clear, which empties the store's list.
		/// </summary>
		public void Clear()
		{
			((global::System.Collections.IList)this).Clear();
		}
		/// <summary>
		/// Passing null still throws InvalidCastException, because the call goes through
		/// IList.Contains and its gate.
		/// </summary>
		public bool Contains(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot value)
		{
			return ((global::System.Collections.IList)this).Contains(value);
		}
		/// <summary>
		/// Like Contains, null is not answered with a not-found value but raises
		/// InvalidCastException.
		/// </summary>
		public int IndexOf(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot value)
		{
			return ((global::System.Collections.IList)this).IndexOf(value);
		}
		/// <summary>
		/// Routed through IList.Insert, so index and type rules are the same as for the untyped
		/// call.
		/// </summary>
		public void Insert(int index, global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot value)
		{
			((global::System.Collections.IList)this).Insert(index, value);
		}
		/// <summary>
		/// Routed through IList.Remove, so a null argument throws rather than being ignored.
		/// </summary>
		public void Remove(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot value)
		{
			((global::System.Collections.IList)this).Remove(value);
		}
		/// <summary>
		/// Position-based removal through IList.RemoveAt, with no type gate.
		/// </summary>
		public void RemoveAt(int index)
		{
			((global::System.Collections.IList)this).RemoveAt(index);
		}
		/// <summary>
		/// Routed through the explicit IMoveableCollection.Move, so the Robot_Robot gate applies to
		/// rolePlayer.
		/// </summary>
		public void Move(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot rolePlayer, int newPosition)
		{
			((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).Move(rolePlayer, newPosition);
		}
		/// <summary>
		/// Position-only move through the explicit interface member, with no gate.
		/// </summary>
		public void Move(int oldPosition, int newPosition)
		{
			((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).Move(oldPosition, newPosition);
		}
		/// <summary>
		/// Routed through the explicit ReplaceAt, so null or a non-Robot_Robot player throws
		/// InvalidCastException.
		/// </summary>
		public void ReplaceAt(int position, global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot rolePlayer)
		{
			((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).ReplaceAt(position, rolePlayer);
		}
		#endregion
	}
	#endregion
	#region Robot_RobotElementFactoryCreator class
	/// <summary>
	/// Singleton ElementFactoryCreator for Robot_Robot.
	/// </summary>
	[global::Microsoft.VisualStudio.Modeling.ElementFactoryCreatorForAttribute(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot))]
	public sealed class Robot_RobotElementFactoryCreator : global::Microsoft.VisualStudio.Modeling.ElementFactoryCreator
	{
		/// <summary>
		/// Constructs the singleton.
		/// </summary>
		public Robot_RobotElementFactoryCreator() : base() {}
		
		/// <summary>
		/// Create Robot_Robot with given partition and model data bag.
		/// </summary>
		/// <param name="partition">Partition where to create.</param>
		/// <param name="bag">Model data bag.</param>
		public override global::Microsoft.VisualStudio.Modeling.ModelElement Create(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		{
			// Uses the Partition constructor, so the element is placed in the partition given here
			// rather than in a store's default partition.
			return new global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot(partition, bag);
		}

		/// <summary>
		/// Returns the singleton creator.
		/// </summary>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_RobotElementFactoryCreator Instance
		{
			get { return new global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_RobotElementFactoryCreator(); }
		}
	}
	#endregion
	#region ConfigurationModelHasCnctJoint relationship
	/// <summary>
	/// A link element whose two role properties name a ConfigurationModel and a
	/// CnctJoint_CnctJoint. MetaRelationshipGuid is initialised from MetaClassGuid, which works
	/// because static fields initialise in declaration order and MetaClassGuid comes first; moved
	/// below it, MetaRelationshipGuid would read Guid.Empty. In the role metadata, the CnctJoints
	/// role is optional, unbounded and marked PropagateRemove. The ConfigurationModel role has
	/// cardinality One, is marked IsAggregate and is not navigable from.
	/// </summary>
	[global::System.CLSCompliant(true)]
	[global::System.Serializable]
	[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute("6f460c1a-755d-d8e4-ad67-65d5f519dbc8", "ConfigurationModelHasCnctJoint")]
	[global::Microsoft.VisualStudio.Modeling.MetaRelationshipAttribute("496513e0-3686-4913-aff8-083a1b994b66")]
	public class ConfigurationModelHasCnctJoint : global::Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructor, domain properties

		/// <summary>
		/// Creates a new ConfigurationModelHasCnctJoint element
		/// Use factory methods for creation on partition.
		/// </summary>
		/// <param name="store">Store this relationship is to be created in.</param>
		/// <param name="bag">Serialization constructor.</param>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		[global::System.Runtime.Serialization.SerializationConstructor]
		public ConfigurationModelHasCnctJoint(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: 
				base(store.DefaultPartition, bag)
		{
		}
		/// <summary>
		/// Creates a new ConfigurationModelHasCnctJoint element in the given partition.
		/// Use factory methods for creation on partition.
		/// </summary>
		/// <param name="partition">Partition this relationship is to be created in.</param>
		/// <param name="bag">Model data bag.</param>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public ConfigurationModelHasCnctJoint(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: 
				base(partition, bag)
		{
		}
		#endregion
		#region MetaClassGuid
		/// <summary>
		/// Domain Class Id for ConfigurationModelHasCnctJoint
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public static readonly new global::System.Guid MetaClassGuid = new global::System.Guid(MetaClassGuidString);
		/// <summary>
		/// Metaclass Id in string form.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1802:UseLiteralsWhereAppropriate", Justification = "This code is owned by the DSL Tools and these fields must be declared as specified.")]
		public new const string MetaClassGuidString = "6f460c1a-755d-d8e4-ad67-65d5f519dbc8";
		#endregion
		#region MetaRelationshipGuid
		/// <summary>
		/// Domain Relationship Id for this element
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public static readonly new global::System.Guid MetaRelationshipGuid = MetaClassGuid;
		/// <summary>
		/// Domain Relationship Id as a string.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1802:UseLiteralsWhereAppropriate", Justification = "This code is owned by the DSL Tools and these fields must be declared as specified.")]
		public new const string MetaRelationshipGuidString = "6f460c1a-755d-d8e4-ad67-65d5f519dbc8";
		#endregion
		#region Factory methods for ConfigurationModelHasCnctJoint
		/// <summary>
		/// Creates a new ConfigurationModelHasCnctJoint in the specified Partition.
		/// </summary>
		/// <param name="store">Store where new element is to be created.</param>
		/// <param name="rolePlayers">Role players used when creating the link.</param>
		/// <returns>Created element.</returns>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasCnctJoint CreateConfigurationModelHasCnctJoint(global::Microsoft.VisualStudio.Modeling.Store store, params global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// Forwards to the Partition overload with the store's default partition, passing the
			// role players unchanged.
			return CreateConfigurationModelHasCnctJoint(store.DefaultPartition, rolePlayers);
		}
		/// <summary>
		/// Creates a new ConfigurationModelHasCnctJoint using supplied attribute values.
		/// </summary>
		/// <param name="store">Store where new element is to be created.</param>
        /// <param name="rolePlayers">Role players used when creating the link.</param>
        /// <param name="assignments">List of attribute value assignments for new element.</param>
		/// <returns>Created element.</returns>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasCnctJoint CreateAndInitializeConfigurationModelHasCnctJoint(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, params global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Same forwarding as above, carrying both the role players and the attribute
			// assignments on to the Partition overload.
			return CreateAndInitializeConfigurationModelHasCnctJoint(store.DefaultPartition, rolePlayers, assignments);
		}
		
		/// <summary>
		/// Creates a new ConfigurationModelHasCnctJoint in the specified Partition.
		/// </summary>
		/// <param name="partition">Partition where new element is to be created.</param>
		/// <param name="rolePlayers">Role players used when creating the link.</param>
		/// <returns>Created element.</returns>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasCnctJoint CreateConfigurationModelHasCnctJoint(global::Microsoft.VisualStudio.Modeling.Partition partition, params global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The link is built by the element factory from the role assignments. The direct cast
			// throws InvalidCastException if anything other than this link type is returned.
			return (global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasCnctJoint)partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasCnctJoint), rolePlayers);
		}
		/// <summary>
		/// Creates a new ConfigurationModelHasCnctJoint using supplied attribute values.
		/// </summary>
		/// <param name="partition">Partition where new element is to be created.</param>
        /// <param name="rolePlayers">Role players used when creating the link.</param>
        /// <param name="assignments">List of attribute value assignments for new element.</param>
		/// <returns>Created element.</returns>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasCnctJoint CreateAndInitializeConfigurationModelHasCnctJoint(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, params global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// As the plain link factory, with the attribute assignments passed to
			// CreateElementLink together with the role players.
			return (global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasCnctJoint)partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasCnctJoint), rolePlayers, assignments);
		}
		#endregion

		#region Role properties
		#region CnctJoints
		/// <summary>
		/// Child CnctJoints
		/// Multiplicity ZeroMany: One to ZeroMany
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute("8286d046-9740-a3e4-95cf-ff46699c73c4", "ConfigurationModelHasCnctJoint.CnctJoints")]
		[global::Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=true, PropagateCopy=false, Cardinality=global::Microsoft.VisualStudio.Modeling.Cardinality.Unbounded)]
		public global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.CnctJoint_CnctJoint CnctJoints
		{
			// Reads the joint that fills the CnctJoints role of this one link. Despite the plural
			// name, the result is a single element.
			get
			{
				// A direct cast, so a player of the wrong type raises InvalidCastException here.
				// Robot_Robot's parent getter uses "as" and would return null instead.
				return (global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.CnctJoint_CnctJoint)this.GetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasCnctJoint.CnctJointsMetaRoleGuid);
			}
			// Replaces the joint at the CnctJoints end of this existing link rather than creating
			// a new link.
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
			set
			{
				// SetRolePlayer is keyed by the same role GUID the getter reads, so a value
				// written here is what the getter returns next.
				this.SetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasCnctJoint.CnctJointsMetaRoleGuid, value);
			}
		}
		#endregion // CnctJoints
		#region ConfigurationModel
		/// <summary>
		/// Parent ConfigurationModel
		/// Multiplicity One: One to Many
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute("cf85ddf4-1ece-d1e2-3171-650938abd2b7", "ConfigurationModelHasCnctJoint.ConfigurationModel")]
		[global::Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=false, IsOrdered=true, IsAggregate=true, IsNavigableFrom=false, PropagateRemove=false, PropagateCopy=false, Cardinality=global::Microsoft.VisualStudio.Modeling.Cardinality.One)]
		public global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel ConfigurationModel
		{
			// Reads the owning model at the ConfigurationModel end of the link.
			get
			{
				// Like the joint getter, this casts directly and throws on a player of the wrong
				// type instead of returning null.
				return (global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel)this.GetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasCnctJoint.ConfigurationModelMetaRoleGuid);
			}
			// Moves this link to another owning model by replacing the player of the
			// ConfigurationModel role.
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
			set
			{
				// Written under ConfigurationModelMetaRoleGuid, the same key the getter reads and
				// the MetaObjectAttribute on this property carries.
				this.SetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasCnctJoint.ConfigurationModelMetaRoleGuid, value);
			}
		}
		#endregion // ConfigurationModel
		/// <summary>
		/// MetaRole guid.
		/// </summary>
		public static readonly global::System.Guid CnctJointsMetaRoleGuid = new global::System.Guid(CnctJointsMetaRoleGuidString);
		/// <summary>
		/// MetaRole guid string.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1802:UseLiteralsWhereAppropriate", Justification = "This code is owned by the DSL Tools and these fields must be declared as specified.")]
		public const string CnctJointsMetaRoleGuidString = "8286d046-9740-a3e4-95cf-ff46699c73c4";
		/// <summary>
		/// MetaRole guid.
		/// </summary>
		public static readonly global::System.Guid ConfigurationModelMetaRoleGuid = new global::System.Guid(ConfigurationModelMetaRoleGuidString);
		/// <summary>
		/// MetaRole guid string.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1802:UseLiteralsWhereAppropriate", Justification = "This code is owned by the DSL Tools and these fields must be declared as specified.")]
		public const string ConfigurationModelMetaRoleGuidString = "cf85ddf4-1ece-d1e2-3171-650938abd2b7";
		#endregion // Role properties
	}
	#endregion

	#region ConfigurationModelHasCnctJointElementFactoryCreator class
	/// <summary>
	/// Singleton ElementFactoryCreator for ConfigurationModelHasCnctJoint.
	/// </summary>
	[global::Microsoft.VisualStudio.Modeling.ElementFactoryCreatorForAttribute(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasCnctJoint))]
	public sealed class ConfigurationModelHasCnctJointElementFactoryCreator : global::Microsoft.VisualStudio.Modeling.ElementFactoryCreator
	{
		/// <summary>
		/// Constructs the singleton.
		/// </summary>
		public ConfigurationModelHasCnctJointElementFactoryCreator() : base() {}
		
		/// <summary>
		/// Create ConfigurationModelHasCnctJoint with given partition and model data bag.
		/// </summary>
		/// <param name="partition">Partition where to create.</param>
		/// <param name="bag">Model data bag.</param>
	    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public override global::Microsoft.VisualStudio.Modeling.ModelElement Create(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		{
			// Builds the link through its Partition constructor, placing it in the partition
			// passed in.
			return new global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasCnctJoint(partition, bag);
		}

		/// <summary>
		/// Returns the singleton creator.
		/// </summary>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasCnctJointElementFactoryCreator Instance
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
			get { return new global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasCnctJointElementFactoryCreator(); }
		}
	}
	#endregion
	
	#region ConfigurationModelHasActuator relationship
	/// <summary>
	/// The actuator counterpart of ConfigurationModelHasCnctJoint, with the same layout, the same
	/// declaration-order reliance for MetaRelationshipGuid and the same role flags. The Actuators
	/// role is optional, unbounded and marked PropagateRemove. The ConfigurationModel role has
	/// cardinality One, is marked IsAggregate and is not navigable from.
	/// </summary>
	[global::System.CLSCompliant(true)]
	[global::System.Serializable]
	[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute("09442776-8478-34e0-e6aa-335b933599ad", "ConfigurationModelHasActuator")]
	[global::Microsoft.VisualStudio.Modeling.MetaRelationshipAttribute("496513e0-3686-4913-aff8-083a1b994b66")]
	public class ConfigurationModelHasActuator : global::Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructor, domain properties

		/// <summary>
		/// Creates a new ConfigurationModelHasActuator element
		/// Use factory methods for creation on partition.
		/// </summary>
		/// <param name="store">Store this relationship is to be created in.</param>
		/// <param name="bag">Serialization constructor.</param>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		[global::System.Runtime.Serialization.SerializationConstructor]
		public ConfigurationModelHasActuator(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: 
				base(store.DefaultPartition, bag)
		{
		}
		/// <summary>
		/// Creates a new ConfigurationModelHasActuator element in the given partition.
		/// Use factory methods for creation on partition.
		/// </summary>
		/// <param name="partition">Partition this relationship is to be created in.</param>
		/// <param name="bag">Model data bag.</param>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public ConfigurationModelHasActuator(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: 
				base(partition, bag)
		{
		}
		#endregion
		#region MetaClassGuid
		/// <summary>
		/// Domain Class Id for ConfigurationModelHasActuator
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public static readonly new global::System.Guid MetaClassGuid = new global::System.Guid(MetaClassGuidString);
		/// <summary>
		/// Metaclass Id in string form.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1802:UseLiteralsWhereAppropriate", Justification = "This code is owned by the DSL Tools and these fields must be declared as specified.")]
		public new const string MetaClassGuidString = "09442776-8478-34e0-e6aa-335b933599ad";
		#endregion
		#region MetaRelationshipGuid
		/// <summary>
		/// Domain Relationship Id for this element
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public static readonly new global::System.Guid MetaRelationshipGuid = MetaClassGuid;
		/// <summary>
		/// Domain Relationship Id as a string.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1802:UseLiteralsWhereAppropriate", Justification = "This code is owned by the DSL Tools and these fields must be declared as specified.")]
		public new const string MetaRelationshipGuidString = "09442776-8478-34e0-e6aa-335b933599ad";
		#endregion
		#region Factory methods for ConfigurationModelHasActuator
		/// <summary>
		/// Creates a new ConfigurationModelHasActuator in the specified Partition.
		/// </summary>
		/// <param name="store">Store where new element is to be created.</param>
		/// <param name="rolePlayers">Role players used when creating the link.</param>
		/// <returns>Created element.</returns>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator CreateConfigurationModelHasActuator(global::Microsoft.VisualStudio.Modeling.Store store, params global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// Forwards to the Partition overload with the store's default partition, passing the
			// role players on unchanged.
			return CreateConfigurationModelHasActuator(store.DefaultPartition, rolePlayers);
		}
		/// <summary>
		/// Creates a new ConfigurationModelHasActuator using supplied attribute values.
		/// </summary>
		/// <param name="store">Store where new element is to be created.</param>
        /// <param name="rolePlayers">Role players used when creating the link.</param>
        /// <param name="assignments">List of attribute value assignments for new element.</param>
		/// <returns>Created element.</returns>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator CreateAndInitializeConfigurationModelHasActuator(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, params global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Carries both the role players and the attribute assignments to the Partition
			// overload in the default partition.
			return CreateAndInitializeConfigurationModelHasActuator(store.DefaultPartition, rolePlayers, assignments);
		}
		
		/// <summary>
		/// Creates a new ConfigurationModelHasActuator in the specified Partition.
		/// </summary>
		/// <param name="partition">Partition where new element is to be created.</param>
		/// <param name="rolePlayers">Role players used when creating the link.</param>
		/// <returns>Created element.</returns>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator CreateConfigurationModelHasActuator(global::Microsoft.VisualStudio.Modeling.Partition partition, params global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers)
		{
			// The partition's factory builds the link from the role assignments, and the direct
			// cast throws InvalidCastException on an unexpected type.
			return (global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator)partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator), rolePlayers);
		}
		/// <summary>
		/// Creates a new ConfigurationModelHasActuator using supplied attribute values.
		/// </summary>
		/// <param name="partition">Partition where new element is to be created.</param>
        /// <param name="rolePlayers">Role players used when creating the link.</param>
        /// <param name="assignments">List of attribute value assignments for new element.</param>
		/// <returns>Created element.</returns>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator CreateAndInitializeConfigurationModelHasActuator(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.RoleAssignment[] rolePlayers, params global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// The attribute assignments go to CreateElementLink together with the role players, so
			// they are applied as the link is created.
			return (global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator)partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator), rolePlayers, assignments);
		}
		#endregion

		#region Role properties
		#region Actuators
		/// <summary>
		/// Child Actuators
		/// Multiplicity ZeroMany: One to ZeroMany
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute("1c84eaa2-a65c-ffdf-ce12-cccc06b931a9", "ConfigurationModelHasActuator.Actuators")]
		[global::Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=true, IsOrdered=true, IsAggregate=false, IsNavigableFrom=true, PropagateRemove=true, PropagateCopy=false, Cardinality=global::Microsoft.VisualStudio.Modeling.Cardinality.Unbounded)]
		public global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator Actuators
		{
			// Reads the single actuator at the Actuators end of this link.
			get
			{
				// The direct cast throws InvalidCastException if the player found is not an
				// Actuator_Actuator.
				return (global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator)this.GetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator.ActuatorsMetaRoleGuid);
			}
			// Swaps the actuator on this existing link; no new link is created.
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
			set
			{
				// Written under ActuatorsMetaRoleGuid, the key the getter reads, so the two stay
				// consistent.
				this.SetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator.ActuatorsMetaRoleGuid, value);
			}
		}
		#endregion // Actuators
		#region ConfigurationModel
		/// <summary>
		/// Parent ConfigurationModel
		/// Multiplicity One: One to Many
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute("56433424-0c06-62de-834b-9a1e6143f89f", "ConfigurationModelHasActuator.ConfigurationModel")]
		[global::Microsoft.VisualStudio.Modeling.MetaRoleAttribute(IsOptional=false, IsOrdered=true, IsAggregate=true, IsNavigableFrom=false, PropagateRemove=false, PropagateCopy=false, Cardinality=global::Microsoft.VisualStudio.Modeling.Cardinality.One)]
		public global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel ConfigurationModel
		{
			// Reads the owning model at the ConfigurationModel end of this actuator link.
			get
			{
				// Cast directly, so a wrong player type throws rather than yielding null.
				return (global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel)this.GetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator.ConfigurationModelMetaRoleGuid);
			}
			// Reassigns the owning model of this link by replacing its ConfigurationModel role
			// player.
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
			set
			{
				// Uses this class's own ConfigurationModelMetaRoleGuid, which is distinct from the
				// one declared on ConfigurationModelHasCnctJoint even though the names match.
				this.SetRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator.ConfigurationModelMetaRoleGuid, value);
			}
		}
		#endregion // ConfigurationModel
		/// <summary>
		/// MetaRole guid.
		/// </summary>
		public static readonly global::System.Guid ActuatorsMetaRoleGuid = new global::System.Guid(ActuatorsMetaRoleGuidString);
		/// <summary>
		/// MetaRole guid string.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1802:UseLiteralsWhereAppropriate", Justification = "This code is owned by the DSL Tools and these fields must be declared as specified.")]
		public const string ActuatorsMetaRoleGuidString = "1c84eaa2-a65c-ffdf-ce12-cccc06b931a9";
		/// <summary>
		/// MetaRole guid.
		/// </summary>
		public static readonly global::System.Guid ConfigurationModelMetaRoleGuid = new global::System.Guid(ConfigurationModelMetaRoleGuidString);
		/// <summary>
		/// MetaRole guid string.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1802:UseLiteralsWhereAppropriate", Justification = "This code is owned by the DSL Tools and these fields must be declared as specified.")]
		public const string ConfigurationModelMetaRoleGuidString = "56433424-0c06-62de-834b-9a1e6143f89f";
		#endregion // Role properties
	}
	#endregion

	#region ConfigurationModelHasActuatorElementFactoryCreator class
	/// <summary>
	/// Singleton ElementFactoryCreator for ConfigurationModelHasActuator.
	/// </summary>
	[global::Microsoft.VisualStudio.Modeling.ElementFactoryCreatorForAttribute(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator))]
	public sealed class ConfigurationModelHasActuatorElementFactoryCreator : global::Microsoft.VisualStudio.Modeling.ElementFactoryCreator
	{
		/// <summary>
		/// Constructs the singleton.
		/// </summary>
		public ConfigurationModelHasActuatorElementFactoryCreator() : base() {}
		
		/// <summary>
		/// Create ConfigurationModelHasActuator with given partition and model data bag.
		/// </summary>
		/// <param name="partition">Partition where to create.</param>
		/// <param name="bag">Model data bag.</param>
	    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
		public override global::Microsoft.VisualStudio.Modeling.ModelElement Create(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		{
			// Creates the actuator link through its Partition constructor, in the partition passed
			// in.
			return new global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuator(partition, bag);
		}

		/// <summary>
		/// Returns the singleton creator.
		/// </summary>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuatorElementFactoryCreator Instance
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DSL Tools", "9.0.0.0")]
			get { return new global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasActuatorElementFactoryCreator(); }
		}
	}
	#endregion
	#endregion // Core Domain Classes
}
