// Stand-in for the XMPP library: the <presence/> stanza with its type, show, status and priority.
using System.Globalization;
using agsXMPP.protocol.Base;

namespace agsXMPP.protocol.client
{
    public class Presence : Stanza
    {
        public Presence() : base("presence")
        {
            Namespace = "jabber:client";
        }

        public Presence(ShowType show, string status) : this()
        {
            Show = show;
            Status = status;
        }

        public Presence(ShowType show, string status, int priority) : this(show, status)
        {
            Priority = priority;
        }

        public string Status
        {
            get { return GetTag("status"); }
            set { SetTag("status", value); }
        }

        // An absent type attribute means available.
        public PresenceType Type
        {
            get { return (PresenceType)(GetAttributeEnum("type", typeof(PresenceType)) ?? PresenceType.available); }
            set { SetAttribute("type", value == PresenceType.available ? null : value.ToString()); }
        }

        // No show child means none.
        public ShowType Show
        {
            get { return (ShowType)(GetTagEnum("show", typeof(ShowType)) ?? ShowType.none); }
            set
            {
                if (value == ShowType.none)
                {
                    RemoveTag("show");
                }
                else
                {
                    SetTag("show", value.ToString());
                }
            }
        }

        public int Priority
        {
            get { return GetTagInt("priority"); }
            set { SetTag("priority", value.ToString(CultureInfo.InvariantCulture)); }
        }

        public bool IsPrimary { get; set; }

        public Error Error
        {
            get { return Child<Error>(); }
            set { SetChild(value); }
        }

        public agsXMPP.protocol.x.Delay XDelay
        {
            get { return Child<agsXMPP.protocol.x.Delay>(); }
            set { SetChild(value); }
        }

        public agsXMPP.protocol.x.muc.User MucUser
        {
            get { return Child<agsXMPP.protocol.x.muc.User>(); }
            set { SetChild(value); }
        }

        public agsXMPP.protocol.extensions.nickname.Nickname Nickname
        {
            get { return Child<agsXMPP.protocol.extensions.nickname.Nickname>(); }
            set { SetChild(value); }
        }

        public agsXMPP.protocol.extensions.caps.Capabilities Capabilities
        {
            get { return Child<agsXMPP.protocol.extensions.caps.Capabilities>(); }
            set { SetChild(value); }
        }
    }
}
