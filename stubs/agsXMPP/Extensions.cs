// Stand-in for agsXMPP's roster, vCard, avatar, agent and disco elements and its hash helper: see README.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using agsXMPP.protocol.client;
using agsXMPP.Xml.Dom;

namespace agsXMPP.protocol.iq.roster
{
    public enum SubscriptionType { none, to, from, both, remove }

    /// <summary>A contact of the roster (jabber:iq:roster item).</summary>
    public class RosterItem : Element
    {
        public RosterItem() : base("item", null, "jabber:iq:roster") { }

        public Jid Jid
        {
            get { string s = GetAttribute("jid"); return s == null ? null : new Jid(s); }
            set { SetAttribute("jid", value == null ? null : value.Bare); }
        }

        public string Name
        {
            get { return GetAttribute("name"); }
            set { SetAttribute("name", string.IsNullOrEmpty(value) ? null : value); }
        }

        public SubscriptionType Subscription
        {
            get { SubscriptionType v; return Enum.TryParse(GetAttribute("subscription"), out v) ? v : SubscriptionType.none; }
            set { SetAttribute("subscription", value.ToString()); }
        }

        public List<Group> GetGroups()
        {
            return SelectElements("group").ConvertAll(e => (Group)e);
        }

        public void AddGroup(string name)
        {
            AddChild(new Group { Name = name });
        }
    }

    public class Group : Element
    {
        public Group() : base("group", null, "jabber:iq:roster") { }

        public string Name
        {
            get { return Value; }
            set { Value = value; }
        }
    }
}

namespace agsXMPP.protocol.iq.vcard
{
    /// <summary>An iq carrying a vCard (vcard-temp): get one, or set the user's own.</summary>
    public class VcardIq : IQ
    {
        public VcardIq(IqType type, Jid to) : base(type)
        {
            To = to;
            AddChild(new Vcard());
        }
    }

    public class Vcard : Element
    {
        public Vcard() : base("vCard", null, "vcard-temp") { }

        /// <summary>The vCard's photo; null removes it.</summary>
        public Photo Photo
        {
            get { return SelectSingleElement("PHOTO") as Photo; }
            set
            {
                RemoveTag("PHOTO");
                if (value != null)
                    AddChild(value);
            }
        }
    }

    /// <summary>A vCard PHOTO: the image's mime type and base64 bytes.</summary>
    public class Photo : Element
    {
        internal Photo() : base("PHOTO", null, "vcard-temp") { }

        public Photo(Image image, ImageFormat format) : this()
        {
            using (var ms = new MemoryStream())
            {
                image.Save(ms, format);
                SetTag("TYPE", "image/" + format.ToString().ToLowerInvariant());
                SetTag("BINVAL", Convert.ToBase64String(ms.ToArray()));
            }
        }

        /// <summary>The decoded image, or null when the photo holds no readable image.</summary>
        public Image Image
        {
            get
            {
                try
                {
                    return Image.FromStream(new MemoryStream(Convert.FromBase64String(GetTag("BINVAL"))));
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
    }
}

namespace agsXMPP.protocol.x
{
    /// <summary>The avatar hash announced in presence (jabber:x:avatar); an empty hash means no avatar.</summary>
    public class Avatar : Element
    {
        public Avatar(string hash) : base("x", null, "jabber:x:avatar")
        {
            AddChild(new Element("hash", hash));
        }
    }
}

namespace agsXMPP.protocol.iq.agent
{
    public delegate void AgentHandler(object sender, Agent agent);

    /// <summary>A service of the server, as found by disco#items.</summary>
    public class Agent : Element
    {
        public Agent(Jid jid, string name) : base("agent")
        {
            SetAttribute("jid", jid.ToString());
            SetAttribute("name", name);
        }
    }
}

namespace agsXMPP.protocol.iq.disco
{
    /// <summary>Asks an entity for its items (disco#items); the connection reports them as agents.</summary>
    public class DiscoManager
    {
        private readonly XmppClientConnection con;

        public DiscoManager(XmppClientConnection con)
        {
            this.con = con;
        }

        public void DiscoverItems(Jid to)
        {
            IQ iq = new IQ(IqType.get, null, to);
            iq.AddChild(new Element("query", null, "http://jabber.org/protocol/disco#items"));
            con.IqGrabber.SendIq(iq, ItemsResult, null);
        }

        private void ItemsResult(object sender, IQ iq, object data)
        {
            if (iq.Type != IqType.result || iq.Query == null)
                return;
            con.RaiseAgents(iq.Query.SelectElements("item").ConvertAll(e => new agent.Agent(new Jid(e.GetAttribute("jid")), e.GetAttribute("name"))));
        }
    }
}

namespace agsXMPP.util
{
    public static class Hash
    {
        /// <summary>The bytes as lower-case hex.</summary>
        public static string HexToString(byte[] buf)
        {
            var sb = new StringBuilder();
            foreach (byte b in buf)
                sb.Append(b.ToString("x2"));
            return sb.ToString();
        }
    }
}
