using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using agsXMPP;
using agsXMPP.protocol.client;
using BogheCore.Services;
using BogheCore.Sip;
using Microsoft.Win32;

namespace IxveLix
{
    /// <summary>
    /// The main window's constructor, its state, and the methods the other partial files call.
    /// </summary>
    public partial class SIPPhoneForm : Form
    {
        public static SIPPhoneForm sipPhoneRef;

        // Edition flags. This build has no demo edition (a demo start has no licence check), so
        // demo stays false; ng picks the PBX version through setOrchestraVS.
        public readonly bool demo = false;
        private bool ng;

        private System.Windows.Forms.ToolTip toolTip1;
        private KeyBoardForm keyboard;
        private VideoReceivedForm videoReceivedForm;
        private VSUSBLineInterface.LineInterface usbPhone;
        private string usbNumber;

        private string cfgFileName;
        private string usrSettings;
        internal string folderUser;
        private string presenceFile;
        private string customStatusFile;
        private string calendarFileFolder;
        private string calendarFile;
        private string pathDir = @"SOFTWARE\IxveLix";
        private string pathRegIMStatus = @"Software\IxveLix";
        private string OS;
        private string nameApplication = "IxveLix";

        private ArrayList m_lineConnections = new ArrayList();
        private int m_curLineId = 1;
        internal List<Session> Sessions = new List<Session>();
        private List<IncomingWindow> incomingWindows = new List<IncomingWindow>();
        private MyAVSession avSession;
        private long remoteHandle;
        private long localhandle;
        private bool m_MP3RecordingEnabled;
        private bool m_AutoAnswerEnabled;
        private bool callinprogress;
        private bool applyConfig;
        private bool clickAndCallState;
        private bool canClose;
        private string callfailedmessage;
        private int numMissedCall;
        internal string recordNote = "";

        private string currentToken;
        private string licenseUUID = "";
        private int checkLicenseNum;
        private const int FAX_SEND = 18;

        public List<User> rosterUsers = new List<User>();
        private List<string> rosterUsernames = new List<string>();
        private bool ImLastStateConnected;
        private bool autoImReconnectionState;
        private string currentAppointmentID;
        private string presenceEarlier;
        private string statusEarlier;

        // Values of HKCU\<pathRegIMStatus>\Status; "0" means neither is up.
        private const string SOFTPHONE_UP = "1";
        private const string IM_UP = "2";
        private const string SOFTPHONE_IM_UP = "3";
        private const int WM_QUERYENDSESSION = 0x0011;
        // The clipboard's text at the last look of timerCheckClipboard (null before the first).
        private string clipboardText;

        private delegate void RefreshDisplay(string message, int sessionid, string info);
        private delegate void ParseSubscriptionNotify(string type, string body);
        private delegate void IncomingCallDisplay(MyInviteSession session);

        [StructLayout(LayoutKind.Sequential)]
        private struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        /// <summary>
        /// The state of one of the six lines.
        /// </summary>
        public class LineInfo
        {
            public int m_id;
            public bool m_bCallEstablished;
            public bool m_bCallHeld;
            public bool m_bCalling;
            public bool m_bCallRecordStarted;
            public Dictionary<int, string> m_conn = new Dictionary<int, string>();
            public string m_callTimeStr = "";
            public string m_usrInputStr = "";
            public TimeSpan m_callTime;
            public System.Windows.Forms.Timer m_callDurationTimer;

            public LineInfo(int id)
            {
                m_id = id;
            }
        }

        /// <summary>
        /// A status and the message the user keeps for it (the custom status file).
        /// </summary>
        public class StatusMessage
        {
            public string Status { get; set; }
            public string Message { get; set; }
        }

