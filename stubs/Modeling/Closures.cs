// Stand-in for the DSL Tools copy and remove closures (Microsoft.VisualStudio.Modeling and
// .Utilities): an ElementWalker follows links and role players as the chained visitor filters of
// the loaded domain models allow; removing an element removes all that its remove closure reaches.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.VisualStudio.Modeling
{
	public enum ClosureType
	{
		CopyClosure,
		RemoveClosure,
	}

	public enum VisitorFilterResult
	{
		/// <summary>This filter has no say; the next filter of a chain decides.</summary>
		DoNotCare,
		/// <summary>Visit.</summary>
		Yes,
		/// <summary>Do not visit.</summary>
		No,
		/// <summary>Do not visit, whatever later filters say.</summary>
		DoNotDoFurtherProcessing,
	}

	public interface IElementVisitorFilter
	{
		VisitorFilterResult ShouldVisitRelationship(ElementWalker walker, ModelElement sourceElement, MetaRoleInfo sourceRoleInfo, MetaRelationshipInfo metaRelationshipInfo, ElementLink targetRelationship);
		VisitorFilterResult ShouldVisitRolePlayer(ElementWalker walker, ModelElement sourceElement, ElementLink elementLink, MetaRoleInfo targetRoleInfo, ModelElement targetRolePlayer);
	}

	/// <summary>Collects the closure of some root elements under a filter.</summary>
	public sealed class ElementWalker
	{
		private readonly IElementVisitorFilter filter;
		private readonly List<ModelElement> visited = new List<ModelElement>();
		private readonly HashSet<ModelElement> seen = new HashSet<ModelElement>();

		public ElementWalker(IElementVisitorFilter filter) { this.filter = filter; }

		/// <summary>Every element and link reached, roots first.</summary>
		public IList<ModelElement> Visited { get { return visited.AsReadOnly(); } }

		public void DoVisitElements(IEnumerable rootElements)
		{
			Queue<ModelElement> queue = new Queue<ModelElement>();
			foreach (ModelElement e in rootElements) Enqueue(queue, e);
			while (queue.Count > 0)
			{
				ModelElement source = queue.Dequeue();
				foreach (KeyValuePair<Guid, List<ElementLink>> pair in source.roleLinks)
				{
					MetaRoleInfo sourceRole = source.Store.MetaDataDirectory.FindMetaRole(pair.Key);
					foreach (ElementLink link in pair.Value.ToArray())
					{
						if (filter.ShouldVisitRelationship(this, source, sourceRole, link.MetaRelationship, link) != VisitorFilterResult.Yes) continue;
						Enqueue(queue, link);
						MetaRoleInfo targetRole = sourceRole.OppositeMetaRole;
						ModelElement target = targetRole != null ? link.GetRolePlayer(targetRole) : null;
						if (target != null && filter.ShouldVisitRolePlayer(this, source, link, targetRole, target) == VisitorFilterResult.Yes)
							Enqueue(queue, target);
					}
				}
			}
		}

		private void Enqueue(Queue<ModelElement> queue, ModelElement e)
		{
			if (e != null && seen.Add(e)) { visited.Add(e); queue.Enqueue(e); }
		}
	}

	/// <summary>Follows every relationship, and the players of roles marked PropagateCopy.</summary>
	public sealed class CoreMetaModelCopyFilter : IElementVisitorFilter
	{
		private readonly bool followAll;
		/// <param name="followAll">true: every role player is copied, not only PropagateCopy ones.</param>
		public CoreMetaModelCopyFilter(bool followAll) { this.followAll = followAll; }
		public VisitorFilterResult ShouldVisitRelationship(ElementWalker walker, ModelElement sourceElement, MetaRoleInfo sourceRoleInfo, MetaRelationshipInfo metaRelationshipInfo, ElementLink targetRelationship)
		{
			return followAll || sourceRoleInfo.OppositeMetaRole.PropagateCopy ? VisitorFilterResult.Yes : VisitorFilterResult.DoNotCare;
		}
		public VisitorFilterResult ShouldVisitRolePlayer(ElementWalker walker, ModelElement sourceElement, ElementLink elementLink, MetaRoleInfo targetRoleInfo, ModelElement targetRolePlayer)
		{
			return followAll || targetRoleInfo.PropagateCopy ? VisitorFilterResult.Yes : VisitorFilterResult.DoNotCare;
		}
	}

	/// <summary>Removes every link of a removed element, and the players of roles marked PropagateRemove.</summary>
	public sealed class CoreMetaModelRemoveFilter : IElementVisitorFilter
	{
		private readonly bool followAll;
		/// <param name="followAll">true: every role player is removed, not only PropagateRemove ones.</param>
		public CoreMetaModelRemoveFilter(bool followAll) { this.followAll = followAll; }
		public VisitorFilterResult ShouldVisitRelationship(ElementWalker walker, ModelElement sourceElement, MetaRoleInfo sourceRoleInfo, MetaRelationshipInfo metaRelationshipInfo, ElementLink targetRelationship)
		{
			return VisitorFilterResult.Yes;
		}
		public VisitorFilterResult ShouldVisitRolePlayer(ElementWalker walker, ModelElement sourceElement, ElementLink elementLink, MetaRoleInfo targetRoleInfo, ModelElement targetRolePlayer)
		{
			return followAll || targetRoleInfo.PropagateRemove ? VisitorFilterResult.Yes : VisitorFilterResult.DoNotCare;
		}
	}

	/// <summary>Removal of elements with their remove closure, in the current transaction.</summary>
	public static partial class ElementOperations
	{
		public static void Remove(Store store, ICollection elements)
		{
			Transaction t = store.TransactionManager.RequireTransaction();
			ElementWalker walker = new ElementWalker(store.GetClosureFilter(ClosureType.RemoveClosure, elements));
			walker.DoVisitElements(elements);
			List<ModelElement> doomed = new List<ModelElement>(walker.Visited);
			// A link goes with either of its players, whatever the filters say.
			for (int i = 0; i < doomed.Count; i++)
				foreach (ElementLink link in doomed[i].GetElementLinks())
					if (!doomed.Contains(link)) doomed.Add(link);
			foreach (ModelElement e in doomed) e.IsRemoving = true;
			foreach (ModelElement e in doomed) store.RuleManager.Raise(t, new ElementRemovingEventArgs(e));
			foreach (ModelElement e in doomed)
			{
				if (e.IsRemoved) continue;
				ElementLink link = e as ElementLink;
				if (link != null)
					foreach (MetaRoleInfo role in link.MetaRelationship.MetaRoles) link.Detach(role, true);
				ModelElement removed = e;
				e.Partition.ElementDirectory.Remove(e);
				e.IsRemoved = true;
				e.IsRemoving = false;
				t.Log(() => { removed.IsRemoved = false; removed.Partition.ElementDirectory.Add(removed); });
			}
			foreach (ModelElement e in doomed) store.RuleManager.Raise(t, new ElementRemovedEventArgs(e));
		}
	}
}

