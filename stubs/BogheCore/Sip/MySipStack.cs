// Stand-in for BogheCore's SIP stack: registers as a registrar would and plays the far end of calls, see README.
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using BogheCore.Model;
using BogheCore.Services;
using BogheCore.Services.Impl;
using BogheCore.Sip.Events;

namespace BogheCore.Sip
{
    /// <summary>
    /// The SIP stack. Every event is raised on the stack's own thread, in the order it happens;
    /// the far end answers an outgoing call, a call to the user's own number comes back as an
    /// incoming call, and a rejected call goes to the voicemail box (message-waiting notify).
    /// </summary>
    public class MySipStack
    {
        public enum STACK_STATE
        {
            NONE,
            STARTED,
            STOPPED
        }

        /// <summary>User part the PBX's voicemail box answers on (the number the app dials for it).</summary>
        internal const string VoicemailUser = "*100";
        const int RegistrarDelay = 200;
        const int RingDelay = 300;
        const int AnswerDelay = 1500;

        internal readonly object Sync = new object();
        readonly SipService service;
        readonly IConfigurationService config;
        readonly List<KeyValuePair<DateTime, Action>> queue = new List<KeyValuePair<DateTime, Action>>();
        readonly List<MyInviteSession> sessions = new List<MyInviteSession>();
        Thread thread;
        bool registered;
        int waitingMessages;
        long lastSessionId;

        internal MySipStack(SipService service, IConfigurationService config)
        {
            this.service = service;
            this.config = config;
        }

        public STACK_STATE State { get; private set; }

        internal bool IsRegistered
        {
            get { lock (Sync) { return registered; } }
        }

        /// <summary>
        /// Start here only sets the state and always returns true, without opening any transport or
        /// resolving any name, so START_FAILED, NAME_RESOLUTION_ERROR and REQUIRE_REATTACHMENT are
        /// never raised. BogheCore's stack starts a real SIP stack, and that start can fail.
        /// </summary>
        internal bool Start()
        {
            lock (Sync)
            {
                State = STACK_STATE.STARTED;
            }
            return true;
        }

        internal bool Stop()
        {
            lock (Sync)
            {
                registered = false;
                State = STACK_STATE.STOPPED;
                foreach (MyInviteSession s in sessions)
                {
                    s.State = MyInviteSession.CallState.Terminated;
                }
                sessions.Clear();
            }
            Post(0, () => Raise(new StackEventArgs(StackEventTypes.STOPPED, "Stack stopped")));
            return true;
        }

        /// <summary>
        /// No REGISTER is sent. After RegistrarDelay, the registration succeeds whenever OwnUser
        /// and Server are both non-null, and fails otherwise. No credentials are checked. In
        /// BogheCore, the registrar's answer on the network decides the outcome.
        /// </summary>
        internal bool Register()
        {
            Start();
            bool accepted = OwnUser != null && Server != null;
            Post(0, () => Raise(new RegistrationEventArgs(RegistrationEventTypes.INPROGRESS, "Trying")));
            Post(RegistrarDelay, delegate
            {
                lock (Sync)
                {
                    if (State != STACK_STATE.STARTED)
                    {
                        return;
                    }
                    registered = accepted;
                }
                if (!accepted)
                {
                    Raise(new RegistrationEventArgs(RegistrationEventTypes.FAILED, "Missing identity or server"));
                    return;
                }
                Raise(new RegistrationEventArgs(RegistrationEventTypes.SUCCEEDED, "OK"));
                NotifyMessageSummary();
            });
            return true;
        }

        internal bool UnRegister()
        {
            lock (Sync)
            {
                if (!registered)
                {
                    return false;
                }
            }
            Post(0, () => Raise(new RegistrationEventArgs(RegistrationEventTypes.UN_INPROGRESS, "Trying")));
            Post(RegistrarDelay, delegate
            {
                lock (Sync)
                {
                    registered = false;
                }
                Raise(new RegistrationEventArgs(RegistrationEventTypes.UN_SUCCEEDED, "OK"));
            });
            return true;
        }

