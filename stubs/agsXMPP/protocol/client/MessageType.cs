// Stand-in for the XMPP library: a message's type attribute, named as XMPP writes it; normal when absent.
namespace agsXMPP.protocol.client
{
    public enum MessageType
    {
        normal,
        chat,
        groupchat,
        headline,
        error,
    }
}
