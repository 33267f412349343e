/*
 * Runs the fax tab, the license keep-alive timers, the report and voicemail windows, and the SIP
 * service callbacks of the main phone window. A fax send starts at FaxSendbutton_Click and is
 * gated by CheckFaxPemission. sendFax then routes it on Settings.Instance.OrchestraVS: "5" writes
 * an order text file and uploads it with the document over FTP, and any other value posts the
 * document and form fields over HTTP. SIP callbacks are queued to the UI thread with BeginInvoke
 * as a refreshDisplay status key plus session id. ReceiveCall stores incoming audio/video sessions
 * in Sessions, and later invite events act only while AVSession is set.
 */
namespace IxveLix {
	using System;
	using System.Collections.Generic;
    using System.Diagnostics;
	using System.Windows.Forms;
	using System.Threading;
	using System.IO;
	using System.Collections.Specialized;
	using VSUtilityDll;
    using WSLanvaVoDll.Common;
    using BogheCore;
    using BogheCore.Services;
    using BogheCore.Services.Impl;
    using BogheCore.Model;
    using BogheCore.Sip;
    using BogheCore.Events;
    using System.Text;
    using agsXMPP;
    using agsXMPP.protocol;
    using VSUtilityDll.Generic;
    using agsXMPP.protocol.iq.roster;
    using IxveLix.FileTransferXMPP;
    using System.Windows.Threading;
    using BogheCore.Sip.Events;
    using VSUSBPhone;
    using agsXMPP.ui.roster;
    using ixriRia;

	/// <summary>
	/// The SIP IxveLix Window, which is the
	/// application main window.
	/// </summary>
	public partial class SIPPhoneForm : System.Windows.Forms.Form
	{
		#region Private methods
        #region Visual components handlers

