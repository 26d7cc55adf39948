// Stand-in for the XMPP library: the entity-capabilities <c/> element.
using agsXMPP.Xml.Dom;

namespace agsXMPP.protocol.extensions.caps
{
    public class Capabilities : Element
    {
        public Capabilities() : base("c")
        {
            Namespace = "http://jabber.org/protocol/caps";
        }
    }
}
