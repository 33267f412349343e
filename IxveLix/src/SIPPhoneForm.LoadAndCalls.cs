/*
 * Handles the phone form's startup, its call controls and its settings and update checks. On load
 * it stops when another process with the same name is running. It builds the per-line table and
 * runs one of three login dialogs. It then sets the UI language, starts the post-login services,
 * and registers SIP or disables the SIP-only controls. Calls go one of two ways: through local SIP
 * sessions tied to the current line id, or through a background worker that asks the PBX to place
 * a click-and-call. The form shares m_lineConnections, m_curLineId, AVSession, Sessions and
 * resMan, and the LineInfo flags drive the enabled state of the controls through
 * ChangeControlsState.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;

using System.Media;

using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;


using agsXMPP;
using agsXMPP.Xml.Dom;
using agsXMPP.protocol.client;

using BogheCore;

using BogheCore.Services;
using BogheCore.Services.Impl;
using BogheCore.Sip;

using org.doubango.tinyWRAP;


using BogheCore.Model;

using VSUtilityDll;
using DialerService = ixriRia.DialerService;
using System.Xml.Serialization;


using System.Threading;
using System.Reflection;

using VSUtilityDll.Check;



using IxveLix;




using VoisMonitorDll;

using UpdateWinApps;

namespace IxveLix
{
    public partial class SIPPhoneForm : Form
    {
        private void SIPPhone_Load(object sender, EventArgs e)
        {
            // GetProcessesByName also returns the current process, so a length above one means at
            // least one other process with this name is already running.
            Process[] processes = Process.GetProcessesByName("IxveLix");
            if (processes.Length > 1)
            {
                MessageBox.Show(resMan.GetString("AppInUse"), "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // canClose is set before Close, and the return stops the rest of the load from
                // running on a form that is closing.
                canClose = true;
                this.Close();
                return;
            }

                // Line ids run from 1 to LineCount inclusive. With LineCount 6 the ids are 1 to 6,
                // the same ids that the line buttons carry as their Tags below.
                for (int i = 1; i <= LineCount; ++i)
                    m_lineConnections.Add(new LineInfo(i));
                // lineBtn_Click unboxes each Tag with an (int) cast, so every line button must
                // carry its line id as a boxed int. Any other Tag makes that cast throw.
                buttonLine1.Tag = 1;
                buttonLine2.Tag = 2;
                buttonLine3.Tag = 3;
                buttonLine4.Tag = 4;
                buttonLine5.Tag = 5;
                buttonLine6.Tag = 6;


            if (demo)
            {
                #region demologin (if ordina login based on orchestra platform version else construct language environment
                //controllo versione per effettuare login
                if (Settings.Instance.OrchestraVS.Equals("6"))
                {
                    // Version "6" servers log in through the NG demo dialog. Any result other than
                    // OK, or any exception, ends the load after the LoginError message.
                    try
                    {
                        LoginDemoNGForm loginform = new LoginDemoNGForm();
                        // Any result other than OK shows the login error and closes the form.
                        if (loginform.ShowDialog() != DialogResult.OK)
                        {
                            MessageBox.Show(resMan.GetString("LoginError"), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            canClose = true;
                            this.Close();
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure inside the version 6 demo login is a failed login too.
                        LOG.Error(ex.Message, ex);
                        MessageBox.Show(resMan.GetString("LoginError"), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        canClose = true;
                        this.Close();
                        return;
                    }
                }
                else
                {
                    // For other versions, Abort closes the app without a message, any other non-OK
                    // result shows LoginError first, and only OK continues to the language setup.
                    LoginDemoForm loginform = new LoginDemoForm();
                    DialogResult result = loginform.ShowDialog();
                    if (result != DialogResult.OK)
                        if (result == DialogResult.Abort)
                        {
                            closeApp();
                            return;
                        }
                        else
                        {
                            MessageBox.Show(resMan.GetString("LoginError"), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                           closeApp();
                           return;
                        }
                }
                
//impostazione lingua
                if (Settings.Instance.Language.Equals("EN"))
                {                
                // Changing CurrentUICulture affects later resource lookups on this thread. resMan
                // is replaced so that later GetString calls, such as LoginError or AppInUse, read
                // the English vocabulary.
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-GB");

                var assembly = System.Reflection.Assembly.GetExecutingAssembly();

                resMan = new System.Resources.ResourceManager("IxveLix.Vocabularyen-EN", assembly);

                //controlli in Form
                foreach (Control controllo in this.Controls)
                {
                    // ApplyResources reloads each control's localized designer properties, keyed
                    // by the control's Name. A failure on one control is logged and the loop moves
                    // on to the next.
                    ComponentResourceManager resourceForm = new ComponentResourceManager(typeof(SIPPhoneForm) );
                    try
                    {
                        resourceForm.ApplyResources(controllo, controllo.Name, new System.Globalization.CultureInfo("en-GB"));
                    }
                    catch (Exception ex)
                    {
                        LOG.Error(ex.Message, ex);
                    }
                }

                ComponentResourceManager resources = new ComponentResourceManager(typeof(SIPPhoneForm));

                var culture = new System.Globalization.CultureInfo("en-GB");


                // Menu items and tab titles read the resource key "<Name>.Text". A null result
                // means the key is missing, so the text the designer set stays.
                foreach (var item in menuStrip.Items)
                {
                    var menuItem = item as ToolStripItem;

                    var value = resources.GetString(menuItem.Name + ".Text", culture);

                    if (value != null)
                    {
                        menuItem.Text = value;
                    }
                }

                foreach (var item in tabControl.TabPages)
                {
                    TabPage tabPage = item as TabPage;

                    var value = resources.GetString(tabPage.Name + ".Text", culture);

                    if (value != null)
                    {
                        tabPage.Text = value;
                    }
                    
                    // this.Controls holds only the direct children of the form, so controls placed
                    // inside tab pages need this second loop to be localized.
                    foreach (var controlloTab in tabPage.Controls)
                    {
                        Control controllo = controlloTab as Control;
                        try
                        {
                            resources.ApplyResources(controllo, controllo.Name, new System.Globalization.CultureInfo("en-GB"));
                        }
                        catch (Exception ex)
                        {
                            LOG.Error(ex.Message, ex);
                        }

                    }
                }
                }
                else
                {
                    // Any Language value other than "EN" falls back to Italian, with the it-IT
                    // culture and the Vocabularyit-IT resources.
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("it-IT");

                    var assembly = System.Reflection.Assembly.GetExecutingAssembly();

                    resMan = new System.Resources.ResourceManager("IxveLix.Vocabularyit-IT", assembly);

                    //controlli in Form
                    foreach (Control controllo in this.Controls)
                    {
                        ComponentResourceManager resourceForm = new ComponentResourceManager(typeof(SIPPhoneForm));
                        resourceForm.ApplyResources(controllo, controllo.Name, new System.Globalization.CultureInfo("it-IT"));
                    }

                    ComponentResourceManager resources = new ComponentResourceManager(typeof(SIPPhoneForm));

                    var culture = new System.Globalization.CultureInfo("it-IT");


                    foreach (var item in menuStrip.Items)
                    {
                        var menuItem = item as ToolStripItem;

                        var value = resources.GetString(menuItem.Name + ".Text", culture);

                        if (value != null)
                        {
                            menuItem.Text = value;
                        }
                    }

                    foreach (var item in tabControl.TabPages)
                    {
                        TabPage tabPage = item as TabPage;

                        var value = resources.GetString(tabPage.Name + ".Text", culture);

                        if (value != null)
                        {
                            tabPage.Text = value;
                        }
                        //controlli in TabPage
                        foreach (var controlloTab in tabPage.Controls)
                        {
                            Control controllo = controlloTab as Control;
                            try
                            {
                                resources.ApplyResources(controllo, controllo.Name, new System.Globalization.CultureInfo("it-IT"));
                            }
                            catch (Exception ex)
                            {
                                LOG.Error(ex.Message, ex);
                            }
                        }
                    }
                }
                #endregion demologin

            }
            else
            {
                #region languagecyrcle
                // Outside demo mode every non-OK result of the login dialog, Abort or otherwise,
                // ends in closeApp, and the load returns at once.
                LoginForm loginform = new LoginForm();               
                DialogResult result = loginform.ShowDialog();

                if (result != DialogResult.OK)
                {
                    if (result == DialogResult.Abort)
                    {
                        closeApp();
                    }
                    else closeApp();
                    return;
                }
                else
                {
                    // intializer
                    InitializeUsbPhone();
                    // These steps run only after a successful regular login. The false argument
                    // goes to both grid loaders, license and update timers start, IM connects if
                    // the setting asks for it, and a background update check begins.
                    StartLoadCallGrid(false);
                    
                    StartLoadContactsGrid(false);
                    timerStartCheckLicense.Start();
                    timerCheckUpdates.Start();
                    setAvatarImage();
                    LoadPbxUsers();
                    if (Settings.Instance.ConnectIMAtLogin)
                    {
                        ConnectIM();
                    }
                    backgroundWorkerCheckUpdate.RunWorkerAsync();
                    // The web socket is opened for every OrchestraVS value except "5".
                    if (!Settings.Instance.OrchestraVS.Equals("5"))
                    {
                        initWebSocket();
                    }
                }
                #endregion languagecyrcle
            }

            // From here on the code runs for both demo and regular logins.
            SetToolTipButton();

            this.Cursor = System.Windows.Forms.Cursors.Arrow;

            try
            {
                if (!Settings.Instance.EnableSipAccount)
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Function Phone_Load " + ex.Message);

            }


            try
            {
                if (Settings.Instance.EnableSipAccount)
                {
   

                   bool sipInit = sipService.Register();

                   initializeLine();
                }
                else //DISABILITO I CONTROLLI DEI SOLI COMANDI SIP
                {
                    SetControlSipUnregistered();
                }
            }

            catch (Exception ex)
            {
                // Any exception during registration or line setup hides the call status labels and
                // disables dialing. The form stays open but cannot place calls.
                TimeLabel.Visible = false;
                statuslabel.Visible = false;
                numberlabel.Visible = false;
                callDurationLabel.Visible = false;
                CallerIdLabel.Visible = false;
                labelLine.Visible = false;

                messageCallStatuslabel.Text = "not initialized";

                panel1.Enabled = false;
                keypadbutton.Enabled = false;
                AddresstextBox.Enabled = false;
                buttonStartHangupCall.Enabled = false;

                LOG.Error(ex.Message, ex);
            }
            try
            {
                    // The slider range is 0 to 100. The stored AUDIO_VOLUME_GENERAL value falls
                    // back to DEFAULT_GENERAL_AUDIO_VOLUME when it is absent. A stored value
                    // outside the range makes TrackBar.Value throw, and then the catch below also
                    // skips setting AcceptButton and the focus.
                    spkVolume.SetRange(0, 100);
                    spkVolume.Value = configurationService.Get(Configuration.ConfFolder.GENERAL, Configuration.ConfEntry.AUDIO_VOLUME_GENERAL, Configuration.DEFAULT_GENERAL_AUDIO_VOLUME);
                    spkVolume.TickFrequency = 10;

                    // With AcceptButton set, pressing Enter anywhere on the form clicks the
                    // call/hang-up button, so Enter in the address box dials.
                    this.AcceptButton = buttonStartHangupCall;

                    expandFormBtn_Click(this, null);
                    AddresstextBox.Focus();
                }

            
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
            }
        }
        private void initializeLine()
        {
            HighlightCurLine(m_curLineId, 1);
            m_curLineId = 1;

            LineInfo lnInfo = GetCurLine();
            DisplayConnectionsAll(lnInfo);
            ChangeControlsState(lnInfo);
        }
        /// <summary>
        /// Disables every working panel but keeps the menu enabled, so the settings dialog can
        /// still be reached. It closes XMPP when connected, unregisters SIP and clears licenseUUID.
        /// openSettings treats an empty licenseUUID as a sign that CheckLicense must run again.
        /// </summary>
        private void Licensenotvalid(string message)
        {
            MessageBox.Show(message, "IxveLix License error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            menuStrip.Enabled = true;
            panel1.Enabled = false;
            tabControl.Enabled = false;                      
            userpanel.Enabled = false;
            mainbarpanel.Enabled = false;
            Navigationpanel.Enabled = false;

            if (XmppCon != null)
            {
                XmppCon.Close();
            }
            
            sipService.UnRegister();
            SetControlSipUnregistered();
            timerCheckClipboard.Stop();
            
            licenseUUID = "";
        }
        /// <summary>
        /// Re-enables only the menu and the tab control. The other panels that Licensenotvalid
        /// disabled are left in their current state.
        /// </summary>
        private void Licensevalid()
        {
            menuStrip.Enabled = true;

            tabControl.Enabled = true;
            if (Settings.Instance.EnableSipAccount)
            {
            }
        }
        #region Events
        /// <summary>
        /// One button serves both actions. If a session exists on the current line it is hung up.
        /// Otherwise the address box text is dialed as an audio call.
        /// </summary>
        private void callStartHangupBtn_Click(object sender, EventArgs e)
        {
            MyAVSession session = getSessionByLineId(m_curLineId);
            if (session != null)
            {
                session.HangUp();
                return;
            }
            String number = AddresstextBox.Text;
            StartCall(number, "audio");

        }
        /// <summary>
        /// With the "call with other" box checked, the number goes to the PBX click-and-call
        /// worker. The worker runs only when it is idle, so a request made while one is running is
        /// dropped. Otherwise a SessionForm is created, but only while SIP is registered.
        /// </summary>
        public void StartCall(String number, String type)
        {

            if (callwithothercheckBox.Checked == true)
            {
                if (!backgroundWorkerClickAndCall.IsBusy)
                {
                    // Start the asynchronous operation.
                    object request = number;
                    backgroundWorkerClickAndCall.RunWorkerAsync(request);

                }
            }
            else
            {
                if (sipService.IsRegistered)
                {
                    SessionForm session = new SessionForm(number, type);
                }
            }
        }
        //##################################################

        private void backgroundWorkerClickAndCall_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs on a thread-pool thread. The argument is the number passed to
            // RunWorkerAsync.
            string request = (string)e.Argument;

            ClickAndCall(request);
        }
        private void backgroundWorkerClickAndCall_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {  

        }

                       
        /// <summary>
        /// Uses the same idle check as StartCall: while the worker is busy, the request is ignored
        /// without any notice.
        /// </summary>
        public void StartClickAndCall(String number)
        {
            
            if (!backgroundWorkerClickAndCall.IsBusy)
            {
                // Start the asynchronous operation.
                object request = number;
                backgroundWorkerClickAndCall.RunWorkerAsync(request);

            }

        }
       
        /// <summary>
        /// For version "6" the PBX dialer is called with the user token, and clickAndCallState
        /// records whether it accepted the request. Other versions connect a VoisMonitor on port
        /// 5042 with the stored credentials and place the call there. Errors on that path are only
        /// logged, while errors on the outer path also show a message box, which runs on the worker
        /// thread when this is called from DoWork.
        /// </summary>
        public void ClickAndCall(String number)
        {
            try
            {
                if (Settings.Instance.OrchestraVS.Equals("6"))
                {
                    DialerService dialer = new DialerService(Settings.Instance.IP);

                    bool clickandCallOK = dialer.click_and_dial(GetUserToken(), number);

                    if (!clickandCallOK)
                    {
                        clickAndCallState = false;
                    }
                    else
                    {
                        clickAndCallState = true;
                    }
                }
                else
                {
                    try
                    {
                        VoisMonitor voisMonitor = new VoisMonitor(new Configurator { IP = Settings.Instance.IP, Port = "5042", Username = Settings.Instance.Username, Password = Settings.Instance.Password });
                        
                        voisMonitor.Connect();
                        voisMonitor.Call(number);

                    }
                    catch (Exception ex)
                    {
                        clickAndCallState = false;
                        LOG.Error("clickandcall" + ex.Message);
                    }

                }
            }
            catch (System.Exception ex)
            {
                clickAndCallState = false;

                LOG.Error("clickandcall" + ex.Message);
                MessageBox.Show("Click To Call Failed", "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                
                
            }
        }

        /// <summary>
        /// Chat forms are looked up by bare JID in Util.ChatForms. An existing form is reused and
        /// asked to dial only when it is not already in a call. If none exists, a new form is
        /// created and dials at once.
        /// </summary>
        public void CallRosterContact(String number, agsXMPP.Jid jid, agsXMPP.protocol.client.Presence presence, String nickname)
        {
            if (callwithothercheckBox.Checked == true)
            {
                if (!backgroundWorkerClickAndCall.IsBusy)
                {
                    // Start the asynchronous operation.
                    object request = number;
                    backgroundWorkerClickAndCall.RunWorkerAsync(request);
                }
               
            }
            else
            {
                if (sipService.IsRegistered)
                {
                    SessionForm session;

                    if (!Util.ChatForms.Contains(jid.Bare))
                    {
                     session = new SessionForm(null, number, jid, XmppCon, presence, nickname);

                     session.MakeAudioCall(number);
                    }
                    else
                    {
                        session = (SessionForm)Util.ChatForms[jid.Bare];
                        if (!session.incall)
                            session.MakeAudioCall(number);
                    }
                    
                }
            }
        }
        public void MakeAudioCall(string number)
        {
            MediaType mediaType = MediaType.Audio;
            // When bit 0x40000000 is set in sipService.Codecs, FileTransfer is OR-ed into the
            // media type. For example, 0x40000001 gives Audio|FileTransfer, while 0x00000001
            // leaves Audio alone.
            if ((sipService.Codecs & 0x40000000) == 0x40000000)
            {
                mediaType |= MediaType.FileTransfer;
            }

            AVSession = MyAVSession.CreateOutgoingSession(Win32ServiceManager.SharedManager.SipService.SipStack, mediaType);

            // The session is recorded with the current line id before dialing, so
            // getSessionByLineId can find it, and ApplyConfig counts it in Sessions. It is added
            // even when the number yields no valid SIP URI, and in that case no call is made.
            Session session = new Session(AVSession, m_curLineId);
                Sessions.Add(session);

                // Set parameters
                string sipuri = BogheCore.Utils.UriUtils.GetValidSipUri(number);
            if (!String.IsNullOrEmpty(sipuri))
            {
                AVSession.MakeCall(sipuri);
            }
        }
        /// <summary>
        /// Follows the same steps as MakeAudioCall, with AudioVideo as the base media type.
        /// </summary>
        public void MakeAudioVideoCall(string number)
        {
            MediaType mediaType = MediaType.AudioVideo;
            if ((sipService.Codecs & 0x40000000) == 0x40000000)
            {
                mediaType |= MediaType.FileTransfer;
            }

            AVSession = MyAVSession.CreateOutgoingSession(Win32ServiceManager.SharedManager.SipService.SipStack, mediaType);

            Session session = new Session(AVSession, m_curLineId);
            Sessions.Add(session);

            // Set parameters
            string sipuri = BogheCore.Utils.UriUtils.GetValidSipUri(number);
            if (!String.IsNullOrEmpty(sipuri))
            {
                AVSession.MakeCall(sipuri);
            }
        }

        /// <summary>
        /// Updates only the state of the current line. It refuses when that line is already calling
        /// or connected, or when the number is empty. It marks the line as calling, refreshes the
        /// controls and tells a USB phone, if one is present, to dial out.
        /// </summary>
        public void StartCall(String number)
        {
            try
            {
                LineInfo lnInfo = GetCurLine();
                if ((lnInfo.m_bCallEstablished == true) || (lnInfo.m_bCalling == true))
                {
                    return;
                }
                if (number.Length == 0)
                    return;

                messageCallStatuslabel.Visible = true;
                numberlabel.Visible = true;
                
                numberlabel.Text = number;
                displayMsg("Calling ...");
                lnInfo.m_bCalling = true;           
                ChangeControlsState(lnInfo);
                try
                {
                    // USB errors are caught here, so a device failure is logged without undoing
                    // the calling state already set on the line.
                    if (usbPhone != null)
                    {
                            usbPhone.Callout(number);
                    }
                }
                catch(Exception ex)
                {
                    LOG.Error(ex.Message, ex);
                }


            }
            catch (Exception ex)
            {
                // This exact SDK message is shown as a shorter "not initialized" warning. Every
                // other error is shown with its own text.
                if (ex.Message.Equals("SDK hasn't initialized yet."))
                {
                    MessageBox.Show("Softphone not initialized", "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    LOG.Error(ex.Message, ex);
                }
                else
                {
                    MessageBox.Show("Function StartCall:" + ex.Message);
                    LOG.Error(ex.Message, ex);
                }
                
            }
        }
        /// <summary>
        /// Same checks and state change as StartCall(number), but for an explicit line id. There is
        /// no USB dial-out, and a notification message is added.
        /// </summary>
        public void StartCall(String number, int line_id)
        {
            try
            {

                LineInfo lnInfo = GetLine(line_id);
                if ((lnInfo.m_bCallEstablished == true) || (lnInfo.m_bCalling == true))
                {
                    return;
                }

                if (number.Length == 0)
                    return;

                messageCallStatuslabel.Visible = true;
                numberlabel.Visible = true;

                numberlabel.Text = number;
                displayMsg("Calling ...");

                displayNotifyMsg("Calling...");

                lnInfo.m_bCalling = true;
                ChangeControlsState(lnInfo);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Function StartCall:" + ex.Message);
                LOG.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// The current m_bCallHeld flag decides between resume and hold on AVSession. The image is
        /// chosen from the old flag before the flip: a held call gets PhoneHold back, an active one
        /// gets PhoneResume. With no AVSession the call throws, and the catch shows the error.
        /// </summary>
        private void holdRetreiveBtn_Click(object sender, EventArgs e)
        {
            try
            {
                LineInfo lnInfo = GetCurLine();
                if (lnInfo.m_bCallHeld)
                {                    
                    AVSession.ResumeCall();
                }
                else
                {                   
                    AVSession.HoldCall();
                    
                }

                buttonHoldRetrieve.Image = (lnInfo.m_bCallHeld) ? IxveLix.Properties.Resources.PhoneHold : IxveLix.Properties.Resources.PhoneResume;
                lnInfo.m_bCallHeld = !lnInfo.m_bCallHeld;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Function holdRetreiveBtn_Click:" + ex.Message);
                LOG.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// Only flips the held flag and the button image for the given line. No hold or resume
        /// request is sent to a session here.
        /// </summary>
        public void HoldRetrieveCall(int line_id) {
           
            try
            {
                LineInfo lnInfo = GetLine(line_id);

                buttonHoldRetrieve.Image = (lnInfo.m_bCallHeld) ? IxveLix.Properties.Resources.PhoneHold : IxveLix.Properties.Resources.PhoneResume;
                lnInfo.m_bCallHeld = !lnInfo.m_bCallHeld;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Function holdRetreiveBtn_Click:" + ex.Message);
                LOG.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// Stopping only posts a notification. Starting asks for a file, using an mp3 or wav filter
        /// according to m_MP3RecordingEnabled. Cancelling the dialog returns before the flag flips,
        /// so the state stays "not recording".
        /// </summary>
        private void recordStartStopBtn_Click(object sender, EventArgs e)
        {
            try
            {
                LineInfo lnInfo = GetCurLine();
                if (lnInfo.m_bCallRecordStarted)
                {
                    displayNotifyMsg("Recording stopped");
                }
                else
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Filter = m_MP3RecordingEnabled ? "Sound Files (*.mp3)|*.mp3" : "Sound Files (*.wav)|*.wav";
                    saveFileDialog.OverwritePrompt = true;
                    if (saveFileDialog.ShowDialog() != DialogResult.OK)
                        return;

                    displayNotifyMsg("Recording file: " + saveFileDialog.FileName);
                }
                lnInfo.m_bCallRecordStarted = !lnInfo.m_bCallRecordStarted;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Function recordStart:" + ex.Message);
                LOG.Error(ex.Message, ex);
            }
        }


        /// <summary>
        /// The typed address is normalized to a SIP URI, and an empty result skips the transfer.
        /// Transfer acts on AVSession, the session of the line currently shown.
        /// </summary>
        private void transferBtn_Click(object sender, EventArgs e)
        {
            try
            {
                TransferAddrForm form = new TransferAddrForm(AVSession);
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                if (AVSession != null)
                {
                    String DestAddr = BogheCore.Utils.UriUtils.GetValidSipUri(form.textBoxAddr.Text);
                    if (!string.IsNullOrEmpty(DestAddr))
                    {
                        AVSession.TransferCall(DestAddr);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Function transfer:" + ex.Message);
                LOG.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// JoinForm is seeded with the current line and 0 as the selection. Nothing happens on
        /// cancel, when the current line itself is picked, or when the picked line has no
        /// established call.
        /// </summary>
        private void joinBtn_Click(object sender, EventArgs e)
        {
            try
            {
                JoinForm joinForm = new JoinForm();
                joinForm.m_curLineId = m_curLineId;
                joinForm.m_selLineId = 0;


                if (joinForm.ShowDialog() != DialogResult.OK)
                    return;


                if (joinForm.m_selLineId == m_curLineId)
                    return;



                LineInfo lnInfoSel = GetLine(joinForm.m_selLineId);
                LineInfo lnInfoCur = GetCurLine();


                



                if (!lnInfoSel.m_bCallEstablished)
                    return;

                // Connections move from the picked line to the current one. A key already present
                // on the current line makes Dictionary.Add throw, which leaves the earlier entries
                // copied and the picked line not cleared.
                foreach (KeyValuePair<int, String> connInfo in lnInfoSel.m_conn)
                    lnInfoCur.m_conn.Add(connInfo.Key, connInfo.Value);

                lnInfoSel.m_conn.Clear();


                DisplayConnectionsAll(lnInfoCur);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Function join:" + ex.Message);
                LOG.Error(ex.Message, ex);
            }
        }
        private void lineBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The sender must be a Button whose Tag holds a boxed int line id, as set during
                // load.
                Button LineButton = (Button)sender;

                int lineId = (int)LineButton.Tag;

                ChangeLineDisplay(lineId);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Function line btn:" + ex.Message);
                
            }
        }
        
        /// <summary>
        /// Highlights the new line and makes it current, refreshes the display and controls, and
        /// points AVSession at that line's session, which may be null. It shows the remote number
        /// when one exists, then calls HoldOtherLines with the new line id.
        /// </summary>
        public void ChangeLineDisplay(int lineId)
        {
            try
            {
                HighlightCurLine(m_curLineId, lineId);
                m_curLineId = lineId;
                LineInfo lnInfo = GetCurLine();
                DisplayConnectionsAll(lnInfo);
                ChangeControlsState(lnInfo);
                
                AVSession = getSessionByLineId(m_curLineId);
                if (AVSession != null)
                {
                    if (AVSession.RemotePartyUri != null)
                    {
                        numberlabel.Text = formatCallerId(AVSession.RemotePartyUri).Number;
                    }
                }

                HoldOtherLines(m_curLineId);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Function ChaneLineDisplay btn:" + ex.Message);
                LOG.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Only appends the button's caption to the address box. No tone is sent to a session from
        /// here.
        /// </summary>
        private void DTFM_Click(object sender, EventArgs e)
        {
            try
            {
                Button dtfmButton = (Button)sender;
                AddresstextBox.Text += dtfmButton.Text;

            }
            catch (Exception ex)
            {
                MessageBox.Show("Function dtmf btn:" + ex.Message);
                LOG.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// The new volume goes to the active session, is persisted under AUDIO_VOLUME_GENERAL so
        /// the next load restores it, and becomes the default for media sessions created later.
        /// </summary>
        private void SpkVolume_Scroll(object sender, EventArgs e)
        {
            try
            {
                if (AVSession != null)
                {
                    AVSession.SetVolume(spkVolume.Value);
                }
                configurationService.Set(Configuration.ConfFolder.GENERAL, Configuration.ConfEntry.AUDIO_VOLUME_GENERAL, spkVolume.Value);
                MediaSessionMgr.defaultsSetVolume(spkVolume.Value);
            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
                MessageBox.Show("Function :" + ex.Message);
            }
        }
        /// <summary>
        /// Only shows the settings dialog. Unlike openSettings, it does not apply the config or
        /// recheck the license afterwards.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ConfigForm configform = new ConfigForm();
                if (configform.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Function settingsToolStripMenuItem :" + ex.Message);
            }
        }
        /// <summary>
        /// After OK, the settings are applied. Outside demo mode the PBX credentials are checked: a
        /// valid account with no license yet triggers CheckLicense, and an invalid one locks the
        /// form through Licensenotvalid.
        /// </summary>
        private void openSettings()
        {
            try
            {
                ConfigForm configform = new ConfigForm();
                if (configform.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                ApplyConfig();
                if(!demo)
                {
                    if (PbxAccountValid())
                    {
                        if (licenseUUID == "")
                        {
                            CheckLicense();
                        }
                    }
                    else
                    {
                        Licensenotvalid(resMan.GetString("SetOrchestraAccount"));
                    }
                }
            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
                MessageBox.Show("Function openSettings :" + ex.Message);
            }
        }
        /// <summary>
        /// Success means only that GetUserToken did not throw. The returned token is not inspected.
        /// </summary>
        private bool PbxAccountValid()
        {
            try {
                String response = GetUserToken(Settings.Instance.Username, Settings.Instance.Password, Settings.Instance.IP, false);
                return true;
            } catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
                return false;
            }
        }
        private void expandFormBtn_Click(object sender, EventArgs e)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
                MessageBox.Show("Function expandFormBtn :" + ex.Message);
            }
        }

        /// <summary>
        /// Each line creates its timer once and subscribes to it only at creation, so restarting a
        /// call does not add a second Tick handler. Every start resets the elapsed time to zero.
        /// </summary>
        private void startCallDurationTimer(LineInfo lnInfo)
        {
            try
            {
                if (lnInfo.m_callDurationTimer == null)
                {
                    lnInfo.m_callDurationTimer = new System.Windows.Forms.Timer();
                    lnInfo.m_callDurationTimer.Tick += new System.EventHandler(this.OnCallDurationTimerEvent);
                    lnInfo.m_callDurationTimer.Interval = 1000;
                   
                }

                lnInfo.m_callTime = new TimeSpan(0, 0, 0);
                lnInfo.m_callTimeStr = "00:00:00";
                lnInfo.m_callDurationTimer.Start();
            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
                MessageBox.Show("Function startCallDurationTimer :" + ex.Message);
            }
        }
        private void OnCallDurationTimerEvent(Object sender, EventArgs e)
        {
            try
            {
                // The sending timer identifies its line. Lines are scanned from 1 to LineCount,
                // and the loop stops at the first match.
                for (int i = 1; i <= LineCount; ++i)
                {
                    LineInfo lnInfo = GetLine(i);
                    if (sender == lnInfo.m_callDurationTimer)
                    {
                        // Each tick adds one second. TimeSpan.ToString formats the total as
                        // hh:mm:ss, so 75 ticks give "00:01:15". From one day on it includes a day
                        // part, as in "1.00:00:05".
                        lnInfo.m_callTime = lnInfo.m_callTime.Add(new TimeSpan(0, 0, 1));
                        lnInfo.m_callTimeStr = lnInfo.m_callTime.ToString();
                        lnInfo.m_callTimeStr = lnInfo.m_callTime.ToString();
                        // Every line keeps counting, but only the current line writes its time
                        // into the label.
                        if (i == m_curLineId)
                            callDurationLabel.Text = lnInfo.m_callTimeStr;
                        break;
                    }
                }

            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
                MessageBox.Show("Function OnCallDurationTimerEv :" + ex.Message);
            }
        }

        /// <summary>
        /// When any Sessions entry exists, the only effect is applyConfig = true. Otherwise SIP is
        /// unregistered or registered to match EnableSipAccount, and resMan is reloaded for the
        /// chosen language. Controls are not re-localized here. When m_lineConnections is empty,
        /// nothing changes.
        /// </summary>
        private void ApplyConfig()
        {
            callinprogress = false;
                

            if (m_lineConnections.Count > 0)
            {
                try
                {
                    if (Sessions.Count > 0)
                    {
                        callinprogress = true;
                    }

                    
                }
                catch(Exception ex)
                {
                    LOG.Error(ex.Message, ex);
                    callinprogress = false;
                }
                if (!callinprogress)
                {
                    if (sipService.IsRegistered)
                    {
                        // A registered stack is unregistered in both branches. applyConfig is left
                        // true only when a SIP account is still enabled.
                        if (Settings.Instance.EnableSipAccount)
                        {
                            sipService.UnRegister();
                            applyConfig = true;                            
                        }
                        else {
                           
                            sipService.UnRegister();

                            applyConfig = false;
                        }

                        
                    }
                    else {
                        if (Settings.Instance.EnableSipAccount)
                        {

                            // When the stack is not registered, it registers here only if the
                            // account is enabled. A disabled account with no registration needs no
                            // SIP change.
                            bool sipInit = sipService.Register();
                            
                        }
                    }
                    System.Reflection.Assembly assembly;
                    //impostazione lingua
                    if (Settings.Instance.Language.Equals("EN"))
                    {
                        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-GB");

                        assembly = System.Reflection.Assembly.GetExecutingAssembly();

                        resMan = new System.Resources.ResourceManager("IxveLix.Vocabularyen-EN", assembly);

                    }
                    else
                    {
                        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("it-IT");

                        assembly = System.Reflection.Assembly.GetExecutingAssembly();

                        resMan = new System.Resources.ResourceManager("IxveLix.Vocabularyit-IT", assembly);
                    }
                }
                else
                {
                    applyConfig = true;
                }
            }
        }

        #endregion Events

        private void button1_Click(object sender, EventArgs e)
        {
            StartLoadCallGrid(true);
        }

        private void AddresstextBox_TextChanged(object sender, EventArgs e)
        {
            // The reset button is shown only while the box has text. timerSearch.Tag records which
            // box started the search, and the tick reads it back.
            TextBox textBox = (TextBox)sender;
            if (textBox.Text != "")
            {
                resetAddressbutton.Visible = true;
            }
            else
            {
                resetAddressbutton.Visible = false;
            }
            timerSearch.Tag = textBox.Name;
            timerSearch.Start();
        }

        private void timerSearch_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each start produce a single search tick.
            timerSearch.Stop();
            if (timerSearch.Tag.ToString().Equals("AddresstextBox"))
            {
                //For Operator Call
                if (VSUtilityDll.Check.Regexpr.IsNumber(AddresstextBox.Text) || AddresstextBox.Text == "")
                { }
                else
                {
                    StartLoadContactsGrid(true);
                }
            }
            else
                StartLoadContactsGrid(false);
        }

        /// <summary>
        /// Parses an address such as "\"Desk\" &lt;sip:201@host&gt;". The name is the text before
        /// the last quote with the quotes removed, "Desk" here. The number is the text between the
        /// first ':' and the first '@', "201" here. A missing quote, ':' or '@' leaves that part
        /// empty. An '@' before the first ':' gives a negative length, so Substring throws.
        /// </summary>
        public Caller formatCallerId(string address)
        {
            string Name = "";
            string Number = "";

            int index = address.IndexOf(@"""");
            int lastindex = address.LastIndexOf(@"""");
            if (index != -1 && lastindex != -1)
            {
                Name = address.Remove(lastindex);
                Name = Name.Replace("\"", "");
            }

            index = address.IndexOf(":");
            lastindex = address.IndexOf("@");
            if (index != -1 && lastindex != -1)
            {
                Number = address.Substring(index + 1, lastindex - index - 1);
                Name = Name.Replace("\"", "");
            }

            return new Caller
            {
                Number = Number,
                Name = Name
            };
        }

        private void settingtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            openSettings();
        }

        /// <summary>
        /// The token request runs first, so a failed login goes to the catch. The PBX family is
        /// "ng" for version "6" and "o5" otherwise. An available update opens UpdateForm. When none
        /// is available, a message appears only when the check was not started in the background.
        /// </summary>
        private UpdateInfo checkUpdate(bool background=false)
        {
            try
            {
                string response = GetUserToken();
                UpdateApps upapp = new UpdateApps();
                
                string pbxVersion = "ng";
                if (Settings.Instance.OrchestraVS.Equals("6")){
                    pbxVersion = "ng";
                } else{
                    pbxVersion = "o5";
                }
                UpdateInfo updateInfo =upapp.checkUpdateAppNew(nameApplication, getcurrentVersion(), pbxVersion
                    , getCompatiblePbxVersion(), "x86_64", "other");
                 
                    if (updateInfo.UpdateAvailable)
                    {
                        UpdateForm updateForm = new UpdateForm(updateInfo.UrlDownload,updateInfo.Version, true);
                        updateForm.Show();
                    }
                    else
                    {
                        if (!background)
                        {
                            MessageBox.Show(resMan.GetString("Update_not_available"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }

                return updateInfo;
            }
            catch (Exception ex)
            {
                // A "NotPbxService" message produces a warning. Every exception returns null.
                if (ex.Message.Equals("ExceptionRetrievePbxVersion"))
                {
                }
                if (ex.Message.Equals("NotPbxService"))
                {
                    MessageBox.Show(resMan.GetString("Update_not_possible"), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                
                return null;
            }
        }

        /// <summary>
        /// Runs the same query with no UI, and any failure returns null. A call written
        /// checkUpdate() binds to this overload, because C# prefers the candidate that needs no
        /// omitted optional arguments.
        /// </summary>
        private UpdateInfo checkUpdate()
        {
            try
            {
                string response = GetUserToken();
                UpdateApps upapp = new UpdateApps();

                string pbxVersion = "ng";
                if (Settings.Instance.OrchestraVS.Equals("6")){
                    pbxVersion = "ng";
                } else{
                    pbxVersion = "o5";
                }
                UpdateInfo updateInfo = upapp.checkUpdateAppNew(nameApplication, getcurrentVersion(), pbxVersion
                    , getCompatiblePbxVersion(), "x86_64", "other");

                return updateInfo;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The ng flag picks version "6" or "5" and saves it to the settings. The suffix is
        /// appended to nameApplication rather than assigned, so each call makes the name longer.
        /// </summary>
        private void setOrchestraVS()
        {
            if (ng)
            {
                Settings.Instance.OrchestraVS = "6";
                nameApplication += "NG";
            }else
            {
                Settings.Instance.OrchestraVS = "5";
                nameApplication += "O5";
            }

            Settings.Instance.Save();
        }

        /// <summary>
        /// Reads the "Version" value under pathDir in HKLM. Any failure is logged and returns "",
        /// and that empty string is then passed on to the update check.
        /// </summary>
        private string getcurrentVersion(){
           try
            {
                Microsoft.Win32.RegistryKey HKLM = Microsoft.Win32.Registry.LocalMachine;
                return VSUtilityDll.Windows.Registry.ReadRegistryValue(HKLM, pathDir, "Version");
            }
            catch (Exception e)
            {
                LOG.Error(e.Message, e);
                return "";
            }
        }

       

    }
}
