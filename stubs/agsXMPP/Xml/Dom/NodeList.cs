// Stand-in for the XMPP library: the ordered child nodes of a node.
using System.Collections;
using System.Collections.Generic;

namespace agsXMPP.Xml.Dom
{
    public class NodeList : IEnumerable<Node>
    {
        readonly List<Node> nodes = new List<Node>();

        internal int Count
        {
            get { return nodes.Count; }
        }

        internal Node this[int index]
        {
            get { return nodes[index]; }
        }

        internal void Add(Node node)
        {
            nodes.Add(node);
        }

        internal void Remove(Node node)
        {
            nodes.Remove(node);
        }

        internal void Clear()
        {
            nodes.Clear();
        }

        internal int IndexOf(Node node)
        {
            return nodes.IndexOf(node);
        }

        public IEnumerator<Node> GetEnumerator()
        {
            return nodes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
