/*
 * Drives the phone window's display from SIP events and user actions. refreshDisplay maps event
 * strings for registration and call state onto the status icon, labels and buttons, and it opens
 * or closes incoming-call windows, which are kept in incomingWindows by session id. Calls are
 * tracked in Sessions, a list that pairs each AV session with a line id. The lookup helpers,
 * SetCallEstablished and RemoveSession keep those lines, their connection maps and their timers in
 * step. Other handlers show missed-call alerts, read voicemail notifications, send DTMF tones,
 * keep an XML presence file and a registry status value current, and run chat or call commands
 * given as XML text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.WindowsAPICodePack.Taskbar;
using org.doubango.tinyWRAP;
using BogheCore.Services;
using BogheCore.Model;
using BogheCore.Sip;
using log4net;
using agsXMPP;
using agsXMPP.protocol.client;
using agsXMPP.protocol.iq.roster;
using System.IO;
using System.Xml;
using System.Threading;
using IxveLix.WPF.Controls;
using ixriRia;
using WSVoiSmartDll.UserWebReference;
using WSVoiSmartDll.Common;
using agsXMPP.ui.roster;
using VSUtilityDll;
using VSUtilityDll.Windows;

namespace IxveLix
{
    public partial class SIPPhoneForm : Form
    {
        /// <summary>
        /// Handles one event string at a time. Only the connected and disconnected cases use
        /// sessionid, and info carries the text shown in the status tooltip or label. Strings that
        /// aren't listed, and the hold and resume cases, leave the display unchanged.
        /// </summary>
        private void refreshDisplay(string message, int sessionid, string info)
        {
            switch (message)
            {
                case "registration_ok":
                    // Registered: the call labels are cleared, the identity display name from
                    // configuration (or its default) is shown, and dialling is enabled before
                    // updateAppStatus records the new state.
                    StatuspictureBox.Image = Properties.Resources.registered;
                    labelStatusReg.Visible = false;
                    numberlabel.Text = "";
                    CallerIdLabel.Text = "";
                    messageCallStatuslabel.Text = "";
                    callDurationLabel.Visible = false;
                    statuslabel.Text = configurationService.Get(Configuration.ConfFolder.CONFIGURATION_ENTRY_IDENTITY, Configuration.ConfEntry.IDENTITY_DISPLAY_NAME, Configuration.DEFAULT_IDENTITY_DISPLAY_NAME);
                    toolTip1.SetToolTip(StatuspictureBox, "");
                    buttonStartHangupCall.Enabled = true;
                    buttonStartHangupVideoCall.Enabled = true;
                    AddresstextBox.Enabled = true;
                    updateAppStatus();
                    break;
                case "registration_nok":
                    // The tooltip on the status icon carries info, the failure text, while the
                    // label only says unregistered.
                    StatuspictureBox.Image = Properties.Resources.unregistered;
                    statuslabel.Text = "Unregistered  ";
                    toolTip1.SetToolTip(StatuspictureBox, info);
                    updateAppStatus();
                    break;
                case "unregistration_ok":
                    StatuspictureBox.Image = Properties.Resources.unregistered;
                    // Reply text that contains OK isn't shown, so a normal unregistration leaves
                    // the tooltip empty.
                    if (info.Contains("OK"))
                    {
                        info = "";
                    }
                    statuslabel.Text = "Unregistred";
                    toolTip1.SetToolTip(StatuspictureBox, info);
                    // applyConfig asks for one registration after an unregistration. Clearing it
                    // at once means a later unregistration doesn't register again.
                    if (applyConfig)
                    {
                        sipService.Register();
                        applyConfig = false;
                    }
                    updateAppStatus();
                    break;
                case "stackstopped":
                    // Only a status label whose text contains OK is switched to unregistered here;
                    // any other label text stays as it is.
                    if (statuslabel.Text.Contains("OK"))
                    {
                        StatuspictureBox.Image = Properties.Resources.unregistered;
                        statuslabel.Text = "Unregistered";
                        toolTip1.SetToolTip(StatuspictureBox, info);
                        updateAppStatus();
                    }

                    break;
                case "connected":
                    try
                    {
                        // The session's line is marked established before its ringing window
                        // closes. An unknown session gives line -1, which SetCallEstablished
                        // ignores.
                        SetCallEstablished(getLineIdBySession(sessionid), sessionid, true);
                        var ic = incomingWindows.Find(p => p.SessionId == sessionid);
                        if (null != ic)
                        {
                            ic.Window.Close();
                            incomingWindows.Remove(ic);
                        }

                    }
                    catch (Exception e)
                    {
                        LOG.Error(e.Message,e);
                    }
                    break;
                case "disconnected":
                    try
                    {
                        // Only a session that has an open incoming window is handled, so a
                        // disconnect for a session without one changes nothing in this case.
                        foreach (var ic in incomingWindows)
                        {
                            if (ic.SessionId.Equals(sessionid))
                            {
                                // DialogResult is set to No before the window closes. If the
                                // window's hangup flag is still false, the call was neither
                                // answered nor refused there, so it counts as missed.
                                ic.Window.DialogResult = DialogResult.No;
                                if (!ic.Window.hangup)
                                {
                                    NotifyMissingCall();
                                }
                                ic.Window.Close();
                                incomingWindows.Remove(ic);
                                RemoveSession(sessionid);
                                AddresstextBox.Text = "";
                                // The loop must end right after Remove, because continuing the
                                // foreach over a list that has changed would throw.
                                break;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        LOG.Error(e.Message,e);
                    }
                    break;
                case "local_hold_ok":

                    break;
                case "local_hold_nok":

                    break;
                case "local_resume_ok":

                    break;
                case "ringing":
                    // The text comes from the resource manager, so it follows the current UI
                    // culture.
                    messageCallStatuslabel.Text = this.resMan.GetString("Calling");
                    break;
                case "callfailed":
                    break;
                case "registration_inprogress":
                    // While registration is in progress, info itself becomes the status text.
                    statuslabel.Text = info;
                    break;
            }
        }

        private void NotifyMissingCall()
        {
            try
            {
                // Each missed call raises the counter shown on the history button; this method
                // never resets it.
                this.numMissedCall++;
                if (this.numMissedCall > 0)
                {
                    this.Historybutton.Text = this.numMissedCall.ToString();
                }

                // The tray icon starts flashing when the form is minimised or not topmost. From
                // here on, timerNotifyIcon_Tick alternates its icon and Tag.
                if (this.WindowState == FormWindowState.Minimized || this.TopMost == false)
                {
                    this.phonenotifyIcon.Icon = Properties.Resources.phone_red;
                    this.phonenotifyIcon.Tag = "missedcall";
                    this.timerNotifyIcon.Start();
                }
            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Finds the first session with a matching id. The -1 returned for no match is below the
        /// lowest line id that SetCallEstablished accepts.
        /// </summary>
        public int getLineIdBySession(int sessionid)
        {
            var s = Sessions.Find(p => p.MySession.Id == sessionid);
            if (null != s)
            {
                return s.Lineid;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns the first session on the line, or null. SetCallEstablished reads the remote
        /// party from this session, so a session must already be in Sessions when its line is
        /// marked established.
        /// </summary>
        public MyAVSession getSessionByLineId(int lineid)
        {
            var s = Sessions.Find(p => p.Lineid == lineid);
            if (null != s)
            {
                return s.MySession;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same search as getLineIdBySession, but it returns the session itself, or null.
        /// </summary>
        public MyAVSession getSessionById(int id)
        {
            var s = Sessions.Find(p => p.MySession.Id == id);
            if (null != s)
            {
                return s.MySession;
            }
            else
            {
                return null;
            }
        }

        public void RemoveSession(int sessionId)
        {
            // The session is released with PreDispose and its reference cleared before the entry
            // leaves Sessions. Only after that is its line marked as not established.
            var rSession = this.Sessions.Find(p => p.MySession.Id == sessionId);
            if (rSession != null)
            {
                if (rSession.MySession != null)
                {
                    rSession.MySession.PreDispose();
                    rSession.MySession = null;
                }
                this.Sessions.Remove(rSession);
                SetCallEstablished(rSession.Lineid, sessionId, false);
            }
            // The address box, usbNumber and the USB device are reset even when no session matched
            // the id.
            this.AddresstextBox.Text = "";
            this.usbNumber = "";
            if (this.usbPhone != null)
            {
                this.usbPhone.ReadyDevice();
            }
        }

        /// <summary>
        /// A call on the line connects or ends: the line's state, call timer and connections
        /// (a joined call is listed on the line it joined) follow it, and so do the call buttons
        /// and the connection list when it is the current line.
        /// </summary>
        private void SetCallEstablished(int lineId, int sessionId, bool established)
        {
            // Line ids start at 1. The -1 that getLineIdBySession returns for an unknown session
            // stops here with nothing changed.
            if (lineId < 1)
            {
                return;
            }
            LineInfo lnInfo = GetLine(lineId);
            // Any change to the established state also clears the held flag.
            lnInfo.m_bCallEstablished = established;
            lnInfo.m_bCallHeld = false;
            // The session is first taken off every line's connection map and off the connection
            // list, so a call joined from another line isn't listed twice. If the call is
            // established, it is then added back to this line only.
            foreach (LineInfo line in m_lineConnections)
            {
                line.m_conn.Remove(sessionId);
            }
            RemoveConnection(sessionId);
            if (established)
            {
                // The connection text is the remote party URI of the session found on this line,
                // and the call duration timer starts for the line.
                lnInfo.m_conn[sessionId] = getSessionByLineId(lineId).RemotePartyUri;
                startCallDurationTimer(lnInfo);
                if (lineId == m_curLineId)
                {
                    DisplayConnection(new KeyValuePair<int, string>(sessionId, lnInfo.m_conn[sessionId]));
                }
            }
            else if (lnInfo.m_callDurationTimer != null)
            {
                // When the call ends, the line's duration timer stops if one was ever created.
                lnInfo.m_callDurationTimer.Stop();
            }
            if (lineId == m_curLineId)
            {
                // The buttons follow only the current line; another line's state appears when that
                // line becomes current.
                ChangeControlsState(lnInfo);
            }
        }

        private void incomingCallDisplay(MyInviteSession session)
        {
            try
            {
                // With auto-answer on, no incoming window or labels are shown for the call.
                if (m_AutoAnswerEnabled == true)
                    return;

                string remoteUri = session.RemotePartyUri;
                // When callwithothercheckBox is checked and the caller is this client's own SIP
                // user, the ring tone stops and the call gets no window.
                if (this.callwithothercheckBox.Checked && session.RemotePartyUserName.Equals(Settings.Instance.UserSip))
                {
                    soundService.StopRingTone();
                    this.clickAndCallState = false;
                    return;
                }

                // The id is converted to int because incomingWindows, the Sessions lookups and the
                // window Tag all key on int ids.
                var sessionId = Convert.ToInt32(session.Id);
                IncomingForm incomingDisplay = new IncomingForm(session as MyAVSession, sessionId);
                var caller = new IncomingWindow();
                caller.Window = incomingDisplay;
                caller.SessionId = sessionId;
                // Registering the window in incomingWindows lets the connected and disconnected
                // events find it by session id and close it.
                this.incomingWindows.Add(caller);
                var c = formatCallerId(session.RemotePartyUri);
                // The caller name comes from the SIP display name and replaces whatever
                // formatCallerId set. The window shows name and number on two lines.
                c.Name = session.RemotePartyDisplayName;
                var callerText = c.Name + Environment.NewLine + c.Number;
                incomingDisplay.Caller.Text = callerText;

                // If the number matches an extension in the roster users, it yields a chat id, and
                // the window can offer contact and presence details. Numbers that don't match skip
                // this step.
                var jid = getRosterJid(c.Number);
                var imControlPanel = (IMControlPanel)IMelementHost.Child;
                var item = imControlPanel.GetRosterItem(new Jid(jid));
                if (item != null)
                {
                    incomingDisplay.SetContactInformation(item.Jid, this.XmppCon, item.Name, item.Presence, callerText);
                }

                incomingDisplay.Tag = sessionId;

                this.TimeLabel.Visible = false;

                // The main window's labels show the caller only when at most one session exists,
                // so an incoming call during another call doesn't overwrite that call's display.
                if (Sessions.Count <= 1)
                {
                    messageCallStatuslabel.Text = "Incoming call";
                    messageCallStatuslabel.Visible = true;
                    messageCallStatuslabel.Text = this.resMan.GetString("Incoming_call");
                    numberlabel.Text = c.Number;
                    CallerIdLabel.Text = c.Name;
                }

                incomingDisplay.Show();
                  
                try
                {
                    // USB phone errors are logged on their own, so they never reach the outer
                    // handler's message box.
                    if (this.usbPhone != null)
                    {
                        this.usbPhone.Callin(c.Number);
                    }
                }
                catch(Exception e2)
                {
                    LOG.Error(e2.Message,e2);
                }
            }
            catch (Exception e2)
            {
                // Any other failure is shown to the user in a message box, not only logged.
                MessageBox.Show("Function Phone_OnIncomingCall :" + e2.Message);
            }
        }

        private string getRosterJid(string number)
        {
            // Maps an extension to username@server, taking the server part from this user's own
            // Jabber id. Example: extension 204 held by user1 gives user1@ followed by that
            // server. A number not found in rosterUsers gives an empty string.
            var item = sipPhoneRef.rosterUsers.Find(p => number.Equals(p.Exten));
            if (item == null)
            {
                return "";
            }
            var domain = new Jid(Settings.Instance.JabberID).Server;

            return item.Username + "@" + domain;
        }



        private void parseSubscriptionNotify(string type, string notifybody)
        {
            switch (type)
            {
                case "voicemail":
                    // Only a body containing Messages-Waiting: yes is parsed. The count is read
                    // from its third line, so a body with fewer lines throws to the caller.
                    if (notifybody.Contains("Messages-Waiting: yes"))
                    {
                        var body = notifybody.Split('\n');
                        var messagestr = body[2];

                        // Takes the text after the first colon and space, then cuts it at the
                        // first slash. Example: a third line of Voice-Message: 3/1 gives 3/1, then
                        // 3.
                        var indx = messagestr.IndexOf(": ");

                        if (indx != -1)
                        {
                            messagestr = messagestr.Substring(indx + 2);
                            indx = messagestr.IndexOf("/");
                            if (indx != -1)
                            {
                                messagestr = messagestr.Remove(indx);
                            }
                            // The count must parse as an integer, or Convert.ToInt32 throws. Zero
                            // disables the voicemail button and clears its text.
                            if (Convert.ToInt32(messagestr) > 0)
                            {
                                this.buttonVoicemail.Enabled = true;
                                this.buttonVoicemail.Text = messagestr;
                            }
                            else
                            {
                                this.buttonVoicemail.Enabled = false;
                                this.buttonVoicemail.Text = "";
                            }
                        }
                    }
                    else if (notifybody.Contains("Messages-Waiting: no"))
                    {
                        this.buttonVoicemail.Enabled = false;
                        this.buttonVoicemail.Text = "";
                    }

                    break;
            }
        }

        public void HoldOtherLines(int lineId)
        {
            // Every session that isn't on lineId is put on hold and every session on it is
            // resumed, so only the chosen line's calls stay active.
            foreach (var s in Sessions)
            {
                if (s.Lineid != lineId)
                {
                    s.MySession.HoldCall();
                }
                else
                {
                    s.MySession.ResumeCall();
                }
            }
        }

        public void SetCurrentLine(int lineid)
        {
            // SetCallEstablished compares against m_curLineId to decide whether a change on a line
            // updates the buttons and the shown connection.
            m_curLineId = lineid;
        }

        #region Public members

        /// <summary>
        /// Gets or sets the AV session
        /// </summary>
        public MyAVSession AVSession
        {
            // avSession is the session SendDtmfTone sends tones on; while it is null, tones only
            // play locally.
            get { return avSession; }
            set { avSession = value; }
        }

        #endregion


        #region Private Functions

        public void AttachDisplays(MyAVSession s)
        {
            // Sessions without a media manager are skipped. The remote and local video window
            // handles are passed to the consumer and producer while the session's lock is held.
            if (null == s || s.MediaSessionMgr == null) return;
            lock (s)
            {
                s.MediaSessionMgr.consumerSetInt64(twrap_media_type_t.twrap_media_video, "remote-hwnd", remoteHandle);
                s.MediaSessionMgr.producerSetInt64(twrap_media_type_t.twrap_media_video, "local-hwnd", localhandle);
            }
        }

        #endregion

        //From here, EVENT HANDLERS implementations

        private void buttonStartHangupVideoCall_Click(object sender, EventArgs e)
        {
            // The call menu opens below the button unless the button's lower edge plus the menu
            // height would pass the bottom of the primary screen's working area. In that case it
            // opens above the button, offset by minus its own height.
            if (buttonStartHangupVideoCall.PointToScreen(new Point(buttonStartHangupVideoCall.Left, buttonStartHangupVideoCall.Bottom)).Y + contextMenuStripCall.Size.Height > Screen.PrimaryScreen.WorkingArea.Height)
            {
                contextMenuStripCall.Show(buttonStartHangupVideoCall, new Point(0, -1 * contextMenuStripCall.Size.Height));
            }
            else
            {
                contextMenuStripCall.Show(buttonStartHangupVideoCall, new Point(0, buttonStartHangupVideoCall.Height));
            }
        }

        private void spkVolume_MouseEnter(object sender, EventArgs e)
        {
            // Entering the slider stops the hide timer that started when the pointer left the
            // sound button, so the pointer can move from button to slider without the slider
            // vanishing.
            timersoundbutton.Stop();
            spkVolume.Visible = true;
        }

        private void Soundbutton_MouseEnter(object sender, EventArgs e)
        {
            spkVolume.Visible = true;
        }

        private void Soundbutton_MouseLeave(object sender, EventArgs e)
        {
            timersoundbutton.Start();
        }

        private void spkVolume_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the slider hides it at once, with no delay.
            spkVolume.Visible = false;
        }

        private void timersoundbutton_Tick(object sender, EventArgs e)
        {
            // One-shot delay: the timer stops itself and hides the slider.
            timersoundbutton.Stop();
            spkVolume.Visible = false;
        }

        private void toolStripMenuAudioCall_Click(object sender, EventArgs e)
        {
            // Both menu items dial the text in the address box; only the media string differs.
            StartCall(AddresstextBox.Text, "audio");
        }

        private void contactsBindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            
        }

        private void toolStripMenuVideoCall_Click(object sender, EventArgs e)
        {
            StartCall(AddresstextBox.Text, "video");
        }

        public void SendDtmfTone(string tonestring)
        {
            try
            {
                int tone;
                // The keys * and # map to tone codes 10 and 11, and digits map to their own value;
                // for example, 7 plays and sends tone 7. Any other text makes Convert.ToInt32
                // throw, and the error is logged and shown.
                if (tonestring == "*")
                {
                    soundService.PlayDTMF(10);
                    tone = 10;
                }
                else if (tonestring == "#")
                {
                    soundService.PlayDTMF(11);
                    tone = 11;
                }
                else
                {
                    tone = Convert.ToInt32(tonestring);
                    soundService.PlayDTMF(tone);
                }
                // The tone always plays locally, but it is sent on the call only while AVSession
                // is set.
                if (this.AVSession != null)
                {
                    AVSession.SendDTMF(tone);
                }

            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
                MessageBox.Show("Function dtmf btn:" + ex.Message);
            }
        }

        public void SetControlsSipRegistered()
        {
            // Sets the same controls as the registration_ok event but leaves the tooltip and the
            // registry status untouched.
            StatuspictureBox.Image = Properties.Resources.registered;
            labelStatusReg.Visible = false;
            numberlabel.Text = "";
            CallerIdLabel.Text = "";
            messageCallStatuslabel.Text = "";
            callDurationLabel.Visible = false;
            statuslabel.Text = configurationService.Get(Configuration.ConfFolder.CONFIGURATION_ENTRY_IDENTITY, Configuration.ConfEntry.IDENTITY_DISPLAY_NAME, Configuration.DEFAULT_IDENTITY_DISPLAY_NAME);
            buttonStartHangupCall.Enabled = true;
            buttonStartHangupVideoCall.Enabled = true;
            AddresstextBox.Enabled = true;
        }

        public void SetControlSipUnregistered()
        {
            // Only the icon and label change; the dialling controls keep their state.
            StatuspictureBox.Image = Properties.Resources.unregistered;
            statuslabel.Text = "Unregistred";
        }

        private void panelIM_Paint(object sender, PaintEventArgs e)
        {

        }

        private void timerNotifyIcon_Tick(object sender, EventArgs e)
        {
            // Each tick swaps the tray icon and Tag between missedcall and missedcall1, which
            // makes the icon flash. When OS equals 7, the taskbar overlay is cleared and set in
            // step with it.
            if (phonenotifyIcon.Tag.ToString().Equals("missedcall"))
            {
                this.phonenotifyIcon.Icon = Properties.Resources.phone_blue;
                this.phonenotifyIcon.Tag = "missedcall1";
                if (OS.Equals("7")) 
                {
                    TaskbarManager.Instance.SetOverlayIcon(null, null);
                }
            }
            else
            {
                if (OS.Equals("7")) 
                {
                    TaskbarManager.Instance.SetOverlayIcon(Properties.Resources.phone_red, null);
                }
                this.phonenotifyIcon.Icon = Properties.Resources.phone_red;
                this.phonenotifyIcon.Tag = "missedcall";
            }
        }

        private void SIPPhoneForm_Activated(object sender, EventArgs e)
        {
            try
            {
                // Contains matches both flash Tag values. The alert clears only when the form is
                // activated while not minimised.
                if (phonenotifyIcon.Tag != null && phonenotifyIcon.Tag.ToString().Contains("missedcall"))
                {
                    if (WindowState != FormWindowState.Minimized)
                    {
                        this.timerNotifyIcon.Stop();
                        this.phonenotifyIcon.Icon = Properties.Resources.phone_blue;
                        this.phonenotifyIcon.Tag = "";
                        // Opening the window after a missed call loads the missed-call list and
                        // selects the fourth call-type entry.
                        StartLoadMissedCallGrid();
                        callTypecomboBox.SelectedIndex = 3;
                        if (OS.Equals("7"))
                        {
                            TaskbarManager.Instance.SetOverlayIcon(null, null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Copy and call: new text on the clipboard (not the text there at the first look, and
        /// not an empty clipboard) is offered for a call by GetClipboardData.
        /// </summary>
        private void timerCheckClipboard_Tick(object sender, EventArgs e)
        {
            try
            {
                string text = Clipboard.GetText();
                // clipboardText is null only before the first tick, so text already on the
                // clipboard at start is recorded but not offered. Example: the first tick sees 555
                // and stores it; a later tick that sees 556 calls GetClipboardData.
                if (clipboardText != null && text != "" && text != clipboardText)
                {
                    GetClipboardData();
                }
                // The text is stored on every tick, so the same text is offered only once until it
                // changes.
                clipboardText = text;
            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
            }
        }

        private void FaxReporttoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each report opens only with its section permission. The URL is built from the server
            // address in Settings plus the report's module and action, and the form receives the
            // stored username and password.
            if (CheckPermission((int)SectionsResource.FaxRead))
            {
                var url = "https://" + Settings.Instance.IP + "/start.php?skin=outlook&MID=VSFAX&action=fetch";

                var form = new POForm(url, Settings.Instance.Username, Settings.Instance.Password);
                // Titlelabel is public, which lets callers set the report title.
                form.Titlelabel.Text = "Report FAX";
                form.Show();
            }
            else
            {
                MessageBox.Show(resMan.GetString("FaxReadNoPermission"), @"IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            
        }

        private void inviatiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sent and received SMS share the SmsRead permission and differ only in the action in
            // the URL.
            if (CheckPermission((int) SectionsResource.SmsRead))
            {
                string url = "https://" + Settings.Instance.IP + "/start.php?skin=outlook&MID=VSSMS&action=readSMSOut";

                var form = new POForm(url, Settings.Instance.Username, Settings.Instance.Password);
                form.Titlelabel.Text = "Report SMS";
                form.Show();
            }
            else
            {
                MessageBox.Show(resMan.GetString("SmsReadNoPermission"), @"IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void ricevutiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CheckPermission((int)SectionsResource.SmsRead))
            {
                string url = "https://" + Settings.Instance.IP + "/start.php?skin=outlook&MID=VSSMS&action=readSMSIn";


                var form = new POForm(url, Settings.Instance.Username, Settings.Instance.Password);
                form.Titlelabel.Text = "Report SMS";
                form.Show();
            }
            else
            {
                MessageBox.Show(resMan.GetString("SmsReadNoPermission"), @"IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void addToPresenceFile(RosterItem item)
        {
            // Does nothing when the presence file doesn't exist; otherwise the file is loaded,
            // changed and saved within this call.
            if (File.Exists(presenceFile))
            {
                var document = new XmlDocument();
                var newElement = true;
                try
                {
                    document.Load(presenceFile);

                    var nodes = document.SelectNodes("users/user");

                    foreach (var node in nodes)
                    {
                        var xmlNode = (XmlNode)node;
                        var myjid = xmlNode.SelectSingleNode("jabberid");

                        // A user element whose jabberid equals the item's bare id is set to
                        // Offline with an empty status and saved. The loop stops at the first
                        // match.
                        if (myjid.InnerText.Equals(item.Jid.Bare))
                        {
                            xmlNode.SelectSingleNode("presence").InnerText = "Offline";
                            xmlNode.SelectSingleNode("status").InnerText = "";
                            document.Save(presenceFile);
                            newElement = false;
                            break;
                        }
                    }

                    if (newElement)
                    {
                        // A new user is made by deep-cloning the first user element as a template
                        // and overwriting its three fields. The file must therefore already hold
                        // at least one user; otherwise the step fails and the error is logged.
                        var cloneNode = document.SelectNodes("/users/user")[0];
                        var newNode = cloneNode.CloneNode(true);
                        newNode.SelectSingleNode("jabberid").InnerText = item.Jid.Bare;
                        newNode.SelectSingleNode("presence").InnerText = "Offline";
                        newNode.SelectSingleNode("status").InnerText = "";
                        document.DocumentElement.AppendChild(newNode);
                        document.Save(presenceFile);
                    }
                }
                catch (Exception ex)
                {
                    LOG.Error(ex.Message, ex);
                }
            }
        }

        private void removeToPresenceFile(RosterItem item)
        {

        }

        private void updatePresenceFile(Presence pres)
        {
            if (File.Exists(presenceFile))
            {
                var stat = "";
                // A missing status is written as an empty string.
                if (!string.IsNullOrEmpty(pres.Status))
                    stat = pres.Status;


                var document = new XmlDocument();
                var newElement = true;
                try
                {
                    document.Load(presenceFile);

                    var nodes = document.SelectNodes("users/user");

                    foreach (var node in nodes)
                    {
                        var xmlNode = (XmlNode)node;
                        var myjid = xmlNode.SelectSingleNode("jabberid");

                        // Entries are matched on the sender's bare id, so presence from any
                        // resource of the same account updates one entry.
                        if (myjid.InnerText.Equals(pres.From.Bare))
                        {
                            xmlNode.SelectSingleNode("presence").InnerText = getPresenceLabel(pres);
                            xmlNode.SelectSingleNode("status").InnerText = stat;
                            document.Save(presenceFile);
                            newElement = false;
                            break;
                        }
                    }

                    if (newElement)
                    {
                        var cloneNode = document.SelectNodes("/users/user")[0];
                        var newNode = cloneNode.CloneNode(true);
                        newNode.SelectSingleNode("jabberid").InnerText = pres.From.Bare;
                        newNode.SelectSingleNode("presence").InnerText = getPresenceLabel(pres);
                        newNode.SelectSingleNode("status").InnerText = stat;
                        document.DocumentElement.AppendChild(newNode);
                        document.Save(presenceFile);

                    }
                }
                catch (Exception ex)
                {
                    LOG.Error(ex.Message, ex);
                }
            }
        }

        private void updateAppStatus()
        {
            // The Status value under pathRegIMStatus in the current user's registry gets one of
            // four values from SIP registration and XMPP authentication: both up, XMPP only, SIP
            // only, or 0 for neither.
            var sipOK = sipService.IsRegistered;
            var xmppOK = XmppCon.Authenticated;

            if (sipOK && xmppOK)
            {
                VSUtilityDll.Windows.Registry.WriteRegistryValue(Microsoft.Win32.Registry.CurrentUser, pathRegIMStatus, "Status", SOFTPHONE_IM_UP);
            }
            else if (xmppOK && !sipOK)
            {
                VSUtilityDll.Windows.Registry.WriteRegistryValue(Microsoft.Win32.Registry.CurrentUser, pathRegIMStatus, "Status", IM_UP);
            }
            else if (xmppOK == false && sipOK)
            {
                VSUtilityDll.Windows.Registry.WriteRegistryValue(Microsoft.Win32.Registry.CurrentUser, pathRegIMStatus, "Status", SOFTPHONE_UP);
            }
            else
            {
                VSUtilityDll.Windows.Registry.WriteRegistryValue(Microsoft.Win32.Registry.CurrentUser, pathRegIMStatus, "Status", "0");
            }
        }

        private string getPresenceLabel(Presence pres)
        {
            var stat = pres.Status;
            // Only available presence is split by its show value; unavailable and every other type
            // give Offline.
            if (pres.Type == PresenceType.available)
            {
                if (pres.Show == ShowType.away)
                {
                    return "Away";
                }
                else if (pres.Show == ShowType.chat)
                {
                    return "FreeToChat";
                }
                else if (pres.Show == ShowType.dnd)
                {
                    return "DoNotDisturb";
                }
                else if (pres.Show == ShowType.xa)
                {
                    return "ExtendedAway";
                }
                else
                {
                    return "Online";
                }
            }
            else if (pres.Type == PresenceType.unavailable)
            {
                return "Offline";
            }
            else
            {
                return "Offline";
            }
        }

        #region ltsc API

        #region Event handler

        public void parseCommand(string command)
        {
            try
            {
                var doc = new XmlDocument();
                // With no resolver set, external resources such as a DTD named in the command
                // aren't fetched.
                doc.XmlResolver = null;
                doc.LoadXml(command);
                // The first child must be the command element. A document that begins with an XML
                // declaration or a comment has that as its first child and is ignored. Example:
                // <command><type>call</type><number>201</number></command> starts an audio call to
                // 201.
                if (doc.FirstChild.Name.Equals("command"))
                {
                    var node = doc.SelectSingleNode("command/type");
                    var type = node.InnerText;
                    if (type.Equals("chat"))
                    {
                        var jid = doc.SelectSingleNode("command/jabberid").InnerText;
                        var jj = new Jid(jid);
                        var itm = rosterControl.GetRosterItem(jj);
                        if (itm != null)
                        {
                            var tabText = itm.RosterItem.Name != null ? itm.RosterItem.Name : itm.RosterItem.Jid.ToString();
                            // A chat window opens only if Util.ChatForms has no entry for the
                            // contact's full id.
                            if (!Util.ChatForms.ContainsKey(itm.RosterItem.Jid.ToString()))
                            {
                                var sessionForm = new SessionForm(itm.RosterItem.Jid, this.XmppCon, itm.RosterItem.Name, itm.Presence);
                                sessionForm.Tag = itm.RosterItem.Jid;
                                sessionForm.TopMost = true;
                                sessionForm.TopLevel = true;
                                sessionForm.Show();
                                sessionForm.Focus();
                                sessionForm.Activate();
                            }

                        }
                    }
                    else if (type.Equals("call"))
                    {
                        var num = doc.SelectSingleNode("command/number").InnerText;
                        // The main window is restored and brought forward before the call starts,
                        // whatever state it was in.
                        this.WindowState = FormWindowState.Normal;
                        this.Focus();
                        this.Show();
                        this.Activate();
                        StartCall(num, "audio");
                    }
                    else if (type.Equals("videocall"))
                    {
                        var num = doc.SelectSingleNode("command/number").InnerText;
                        this.WindowState = FormWindowState.Normal;
                        this.Focus();
                        this.Show();
                        Activate();
                        StartCall(num, "video");
                    }
                }

            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
            }
        }
        #endregion


        public void getExtenFromUser(string username)
        {
            try
            {
                // A username already in sipPhoneRef's rosterUsers isn't looked up again.
                var item = sipPhoneRef.rosterUsers.Find(p => p.Username.Equals(username));
                if (item != null)
                    return;

                // OrchestraVS decides which web service is asked. A value of 5 uses
                // Users.GetUserInfo; anything else reads the user and then its extensions.
                if (Settings.Instance.OrchestraVS.Equals("5"))
                {
                    var service = new Users(Settings.Instance.IP);
                    var theUser = service.GetUserInfo(sipPhoneRef.GetUserToken(), 0, username);
                    // An extension of 0 means none, so the user is added without one and
                    // getRosterJid won't match it.
                    if (theUser != null && (theUser.utExten != 0 && theUser.utExten.ToString() != ""))
                    {
                        var num = theUser.utExten.ToString();
                        var newUser = new User { Username = username, Exten = num };
                        if (!rosterUsers.Contains(newUser))
                            rosterUsers.Add(newUser);
                    }
                    else
                    {
                        var newUser = new User { Username = username };
                        if (!rosterUsers.Contains(newUser))
                            rosterUsers.Add(newUser);
                    }
                }
                else
                {
                    var server = new UserService(Settings.Instance.IP);
                    var extserv = new ixriRia.ExtensionService(Settings.Instance.IP);

                    var users = server.unprivileged_read(this.GetUserToken(),
                                                         username, "1",
                                                         "1", "0");

                    if (users.Count > 0)
                    {
                        var id = users[0].Id.ToString();
                        var exts = extserv.unprivileged_read(this.GetUserToken(), id, "", "1", "200", "0");
                        // One roster entry is added for each extension of the first user found,
                        // each paired with the same username.
                        foreach (var ext in exts)
                        {
                            var newUser = new User { Username = username, Exten = ext.Number_alias };
                            if (!rosterUsers.Contains(newUser))
                                rosterUsers.Add(newUser);
                        }
                    }
                    else
                    {
                        var newUser = new User { Username = username };
                        if (!rosterUsers.Contains(newUser))
                            rosterUsers.Add(newUser);
                    }

                }

            }
            catch (Exception ex)
            {
                // Web service failures are only logged.
                LOG.Error(ex.Message, ex);
            }


        }

        #endregion

        private void timerNotifyCallFailed_Tick(object sender, EventArgs e)
        {
            // One-shot: stopping first keeps the tick from repeating while the failed call is
            // handled.
            timerNotifyCallFailed.Stop();
            var timer = (System.Windows.Forms.Timer)sender;
            // The session id comes from the Tag of the timer that raised the tick, so that Tag
            // must hold an int. The failed call then follows the same path as a disconnected
            // event.
            var sessionid = (int)timer.Tag;
            refreshDisplay("disconnected", sessionid, "");
            callfailedmessage = "";
        }

        #region NOT IN UESE

        private void SIPPhoneForm_Paint2(object sender, PaintEventArgs e)
        {
            // Writes the form height to debug output and draws a 2-pixel black rectangle over the
            // form's bounds.
            System.Diagnostics.Debug.WriteLine("---" + Size.Height);

            Graphics g = e.Graphics;
            Rectangle r = new Rectangle(0, 0, Size.Width, Size.Height);
            LinearGradientBrush linearGradientBrush = new LinearGradientBrush(r, Color.LightGray, Color.White, LinearGradientMode.BackwardDiagonal);

            Pen p1 = new Pen(Color.Black, 2);
            g.DrawRectangle(p1, r);
        }

        #endregion NOT IN UESE
    }

    
}
