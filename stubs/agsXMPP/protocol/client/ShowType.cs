// Stand-in for the XMPP library: a presence's <show/> value, named as XMPP writes it; none when absent.
namespace agsXMPP.protocol.client
{
    public enum ShowType
    {
        none,
        away,
        chat,
        dnd,
        xa,
    }
}
