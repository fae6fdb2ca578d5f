// Stand-in for the DSL Tools model elements (Microsoft.VisualStudio.Modeling): ModelElement,
// NamedElement, ElementLink with its role players, and the ordered role-player lists
// (IMoveableCollection) that the generated collection wrappers hand on to.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.VisualStudio.Modeling
{
	public interface IMoveableCollection : IList
	{
		void Move(ModelElement rolePlayer, int newPosition);
		void Move(int oldPosition, int newPosition);
		void ReplaceAt(int position, ModelElement rolePlayer);
	}

	[Serializable]
	[MetaObject(ModelElement.MetaClassGuidString, "ModelElement")]
	public abstract partial class ModelElement
	{
		public const string MetaClassGuidString = "1a2f3b61-6c1e-4c0e-9a51-000000000001";
		/// <summary>The links this element plays a role in, by role id, in their order.</summary>
		internal readonly Dictionary<Guid, List<ElementLink>> roleLinks = new Dictionary<Guid, List<ElementLink>>();

		protected ModelElement(Partition partition, ModelDataBag bag)
		{
			Partition = partition;
			Id = bag != null ? bag.Id : Guid.NewGuid();
		}

		protected ModelElement(Store store, ModelDataBag bag) : this(store.DefaultPartition, bag) { }

		public Guid Id { get; private set; }
		public Partition Partition { get; private set; }
		public Store Store { get { return Partition.Store; } }
		public TransactionManager TransactionManager { get { return Store.TransactionManager; } }
		public MetaClassInfo MetaClass { get { return Store.MetaDataDirectory.FindMetaClass(GetType()); } }
		public bool IsRemoved { get; internal set; }
		/// <summary>True while the element's removal is under way (its removing rules run).</summary>
		public bool IsRemoving { get; internal set; }
		/// <summary>True while the factory builds the element: values set then raise no change (its add is raised after).</summary>
		internal bool IsCreating { get; set; }

		/// <summary>Called once a new element (not a loaded one) is in the store.</summary>
		public virtual void OnInitialized() { }

		internal List<ElementLink> LinksOf(Guid roleId, bool create)
		{
			List<ElementLink> list;
			if (!roleLinks.TryGetValue(roleId, out list) && create) roleLinks[roleId] = list = new List<ElementLink>();
			return list;
		}

		/// <summary>The links in which this element plays the role.</summary>
		public IList GetElementLinks(Guid metaRoleId)
		{
			List<ElementLink> list = LinksOf(metaRoleId, false);
			return list != null ? new ArrayList(list) : new ArrayList();
		}

		public IList GetElementLinks(MetaRoleInfo metaRole) { return GetElementLinks(metaRole.Id); }

		/// <summary>Every link this element plays any role in.</summary>
		public IList GetElementLinks()
		{
			ArrayList all = new ArrayList();
			foreach (List<ElementLink> list in roleLinks.Values) all.AddRange(list);
			return all;
		}

		/// <summary>The player at the other end of the first link where this element plays sourceRole.</summary>
		public ModelElement GetCounterpartRolePlayer(Guid sourceMetaRoleId, Guid targetMetaRoleId, bool throwIfMultiple)
		{
			List<ElementLink> list = LinksOf(sourceMetaRoleId, false);
			if (list == null || list.Count == 0) return null;
			if (throwIfMultiple && list.Count > 1) throw new InvalidOperationException("More than one counterpart");
			return list[0].GetRolePlayer(targetMetaRoleId);
		}

		public ModelElement GetCounterpartRolePlayer(MetaRoleInfo sourceRole, MetaRoleInfo targetRole)
		{
			return GetCounterpartRolePlayer(sourceRole.Id, targetRole.Id, false);
		}

		/// <summary>The players of targetRole over the links where this element plays sourceRole.</summary>
		public IMoveableCollection GetMoveableRolePlayers(MetaRoleInfo sourceRole, MetaRoleInfo targetRole)
		{
			return new RolePlayerList(this, sourceRole, targetRole);
		}

		/// <summary>Removes this element, its links and what the remove closure reaches from it.</summary>
		public void Remove()
		{
			if (IsRemoved) return;
			ElementOperations.Remove(Store, new ModelElement[] { this });
		}

		/// <summary>Whether a prototype element may be merged into this one.</summary>
		protected virtual bool CanAddChildElement(ElementGroupPrototype elementGroupPrototype, ProtoElementBase protoElement) { return false; }

		/// <summary>Relates a merged element to this one; the domain classes add it to their collections.</summary>
		public virtual void MergeRelate(ModelElement sourceElement, ElementGroup elementGroup) { }

		internal bool CanMerge(ProtoElementBase rootElement, ElementGroupPrototype elementGroupPrototype)
		{
			return CanAddChildElement(elementGroupPrototype, rootElement);
		}

		public override string ToString()
		{
			NamedElement n = this as NamedElement;
			return n != null && n.Name != null ? n.Name : GetType().Name;
		}
	}

	/// <summary>An element with a Name, named on creation by GenerateName(RootName).</summary>
	[Serializable]
	[MetaObject(NamedElement.MetaClassGuidString, "NamedElement")]
	public abstract class NamedElement : ModelElement
	{
		public const string MetaClassGuidString = "1a2f3b61-6c1e-4c0e-9a51-000000000003";
		public const string NameMetaAttributeGuidString = "1a2f3b61-6c1e-4c0e-9a51-000000000004";
		public static readonly Guid NameMetaAttributeGuid = new Guid(NameMetaAttributeGuidString);
		private string name = string.Empty;

		protected NamedElement(Partition partition, ModelDataBag bag) : base(partition, bag) { }
		protected NamedElement(Store store, ModelDataBag bag) : base(store, bag) { }

		[MetaObject(NameMetaAttributeGuidString, "NamedElement.Name")]
		[MetaAttribute(FieldHandlerType = typeof(NamedElementNameFieldHandler))]
		public string Name
		{
			get { return name; }
			set { NamedElementNameFieldHandler.Instance.SetFieldValue(this, value, false, TransactionManager.CommandFactory); }
		}

		/// <summary>The stem of generated names.</summary>
		public virtual string RootName { get { return MetaClass != null ? MetaClass.Name : GetType().Name; } }

		/// <summary>The root name followed by the number of elements of this class.</summary>
		public virtual string GenerateName(string rootName)
		{
			return rootName + Partition.ElementDirectory.GetElements(MetaClass).Count;
		}

		public sealed class NamedElementNameFieldHandler : TypedModelElementInlineFieldHandler<NamedElement, string>
		{
			public static readonly NamedElementNameFieldHandler Instance = new NamedElementNameFieldHandler();
			public override Guid Id { get { return NameMetaAttributeGuid; } }
			protected override string GetValue(NamedElement element) { return element.name; }
			protected override bool SetValue(NamedElement element, string value, CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.name;
				if (!allowDuplicates && oldValue == value) return false;
				element.name = value;
				return true;
			}
		}
	}

	/// <summary>An instance of a relationship: a model element with one player per role.</summary>
	[Serializable]
	[MetaObject(ElementLink.MetaClassGuidString, "ElementLink")]
	public abstract class ElementLink : ModelElement
	{
		public const string MetaClassGuidString = "1a2f3b61-6c1e-4c0e-9a51-000000000002";
		private readonly Dictionary<Guid, ModelElement> players = new Dictionary<Guid, ModelElement>();

		protected ElementLink(Partition partition, ModelDataBag bag) : base(partition, bag) { }
		protected ElementLink(Store store, ModelDataBag bag) : base(store, bag) { }

		public MetaRelationshipInfo MetaRelationship { get { return (MetaRelationshipInfo)MetaClass; } }

		public ModelElement GetRolePlayer(Guid metaRoleId)
		{
			ModelElement e;
			players.TryGetValue(metaRoleId, out e);
			return e;
		}

		public ModelElement GetRolePlayer(MetaRoleInfo metaRole) { return GetRolePlayer(metaRole.Id); }

		/// <summary>The players of this link in the order of the relationship's roles.</summary>
		public IList Roles
		{
			get
			{
				ArrayList result = new ArrayList();
				foreach (MetaRoleInfo r in MetaRelationship.MetaRoles) result.Add(GetRolePlayer(r.Id));
				return result;
			}
		}

		/// <summary>Moves this end of the link to another player.</summary>
		public void SetRolePlayer(Guid metaRoleId, ModelElement rolePlayer)
		{
			SetRolePlayer(Store.MetaDataDirectory.FindMetaRole(metaRoleId), rolePlayer);
		}

		public void SetRolePlayer(MetaRoleInfo metaRole, ModelElement rolePlayer)
		{
			ModelElement old = GetRolePlayer(metaRole.Id);
			if (ReferenceEquals(old, rolePlayer)) return;
			Transaction t = TransactionManager.RequireTransaction();
			int index = old != null ? Detach(metaRole) : -1;
			Attach(metaRole, rolePlayer, index);
			Store.RuleManager.Raise(t, new RolePlayerChangedEventArgs(this, metaRole, old, rolePlayer));
		}

		/// <summary>Makes rolePlayer play the role in this link, at index in its list (-1: last).</summary>
		internal void Attach(MetaRoleInfo role, ModelElement rolePlayer, int index)
		{
			Transaction t = TransactionManager.RequireTransaction();
			players[role.Id] = rolePlayer;
			if (rolePlayer == null) return;
			List<ElementLink> list = rolePlayer.LinksOf(role.Id, true);
			if (index < 0 || index > list.Count) index = list.Count;
			list.Insert(index, this);
			t.Log(() => { list.Remove(this); players.Remove(role.Id); });
		}

		/// <summary>Takes this link out of its player's list for the role; returns where it stood.
		/// A removed link (keepPlayer) still names its players, for the rules that read them.</summary>
		internal int Detach(MetaRoleInfo role, bool keepPlayer = false)
		{
			Transaction t = TransactionManager.RequireTransaction();
			ModelElement player = GetRolePlayer(role.Id);
			if (!keepPlayer) players.Remove(role.Id);
			if (player == null) return -1;
			List<ElementLink> list = player.LinksOf(role.Id, true);
			int index = list.IndexOf(this);
			if (index >= 0) list.RemoveAt(index);
			t.Log(() => { if (index >= 0) list.Insert(Math.Min(index, list.Count), this); players[role.Id] = player; });
			return index;
		}
	}

	/// <summary>The live list behind GetMoveableRolePlayers: adding creates a link, removing removes one.</summary>
	internal sealed class RolePlayerList : IMoveableCollection
	{
		private readonly ModelElement owner;
		private readonly MetaRoleInfo source;
		private readonly MetaRoleInfo target;

		internal RolePlayerList(ModelElement owner, MetaRoleInfo source, MetaRoleInfo target)
		{
			this.owner = owner; this.source = source; this.target = target;
		}

		private List<ElementLink> Links { get { return owner.LinksOf(source.Id, true); } }
		private List<ModelElement> Players
		{
			get { return Links.ConvertAll(l => l.GetRolePlayer(target.Id)); }
		}

		public object this[int index]
		{
			get { return Links[index].GetRolePlayer(target.Id); }
			set { ReplaceAt(index, (ModelElement)value); }
		}
		public bool IsReadOnly { get { return false; } }
		public bool IsFixedSize { get { return false; } }
		public int Count { get { return Links.Count; } }
		public object SyncRoot { get { return this; } }
		public bool IsSynchronized { get { return false; } }

		public int Add(object value)
		{
			owner.Partition.ElementFactory.CreateElementLink(source.MetaRelationship.ImplementationClass,
				new RoleAssignment(source.Id, owner), new RoleAssignment(target.Id, (ModelElement)value));
			return Count - 1;
		}
		public void Insert(int index, object value)
		{
			Add(value);
			Move(Count - 1, index);
		}
		public void Clear() { foreach (ElementLink l in Links.ToArray()) l.Remove(); }
		public bool Contains(object value) { return IndexOf(value) >= 0; }
		public int IndexOf(object value) { return Players.IndexOf((ModelElement)value); }
		public void Remove(object value)
		{
			int i = IndexOf(value);
			if (i >= 0) RemoveAt(i);
		}
		public void RemoveAt(int index) { Links[index].Remove(); }
		public void CopyTo(Array array, int index) { ((ICollection)Players).CopyTo(array, index); }
		public IEnumerator GetEnumerator() { return Players.GetEnumerator(); }

		public void Move(ModelElement rolePlayer, int newPosition) { Move(IndexOf(rolePlayer), newPosition); }
		public void Move(int oldPosition, int newPosition)
		{
			if (oldPosition == newPosition) return;
			List<ElementLink> list = Links;
			Transaction t = owner.TransactionManager.RequireTransaction();
			ElementLink link = list[oldPosition];
			list.RemoveAt(oldPosition);
			list.Insert(newPosition, link);
			t.Log(() => { list.Remove(link); list.Insert(oldPosition, link); });
		}
		public void ReplaceAt(int position, ModelElement rolePlayer) { Links[position].SetRolePlayer(target, rolePlayer); }
	}

	/// <summary>What shows a model element on a diagram (Diagrams): keeps the element it shows.</summary>
	public abstract class PresentationElement : ModelElement
	{
		protected PresentationElement(Partition partition, ModelDataBag bag) : base(partition, bag) { }
		protected PresentationElement(Store store, ModelDataBag bag) : base(store, bag) { }
		public ModelElement ModelElement { get; set; }
	}

}
