// Stand-in for the DSL Tools XML persistence of a store (Microsoft.VisualStudio.Modeling.Diagnostics):
// every element with its class, id, attribute values and, for links, role players; the order of
// each player's links is kept by writing links in that order.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace Microsoft.VisualStudio.Modeling.Diagnostics
{
	public static class XmlSerialization
	{
		public delegate bool UpgradeFileFormat(ref Stream stream, ref int majorVersion, ref int minorVersion);
		public delegate void Deserialized(ModelElement modelElement);

		public static void SerializeStore(Store store, Stream stream) { SerializeStore(store, stream, 1, 1); }

		public static void SerializeStore(Store store, Stream stream, int majorVersion, int minorVersion)
		{
			XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
			using (XmlWriter w = XmlWriter.Create(stream, settings))
			{
				w.WriteStartElement("store");
				w.WriteAttributeString("majorVersion", majorVersion.ToString(CultureInfo.InvariantCulture));
				w.WriteAttributeString("minorVersion", minorVersion.ToString(CultureInfo.InvariantCulture));
				List<ModelElement> links = new List<ModelElement>();
				foreach (ModelElement e in store.ElementDirectory.AllElements)
				{
					if (e is ElementLink || e is PresentationElement) continue;
					WriteElement(w, e);
					foreach (ElementLink l in e.GetElementLinks()) if (!links.Contains(l)) links.Add(l);
				}
				for (int i = 0; i < links.Count; i++)
					foreach (ElementLink l in links[i].GetElementLinks()) if (!links.Contains(l)) links.Add(l);
				// A link is written after the links that play its roles, so that loading finds them.
				List<ModelElement> written = new List<ModelElement>();
				while (written.Count < links.Count)
					foreach (ElementLink l in links)
						if (!written.Contains(l) && l.Roles.OfType<ModelElement>().All(p => !(p is ElementLink) || written.Contains(p) || !links.Contains(p)))
						{
							WriteElement(w, l);
							written.Add(l);
						}
				w.WriteEndElement();
			}
		}

		private static void WriteElement(XmlWriter w, ModelElement e)
		{
			w.WriteStartElement(e is ElementLink ? "link" : "element");
			w.WriteAttributeString("class", e.MetaClass.Id.ToString());
			w.WriteAttributeString("name", e.MetaClass.Name);
			w.WriteAttributeString("id", e.Id.ToString());
			ElementLink link = e as ElementLink;
			if (link != null)
				foreach (MetaRoleInfo r in link.MetaRelationship.MetaRoles)
				{
					ModelElement player = link.GetRolePlayer(r);
					if (player == null) continue;
					w.WriteStartElement("role");
					w.WriteAttributeString("id", r.Id.ToString());
					w.WriteAttributeString("player", player.Id.ToString());
					w.WriteEndElement();
				}
			foreach (MetaAttributeInfo a in e.MetaClass.AllMetaAttributes)
			{
				object value = a.GetValue(e);
				if (value == null) continue;
				w.WriteStartElement("attribute");
				w.WriteAttributeString("id", a.Id.ToString());
				w.WriteAttributeString("name", a.Name);
				w.WriteAttributeString("value", TypeDescriptor.GetConverter(a.Type).ConvertToInvariantString(value));
				w.WriteEndElement();
			}
			w.WriteEndElement();
		}

		public static void DeserializeStore(Store store, Stream stream) { DeserializeStore(store, stream, 1, 1, null, null); }

		/// <summary>Loads the elements of the stream into the store, in the current transaction.</summary>
		public static void DeserializeStore(Store store, Stream stream, int majorVersion, int minorVersion, UpgradeFileFormat upgrade, Deserialized deserialized)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(stream);
			XmlElement root = doc.DocumentElement;
			int major = int.Parse(root.GetAttribute("majorVersion"), CultureInfo.InvariantCulture);
			int minor = int.Parse(root.GetAttribute("minorVersion"), CultureInfo.InvariantCulture);
			if ((major != majorVersion || minor != minorVersion) && upgrade != null && upgrade(ref stream, ref major, ref minor))
			{
				stream.Position = 0;
				doc.Load(stream);
				root = doc.DocumentElement;
			}
			Partition partition = store.DefaultPartition;
			foreach (XmlElement x in root.ChildNodes.OfType<XmlElement>())
			{
				MetaClassInfo metaClass = store.MetaDataDirectory.FindMetaClass(new Guid(x.GetAttribute("class")));
				if (metaClass == null) throw new InvalidDataException("Unknown class " + x.GetAttribute("name"));
				List<RoleAssignment> roles = new List<RoleAssignment>();
				List<AttributeAssignment> values = new List<AttributeAssignment>();
				foreach (XmlElement c in x.ChildNodes.OfType<XmlElement>())
				{
					if (c.Name == "role")
						roles.Add(new RoleAssignment(new Guid(c.GetAttribute("id")), partition.ElementDirectory.GetElement(new Guid(c.GetAttribute("player")))));
					else if (c.Name == "attribute")
					{
						MetaAttributeInfo a = store.MetaDataDirectory.FindMetaAttribute(new Guid(c.GetAttribute("id")));
						if (a != null) values.Add(new AttributeAssignment(a.Id, TypeDescriptor.GetConverter(a.Type).ConvertFromInvariantString(c.GetAttribute("value"))));
					}
				}
				ModelElement e = partition.ElementFactory.Create(metaClass.ImplementationClass, new ModelDataBag(new Guid(x.GetAttribute("id"))),
					x.Name == "link" ? roles.ToArray() : null, values.ToArray(), true);
				if (deserialized != null) deserialized(e);
			}
		}
	}
}
