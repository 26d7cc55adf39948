// Stand-in for the XMPP library: the message-events <x/> element.
using agsXMPP.Xml.Dom;

namespace agsXMPP.protocol.x
{
    public class Event : Element
    {
        public Event() : base("x")
        {
            Namespace = "jabber:x:event";
        }
    }
}
