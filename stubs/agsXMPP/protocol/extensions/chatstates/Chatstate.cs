// Stand-in for the XMPP library: a message's chat state, named like the element that carries it; none when absent.
namespace agsXMPP.protocol.extensions.chatstates
{
    public enum Chatstate
    {
        none,
        active,
        composing,
        paused,
        inactive,
        gone,
    }
}
