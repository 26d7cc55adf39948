// Stand-in for the XMPP library: the ordered child nodes of a node.
using System.Collections;

namespace agsXMPP.Xml.Dom
{
    public class NodeList : CollectionBase
    {
        internal Node this[int index]
        {
            get { return (Node)List[index]; }
        }

        internal void Add(Node node)
        {
            List.Add(node);
        }

        internal void Remove(Node node)
        {
            List.Remove(node);
        }

        internal int IndexOf(Node node)
        {
            return List.IndexOf(node);
        }
    }
}
