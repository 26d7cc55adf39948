// Stand-in for the XMPP library: an element addressed with from and to attributes.
using agsXMPP.Xml.Dom;

namespace agsXMPP.protocol.Base
{
    public class DirectionalElement : Element
    {
        public DirectionalElement(string tagName) : base(tagName)
        {
        }

        public Jid From
        {
            get { return GetAttributeJid("from"); }
            set { SetAttribute("from", value); }
        }

        public Jid To
        {
            get { return GetAttributeJid("to"); }
            set { SetAttribute("to", value); }
        }

        public void SwitchDirection()
        {
            string from = GetAttribute("from");
            SetAttribute("from", GetAttribute("to"));
            SetAttribute("to", from);
        }
    }
}
