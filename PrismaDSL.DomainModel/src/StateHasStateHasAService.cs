using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Design;
using Microsoft.VisualStudio.Modeling.Diagrams;


namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	// MetaRelationship: StateHasStateHasAService
	
	/// <summary>
	/// Relationship StateHasStateHasAService.
	/// </summary>
	[CLSCompliant(true)]
	public partial class StateHasStateHasAService : global::Microsoft.VisualStudio.Modeling.ElementLink
	{
		#region Constructor, domain model reflection

		/// <summary>
		/// Rehydration constructor used by the store when it rebuilds this link.
		/// </summary>
		public StateHasStateHasAService(Store store, ModelDataBag bag) : base(store.DefaultPartition, bag) {}

		/// <summary>
		/// Creates a StateHasStateHasAService in the given Store.
		/// Equivalent to store.ElementFactory.CreateElement(StateHasStateHasAService.DomainClassId, rolePlayers).
		/// </summary>
		public static StateHasStateHasAService CreateStateHasStateHasAService(Store store, RoleAssignment[] rolePlayers)
		{
			// Forwards to the store's default partition.
			return CreateStateHasStateHasAService(store.DefaultPartition, rolePlayers);
		}

		/// <summary>
		/// Creates a StateHasStateHasAService using a RoleAssignment[] in the given Store and initializes attributes.
		/// Equivalent to store.ElementFactory.CreateElement(StateHasStateHasAService.DomainClassId, rolePlayers, assignments).
		/// </summary>
		public static StateHasStateHasAService CreateAndInitializeStateHasStateHasAService(Store store, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			return CreateAndInitializeStateHasStateHasAService(store.DefaultPartition, rolePlayers, assignments);
		}

		public StateHasStateHasAService(Partition partition, ModelDataBag bag) : base(partition, bag) {}

		/// <summary>
		/// Creates a StateHasStateHasAService in the given Partition.
		/// Equivalent to partition.ElementFactory.CreateElement(StateHasStateHasAService.DomainClassId, rolePlayers).
		/// </summary>
		public static StateHasStateHasAService CreateStateHasStateHasAService(Partition partition, RoleAssignment[] rolePlayers)
		{
			// The factory attaches both role players when it creates the link.
			return (StateHasStateHasAService)partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasAService), rolePlayers);
		}

		/// <summary>
		/// Creates a StateHasStateHasAService using a RoleAssignment[] in the given Partition and initializes attributes.
		/// Equivalent to partition.ElementFactory.CreateElement(StateHasStateHasAService.DomainClassId, rolePlayers, assignments).
		/// </summary>
		public static StateHasStateHasAService CreateAndInitializeStateHasStateHasAService(Partition partition, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			return (StateHasStateHasAService)partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasAService), rolePlayers, assignments);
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
				return GetCounterpartRolePlayer(ServiceMetaRoleGuid, StateHasStateMetaRoleGuid, false) as StateHasState;
			}
			set 
			{
				bool valueWasAssigned = false;
				IList links = GetElementLinks(ServiceMetaRoleGuid);
				// Remove existing links pointing the wrong way.
				if(links.Count > 0)
				{
					// At most one link is expected. Only the first link that is not removed is
					// examined.
					Debug.Assert(1 == links.Count);	// This relationship type is 1:1, so at most one link should exist.
					MetaRoleInfo counterpartRoleInfo = Partition.MetaDataDirectory.FindMetaRole(StateHasStateMetaRoleGuid);
					foreach(ElementLink linkToRemove in links)
					{
						if(!linkToRemove.IsRemoved)
						{
							// if this link already points to the intended player, there's no work to do.
							StateHasState wrongCounterpart = linkToRemove.GetRolePlayer(counterpartRoleInfo) as StateHasState;
							// Reference equality: the same player leaves the link untouched.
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

				// Null only removes the old link and creates nothing new.
				if(false == valueWasAssigned && value != null)
				{
					RoleAssignment[] newRolePlayers = new RoleAssignment[] 
					{ 
						new RoleAssignment(StateHasStateMetaRoleGuid, value), 
						new RoleAssignment(ServiceMetaRoleGuid, this) 
					};
					Partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasAService), newRolePlayers);
				}
			}
		}

		/// <summary>
		/// Guid for StateHasState.MetaRole
		/// </summary>
		public static readonly Guid StateHasStateMetaRoleGuid = new Guid(StateHasStateMetaRoleGuidString);

		#endregion
		#region Service CustomMetaRelationshipAccessor

		/// <summary>
		/// Implements getter and setter accessors for Service.
		/// </summary>
		public AService Service
		{
			get 
			{
				// Null when no counterpart is present.
				return GetCounterpartRolePlayer(StateHasStateMetaRoleGuid, ServiceMetaRoleGuid, false) as AService;
			}
			set 
			{
				bool valueWasAssigned = false;
				IList links = GetElementLinks(StateHasStateMetaRoleGuid);
				// Remove existing links pointing the wrong way.
				if(links.Count > 0)
				{
					Debug.Assert(1 == links.Count);	// This relationship type is 1:1, so at most one link should exist.
					MetaRoleInfo counterpartRoleInfo = Partition.MetaDataDirectory.FindMetaRole(ServiceMetaRoleGuid);
					foreach(ElementLink linkToRemove in links)
					{
						if(!linkToRemove.IsRemoved)
						{
							// if this link already points to the intended player, there's no work to do.
							AService wrongCounterpart = linkToRemove.GetRolePlayer(counterpartRoleInfo) as AService;
							// The same service instance is a no-op. Any other value replaces the
							// link.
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

				// A new link is created only for a non-null value that was not already linked.
				if(false == valueWasAssigned && value != null)
				{
					RoleAssignment[] newRolePlayers = new RoleAssignment[] 
					{ 
						new RoleAssignment(ServiceMetaRoleGuid, value), 
						new RoleAssignment(StateHasStateMetaRoleGuid, this) 
					};
					Partition.ElementFactory.CreateElementLink(typeof(StateHasStateHasAService), newRolePlayers);
				}
			}
		}

		/// <summary>
		/// Guid for Service.MetaRole
		/// </summary>
		public static readonly Guid ServiceMetaRoleGuid = new Guid(ServiceMetaRoleGuidString);

		#endregion
		#endregion
	}
}
