// Stand-in for the DSL Tools meta-model (Microsoft.VisualStudio.Modeling): the Meta* attributes that
// the generated domain classes carry, and the metadata (classes, relationships, roles, attributes)
// that the store builds from them and from each SubStore's type lists.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Microsoft.VisualStudio.Modeling
{
	/// <summary>How many links one role player may have in a role.</summary>
	public enum Cardinality
	{
		ZeroToOne = 0,
		ZeroOne = ZeroToOne,
		One = 1,
		ZeroToMany = 2,
		ZeroMany = ZeroToMany,
		Many = int.MaxValue,
		Unbounded = Many,
	}

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class MetaObjectAttribute : Attribute
	{
		public MetaObjectAttribute(string id, string name) { Id = new Guid(id); Name = name; }
		public Guid Id { get; private set; }
		public string Name { get; private set; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class MetaClassAttribute : Attribute
	{
		public MetaClassAttribute(string metaModelId) { MetaModelId = new Guid(metaModelId); }
		public Guid MetaModelId { get; private set; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class MetaRelationshipAttribute : MetaClassAttribute
	{
		public MetaRelationshipAttribute(string metaModelId) : base(metaModelId) { }
	}

	[AttributeUsage(AttributeTargets.Property)]
	public sealed class MetaRoleAttribute : Attribute
	{
		public MetaRoleAttribute() { Cardinality = Cardinality.Many; IsNavigableFrom = true; }
		public bool IsOptional { get; set; }
		public bool IsOrdered { get; set; }
		public bool IsAggregate { get; set; }
		public bool IsNavigableFrom { get; set; }
		public bool PropagateRemove { get; set; }
		public bool PropagateCopy { get; set; }
		public Cardinality Cardinality { get; set; }
	}

	[AttributeUsage(AttributeTargets.Property)]
	public sealed class MetaAttributeAttribute : Attribute
	{
		public Type FieldHandlerType { get; set; }
		public bool AllowNulls { get; set; }
	}

	/// <summary>Names (by Guid) a domain model this one builds on; the store loads it first.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class InheritBaseModelAttribute : Attribute
	{
		public InheritBaseModelAttribute(string metaModelId) { MetaModelId = new Guid(metaModelId); }
		public Guid MetaModelId { get; private set; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ElementFactoryCreatorForAttribute : Attribute
	{
		public ElementFactoryCreatorForAttribute(Type elementType) { ElementType = elementType; }
		public Type ElementType { get; private set; }
	}

	/// <summary>Value domains of attributes: descriptive only.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class StringDomainAttribute : Attribute
	{
		public string DefaultString { get; set; }
	}

	[AttributeUsage(AttributeTargets.Property)]
	public sealed class EnumerationDomainAttribute : Attribute
	{
		public Type EnumerationType { get; set; }
		public string DefaultEnumerationValueName { get; set; }
	}

	[AttributeUsage(AttributeTargets.Property)]
	public sealed class IntegerDomainAttribute : Attribute
	{
		public int DefaultInt { get; set; }
	}

	[AttributeUsage(AttributeTargets.Property)]
	public sealed class LongDomainAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Property)]
	public sealed class BooleanDomainAttribute : Attribute
	{
		public bool DefaultBoolean { get; set; }
	}

	/// <summary>A domain attribute as a SubStore lists it: owner, property name, id, field handler.</summary>
	public sealed class MetaFieldInfo
	{
		public MetaFieldInfo(Type ownerType, string name, Guid id, Type fieldHandlerType)
		{
			OwnerType = ownerType; Name = name; Id = id; FieldHandlerType = fieldHandlerType;
		}
		public Type OwnerType { get; private set; }
		public string Name { get; private set; }
		public Guid Id { get; private set; }
		public Type FieldHandlerType { get; private set; }
	}

	/// <summary>A role as a SubStore lists it: relationship, property name, id.</summary>
	public sealed class MetaRolePlayerInfo
	{
		public MetaRolePlayerInfo(Type relationshipType, string name, Guid id)
		{
			RelationshipType = relationshipType; Name = name; Id = id;
		}
		public Type RelationshipType { get; private set; }
		public string Name { get; private set; }
		public Guid Id { get; private set; }
	}

	public class MetaClassInfo
	{
		internal readonly List<MetaAttributeInfo> attributes = new List<MetaAttributeInfo>();
		internal MetaClassInfo(Guid id, string name, Type implementationClass)
		{
			Id = id; Name = name; ImplementationClass = implementationClass;
		}
		public Guid Id { get; private set; }
		public string Name { get; private set; }
		public Type ImplementationClass { get; private set; }
		public MetaClassInfo BaseMetaClass { get; internal set; }
		/// <summary>The attributes of this class and of its bases.</summary>
		internal IList<MetaAttributeInfo> AllMetaAttributes
		{
			get
			{
				List<MetaAttributeInfo> all = new List<MetaAttributeInfo>();
				for (MetaClassInfo c = this; c != null; c = c.BaseMetaClass) all.InsertRange(0, c.attributes);
				return all;
			}
		}
		internal bool IsDerivedFrom(MetaClassInfo other)
		{
			for (MetaClassInfo c = this; c != null; c = c.BaseMetaClass) if (c == other) return true;
			return false;
		}
		public override string ToString() { return Name; }
	}

	public sealed class MetaRelationshipInfo : MetaClassInfo
	{
		internal readonly List<MetaRoleInfo> roles = new List<MetaRoleInfo>();
		internal MetaRelationshipInfo(Guid id, string name, Type implementationClass) : base(id, name, implementationClass) { }
		/// <summary>The roles of this relationship (two for every link).</summary>
		public IList<MetaRoleInfo> MetaRoles { get { return roles.AsReadOnly(); } }
	}

	public sealed class MetaRoleInfo
	{
		internal MetaRoleInfo(Guid id, string name, MetaRelationshipInfo relationship, MetaRoleAttribute role)
		{
			Id = id; Name = name; MetaRelationship = relationship;
			if (role == null) role = new MetaRoleAttribute();
			// This stub copies only PropagateRemove and PropagateCopy from the role attribute;
			// cardinality, ordering, aggregation, optionality and navigability are dropped, so
			// nothing here reads or enforces them, unlike the DSL Tools role metadata, which
			// exposes them.
			PropagateRemove = role.PropagateRemove; PropagateCopy = role.PropagateCopy;
		}
		public Guid Id { get; private set; }
		public string Name { get; private set; }
		public MetaRelationshipInfo MetaRelationship { get; private set; }
		public bool PropagateRemove { get; private set; }
		public bool PropagateCopy { get; private set; }
		/// <summary>The other role of the relationship.</summary>
		internal MetaRoleInfo OppositeMetaRole
		{
			get
			{
				foreach (MetaRoleInfo r in MetaRelationship.roles) if (r != this) return r;
				return null;
			}
		}
		public override string ToString() { return Name; }
	}

	/// <summary>What every piece of metadata has: its id.</summary>
	public abstract class MetaDataInfo
	{
		public Guid Id { get; protected set; }
	}

	public sealed class MetaAttributeInfo : MetaDataInfo
	{
		internal MetaAttributeInfo(Guid id, string name, MetaClassInfo owner, PropertyInfo property, ModelElementFieldHandler handler)
		{
			Id = id; Name = name; MetaClass = owner; Property = property; FieldHandler = handler;
		}
		public string Name { get; private set; }
		public MetaClassInfo MetaClass { get; private set; }
		public PropertyInfo Property { get; private set; }
		public ModelElementFieldHandler FieldHandler { get; private set; }
		public Type Type { get { return Property != null ? Property.PropertyType : typeof(object); } }
		public object GetValue(ModelElement element)
		{
			return FieldHandler != null ? FieldHandler.GetFieldValue(element) : Property.GetValue(element, null);
		}
		public void SetValue(ModelElement element, object value)
		{
			if (FieldHandler != null) FieldHandler.SetFieldValue(element, value);
			else Property.SetValue(element, value, null);
		}
		public override string ToString() { return Name; }
	}

	/// <summary>All metadata of a store, found by id or by implementation type.</summary>
	public sealed class MetaDataDirectory
	{
		private readonly Dictionary<Guid, MetaClassInfo> classes = new Dictionary<Guid, MetaClassInfo>();
		private readonly Dictionary<Type, MetaClassInfo> byType = new Dictionary<Type, MetaClassInfo>();
		private readonly Dictionary<Guid, MetaRoleInfo> roles = new Dictionary<Guid, MetaRoleInfo>();
		private readonly Dictionary<Guid, MetaAttributeInfo> attributes = new Dictionary<Guid, MetaAttributeInfo>();

		public MetaClassInfo FindMetaClass(Guid id) { MetaClassInfo c; classes.TryGetValue(id, out c); return c; }
		public MetaClassInfo FindMetaClass(Type type)
		{
			for (Type t = type; t != null; t = t.BaseType)
			{
				MetaClassInfo c;
				if (byType.TryGetValue(t, out c)) return c;
			}
			return null;
		}
		public MetaRoleInfo FindMetaRole(Guid id) { MetaRoleInfo r; roles.TryGetValue(id, out r); return r; }
		internal MetaAttributeInfo FindMetaAttribute(Guid id) { MetaAttributeInfo a; attributes.TryGetValue(id, out a); return a; }

		/// <summary>Registers the classes and relationships of a domain model's type list.</summary>
		internal void Load(IEnumerable<Type> types, MetaFieldInfo[] fields, MetaRolePlayerInfo[] rolePlayers)
		{
			foreach (Type t in types)
			{
				if (!typeof(ModelElement).IsAssignableFrom(t) || byType.ContainsKey(t)) continue;
				MetaObjectAttribute mo = (MetaObjectAttribute)System.Attribute.GetCustomAttribute(t, typeof(MetaObjectAttribute), false);
				Guid id = mo != null ? mo.Id : t.GUID;
				string name = mo != null ? mo.Name : t.Name;
				MetaClassInfo info = typeof(ElementLink).IsAssignableFrom(t) ? new MetaRelationshipInfo(id, name, t) : new MetaClassInfo(id, name, t);
				classes[id] = info;
				byType[t] = info;
			}
			foreach (MetaClassInfo info in byType.Values)
			{
				if (info.BaseMetaClass == null && info.ImplementationClass != typeof(ModelElement))
					info.BaseMetaClass = FindMetaClass(info.ImplementationClass.BaseType);
			}
			foreach (Type t in types)
			{
				MetaClassInfo info;
				if (!byType.TryGetValue(t, out info)) continue;
				foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				{
					MetaObjectAttribute mo = (MetaObjectAttribute)System.Attribute.GetCustomAttribute(p, typeof(MetaObjectAttribute));
					if (mo == null) continue;
					MetaRoleAttribute ra = (MetaRoleAttribute)System.Attribute.GetCustomAttribute(p, typeof(MetaRoleAttribute));
					MetaAttributeAttribute aa = (MetaAttributeAttribute)System.Attribute.GetCustomAttribute(p, typeof(MetaAttributeAttribute));
					if (ra != null && info is MetaRelationshipInfo) AddRole(mo.Id, p.Name, (MetaRelationshipInfo)info, p, ra);
					else if (aa != null) AddAttribute(mo.Id, p.Name, info, p, aa.FieldHandlerType);
				}
			}
			if (fields != null)
				foreach (MetaFieldInfo f in fields)
				{
					MetaClassInfo owner = FindMetaClass(f.OwnerType);
					if (owner != null && !attributes.ContainsKey(f.Id))
						AddAttribute(f.Id, f.Name, owner, f.OwnerType.GetProperty(f.Name), f.FieldHandlerType);
				}
			if (rolePlayers != null)
				foreach (MetaRolePlayerInfo r in rolePlayers)
				{
					MetaRelationshipInfo rel = FindMetaClass(r.RelationshipType) as MetaRelationshipInfo;
					if (rel != null && !roles.ContainsKey(r.Id))
					{
						PropertyInfo p = r.RelationshipType.GetProperty(r.Name);
						AddRole(r.Id, r.Name, rel, p, p != null ? (MetaRoleAttribute)System.Attribute.GetCustomAttribute(p, typeof(MetaRoleAttribute)) : null);
					}
				}
		}

		private void AddRole(Guid id, string name, MetaRelationshipInfo rel, PropertyInfo p, MetaRoleAttribute ra)
		{
			if (roles.ContainsKey(id)) return;
			MetaRoleInfo role = new MetaRoleInfo(id, name, rel, ra);
			rel.roles.Add(role);
			roles[id] = role;
		}

		private void AddAttribute(Guid id, string name, MetaClassInfo owner, PropertyInfo p, Type handlerType)
		{
			if (attributes.ContainsKey(id)) return;
			ModelElementFieldHandler handler = null;
			if (handlerType != null)
			{
				PropertyInfo instance = handlerType.GetProperty("Instance", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
				handler = instance != null ? (ModelElementFieldHandler)instance.GetValue(null, null)
					: (ModelElementFieldHandler)Activator.CreateInstance(handlerType, true);
			}
			MetaAttributeInfo a = new MetaAttributeInfo(id, name, owner, p, handler);
			owner.attributes.Add(a);
			attributes[id] = a;
		}
	}
}
