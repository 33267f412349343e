// Stand-in for agsXMPP's client connection, Jid and managers (a small XMPP client over TCP): see README.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using agsXMPP.protocol.client;
using agsXMPP.protocol.iq.agent;
using agsXMPP.protocol.iq.roster;
using agsXMPP.Xml.Dom;

namespace agsXMPP
{
    public delegate void XmlHandler(object sender, string xml);
    public delegate void ObjectHandler(object sender);
    public delegate void XmppElementHandler(object sender, Element e);
    public delegate void IqCB(object sender, IQ iq, object data);

    /// <summary>An XMPP address: user@server/resource.</summary>
    public class Jid
    {
        public Jid(string jid)
        {
            int slash = jid.IndexOf('/');
            if (slash >= 0)
            {
                Resource = jid.Substring(slash + 1);
                jid = jid.Substring(0, slash);
            }
            int at = jid.IndexOf('@');
            User = at >= 0 ? jid.Substring(0, at) : null;
            Server = jid.Substring(at + 1);
        }

        public string User { get; set; }
        public string Server { get; set; }
        public string Resource { get; set; }

        public string Bare
        {
            get { return User == null ? Server : User + "@" + Server; }
        }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Resource) ? Bare : Bare + "/" + Resource;
        }
    }

    /// <summary>
    /// A client connection: Open() connects, then a reader thread logs in (SASL PLAIN, resource bind, session),
    /// fetches the roster, sends the user's presence and raises the events below for what the server sends.
    /// Every event is raised on that reader thread.
    /// </summary>
    public class XmppClientConnection
    {
        public delegate void RosterHandler(object sender, RosterItem item);

        private const string NsStream = "http://etherx.jabber.org/streams";
        private const string NsSasl = "urn:ietf:params:xml:ns:xmpp-sasl";
        private readonly object writeLock = new object();
        private TcpClient client;
        private Stream stream;
        private volatile bool closing;
        private bool saslDone;

        public XmppClientConnection()
        {
            Port = 5222;
            AutoResolveConnectServer = true;
            Show = ShowType.NONE;
            IqGrabber = new IqGrabber(this);
            RosterManager = new RosterManager(this);
            PresenceManager = new PresenceManager(this);
        }

        public string Username { get; set; }
        public string Server { get; set; }
        public string Password { get; set; }
        public string Resource { get; set; }
        /// <summary>Host to connect to when AutoResolveConnectServer is false (else Server).</summary>
        public string ConnectServer { get; set; }
        public int Port { get; set; }
        /// <summary>TLS from the first byte (the old SSL port).</summary>
        public bool UseSSL { get; set; }
        /// <summary>Register the account in-band (XEP-0077) before logging in, where the server offers it.</summary>
        public bool RegisterAccount { get; set; }
        public bool AutoResolveConnectServer { get; set; }
        public int Priority { get; set; }
        public ShowType Show { get; set; }
        public string Status { get; set; }
        public Jid MyJID { get; private set; }
        public bool Authenticated { get; private set; }
        public IqGrabber IqGrabber { get; private set; }
        public RosterManager RosterManager { get; private set; }
        public PresenceManager PresenceManager { get; private set; }

        public event XmlHandler OnReadXml;
        public event XmlHandler OnWriteXml;
        public event ObjectHandler OnLogin;
        public event ObjectHandler OnClose;
        public event ObjectHandler OnRosterStart;
        public event ObjectHandler OnRosterEnd;
        public event RosterHandler OnRosterItem;
        public event ObjectHandler OnAgentStart;
        public event ObjectHandler OnAgentEnd;
        public event AgentHandler OnAgentItem;
        public event PresenceHandler OnPresence;
        public event MessageHandler OnMessage;
        /// <summary>Every iq that is not the answer to an IqGrabber request.</summary>
        public event IqHandler OnIq;
        /// <summary>The server refused the user name or password (the SASL failure element).</summary>
        public event XmppElementHandler OnAuthError;

        /// <summary>Connects (throws if the server cannot be reached) and logs in on a background thread.</summary>
        public void Open()
        {
            if (client != null)
                return;
            // When AutoResolveConnectServer is on, this stub connects straight to Server with no
            // DNS lookup, whereas agsXMPP first looks up the server's SRV record to find the host
            // and port.
            string host = !AutoResolveConnectServer && !string.IsNullOrEmpty(ConnectServer) ? ConnectServer : Server;
            var c = new TcpClient(host, Port);
            Stream s = c.GetStream();
            if (UseSSL)
            {
                var ssl = new SslStream(s);
                ssl.AuthenticateAsClient(Server);
                s = ssl;
            }
            MyJID = new Jid(Username + "@" + Server) { Resource = Resource };
            closing = false;
            saslDone = false;
            client = c;
            stream = s;
            new Thread(Run) { IsBackground = true, Name = "XMPP reader" }.Start();
        }

        /// <summary>Ends the stream and closes the socket; harmless when not connected.</summary>
        public void Close()
        {
            TcpClient c = client;
            if (c == null)
                return;
            try
            {
                Send("</stream:stream>");
            }
            catch (Exception) { }
            closing = true;
            c.Close();
        }

        public void SendMyPresence()
        {
            Send(new Presence(Show, Status, Priority));
        }

        /// <summary>Sends a stanza; ignored when not connected.</summary>
        public void Send(Element e)
        {
            Send(e.ToString());
        }

        public void Send(string xml)
        {
            lock (writeLock)
            {
                if (stream == null || closing)
                    return;
                byte[] b = Encoding.UTF8.GetBytes(xml);
                stream.Write(b, 0, b.Length);
                stream.Flush();
            }
            if (OnWriteXml != null)
                OnWriteXml(this, xml);
        }

        private void Run()
        {
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            try
            {
                bool restart = true;
                while (restart)
                {
                    restart = false;
                    Send("<?xml version='1.0'?><stream:stream to='" + Server + "' xmlns='jabber:client' xmlns:stream='" + NsStream + "' version='1.0'>");
                    XmlReader reader = XmlReader.Create(stream, settings);
                    reader.MoveToContent();
                    while (!restart && reader.Read())
                    {
                        if (reader.NodeType != XmlNodeType.Element)
                            continue;
                        Element el = Element.Read(reader);
                        if (OnReadXml != null)
                            OnReadXml(this, el.ToString());
                        try
                        {
                            restart = Handle(el);
                        }
                        catch (Exception ex)
                        {
                            Console.Error.WriteLine("agsXMPP stand-in: an element was not handled: " + ex);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The connection dropped or was closed: it ends as a closed one does (OnClose).
            }
            lock (writeLock)
            {
                closing = true;
                client.Close();
                client = null;
                stream = null;
            }
            Authenticated = false;
            IqGrabber.Clear();
            if (OnClose != null)
                OnClose(this);
        }

        /// <summary>Acts on one element from the server; true when the stream starts over (after SASL success).</summary>
        private bool Handle(Element el)
        {
            if (el.Namespace == NsStream && el.TagName == "features")
            {
                Element session = el.SelectSingleElement("session");
                // Before login this stub only ever tries SASL PLAIN and never acts on a starttls
                // feature, whereas agsXMPP also supports other mechanisms such as DIGEST-MD5 and
                // can upgrade the stream with StartTLS.
                if (saslDone)
                    Bind(session != null && session.SelectSingleElement("optional") == null);
                else if (RegisterAccount && el.SelectSingleElement("register") != null)
                    Register();
                else
                    Authenticate();
            }
            else if (el.Namespace == NsStream && el.TagName == "error")
                throw new IOException("stream error: " + el);
            else if (el.Namespace == NsSasl && el.TagName == "success")
                return saslDone = true;
            else if (el.Namespace == NsSasl && el.TagName == "failure")
            {
                if (OnAuthError != null)
                    OnAuthError(this, el);
                Close();
            }
            else if (el is IQ)
                HandleIq((IQ)el);
            else if (el is Presence && OnPresence != null)
                OnPresence(this, (Presence)el);
            else if (el is Message && OnMessage != null)
                OnMessage(this, (Message)el);
            return false;
        }

        private void HandleIq(IQ iq)
        {
            if (IqGrabber.Handle(iq))
                return;
            bool rosterPush = iq.Type == IqType.set && iq.Query != null && iq.Query.Namespace == "jabber:iq:roster"
                && (iq.From == null || iq.From.Bare == MyJID.Bare);
            if (rosterPush)
            {
                foreach (Element item in iq.Query.SelectElements("item"))
                    if (OnRosterItem != null)
                        OnRosterItem(this, (RosterItem)item);
                Send(new IQ(IqType.result, null, null) { Id = iq.Id });
            }
            if (OnIq != null)
                OnIq(this, iq);
            else if (!rosterPush && (iq.Type == IqType.get || iq.Type == IqType.set))
            {
                IQ error = new IQ(IqType.error, null, iq.From) { Id = iq.Id };
                Element e = new Element("error");
                e.SetAttribute("type", "cancel");
                e.AddChild(new Element("service-unavailable", null, "urn:ietf:params:xml:ns:xmpp-stanzas"));
                error.AddChild(e);
                Send(error);
            }
        }

        /// <summary>
        /// The register answer is not examined and no registration event is raised here, whereas
        /// agsXMPP reports the outcome through its OnRegistered and OnRegisterError events.
        /// </summary>
        private void Register()
        {
            IQ iq = new IQ(IqType.set);
            Element q = new Element("query", null, "jabber:iq:register");
            q.AddChild(new Element("username", Username));
            q.AddChild(new Element("password", Password));
            iq.AddChild(q);
            // An account that exists already (conflict) logs in the same way.
            IqGrabber.SendIq(iq, (s, r, d) => Authenticate(), null);
        }

        private void Authenticate()
        {
            string plain = Convert.ToBase64String(Encoding.UTF8.GetBytes("\0" + Username + "\0" + Password));
            Element auth = new Element("auth", plain, NsSasl);
            auth.SetAttribute("mechanism", "PLAIN");
            Send(auth);
        }

        private void Bind(bool session)
        {
            IQ iq = new IQ(IqType.set);
            Element bind = new Element("bind", null, "urn:ietf:params:xml:ns:xmpp-bind");
            if (!string.IsNullOrEmpty(Resource))
                bind.AddChild(new Element("resource", Resource));
            iq.AddChild(bind);
            IqGrabber.SendIq(iq, (s, r, d) =>
            {
                if (r.Type != IqType.result)
                    throw new IOException("resource bind failed: " + r);
                MyJID = new Jid(r.SelectSingleElement("bind").GetTag("jid"));
                if (!session)
                {
                    Login();
                    return;
                }
                IQ sess = new IQ(IqType.set);
                sess.AddChild(new Element("session", null, "urn:ietf:params:xml:ns:xmpp-session"));
                IqGrabber.SendIq(sess, (s2, r2, d2) => Login(), null);
            }, null);
        }

        /// <summary>
        /// Logged in: asks for the roster, then tells the app, so that the roster comes before the contacts'
        /// presences even when the app sends its own presence at login; sends the user's presence after the roster.
        /// </summary>
        private void Login()
        {
            Authenticated = true;
            // This stub always requests the roster and always sends the user's presence, whereas
            // agsXMPP does these only when its AutoRoster and AutoPresence settings are on.
            IQ iq = new IQ(IqType.get);
            iq.AddChild(new Element("query", null, "jabber:iq:roster"));
            IqGrabber.SendIq(iq, (s, r, d) =>
            {
                if (OnRosterStart != null)
                    OnRosterStart(this);
                if (r.Query != null)
                    foreach (Element item in r.Query.SelectElements("item"))
                        if (OnRosterItem != null)
                            OnRosterItem(this, (RosterItem)item);
                if (OnRosterEnd != null)
                    OnRosterEnd(this);
                SendMyPresence();
            }, null);
            if (OnLogin != null)
                OnLogin(this);
        }

        internal void RaiseAgents(List<Agent> agents)
        {
            if (OnAgentStart != null)
                OnAgentStart(this);
            foreach (Agent a in agents)
                if (OnAgentItem != null)
                    OnAgentItem(this, a);
            if (OnAgentEnd != null)
                OnAgentEnd(this);
        }
    }

    /// <summary>Sends iq requests and hands each answer (result or error, matched by id) to its callback.</summary>
    public class IqGrabber
    {
        private readonly XmppClientConnection con;
        private readonly Dictionary<string, KeyValuePair<IqCB, object>> pending = new Dictionary<string, KeyValuePair<IqCB, object>>();

        internal IqGrabber(XmppClientConnection con)
        {
            this.con = con;
        }

        public void SendIq(IQ iq)
        {
            SendIq(iq, null, null);
        }

        public void SendIq(IQ iq, IqCB cb, object cbArg)
        {
            if (iq.Id == null)
                iq.GenerateId();
            if (cb != null)
                lock (pending)
                    pending[iq.Id] = new KeyValuePair<IqCB, object>(cb, cbArg);
            con.Send(iq);
        }

        internal bool Handle(IQ iq)
        {
            KeyValuePair<IqCB, object> cb;
            if (iq.Type != IqType.result && iq.Type != IqType.error || iq.Id == null)
                return false;
            lock (pending)
            {
                if (!pending.TryGetValue(iq.Id, out cb))
                    return false;
                pending.Remove(iq.Id);
            }
            cb.Key(con, iq, cb.Value);
            return true;
        }

        internal void Clear()
        {
            lock (pending)
                pending.Clear();
        }
    }

    /// <summary>Adds, changes and removes roster items (jabber:iq:roster set); the server answers with roster pushes.</summary>
    public class RosterManager
    {
        private readonly XmppClientConnection con;

        internal RosterManager(XmppClientConnection con)
        {
            this.con = con;
        }

        public void AddRosterItem(Jid jid, string name, string group)
        {
            UpdateRosterItem(jid, name, group);
        }

        public void UpdateRosterItem(Jid jid, string name, string group)
        {
            RosterItem item = new RosterItem { Jid = jid, Name = name };
            if (!string.IsNullOrEmpty(group))
                item.AddGroup(group);
            Set(item);
        }

        public void RemoveRosterItem(Jid jid)
        {
            Set(new RosterItem { Jid = jid, Subscription = SubscriptionType.remove });
        }

        private void Set(RosterItem item)
        {
            IQ iq = new IQ(IqType.set);
            Element q = new Element("query", null, "jabber:iq:roster");
            q.AddChild(item);
            iq.AddChild(q);
            con.IqGrabber.SendIq(iq);
        }
    }

    /// <summary>Presence subscriptions: ask for a contact's presence, or answer a contact's request.</summary>
    public class PresenceManager
    {
        private readonly XmppClientConnection con;

        internal PresenceManager(XmppClientConnection con)
        {
            this.con = con;
        }

        public void Subscribe(Jid to)
        {
            Send(to, PresenceType.subscribe);
        }

        public void ApproveSubscriptionRequest(Jid to)
        {
            Send(to, PresenceType.subscribed);
        }

        private void Send(Jid to, PresenceType type)
        {
            con.Send(new Presence { To = new Jid(to.Bare), Type = type });
        }
    }
}
