/*
 * Event handlers for the phone window's panels, menus, timers and background workers. The
 * navigation buttons show one of seven panels through ShowPanel, and most of them also start a
 * load for that panel. The SMS and fax code posts form values that carry the user token to PBX web
 * endpoints built from Settings.Instance.IP, and the recipient grids share AddRecipient,
 * ShowContactNumbers and RemoveRecipient. The BackgroundWorker DoWork handlers read from the
 * network off the window's thread, and their RunWorkerCompleted handlers fill the controls. The IM
 * handlers move chat callbacks onto the window's thread and keep reconnection and automatic away
 * in step through ImLastStateConnected, autoImReconnectionState, timerImReconnection and
 * autoAwayIndex.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using agsXMPP;
using agsXMPP.protocol.iq.roster;
using agsXMPP.ui.roster;
using ixriRia;
using Newtonsoft.Json.Linq;
using UpdateWinApps;
using VSUtilityDll.Check;

namespace IxveLix
{
    /// <summary>
    /// The handlers that the designer wires to the navigation, SMS, fax, IM, view and call
    /// controls, the timers and the workers.
    /// </summary>
    public partial class SIPPhoneForm : Form
    {
        // The status index (1 away, 2 extended away) that InactivityTimer set, 0 when none.
        private int autoAwayIndex;

        #region Navigation

        /// <summary>
        /// Shows one of the panels below the navigation bar and marks its button, as selecting a
        /// tab of the old tab control did.
        /// </summary>
        private void ShowPanel(Panel panel, Button button)
        {
            // Every panel in this list is compared with the argument, so a panel not in the list
            // leaves all seven hidden.
            foreach (Panel p in new[] { Impanel, Historypanel, Phonebookpanel, Smspanel, FaxSendpanel, FaxInpanel, FaxOutpanel })
            {
                // Panels are compared by reference, so at most one of them stays visible.
                p.Visible = p == panel;
            }
            foreach (Button b in new[] { IMbutton, Historybutton, Phonebookbutton, Smsbutton, Faxbutton, FaxInbutton, FaxOutbutton })
            {
                // This colour is also state: SetView reads it back to learn which panel is
                // current.
                b.BackColor = b == button ? SystemColors.ControlLightLight : Color.Transparent;
            }
        }

        private void IMbutton_Click(object sender, EventArgs e)
        {
            ShowPanel(Impanel, IMbutton);
        }

        private void HistoryButton_Click(object sender, EventArgs e)
        {
            ShowPanel(Historypanel, Historybutton);
            // Every visit starts a new load of the call grid, so the history is refreshed each
            // time the panel opens.
            StartLoadCallGrid(false);
        }

        private void Phonebookbutton_Click(object sender, EventArgs e)
        {
            ShowPanel(Phonebookpanel, Phonebookbutton);
        }

        private void Smsbutton_Click(object sender, EventArgs e)
        {
            ShowPanel(Smspanel, Smsbutton);
            // The GSM devices are requested again on every visit to the SMS panel.
            loadGsmDevice();
        }

        private void Faxbutton_Click(object sender, EventArgs e)
        {
            ShowPanel(FaxSendpanel, Faxbutton);
            LoadFaxSenders();
        }

        private void FaxInbutton_Click(object sender, EventArgs e)
        {
            ShowPanel(FaxInpanel, FaxInbutton);
            // The direction strings "inbound" and "outbound" are the same ones the search timers
            // pass.
            LoadFaxReport("inbound");
        }

        private void FaxOutbutton_Click(object sender, EventArgs e)
        {
            ShowPanel(FaxOutpanel, FaxOutbutton);
            LoadFaxReport("outbound");
        }

        #endregion

        #region View menu

        /// <summary>
        /// "softphoneim" shows the softphone and the IM parts, "im" only IM, "softphone" only the
        /// softphone; the choice is kept in the settings (viewtype).
        /// </summary>
        private void SetView(string view)
        {
            // Only the exact strings "im" and "softphone" hide a part. "im" gives soft=false and
            // im=true, while "softphoneim" or any other string gives true for both.
            bool soft = !view.Equals("im");
            bool im = !view.Equals("softphone");
            panel1.Visible = soft;
            mainbarpanel.Visible = soft;
            userpanel.Visible = im;
            IMbutton.Visible = im;
            // The marked button tells the panel shown (Visible reads false before the window shows).
            if (!im && IMbutton.BackColor == SystemColors.ControlLightLight)
            {
                // With IM hidden, a marked IM button means the IM panel was current, so the
                // phonebook takes its place.
                ShowPanel(Phonebookpanel, Phonebookbutton);
            }
            else if (!soft)
            {
                // With the softphone hidden, the IM panel is always the one shown.
                ShowPanel(Impanel, IMbutton);
            }
            viewSoftIMtoolStripMenuItem.Checked = soft && im;
            viewIMtoolStripMenuItem.Checked = !soft;
            viewSofttoolStripMenuItem.Checked = !im;
            // A string that hides nothing is saved as "softphoneim", so the setting only ever
            // holds one of the three known values.
            Settings.Instance.ViewType = soft && im ? "softphoneim" : view;
            // The settings are written on every change, not only when the window closes.
            Settings.Instance.Save();
        }

        private void viewSoftIMtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetView("softphoneim");
        }

        private void viewIMtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetView("im");
        }

        private void viewSofttoolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetView("softphone");
        }

        #endregion

        #region Calls

        private void callbutton_Click(object sender, EventArgs e)
        {
            // The address is passed exactly as typed; StartCall gets the media type "audio", and
            // the video button passes "video".
            StartCall(AddresstextBox.Text, "audio");
        }

        private void videoCallbutton_Click(object sender, EventArgs e)
        {
            StartCall(AddresstextBox.Text, "video");
        }

        #endregion

        #region Recipients of faxes and SMS

        /// <summary>
        /// Adds prefix + the number typed in the box as a recipient row; a number that is not all
        /// digits is refused with the message of errorKey.
        /// </summary>
        private void AddRecipient(string prefix, TextBox numberBox, DataGridView grid, string errorKey)
        {
            // Trimming comes before the check, so spaces typed around the number do not cause a
            // refusal.
            string number = numberBox.Text.Trim();
            if (!Regexpr.IsNumber(number))
            {
                MessageBox.Show(resMan.GetString(errorKey), "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The row is (name, number) with an empty name. The prefix is trimmed separately, so a
            // prefix "00 " and a number " 123 " give "00123".
            grid.Rows.Add("", prefix.Trim() + number);
            // The box is cleared only on success; a refused entry stays for correction.
            numberBox.Text = "";
        }

        /// <summary>
        /// Looks the text up in the phonebook and offers, under the button, the numbers whose type
        /// contains numberType ("Fax", "Mobile"); the chosen one becomes a recipient row.
        /// </summary>
        private void ShowContactNumbers(Control button, string search, string numberType, DataGridView grid)
        {
            this.Cursor = Cursors.WaitCursor;
            // The cursor is set back before the result is checked. A null list ends here without a
            // menu.
            List<Contacts> contacts = LoadContactsGrid(search, true);
            this.Cursor = Cursors.Arrow;
            if (contacts == null)
            {
                return;
            }
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (Contacts contact in contacts)
            {
                // This is a case-sensitive substring test, so "Mobile" matches any number type
                // that contains it.
                if (!contact.NumberType.Contains(numberType))
                {
                    continue;
                }
                // Each menu item's handler captures its own local copy of the contact, so it adds
                // the contact it was built for.
                Contacts found = contact;
                menu.Items.Add(contact.NameAndCompany + "  " + contact.NumberType, null,
                    delegate { grid.Rows.Add(found.NameAndCompany, found.Number); });
            }
            // The point (0, button.Height) puts the menu just below the button's lower edge.
            menu.Show(button, new Point(0, button.Height));
        }

        private void RemoveRecipient(DataGridView grid, DataGridViewCellEventArgs e, string cancelColumn)
        {
            // Row index -1 is the header row. The column is found by name, so it works wherever
            // the cancel column sits.
            if (e.RowIndex >= 0 && grid.Columns[e.ColumnIndex].Name.Equals(cancelColumn))
            {
                grid.Rows.RemoveAt(e.RowIndex);
            }
        }

        #endregion

        #region SMS

        private static string SmsUrl(string method)
        {
            return "http://" + Settings.Instance.IP + "/jsondata/extjs/smsHandler/" + method;
        }

        /// <summary>Reads the user's GSM devices (SIMs) from the PBX: id and name.</summary>
        private void backgroundWorkerLoadSim_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on the worker thread and does not touch controls. A network or JSON
            // failure ends up in e.Error of the completed handler.
            NameValueCollection param = new NameValueCollection();
            param.Add("token", GetUserToken());
            List<KeyValuePair<string, string>> sims = new List<KeyValuePair<string, string>>();
            foreach (JToken device in JArray.Parse(Request.getJsonData(Request.CallWebMethod(SmsUrl("get_gsm_devices"), param))))
            {
                // Each array element is expected to have "id" and "name"; the id is what the send
                // call uses.
                sims.Add(new KeyValuePair<string, string>((string)device["id"], (string)device["name"]));
            }
            // The list is handed to backgroundWorkerLoadSim_RunWorkerCompleted, which runs on the
            // window's thread.
            e.Result = sims;
        }

        private void backgroundWorkerLoadSim_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // A failed load is only logged, so the SIM list stays as it was.
                LOG.Error(e.Error.Message, e.Error);
                return;
            }
            // The list shows each pair's Value (the name), while smsSendbutton_Click sends its Key
            // (the id).
            SimcomboBox.DisplayMember = "Value";
            foreach (KeyValuePair<string, string> sim in (List<KeyValuePair<string, string>>)e.Result)
            {
                SimcomboBox.Items.Add(sim);
            }
            if (SimcomboBox.Items.Count > 0)
            {
                // The first SIM is preselected so that a send works without a choice.
                SimcomboBox.SelectedIndex = 0;
            }
        }

        private void addSmsRecipientbutton_Click(object sender, EventArgs e)
        {
            AddRecipient(prefixtextBox.Text, smsnumbertextBox, SmsRecipientsdataGridView, "AddNumber");
        }

        private void searchSmsRecipientsButton_Click(object sender, EventArgs e)
        {
            ShowContactNumbers(searchSmsRecipientsButton, smsnumbertextBox.Text.Trim(), "Mobile", SmsRecipientsdataGridView);
        }

        private void SmsRecipientsdataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            RemoveRecipient(SmsRecipientsdataGridView, e, "Cancel");
        }

        private void smsBodytextBox_TextChanged(object sender, EventArgs e)
        {
            // Every character counts, spaces and line breaks included; nothing here limits the
            // length.
            numofcharslabel.Text = smsBodytextBox.Text.Length.ToString();
        }

        /// <summary>
        /// Sends the text to every recipient row through the chosen SIM. Without a SIM, without
        /// recipients or without text nothing is sent.
        /// </summary>
        private void smsSendbutton_Click(object sender, EventArgs e)
        {
            // The checks run in order and the first failing one stops the send: SIM, then
            // recipients, then text.
            if (SimcomboBox.SelectedItem == null)
            {
                MessageBox.Show(resMan.GetString("No_Gsm"), "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (SmsRecipientsdataGridView.Rows.Count == 0)
            {
                MessageBox.Show(resMan.GetString("AddNumber"), "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A text of only spaces is refused, but the text that is sent is not trimmed.
            if (smsBodytextBox.Text.Trim() == "")
            {
                smsBodytextBox.Focus();
                return;
            }
            List<string> numbers = new List<string>();
            foreach (DataGridViewRow row in SmsRecipientsdataGridView.Rows)
            {
                // The number comes from the "SmsNumber" column, which AddRecipient or the contact
                // menu filled.
                numbers.Add(row.Cells["SmsNumber"].Value.ToString());
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                NameValueCollection param = new NameValueCollection();
                param.Add("token", GetUserToken());
                param.Add("device", ((KeyValuePair<string, string>)SimcomboBox.SelectedItem).Key);
                // All recipients go in one request as a comma-joined list, such as "123,456".
                param.Add("recipients", String.Join(",", numbers));
                param.Add("text", smsBodytextBox.Text);
                GenericResponse resp = Request.getGenericResponse(Request.CallWebMethod(SmsUrl("send"), param));
                // The cursor is reset before any message box, so the box does not appear under a
                // wait cursor.
                this.Cursor = Cursors.Arrow;
                // The rows and text are cleared only after a success, so a failed send can be
                // retried as it is.
                if (resp.success)
                {
                    MessageBox.Show(resMan.GetString("SmsSent"), "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    SmsRecipientsdataGridView.Rows.Clear();
                    smsBodytextBox.Text = "";
                }
                else if (resp.message != null && resp.message.Contains("Unallowed function for user"))
                {
                    MessageBox.Show(resMan.GetString("SmsNoPermission"), "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Any other refusal shows the server's own message.
                    MessageBox.Show(resp.message, "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Reset here as well, because an exception skips the reset after the request.
                this.Cursor = Cursors.Arrow;
                LOG.Error(ex.Message, ex);
                MessageBox.Show("Error:" + ex.Message, "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Fax

        private void browsebutton_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Only the chosen path is kept, in the text box.
                faxpathfiletextBox.Text = openFileDialog.FileName;
            }
        }

        private void addfaxnumberbutton_Click(object sender, EventArgs e)
        {
            // Fax numbers get no prefix, so they are stored as typed, trimmed.
            AddRecipient("", faxNumbertextBox, FaxRecipientsdataGridView, "FaxNumberNotValid");
        }

        private void searchfaxnumbersbutton_Click(object sender, EventArgs e)
        {
            ShowContactNumbers(searchfaxnumbersbutton, faxNumbertextBox.Text.Trim(), "Fax", FaxRecipientsdataGridView);
        }

        /// <summary>The user's fax numbers, offered as senders.</summary>
        private void backgroundWorkerLoadFaxSender_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs off the window's thread. The completed handler casts the result to
            // List<TFaxnumber>.
            e.Result = new FaxnumberService(Settings.Instance.IP).get_numbers_for_user(GetUserToken());
        }

        private void backgroundWorkerLoadFaxSender_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // A failed load is only logged and the sender list stays unchanged.
                LOG.Error(e.Error.Message, e.Error);
                return;
            }
            foreach (TFaxnumber faxnumber in (List<TFaxnumber>)e.Result)
            {
                // Only the number is listed, so the sender is picked by its number text.
                FaxSenderscomboBox.Items.Add(faxnumber.Number);
            }
            if (FaxSenderscomboBox.Items.Count > 0)
            {
                // The first sender is preselected when there is one.
                FaxSenderscomboBox.SelectedIndex = 0;
            }
        }

        private void searchFaxIntextBox_TextChanged(object sender, EventArgs e)
        {
            // The reset button appears only while there is search text. The search itself waits
            // for the timer's tick instead of running on every keystroke.
            resetSearchFaxInButton.Visible = searchFaxIntextBox.Text != "";
            timerSearchFax.Start();
        }

        private void searchFaxOuttextBox_TextChanged(object sender, EventArgs e)
        {
            resetSearchFaxOutbutton.Visible = searchFaxOuttextBox.Text != "";
            timerSearchFaxOut.Start();
        }

        private void timerSearchFax_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each started timer fire once, per typing pause.
            timerSearchFax.Stop();
            LoadFaxReport("inbound");
        }

        private void timerSearchFaxOut_Tick(object sender, EventArgs e)
        {
            timerSearchFaxOut.Stop();
            LoadFaxReport("outbound");
        }

        private void resetSearchFaxInButton_Click(object sender, EventArgs e)
        {
            // Clearing the box raises TextChanged, which hides the reset button and reloads the
            // report without a filter.
            searchFaxIntextBox.Text = "";
        }

        private void resetSearchFaxOutbutton_Click(object sender, EventArgs e)
        {
            searchFaxOuttextBox.Text = "";
        }

        /// <summary>
        /// The preview column: fetches the fax's document from the PBX into the temporary folder
        /// and opens it with the program the system has for it.
        /// </summary>
        private void ShowFaxDocument(DataGridView grid, DataGridViewCellEventArgs e, string previewColumn)
        {
            // Clicks on the header row or on any other column are ignored.
            if (e.RowIndex < 0 || !grid.Columns[e.ColumnIndex].Name.Equals(previewColumn))
            {
                return;
            }
            // The grid is bound to Fax objects, so the clicked row's item is the fax.
            Fax fax = (Fax)grid.Rows[e.RowIndex].DataBoundItem;
            // GetFileName drops any folders from the server's document name, so the file always
            // goes into the temporary folder. A null name becomes "".
            string name = Path.GetFileName(fax.DocumentName ?? "");
            // For example, a fax with no document name and Id "42" is saved as 42.pdf in the
            // temporary folder.
            string file = Path.Combine(Path.GetTempPath(), name != "" ? name : fax.Id + ".pdf");
            try
            {
                NameValueCollection param = new NameValueCollection();
                param.Add("token", GetUserToken());
                param.Add("id", fax.Id);
                using (WebClient client = new WebClient())
                    File.WriteAllBytes(file, client.UploadValues("http://" + Settings.Instance.IP + "/jsondata/extjs/registryHandler/get_fax_document", param));
            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
                MessageBox.Show(resMan.GetString("FaxDocNotExist"), "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // A failed download returns here, so nothing is opened.
                return;
            }
            try
            {
                Process.Start(new ProcessStartInfo(file));
            }
            catch (Exception ex)
            {
                // No program opens the document here: tell where it was saved.
                LOG.Error(ex.Message, ex);
                MessageBox.Show(file + "\n" + ex.Message, "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void FdrOutbounddataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Each grid has its own preview column name: "pdf" for sent faxes and "pdfIn" for
            // received ones.
            ShowFaxDocument(FdrOutbounddataGridView, e, "pdf");
        }

        private void FdrInbounddataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowFaxDocument(FdrInbounddataGridView, e, "pdfIn");
        }

        /// <summary>The received faxes' icons and tooltips, as FdrOutbounddataGridView_CellFormatting gives the sent ones.</summary>
        private void FdrInbounddataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string column = FdrInbounddataGridView.Columns[e.ColumnIndex].Name;
            DataGridViewCell cell = FdrInbounddataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (column.Equals("EsitoImageIn"))
            {
                // The icon is taken from the hidden outcome cell "EsitoIn" of the same row.
                object esito = FdrInbounddataGridView.Rows[e.RowIndex].Cells["EsitoIn"].Value;
                // A null outcome counts as not received. For example, null gives Doc_Error and the
                // "FaxReportNotReceived" tooltip.
                bool received = esito != null && (bool)esito;
                // Only the displayed value becomes an image; the bound data does not change.
                e.Value = received ? Properties.Resources.Doc_Ok : Properties.Resources.Doc_Error;
                cell.ToolTipText = resMan.GetString(received ? "FaxReportReceived" : "FaxReportNotReceived");
            }
            else if (column.Equals("pdfIn"))
            {
                cell.ToolTipText = resMan.GetString("FaxPreview");
            }
        }

        #endregion

        #region IM

        private void loginIMbutton_Click(object sender, EventArgs e)
        {
            // Clearing the flag marks this as a manual login, so XmppCon_OnAuthError shows its
            // message.
            autoImReconnectionState = false;
            ConnectIM();
        }

        /// <summary>A logout asked by the user: no reconnection follows.</summary>
        private void logoutIMbutton_Click(object sender, EventArgs e)
        {
            // This is cleared before closing, so XmppCon_OnClose does not start
            // timerImReconnection.
            ImLastStateConnected = false;
            XmppCon.Close();
            // The handler is called directly so the IM controls go back to the logged-out state at
            // once.
            XmppCon_OnClose(XmppCon);
            CloseChatWindows();
        }

        /// <summary>
        /// The chat connection ended: the IM controls go back to the logged-out state. When it was
        /// not the user's logout, timerImReconnection tries again, unless the licence check has
        /// locked the window (Licensenotvalid disables userpanel).
        /// </summary>
        private void XmppCon_OnClose(object sender)
        {
            // Chat callbacks can come on another thread. They are queued onto the window's thread,
            // and skipped once the window is disposed, so everything below runs only on the
            // window's thread.
            if (this.InvokeRequired)
            {
                if (!this.IsDisposed)
                {
                    this.BeginInvoke(new ObjectHandler(XmppCon_OnClose), new object[] { sender });
                }
                return;
            }
            this.Cursor = Cursors.Arrow;
            // The automatic away timer stops, so no status change is tried while logged out.
            InactivityTimer.Stop();
            timerCheckCalendar.Stop();
            timerCheckPhoneStatus.Stop();
            loginIMButton.Enabled = true;
            logoutIMbutton.Enabled = false;
            addUserRosterbutton.Enabled = false;
            addGroupbutton.Enabled = false;
            setStatusbutton.Enabled = false;
            AvatarpictureBox.Enabled = false;
            // With the list empty, InactivityTimer_Tick and DndcheckBox_CheckedChanged do nothing,
            // since both need at least five items.
            StatusIMcomboBoxI.Items.Clear();
            // The label gets back its designer text from the form's resources.
            ImUserLabel.Text = new ComponentResourceManager(typeof(SIPPhoneForm)).GetString("ImUserLabel.Text");
            autoAwayIndex = 0;
            updateAppStatus();
            // A reconnection starts only after a loss the user did not ask for, and only while the
            // IM panel is enabled.
            if (ImLastStateConnected && userpanel.Enabled)
            {
                timerImReconnection.Start();
            }
        }

        /// <summary>
        /// The chat server refused the login (a wrong Jabber password), told as ConnectIM tells a
        /// connection error; the connection then closes.
        /// </summary>
        private void XmppCon_OnAuthError(object sender, agsXMPP.Xml.Dom.Element e)
        {
            if (this.InvokeRequired)
            {
                if (!this.IsDisposed)
                {
                    this.BeginInvoke(new XmppElementHandler(XmppCon_OnAuthError), new object[] { sender, e });
                }
                return;
            }
            // Only a manual login shows this message; automatic reconnection attempts stay silent.
            if (!autoImReconnectionState)
            {
                MessageBox.Show(resMan.GetString("IMAuthLoginError"), "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void timerImReconnection_Tick(object sender, EventArgs e)
        {
            timerImReconnection.Stop();
            // The loop ends, without a restart, once logged in, after a user logout, or when the
            // panel is disabled.
            if (XmppCon.Authenticated || !ImLastStateConnected || !userpanel.Enabled)
            {
                return;
            }
            // This marks the attempt as automatic, so an authentication error shows no message.
            autoImReconnectionState = true;
            ConnectIM();
            // The restart repeats the attempt every interval until one of the conditions above
            // holds.
            timerImReconnection.Start();
        }

        // The status file keeps the standard statuses under their English names (the list shows
        // them translated, in this order) and the user's own ones under their names.
        private string StatusName()
        {
            // This order matches the list indexes 0 to 4; index 4, "Dnd", is also used by the
            // do-not-disturb checkbox.
            string[] standard = { "Online", "Away", "ExtendedAway", "FreeToChat", "Dnd" };
            int index = StatusIMcomboBoxI.SelectedIndex;
            // For example, index 1 gives "Away" in any language, while a user status at index 6
            // gives its shown text.
            return index >= 0 && index < standard.Length ? standard[index] : StatusIMcomboBoxI.Text;
        }

        /// <summary>A chosen status is sent with the message kept for it.</summary>
        private void StatusIMcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is sent while no image item is selected, for example after the list is
            // cleared and SelectedItem is null.
            if (!(StatusIMcomboBoxI.SelectedItem is ComboBoxImgItem))
            {
                return;
            }
            // This keeps the checkbox in step with the list; the checkbox handler then writes back
            // only the same index or nothing.
            DndcheckBox.Checked = StatusIMcomboBoxI.SelectedIndex == 4;
            // The message kept for this status is read by its file name from StatusName, not by
            // its translated text.
            updateMyPresence(StatusIMcomboBoxI.Text, ReadStatusMessage(customStatusFile, StatusName()).Message);
        }

        private void StatusIMcomboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // The choice is handled once, in StatusIMcomboBox_SelectedIndexChanged.
        }

        /// <summary>
        /// The first click opens the (read-only) status message box for typing; the next keeps
        /// the typed message for the current status and sends it.
        /// </summary>
        private void setStatusbutton_Click(object sender, EventArgs e)
        {
            if (!(StatusIMcomboBoxI.SelectedItem is ComboBoxImgItem))
            {
                return;
            }
            // Each click flips the box, so odd clicks open it for typing and even clicks save and
            // send.
            statusmessagetextBox.ReadOnly = !statusmessagetextBox.ReadOnly;
            if (!statusmessagetextBox.ReadOnly)
            {
                statusmessagetextBox.Focus();
                return;
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, the loader does not fetch external references named in the
                // file.
                doc.XmlResolver = null;
                doc.Load(customStatusFile);
                XmlElement status = null;
                // If a name appears twice, the last matching element is the one updated.
                foreach (XmlElement element in doc.SelectNodes("statuses/status"))
                {
                    if (element.GetAttribute("name").Equals(StatusName()))
                    {
                        status = element;
                    }
                }
                if (status == null)
                {
                    status = doc.CreateElement("status");
                    status.SetAttribute("name", StatusName());
                    // A status with no kept message gets a new element under the root element.
                    doc.DocumentElement.AppendChild(status);
                }
                status.InnerText = statusmessagetextBox.Text;
                // A failure to read or write is only logged; the presence is still sent below.
                doc.Save(customStatusFile);
            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
            }
            updateMyPresence(StatusIMcomboBoxI.Text, statusmessagetextBox.Text);
        }

        /// <summary>Do not disturb, and back to online, through the status list.</summary>
        private void DndcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // This needs the "Dnd" item at index 4. Unchecking returns to online only from Dnd, so
            // Away stays when the box is cleared.
            if (StatusIMcomboBoxI.Items.Count > 4 && (DndcheckBox.Checked || StatusIMcomboBoxI.SelectedIndex == 4))
            {
                StatusIMcomboBoxI.SelectedIndex = DndcheckBox.Checked ? 4 : 0;
            }
        }

        private static double Minutes(string value)
        {
            double minutes;
            // Text that does not parse gives Double.MaxValue, so that step is never reached. For
            // example, "10" waits 10 minutes and "abc" never fires.
            return Double.TryParse(value, out minutes) ? minutes : Double.MaxValue;
        }

        /// <summary>
        /// Automatic away: after the idle minutes of the settings an online user becomes away,
        /// then extended away; on the next input the status that this timer set goes back to
        /// online. A status the user chose stays.
        /// </summary>
        private void InactivityTimer_Tick(object sender, EventArgs e)
        {
            // Fewer than five items means the list is not filled, as when logged out.
            if (StatusIMcomboBoxI.Items.Count < 5)
            {
                return;
            }
            double idle = _inactiveTimeRetriever.GetInactiveTime().TotalMinutes;
            int index = 0;
            // Extended away is tested first, so the longer wait wins. With away at 5 and extended
            // at 15, 20 idle minutes give 2, 7 give 1 and 3 give 0.
            if (Settings.Instance.AutoExtentedAwayStatus && idle >= Minutes(Settings.Instance.AutoExtendedAwayTime))
            {
                index = 2;
            }
            else if (Settings.Instance.AutoAwayStatus && idle >= Minutes(Settings.Instance.AutoAwayTime))
            {
                index = 1;
            }
            int current = StatusIMcomboBoxI.SelectedIndex;
            // The status changes only from online or from the status this timer set, so a status
            // the user picked stays.
            if (index > 0 && (current == 0 || current == autoAwayIndex))
            {
                autoAwayIndex = index;
                // Setting the index raises StatusIMcomboBox_SelectedIndexChanged, which sends the
                // presence.
                StatusIMcomboBoxI.SelectedIndex = index;
            }
            else if (index == 0 && autoAwayIndex > 0)
            {
                // Online comes back only if the timer's status is still selected; either way the
                // timer forgets it.
                if (current == autoAwayIndex)
                {
                    StatusIMcomboBoxI.SelectedIndex = 0;
                }
                autoAwayIndex = 0;
            }
        }

        /// <summary>A one-line text asked in a small dialog; null when cancelled or empty.</summary>
        private string AskText(string title)
        {
            using (Form dialog = new Form())
            {
                TextBox box = new TextBox { Left = 8, Top = 8, Width = 220 };
                // The OK button's DialogResult closes the dialog with OK. AcceptButton makes Enter
                // do the same, while closing the window gives Cancel.
                Button ok = new Button { Text = "OK", Left = 236, Top = 6, Width = 50, DialogResult = DialogResult.OK };
                dialog.Text = title;
                dialog.ClientSize = new Size(294, 36);
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.Controls.AddRange(new Control[] { box, ok });
                dialog.AcceptButton = ok;
                // Text of only spaces counts as empty and gives null.
                return dialog.ShowDialog(this) == DialogResult.OK && box.Text.Trim() != "" ? box.Text.Trim() : null;
            }
        }

        /// <summary>Adds a contact (its JID) to the roster and asks for its presence.</summary>
        private void addUserRosterbutton_Click(object sender, EventArgs e)
        {
            string jid = AskText("Jabber ID");
            if (jid == null)
            {
                return;
            }
            // The roster item is added with no name and no groups; the typed text is parsed as a
            // Jid each time.
            XmppCon.RosterManager.AddRosterItem(new Jid(jid), null, null);
            // The subscription asks the contact for its presence, so its status can show.
            XmppCon.PresenceManager.Subscribe(new Jid(jid));
        }

        private void addGroupbutton_Click(object sender, EventArgs e)
        {
            string group = AskText("Group");
            if (group != null)
            {
                AddNewGroup(group);
            }
        }

        /// <summary>Finds the extensions of the roster users (a List&lt;string&gt; of user names).</summary>
        private void backgroundWorkerLoadRosterUsersExtens_DoWork(object sender, DoWorkEventArgs e)
        {
            // The caller must pass a List<string> as the worker argument; any other type fails the
            // cast and lands in e.Error.
            foreach (string username in (List<string>)e.Argument)
            {
                // Users are looked up one after another on the worker thread.
                getExtenFromUser(username);
            }
        }

        private void backgroundWorkerLoadRosterUsersExtens_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                LOG.Error(e.Error.Message, e.Error);
            }
        }

        /// <summary>
        /// Finds the extensions of all the PBX's users, so that calls can be matched to chat
        /// contacts. Only the Ydin PBX lists its users; on "5" the roster users are looked up one
        /// by one (LoadRosterUsersExten).
        /// </summary>
        private void backgroundWorkerLoadPbxUsers_DoWork(object sender, DoWorkEventArgs e)
        {
            // For any other value this does nothing and completes without error.
            if (!Settings.Instance.OrchestraVS.Equals("6"))
            {
                return;
            }
            foreach (TUser user in new UserService(Settings.Instance.IP).unprivileged_read(GetUserToken(), "", "1", "200", "0"))
            {
                // The users this call returns are looked up one after another, like the roster
                // users.
                getExtenFromUser(user.Username);
            }
        }

        private void backgroundWorkerLoadPbxUsers_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                LOG.Error(e.Error.Message, e.Error);
            }
        }

        #endregion

        #region Roster menu

        private RosterItem SelectedRosterItem()
        {
            RosterNode node = rosterControl.SelectedItem();
            // No selected node gives null, which the menu handlers below treat as nothing to do.
            return node == null ? null : node.RosterItem;
        }

        // The name the roster shows: the roster name, or the bare JID of an item without one.
        private static string RosterName(RosterItem item)
        {
            // For example, an item with no name and the JID "user@host/phone" shows as
            // "user@host".
            return String.IsNullOrEmpty(item.Name) ? item.Jid.Bare : item.Name;
        }

        private void chattoolStripMenuItem_Click(object sender, EventArgs e)
        {
            RosterNode node = rosterControl.SelectedItem();
            if (node != null)
            {
                // The node's current presence is passed along with the JID and the shown name.
                OpenChatWindow(node.RosterItem.Jid, RosterName(node.RosterItem), node.Presence);
            }
        }

        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RosterItem item = SelectedRosterItem();
            if (item != null)
            {
                // Only the item's first group is passed, or "" when it has none.
                OpenRenameItemWindows(item.Name, item.Jid, item.GetGroups().Count > 0 ? item.GetGroups()[0].Name : "");
            }
            else if (rosterControl.SelectedNode != null)   // a group
            {
                // A selected node with no roster item is taken as a group, and its text is the
                // group name.
                OpenRenameGroup(rosterControl.SelectedNode.Text, null, null);
            }
        }

        private void moveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RosterItem item = SelectedRosterItem();
            // The group is asked only when an item is selected; a cancel gives null and nothing
            // moves.
            string group = item == null ? null : AskText("Group");
            if (group != null)
            {
                UpdateItemGroup(item.Jid, item.Name, group);
            }
        }

        private void deletetoolStripMenuItem_Click(object sender, EventArgs e)
        {
            RosterItem item = SelectedRosterItem();
            if (item != null)
            {
                RemoveItem(item.Jid);
            }
        }

        private void historyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RosterItem item = SelectedRosterItem();
            if (item != null)
            {
                OpenChatHistoryWindow(item.Jid, RosterName(item));
            }
        }

        #endregion

        #region Text box menu

        private void cut_Click(object sender, EventArgs e)
        {
            // SourceControl is the control that opened the menu; any other kind of control does
            // nothing.
            TextBoxBase box = TextBoxContextMenu.SourceControl as TextBoxBase;
            if (box != null)
            {
                box.Cut();
            }
        }

        private void copy_Click(object sender, EventArgs e)
        {
            TextBoxBase box = TextBoxContextMenu.SourceControl as TextBoxBase;
            if (box != null)
            {
                box.Copy();
            }
        }

        private void paste_Click(object sender, EventArgs e)
        {
            TextBoxBase box = TextBoxContextMenu.SourceControl as TextBoxBase;
            if (box != null)
            {
                box.Paste();
            }
        }

        #endregion

        #region Updates

        /// <summary>
        /// Checks again a few seconds after the start, unless the check started by the Load
        /// handler is still running or has already offered an update.
        /// </summary>
        private void timerCheckUpdates_Tick(object sender, EventArgs e)
        {
            timerCheckUpdates.Stop();
            // IsBusy avoids calling RunWorkerAsync on a running worker, which would throw
            // InvalidOperationException.
            if (!backgroundWorkerCheckUpdate.IsBusy)
            {
                backgroundWorkerCheckUpdate.RunWorkerAsync();
            }
        }

        /// <summary>The check without messages (checkUpdate()), off the window's thread.</summary>
        private void backgroundWorkerCheckUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = checkUpdate();
        }

        private void backgroundWorkerCheckUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An error, or a null result, counts as no update.
            UpdateInfo updateInfo = e.Error == null ? (UpdateInfo)e.Result : null;
            if (updateInfo != null && updateInfo.UpdateAvailable)
            {
                // This stops a pending timed check, so the offer is not made twice.
                timerCheckUpdates.Stop();
                UpdateForm updateForm = new UpdateForm(updateInfo.UrlDownload, updateInfo.Version, true);
                updateForm.Show();
            }
        }

        #endregion

        #region Window

        /// <summary>
        /// Back from minimized with missed calls pending: SIPPhoneForm_Activated came while the
        /// window was still minimized and skipped them, so timerViewMissedCall shows them.
        /// </summary>
        private void SIPPhoneForm_SizeChanged(object sender, EventArgs e)
        {
            // The notify icon's Tag text carries the "missedcall" mark, and it only counts when
            // the window is not minimized.
            if (WindowState != FormWindowState.Minimized && phonenotifyIcon.Tag != null && phonenotifyIcon.Tag.ToString().Contains("missedcall"))
            {
                // The work is left to the timer's tick.
                timerViewMissedCall.Start();
            }
        }

        private void timerViewMissedCall_Tick(object sender, EventArgs e)
        {
            timerViewMissedCall.Stop();
            // The history panel is shown only while navigation is enabled, but the missed calls
            // are always passed to SIPPhoneForm_Activated.
            if (Navigationpanel.Enabled)
            {
                ShowPanel(Historypanel, Historybutton);
            }
            // The timer is passed as the sender, as the Activated handler takes any sender.
            SIPPhoneForm_Activated(sender, e);
        }

        private void SIPPhoneForm_Enter(object sender, EventArgs e)
        {
            // When the window gets focus, typing goes straight to the address box.
            this.AddresstextBox.Focus();
        }

        /// <summary>
        /// This handler and the Paint handlers below draw and do nothing, so the controls keep
        /// their default look.
        /// </summary>
        private void IMelementHost_ChildChanged(object sender, System.Windows.Forms.Integration.ChildChangedEventArgs e)
        {
        }

        private void Impanel_Paint(object sender, PaintEventArgs e)
        {
        }

        private void userpanel_Paint(object sender, PaintEventArgs e)
        {
        }

        private void Historypanel_Paint(object sender, PaintEventArgs e)
        {
        }

        private void Phonebookpanel_Paint(object sender, PaintEventArgs e)
        {
        }

        private void mainbarpanel_Paint(object sender, PaintEventArgs e)
        {
        }

        private void panelBottom_Paint(object sender, PaintEventArgs e)
        {
        }

        private void FaxInpanel_Paint(object sender, PaintEventArgs e)
        {
        }

        private void FaxOutpanel_Paint(object sender, PaintEventArgs e)
        {
        }

        private void FaxSendpanel_Paint(object sender, PaintEventArgs e)
        {
        }

        #endregion
    }
}
