using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Design;
using Microsoft.VisualStudio.Modeling.Diagrams;


namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	// MetaRelationship: StateHasStateHasIntegration_AService
	
	/// <summary>
	/// Relationship StateHasStateHasIntegration_AService.
	/// </summary>
	[CLSCompliant(true)]
	public partial class StateHasStateHasIntegration_AService : global::Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructor, domain model reflection

		/// <summary>
		/// Rehydration constructor used by the store when it rebuilds this link.
		/// </summary>
		public StateHasStateHasIntegration_AService(Store store, ModelDataBag bag) : base(store.DefaultPartition, bag) {}

		/// <summary>
		/// Creates a StateHasStateHasIntegration_AService in the given Store.
		/// Equivalent to store.ElementFactory.CreateElement(StateHasStateHasIntegration_AService.DomainClassId, rolePlayers).
		/// </summary>
		public static StateHasStateHasIntegration_AService CreateStateHasStateHasIntegration_AService(Store store, RoleAssignment[] rolePlayers)
		{
			// Forwards to the store's default partition.
			return CreateStateHasStateHasIntegration_AService(store.DefaultPartition, rolePlayers);
		}

		/// <summary>
		/// Creates a StateHasStateHasIntegration_AService using a RoleAssignment[] in the given Store and initializes attributes.
		/// Equivalent to store.ElementFactory.CreateElement(StateHasStateHasIntegration_AService.DomainClassId, rolePlayers, assignments).
		/// </summary>
		public static StateHasStateHasIntegration_AService CreateAndInitializeStateHasStateHasIntegration_AService(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			return CreateAndInitializeStateHasStateHasIntegration_AService(store.DefaultPartition, rolePlayers, assignments);
		}

		public StateHasStateHasIntegration_AService(Partition partition, ModelDataBag bag) : base(partition, bag) {}

		/// <summary>
		/// Creates a StateHasStateHasIntegration_AService in the given Partition.
		/// Equivalent to partition.ElementFactory.CreateElement(StateHasStateHasIntegration_AService.DomainClassId, rolePlayers).
		/// </summary>
		public static StateHasStateHasIntegration_AService CreateStateHasStateHasIntegration_AService(Partition partition, RoleAssignment[] rolePlayers)
		{
			// The factory attaches both role players when it creates the link.
			return (StateHasStateHasIntegration_AService)partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasIntegration_AService), rolePlayers);
		}

		/// <summary>
		/// Creates a StateHasStateHasIntegration_AService using a RoleAssignment[] in the given Partition and initializes attributes.
		/// Equivalent to partition.ElementFactory.CreateElement(StateHasStateHasIntegration_AService.DomainClassId, rolePlayers, assignments).
		/// </summary>
		public static StateHasStateHasIntegration_AService CreateAndInitializeStateHasStateHasIntegration_AService(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			return (StateHasStateHasIntegration_AService)partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasIntegration_AService), rolePlayers, assignments);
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
				return GetCounterpartRolePlayer(StateHasStateMetaRoleGuid, Integration_AServiceMetaRoleGuid, false) as StateHasState;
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
					MetaRoleInfo counterpartRoleInfo = Partition.MetaDataDirectory.FindMetaRole(Integration_AServiceMetaRoleGuid);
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
						new RoleAssignment(Integration_AServiceMetaRoleGuid, value), 
						new RoleAssignment(StateHasStateMetaRoleGuid, this) 
					};
					Partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasIntegration_AService), newRolePlayers);
				}
			}
		}

		/// <summary>
		/// Guid for StateHasState.MetaRole
		/// </summary>
		public static readonly Guid StateHasStateMetaRoleGuid = new Guid(StateHasStateMetaRoleGuidString);

		#endregion
		#region Integration_AService CustomMetaRelationshipAccessor

		/// <summary>
		/// Implements getter and setter accessors for Integration_AService.
		/// </summary>
		public Integration_AService Integration_AService
		{
			get 
			{
				// Null when no counterpart is present.
				return GetCounterpartRolePlayer(StateHasStateMetaRoleGuid, Integration_AServiceMetaRoleGuid, false) as Integration_AService;
			}
			set 
			{
				bool valueWasAssigned = false;
				IList links = GetElementLinks(StateHasStateMetaRoleGuid);
				// Remove existing links pointing the wrong way.
				if(links.Count > 0)
				{
					Debug.Assert(1 == links.Count);	// This relationship type is 1:1, so at most one link should exist.
					MetaRoleInfo counterpartRoleInfo = Partition.MetaDataDirectory.FindMetaRole(Integration_AServiceMetaRoleGuid);
					foreach(ElementLink linkToRemove in links)
					{
						if(!linkToRemove.IsRemoved)
						{
							// if this link already points to the intended player, there's no work to do.
							Integration_AService wrongCounterpart = linkToRemove.GetRolePlayer(counterpartRoleInfo) as Integration_AService;
							// The same Integration_AService instance is a no-op. Any other value
							// replaces the link.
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
						new RoleAssignment(Integration_AServiceMetaRoleGuid, value), 
						new RoleAssignment(StateHasStateMetaRoleGuid, this) 
					};
					Partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasIntegration_AService), newRolePlayers);
				}
			}
		}

		/// <summary>
		/// Guid for Integration_AService.MetaRole
		/// </summary>
		public static readonly Guid Integration_AServiceMetaRoleGuid = new Guid(Integration_AServiceMetaRoleGuidString);

		#endregion
		#endregion
	}
}
