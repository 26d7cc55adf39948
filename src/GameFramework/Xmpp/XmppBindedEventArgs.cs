/*
 * Event data that carries only its sender; Id returns EventId, this type's hash code computed
 * once, so every instance of this class reports the same id.
 */
using GameFramework.Event;

namespace GameFramework.Xmpp
{
    public sealed class XmppBindedEventArgs : GameEventArgs
    {
        public static readonly int EventId = typeof(XmppBindedEventArgs).GetHashCode();

        public XmppBindedEventArgs(object sender)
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
