// Stand-in for the XMPP library: the base of the message and presence stanzas.
using agsXMPP.Xml.Dom;

namespace agsXMPP.protocol.Base
{
    public class Stanza : DirectionalElement
    {
        public Stanza(string tagName) : base(tagName)
        {
        }

        // The child of that type, or null.
        protected T Child<T>() where T : Element
        {
            return (T)SelectSingleElement(typeof(T));
        }

        // Replaces the child of that type; null removes it.
        protected void SetChild<T>(T value) where T : Element
        {
            RemoveTags(typeof(T));
            if (value != null)
            {
                AddChild(value);
            }
        }
    }
}
