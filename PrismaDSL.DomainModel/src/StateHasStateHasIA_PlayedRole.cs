using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Design;
using Microsoft.VisualStudio.Modeling.Diagrams;


namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	// MetaRelationship: StateHasStateHasIA_PlayedRole
	
	/// <summary>
	/// Relationship StateHasStateHasIA_PlayedRole.
	/// </summary>
	[CLSCompliant(true)]
	public partial class StateHasStateHasIA_PlayedRole : global::Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructor, domain model reflection

		/// <summary>
		/// Rehydration constructor used by the store when it rebuilds this link.
		/// </summary>
		public StateHasStateHasIA_PlayedRole(Store store, ModelDataBag bag) : base(store.DefaultPartition, bag) {}

		/// <summary>
		/// Creates a StateHasStateHasIA_PlayedRole in the given Store.
		/// Equivalent to store.ElementFactory.CreateElement(StateHasStateHasIA_PlayedRole.DomainClassId, rolePlayers).
		/// </summary>
		public static StateHasStateHasIA_PlayedRole CreateStateHasStateHasIA_PlayedRole(Store store, RoleAssignment[] rolePlayers)
		{
			// Forwards to the store's default partition.
			return CreateStateHasStateHasIA_PlayedRole(store.DefaultPartition, rolePlayers);
		}

		/// <summary>
		/// Creates a StateHasStateHasIA_PlayedRole using a RoleAssignment[] in the given Store and initializes attributes.
		/// Equivalent to store.ElementFactory.CreateElement(StateHasStateHasIA_PlayedRole.DomainClassId, rolePlayers, assignments).
		/// </summary>
		public static StateHasStateHasIA_PlayedRole CreateAndInitializeStateHasStateHasIA_PlayedRole(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			return CreateAndInitializeStateHasStateHasIA_PlayedRole(store.DefaultPartition, rolePlayers, assignments);
		}

		public StateHasStateHasIA_PlayedRole(Partition partition, ModelDataBag bag) : base(partition, bag) {}

		/// <summary>
		/// Creates a StateHasStateHasIA_PlayedRole in the given Partition.
		/// Equivalent to partition.ElementFactory.CreateElement(StateHasStateHasIA_PlayedRole.DomainClassId, rolePlayers).
		/// </summary>
		public static StateHasStateHasIA_PlayedRole CreateStateHasStateHasIA_PlayedRole(Partition partition, RoleAssignment[] rolePlayers)
		{
			// The factory attaches both role players when it creates the link.
			return (StateHasStateHasIA_PlayedRole)partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasIA_PlayedRole), rolePlayers);
		}

		/// <summary>
		/// Creates a StateHasStateHasIA_PlayedRole using a RoleAssignment[] in the given Partition and initializes attributes.
		/// Equivalent to partition.ElementFactory.CreateElement(StateHasStateHasIA_PlayedRole.DomainClassId, rolePlayers, assignments).
		/// </summary>
		public static StateHasStateHasIA_PlayedRole CreateAndInitializeStateHasStateHasIA_PlayedRole(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			return (StateHasStateHasIA_PlayedRole)partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasIA_PlayedRole), rolePlayers, assignments);
		}
		#endregion // Constructor, domain model reflection

		#region CustomMetaRelationshipAccessors
		#region StateHasState CustomMetaRelationshipAccessor

		/// <summary>
		/// Implements getter and setter accessors for StateHasState.
		/// </summary>
		public StateHasState StateHasState
		{
			get 
			{
				// Returns null when this link has no player on the counterpart role.
				return GetCounterpartRolePlayer(StateHasStateMetaRoleGuid, IntAsp_PlayedRoleMetaRoleGuid, false) as StateHasState;
			}
			set 
			{
				bool valueWasAssigned = false;
				IList links = GetElementLinks(StateHasStateMetaRoleGuid);
				// Remove existing links pointing the wrong way.
				if(links.Count > 0)
				{
					// Only the first link that is not removed is examined, then the loop stops.
					Debug.Assert(1 == links.Count);	// This relationship type is 1:1, so at most one link should exist.
					MetaRoleInfo counterpartRoleInfo = Partition.MetaDataDirectory.FindMetaRole(IntAsp_PlayedRoleMetaRoleGuid);
					foreach(ElementLink linkToRemove in links)
					{
						if(!linkToRemove.IsRemoved)
						{
							// if this link already points to the intended player, there's no work to do.
							StateHasState wrongCounterpart = linkToRemove.GetRolePlayer(counterpartRoleInfo) as StateHasState;
							// The same instance keeps the existing link. Anything else removes it.
							if(wrongCounterpart != null && object.ReferenceEquals(wrongCounterpart, value))
							{
								valueWasAssigned = true;
							}
							else
							{
								linkToRemove.Remove();
							}
							break;
						}
					}
				}

				// Assigning null leaves no link behind.
				if(false == valueWasAssigned && value != null)
				{
					RoleAssignment[] newRolePlayers = new RoleAssignment[] 
					{ 
						new RoleAssignment(IntAsp_PlayedRoleMetaRoleGuid, value), 
						new RoleAssignment(StateHasStateMetaRoleGuid, this) 
					};
					Partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasIA_PlayedRole), newRolePlayers);
				}
			}
		}

		/// <summary>
		/// Guid for StateHasState.MetaRole
		/// </summary>
		public static readonly Guid StateHasStateMetaRoleGuid = new Guid(StateHasStateMetaRoleGuidString);

		#endregion
		#region IntAsp_PlayedRole CustomMetaRelationshipAccessor

		/// <summary>
		/// Implements getter and setter accessors for IntAsp_PlayedRole.
		/// </summary>
		public IA_PlayedRole IntAsp_PlayedRole
		{
			get 
			{
				// Null when no counterpart is present.
				return GetCounterpartRolePlayer(StateHasStateMetaRoleGuid, IntAsp_PlayedRoleMetaRoleGuid, false) as IA_PlayedRole;
			}
			set 
			{
				bool valueWasAssigned = false;
				IList links = GetElementLinks(StateHasStateMetaRoleGuid);
				// Remove existing links pointing the wrong way.
				if(links.Count > 0)
				{
					Debug.Assert(1 == links.Count);	// This relationship type is 1:1, so at most one link should exist.
					MetaRoleInfo counterpartRoleInfo = Partition.MetaDataDirectory.FindMetaRole(IntAsp_PlayedRoleMetaRoleGuid);
					foreach(ElementLink linkToRemove in links)
					{
						if(!linkToRemove.IsRemoved)
						{
							// if this link already points to the intended player, there's no work to do.
							IA_PlayedRole wrongCounterpart = linkToRemove.GetRolePlayer(counterpartRoleInfo) as IA_PlayedRole;
							// The same IA_PlayedRole instance is a no-op. Any other value replaces
							// the link.
							if(wrongCounterpart != null && object.ReferenceEquals(wrongCounterpart, value))
							{
								valueWasAssigned = true;
							}
							else
							{
								linkToRemove.Remove();
							}
							break;
						}
					}
				}

				// A link is created only for a non-null value that was not already linked.
				if(false == valueWasAssigned && value != null)
				{
					RoleAssignment[] newRolePlayers = new RoleAssignment[] 
					{ 
						new RoleAssignment(IntAsp_PlayedRoleMetaRoleGuid, value), 
						new RoleAssignment(StateHasStateMetaRoleGuid, this) 
					};
					Partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasIA_PlayedRole), newRolePlayers);
				}
			}
		}

		/// <summary>
		/// Guid for IntAsp_PlayedRole.MetaRole
		/// </summary>
		public static readonly Guid IntAsp_PlayedRoleMetaRoleGuid = new Guid(IntAsp_PlayedRoleMetaRoleGuidString);

		#endregion
		#endregion
	}
}