        /// <summary>The user's own SIP user name (IMPI, else the user part of the IMPU), or null.</summary>
        internal string OwnUser
        {
            get
            {
                string impi = config.Get(Configuration.ConfFolder.CONFIGURATION_ENTRY_IDENTITY, Configuration.ConfEntry.IDENTITY_IMPI, Configuration.DEFAULT_IDENTITY_IMPI);
                return String.IsNullOrEmpty(impi) ? UserOf(config.Get(Configuration.ConfFolder.CONFIGURATION_ENTRY_IDENTITY, Configuration.ConfEntry.IDENTITY_IMPU, "")) : impi;
            }
        }

        /// <summary>The registrar's domain (realm, else the proxy host), or null.</summary>
        internal string Server
        {
            get
            {
                string realm = config.Get(Configuration.ConfFolder.CONFIGURATION_ENTRY_NETWORK, Configuration.ConfEntry.NETWORK_REALM, Configuration.DEFAULT_NETWORK_REALM).Replace("sip:", "").Trim();
                if (realm.Length == 0)
                {
                    realm = config.Get(Configuration.ConfFolder.CONFIGURATION_ENTRY_NETWORK, Configuration.ConfEntry.NETWORK_PROXY_CSCF_HOST, Configuration.DEFAULT_NETWORK_PCSCF_HOST).Trim();
                }
                return realm.Length == 0 ? null : realm;
            }
        }

        string OwnUri
        {
            get { return "sip:" + OwnUser + "@" + Server; }
        }

        /// <summary>The user part of a SIP URI ("sip:201@host" gives "201"), or null.</summary>
        internal static string UserOf(string uri)
        {
            if (uri == null)
            {
                return null;
            }
            int colon = uri.IndexOf(':');
            int at = uri.LastIndexOf('@');
            if (at <= colon + 1)
            {
                return null;
            }
            return uri.Substring(colon + 1, at - colon - 1);
        }

        internal long NextSessionId()
        {
            return Interlocked.Increment(ref lastSessionId);
        }

        /// <summary>
        /// No INVITE leaves the process, and the far end is played here. RINGING comes after
        /// RingDelay and CONNECTED after RingDelay plus AnswerDelay (300 + 1500 = 1800 ms), whoever
        /// is called. A call to OwnUser comes back as an INCOMING session instead. In BogheCore,
        /// the remote party's responses decide these events and their timing.
        /// </summary>
        internal bool MakeCall(MyAVSession session, string uri)
        {
            string callee = UserOf(uri);
            bool toSelf;
            lock (Sync)
            {
                if (callee == null || session.State != MyInviteSession.CallState.None)
                {
                    return false;
                }
                session.SetRemoteParty(uri, callee);
                session.State = MyInviteSession.CallState.Calling;
                sessions.Add(session);
                toSelf = callee == OwnUser;
                if (!registered)
                {
                    session.State = MyInviteSession.CallState.Terminated;
                    sessions.Remove(session);
                    PostInvite(0, session, InviteEventTypes.INPROGRESS, "Trying");
                    PostInvite(0, session, InviteEventTypes.TERMINATED, "Service Unavailable");
                    return true;
                }
            }
            PostInvite(0, session, InviteEventTypes.INPROGRESS, "Trying");
            Post(RingDelay, delegate
            {
                MyAVSession incoming = null;
                lock (Sync)
                {
                    if (session.State != MyInviteSession.CallState.Calling)
                    {
                        return;
                    }
                    session.State = MyInviteSession.CallState.Ringing;
                    if (toSelf)
                    {
                        incoming = new MyAVSession(this, session.MediaType);
                        incoming.SetRemoteParty(OwnUri, OwnUser);
                        incoming.RemotePartyDisplayName = config.Get(Configuration.ConfFolder.CONFIGURATION_ENTRY_IDENTITY, Configuration.ConfEntry.IDENTITY_DISPLAY_NAME, OwnUser);
                        incoming.State = MyInviteSession.CallState.Incoming;
                        incoming.Peer = session;
                        session.Peer = incoming;
                        sessions.Add(incoming);
                    }
                }
                RaiseInvite(session, InviteEventTypes.RINGING, "Ringing");
                if (incoming != null)
                {
                    RaiseInvite(incoming, InviteEventTypes.INCOMING, "Incoming call");
                }
            });
            if (!toSelf)
            {
                Post(RingDelay + AnswerDelay, delegate
                {
                    lock (Sync)
                    {
                        if (session.State != MyInviteSession.CallState.Ringing)
                        {
                            return;
                        }
                        session.State = MyInviteSession.CallState.Connected;
                    }
                    RaiseInvite(session, InviteEventTypes.CONNECTED, "OK");
                });
            }
            return true;
        }