        /// <param name="ng">true for the NG edition (Ydin PBX, OrchestraVS "6"), false for "5".</param>
        public SIPPhoneForm(bool ng = false)
        {
            sipPhoneRef = this;
            this.ng = ng;
            LOG = log4net.LogManager.GetLogger(typeof(SIPPhoneForm));
            try
            {
                XmlDocument logConfig = new XmlDocument();
                logConfig.LoadXml(Properties.Resources.log4net);
                log4net.Config.XmlConfigurator.Configure(logConfig.DocumentElement);
            }
            catch (Exception)
            {
                // Without a configuration in the resources, log4net stays silent.
            }

            InitializeComponent();
            toolTip1 = new System.Windows.Forms.ToolTip(components);

            configurationService = Win32ServiceManager.SharedManager.ConfigurationService;
            sipService = Win32ServiceManager.SharedManager.SipService;
            soundService = Win32ServiceManager.SharedManager.SoundService;

            folderUser = Settings.Folder + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folderUser + "Avatars");
            cfgFileName = folderUser + "IxveLix.cfg";
            usrSettings = Settings.FilePath;
            presenceFile = folderUser + "presence.xml";
            calendarFileFolder = folderUser + "calendar" + Path.DirectorySeparatorChar;
            try
            {
                // The "5" fax order file is written here (CreateFileConfig).
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\LANVAVO");
            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
            }
            if (!File.Exists(cfgFileName))
            {
                CreateSettingsFile();
            }
            if (!File.Exists(usrSettings))
            {
                CreateUsrSettingsFile();
            }
            else
            {
                UpdateSettingsFile();
            }
            Settings.Reload();
            resMan = new System.Resources.ResourceManager(Settings.Instance.Language.Equals("EN") ? "IxveLix.Vocabularyen-EN" : "IxveLix.Vocabularyit-IT", System.Reflection.Assembly.GetExecutingAssembly());
            OS = Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version >= new Version(6, 1) ? "7" : "";
            setOrchestraVS();
            SetView(Settings.Instance.ViewType);

            keyboard = new KeyBoardForm();
            videoReceivedForm = new VideoReceivedForm();
            remoteHandle = videoReceivedForm.getRemoteVideoHandle();
            localhandle = videoReceivedForm.getLocalVideoHandle();
            _inactiveTimeRetriever = new Util.InactiveTimeRetriever();

            rosterControl = new agsXMPP.ui.roster.RosterControl();
            rosterControl.Dock = DockStyle.Fill;
            rosterControl.ContextMenuStrip = contextMenuStripRoster;
            // The roster is shown on the IM page, over the WPF panel (which Mono cannot show).
            Impanel.Controls.Add(rosterControl);
            rosterControl.BringToFront();

            XmppCon = new XmppClientConnection();
            XmppCon.OnReadXml += XmppCon_OnReadXml;
            XmppCon.OnWriteXml += XmppCon_OnWriteXml;
            XmppCon.OnRosterStart += XmppCon_OnRosterStart;
            XmppCon.OnRosterEnd += XmppCon_OnRosterEnd;
            XmppCon.OnRosterItem += XmppCon_OnRosterItem;
            XmppCon.OnAgentStart += XmppCon_OnAgentStart;
            XmppCon.OnAgentEnd += XmppCon_OnAgentEnd;
            XmppCon.OnAgentItem += XmppCon_OnAgentItem;
            XmppCon.OnLogin += XmppCon_OnLogin;
            XmppCon.OnPresence += XmppCon_OnPresence;
            XmppCon.OnClose += XmppCon_OnClose;
            XmppCon.OnAuthError += XmppCon_OnAuthError;
            XmppCon.OnMessage += XmppCon_OnMessage;

            sipService.onRegistrationEvent += sipService_onRegistrationEvent;
            sipService.onStackEvent += sipService_onStackEvent;
            sipService.onInviteEvent += sipService_onInviteEvent;
            sipService.onHyperAvailabilityTimedout += sipService_onHyperAvailabilityTimedout;
            sipService.onMessagingEvent += sipService_onMessagingEvent;
            sipService.onSubscriptionEvent += sipService_onSubscriptionEvent;
            configurationService.onConfigurationEvent += configurationService_onConfigurationEvent;
            Win32ServiceManager.SharedManager.Start();
            foreach (TextBox box in new TextBox[] { AddresstextBox, contactSearchtextBox, cdrtextBox })
            {
                // Mono gives a text box a menu of its own, which would be shown instead of this one.
                box.ContextMenu = null;
                box.ContextMenuStrip = TextBoxContextMenu;
            }
            timerClock.Start();
            timerCheckClipboard.Start();
        }

