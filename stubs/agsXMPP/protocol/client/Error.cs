// Stand-in for the XMPP library: a stanza's <error/> child.
using agsXMPP.Xml.Dom;

namespace agsXMPP.protocol.client
{
    public class Error : Element
    {
        public Error() : base("error")
        {
            Namespace = "jabber:client";
        }
    }
}
