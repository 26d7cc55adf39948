/*
 * Event data holding just its sender; Id returns EventId, taken once from this type's hash code,
 * so all instances of this class report one id.
 */
using GameFramework.Event;

namespace GameFramework.Xmpp
{
    public sealed class XmppIqEventArgs : GameEventArgs
    {
        public static readonly int EventId = typeof(XmppIqEventArgs).GetHashCode();

        public XmppIqEventArgs(object sender)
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
