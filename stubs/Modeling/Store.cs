// Stand-in for the DSL Tools store (Microsoft.VisualStudio.Modeling): Store, Partition, SubStore
// (a domain model loaded into a store), the element directory and the element factory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;

namespace Microsoft.VisualStudio.Modeling
{
	/// <summary>Holds the elements of one model, its metadata, transactions and rules.</summary>
	public class Store
	{
		private readonly List<SubStore> subStores = new List<SubStore>();
		private readonly Dictionary<Type, ElementFactoryCreator> creators = new Dictionary<Type, ElementFactoryCreator>();

		public Store()
		{
			MetaDataDirectory = new MetaDataDirectory();
			TransactionManager = new TransactionManager(this);
			RuleManager = new RuleManager();
			DefaultPartition = new Partition(this);
			new CoreDomainModel(DefaultPartition);
		}

		/// <summary>Creates a store and loads the given domain models (SubStore types) into it.</summary>
		public Store(params Type[] subStoreTypes) : this()
		{
			foreach (Type t in subStoreTypes) LoadSubStore(t);
		}

		public Partition DefaultPartition { get; private set; }
		public MetaDataDirectory MetaDataDirectory { get; private set; }
		public TransactionManager TransactionManager { get; private set; }
		internal RuleManager RuleManager { get; private set; }
		public ElementDirectory ElementDirectory { get { return DefaultPartition.ElementDirectory; } }
		public ElementFactory ElementFactory { get { return DefaultPartition.ElementFactory; } }
		private SubStore FindSubStore(Guid metaModelId)
		{
			foreach (SubStore s in subStores) if (s.MetaModelId == metaModelId) return s;
			return null;
		}

		private SubStore LoadSubStore(Type subStoreType)
		{
			SubStore loaded = null;
			foreach (SubStore s in subStores) if (s.GetType() == subStoreType) loaded = s;
			return loaded ?? (SubStore)Activator.CreateInstance(subStoreType, DefaultPartition);
		}

		internal void Register(SubStore subStore, Type[] types, MetaFieldInfo[] fields, MetaRolePlayerInfo[] roles)
		{
			// Base models named by InheritBaseModel come first, when their SubStore type is loaded.
			foreach (InheritBaseModelAttribute b in subStore.GetType().GetCustomAttributes(typeof(InheritBaseModelAttribute), true))
			{
				if (FindSubStore(b.MetaModelId) != null) continue;
				Type baseType = FindSubStoreType(b.MetaModelId);
				if (baseType != null) Activator.CreateInstance(baseType, DefaultPartition);
			}
			subStores.Add(subStore);
			MetaDataDirectory.Load(types, fields, roles);
			foreach (Type t in types)
			{
				if (typeof(ElementFactoryCreator).IsAssignableFrom(t) && !t.IsAbstract)
				{
					foreach (ElementFactoryCreatorForAttribute a in t.GetCustomAttributes(typeof(ElementFactoryCreatorForAttribute), false))
						creators[a.ElementType] = (ElementFactoryCreator)Activator.CreateInstance(t, true);
				}
				else if (typeof(Rule).IsAssignableFrom(t) && !t.IsAbstract)
				{
					RuleManager.Register((Rule)Activator.CreateInstance(t, true));
				}
			}
		}

