using System;
using System.Windows.Forms;
using agsXMPP;
using agsXMPP.protocol.client;
using BogheCore.Sip;

namespace IxveLix
{
    /// <summary>
    /// Rings an incoming call: who calls (Caller, and the roster contact when known), Answer
    /// and Reject. An answered call goes on in a SessionForm, which is also the contact's chat
    /// window; the main window closes this one when the call connects or ends (refreshDisplay).
    /// </summary>
    public partial class IncomingForm : Form
    {
        /// <summary>
        /// Set when the user rejected the call, so its end is not a missed call.
        /// </summary>
        public bool hangup = false;

        private MyAVSession session;
        private bool answered = false;
        private Jid jid;
        private XmppClientConnection con;
        private string name;
        private Presence presence;

        public IncomingForm(MyAVSession session, int sessionId)
        {
            InitializeComponent();
            this.session = session;
            Caller.Text = session.RemotePartyUri;
        }

        /// <summary>
        /// The caller is a roster contact: its name and presence are shown, and answering opens
        /// its chat window with the call.
        /// </summary>
        public void SetContactInformation(Jid jid, XmppClientConnection con, string name, Presence presence, string text)
        {
            this.jid = jid;
            this.con = con;
            this.name = name;
            this.presence = presence;
            Caller.Text = text;
            labelContact.Text = name + ((presence != null && presence.Status != null) ? " - " + presence.Status : "");
        }

        private void buttonAnswer_Click(object sender, EventArgs e)
        {
            answered = true;
            session.Accept();
            // A contact whose chat is already open gets the call in a window of its own.
            Jid chatJid = (jid != null && !Util.ChatForms.Contains(jid.Bare)) ? jid : null;
            new SessionForm(session, session.RemotePartyUserName, chatJid, con, presence, name);
            Hide();
        }

        private void buttonReject_Click(object sender, EventArgs e)
        {
            hangup = true;
            session.HangUp();
            Hide();
        }

        private void IncomingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing a ringing window rejects the call.
            if (!answered && !hangup)
            {
                hangup = true;
                session.HangUp();
            }
        }
    }
}
