/*
 * Event data holding just its sender; Id returns EventId, computed once from this type's hash
 * code, so every instance of this class shares that id.
 */
using GameFramework.Event;

namespace GameFramework.Xmpp
{
    public sealed class XmppLoginEventArgs : GameEventArgs
    {
        public static readonly int EventId = typeof(XmppLoginEventArgs).GetHashCode();

        public XmppLoginEventArgs(object sender)
        {
            Sender = sender;
        }

        public object Sender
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
