// Stand-in for the DSL Tools element groups (Microsoft.VisualStudio.Modeling): a group of elements
// becomes a prototype (as the toolbox keeps them), and a prototype is merged into a target element
// through its CanAddChildElement and MergeRelate.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.VisualStudio.Modeling
{
	public class ElementGroup
	{
		private readonly List<ModelElement> elements = new List<ModelElement>();

		public ElementGroup(Store store) : this(store.DefaultPartition) { }
		public ElementGroup(Partition partition) { Partition = partition; }

		public Partition Partition { get; private set; }
		public Store Store { get { return Partition.Store; } }

		public void Add(ModelElement element) { if (!elements.Contains(element)) elements.Add(element); }

		/// <summary>Adds the element with its copy closure.</summary>
		public void AddGraph(ModelElement element)
		{
			ElementWalker walker = new ElementWalker(Store.GetClosureFilter(ClosureType.CopyClosure, new ModelElement[] { element }));
			walker.DoVisitElements(new ModelElement[] { element });
			foreach (ModelElement e in walker.Visited) Add(e);
		}

		public ElementGroupPrototype CreatePrototype() { return CreatePrototype(elements.Count > 0 ? elements[0] : null); }

		/// <summary>A prototype of the group, rootElement (added if missing) as its root.</summary>
		public ElementGroupPrototype CreatePrototype(ModelElement rootElement)
		{
			if (rootElement != null) { elements.Remove(rootElement); elements.Insert(0, rootElement); }
			ElementGroupPrototype prototype = new ElementGroupPrototype();
			foreach (ModelElement e in elements)
			{
				ProtoElementBase proto = e is ElementLink ? (ProtoElementBase)new ProtoLink((ElementLink)e) : new ProtoElement(e);
				if (proto is ProtoLink) prototype.protoLinks.Add((ProtoLink)proto);
				else prototype.protoElements.Add((ProtoElement)proto);
			}
			prototype.protoLinks.RemoveAll(l => !l.players.TrueForAll(p => elements.Exists(e => e.Id == p.Value)));
			if (rootElement != null && prototype.protoElements.Count > 0) prototype.rootProtoElements.Add(prototype.protoElements[0]);
			return prototype;
		}
	}

	[Serializable]
	public sealed class ElementGroupPrototype
	{
		internal readonly List<ProtoElement> rootProtoElements = new List<ProtoElement>();
		internal readonly List<ProtoElement> protoElements = new List<ProtoElement>();
		internal readonly List<ProtoLink> protoLinks = new List<ProtoLink>();
	}

	/// <summary>The class, id and attribute values of an element in a prototype.</summary>
	[Serializable]
	public abstract class ProtoElementBase
	{
		internal readonly List<KeyValuePair<Guid, object>> values = new List<KeyValuePair<Guid, object>>();
		protected ProtoElementBase(ModelElement element)
		{
			MetaClassId = element.MetaClass.Id;
			ElementId = element.Id;
			foreach (MetaAttributeInfo a in element.MetaClass.AllMetaAttributes)
				values.Add(new KeyValuePair<Guid, object>(a.Id, a.GetValue(element)));
		}
		public Guid MetaClassId { get; private set; }
		internal Guid ElementId { get; private set; }
	}

	[Serializable]
	public sealed class ProtoElement : ProtoElementBase
	{
		internal ProtoElement(ModelElement element) : base(element) { }
	}

	[Serializable]
	public sealed class ProtoLink : ProtoElementBase
	{
		internal readonly List<KeyValuePair<Guid, Guid>> players = new List<KeyValuePair<Guid, Guid>>();
		internal ProtoLink(ElementLink link) : base(link)
		{
			foreach (MetaRoleInfo r in link.MetaRelationship.MetaRoles)
				players.Add(new KeyValuePair<Guid, Guid>(r.Id, link.GetRolePlayer(r).Id));
		}
	}

	public static partial class ElementOperations
	{
		/// <summary>Whether the prototype's root may be merged into target.</summary>
		public static bool CanMerge(ModelElement target, ElementGroupPrototype prototype)
		{
			return prototype.rootProtoElements.Count > 0 && target.CanMerge(prototype.rootProtoElements[0], prototype);
		}

		/// <summary>Creates copies of the prototype's elements and links and relates the roots to target.</summary>
		public static ElementGroup Merge(ModelElement target, ElementGroupPrototype prototype)
		{
			if (!CanMerge(target, prototype)) throw new InvalidOperationException("The prototype cannot be merged into " + target);
			Partition partition = target.Partition;
			ElementGroup group = new ElementGroup(partition);
			Dictionary<Guid, ModelElement> copies = new Dictionary<Guid, ModelElement>();
			foreach (ProtoElement p in prototype.protoElements)
				copies[p.ElementId] = Create(partition, p, null);
			foreach (ProtoLink l in prototype.protoLinks)
			{
				List<RoleAssignment> roles = l.players.ConvertAll(r => new RoleAssignment(r.Key, copies[r.Value]));
				copies[l.ElementId] = Create(partition, l, roles.ToArray());
			}
			foreach (ModelElement e in copies.Values) group.Add(e);
			foreach (ProtoElement root in prototype.rootProtoElements) target.MergeRelate(copies[root.ElementId], group);
			return group;
		}

		private static ModelElement Create(Partition partition, ProtoElementBase proto, RoleAssignment[] roles)
		{
			Type type = partition.MetaDataDirectory.FindMetaClass(proto.MetaClassId).ImplementationClass;
			List<AttributeAssignment> values = proto.values.ConvertAll(v => new AttributeAssignment(v.Key, v.Value));
			return partition.ElementFactory.Create(type, new ModelDataBag(), roles, values.ToArray(), false);
		}
	}
}
