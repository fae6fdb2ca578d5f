namespace TORRADOR.DALLARIA.PrismaConfiguration.DomainModel
{
	using System;
	using System.Collections;
	using Microsoft.VisualStudio.Modeling;

	#region Actuator_Actuator domain class

	/// <summary>
	/// MetaClass: Actuator_Actuator
	/// </summary>
	[Serializable]
	[MetaClass("496513e0-3686-4913-aff8-083a1b994b66")]
	[CLSCompliant(true)]
	[MetaObject("2fc3adcd-c83f-cbdf-b57a-663d7a3cc8a6", "Actuator_Actuator")]
	public class Actuator_Actuator : global::Microsoft.VisualStudio.Modeling.NamedElement
	{
		#region Constructors, domain class Id

		/// <summary>
		/// MetaClassGuid: 2fc3adcd-c83f-cbdf-b57a-663d7a3cc8a6
		/// </summary>
		public const string MetaClassGuidString = "2fc3adcd-c83f-cbdf-b57a-663d7a3cc8a6";

		/// <summary>
		/// MetaClassGuid: 2fc3adcd-c83f-cbdf-b57a-663d7a3cc8a6
		/// </summary>
		public new static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);

		/// <summary>
		/// Creates a Actuator_Actuator in the default partition of the store.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="bag">If not null, contains the custom property value assignments to be used during initialization.</param>
		public Actuator_Actuator(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag) : 
				base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Creates a Actuator_Actuator in the default partition.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		public static Actuator_Actuator CreateActuator_Actuator(global::Microsoft.VisualStudio.Modeling.Store store)
		{
			return CreateActuator_Actuator(store.DefaultPartition);
		}

		/// <summary>
		/// Creates a Actuator_Actuator in the default partition.
		/// </summary>
		/// <param name="store">Store where the element is to be created.</param>
		/// <param name="assignments">Property assignments to apply during initialization.</param>
		public static Actuator_Actuator CreateAndInitializeActuator_Actuator(global::Microsoft.VisualStudio.Modeling.Store store, params global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return CreateAndInitializeActuator_Actuator(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// Creates a Actuator_Actuator in the given partition.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="bag">If not null, contains the custom property value assignments to be used during initialization.</param>
		public Actuator_Actuator(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag) : 
				base(partition, bag)
		{
		}

		/// <summary>
		/// Creates a Actuator_Actuator in the specified partition.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		public static Actuator_Actuator CreateActuator_Actuator(global::Microsoft.VisualStudio.Modeling.Partition partition)
		{
			// Created through the partition's element factory, so the registered creator and store
			// bookkeeping are used.
			return (Actuator_Actuator)partition.ElementFactory.CreateElement(typeof(Actuator_Actuator));
		}
		/// <summary>
		/// Creates a Actuator_Actuator in the specified partition.
		/// </summary>
		/// <param name="partition">Partition where the element is to be created.</param>
		/// <param name="assignments">Property assignments to apply during initialization.</param>
		public static Actuator_Actuator CreateAndInitializeActuator_Actuator(global::Microsoft.VisualStudio.Modeling.Partition partition, params global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// Assignments are applied during creation, not afterwards.
			return (Actuator_Actuator)partition.ElementFactory.CreateElement(typeof(Actuator_Actuator), assignments);
		}
		#endregion
		#region Opposite relationships

		#region ConfigurationModelHasActuator
		public ConfigurationModel ConfigurationModel
		{
			get
			{
				// Returns null when the actuator has no link to a configuration model.
				return base.GetCounterpartRolePlayer(ConfigurationModelHasActuator.ActuatorsMetaRoleGuid, ConfigurationModelHasActuator.ConfigurationModelMetaRoleGuid, false) as ConfigurationModel;
			}
			set
			{
				bool existingLinkFound = false;
				IList linksToOldRolePlayer = base.GetElementLinks(ConfigurationModelHasActuator.ActuatorsMetaRoleGuid);
				if (linksToOldRolePlayer.Count > 0)
				{
					MetaRoleInfo roleInfo = this.Partition.MetaDataDirectory.FindMetaRole(ConfigurationModelHasActuator.ConfigurationModelMetaRoleGuid);
					foreach (ElementLink linkToOldRolePlayer in linksToOldRolePlayer)
					{
						// Links already removed but still listed are skipped, so they are not
						// compared or removed again.
						if (linkToOldRolePlayer.IsRemoved)
						{
							continue;
						}
						ConfigurationModel linkedModel = (linkToOldRolePlayer.GetRolePlayer(roleInfo) as ConfigurationModel);
						// Assigning the model already linked keeps the existing link and raises no
						// link events.
						if (linkedModel != null && (ReferenceEquals(linkedModel, value)))
						{
							existingLinkFound = true;
							break;
						}
						// The first live link to a different model is removed, and the loop then
						// stops. A null value therefore only detaches the actuator.
						linkToOldRolePlayer.Remove();
						break;
					}
				}
				// A link is created only for a non-null value that was not already linked.
				if (!existingLinkFound && value != null)
				{
					RoleAssignment[] roleAssignments = new RoleAssignment[2]{
						new RoleAssignment( ConfigurationModelHasActuator.ConfigurationModelMetaRoleGuid, value ),
					new RoleAssignment( ConfigurationModelHasActuator.ActuatorsMetaRoleGuid, this ) };
					this.Partition.ElementFactory.CreateElementLink(typeof(ConfigurationModelHasActuator), roleAssignments);
				}
			}
		}
		#endregion
		#region Actuator_Actuator_Belongs_Robot_Robot
		public Robot_Robot Robots
		{
			get
			{
				return base.GetCounterpartRolePlayer(Actuator_Actuator_Belongs_Robot_Robot.ActuatorsMetaRoleGuid, Actuator_Actuator_Belongs_Robot_Robot.RobotsMetaRoleGuid, false) as Robot_Robot;
			}
			set
			{
				// Same rules as the ConfigurationModel setter, applied to the robot link. At most
				// one live link is removed, the same robot is a no-op, and null only detaches.
				bool existingLinkFound = false;
				IList linksToOldRolePlayer = base.GetElementLinks(Actuator_Actuator_Belongs_Robot_Robot.ActuatorsMetaRoleGuid);
				if (linksToOldRolePlayer.Count > 0)
				{
					MetaRoleInfo roleInfo = this.Partition.MetaDataDirectory.FindMetaRole(Actuator_Actuator_Belongs_Robot_Robot.RobotsMetaRoleGuid);
					foreach (ElementLink linkToOldRolePlayer in linksToOldRolePlayer)
					{
						if (linkToOldRolePlayer.IsRemoved)
						{
							continue;
						}
						Robot_Robot linkedRobot = (linkToOldRolePlayer.GetRolePlayer(roleInfo) as Robot_Robot);
						// Comparison is by reference. An equal but distinct robot instance still
						// replaces the link.
						if (linkedRobot != null && (ReferenceEquals(linkedRobot, value)))
						{
							existingLinkFound = true;
							break;
						}
						linkToOldRolePlayer.Remove();
						break;
					}
				}
				if (!existingLinkFound && value != null)
				{
					RoleAssignment[] roleAssignments = new RoleAssignment[2]{
						new RoleAssignment( Actuator_Actuator_Belongs_Robot_Robot.RobotsMetaRoleGuid, value ),
					new RoleAssignment( Actuator_Actuator_Belongs_Robot_Robot.ActuatorsMetaRoleGuid, this ) };
					this.Partition.ElementFactory.CreateElementLink(typeof(Actuator_Actuator_Belongs_Robot_Robot), roleAssignments);
				}
			}
		}
		#endregion
		#endregion
		#region Collection getters

		#region attActJointActuatorCnctJointClass
		/// <summary>
		/// Returns a collection of all of the CnctJoint_CnctJoint elements currently related to this Actuator_Actuator element
		/// through instances of the attActJointActuatorCnctJointClass relationship
		/// </summary>
		public CnctJoint_CnctJointMoveableCollection ArchitecturalElementAtSourceRoleInattActJointActuatorCnctJointClass
		{
			get
			{
				// The actuator navigates from the target role toward the source role, the reverse
				// of the joint's getter, so both ends enumerate the same links.
				return new CnctJoint_CnctJointMoveableCollection(this, attActJointActuatorCnctJointClass.ArchitecturalElementAtTargetRoleInattActJointActuatorCnctJointClassMetaRoleGuid, attActJointActuatorCnctJointClass.ArchitecturalElementAtSourceRoleInattActJointActuatorCnctJointClassMetaRoleGuid);
			}
		}
		#endregion
		#endregion
	}
	#endregion
}
