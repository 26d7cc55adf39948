/*
 * Event data holding just its sender; Id returns EventId, computed once from this type's hash
 * code, so all instances of this class share one id.
 */
using GameFramework.Event;

namespace GameFramework.Xmpp
{
    public sealed class XmppCloseEventArgs : GameEventArgs
    {
        public static readonly int EventId = typeof(XmppCloseEventArgs).GetHashCode();

        public XmppCloseEventArgs(object sender)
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