		private static Type FindSubStoreType(Guid id)
		{
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				// Only assemblies built on this one can hold a domain model (others may not even load their types).
				if (a != typeof(SubStore).Assembly && !Array.Exists(a.GetReferencedAssemblies(), r => r.Name == typeof(SubStore).Assembly.GetName().Name)) continue;
				Type[] types;
				try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types; }
				foreach (Type t in types)
				{
					if (t == null || !typeof(SubStore).IsAssignableFrom(t) || t.IsAbstract) continue;
					MetaObjectAttribute mo = (MetaObjectAttribute)Attribute.GetCustomAttribute(t, typeof(MetaObjectAttribute), false);
					if (mo != null && mo.Id == id) return t;
				}
			}
			return null;
		}

		internal ElementFactoryCreator FindCreator(Type elementType)
		{
			ElementFactoryCreator c;
			creators.TryGetValue(elementType, out c);
			return c;
		}

		/// <summary>The closure filter of every loaded domain model, chained.</summary>
		internal IElementVisitorFilter GetClosureFilter(ClosureType type, ICollection rootElements)
		{
			Utilities.ChainingElementVisitorFilter chain = new Utilities.ChainingElementVisitorFilter();
			for (int i = subStores.Count - 1; i >= 0; i--)
			{
				IElementVisitorFilter f = subStores[i].GetClosureFilter(type, rootElements);
				if (f != null) chain.AddFilter(f);
			}
			return chain;
		}

	}

	/// <summary>A part of a store; the stand-in keeps every element in the default partition.</summary>
	public class Partition
	{
		internal Partition(Store store)
		{
			Store = store;
			ElementDirectory = new ElementDirectory(this);
			ElementFactory = new ElementFactory(this);
		}
		public Store Store { get; private set; }
		public ElementDirectory ElementDirectory { get; private set; }
		public ElementFactory ElementFactory { get; private set; }
		public MetaDataDirectory MetaDataDirectory { get { return Store.MetaDataDirectory; } }
	}

	/// <summary>A domain model: its constructor on a partition loads its types into the store.</summary>
	public abstract class SubStore
	{
		protected SubStore() { }

		protected SubStore(Partition partition, Guid metaModelId)
		{
			Store = partition.Store;
			MetaModelId = metaModelId;
			List<Type> types = new List<Type>(AllGeneratedMetaModelTypes() ?? Type.EmptyTypes);
			foreach (Type t in AllMetaModelTypes() ?? Type.EmptyTypes) if (!types.Contains(t)) types.Add(t);
			Store.Register(this, types.ToArray(), GeneratedReflectedMetaAttributes(), GeneratedReflectedMetaRoles());
		}

		public Store Store { get; private set; }
		public Guid MetaModelId { get; private set; }
		public virtual ResourceManager ResourceManager { get { return null; } }

		/// <summary>Element, relationship, factory creator and rule types of the model.</summary>
		protected virtual Type[] AllGeneratedMetaModelTypes() { return Type.EmptyTypes; }
		/// <summary>Further (hand-written) types of the model, such as rules.</summary>
		protected virtual Type[] AllMetaModelTypes() { return Type.EmptyTypes; }
		protected virtual MetaFieldInfo[] GeneratedReflectedMetaAttributes() { return null; }
		protected virtual MetaRolePlayerInfo[] GeneratedReflectedMetaRoles() { return null; }

		public virtual IElementVisitorFilter GetClosureFilter(ClosureType type, ICollection rootElements)
		{
			switch (type)
			{
				case ClosureType.CopyClosure: return new CoreMetaModelCopyFilter(false);
				case ClosureType.RemoveClosure: return new CoreMetaModelRemoveFilter(false);
			}
			return null;
		}
	}

	/// <summary>The core model every store holds: ModelElement, ElementLink, NamedElement.</summary>
	[MetaObject(CoreDomainModel.MetaModelGuidString, "CoreDomainModel")]
	public sealed class CoreDomainModel : SubStore
	{
		public const string MetaModelGuidString = "2b131234-7959-458d-834f-2dc0769ce683";
		public CoreDomainModel(Partition partition) : base(partition, new Guid(MetaModelGuidString)) { }
		protected override Type[] AllGeneratedMetaModelTypes()
		{
			return new Type[] { typeof(ModelElement), typeof(ElementLink), typeof(NamedElement) };
		}
	}

	/// <summary>The elements of a partition, in the order they were added.</summary>
	public sealed class ElementDirectory
	{
		private readonly List<ModelElement> elements = new List<ModelElement>();
		private readonly Dictionary<Guid, ModelElement> byId = new Dictionary<Guid, ModelElement>();
		internal ElementDirectory(Partition partition) { Partition = partition; }
		public Partition Partition { get; private set; }

		internal void Add(ModelElement e) { elements.Add(e); byId[e.Id] = e; }
		internal void Remove(ModelElement e) { elements.Remove(e); byId.Remove(e.Id); }

		internal IList AllElements { get { return new ArrayList(elements); } }
		internal ModelElement GetElement(Guid id)
		{
			ModelElement e;
			if (!byId.TryGetValue(id, out e)) throw new ArgumentException("No element with id " + id);
			return e;
		}

		/// <summary>The elements of the class with this id and of its subclasses.</summary>
		public IList GetElements(Guid metaClassId) { return GetElements(Partition.MetaDataDirectory.FindMetaClass(metaClassId)); }
		public IList GetElements(MetaClassInfo metaClass)
		{
			ArrayList result = new ArrayList();
			if (metaClass != null)
				foreach (ModelElement e in elements) if (e.MetaClass != null && e.MetaClass.IsDerivedFrom(metaClass)) result.Add(e);
			return result;
		}
	}

	/// <summary>What a new element is built from: its id (kept on load).</summary>
	public sealed class ModelDataBag
	{
		public ModelDataBag() : this(Guid.NewGuid()) { }
		public ModelDataBag(Guid id) { Id = id; }
		public Guid Id { get; private set; }
	}

	public struct RoleAssignment
	{
		public RoleAssignment(Guid metaRoleId, ModelElement rolePlayer) : this() { MetaRoleId = metaRoleId; RolePlayer = rolePlayer; }
		public Guid MetaRoleId { get; private set; }
		public ModelElement RolePlayer { get; private set; }
	}

	public struct AttributeAssignment
	{
		public AttributeAssignment(Guid metaAttributeId, object value) : this() { MetaAttributeId = metaAttributeId; Value = value; }
		public Guid MetaAttributeId { get; private set; }
		public object Value { get; private set; }
	}

	/// <summary>Builds one element type for the element factory.</summary>
	public abstract class ElementFactoryCreator
	{
		public abstract ModelElement Create(Partition partition, ModelDataBag bag);
	}

	/// <summary>Creates elements and links in a partition, through the registered creators.</summary>
	public sealed class ElementFactory
	{
		internal ElementFactory(Partition partition) { Partition = partition; }
		public Partition Partition { get; private set; }

		public ModelElement CreateElement(Type type, params AttributeAssignment[] assignments)
		{
			return Create(type, new ModelDataBag(), null, assignments, false);
		}

		public ModelElement CreateElement(Guid metaClassId, params AttributeAssignment[] assignments)
		{
			return CreateElement(Partition.MetaDataDirectory.FindMetaClass(metaClassId).ImplementationClass, assignments);
		}

		public ElementLink CreateElementLink(Type type, params RoleAssignment[] rolePlayers)
		{
			return (ElementLink)Create(type, new ModelDataBag(), rolePlayers, null, false);
		}

		public ElementLink CreateElementLink(Type type, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments)
		{
			return (ElementLink)Create(type, new ModelDataBag(), rolePlayers, assignments, false);
		}

		/// <summary>Builds the element, adds it, sets its players and values, names and initializes it.</summary>
		internal ModelElement Create(Type type, ModelDataBag bag, RoleAssignment[] rolePlayers, AttributeAssignment[] assignments, bool loading)
		{
			Store store = Partition.Store;
			Transaction t = store.TransactionManager.RequireTransaction();
			ElementFactoryCreator creator = store.FindCreator(type);
			ModelElement element = creator != null ? creator.Create(Partition, bag)
				: (ModelElement)Activator.CreateInstance(type, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { Partition, bag }, null);
			Partition.ElementDirectory.Add(element);
			t.Log(() => { Partition.ElementDirectory.Remove(element); element.IsRemoved = true; });
			element.IsCreating = true;
			if (rolePlayers != null)
			{
				ElementLink link = (ElementLink)element;
				foreach (RoleAssignment r in rolePlayers) link.Attach(Partition.MetaDataDirectory.FindMetaRole(r.MetaRoleId), r.RolePlayer, -1);
			}
			if (assignments != null)
				foreach (AttributeAssignment a in assignments)
					Partition.MetaDataDirectory.FindMetaAttribute(a.MetaAttributeId).SetValue(element, a.Value);
			if (!loading)
			{
				NamedElement named = element as NamedElement;
				if (named != null && string.IsNullOrEmpty(named.Name)) named.Name = named.GenerateName(named.RootName);
				element.OnInitialized();
			}
			element.IsCreating = false;
			store.RuleManager.Raise(t, new ElementAddedEventArgs(element));
			return element;
		}
	}
}