        // A contact's presence goes to the presence file, the roster and the IM panel; a contact
        // asking to see this user's presence is allowed to.
        private void XmppCon_OnPresence(object sender, Presence pres)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new PresenceHandler(XmppCon_OnPresence), new object[] { sender, pres });
                return;
            }
            if (pres.From == null)
            {
                return;
            }
            if (pres.Type == PresenceType.subscribe)
            {
                XmppCon.PresenceManager.ApproveSubscriptionRequest(pres.From);
            }
            if (pres.Type != PresenceType.available && pres.Type != PresenceType.unavailable)
            {
                return;
            }
            updatePresenceFile(pres);
            rosterControl.SetPresence(pres);
            ((WPF.Controls.IMControlPanel)IMelementHost.Child).SetPresence(pres);
        }

        // A chat message from a contact whose chat window is closed opens the window with it.
        private void XmppCon_OnMessage(object sender, agsXMPP.protocol.client.Message msg)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MessageHandler(XmppCon_OnMessage), new object[] { sender, msg });
                return;
            }
            if (msg.Type != MessageType.chat || msg.From == null || String.IsNullOrEmpty(msg.Body) || Util.ChatForms.Contains(msg.From.Bare))
            {
                return;
            }
            agsXMPP.ui.roster.RosterNode node = rosterControl.GetRosterItem(msg.From);
            SessionForm chat = new SessionForm(msg.From, XmppCon, node == null ? null : node.RosterItem.Name, node == null ? null : node.Presence);
            chat.Show();
            chat.con_OnMessage(sender, msg);
        }

        /// <summary>
        /// Asks the PBX for a licence of this softphone: on "5" a keep-alive of a new licence id
        /// through ExternalLicense, otherwise an application licence from ApplicenseService. A
        /// refusal or an error locks the window (Licensenotvalid); a licence unlocks it and starts
        /// the keep-alive timer.
        /// </summary>
        private void CheckLicense()
        {
            try
            {
                if (Settings.Instance.OrchestraVS.Equals("5"))
                {
                    string uuid = Guid.NewGuid().ToString();
                    WSLanvaVoDll.Common.ExternalLicense externalLicense = new WSLanvaVoDll.Common.ExternalLicense(Settings.Instance.IP);
                    if (!externalLicense.keepAlive(GetUserToken(), uuid))
                    {
                        Licensenotvalid(resMan.GetString("LicenseNotSufficient"));
                        return;
                    }
                    licenseUUID = uuid;
                }
                else
                {
                    List<TApplicense> licenses = new ixriRia.ApplicenseService(Settings.Instance.IP).create(GetUserToken(), "softphonev0");
                    if (licenses == null || licenses.Count == 0 || String.IsNullOrEmpty(licenses[0].Token))
                    {
                        Licensenotvalid(resMan.GetString("LicenseNotSufficient"));
                        return;
                    }
                    licenseID = licenses[0].Id;
                    licenseUUID = licenses[0].Token;
                }
                checkLicenseNum = 0;
                Licensevalid();
                timerCheckLicense.Interval = 1000 * 60;
                timerCheckLicense.Start();
            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
                Licensenotvalid(resMan.GetString("LicenseNotSufficient"));
            }
        }

        /// <summary>
        /// On "5", whether bit 2^section is set in the user's PBX permissions. The Ydin PBX ("6")
        /// is not asked, as CheckFaxPemission does for faxes.
        /// </summary>
        private bool CheckPermission(int section)
        {
            if (!Settings.Instance.OrchestraVS.Equals("5"))
            {
                return true;
            }
            try
            {
                int perms = new WSLanvaVoDll.PBX.Users(Settings.Instance.IP).getUserPerms(GetUserToken());
                int bit = 1 << section;
                return (perms & bit) == bit;
            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
                return false;
            }
        }

        /// <summary>Logs in to the chat server with the Jabber settings.</summary>
        private void ConnectIM()
        {
            try
            {
                Jid jid = new Jid(Settings.Instance.JabberID);
                XmppCon.Username = jid.User;
                XmppCon.Server = jid.Server;
                XmppCon.Password = Settings.Instance.JabberPassword;
                XmppCon.Resource = Settings.Instance.JabberResource;
                XmppCon.UseSSL = Settings.Instance.JabberSSL;
                XmppCon.RegisterAccount = Settings.Instance.JabberRegisterAccount;
                XmppCon.AutoResolveConnectServer = Settings.Instance.JabberAutomaticHostPort;
                if (!Settings.Instance.JabberAutomaticHostPort)
                {
                    XmppCon.ConnectServer = Settings.Instance.JabberHost;
                    XmppCon.Port = Convert.ToInt32(Settings.Instance.JabberPort);
                }
                int priority;
                if (Int32.TryParse(Settings.Instance.IMpriority, out priority))
                {
                    XmppCon.Priority = priority;
                }
                this.Cursor = Cursors.WaitCursor;
                XmppCon.Open();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                LOG.Error(ex.Message, ex);
                // The reconnection timer tries again by itself, without a message each time.
                if (!autoImReconnectionState)
                {
                    MessageBox.Show(resMan.GetString("IMConnectionError"), "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void InitializeUsbPhone()
        {
            try
            {
                usbPhone = VSUSBPhone.USB_Driver.UsbPhoneDriver.OpenDevice();
                if (usbPhone != null)
                {
                    usbPhone.ReadyDevice();
                }
            }
            catch (Exception ex)
            {
                usbPhone = null;
                LOG.Error(ex.Message, ex);
            }
        }

        private void LoadPbxUsers()
        {
            if (!backgroundWorkerLoadPbxUsers.IsBusy)
            {
                backgroundWorkerLoadPbxUsers.RunWorkerAsync();
            }
        }

        /// <summary>Looks up the extensions of the roster users (a copy of rosterUsernames).</summary>
        private void LoadRosterUsersExten()
        {
            if (!backgroundWorkerLoadRosterUsersExtens.IsBusy)
            {
                backgroundWorkerLoadRosterUsersExtens.RunWorkerAsync(new List<string>(rosterUsernames));
            }
        }

        /// <summary>
        /// Nothing in the program reads PBX events from a web socket, so there is nothing to open.
        /// </summary>
        private void initWebSocket()
        {
        }

        /// <summary>Asks the chat server which services it offers.</summary>
        private void DiscoServer()
        {
            try
            {
                discoManager = new agsXMPP.protocol.iq.disco.DiscoManager(XmppCon);
                discoManager.DiscoverItems(new Jid(XmppCon.Server));
            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
            }
        }

        /// <summary>Writes the status file with an empty message for each standard status.</summary>
        private void SetDefaultStatusMessage(string file)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("statuses");
            doc.AppendChild(root);
            foreach (string status in new[] { "Online", "Away", "ExtendedAway", "FreeToChat", "Dnd" })
            {
                XmlElement element = doc.CreateElement("status");
                element.SetAttribute("name", status);
                root.AppendChild(element);
            }
            doc.Save(file);
        }

        /// <summary>The message kept for a status; an empty one when the file has none.</summary>
        private StatusMessage ReadStatusMessage(string file, string status)
        {
            StatusMessage result = new StatusMessage { Status = status, Message = "" };
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(file);
                foreach (XmlElement element in doc.SelectNodes("statuses/status"))
                {
                    if (element.GetAttribute("name").Equals(status))
                    {
                        result.Message = element.InnerText;
                    }
                }
            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
            }
            return result;
        }

        /// <summary>Adds the user's own statuses of the status file below the separator.</summary>
        private void AddCustomState()
        {
            List<string> standard = new List<string> { "Online", "Away", "ExtendedAway", "FreeToChat", "Dnd" };
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(customStatusFile);
                foreach (XmlElement element in doc.SelectNodes("statuses/status"))
                {
                    if (!standard.Contains(element.GetAttribute("name")))
                    {
                        StatusIMcomboBoxI.Items.Add(new ComboBoxImgItem(element.GetAttribute("name"), 0));
                    }
                }
            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
            }
        }

        /// <summary>The contacts' presence file, with the template user that new entries copy.</summary>
        private void createPresenceFile()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement user = doc.CreateElement("user");
            foreach (string name in new[] { "jabberid", "presence", "status" })
            {
                user.AppendChild(doc.CreateElement(name));
            }
            doc.AppendChild(doc.CreateElement("users")).AppendChild(user);
            doc.Save(presenceFile);
        }

        /// <summary>The calendar file that timerCheckCalendar_Tick reads: an empty list of events.</summary>
        private void createCalendarFile()
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("events"));
            doc.Save(calendarFile);
        }

        /// <summary>A roster call menu item: Text is the extension, Tag "audio" or "video".</summary>
        private void call_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            StartCall(item.Text, (string)item.Tag);
        }

        /// <summary>Starts the program when the user logs on to Windows, or stops doing so.</summary>
        public void SetRunAtBoot(bool run)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
                {
                    if (run)
                    {
                        key.SetValue("IxveLix", "\"" + Application.ExecutablePath + "\"");
                    }
                    else if (key.GetValue("IxveLix") != null)
                    {
                        key.DeleteValue("IxveLix");
                    }
                }
            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
            }
        }
    }
}