        /// <summary>
        /// Checks run in a fixed order: the document file exists, the user may send, and at least
        /// one recipient row is present. Each failed check shows a warning and leaves the form
        /// untouched.
        /// </summary>
        private void FaxSendbutton_Click(object sender, EventArgs e)
        {
            if (!File.Exists(faxpathfiletextBox.Text))
            {
                MessageBox.Show(resMan.GetString("FaxDocumentNotValid"), "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
           
            // With OrchestraVS "6" this passes without any permission lookup.
            if (CheckFaxPemission())
            {
                if (FaxRecipientsdataGridView.Rows.Count >= 1)
                {
                    // The wait cursor stays on while sendFax uploads synchronously on the UI
                    // thread. Both paths reset it, whether the send succeeds or fails.
                    this.Cursor = Cursors.WaitCursor;                  
                    // A fax that was not sent keeps its recipients, note and document.
                    if (!sendFax())
                    {
                        this.Cursor = Cursors.Arrow;
                        return;
                    }
                    // Clearing happens only after sendFax returns true, so a refused or failed
                    // send can be retried as it is.
                    FaxRecipientsdataGridView.Rows.Clear();
                    faxNotatextBox.Text = "";
                    faxpathfiletextBox.Text = "";
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    MessageBox.Show(resMan.GetString("FAXNoRecipients"), "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show(resMan.GetString("FAXNoPermission"), "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        //effettuo la distinzione della versione di Orchestra
        private bool CheckFaxPemission()
        {
            // Only the exact string "6" skips the check. Every other value, "5" included, asks
            // CheckPermission with FAX_SEND.
            if (Settings.Instance.OrchestraVS.Equals("6"))
            {
                return true;
            }
            else
            {
               return CheckPermission(FAX_SEND);
            }
        }

        

        private bool sendFax()
        {
            // Only the exact string "5" selects the FTP path. "6", an empty setting and any other
            // value all go to the HTTP upload.
            if (Settings.Instance.OrchestraVS.Equals("5"))
            {
                return sendFaxToOrchestra5();
            }
            else
            {
                return sendFaxToOrchestraYdin();
            }
        }

        /// <summary>
        /// Writes an order text file and uploads it together with the document, both under the same
        /// base name so the two files pair up by name. Returns false when the document is missing
        /// or the order file can't be written; each case has already shown its message. Any
        /// exception from the FTP uploads is logged, shown with its message, and also returns
        /// false.
        /// </summary>
        private bool sendFaxToOrchestra5()
        {
            try{

            string filePathPS = "";
            // The caller checked this path too, but the file may have been removed between the two
            // checks.
            if (File.Exists(faxpathfiletextBox.Text))
            {                
                filePathPS = faxpathfiletextBox.Text;
            }
            else
            {
                MessageBox.Show(resMan.GetString("FaxDocumentNotValid"), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // One base name serves both uploads; only the extensions differ, .txt for the order
            // and .ps for the document.
            string fileName = BuildFileName();
            string fileTxt = fileName + ".txt";

            string filePath = CreateFileConfig(fileTxt);
            // A null here means CreateFileConfig has already logged the error and shown its own
            // message box.
            if (filePath == null) return false;
            string filePS = fileName + ".ps";

            VSUtilityDll.FTP.FTPClient ftpClient = new VSUtilityDll.FTP.FTPClient(Settings.Instance.IP, "12345", Settings.Instance.Username, Settings.Instance.Password);
            // The order file goes up first, then the document, which is uploaded under the .ps
            // name whatever its local extension is.
            ftpClient.uploadFile(filePath, fileTxt, "A", true);
            ftpClient.uploadFile(filePathPS, filePS, "I", true);
            // The cursor is reset before the modal message box so the wait cursor isn't shown
            // while the box is open.
            this.Cursor = Cursors.Arrow;
            MessageBox.Show(resMan.GetString("FaxSent"), "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The local order file is deleted only on this success path. If an upload throws, it
            // stays in the data folder.
            if (File.Exists(filePath)) File.Delete(filePath);
            return true;
            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
                MessageBox.Show(resMan.GetString("FaxNotSent") + " \n" + ex.Message, "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private bool sendFaxToOrchestraYdin()
        {
            String url = "http://" + Settings.Instance.IP + "/upload/fax/send";
            NameValueCollection form;


            bool NetSessionUsed = false;



            form = new NameValueCollection();

            try
            {
                // GetUserToken runs inside the try. A failure whose message is exactly
                // "LoginServiceError" gets the localized not-sent text in the catch below.
                form.Add("token", GetUserToken());
                form.Add("sender", FaxSenderscomboBox.Text);
                form.Add("note", faxNotatextBox.Text);
                //modificato 16/04/2014 fisso sendTo a singleNumbers perchè non ce modo di vederlo sull'interfaccia
                form.Add("sendTo", "singleNumbers");
                form.Add("priority", "1");

                // NameValueCollection.Add with an existing key appends another value, so every
                // recipient is kept under "recipients". A row whose faxnumber cell is null throws
                // here and ends in the catch.
                foreach (DataGridViewRow row in FaxRecipientsdataGridView.Rows)
                {
                    form.Add("recipients", row.Cells["faxnumber"].Value.ToString());
                }
                
                string[] filesToUpload = { faxpathfiletextBox.Text };
                string[] formNamesToUpload = { "document" };
                string[] mimeTypes = { "application/pdf", "application/pdf" };
                String resUpload = VSUtilityDll.HTTP.Request.UploadFiles(url, filesToUpload, formNamesToUpload, mimeTypes, form);
                  GenericResponse resp = Request.getGenericResponse(resUpload);
               
                if (resp.success)
                {         
                        MessageBox.Show(resMan.GetString("FaxSent"), "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Information);                   
                }
                else
                {
                    // A server message containing "Unallowed function for user" is shown as the
                    // localized no-permission text. Any other server message is shown as it was
                    // received.
                    if(resp.message.Contains("Unallowed function for user"))
                    {
                        MessageBox.Show(resMan.GetString("FaxNotSent")+ "\n" + resMan.GetString("FAXNoPermission"), "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(resMan.GetString("FaxNotSent")+" \n"+resp.message, "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Error); 
                    }
                }
                return resp.success;
            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
                // Only an exact message match gets the localized text; every other exception shows
                // its raw message.
                if (ex.Message.Equals("LoginServiceError"))
                {
                     MessageBox.Show(resMan.GetString("FaxNotSent"), "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Error);
                     
                }
                else
                {
                   
                     MessageBox.Show("Error:" + ex.Message, "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Error);
                     
                }
                // On this path the cursor is reset here. When the server answers, the caller
                // resets it after the return.
                this.Cursor = Cursors.Arrow;
                return false;
            }

        }


        private String BuildFileName()
        {
            string ipaddress = VSUtilityDll.Network.NetworkInfo.GetMyIP();
            ipaddress = ipaddress.Replace(".", "");
            string fileNameGenerico = ipaddress + Utils.GetTimestamp(DateTime.Now).ToString() + "-LanvaVo-Fax-Server";
            return fileNameGenerico;
        }
        #endregion
        /// <summary>
        /// Writes the fax order to CommonApplicationData\LANVAVO\&lt;nameFile&gt;, replacing any
        /// file of that name, and returns the full path. On any error it logs, shows a message box
        /// and returns null.
        /// </summary>
        private String CreateFileConfig(String nameFile)
        {
            try
            {
                // The folder is not created here. If it is missing, the StreamWriter constructor
                // throws and the method returns null.
                string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\LANVAVO" + "\\" + nameFile;

                String USERFASERVER = "";
                String PASSWORD = "";


                // The first line holds semicolon-separated key=value pairs, followed by a line
                // with "note=" and then the note text. Example: user "u1", sender "100" and
                // recipients "200,300" give "mittente=u1;faxout=100;destinatari=200,300;prior=3;",
                // then "note=", then the note.
                String ORDINEDIINVIO = "mittente=" + Settings.Instance.Username + ";"
                           + "faxout=" + FaxSenderscomboBox.Text + ";"
                           + "destinatari=" + GetFaxRecipientsNumbers() + ";"
                           + "prior=3;" + "\n"
                           + "note=" + "\n"
                           + faxNotatextBox.Text;


                StreamWriter sw = new StreamWriter(path);
                sw.Write(ORDINEDIINVIO);

                sw.Close();

                return path;
            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
                if (ex.Message.Equals("ErrorgetParameter"))
                {
                    MessageBox.Show(resMan.GetString("ErrorgetParameter"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(ex.Message, "CreateFileConfig", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return null;
            }
        }

        /// <summary>
        /// Joins the faxnumber cells with commas by putting a comma before each value and removing
        /// the first character at the end. Example: rows "200" and "300" build ",200,300", which
        /// becomes "200,300". An empty grid returns "".
        /// </summary>
        private String GetFaxRecipientsNumbers()
        {

            DataGridViewRowCollection rows = FaxRecipientsdataGridView.Rows;
            String res = "";
            foreach (DataGridViewRow item in rows)
            {
                res = res + "," + item.Cells["faxnumber"].Value.ToString();
            }
            if (res!="")
            res = res.Remove(0, 1);
            return res;

        }
        private void FaxRecipientsdataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int row = e.RowIndex;
            int col = e.ColumnIndex;

            // Only the column named "CancelFax" acts as a delete button. Clicks in other columns
            // leave the rows alone.
            if (FaxRecipientsdataGridView.Columns[col].Name.Equals("CancelFax"))
            {
                DataGridViewRowCollection rows = FaxRecipientsdataGridView.Rows;

                DataGridViewRow item = FaxRecipientsdataGridView.Rows[row];
                rows.Remove(item);
            }
        }



        /// <summary>
        /// Hands the document path to Process.Start so the system opens it in its associated
        /// program. Does nothing if the file is missing.
        /// </summary>
        private void faxdocumentviewbutton_Click(object sender, EventArgs e)
        {
            if (File.Exists(faxpathfiletextBox.Text))
            {
                ProcessStartInfo windowsoffice = new ProcessStartInfo();
                windowsoffice.FileName =faxpathfiletextBox.Text;
                Process.Start(windowsoffice);
            }
        }

        /// <summary>
        /// Sends the periodic license heartbeat, with a shorter retry interval while heartbeats
        /// fail. checkLicenseNum counts consecutive failures and any success resets it to zero. The
        /// interval is 60 s after a success and 30 s after a failure.
        /// </summary>
        private void timerCheckLicense_Tick(object sender, EventArgs e)
        {
            if (Settings.Instance.OrchestraVS.Equals("5"))
            {
                try
                {
                    WSLanvaVoDll.Common.ExternalLicense externalLicense = new WSLanvaVoDll.Common.ExternalLicense(Settings.Instance.IP);
                    bool keepaliveres = externalLicense.keepAlive(GetUserToken(), licenseUUID);
                    // A false reply counts as a failure. The 11th in a row (count above 10) stops
                    // the timer and calls Licensenotvalid with the localized reason.
                    if (!keepaliveres)
                    {
                        checkLicenseNum++;
                        timerCheckLicense.Interval = 1000 * 30;
                        if (checkLicenseNum > 10)
                        {
                            timerCheckLicense.Stop();
                            Licensenotvalid(resMan.GetString("LicenseNotSufficient"));
                        }
                    }
                    else
                    {
                        checkLicenseNum = 0;
                        timerCheckLicense.Interval = 1000 * 60;
                    }
                }
                catch (Exception ex)
                {
                    LOG.Error(ex.Message, ex);
                    // An exception counts against the same counter but keeps the current interval.
                    // Once the count passes 3 the timer stops without telling the user. Because
                    // the counter is shared, three false replies followed by one exception reach 4
                    // and stop it.
                    checkLicenseNum++;
                    if (checkLicenseNum > 3)
                    {
                        timerCheckLicense.Stop();
                    }
                }
            }
            else
            {
                try
                {
                    ApplicenseService applicense = new ApplicenseService(Settings.Instance.IP);
                    // The heartbeat for other versions is an update call. Any exception counts as
                    // a failure, and the 11th in a row stops the timer and calls CheckLicense
                    // once.
                    applicense.update(GetUserToken(), "softphonev0", licenseID.ToString(), licenseUUID);
                    checkLicenseNum = 0;
                    timerCheckLicense.Interval = 1000 * 60;
                }
                catch (Exception ex)
                {
                    LOG.Error(ex.Message, ex);
                    checkLicenseNum++;
                    timerCheckLicense.Interval = 1000 * 30;
                    if (checkLicenseNum > 10)
                    {
                        timerCheckLicense.Stop();
                        CheckLicense();
                    }
                }
            }

        }

    
        private void faxNotatextBox_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A one-shot timer: it stops itself first so the first license check runs only once. Both
        /// OrchestraVS branches call CheckLicense.
        /// </summary>
        private void timerStartCheckLicense_Tick(object sender, EventArgs e)
        {
            timerStartCheckLicense.Stop();
            if (Settings.Instance.OrchestraVS.Equals("5"))
            {
                CheckLicense();
            }
       else
            {
                CheckLicense();
            }

        }

        #region MenuItem
        private void appsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void callsPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With OrchestraVS "5" and CheckPermission(3), opens the live calls page in a POForm
            // using the stored credentials. "6" and any other value do nothing.
            if (Settings.Instance.OrchestraVS.Equals("5"))
            {
                if (CheckPermission(3))
                {


                    string URLRead = "https://" + Settings.Instance.IP + "/start.php?skin=outlook&MID=VSLiveCalls&action=pro";
                    POForm op = new POForm(URLRead, Settings.Instance.Username, Settings.Instance.Password);
                    op.Titlelabel.Text = "Pannello Chiamate";
                    op.Show();
                }
                else
                {
                    MessageBox.Show(resMan.GetString("PONoPermission"), "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else if (Settings.Instance.OrchestraVS.Equals("6"))
            {
            }
        }

        private void sendFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a selected node with presence can receive a file. The full address takes
                // its resource from the presence sender, because the roster Jid alone has none.
                RosterNode node = rosterControl.SelectedItem();
                if (node != null)
                {
                    if (node.Nodes.Count >= 0)
                    {
                        Jid j = node.RosterItem.Jid;
                        if (node.Presence != null)
                        {
                            j.Resource = node.Presence.From.Resource;

                            FileTransferForm frm = new FileTransferForm(XmppCon, j);
                            // The new form may already be disposed right after construction. It is
                            // shown only if it is not.
                            if (!frm.IsDisposed)
                            {
                                frm.Show();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
            }
        }

        private bool WindowsInterop_SecurityAlertDialogWillBeShown(bool blnIsSSLDialog)
        {
            // Returns true for every alert, whether or not blnIsSSLDialog is set.
            return true;
        }

        private bool WindowsInterop_ConnectToDialogWillBeShown(ref string sUsername, ref string sPassword)
        {
            // Both ref credentials are overwritten with empty strings before returning true.
            sUsername = "";
            sPassword = "";
            return true;
        }
        #endregion
        #endregion
        #region Other handlers

        private void ReportsFaxbutton_Click(object sender, EventArgs e)
        {
            // The FAX report page opens only with the FaxRead permission, and the POForm gets the
            // configured username and password.
            if (CheckPermission((int)SectionsResource.FaxRead))
            {
                string URLFAX = "https://" + Settings.Instance.IP + "/start.php?skin=outlook&MID=VSFAX&action=fetch";





                POForm op = new POForm(URLFAX, Settings.Instance.Username, Settings.Instance.Password);
                op.Titlelabel.Text = "Report FAX";
                op.Show();
            }
            else
            {
                MessageBox.Show(resMan.GetString("FaxReadNoPermission"), "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #region Report SMS
        private void smssentbutton_Click(object sender, EventArgs e)
        {
            // The sent and received SMS reports both use the SmsRead permission; they differ only
            // in the action, readSMSOut here and readSMSIn below.
            if (CheckPermission((int)SectionsResource.SmsRead))
            {
                string URLSMS = "https://" + Settings.Instance.IP + "/start.php?skin=outlook&MID=VSSMS&action=readSMSOut";

                POForm op = new POForm(URLSMS, Settings.Instance.Username, Settings.Instance.Password);
                op.Titlelabel.Text = "Report SMS";
                op.Show();
            }
            else
            {
                MessageBox.Show(resMan.GetString("SmsReadNoPermission"), "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void smsreceivedbutton_Click(object sender, EventArgs e)
        {
            if (CheckPermission((int)SectionsResource.SmsRead))
            {
                string URLSMS = "https://" + Settings.Instance.IP + "/start.php?skin=outlook&MID=VSSMS&action=readSMSIn";




                POForm op = new POForm(URLSMS, Settings.Instance.Username, Settings.Instance.Password);
                op.Titlelabel.Text = "Report SMS";
                op.Show();

            }
            else
            {
                MessageBox.Show(resMan.GetString("SmsReadNoPermission"), "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }


        }

        #endregion

        #region VocieMail
        private void voicemailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool visible = false;

            // Unlike the fax and SMS reports, the voicemail page opens without any permission
            // check.
            string URL = "https://" + Settings.Instance.IP + "/start.php?skin=outlook&MID=VSVoiceMailManagement&action=fetch";
            POForm op = new POForm(URL, Settings.Instance.Username, Settings.Instance.Password);
            op.Titlelabel.Text = "Voicemail";
            op.Show();
        }
        #endregion

        #endregion
        #region BackGroud Threads

        private void timercopyAndCall_Tick(object sender, EventArgs e)
        {

        }



        #endregion

        #region ConfigurationService


        void configurationService_onConfigurationEvent(object sender, ConfigurationEventArgs e)
        {
            // Events with a null value are ignored. The only one handled is the identity display
            // name.
            if (e.Value == null)
            {
                return;
            }
            switch (e.Folder)
            {
                case Configuration.ConfFolder.CONFIGURATION_ENTRY_IDENTITY:
                    {
                        switch (e.Entry)
                        {
                            case Configuration.ConfEntry.IDENTITY_DISPLAY_NAME:
                                {
                                    // The label text is read back through
                                    // configurationService.Get, which falls back to
                                    // DEFAULT_IDENTITY_DISPLAY_NAME, instead of using e.Value.
                                    statuslabel.Text = configurationService.Get(Configuration.ConfFolder.CONFIGURATION_ENTRY_IDENTITY, Configuration.ConfEntry.IDENTITY_DISPLAY_NAME, Configuration.DEFAULT_IDENTITY_DISPLAY_NAME);
                                    break;
                                }
                        }

                        break;
                    }
            }
        }


        #endregion

        #region SipService
        /// <summary>
        /// Maps each registration state to a refreshDisplay key, always with id 1. INPROGRESS
        /// passes localized text and only the two unregistration results pass e.Phrase. BeginInvoke
        /// queues the work on the UI thread without blocking the SIP callback thread.
        /// </summary>
        void sipService_onRegistrationEvent(object sender, RegistrationEventArgs e)
        {
            switch (e.Type)
            {
                case RegistrationEventTypes.INPROGRESS:
                    {
                        this.BeginInvoke(new RefreshDisplay(refreshDisplay), "registration_inprogress", 1, resMan.GetString("RegistrationInProgress"));
                        break;
                    }
                case RegistrationEventTypes.UN_INPROGRESS:
                    {
                        this.BeginInvoke(new RefreshDisplay(refreshDisplay), "unregistration_inprogress", 1, "");
                        break;
                    }
                case RegistrationEventTypes.FAILED:
                    {
                        this.BeginInvoke(new RefreshDisplay(refreshDisplay), "registration_nok", 1, "");
                        break;
                    }
                case RegistrationEventTypes.SUCCEEDED:
                    {
                        this.BeginInvoke(new RefreshDisplay(refreshDisplay), "registration_ok", 1, "");
                        break;
                    }
                case RegistrationEventTypes.UN_FAILED:
                    {
                        this.BeginInvoke(new RefreshDisplay(refreshDisplay), "unregistration_nok", 1, e.Phrase);
                        break;
                    }
                case RegistrationEventTypes.UN_SUCCEEDED:
                    {
                        this.BeginInvoke(new RefreshDisplay(refreshDisplay), "unregistration_ok", 1, e.Phrase);
                        break;
                    }
            }

        }

        void sipService_onStackEvent(object sender, StackEventArgs e)
        {
            switch (e.Type)
            {
                case StackEventTypes.STOPPED:
                case StackEventTypes.START_FAILED:
                case StackEventTypes.NAME_RESOLUTION_ERROR:
                case StackEventTypes.REQUIRE_REATTACHMENT:
                    {
                        // All four stack events refresh the display only if the stack state is
                        // really STOPPED.
                        if (sipService.SipStack.State == MySipStack.STACK_STATE.STOPPED)
                        {
                            // BeginInvoke throws when the window handle is not available, for
                            // example while the form is closing. That error is logged and
                            // otherwise ignored.
                            try { this.BeginInvoke(new RefreshDisplay(refreshDisplay), "stackstopped", 1, ""); }
                            catch (Exception ex) { LOG.Error(ex.Message, ex); }
                        }
                        break;
                    }
            }
        }

        void sipService_onInviteEvent(object sender, InviteEventArgs e)
        {
            int sessionId = Convert.ToInt32(e.SessionId);

            switch (e.Type)
            {
                // INCOMING is handled before the AVSession null check, so the first incoming call
                // is stored and can set AVSession. A missing or non-invite "session" extra reaches
                // ReceiveCall as null and makes it throw.
                case InviteEventTypes.INCOMING:
                    {
                        ReceiveCall(e.GetExtra("session") as MyInviteSession);
                        break;
                    }
            }


            // find associated session
            if (this.AVSession == null)
            {
                return;
            }



            switch (e.Type)
            {
                #region Connecting

                case InviteEventTypes.INPROGRESS:
                    {
                        // Bitwise flag test: video displays are attached only when the media type
                        // includes Video.
                        if ((AVSession.MediaType & MediaType.Video) == MediaType.Video)
                        {
                            AttachDisplays(AVSession);
                        }
                        break;
                    }
                case InviteEventTypes.RINGING:
                    {
                        this.BeginInvoke(new RefreshDisplay(refreshDisplay), "ringing", sessionId, "");
                        // The ringback started here stops on early media, connect or termination.
                        soundService.PlayRingBackTone();
                        break;
                    }
                case InviteEventTypes.EARLY_MEDIA:
                    {
                        soundService.StopRingBackTone();
                        soundService.StopRingTone();
                        break;
                    }
                case InviteEventTypes.MEDIA_UPDATED:
                    {
                        if ((AVSession.MediaType & MediaType.Video) == MediaType.Video)
                        {
                            AttachDisplays(AVSession);
                        }
                        break;
                    }
                case InviteEventTypes.CONNECTED:
                    {
                        // call connected,stop the playing sounds
                        soundService.StopRingBackTone();
                        soundService.StopRingTone();
                        this.BeginInvoke(new RefreshDisplay(refreshDisplay), "connected", sessionId, "");
                        break;
                    }
                #endregion

                case InviteEventTypes.TERMINATED:
                case InviteEventTypes.TERMINATING:
                    {
                        soundService.StopRingBackTone();
                        soundService.StopRingTone();
                        InviteEventTypes type = e.Type;
                        String phrase = e.Phrase;
                        // Only these two exact phrases count as a failed call. The phrase is
                        // stored in callfailedmessage before "callfailed" is queued, so it is set
                        // when refreshDisplay runs. Every other end is shown as "disconnected".
                        if (phrase.Equals("Service Unavailable") || phrase.Equals("Temporarily Unavailable"))
                        {
                            soundService.PlayHangup();
                            callfailedmessage = phrase;
                            this.BeginInvoke(new RefreshDisplay(refreshDisplay), "callfailed", sessionId, "");
                        }
                        else
                        {
                            this.BeginInvoke(new RefreshDisplay(refreshDisplay), "disconnected", sessionId, "");
                        }
                        break;
                    }

                #region OnHold/Resume

                case InviteEventTypes.LOCAL_HOLD_OK:
                    {
                        // Hold, resume and transfer events pass straight through as their own
                        // refreshDisplay keys, with no sound changes.
                        this.BeginInvoke(new RefreshDisplay(refreshDisplay), "local_hold_ok", sessionId, "");
                        break;
                    }
                case InviteEventTypes.LOCAL_HOLD_NOK:
                    {
                        this.BeginInvoke(new RefreshDisplay(refreshDisplay), "local_hold_nok", sessionId, "");
                        break;
                    }
                case InviteEventTypes.LOCAL_RESUME_OK:
                    {
                        this.BeginInvoke(new RefreshDisplay(refreshDisplay), "local_resume_ok", sessionId, "");
                        break;
                    }
                case InviteEventTypes.LOCAL_RESUME_NOK:
                    {
                        this.BeginInvoke(new RefreshDisplay(refreshDisplay), "local_resume_nok", sessionId, "");
                        break;
                    }
                case InviteEventTypes.REMOTE_HOLD:
                    {
                        this.BeginInvoke(new RefreshDisplay(refreshDisplay), "remote_hold", sessionId, "");
                        break;
                    }
                case InviteEventTypes.REMOTE_RESUME:
                    {
                        this.BeginInvoke(new RefreshDisplay(refreshDisplay), "remote_resume", sessionId, "");
                        break;
                    }

                #endregion

                #region Transfer

                case InviteEventTypes.LOCAL_TRANSFER_TRYING:
                    {
                        this.BeginInvoke(new RefreshDisplay(refreshDisplay), "local_transfer_trying", sessionId, "");
                        break;
                    }
                case InviteEventTypes.LOCAL_TRANSFER_FAILED:
                    {
                        this.BeginInvoke(new RefreshDisplay(refreshDisplay), "local_transfer_failed", sessionId, "");
                        break;
                    }
                case InviteEventTypes.LOCAL_TRANSFER_ACCEPTED:
                    {
                        this.BeginInvoke(new RefreshDisplay(refreshDisplay), "local_transfer_accepted", sessionId, "");
                        break;
                    }
                case InviteEventTypes.LOCAL_TRANSFER_COMPLETED:
                    {
                        this.BeginInvoke(new RefreshDisplay(refreshDisplay), "local_transfer_completed", sessionId, "");
                        break;
                    }
                #endregion
            }

        }


        void sipService_onHyperAvailabilityTimedout(object sender, EventArgs e)
        {

        }

        void sipService_onMessagingEvent(object sender, MessagingEventArgs e)
        {
            switch (e.Type)
            {
                case MessagingEventTypes.FAILURE:
                    {
                        Win32ServiceManager.SharedManager.Dispatcher.Invoke(new ThreadStart(
                    delegate
                    {
                    }));
                        break;
                    }
            }
        }

        void sipService_onSubscriptionEvent(object sender, SubscriptionEventArgs e)
        {
            // Only incoming NOTIFYs with a body for the dialog-info, message-summary or reg
            // packages get past this filter.
            if (!e.Type.Equals(SubscriptionEventTypes.INCOMING_NOTIFY) || e.Content == null
                || (!e.Package.Equals(MySubscriptionSession.EVENT_PACKAGE_TYPE.DIALOGINFO)
                 && !e.Package.Equals(MySubscriptionSession.EVENT_PACKAGE_TYPE.MESSAGESUMMARY)
                 && !e.Package.Equals(MySubscriptionSession.EVENT_PACKAGE_TYPE.REG)))
            {
                return;
            }
            switch (e.Type)
            {
                case SubscriptionEventTypes.INCOMING_NOTIFY:
                    {
                        if (e.Package.Equals(MySubscriptionSession.EVENT_PACKAGE_TYPE.DIALOGINFO))
                        {
                        }
                        else if (e.Package.Equals(MySubscriptionSession.EVENT_PACKAGE_TYPE.REG))
                        {
                            break;
                        }
                        else if (e.Package.Equals(MySubscriptionSession.EVENT_PACKAGE_TYPE.MESSAGESUMMARY))
                        {
                            // The message-summary body is decoded as UTF-8 and passed to
                            // parseSubscriptionNotify under the "voicemail" key on the UI thread.
                            // Dialog-info and reg notifications have no effect.
                            string phrase = Encoding.UTF8.GetString(e.Content, 0, e.Content.Length);
                            this.BeginInvoke(new ParseSubscriptionNotify(parseSubscriptionNotify), "voicemail", phrase);
                        }
                        break;
                    }
            }

        }
        #endregion
        #region Methods

        /// <summary>
        /// Wraps an audio/video session in a Session on the first free line and adds it to
        /// Sessions. MSRP sessions are accepted but not stored, and any other type throws. The
        /// incoming-call display is then queued for every accepted session, MSRP included.
        /// </summary>
        public void ReceiveCall(MyInviteSession session)
        {
            bool bOkAudioVideo = session is MyAVSession;
            if (bOkAudioVideo) // OK audio/video
            {
                // AVSession is replaced only when no session exists yet. During an active call the
                // new session is added to Sessions and AVSession keeps the first call.
                if (Sessions.Count < 1)
                {
                    AVSession = session as MyAVSession;

                    Session s1 = new Session(AVSession, GetFirstLineFree());

                    Sessions.Add(s1);

                }
                else
                {

                    Session s1 = new Session(session as MyAVSession, GetFirstLineFree());

                    Sessions.Add(s1);

                }


            }
            else if (session is MyMsrpSession)  // OK MSRP
            {

            }
            else
            {
                throw new Exception("Unsupported session Type");
            }

            if (bOkAudioVideo)
            {
                // One session
                if (Sessions.Count <= 1)
                {
                    if ((session.MediaType & MediaType.Video) == MediaType.Video)
                    {
                        AttachDisplays(AVSession);
                    }
                    soundService.PlayRingTone();
                }
                // More than one session
                else
                {
                    AttachDisplays(session as MyAVSession);
                    soundService.PlayConnectionChanged(true);
                }
            }

            this.BeginInvoke(new IncomingCallDisplay(incomingCallDisplay), session);

        }
		#endregion

    }
}
