/*
 * Handles the phone window's button clicks, call-history and contact loading, call recording,
 * window dragging and hit-testing, clipboard dialing and the XMPP instant-messaging roster. Call
 * and contact lists load on BackgroundWorker threads: a Start method packs an object array, the
 * DoWork handler unpacks it by position and returns another array, and the RunWorkerCompleted
 * handler, on the UI thread, either binds the list to the main grid or opens a popup near the dial
 * box. XMPP callbacks can arrive on other threads, so each one first re-posts itself with
 * BeginInvoke and does its work on the UI thread. Avatars are fetched by vCard request and end in
 * VcardResult, which caches other users' pictures and shows the user's own.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using org.doubango.tinyWRAP;
using WSLanvaVoDll.Common;
using WSLanvaVoDll.PBX;
using System.Diagnostics;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using agsXMPP.protocol.client;
using agsXMPP.protocol.iq.roster;
using Microsoft.WindowsAPICodePack.Taskbar;
using System.ComponentModel;
using static BogheCore.Model.Configuration;
using Message = System.Windows.Forms.Message;

namespace IxveLix
{
    public partial class SIPPhoneForm : Form
    {
        private void HistorytabPage_Paint(Object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = new Rectangle(0, 0,
                HistorytabPage.Width, HistorytabPage.Height);

            LinearGradientBrush b = new LinearGradientBrush(r,
                Color.Silver, Color.White, LinearGradientMode.ForwardDiagonal);
            b.Dispose();
        }

        /// <summary>
        /// Starts an asynchronous reload of the call history. In fast-window mode the search text
        /// is ignored and the results go to a popup rather than to CdrdataGridView.
        /// </summary>
        public void StartLoadCallGrid(bool fastwindows)
        {
            try
            {
                CdrdataGridView.Rows.Clear();
            }
            catch (Exception)
            {
              throw;
            }
            

            // The wait cursor is restored to the arrow in
            // backgroundWorkerLoadCalls_RunWorkerCompleted.
            Cursor = Cursors.WaitCursor;

            // The worker argument layout is fixed: [0] search text, [1] call type index, [2]
            // fast-window flag. backgroundWorkerLoadCalls_DoWork unpacks these by position and casts each
            // one, so the order and types must match.
            object[] param = new object[3];
            if (!fastwindows)
            {

                param.SetValue(this.cdrtextBox.Text, 0);
            }
            else
            {
                param.SetValue("", 0);
            }
            param.SetValue(this.callTypecomboBox.SelectedIndex, 1);
            param.SetValue(fastwindows, 2);
            // A request made while the worker is still running is dropped, not queued.
            if (!this.backgroundWorkerLoadCalls.IsBusy)
            {

                this.backgroundWorkerLoadCalls.RunWorkerAsync(param);
            }
        }

        /// <summary>
        /// Loads the missed-call list into the main history grid, using call type index 3.
        /// phonenotifyIcon_MouseDoubleClick selects the same index in callTypecomboBox so the combo
        /// matches the loaded list.
        /// </summary>
        public void StartLoadMissedCallGrid()
        {
            object[] param;

            bool fastwindows = false;

            param = new object[3];
            param.SetValue("", 0);
            param.SetValue(3, 1);
            // False here means the result is bound to the main grid, not shown in a popup.
            param.SetValue(false, 2);

        

            if (!this.backgroundWorkerLoadCalls.IsBusy)
            {

                this.backgroundWorkerLoadCalls.RunWorkerAsync(param);
            }
        }


        /// <summary>
        /// Starts an asynchronous contact search. The fast-window flag chooses the source text: the
        /// dial box (AddresstextBox) when true, the contacts search box when false. The same flag
        /// later picks popup or main grid. The array layout is [0] search text, [1] flag, as
        /// backgroundWorkerLoadContacts_DoWork expects.
        /// </summary>
        public void StartLoadContactsGrid(bool fastwindows)
        {
          
            object[] param = new object[2];

            if (fastwindows)
            {
                param.SetValue(AddresstextBox.Text, 0);
            }
            else
            {

                param.SetValue(this.contactSearchtextBox.Text, 0);
            }
            param.SetValue(fastwindows, 1); 
           
            if (param.GetValue(0).ToString() != null)
            {
                Cursor = Cursors.WaitCursor;

                // If a search is already running, the new one is dropped and the cursor goes back
                // to the arrow at once, since no completion event will reset it for this request.
                if (!this.backgroundWorkerLoadContacts.IsBusy)
                {

                    this.backgroundWorkerLoadContacts.RunWorkerAsync(param);
                }
                else
                {
                    Cursor = Cursors.Arrow;


                }


            }
            else
            {
                ContactsdataGridView.Rows.Clear();
            }


        }


        /// <summary>
        /// Runs on a worker thread, so it touches no controls; everything it needs arrives in the
        /// argument array built by StartLoadCallGrid or StartLoadMissedCallGrid.
        /// </summary>
        private void backgroundWorkerLoadCalls_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] param = (object[])e.Argument;

            String name = (string) param.GetValue(0);
            Int32 type = (int)param.GetValue(1);
            bool fastwindow = (bool)param.GetValue(2);
            

            // Example: ("", 3, false) from StartLoadMissedCallGrid loads the list for call type
            // index 3 with no search filter.
            List<Calls> _calls = LoadCallGrid(name, type, fastwindow);

            object[] result = new object[2];
            result.SetValue(_calls, 0);
            result.SetValue(fastwindow, 1);
            

            // Result layout is [0] the call list, [1] the fast-window flag, which
            // backgroundWorkerLoadCalls_RunWorkerCompleted reads by position.
            e.Result = result;

            
        }

        /// <summary>
        /// Runs on the UI thread once the worker finishes. A null list leaves both the grid and any
        /// popup untouched.
        /// </summary>
        private void backgroundWorkerLoadCalls_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Cursor = Cursors.Arrow;


            object[] param = (object[])e.Result;

            List<Calls> _calls = (List<Calls>)param.GetValue(0);
            bool fastwindow =  (bool)param.GetValue(1);


            if (_calls != null)
            {
                if (!fastwindow)
                {
                    callsBindingSource.DataSource = _calls;
                    CdrdataGridView.Visible = true;
                    
                }
                else
                {
                    // The popup is placed just below the dial box. The box's position inside the
                    // form is added to the form's screen position, and two box heights plus 10
                    // pixels are added vertically. Example: box at (20,40), height 24, form at
                    // (300,200) gives x = 320 and y = 40+200+48+10 = 298.
                    int xposition = AddresstextBox.Location.X + this.Location.X;
                    int yposition = AddresstextBox.Location.Y + this.Location.Y + (2 * AddresstextBox.Height) + 10; 
                    CdrGrid cd = new CdrGrid(_calls,xposition,yposition);
                    cd.Show();
                }

            }
        }


        /// <summary>
        /// The fast-window flag is not passed to LoadContactsGrid. It only travels through to the
        /// completion handler, where it chooses how the list is shown.
        /// </summary>
        private void backgroundWorkerLoadContacts_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] param = (object[])e.Argument;

            String name = (string)param.GetValue(0);
            bool fastwindow = (bool)param.GetValue(1);
            
            // When the name is null no result is set, so e.Result stays null.
            if (name != null)
            {
                List<Contacts> _contacts = LoadContactsGrid(name,false);

                object[] result = new object[2];
                result.SetValue(_contacts, 0);
                result.SetValue(fastwindow, 1);

                e.Result = result;
            }


        }

        /// <summary>
        /// Mirrors the call-list completion handler: in normal mode the list is bound to
        /// contactsBindingSource, in fast mode a ContactsGrid popup opens at the same spot below
        /// the dial box.
        /// </summary>
        private void backgroundWorkerLoadContacts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Cursor = Cursors.Arrow;


            object[] param = (object[])e.Result;

            List<Contacts> _contacts = (List<Contacts>)param.GetValue(0);   
            bool fastwindow = (bool)param.GetValue(1);


            if (_contacts != null)
            {
                if (!fastwindow)
                {
                    contactsBindingSource.DataSource = _contacts;
                    
                }
                else
                {
                    int xposition = AddresstextBox.Location.X + this.Location.X;
                    int yposition = AddresstextBox.Location.Y + this.Location.Y + (2 * AddresstextBox.Height) + 10;

                    ContactsGrid cd = new ContactsGrid(_contacts, xposition, yposition);
                    cd.Show();
                }
            }


        }


        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void panelTitle_Paint(object sender, PaintEventArgs e)
        {

        }
        private void buttonMinimize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Stores the negated cursor position inside the title panel. The mouse-move handlers add
        /// this to the screen cursor so the grabbed point stays under the pointer while dragging.
        /// </summary>
        private void panelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            diff = new Point(-e.X, -e.Y);
        }

        /// <summary>
        /// Example: a press at (30,10) stores diff (-30,-10); with the cursor at screen (500,300)
        /// the form moves to (470,290). Only the left button drags.
        /// </summary>
        private void panelTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point newpoint = MousePosition;
                newpoint.Offset(diff.X, diff.Y);
                this.Location = newpoint;
            }
        }


        /// <summary>
        /// The same drag logic as the title panel, sharing the diff field, so dragging works from
        /// either control.
        /// </summary>
        private void label1_MouseMove(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
                Point newpoint = MousePosition;
                newpoint.Offset(diff.X, diff.Y);

                this.Location = newpoint;
            }
        }

        private void label1_MouseDown(object sender, MouseEventArgs e)
        {
            diff = new Point(-e.X, -e.Y);
        }

        private void pictureBoxL5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Tag "1" means the speaker is on. Muting and unmuting set the volume in three places: the
        /// live session if there is one, the stored configuration, and the media defaults used by
        /// the next session.
        /// </summary>
        private void Soundbutton_Click(object sender, EventArgs e)
        {
            if (Soundbutton.Tag.Equals("1"))
            {
                Soundbutton.Tag = "0";
                Soundbutton.Image = IxveLix.Properties.Resources.SoundMute;
                toolTip1.SetToolTip(Soundbutton, resMan.GetString("Unmute_speaker"));
                // The volume slider is disabled while muted so it cannot change a volume that is
                // held at 0.
                spkVolume.Enabled = false;
                // set volume to #0
                if(AVSession != null)
				{
					AVSession.SetVolume(0);
				}
				// save volume for next audio/video session (#RESTART_REQUIRED)
				configurationService.Set(ConfFolder.NETWORK, ConfEntry.MEDIA_AUDIO_SPK_VOLUME, 0);

				// save volume for next outgoing call
				MediaSessionMgr.defaultsSetVolume(0);
            }
            else
            {
                // set volume to #100
                if(AVSession != null)
				{
					AVSession.SetVolume(100);
				}
				// save volume for next audio/video session (#RESTART_REQUIRED)
				configurationService.Set(ConfFolder.NETWORK, ConfEntry.MEDIA_AUDIO_SPK_VOLUME, 100);

				// save volume for next call
				MediaSessionMgr.defaultsSetVolume(100);

				Soundbutton.Tag = "1";
				Soundbutton.Image = IxveLix.Properties.Resources.Sound_On;
				toolTip1.SetToolTip(Soundbutton, resMan.GetString("Mute_speaker"));
				// Unmuting always restores 100, not the level in use before muting.
				spkVolume.Enabled = true;
            }
        }

        /// <summary>
        /// The button's Tag and icon are flipped on their own. The session is muted by inverting
        /// its current IsMute state, not by reading the Tag.
        /// </summary>
        private void Microfonebutton_Click(object sender, EventArgs e)
        {
            if (Microfonebutton.Tag.Equals("1"))
            {
                Microfonebutton.Tag = "0";
                Microfonebutton.Image = IxveLix.Properties.Resources.MicrophoneMute;
                toolTip1.SetToolTip(Microfonebutton, resMan.GetString("Unmute_microphone"));
            }
            else
            {
                Microfonebutton.Tag = "1";
                Microfonebutton.Image = IxveLix.Properties.Resources.Microphone;
                toolTip1.SetToolTip(Microfonebutton, resMan.GetString("Mute_microphone"));

            }
            if(AVSession != null)
			{
                // mute the session
                AVSession.Mute(!AVSession.IsMute, twrap_media_type_t.twrap_media_audio);
			}
        }

        /// <summary>
        /// Shows or hides the received-video window. Hiding keeps the form object, so it can be
        /// shown again.
        /// </summary>
        private void Videobutton_Click(object sender, EventArgs e)
        {
            if (videoReceivedForm.Visible)
            {
                videoReceivedForm.Hide();

            }
            else
            {
                videoReceivedForm.Show();
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            this.contactSearchtextBox.Text = "";
            this.ContactsdataGridView.Rows.Clear();


        }

        private void settingsToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            openSettings();
        }

        private void menuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void SettingstoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            openSettings();
        }



        private void checkupdatetoolStripMenuItem_Click(object sender, EventArgs e)
        {

            this.checkUpdate(false);
            
        }

        private void info2toolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm ab = new AboutForm();
            ab.Show();
        }

        private void timerClock_Tick(object sender, EventArgs e)
        {
            // ToLongTimeString formats the time with the current culture's long time pattern.
            string time = System.DateTime.Now.ToLongTimeString();


            TimeLabel.Text = time;
        }

        private void SIPPhoneForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.AddresstextBox.Focused)
                return;
        }

        /// <summary>
        /// Sends a DTMF tone for each digit key, from the top row or the numeric keypad, with the
        /// digit's own code. The key is not marked handled, so the character still reaches the dial
        /// box.
        /// </summary>
        private void AddresstextBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {

                case Keys.D0:
                    {
                        SendDtmfTone("0");
                        break;
                    }
                case Keys.D1:
                    {
                        SendDtmfTone("1");
                        break;
                    }
                case Keys.D2:
                    {
                        SendDtmfTone("2");
                        break;
                    }
                case Keys.D3:
                    {
                        SendDtmfTone("3");
                        break;
                    }
                case Keys.D4:
                    {
                        SendDtmfTone("4");
                        break;
                    }
                case Keys.D5:
                    {
                        SendDtmfTone("5");
                        break;
                    }
                case Keys.D6:
                    {
                        SendDtmfTone("6");
                        break;
                    }
                case Keys.D7:
                    {
                        SendDtmfTone("7");
                        break;
                    }
                case Keys.D8:
                    {
                        SendDtmfTone("8");
                        break;
                    }
                case Keys.D9:
                    {
                        SendDtmfTone("9");
                        break;
                    }
                // Three non-digit keys send fixed codes: OemQuotes sends "11", and both Oemplus
                // and Multiply send "10".
                case Keys.OemQuotes:
                    {
                        SendDtmfTone("11");
                        break;
                    }
                case Keys.Oemplus:
                    {
                        SendDtmfTone("10");
                        break;
                    }
                //Se añade el asterisco 

                case Keys.Multiply:
                    {
                        SendDtmfTone("10");
                        break;
                    }
                case Keys.NumPad0:
                    {
                        SendDtmfTone("0");
                        break;
                    }
                case Keys.NumPad1:
                    {
                        SendDtmfTone("1");;
                        break;
                    }
                case Keys.NumPad2:
                    {
                        SendDtmfTone("2");;
                        break;
                    }
                case Keys.NumPad3:
                    {
                        SendDtmfTone("3");
                        break;
                    }
                case Keys.NumPad4:
                    {
                        SendDtmfTone("4");
                        break;
                    }
                case Keys.NumPad5:
                    {
                        SendDtmfTone("5");;
                        break;
                    }
                case Keys.NumPad6:
                    {
                        SendDtmfTone("6");
                        break;
                    }
                case Keys.NumPad7:
                    {
                        SendDtmfTone("7");;
                        break;
                    }
                case Keys.NumPad8:
                    {
                        SendDtmfTone("8");;
                        break;
                    }
                case Keys.NumPad9:
                    {
                        SendDtmfTone("9");
                        break;
                    }
            }

        }

        private void SIPPhoneForm_VisibleChanged(object sender, EventArgs e)
        {
            this.AddresstextBox.Focus();
        }

        /// <summary>
        /// PBX recording wins if both settings are on; with neither set the click does nothing.
        /// Errors from RecordCallOnPbx are handled inside it, so this catch mainly shows failures
        /// from RecordCallOnPc.
        /// </summary>
        private void buttonRecord_Click(object sender, EventArgs e)
        {
            try
            {
                if (Settings.Instance.RecordOnPbx)
                {
                    RecordCallOnPbx();
                }
                else if (Settings.Instance.RecordOnPc)
                {
                    RecordCallOnPc();
                }
            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
                MessageBox.Show(ex.Message, "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }


        /// <summary>
        /// Starts or stops recording of the current line through the PBX service. The user's token
        /// must carry recording permission (PermissionToRec), and only one line across all
        /// connections may record at a time.
        /// </summary>
        private void RecordCallOnPbx()
        {


            try
            {
                SIPPhoneForm.LineInfo lineInfo = GetCurLine();
                string token = GetUserToken();


                if (PermissionToRec(token))
                {

	                CallRecs Pbxservice = new CallRecs(Settings.Instance.IP);

                    // The line's m_bCallRecordStarted flag decides between stop and start. The Tag
                    // pairs "record" or "stoprec" with the line id so the button state can be tied
                    // to a line.
                    if (lineInfo.m_bCallRecordStarted)
                    {

                        Pbxservice.stopRecording(token);
                        buttonRecord.Tag = "record" + lineInfo.m_id;
                        buttonRecord.Image = Properties.Resources.record;
                        toolTip1.SetToolTip(buttonRecord, "Record call");
                        toolTip1.SetToolTip(buttonRecord, resMan.GetString("Record_Call"));

                    }
                    else
                    {

                        bool inProgress = RecordInProgress();

                        if (!RecordInProgress())
                        {


                            // With a default note configured the recording starts without asking.
                            // Otherwise the note dialog must return OK; cancelling returns before
                            // anything is started or toggled.
                            if (Settings.Instance.RecordSetDefaultNote)
                            {
                                Pbxservice.startRecording(token, Settings.Instance.RecordDefaultNote, 1, "", "");
                            }
                            else
                            {
                                RecordSetNoteForm renf = new RecordSetNoteForm();
                                DialogResult result = renf.ShowDialog();
                                if (result == DialogResult.OK)
                                {
                                    Pbxservice.startRecording(token, recordNote, 1, "", "");
                                }
                                else
                                {
                                    return;
                                }
                            }


                            buttonRecord.Tag = "stoprec" + lineInfo.m_id;
                            buttonRecord.Image = Properties.Resources.stoprecord;
                            toolTip1.SetToolTip(buttonRecord, resMan.GetString("Stop_record"));
                            // recordNote is cleared after each start so a note does not carry over
                            // to the next recording.
                            recordNote = "";
                        }
                        else
                        {
                            MessageBox.Show(resMan.GetString("Record_one_a_time"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;

                        }

                    }
                    // Reached only after a successful stop or start; the early returns above leave
                    // the flag unchanged.
                    lineInfo.m_bCallRecordStarted = !lineInfo.m_bCallRecordStarted;
                }
                else
                {
                    MessageBox.Show(resMan.GetString("Record_not_permission"), "Record call", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {


                LOG.Error(ex.Message, ex);
                // Any failure here, including the permission query, shows the same PBX-unavailable
                // message after logging the real exception.
                MessageBox.Show("Pbx service not available, check account parameters or ACL settings on PBX", "PBX service error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// PC-side counterpart of RecordCallOnPbx. It asks for a target file (MP3 or WAV, depending
        /// on m_MP3RecordingEnabled) in the configured records folder, updates the record button
        /// and notification, and flips the line's recording flag. It keeps the same
        /// one-recording-at-a-time rule.
        /// </summary>
        private void RecordCallOnPc()
        {
            SIPPhoneForm.LineInfo lineInfo = GetCurLine();

            if (lineInfo.m_bCallRecordStarted)
            {
                this.displayNotifyMsg("Recording stopped");
                buttonRecord.Image = Properties.Resources.record;
                toolTip1.SetToolTip(buttonRecord, resMan.GetString("Record_Call"));

            }
            else
            {

                if (!RecordInProgress())
                {
                    SaveFileDialog dialog = new SaveFileDialog();
                    dialog.Filter = m_MP3RecordingEnabled ? "Sound Files (*.mp3)|*.mp3" : "Sound Files (*.wav)|*.wav";
                    dialog.OverwritePrompt = true;
                    dialog.InitialDirectory = Settings.Instance.RecordsFolderPath;

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {



                        buttonRecord.Image = Properties.Resources.stoprecord;
                        toolTip1.SetToolTip(buttonRecord, resMan.GetString("Stop_record"));
                        this.displayNotifyMsg("Recording file: " + dialog.FileName);
                    }
                    else
                    {
                        // Cancelling the save dialog returns before the flag is toggled, so the
                        // line stays not recording.
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(resMan.GetString("Record_one_a_time"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;

                }
            }

            lineInfo.m_bCallRecordStarted = !lineInfo.m_bCallRecordStarted;
        }

        /// <summary>
        /// Scans every line connection; with no lines, or none recording, it returns false.
        /// </summary>
        public bool RecordInProgress()
        {
            foreach (SIPPhoneForm.LineInfo lineinfo in m_lineConnections)
            {

                if (lineinfo.m_bCallRecordStarted)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Asks the PBX for the user's permission bits and tests bit 20 (mask 2^20 = 1048576).
        /// Example: perms 0x100000 returns true, perms 0x0FFFFF returns false.
        /// </summary>
        public bool PermissionToRec(string token)
        {
            Users us = new Users(Settings.Instance.IP);
            int perms = us.getUserPerms(token);
            Int32 v = (Int32)Math.Pow(2, 20);

            if ((perms & v) == v)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// A double-click on the tray icon always restores the window. If a missed-call notice is
        /// pending (Tag contains "missedcall"), it also stops timerNotifyIcon, resets the icon and
        /// Tag, and opens the missed-call list.
        /// </summary>
        private void phonenotifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            if (phonenotifyIcon.Tag != null && phonenotifyIcon.Tag.ToString().Contains("missedcall"))
            {
                timerNotifyIcon.Stop();
                phonenotifyIcon.Icon = IxveLix.Properties.Resources.phone_blue;
                // Clearing the Tag makes a later double-click just restore the window without
                // reloading the list.
                phonenotifyIcon.Tag = "";
                this.StartLoadMissedCallGrid();
                callTypecomboBox.SelectedIndex = 3;

                //Taskbarphoneicon
                if (OS.Equals("7"))
                    TaskbarManager.Instance.SetOverlayIcon(null, null);

            }
            this.WindowState = FormWindowState.Normal;

        }


        /// <summary>
        /// A strict comparison, so an equal version number is not treated as an update.
        /// </summary>
        private bool IsUpdate(int newVersion, int currentVersion)
        {
            if (newVersion > currentVersion)
            {
                return true;
            }
            else
            {
                return false;
            }




        }


        #region Voice Mail
        /// <summary>
        /// Voicemail is reached by placing an audio call to the "*100" extension.
        /// </summary>
        private void buttonVoicemail_Click(object sender, EventArgs e)
        {
            StartCall("*100", "audio");
        }
        #endregion




        #region General logic




        /// <summary>
        /// Custom message handling for the borderless window: it answers hit-tests so the top band
        /// drags the window and the bottom-right corner resizes it, and it takes commands sent by
        /// WM_COPYDATA. Exceptions are logged and not allowed to leave the message loop.
        /// </summary>
        protected override unsafe void WndProc(ref Message m)
        {
            try
            {
                if (m.Msg == WM_QUERYENDSESSION)
                {
                    // canClose is set when Windows asks whether the session may end. This lets the
                    // close path tell a logoff or shutdown apart from the user closing the window.
                    canClose = true;
                }

                if (m.Msg == 0x0084)
                { /* trap WM_NCHITTEST */


                    // WM_NCHITTEST packs screen coordinates into LParam: the low 16 bits hold X
                    // and the high 16 bits hold Y, each signed (negative on a screen left of or
                    // above the primary one). For example, LParam 0x00C80064 gives X = 100
                    // and Y = 200. Both are screen coordinates, so they must be converted to
                    // client coordinates before they are compared with the caption height or the
                    // client size.
                    Point pos = new Point((short)(m.LParam.ToInt64() & 0xffff),
                        (short)((m.LParam.ToInt64() >> 16) & 0xffff));
                    pos = this.PointToClient(pos);
                    // Points above cCaption report HTCAPTION, so Windows moves the window when
                    // that band is dragged. Returning skips base.WndProc, which would otherwise
                    // report the client area.
                    if (pos.Y < cCaption)
                    {
                        m.Result = (IntPtr)2;  /* HTCAPTION */
                        return;
                    }
                    // A 16-by-16 pixel square at the bottom-right corner reports HTBOTTOMRIGHT, so
                    // the system resize cursor and sizing apply there.
                    if (pos.X >= this.ClientSize.Width - 16
                        && pos.Y >= this.ClientSize.Height - 16)
                    {

                        m.Result = (IntPtr)17; /* HTBOTTOMRIGHT (to display resize cursor at bottom right of window) */
                        return;
                    }


                }


                if (m.Msg == WM_COPYDATA)
                {
                    COPYDATASTRUCT mystr = (COPYDATASTRUCT)m.GetLParam(typeof(COPYDATASTRUCT));
                    // lpData is read as UTF-16, so the byte count is halved to get the character
                    // count. Example: cbData 10 yields a 5-character command.
                    String command = new String((char*)(void*)mystr.lpData, 0, mystr.cbData / 2);

                    parseCommand(command);
                }

                base.WndProc(ref m);
            }
            catch (Exception exc)
            {    
                LOG.Error("WNDPROC******************************************");
                LOG.Error(exc.Message, exc);
            }
        }

        /// <summary>
        /// Offers a call popup when the clipboard holds something that reduces to a phone number,
        /// and only when the CopyAndCall setting is on.
        /// </summary>
        private void GetClipboardData()
        {
            if (!Settings.Instance.CopyAndCall)
                return;


            System.Windows.Forms.IDataObject iData = new System.Windows.Forms.DataObject();

            string format = "clipmon";
            string dato = "";

            // Clipboard access throws ExternalException when another process holds the clipboard
            // open; the check is then skipped for this change.
            try
            {
                iData = Clipboard.GetDataObject();
            }
            catch (System.Runtime.InteropServices.ExternalException externEx)
            {
                LOG.Error(externEx.Message, externEx);
                Debug.WriteLine("InteropServices.ExternalException: {0}", externEx.Message);
                return;
            }
            catch (Exception ex)
            {

                return;
            }


            // When only RTF is present, the raw RTF string itself is what gets checked.
            if (iData.GetDataPresent(DataFormats.Rtf))
            {
                // When RTF comes with plain text, the plain text is read: RTF markup rarely
                // reduces to a plain number.
                dato = ((string)(iData.GetData(DataFormats.Rtf)));
                if (iData.GetDataPresent(DataFormats.Text))
                { format = "RTF"; dato = ((string)(iData.GetData(DataFormats.Text))); }
            }
            else
            {
                if (iData.GetDataPresent(DataFormats.Text))
                {
                    dato = ((string)(iData.GetData(DataFormats.Text)));
                    format = "Text";

                    System.Diagnostics.Debug.WriteLine((string)(iData.GetData(DataFormats.Text)));
                }
            }

            // Only text that is still all digits after ParseString opens the popup, so ordinary
            // copied prose is ignored.
            if (!string.IsNullOrEmpty(dato))
            {
                dato = ParseString(dato);
                if (VSUtilityDll.Check.Regexpr.IsNumber(dato))
                {
                    CallPopupForm cpForm = new CallPopupForm(dato);
                    cpForm.Show();
                    cpForm.Activate();
                    cpForm.Focus();


                }
            }
        }

        /// <summary>
        /// Strips separators common in written phone numbers and turns a leading "+" into the "00"
        /// international prefix. Example: "+34 (91) 555-12.34" becomes "0034915551234".
        /// </summary>
        private string ParseString(string num)
        {
            num = num.Replace(" ", "");
            num = num.Replace("-", "");
            num = num.Replace("+", "00");
            num = num.Replace("(", "");
            num = num.Replace(")", "");
            num = num.Replace(",", "");
            num = num.Replace(";", "");
            num = num.Replace("/", "");
            num = num.Replace("\\", "");
            num = num.Replace(":", "");
            num = num.Replace("_", "");
            num = num.Replace(".", "");

            return num;
        }


        #endregion
        #region IM Control

        /// <summary>
        /// Only moves the call onto the UI thread; nothing further is done with the XML there.
        /// </summary>
        private void XmppCon_OnReadXml(object sender, string xml)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new agsXMPP.XmlHandler(XmppCon_OnReadXml), new object[] { sender, xml });
                return;
            }
        }

        private void XmppCon_OnWriteXml(object sender, string xml)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new agsXMPP.XmlHandler(XmppCon_OnWriteXml), new object[] { sender, xml });
                return;
            }
        }

        /// <summary>
        /// Starts a batch update on the roster control so the items that follow from OnRosterItem
        /// are added without a redraw each time; XmppCon_OnRosterEnd closes the batch.
        /// </summary>
        private void XmppCon_OnRosterStart(object sender)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new agsXMPP.ObjectHandler(XmppCon_OnRosterStart), new object[] { this });
            }
            else
                rosterControl.BeginUpdate();
        }

        /// <summary>
        /// Ends the batch begun in XmppCon_OnRosterStart, expands all groups, and then loads the
        /// users' extensions now that the full roster is known.
        /// </summary>
        private void XmppCon_OnRosterEnd(object sender)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new agsXMPP.ObjectHandler(XmppCon_OnRosterEnd), new object[] { this });
            }
            else
            {
                rosterControl.EndUpdate();
                rosterControl.ExpandAll();
                this.LoadRosterUsersExten();
            }
        }

        /// <summary>
        /// Keeps four copies of the roster in step: the roster control, the WPF IM panel hosted in
        /// IMelementHost, the presence file and rosterUsernames. A remove subscription deletes the
        /// contact from all four; any other subscription adds it there and requests its vCard.
        /// </summary>
        private void XmppCon_OnRosterItem(object sender, RosterItem item)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new agsXMPP.XmppClientConnection.RosterHandler(XmppCon_OnRosterItem), new object[] { this, item });
            }
            else
            {
                WPF.Controls.IMControlPanel imControlPanel;

                if (item.Subscription != SubscriptionType.remove)
                {
                    rosterControl.AddRosterItem(item);

                    addToPresenceFile(item);
                    rosterUsernames.Add(item.Jid.User);

                    imControlPanel = (WPF.Controls.IMControlPanel)IMelementHost.Child;
                    imControlPanel.AddRosterItem(item);

                    //Download Avatars on login
                    agsXMPP.protocol.iq.vcard.VcardIq viq = new agsXMPP.protocol.iq.vcard.VcardIq(agsXMPP.protocol.client.IqType.get, new agsXMPP.Jid(item.Jid.Bare));
                    String idv = viq.Id;
                    // The vCard reply is handled asynchronously by VcardResult, which stores the
                    // photo as this contact's avatar.
                    XmppCon.IqGrabber.SendIq(viq, new agsXMPP.IqCB(VcardResult), null);
                }
                else
                {
                    rosterControl.RemoveRosterItem(item);
                    imControlPanel = (WPF.Controls.IMControlPanel)IMelementHost.Child;
                    imControlPanel.RemoveRosterItem(item);
                    removeToPresenceFile(item);
                    rosterUsernames.Remove(item.Jid.User);
                }
            }
        }

        /// <summary>
        /// Handles vCard replies both for roster contacts and for the user's own request made in
        /// XmppCon_OnLogin. The user's own photo goes straight to AvatarpictureBox; other photos
        /// are saved as PNG files named by the sender's bare JID and set in both roster views.
        /// </summary>
        private void VcardResult(object sender, agsXMPP.protocol.client.IQ iq, object data)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new agsXMPP.IqCB(VcardResult), new object[] { sender, iq, data });
            }
            else
            {
                if (iq.Type == IqType.result)
                {
                    agsXMPP.protocol.iq.vcard.Vcard vcard = iq.Vcard;

                    if (vcard != null)
                    {
                        agsXMPP.protocol.iq.vcard.Photo vx = vcard.Photo;
                        if (vx != null)
                        {
                            Image img = vcard.Photo.Image;

                            // Save image on cache and refresh avatar area
                            try
                            {
                                // A reply from the user's own JID, or one with no sender, takes
                                // the else branch, so the photo is displayed rather than cached.
                                if (iq.From != null && iq.From.Bare != Settings.Instance.JabberID)
                                {

                                    WPF.Controls.IMControlPanel imControlPanel = (WPF.Controls.IMControlPanel)IMelementHost.Child;
                                    string avatarFolder = Path.Combine(folderUser, "Avatars") + Path.DirectorySeparatorChar;
                                    string avatarLogicPath = avatarFolder + iq.From.Bare + ".png";

                                    // The file name comes from the remote JID, so the resolved
                                    // path is checked to stay inside the Avatars folder; a JID
                                    // containing "..\" would otherwise write elsewhere.
                                    if (!IsPathInFolder(avatarFolder, avatarLogicPath))
                                    {
                                        LOG.Error("vcardresult: avatar path outside avatars folder for " + iq.From.Bare);
                                        img.Dispose();
                                        return;
                                    }

                                    try
                                    {
                                        // Re-encoding through a byte array and ResizeImage
                                        // produces a fresh image for the cache file.
                                        byte[] arr = ConvertImageToByteArray(img);
                                        System.IO.MemoryStream ms = new System.IO.MemoryStream(arr);
                                        Image newImg = Image.FromStream(ms);
                                        newImg = ResizeImage(newImg, true);
                                        newImg.Save(avatarLogicPath, ImageFormat.Png);
                                        newImg.Dispose();
                                    }
                                    catch (Exception ex)
                                    {
                                        // If re-encoding or saving fails, the original image is
                                        // saved under a name with a random number added. The new
                                        // name is checked again; if it escapes the folder, the
                                        // original exception is rethrown to the outer catch and
                                        // logged.
                                        Random A = new Random();
                                        string nnumber = "" + A.Next();
                                        avatarLogicPath = avatarFolder + iq.From.Bare + nnumber + ".png";
                                        if (!IsPathInFolder(avatarFolder, avatarLogicPath))
                                        {
                                            throw;
                                        }
                                        img.Save(avatarLogicPath, ImageFormat.Png);
                                    }
                                    // Both paths end here, so the vCard image is disposed once the
                                    // cache file is written; only the file path is handed to the
                                    // avatar views.
                                    img.Dispose();

                                    imControlPanel.SetAvatar(iq.From, avatarLogicPath);
                                    rosterControl.SetAvatar(iq.From, avatarLogicPath);



                                }
                                else
                                {
                                    AvatarpictureBox.Image = img;
                                }
                            }
                            catch (Exception r)
                            {
                                LOG.Error("vcardresult" + r.Message);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Writes an image as PNG. For a new file the image is first round-tripped through a byte
        /// array, and the path is used as a format string whose {0} placeholder, if any, receives
        /// the format's string form.
        /// </summary>
        public void SaveImage(string path, Image img)
        {

            if (File.Exists(path))
            {
                Bitmap bm = new Bitmap(img);
                bm.Save(path, ImageFormat.Png);
            }
            else
            {

                ImageConverter converter = new ImageConverter();
                Byte[] arr = (Byte[])converter.ConvertTo(img, typeof(Byte[]));
                Image image = null;
                ImageFormat format = ImageFormat.Png;
                image = new Bitmap(new MemoryStream(arr));

                using (Image image2 = image)
                {
                    var sPath = string.Format(path, format.ToString());
                    image2.Save(sPath, format);
                }


            }


        }

        private static bool IsPathInFolder(string folder, string path)
        {
            string baseFull = Path.GetFullPath(folder);
            if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseFull += Path.DirectorySeparatorChar;
            }
            string full = Path.GetFullPath(path);
            // The prefix comparison ignores case.
            return full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Saves with the image's RawFormat, the format it was decoded from, so the bytes keep that
        /// encoding.
        /// </summary>
        public static byte[] ConvertImageToByteArray(Image imageToConvert)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                imageToConvert.Save(ms, imageToConvert.RawFormat);
                return ms.ToArray();
            }
        }

        private void XmppCon_OnAgentStart(object sender)
        {

        }

        private void XmppCon_OnAgentEnd(object sender)
        {
        }

        private void XmppCon_OnAgentItem(object sender, agsXMPP.protocol.iq.agent.Agent agent)
        {
        }

        /// <summary>
        /// Runs after a successful XMPP login. It enables the IM controls, makes sure the per-user
        /// status and calendar folders and files exist, fills the status combo, starts the IM
        /// timers, requests the user's own avatar, and stops any pending reconnect attempts.
        /// </summary>
        private void XmppCon_OnLogin(object sender)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new agsXMPP.ObjectHandler(XmppCon_OnLogin), new object[] { sender });
            }
            else
            {
                this.Cursor = Cursors.Arrow;

                loginIMButton.Enabled = false;
                logoutIMbutton.Enabled = true;
                addUserRosterbutton.Enabled = true;
                addGroupbutton.Enabled = true;
                setStatusbutton.Enabled = true;
                ImUserLabel.Text = Settings.Instance.Username;
                DiscoServer();

                string folder = Settings.Instance.JabberID;

                // The per-user folder is named by the Jabber ID. The custom-status file, the
                // contacts subfolder and the default status message are created only the first
                // time that folder is missing.
                customStatusFile = folderUser + folder + "\\customStatus.xml";

                this.calendarFile = calendarFileFolder + Settings.Instance.Username + "\\outlookcalendar.xml";

                
                if (!Directory.Exists(folderUser + folder))
                {
                    Directory.CreateDirectory(folderUser + folder);
                    Directory.CreateDirectory(folderUser + folder + "\\contacts");
                    SetDefaultStatusMessage(customStatusFile);
                }

                
                if (!Directory.Exists(this.calendarFileFolder + Settings.Instance.Username + "\\"))
                {
                    Directory.CreateDirectory(this.calendarFileFolder + Settings.Instance.Username + "\\");
                }


                if (!File.Exists(presenceFile))
                {
                    createPresenceFile();
                }
                if (!File.Exists(calendarFile))
                {
                    createCalendarFile();
                }

                                
                statusmessagetextBox.Text = ReadStatusMessage(customStatusFile, "Online").Message;

                // Items 0 to 4 are the fixed presence states with their image indexes; the text
                // separator follows at index 5.
                StatusIMcomboBoxI.Items.Add(new ComboBoxImgItem("Online", 0));
                StatusIMcomboBoxI.Items.Add(new ComboBoxImgItem(resMan.GetString("Away"), 1));
                StatusIMcomboBoxI.Items.Add(new ComboBoxImgItem(resMan.GetString("ExtendedAway"), 1));
                StatusIMcomboBoxI.Items.Add(new ComboBoxImgItem(resMan.GetString("FreeToChat"), 2));
                StatusIMcomboBoxI.Items.Add(new ComboBoxImgItem(resMan.GetString("Dnd"), 3));
                
                StatusIMcomboBoxI.Items.Add("---------");
                StatusIMcomboBoxI.SelectedIndex = 0;

                AddCustomState();
                
                updateAppStatus();
                
                timerCheckCalendar.Start();
                
                // The phone-status timer starts only when OrchestraVS equals "6"; the calendar
                // timer always starts.
                if (Settings.Instance.OrchestraVS.Equals("6"))
                {
                    timerCheckPhoneStatus.Start();
                }

                //Get my avatar
                agsXMPP.protocol.iq.vcard.VcardIq viq = new agsXMPP.protocol.iq.vcard.VcardIq(agsXMPP.protocol.client.IqType.get, new agsXMPP.Jid(folder));
                String id = viq.Id;
                // folder holds Settings.Instance.JabberID, so VcardResult sees this reply as the
                // user's own and shows it in AvatarpictureBox.
                XmppCon.IqGrabber.SendIq(viq, new agsXMPP.IqCB(VcardResult), null);
                AvatarpictureBox.Enabled = true;

                // ImLastStateConnected and autoImReconnectionState record the connected state, and
                // the reconnection timer is stopped because the login succeeded.
                InactivityTimer.Start();
                ImLastStateConnected = true;
                autoImReconnectionState = false;
                timerImReconnection.Stop();
            }
        }
    }
        #endregion //IM CONTROL
}
