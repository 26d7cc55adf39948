// Stand-in for the XMPP library: a list of elements found by a query, in document order.
using System.Collections;
using System.Collections.Generic;

namespace agsXMPP.Xml.Dom
{
    public class ElementList : IEnumerable<Element>
    {
        readonly List<Element> elements;

        internal ElementList(IEnumerable<Element> elements)
        {
            this.elements = new List<Element>(elements);
        }

        public IEnumerator<Element> GetEnumerator()
        {
            return elements.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
