// Stand-in for the XMPP library: the <message/> stanza with its type, body, subject and thread.
using System;
using agsXMPP.protocol.Base;
using agsXMPP.protocol.extensions.chatstates;
using agsXMPP.protocol.extensions.html;
using agsXMPP.protocol.extensions.nickname;
using agsXMPP.protocol.extensions.shim;
using agsXMPP.protocol.x;
using agsXMPP.Xml.Dom;

namespace agsXMPP.protocol.client
{
    public class Message : Stanza
    {
        public Message() : base("message")
        {
            Namespace = "jabber:client";
        }

        public Message(Jid to) : this(to, null, MessageType.normal, null, null, null)
        {
        }

        public Message(Jid to, Jid from) : this(to, from, MessageType.normal, null, null, null)
        {
        }

        public Message(Jid to, string body) : this(to, null, MessageType.normal, body, null, null)
        {
        }

        public Message(string to, string body) : this(new Jid(to), body)
        {
        }

        public Message(Jid to, MessageType type, string body) : this(to, null, type, body, null, null)
        {
        }

        public Message(string to, MessageType type, string body) : this(new Jid(to), type, body)
        {
        }

        public Message(Jid to, Jid from, string body) : this(to, from, MessageType.normal, body, null, null)
        {
        }

        public Message(Jid to, string body, string subject) : this(to, null, MessageType.normal, body, subject, null)
        {
        }

        public Message(string to, string body, string subject) : this(new Jid(to), body, subject)
        {
        }

        public Message(Jid to, Jid from, MessageType type, string body) : this(to, from, type, body, null, null)
        {
        }

        public Message(Jid to, Jid from, string body, string subject) : this(to, from, MessageType.normal, body, subject, null)
        {
        }

        public Message(Jid to, MessageType type, string body, string subject) : this(to, null, type, body, subject, null)
        {
        }

        public Message(string to, MessageType type, string body, string subject) : this(new Jid(to), type, body, subject)
        {
        }

        public Message(Jid to, string body, string subject, string thread) : this(to, null, MessageType.normal, body, subject, thread)
        {
        }

        public Message(string to, string body, string subject, string thread) : this(new Jid(to), body, subject, thread)
        {
        }

        public Message(Jid to, Jid from, MessageType type, string body, string subject) : this(to, from, type, body, subject, null)
        {
        }

        public Message(Jid to, Jid from, string body, string subject, string thread) : this(to, from, MessageType.normal, body, subject, thread)
        {
        }

        public Message(Jid to, MessageType type, string body, string subject, string thread) : this(to, null, type, body, subject, thread)
        {
        }

        public Message(string to, MessageType type, string body, string subject, string thread) : this(new Jid(to), type, body, subject, thread)
        {
        }

        // Each part given is written in this order; a null part is left out.
        public Message(Jid to, Jid from, MessageType type, string body, string subject, string thread) : this()
        {
            To = to;
            From = from;
            Type = type;
            if (body != null)
            {
                Body = body;
            }
            if (subject != null)
            {
                Subject = subject;
            }
            if (thread != null)
            {
                Thread = thread;
            }
        }

        public string Body
        {
            get { return GetTag("body"); }
            set { SetTag("body", value); }
        }

        public string Subject
        {
            get { return GetTag("subject"); }
            set { SetTag("subject", value); }
        }

        public string Thread
        {
            get { return GetTag("thread"); }
            set { SetTag("thread", value); }
        }

        // An absent type attribute means normal.
        public MessageType Type
        {
            get { return (MessageType)(GetAttributeEnum("type", typeof(MessageType)) ?? MessageType.normal); }
            set { SetAttribute("type", value == MessageType.normal ? null : value.ToString()); }
        }

        // Starts a new conversation thread and gives its id.
        public string CreateNewThread()
        {
            string id = Guid.NewGuid().ToString("N");
            Thread = id;
            return id;
        }

        public Error Error
        {
            get { return Child<Error>(); }
            set { SetChild(value); }
        }

        public Html Html
        {
            get { return Child<Html>(); }
            set { SetChild(value); }
        }

        public Event XEvent
        {
            get { return Child<Event>(); }
            set { SetChild(value); }
        }

        public Delay XDelay
        {
            get { return Child<Delay>(); }
            set { SetChild(value); }
        }

        public Headers Headers
        {
            get { return Child<Headers>(); }
            set { SetChild(value); }
        }

        public Nickname Nickname
        {
            get { return Child<Nickname>(); }
            set { SetChild(value); }
        }

        // The chat state is an empty child named after it, such as <composing/>.
        public Chatstate Chatstate
        {
            get { return (Chatstate)(HasTagEnum(typeof(Chatstate)) ?? Chatstate.none); }
            set
            {
                foreach (string name in Enum.GetNames(typeof(Chatstate)))
                {
                    RemoveTag(name);
                }
                if (value != Chatstate.none)
                {
                    Element state = new Element(value.ToString());
                    state.Namespace = "http://jabber.org/protocol/chatstates";
                    AddChild(state);
                }
            }
        }
    }
}
