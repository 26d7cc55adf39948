// Stand-in for the XMPP library: a roster item's subscription attribute, named as XMPP writes it.
namespace agsXMPP.protocol.iq.roster
{
    public enum SubscriptionType
    {
        none,
        to,
        from,
        both,
        remove,
    }
}
