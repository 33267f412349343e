using System;
using System.Drawing;
using System.Windows.Forms;
using agsXMPP;
using agsXMPP.protocol.client;
using Message = agsXMPP.protocol.client.Message;
using BogheCore.Services;
using BogheCore.Sip;
using BogheCore.Sip.Events;

namespace IxveLix
{
    /// <summary>
    /// The call and chat window. As a call window it places the call through the main window
    /// (MakeAudioCall/MakeAudioVideoCall, so the call gets its line), or takes a call answered
    /// in IncomingForm, shows the call's progress and hangs it up; closing the window ends the
    /// call. As a chat window it sends and shows the messages of one contact, keeps them in the
    /// contact's history (ChatUserHistory) and is listed in Util.ChatForms by bare JID while
    /// open.
    /// </summary>
    public partial class SessionForm : Form
    {
        public bool incall = false;

        private MyAVSession session;
        private Jid jid;
        private XmppClientConnection con;
        private string nick;

        /// <summary>
        /// Call window: places an audio or a "video" call to the number and shows itself.
        /// </summary>
        public SessionForm(string number, string type)
        {
            InitializeComponent();
            panelChat.Visible = false;
            ClientSize = new Size(ClientSize.Width, panelCall.Height);
            MakeCall(number, type.Equals("video"));
        }

        /// <summary>
        /// Chat window of a contact (when jid is given) that also holds a call: the answered call
        /// given as session, or the one MakeAudioCall places later.
        /// </summary>
        public SessionForm(MyAVSession session, string number, Jid jid, XmppClientConnection con, Presence presence, string nickname)
        {
            InitializeComponent();
            if (jid != null)
            {
                this.jid = jid;
                this.con = con;
                nick = (String.IsNullOrEmpty(nickname)) ? jid.Bare : nickname;
                Text = nick;
                if (presence != null && !String.IsNullOrEmpty(presence.Status))
                {
                    Text += " - " + presence.Status;
                }
                Util.ChatForms[jid.Bare] = this;
                con.OnMessage += con_OnMessage;
            }
            else
            {
                panelChat.Visible = false;
                ClientSize = new Size(ClientSize.Width, panelCall.Height);
            }
            if (session != null)
            {
                Show();
                Attach(session, number);
                labelState.Text = SIPPhoneForm.sipPhoneRef.resMan.GetString("Call_estabilished");
            }
        }

        /// <summary>
        /// Chat window of a contact; the caller shows it.
        /// </summary>
        public SessionForm(Jid jid, XmppClientConnection con, string nick, Presence presence)
            : this(null, null, jid, con, presence, nick)
        {
        }

        public void MakeAudioCall(string number)
        {
            MakeCall(number, false);
        }

        private void MakeCall(string number, bool video)
        {
            Show();
            if (video)
            {
                SIPPhoneForm.sipPhoneRef.MakeAudioVideoCall(number);
            }
            else
            {
                SIPPhoneForm.sipPhoneRef.MakeAudioCall(number);
            }
            Attach(SIPPhoneForm.sipPhoneRef.AVSession, number);
            labelState.Text = SIPPhoneForm.sipPhoneRef.resMan.GetString("Calling") + " " + number;
        }

        private void Attach(MyAVSession session, string number)
        {
            this.session = session;
            incall = true;
            labelParty.Text = number;
            buttonHangup.Enabled = true;
            panelCall.Visible = true;
            Win32ServiceManager.SharedManager.SipService.onInviteEvent += sipService_onInviteEvent;
        }

        /// <summary>
        /// Runs on the SIP stack's thread: only this window's call is followed.
        /// </summary>
        private void sipService_onInviteEvent(object sender, InviteEventArgs e)
        {
            if (session == null || e.SessionId != session.Id || !IsHandleCreated)
            {
                return;
            }
            BeginInvoke(new Action<InviteEventTypes, string>(ShowCallState), e.Type, e.Phrase);
        }

        private void ShowCallState(InviteEventTypes type, string phrase)
        {
            switch (type)
            {
                case InviteEventTypes.RINGING:
                    labelState.Text = phrase;
                    break;
                case InviteEventTypes.CONNECTED:
                    labelState.Text = SIPPhoneForm.sipPhoneRef.resMan.GetString("Call_estabilished");
                    break;
                case InviteEventTypes.LOCAL_HOLD_OK:
                case InviteEventTypes.REMOTE_HOLD:
                    labelState.Text = SIPPhoneForm.sipPhoneRef.resMan.GetString("Call_Hold");
                    break;
                case InviteEventTypes.LOCAL_RESUME_OK:
                case InviteEventTypes.REMOTE_RESUME:
                    labelState.Text = SIPPhoneForm.sipPhoneRef.resMan.GetString("Call_estabilished");
                    break;
                case InviteEventTypes.TERMINATED:
                    labelState.Text = phrase;
                    EndCall();
                    break;
            }
        }

        /// <summary>
        /// The call is over: the main window lets its line go, and a window with no chat closes
        /// a moment later, so its last state can be read.
        /// </summary>
        private void EndCall()
        {
            Win32ServiceManager.SharedManager.SipService.onInviteEvent -= sipService_onInviteEvent;
            incall = false;
            buttonHangup.Enabled = false;
            SIPPhoneForm.sipPhoneRef.RemoveSession((int)session.Id);
            if (jid == null)
            {
                Timer timer = new Timer();
                timer.Interval = 1500;
                timer.Tick += delegate { timer.Stop(); Close(); };
                timer.Start();
            }
        }

        private void buttonHangup_Click(object sender, EventArgs e)
        {
            if (session != null)
            {
                session.HangUp();
            }
        }

        private void buttonKeypad_Click(object sender, EventArgs e)
        {
            // The keypad built with a session sends its tones on this call.
            new KeyBoardForm(session, Right, Top).Show();
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            string body = textBoxMessage.Text;
            if (jid == null || body.Trim() == "")
            {
                return;
            }
            con.Send(new Message(jid, MessageType.chat, body));
            ShowMessage(con.MyJID.User, body);
            ChatUserHistory.AddMessage(jid.Bare, "out", body);
            textBoxMessage.Text = "";
        }

        /// <summary>
        /// Runs on the XMPP connection's thread for every message (and for the first one, which
        /// opened this window, on the main window's); only this contact's are shown.
        /// </summary>
        internal void con_OnMessage(object sender, Message msg)
        {
            if (msg.From == null || msg.From.Bare != jid.Bare || String.IsNullOrEmpty(msg.Body) || !IsHandleCreated)
            {
                return;
            }
            BeginInvoke(new Action(delegate
            {
                ShowMessage(nick, msg.Body);
                ChatUserHistory.AddMessage(jid.Bare, "in", msg.Body);
            }));
        }

        private void ShowMessage(string from, string body)
        {
            textBoxChat.AppendText("[" + DateTime.Now.ToString("HH:mm") + "] " + from + ": " + body + Environment.NewLine);
        }

        private void SessionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (incall)
            {
                Win32ServiceManager.SharedManager.SipService.onInviteEvent -= sipService_onInviteEvent;
                session.HangUp();
                SIPPhoneForm.sipPhoneRef.RemoveSession((int)session.Id);
            }
            if (jid != null)
            {
                con.OnMessage -= con_OnMessage;
                if (Util.ChatForms[jid.Bare] == this)
                {
                    Util.ChatForms.Remove(jid.Bare);
                }
            }
        }
    }
}
