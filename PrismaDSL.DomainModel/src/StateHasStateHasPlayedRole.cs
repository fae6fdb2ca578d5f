using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Design;
using Microsoft.VisualStudio.Modeling.Diagrams;


namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	// MetaRelationship: StateHasStateHasPlayedRole
	
	/// <summary>
	/// Relationship StateHasStateHasPlayedRole.
	/// </summary>
	[CLSCompliant(true)]
	public partial class StateHasStateHasPlayedRole : global::Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructor, domain model reflection

		/// <summary>
		/// Rehydration constructor used by the store when it rebuilds this link.
		/// </summary>
		public StateHasStateHasPlayedRole(Store store, ModelDataBag bag) : base(store.DefaultPartition, bag) {}

		/// <summary>
		/// Creates a StateHasStateHasPlayedRole in the given Store.
		/// Equivalent to store.ElementFactory.CreateElement(StateHasStateHasPlayedRole.DomainClassId, rolePlayers).
		/// </summary>
		public static StateHasStateHasPlayedRole CreateStateHasStateHasPlayedRole(Store store, RoleAssignment[] rolePlayers)
		{
			// Forwards to the store's default partition.
			return CreateStateHasStateHasPlayedRole(store.DefaultPartition, rolePlayers);
		}

		/// <summary>
		/// Creates a StateHasStateHasPlayedRole using a RoleAssignment[] in the given Store and initializes attributes.
		/// Equivalent to store.ElementFactory.CreateElement(StateHasStateHasPlayedRole.DomainClassId, rolePlayers, assignments).
		/// </summary>
		public static StateHasStateHasPlayedRole CreateAndInitializeStateHasStateHasPlayedRole(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			return CreateAndInitializeStateHasStateHasPlayedRole(store.DefaultPartition, rolePlayers, assignments);
		}

		public StateHasStateHasPlayedRole(Partition partition, ModelDataBag bag) : base(partition, bag) {}

		/// <summary>
		/// Creates a StateHasStateHasPlayedRole in the given Partition.
		/// Equivalent to partition.ElementFactory.CreateElement(StateHasStateHasPlayedRole.DomainClassId, rolePlayers).
		/// </summary>
		public static StateHasStateHasPlayedRole CreateStateHasStateHasPlayedRole(Partition partition, RoleAssignment[] rolePlayers)
		{
			// The factory attaches both role players when it creates the link.
			return (StateHasStateHasPlayedRole)partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasPlayedRole), rolePlayers);
		}

		/// <summary>
		/// Creates a StateHasStateHasPlayedRole using a RoleAssignment[] in the given Partition and initializes attributes.
		/// Equivalent to partition.ElementFactory.CreateElement(StateHasStateHasPlayedRole.DomainClassId, rolePlayers, assignments).
		/// </summary>
		public static StateHasStateHasPlayedRole CreateAndInitializeStateHasStateHasPlayedRole(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			return (StateHasStateHasPlayedRole)partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasPlayedRole), rolePlayers, assignments);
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
				return GetCounterpartRolePlayer(PlayedRoleMetaRoleGuid, StateHasStateMetaRoleGuid, false) as StateHasState;
			}
			set 
			{
				bool valueWasAssigned = false;
				IList links = GetElementLinks(PlayedRoleMetaRoleGuid);
				// Remove existing links pointing the wrong way.
				if(links.Count > 0)
				{
					// Only the first link that is not removed is examined, then the loop stops.
					Debug.Assert(1 == links.Count);	// This relationship type is 1:1, so at most one link should exist.
					MetaRoleInfo counterpartRoleInfo = Partition.MetaDataDirectory.FindMetaRole(StateHasStateMetaRoleGuid);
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
						new RoleAssignment(StateHasStateMetaRoleGuid, value), 
						new RoleAssignment(PlayedRoleMetaRoleGuid, this) 
					};
					Partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasPlayedRole), newRolePlayers);
				}
			}
		}

		/// <summary>
		/// Guid for StateHasState.MetaRole
		/// </summary>
		public static readonly Guid StateHasStateMetaRoleGuid = new Guid(StateHasStateMetaRoleGuidString);

		#endregion
		#region PlayedRole CustomMetaRelationshipAccessor

		/// <summary>
		/// Implements getter and setter accessors for PlayedRole.
		/// </summary>
		public PlayedRole PlayedRole
		{
			get 
			{
				// Null when no counterpart is present.
				return GetCounterpartRolePlayer(StateHasStateMetaRoleGuid, PlayedRoleMetaRoleGuid, false) as PlayedRole;
			}
			set 
			{
				bool valueWasAssigned = false;
				IList links = GetElementLinks(StateHasStateMetaRoleGuid);
				// Remove existing links pointing the wrong way.
				if(links.Count > 0)
				{
					Debug.Assert(1 == links.Count);	// This relationship type is 1:1, so at most one link should exist.
					MetaRoleInfo counterpartRoleInfo = Partition.MetaDataDirectory.FindMetaRole(PlayedRoleMetaRoleGuid);
					foreach(ElementLink linkToRemove in links)
					{
						if(!linkToRemove.IsRemoved)
						{
							// if this link already points to the intended player, there's no work to do.
							PlayedRole wrongCounterpart = linkToRemove.GetRolePlayer(counterpartRoleInfo) as PlayedRole;
							// The same PlayedRole instance is a no-op. Any other value replaces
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
						new RoleAssignment(PlayedRoleMetaRoleGuid, value), 
						new RoleAssignment(StateHasStateMetaRoleGuid, this) 
					};
					Partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasPlayedRole), newRolePlayers);
				}
			}
		}

		/// <summary>
		/// Guid for PlayedRole.MetaRole
		/// </summary>
		public static readonly Guid PlayedRoleMetaRoleGuid = new Guid(PlayedRoleMetaRoleGuidString);

		#endregion
		#endregion
	}
}
