// Stand-in for the XMPP library: the kinds of node in its XML tree.
namespace agsXMPP.Xml.Dom
{
    public enum NodeType
    {
        Document,
        Element,
        Text,
        Cdata,
        Comment,
        Declaration,
    }
}
