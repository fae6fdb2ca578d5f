/*
 * Defines a store link type, built on ElementLink from Microsoft.VisualStudio.Modeling, that joins
 * a CnctJoint_CnctJoint in its source role to a Robot_Robot in its target role. Instances come
 * from the static factory methods. Their Store overloads forward store.DefaultPartition to the
 * Partition overloads, which have the partition's ElementFactory create the link and cast it to
 * this type. Both role properties reach their role through a metarole GUID kept in a static field.
 * The ConfigurationModel property reads the owner through a
 * ConfigurationModelHasbinding1RobotCnctJoint link, and assigning to it keeps, replaces or removes
 * that link.
 */
namespace TORRADOR.DALLARIA.PrismaConfiguration.DomainModel
{
	using global::System;
	using global::System.Collections;
	using global::System.ComponentModel;
	using global::System.Diagnostics;
	using global::System.Reflection;
	using global::Microsoft.VisualStudio.Modeling;

	/// <summary>Relationship link between a <see cref="CnctJoint_CnctJoint"/> and a <see cref="Robot_Robot"/>.</summary>
	[CLSCompliant(true)]
	[SerializableAttribute]
	[MetaRelationship("496513e0-3686-4913-aff8-083a1b994b66")]
	[MetaObject("fcbcfce2-f592-dfd2-6043-d0d053910155", "binding1RobotCnctJointClass")]
	public class binding1RobotCnctJointClass : ElementLink
	{
		#region MetaClass/MetaRelationship methods and constructors

		/// <summary>The string form of <see cref="MetaClassGuid"/>.</summary>
		public const string MetaClassGuidString = "fcbcfce2-f592-dfd2-6043-d0d053910155";

		/// <summary>The string form of <see cref="MetaRelationshipGuid"/>.</summary>
		public const string MetaRelationshipGuidString = "fcbcfce2-f592-dfd2-6043-d0d053910155";

		/// <summary>The string form of <see cref="ArchitecturalElementBiSourceRoleInbinding1RobotCnctJointClassMetaRoleGuid"/>.</summary>
		public const string ArchitecturalElementBiSourceRoleInbinding1RobotCnctJointClassMetaRoleGuidString = "9d71b0d5-96ab-b2be-f988-d53b248cbfdf";

		/// <summary>The string form of <see cref="ArchitecturalElementBiTargetRoleInbinding1RobotCnctJointClassMetaRoleGuid"/>.</summary>
		public const string ArchitecturalElementBiTargetRoleInbinding1RobotCnctJointClassMetaRoleGuidString = "c3f1362c-da72-49bd-c759-081c0b93eed8";

		/// <summary>The <see cref="Guid"/> for <c>binding1RobotCnctJointClass</c>'s metaclass.</summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		
		/// <summary>The <see cref="Guid"/> for <c>binding1RobotCnctJointClass</c>'s metarelationship.</summary>
		public static readonly Guid MetaRelationshipGuid = binding1RobotCnctJointClass.MetaClassGuid;

        /// <summary>The <see cref="Guid"/> for the metaclass of <c>binding1RobotCnctJointClass</c>'s metarole named <c>ArchitecturalElementBiSourceRoleInbinding1RobotCnctJointClass</c>.</summary>
		public static readonly Guid ArchitecturalElementBiSourceRoleInbinding1RobotCnctJointClassMetaRoleGuid = new Guid(ArchitecturalElementBiSourceRoleInbinding1RobotCnctJointClassMetaRoleGuidString);
		
		
		/// <summary>The <see cref="Guid"/> for the metaclass of <c>binding1RobotCnctJointClass</c>'s metarole named <c>ArchitecturalElementBiTargetRoleInbinding1RobotCnctJointClass</c>.</summary>
		public static readonly Guid ArchitecturalElementBiTargetRoleInbinding1RobotCnctJointClassMetaRoleGuid = new Guid(ArchitecturalElementBiTargetRoleInbinding1RobotCnctJointClassMetaRoleGuidString);
		#endregion
		/// <summary>Convenience constructor for use in factory methods.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public binding1RobotCnctJointClass(Store store, ModelDataBag bag) : base(store.DefaultPartition, bag) { }
		
