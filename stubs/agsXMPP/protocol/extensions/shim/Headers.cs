// Stand-in for the XMPP library: the stanza headers <headers/> element.
using agsXMPP.Xml.Dom;

namespace agsXMPP.protocol.extensions.shim
{
    public class Headers : Element
    {
        public Headers() : base("headers")
        {
            Namespace = "http://jabber.org/protocol/shim";
        }
    }
}
