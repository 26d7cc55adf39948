/*
 * Carries an XMPP resource binding failure as a game event, holding the sender and the server's
 * error element, both set only by the constructor.
 */
using agsXMPP.Xml.Dom;
using GameFramework.Event;

namespace GameFramework.Xmpp
{
    public sealed class XmppBindErrorEventArgs : GameEventArgs
    {
        /// <summary>
        /// Every instance shares this id, the hash code of the type, which Id returns.
        /// </summary>
        public static readonly int EventId = typeof(XmppBindErrorEventArgs).GetHashCode();

        // The sender and the error element the server answered with.
        public XmppBindErrorEventArgs(object sender, Element args)
        {
            Sender = sender;
            Args = args;
        }

        public object Sender
        {
            get;
            private set;
        }

        public Element Args
        {
            get;
            private set;
        }

        public override int Id
        {
            get { return EventId; }
        }
    }
}
