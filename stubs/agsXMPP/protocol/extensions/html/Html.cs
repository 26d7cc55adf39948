// Stand-in for the XMPP library: the XHTML message body <html/> element.
using agsXMPP.Xml.Dom;

namespace agsXMPP.protocol.extensions.html
{
    public class Html : Element
    {
        public Html() : base("html")
        {
            Namespace = "http://jabber.org/protocol/xhtml-im";
        }
    }
}
