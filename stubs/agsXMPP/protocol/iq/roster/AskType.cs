// Stand-in for the XMPP library: a roster item's pending request (the ask attribute); none when absent.
namespace agsXMPP.protocol.iq.roster
{
    public enum AskType
    {
        none,
        subscribe,
        unsubscribe,
    }
}
