// Stand-in for agsXMPP's client stanzas (agsXMPP.protocol.client): see README.
using System;
using System.Threading;
using agsXMPP.Xml.Dom;

namespace agsXMPP.protocol.client
{
    public delegate void PresenceHandler(object sender, Presence pres);
    public delegate void MessageHandler(object sender, Message msg);
    public delegate void IqHandler(object sender, IQ iq);

    public enum IqType { get, set, result, error }

    /// <summary>Presence type; available is sent as no type attribute.</summary>
    public enum PresenceType { available, subscribe, subscribed, unsubscribe, unsubscribed, unavailable, probe, error }

    /// <summary>Presence show; NONE is plain online (no show element).</summary>
    public enum ShowType { NONE = -1, away, chat, dnd, xa }

    public enum MessageType { normal, error, chat, groupchat, headline }

    /// <summary>What iq, presence and message share: to, from, id and type attributes.</summary>
    public class Stanza : Element
    {
        private static int lastId;

        public Stanza(string tagName) : base(tagName) { }

        public Jid To
        {
            get { string s = GetAttribute("to"); return s == null ? null : new Jid(s); }
            set { SetAttribute("to", value == null ? null : value.ToString()); }
        }

        public Jid From
        {
            get { string s = GetAttribute("from"); return s == null ? null : new Jid(s); }
            set { SetAttribute("from", value == null ? null : value.ToString()); }
        }

        public string Id
        {
            get { return GetAttribute("id"); }
            set { SetAttribute("id", value); }
        }

        /// <summary>Gives the stanza a new id unique in this process.</summary>
        internal void GenerateId()
        {
            Id = "agsXMPP_" + Interlocked.Increment(ref lastId);
        }

        protected T GetEnum<T>(string attribute, T none) where T : struct
        {
            T v;
            string s = GetAttribute(attribute);
            return s != null && Enum.TryParse(s, out v) ? v : none;
        }
    }

    public class IQ : Stanza
    {
        internal IQ() : base("iq") { }

        public IQ(IqType type) : base("iq")
        {
            Type = type;
            GenerateId();
        }

        public IQ(IqType type, Jid from, Jid to) : this(type)
        {
            From = from;
            To = to;
        }

        public IqType Type
        {
            get { return GetEnum("type", IqType.get); }
            set { SetAttribute("type", value.ToString()); }
        }

        /// <summary>The iq's first child (its query), if any.</summary>
        public Element Query
        {
            get { return SelectSingleElement("query"); }
        }

        public iq.vcard.Vcard Vcard
        {
            get { return SelectSingleElement("vCard") as iq.vcard.Vcard; }
        }
    }

    public class Presence : Stanza
    {
        public Presence() : base("presence") { }

        public Presence(ShowType show, string status, int priority) : this()
        {
            Show = show;
            Status = status;
            Priority = priority;
        }

        public PresenceType Type
        {
            get { return GetEnum("type", PresenceType.available); }
            set { SetAttribute("type", value == PresenceType.available ? null : value.ToString()); }
        }

        public ShowType Show
        {
            get { ShowType v; return Enum.TryParse(GetTag("show"), out v) ? v : ShowType.NONE; }
            set { SetTag("show", value == ShowType.NONE ? null : value.ToString()); }
        }

        public string Status
        {
            get { return GetTag("status"); }
            set { SetTag("status", string.IsNullOrEmpty(value) ? null : value); }
        }

        public int Priority
        {
            get { int v; return int.TryParse(GetTag("priority"), out v) ? v : 0; }
            set { SetTag("priority", value.ToString()); }
        }
    }

    public class Message : Stanza
    {
        public Message() : base("message") { }

        public Message(Jid to, MessageType type, string body) : this()
        {
            To = to;
            Type = type;
            Body = body;
        }

        public MessageType Type
        {
            get { return GetEnum("type", MessageType.normal); }
            set { SetAttribute("type", value.ToString()); }
        }

        public string Body
        {
            get { return GetTag("body"); }
            set { SetTag("body", value); }
        }
    }
}
