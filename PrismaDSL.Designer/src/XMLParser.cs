/*
 * Loads one XML file into a DOM and turns its architectural elements into AEType records, with one
 * reader method per element tag. Each reader scans the whole document for its tag and stores the
 * tag as the kind and the name attribute as the type. It adds child entries as Property pairs,
 * takes the last SystemRef name as the owning system, and returns the records in document order as
 * an ArrayList. The readers share only the document loaded by the constructor and can be called in
 * any order.
 */
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	using System;

    public class XMLParser
    {
        private String path;
        private System.Xml.XmlDocument doc;
        public XMLParser(String path)
        {
            // A load failure is reported by message box and not rethrown; because the document
            // object is created before Load, the readers then see an empty document and return
            // empty lists.
            try
            {
                this.doc = new System.Xml.XmlDocument();
                // With no resolver, external DTDs and entities named in the file are not fetched.
                this.doc.XmlResolver = null;
                this.path = path;
                this.doc.Load(this.path);
            }
            catch (System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show("Error reading XML file: " + e.Message, "File Error");
            }
        }


        public System.Collections.ArrayList ReadSystems()
        {
            System.Collections.ArrayList ret = new System.Collections.ArrayList();
            // GetElementsByTagName searches all descendants, so nested System elements each give
            // their own record, and the inner property and SystemRef searches also pick up those
            // of nested elements.
            foreach (System.Xml.XmlNode node in this.doc.GetElementsByTagName("System"))
            {
                AEType a = new AEType();
                a.archElemType = "System";
                // Every element read here must carry a name attribute, and every property must
                // carry a name and a domain; a missing one makes the indexer return null and the
                // read throw.
                a.type = node.Attributes["name"].Value;
                foreach (System.Xml.XmlNode child in ((System.Xml.XmlElement)node).GetElementsByTagName("property"))
                {
                    Property p = new Property(child.Attributes["name"].Value, child.Attributes["domain"].Value);
                    a.properties.Add(p);
                }
                foreach (System.Xml.XmlNode child in ((System.Xml.XmlElement)node).GetElementsByTagName("SystemRef"))
                {
                    // Several SystemRef children overwrite each other, so the last one wins; with
                    // none, the system field is left as AEType set it.
                    a.system = child.Attributes["name"].Value;
                }
                ret.Add(a);
            }
            return ret;
        }

        /// <summary>
        /// Same as ReadSystems, for Component elements.
        /// </summary>
        public System.Collections.ArrayList ReadComponents()
        {
            System.Collections.ArrayList ret = new System.Collections.ArrayList();
            foreach (System.Xml.XmlNode node in this.doc.GetElementsByTagName("Component"))
            {
                AEType a = new AEType();
                a.archElemType = "Component";
                a.type = node.Attributes["name"].Value;
                foreach (System.Xml.XmlNode child in ((System.Xml.XmlElement)node).GetElementsByTagName("property"))
                {
                    Property p = new Property(child.Attributes["name"].Value, child.Attributes["domain"].Value);
                    a.properties.Add(p);
                }
                foreach (System.Xml.XmlNode child in ((System.Xml.XmlElement)node).GetElementsByTagName("SystemRef"))
                {
                    a.system = child.Attributes["name"].Value;
                }
                ret.Add(a);
            }
            return ret;
        }

        /// <summary>
        /// Same as ReadSystems, for Connector elements.
        /// </summary>
        public System.Collections.ArrayList ReadConnectors()
        {
            System.Collections.ArrayList ret = new System.Collections.ArrayList();
            foreach (System.Xml.XmlNode node in this.doc.GetElementsByTagName("Connector"))
            {
                AEType a = new AEType();
                a.archElemType = "Connector";
                a.type = node.Attributes["name"].Value;
                foreach (System.Xml.XmlNode child in ((System.Xml.XmlElement)node).GetElementsByTagName("property"))
                {
                    Property p = new Property(child.Attributes["name"].Value, child.Attributes["domain"].Value);
                    a.properties.Add(p);
                }
                foreach (System.Xml.XmlNode child in ((System.Xml.XmlElement)node).GetElementsByTagName("SystemRef"))
                {
                    a.system = child.Attributes["name"].Value;
                }
                ret.Add(a);
            }
            return ret;
        }

        public System.Collections.ArrayList ReadAttachments()
        {
            System.Collections.ArrayList ret = new System.Collections.ArrayList();
            foreach (System.Xml.XmlNode node in this.doc.GetElementsByTagName("Attachment"))
            {
                AEType a = new AEType();
                a.archElemType = "Attachment";
                a.type = node.Attributes["name"].Value;
                foreach (System.Xml.XmlNode child in ((System.Xml.XmlElement)node).GetElementsByTagName("source"))
                {
                    // Source and target entries are read by position, not by name: the first two
                    // attributes in document order become the Property pair, and an entry with
                    // fewer than two attributes makes the read fail.
                    Property p1 = new Property(child.Attributes[0].Value, child.Attributes[1].Value);
                    a.properties.Add(p1);
                }
                // Targets are appended after all sources, so the property list holds every source
                // first and then every target.
                foreach (System.Xml.XmlNode child in ((System.Xml.XmlElement)node).GetElementsByTagName("target"))
                {
                    Property p1 = new Property(child.Attributes[0].Value, child.Attributes[1].Value);
                    a.properties.Add(p1);                   
                }
                foreach (System.Xml.XmlNode child in ((System.Xml.XmlElement)node).GetElementsByTagName("SystemRef"))
                {
                    a.system = child.Attributes["name"].Value;
                }
                ret.Add(a);
            }
            return ret;
        }
        /// <summary>
        /// Reads Binding elements exactly as ReadAttachments reads Attachment elements, including
        /// the positional source and target attributes.
        /// </summary>
        public System.Collections.ArrayList ReadBindings()
        {
            System.Collections.ArrayList ret = new System.Collections.ArrayList();
            foreach (System.Xml.XmlNode node in this.doc.GetElementsByTagName("Binding"))
            {
                AEType a = new AEType();
                a.archElemType = "Binding";
                a.type = node.Attributes["name"].Value;
                foreach (System.Xml.XmlNode child in ((System.Xml.XmlElement)node).GetElementsByTagName("source"))
                {
                    Property p1 = new Property(child.Attributes[0].Value, child.Attributes[1].Value);
                    a.properties.Add(p1);
                }
                foreach (System.Xml.XmlNode child in ((System.Xml.XmlElement)node).GetElementsByTagName("target"))
                {
                    Property p1 = new Property(child.Attributes[0].Value, child.Attributes[1].Value);
                    a.properties.Add(p1);                    
                }
                foreach (System.Xml.XmlNode child in ((System.Xml.XmlElement)node).GetElementsByTagName("SystemRef"))
                {
                    a.system = child.Attributes["name"].Value;
                }
                ret.Add(a);
            }
            return ret;
        }
    }
}