        internal bool Accept(MyInviteSession session)
        {
            lock (Sync)
            {
                if (session.State != MyInviteSession.CallState.Incoming)
                {
                    return false;
                }
                session.State = MyInviteSession.CallState.Connected;
                PostInvite(0, session, InviteEventTypes.CONNECTED, "OK");
                if (session.Peer != null && session.Peer.State == MyInviteSession.CallState.Ringing)
                {
                    session.Peer.State = MyInviteSession.CallState.Connected;
                    PostInvite(0, session.Peer, InviteEventTypes.CONNECTED, "OK");
                }
            }
            return true;
        }

        /// <summary>
        /// Ends a call, also one that never started; for a ringing incoming call this rejects it
        /// and the caller goes to voicemail.
        /// </summary>
        internal bool HangUp(MyInviteSession session)
        {
            lock (Sync)
            {
                MyInviteSession.CallState was = session.State;
                if (was == MyInviteSession.CallState.Terminated)
                {
                    return false;
                }
                End(session);
                PostInvite(0, session, InviteEventTypes.TERMINATING, "Terminating dialog");
                PostInvite(0, session, InviteEventTypes.TERMINATED, "Call Terminated");
                MyInviteSession peer = session.Peer;
                if (peer != null && peer.State != MyInviteSession.CallState.Terminated)
                {
                    peer.Peer = null;
                    if (was == MyInviteSession.CallState.Incoming)
                    {
                        peer.State = MyInviteSession.CallState.Connected;
                        peer.LeavesMessage = true;
                        PostInvite(0, peer, InviteEventTypes.CONNECTED, "Voicemail");
                    }
                    else
                    {
                        End(peer);
                        PostInvite(0, peer, InviteEventTypes.TERMINATED, "Call Terminated");
                    }
                }
                if (was == MyInviteSession.CallState.Connected && session.LeavesMessage)
                {
                    waitingMessages++;
                    Post(0, NotifyMessageSummary);
                }
                else if (was == MyInviteSession.CallState.Connected && session.RemotePartyUserName == VoicemailUser)
                {
                    waitingMessages = 0;
                    Post(0, NotifyMessageSummary);
                }
            }
            return true;
        }

        internal bool Hold(MyInviteSession session, bool hold)
        {
            lock (Sync)
            {
                if (session.State != MyInviteSession.CallState.Connected)
                {
                    PostInvite(0, session, hold ? InviteEventTypes.LOCAL_HOLD_NOK : InviteEventTypes.LOCAL_RESUME_NOK, "Not in call");
                    return false;
                }
                bool changed = session.IsHeld != hold;
                session.IsHeld = hold;
                PostInvite(0, session, hold ? InviteEventTypes.LOCAL_HOLD_OK : InviteEventTypes.LOCAL_RESUME_OK, "OK");
                if (changed && session.Peer != null && session.Peer.State == MyInviteSession.CallState.Connected)
                {
                    PostInvite(0, session.Peer, hold ? InviteEventTypes.REMOTE_HOLD : InviteEventTypes.REMOTE_RESUME, "OK");
                }
            }
            return true;
        }

