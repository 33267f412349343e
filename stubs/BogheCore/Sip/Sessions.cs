// Stand-in for BogheCore's SIP sessions (calls, with silent media): see README.
using System.Text;
using BogheCore.Model;
using org.doubango.tinyWRAP;

namespace BogheCore.Sip
{
    public class MySipSession
    {
        internal MySipSession(long id)
        {
            Id = id;
        }

        public long Id { get; private set; }
        public string RemotePartyUri { get; private set; }
        public string RemotePartyUserName { get; private set; }
        public string RemotePartyDisplayName { get; internal set; }

        internal void SetRemoteParty(string uri, string userName)
        {
            RemotePartyUri = uri;
            RemotePartyUserName = userName;
            RemotePartyDisplayName = userName;
        }
    }

    /// <summary>A call. Its progress is reported through ISipService.onInviteEvent.</summary>
    public class MyInviteSession : MySipSession
    {
        internal enum CallState
        {
            None,
            Calling,
            Ringing,
            Incoming,
            Connected,
            Terminated
        }

        internal readonly MySipStack Stack;

        internal MyInviteSession(MySipStack stack, MediaType mediaType)
            : base(stack.NextSessionId())
        {
            Stack = stack;
            MediaType = mediaType;
        }

        public MediaType MediaType { get; private set; }
        internal CallState State { get; set; }
        internal MyInviteSession Peer { get; set; }
        internal bool IsHeld { get; set; }
        /// <summary>The caller of a rejected call, put through to the voicemail box.</summary>
        internal bool LeavesMessage { get; set; }

        /// <summary>Answers an incoming call: CONNECTED.</summary>
        public bool Accept()
        {
            return Stack.Accept(this);
        }

        /// <summary>Ends the call (TERMINATING, TERMINATED); on a ringing incoming call it rejects it.</summary>
        public bool HangUp()
        {
            return Stack.HangUp(this);
        }

        /// <summary>Releases the session once the app is done with it.</summary>
        public void PreDispose()
        {
            Stack.Remove(this);
        }
    }

    public class MyAVSession : MyInviteSession
    {
        readonly StringBuilder dtmf = new StringBuilder();
        bool audioMuted;

        internal MyAVSession(MySipStack stack, MediaType mediaType)
            : base(stack, mediaType)
        {
            MediaSessionMgr = new MediaSessionMgr();
            Volume = MediaSessionMgr.DefaultVolume;
        }

        public static MyAVSession CreateOutgoingSession(MySipStack sipStack, MediaType mediaType)
        {
            return new MyAVSession(sipStack, mediaType);
        }

        public MediaSessionMgr MediaSessionMgr { get; private set; }

        /// <summary>Speaker volume of this call (0-100), as last set.</summary>
        public int Volume { get; private set; }

        public bool IsMute
        {
            get { return audioMuted; }
        }

        /// <summary>DTMF digits the far end has received on this call.</summary>
        public string DtmfReceived
        {
            get { lock (dtmf) { return dtmf.ToString(); } }
        }

        /// <summary>Calls a SIP URI: INPROGRESS, RINGING, then CONNECTED when the far end answers.</summary>
        public bool MakeCall(string remoteUri)
        {
            return Stack.MakeCall(this, remoteUri);
        }

        public bool HoldCall()
        {
            return Stack.Hold(this, true);
        }

        public bool ResumeCall()
        {
            return Stack.Hold(this, false);
        }

        public bool TransferCall(string transferUri)
        {
            return Stack.Transfer(this, transferUri);
        }

        /// <summary>Sends a tone (0-9, 10 = *, 11 = #, 12-15 = A-D) in a connected call.</summary>
        public bool SendDTMF(int digit)
        {
            if (digit < 0 || digit > 15 || State != CallState.Connected)
            {
                return false;
            }
            lock (dtmf)
            {
                dtmf.Append("0123456789*#ABCD"[digit]);
            }
            return true;
        }

        public bool Mute(bool mute, twrap_media_type_t media)
        {
            if (media == twrap_media_type_t.twrap_media_audio)
            {
                audioMuted = mute;
            }
            return true;
        }

        public bool SetVolume(int volume)
        {
            Volume = volume;
            return true;
        }
    }

    /// <summary>File transfer and chat sessions (MSRP): the stand-in makes none.</summary>
    public class MyMsrpSession : MyInviteSession
    {
        MyMsrpSession(MySipStack stack)
            : base(stack, MediaType.FileTransfer)
        {
        }
    }

    public class MySubscriptionSession
    {
        public enum EVENT_PACKAGE_TYPE
        {
            DIALOGINFO,
            MESSAGESUMMARY,
            REG
        }

        MySubscriptionSession()
        {
        }
    }
}
