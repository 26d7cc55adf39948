// Stand-in for the XMPP library: the <nick/> element.
using agsXMPP.Xml.Dom;

namespace agsXMPP.protocol.extensions.nickname
{
    public class Nickname : Element
    {
        public Nickname() : base("nick")
        {
            Namespace = "http://jabber.org/protocol/nick";
        }
    }
}