namespace Microsoft.VisualStudio.Modeling.Utilities
{
	/// <summary>Asks its filters in order; the first that does not answer DoNotCare decides.</summary>
	public sealed class ChainingElementVisitorFilter : IElementVisitorFilter
	{
		private readonly List<IElementVisitorFilter> filters = new List<IElementVisitorFilter>();
		public void AddFilter(IElementVisitorFilter filter) { filters.Add(filter); }
		public VisitorFilterResult ShouldVisitRelationship(ElementWalker walker, ModelElement sourceElement, MetaRoleInfo sourceRoleInfo, MetaRelationshipInfo metaRelationshipInfo, ElementLink targetRelationship)
		{
			foreach (IElementVisitorFilter f in filters)
			{
				VisitorFilterResult r = f.ShouldVisitRelationship(walker, sourceElement, sourceRoleInfo, metaRelationshipInfo, targetRelationship);
				if (r != VisitorFilterResult.DoNotCare) return r;
			}
			return VisitorFilterResult.DoNotCare;
		}
		public VisitorFilterResult ShouldVisitRolePlayer(ElementWalker walker, ModelElement sourceElement, ElementLink elementLink, MetaRoleInfo targetRoleInfo, ModelElement targetRolePlayer)
		{
			foreach (IElementVisitorFilter f in filters)
			{
				VisitorFilterResult r = f.ShouldVisitRolePlayer(walker, sourceElement, elementLink, targetRoleInfo, targetRolePlayer);
				if (r != VisitorFilterResult.DoNotCare) return r;
			}
			return VisitorFilterResult.DoNotCare;
		}
	}

	/// <summary>The utilities' part of a copy closure: the stand-in has no utility elements, so no say.</summary>
	public sealed class UtilitiesCopyClosure : IElementVisitorFilter
	{
		public VisitorFilterResult ShouldVisitRelationship(ElementWalker walker, ModelElement sourceElement, MetaRoleInfo sourceRoleInfo, MetaRelationshipInfo metaRelationshipInfo, ElementLink targetRelationship) { return VisitorFilterResult.DoNotCare; }
		public VisitorFilterResult ShouldVisitRolePlayer(ElementWalker walker, ModelElement sourceElement, ElementLink elementLink, MetaRoleInfo targetRoleInfo, ModelElement targetRolePlayer) { return VisitorFilterResult.DoNotCare; }
	}

	/// <summary>The utilities' part of a remove closure: no say, as for copying.</summary>
	public sealed class UtilitiesRemoveClosure : IElementVisitorFilter
	{
		public VisitorFilterResult ShouldVisitRelationship(ElementWalker walker, ModelElement sourceElement, MetaRoleInfo sourceRoleInfo, MetaRelationshipInfo metaRelationshipInfo, ElementLink targetRelationship) { return VisitorFilterResult.DoNotCare; }
		public VisitorFilterResult ShouldVisitRolePlayer(ElementWalker walker, ModelElement sourceElement, ElementLink elementLink, MetaRoleInfo targetRoleInfo, ModelElement targetRolePlayer) { return VisitorFilterResult.DoNotCare; }
	}
}
