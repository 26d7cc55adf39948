// Stand-in for the XMPP library: an <item/> element naming an address.
using agsXMPP.Xml.Dom;

namespace agsXMPP.protocol.Base
{
    public class Item : Element
    {
        public Item() : base("item")
        {
        }

        public agsXMPP.Jid Jid
        {
            get { return GetAttributeJid("jid"); }
            set { SetAttribute("jid", value); }
        }

        public string Name
        {
            get { return GetAttribute("name"); }
            set { SetAttribute("name", value); }
        }
    }
}
