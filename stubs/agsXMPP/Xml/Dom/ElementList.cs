// Stand-in for the XMPP library: a list of elements found by a query, in document order.
using System.Collections;
using System.Collections.Generic;

namespace agsXMPP.Xml.Dom
{
    public class ElementList : CollectionBase
    {
        internal ElementList(IEnumerable<Element> elements)
        {
            foreach (Element e in elements)
            {
                List.Add(e);
            }
        }
    }
}
