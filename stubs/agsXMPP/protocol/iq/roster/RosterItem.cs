// Stand-in for the XMPP library: an item of the roster query, with its subscription state.
namespace agsXMPP.protocol.iq.roster
{
    public class RosterItem : agsXMPP.protocol.Base.RosterItem
    {
        public RosterItem()
        {
            Namespace = "jabber:iq:roster";
        }

        public RosterItem(Jid jid) : this()
        {
            Jid = jid;
        }

        public RosterItem(Jid jid, string name) : this(jid)
        {
            Name = name;
        }

        public SubscriptionType Subscription
        {
            get { return (SubscriptionType)(GetAttributeEnum("subscription", typeof(SubscriptionType)) ?? SubscriptionType.none); }
            set { SetAttribute("subscription", value.ToString()); }
        }

        // none writes no ask attribute.
        public AskType Ask
        {
            get { return (AskType)(GetAttributeEnum("ask", typeof(AskType)) ?? AskType.none); }
            set { SetAttribute("ask", value == AskType.none ? null : value.ToString()); }
        }
    }
}