        /// <summary>Hands the far end to another party (REFER); the call then ends.</summary>
        internal bool Transfer(MyInviteSession session, string uri)
        {
            string target = UserOf(uri);
            lock (Sync)
            {
                if (target == null || session.State != MyInviteSession.CallState.Connected)
                {
                    PostInvite(0, session, InviteEventTypes.LOCAL_TRANSFER_FAILED, "Transfer failed");
                    return false;
                }
            }
            // No REFER is sent. Any target that UserOf can parse is accepted after RingDelay, and
            // the transfer completes after RingDelay plus AnswerDelay. In BogheCore, the transfer
            // events follow the far end's answers.
            PostInvite(0, session, InviteEventTypes.LOCAL_TRANSFER_TRYING, "Trying");
            PostInvite(RingDelay, session, InviteEventTypes.LOCAL_TRANSFER_ACCEPTED, "Accepted");
            Post(RingDelay + AnswerDelay, delegate
            {
                lock (Sync)
                {
                    if (session.State != MyInviteSession.CallState.Connected)
                    {
                        return;
                    }
                    End(session);
                    if (session.Peer != null)
                    {
                        session.Peer.SetRemoteParty(uri, target);
                        session.Peer.Peer = null;
                    }
                }
                RaiseInvite(session, InviteEventTypes.LOCAL_TRANSFER_COMPLETED, "OK");
                RaiseInvite(session, InviteEventTypes.TERMINATED, "Call Transferred");
            });
            return true;
        }

        internal void Remove(MyInviteSession session)
        {
            lock (Sync)
            {
                sessions.Remove(session);
            }
        }

        void End(MyInviteSession session)
        {
            session.State = MyInviteSession.CallState.Terminated;
            sessions.Remove(session);
        }

        /// <summary>The voicemail box's message-waiting NOTIFY (message-summary body).</summary>
        void NotifyMessageSummary()
        {
            string body;
            lock (Sync)
            {
                if (!registered)
                {
                    return;
                }
                body = "Messages-Waiting: " + (waitingMessages > 0 ? "yes" : "no") + "\r\n"
                    + "Message-Account: " + OwnUri + "\r\n"
                    + "Voice-Message: " + waitingMessages + "/0 (0/0)\r\n";
            }
            Raise(new SubscriptionEventArgs(SubscriptionEventTypes.INCOMING_NOTIFY, MySubscriptionSession.EVENT_PACKAGE_TYPE.MESSAGESUMMARY, Encoding.UTF8.GetBytes(body)));
        }

        void PostInvite(int delay, MyInviteSession session, InviteEventTypes type, string phrase)
        {
            Post(delay, () => RaiseInvite(session, type, phrase));
        }

        void RaiseInvite(MyInviteSession session, InviteEventTypes type, string phrase)
        {
            Raise(new InviteEventArgs(session.Id, type, phrase).AddExtra("session", session));
        }

        void Raise(EventArgs e)
        {
            try
            {
                service.Raise(e);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("BogheCore stand-in: an event handler threw: " + ex);
            }
        }

        /// <summary>Runs the action on the stack's thread after the delay, after every action due earlier.</summary>
        void Post(int delay, Action action)
        {
            lock (queue)
            {
                DateTime due = DateTime.UtcNow.AddMilliseconds(delay);
                int i = queue.Count;
                while (i > 0 && queue[i - 1].Key > due)
                {
                    i--;
                }
                queue.Insert(i, new KeyValuePair<DateTime, Action>(due, action));
                if (thread == null)
                {
                    thread = new Thread(Run) { IsBackground = true, Name = "SIP stack" };
                    thread.Start();
                }
                Monitor.Pulse(queue);
            }
        }

        void Run()
        {
            while (true)
            {
                Action action;
                lock (queue)
                {
                    while (true)
                    {
                        if (queue.Count == 0)
                        {
                            Monitor.Wait(queue);
                            continue;
                        }
                        TimeSpan wait = queue[0].Key - DateTime.UtcNow;
                        if (wait <= TimeSpan.Zero)
                        {
                            break;
                        }
                        Monitor.Wait(queue, wait);
                    }
                    action = queue[0].Value;
                    queue.RemoveAt(0);
                }
                action();
            }
        }
    }
}
