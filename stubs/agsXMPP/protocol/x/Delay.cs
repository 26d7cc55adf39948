// Stand-in for the XMPP library: the delayed-delivery <x/> element.
using agsXMPP.Xml.Dom;

namespace agsXMPP.protocol.x
{
    public class Delay : Element
    {
        public Delay() : base("x")
        {
            Namespace = "jabber:x:delay";
        }
    }
}
