// Stand-in for the XMPP library: a node of its XML tree (parent, children, text), written as XML.
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace agsXMPP.Xml.Dom
{
    public abstract class Node
    {
        readonly NodeList childNodes = new NodeList();

        public NodeType NodeType { get; set; }

        // An element's character data.
        public string Value { get; set; }

        public string Namespace { get; set; }

        internal Node Parent { get; private set; }

        // The position in the parent's child nodes; -1 for a node without a parent.
        public int Index
        {
            get { return Parent == null ? -1 : Parent.childNodes.IndexOf(this); }
        }

        public NodeList ChildNodes
        {
            get { return childNodes; }
        }

        public void Remove()
        {
            if (Parent != null)
            {
                Parent.childNodes.Remove(this);
                Parent = null;
            }
        }

        public void RemoveAllChildNodes()
        {
            foreach (Node child in childNodes)
            {
                child.Parent = null;
            }
            childNodes.Clear();
        }

        // Moves the node here from wherever it was, as the last child.
        public void AddChild(Node e)
        {
            e.Remove();
            childNodes.Add(e);
            e.Parent = this;
        }

        // Writes the node with its children; parentNamespace is the default namespace in scope.
        internal abstract void WriteTo(XmlTextWriter writer, string parentNamespace);

        internal static XmlTextWriter NewWriter(TextWriter output)
        {
            // Names and xmlns attributes are written as the tree holds them.
            XmlTextWriter writer = new XmlTextWriter(output);
            writer.Namespaces = false;
            return writer;
        }

        public override string ToString()
        {
            return ToString(Formatting.None);
        }

        public string ToString(Formatting format)
        {
            return ToString(format, 2);
        }

        public string ToString(Formatting format, int indent)
        {
            StringWriter output = new StringWriter();
            XmlTextWriter writer = NewWriter(output);
            writer.Formatting = format;
            writer.Indentation = indent;
            WriteTo(writer, null);
            writer.Flush();
            return output.ToString();
        }

        // The XML document in that encoding: a declaration naming it, then the node.
        public string ToString(Encoding enc)
        {
            MemoryStream output = new MemoryStream();
            XmlTextWriter writer = new XmlTextWriter(output, enc);
            writer.Namespaces = false;
            writer.WriteStartDocument();
            WriteTo(writer, null);
            writer.Flush();
            byte[] bytes = output.ToArray();
            int preamble = enc.GetPreamble().Length;
            return enc.GetString(bytes, preamble, bytes.Length - preamble);
        }
    }
}