		/// <summary>Factory method for binding1RobotCnctJointClass's metaclass.</summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="Object is being added to model partition and has effectively transferred ownership.")]
        public static binding1RobotCnctJointClass Createbinding1RobotCnctJointClass(Store store, RoleAssignment[] rolePlayers) { return binding1RobotCnctJointClass.Createbinding1RobotCnctJointClass(store.DefaultPartition, rolePlayers); }
		
		/// <summary>Factory method for binding1RobotCnctJointClass's metaclass.</summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="Object is being added to model partition and has effectively transferred ownership.")]
        public static binding1RobotCnctJointClass CreateAndInitializebinding1RobotCnctJointClass(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments) { return binding1RobotCnctJointClass.CreateAndInitializebinding1RobotCnctJointClass(store.DefaultPartition, rolePlayers, assignments); }
		
		/// <summary>Convenience constructor for use in factory methods.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public binding1RobotCnctJointClass(Partition partition, ModelDataBag bag) : base(partition, bag) { }
		
		/// <summary>Factory method for binding1RobotCnctJointClass's metaclass.</summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="Object is being added to model partition and has effectively transferred ownership.")]
        public static binding1RobotCnctJointClass Createbinding1RobotCnctJointClass(Partition partition, RoleAssignment[] rolePlayers) { return (binding1RobotCnctJointClass)partition.ElementFactory.CreateElementLink(typeof(binding1RobotCnctJointClass), rolePlayers); }
		
		/// <summary>Factory method for binding1RobotCnctJointClass's metaclass.</summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="Object is being added to model partition and has effectively transferred ownership.")]
        public static binding1RobotCnctJointClass CreateAndInitializebinding1RobotCnctJointClass(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments) { return (binding1RobotCnctJointClass)partition.ElementFactory.CreateElementLink(typeof(binding1RobotCnctJointClass), rolePlayers, assignments); }

		#region Role & domain role players

		/// <summary>
		/// Gets a <see cref="CnctJoint_CnctJoint"/> playing the <c>ArchitecturalElementBiSourceRoleInbinding1RobotCnctJointClass</c> role.<br/>
		/// Sets the <see cref="CnctJoint_CnctJoint"/> playing the <c>ArchitecturalElementBiSourceRoleInbinding1RobotCnctJointClass</c> role.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
		[MetaObject("9d71b0d5-96ab-b2be-f988-d53b248cbfdf", "binding1RobotCnctJointClass.ArchitecturalElementBiSourceRoleInbinding1RobotCnctJointClass")]
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
		public TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.CnctJoint_CnctJoint ArchitecturalElementBiSourceRoleInbinding1RobotCnctJointClass
		{
			get
			{
				// A null player passes this cast as null, but a player that is not a
				// CnctJoint_CnctJoint throws InvalidCastException.
				return (TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.CnctJoint_CnctJoint)GetRolePlayer(binding1RobotCnctJointClass.ArchitecturalElementBiSourceRoleInbinding1RobotCnctJointClassMetaRoleGuid);
			}
			set
			{
				// Writes by the same source metarole GUID the getter reads, so both accessors
				// address one slot on this link.
				SetRolePlayer(binding1RobotCnctJointClass.ArchitecturalElementBiSourceRoleInbinding1RobotCnctJointClassMetaRoleGuid, value);
			}
		}

