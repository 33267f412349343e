// Stand-in for agsXMPP's XML element model (agsXMPP.Xml.Dom): see README.
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace agsXMPP.Xml.Dom
{
    /// <summary>An XML element of a stanza: name, namespace, attributes, text and child elements.</summary>
    public class Element
    {
        private readonly List<KeyValuePair<string, string>> attributes = new List<KeyValuePair<string, string>>();
        private readonly List<Element> children = new List<Element>();

        public Element(string tagName) : this(tagName, null, null) { }

        public Element(string tagName, string text) : this(tagName, text, null) { }

        public Element(string tagName, string text, string ns)
        {
            TagName = tagName;
            Value = text;
            Namespace = ns;
        }

        public string TagName { get; set; }

        /// <summary>The element's namespace; null means the parent's.</summary>
        public string Namespace { get; set; }

        /// <summary>The element's own text.</summary>
        public string Value { get; set; }

        public string GetAttribute(string name)
        {
            foreach (var a in attributes)
                if (a.Key == name)
                    return a.Value;
            return null;
        }

        public void SetAttribute(string name, string value)
        {
            RemoveAttribute(name);
            if (value != null)
                attributes.Add(new KeyValuePair<string, string>(name, value));
        }

        public void RemoveAttribute(string name)
        {
            attributes.RemoveAll(a => a.Key == name);
        }

        public void AddChild(Element e)
        {
            children.Add(e);
        }

        /// <summary>Removes the child elements with this name.</summary>
        public void RemoveTag(string tagName)
        {
            children.RemoveAll(c => c.TagName == tagName);
        }

        /// <summary>The text of the first child with this name, or null.</summary>
        public string GetTag(string tagName)
        {
            Element e = SelectSingleElement(tagName);
            return e == null ? null : e.Value;
        }

        /// <summary>Sets the text of the child with this name (null removes it).</summary>
        public void SetTag(string tagName, string text)
        {
            Element e = SelectSingleElement(tagName);
            if (text == null)
                RemoveTag(tagName);
            else if (e != null)
                e.Value = text;
            else
                AddChild(new Element(tagName, text));
        }

        /// <summary>The first child with this name, or null.</summary>
        public Element SelectSingleElement(string tagName)
        {
            return children.Find(c => c.TagName == tagName);
        }

        public List<Element> SelectElements(string tagName)
        {
            return children.FindAll(c => c.TagName == tagName);
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            Write(sb, "jabber:client");
            return sb.ToString();
        }

        private void Write(StringBuilder sb, string parentNs)
        {
            sb.Append('<').Append(TagName);
            string ns = Namespace ?? parentNs;
            if (ns != parentNs)
                sb.Append(" xmlns=\"").Append(Escape(ns)).Append('"');
            foreach (var a in attributes)
                sb.Append(' ').Append(a.Key).Append("=\"").Append(Escape(a.Value)).Append('"');
            if (children.Count == 0 && string.IsNullOrEmpty(Value))
            {
                sb.Append("/>");
                return;
            }
            sb.Append('>');
            if (Value != null)
                sb.Append(Escape(Value));
            foreach (Element c in children)
                c.Write(sb, ns);
            sb.Append("</").Append(TagName).Append('>');
        }

        private static string Escape(string s)
        {
            return s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }

        /// <summary>Reads the element the reader stands on, with its subtree, into typed elements.</summary>
        internal static Element Read(XmlReader reader)
        {
            Element root = null;
            var stack = new Stack<Element>();
            do
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        Element e = Create(reader.LocalName, reader.NamespaceURI);
                        e.Namespace = reader.NamespaceURI;
                        bool empty = reader.IsEmptyElement;
                        if (reader.MoveToFirstAttribute())
                        {
                            do
                            {
                                if (reader.Prefix != "xmlns" && reader.Name != "xmlns")
                                    e.SetAttribute(reader.Name, reader.Value);
                            } while (reader.MoveToNextAttribute());
                            reader.MoveToElement();
                        }
                        if (stack.Count > 0)
                            stack.Peek().AddChild(e);
                        else
                            root = e;
                        if (!empty)
                            stack.Push(e);
                        break;
                    case XmlNodeType.Text:
                    case XmlNodeType.CDATA:
                    case XmlNodeType.SignificantWhitespace:
                    case XmlNodeType.Whitespace:
                        if (stack.Count > 0)
                            stack.Peek().Value += reader.Value;
                        break;
                    case XmlNodeType.EndElement:
                        stack.Pop();
                        break;
                }
                if (stack.Count == 0)
                    return root;
            } while (reader.Read());
            throw new XmlException("stream ended inside an element");
        }

        /// <summary>The typed element for a name and namespace, as received.</summary>
        private static Element Create(string name, string ns)
        {
            // Only these names become typed classes in this stub, and every other element stays a
            // plain Element, whereas agsXMPP's element factory maps many more protocol elements to
            // their own classes.
            switch (ns + " " + name)
            {
                case "jabber:client iq": return new protocol.client.IQ();
                case "jabber:client presence": return new protocol.client.Presence();
                case "jabber:client message": return new protocol.client.Message();
                case "jabber:iq:roster item": return new protocol.iq.roster.RosterItem();
                case "jabber:iq:roster group": return new protocol.iq.roster.Group();
                case "vcard-temp vCard": return new protocol.iq.vcard.Vcard();
                case "vcard-temp PHOTO": return new protocol.iq.vcard.Photo();
                default: return new Element(name);
            }
        }
    }
}
