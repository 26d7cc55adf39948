// Stand-in for the XMPP library: the multi-user chat <x/> element about a room occupant.
using agsXMPP.Xml.Dom;

namespace agsXMPP.protocol.x.muc
{
    public class User : Element
    {
        public User() : base("x")
        {
            Namespace = "http://jabber.org/protocol/muc#user";
        }
    }
}