		/// <summary>
		/// Gets a <see cref="Robot_Robot"/> playing the <c>ArchitecturalElementBiTargetRoleInbinding1RobotCnctJointClass</c> role.<br/>
		/// Sets the <see cref="Robot_Robot"/> playing the <c>ArchitecturalElementBiTargetRoleInbinding1RobotCnctJointClass</c> role.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
		[MetaRole(IsOptional = true, IsOrdered = true, IsAggregate = false, IsNavigableFrom = true, PropagateRemove = false, PropagateCopy = false, Cardinality = Cardinality.Many)]
		[MetaObject("c3f1362c-da72-49bd-c759-081c0b93eed8", "binding1RobotCnctJointClass.ArchitecturalElementBiTargetRoleInbinding1RobotCnctJointClass")]
		public TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot ArchitecturalElementBiTargetRoleInbinding1RobotCnctJointClass
		{
			get
			{
				// Hard cast to Robot_Robot: a player of another type throws InvalidCastException
				// rather than yielding null.
				return (TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot)GetRolePlayer(binding1RobotCnctJointClass.ArchitecturalElementBiTargetRoleInbinding1RobotCnctJointClassMetaRoleGuid);
			}
			set
			{
				// Stores the value under the target metarole GUID that the getter above reads
				// back.
				SetRolePlayer(binding1RobotCnctJointClass.ArchitecturalElementBiTargetRoleInbinding1RobotCnctJointClassMetaRoleGuid, value);
			}
		}
		#endregion
		#region DomainRelationship implementation

		/// <summary>
		/// Gets or sets the <see cref="ConfigurationModel"/> playing the role of owner for this <see cref="binding1RobotCnctJointClass"/>.
		/// </summary>
		public TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel ConfigurationModel
		{
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes")]
			get
			{
				// Looks up the ConfigurationModel side of
				// ConfigurationModelHasbinding1RobotCnctJoint, starting from this link's
				// binding1RobotCnctJoints side. The as cast yields null both when no owner exists
				// and when the player has another type.
				return GetCounterpartRolePlayer(ConfigurationModelHasbinding1RobotCnctJoint.binding1RobotCnctJointsMetaRoleGuid, ConfigurationModelHasbinding1RobotCnctJoint.ConfigurationModelMetaRoleGuid, false) as TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel;
			}
			set
			{
                // Becomes true only when the existing owner link already points at value, which
                // stops the block below from adding a duplicate link.
                bool linkExists = false;
                // Owner links in which this element plays the child side; an element with no owner
                // yet gets an empty list and skips straight to creation.
                IList links = GetElementLinks(ConfigurationModelHasbinding1RobotCnctJoint.binding1RobotCnctJointsMetaRoleGuid);
                if (links.Count > 0)
                {
                    // Resolved once, before the loop, so that each link can be asked for its
                    // ConfigurationModel player.
                    MetaRoleInfo oppositeRoleInfo = this.Partition.MetaDataDirectory.FindMetaRole(ConfigurationModelHasbinding1RobotCnctJoint.ConfigurationModelMetaRoleGuid);
                    foreach (ElementLink link in links)
                    {
                        // Removed links still present in the list are passed over; only the first
                        // live one is examined.
                        if (!link.IsRemoved)
                        {
                            TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel currentOppositeRolePlayer = link.GetRolePlayer(oppositeRoleInfo) as TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel;
                            // Identity comparison: an equal but distinct ConfigurationModel object
                            // does not count as the current owner and causes the old link to be
                            // replaced.
                            if (currentOppositeRolePlayer != null && ReferenceEquals(currentOppositeRolePlayer,value))
                            {
                                linkExists = true;
                            }
                            else
                            {
                                // Any other live owner link is removed, which is also how
                                // assigning null detaches this link from its owner.
                                link.Remove();
                            }
                            // Exits after the first live link in either branch, so any further
                            // links are left untouched.
                            break;
                        }
                    }
                }

				// Example: with owner M, assigning M changes nothing; assigning N removes the link
				// to M and creates one to N; assigning null removes the link to M and creates
				// nothing.
				if (!linkExists && value != null)
				{
					// Each role assignment carries its metarole GUID, putting value on the owner
					// side and this link on the child side.
					RoleAssignment[] roleAssignments = new RoleAssignment[]{
						new RoleAssignment(ConfigurationModelHasbinding1RobotCnctJoint.ConfigurationModelMetaRoleGuid, value),
						new RoleAssignment(ConfigurationModelHasbinding1RobotCnctJoint.binding1RobotCnctJointsMetaRoleGuid, this)};
					// The new link is not stored anywhere here; the getter reaches it later
					// through the store.
					this.Partition.ElementFactory.CreateElementLink(typeof(ConfigurationModelHasbinding1RobotCnctJoint), roleAssignments);
				}
			}
		}
		#endregion
	}
}
