// Stand-in for the XMPP library: an XMPP address (user@server/resource) as it is written in XML.
namespace agsXMPP
{
    public class Jid
    {
        readonly string address;

        public Jid(string address)
        {
            this.address = address;
        }

        public override string ToString()
        {
            return address;
        }
    }
}
