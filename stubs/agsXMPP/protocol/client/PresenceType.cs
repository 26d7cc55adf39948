// Stand-in for the XMPP library: a presence's type attribute, named as XMPP writes it; available when absent.
namespace agsXMPP.protocol.client
{
    public enum PresenceType
    {
        available,
        unavailable,
        subscribe,
        subscribed,
        unsubscribe,
        unsubscribed,
        probe,
        error,
    }
}
