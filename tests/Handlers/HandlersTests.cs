/*
 * Exercises the main window's private handlers one at a time against an in-process PBX; the window
 * is created but never shown, so no login dialog runs. Each test reaches fields and handlers by
 * reflection, sets up input as a user would by typing in boxes or picking combo items, and calls a
 * handler. It then pumps the message loop until the result shows in bound lists, controls or the
 * PBX data. A timer started in the constructor closes every modal window except the main one and
 * counts it in messageBoxes, which is how tests see that the app told the user something. Dispose
 * waits for the window's workers before disposing it, restores the update server address and
 * removes the temporary folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace IxveLix.Tests
{
    /// <summary>
    /// The designer-wired handlers of SIPPhoneForm.PanelHandlers.cs on the real main window ("6", Ydin API),
    /// against an in-process PBX replacement. The window is not shown, so no login runs.
    /// </summary>
    [Collection("MainWindow")]
    public class HandlersTests : IDisposable
    {
        private readonly PbxServer.Server pbx = new PbxServer.Server();
        private readonly string home = Path.Combine(Path.GetTempPath(), "ixvelix-handlers-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The PBX address with its port, kept for the login and update-check tests.
        /// </summary>
        private readonly string ip;
        private readonly SIPPhoneForm form;
        /// <summary>
        /// Counts the modal windows the closer has shut; tests compare it with the number of
        /// messages they expect.
        /// </summary>
        private int messageBoxes;
        /// <summary>
        /// Ticks on the UI thread every 100 ms, so it also fires while a handler is blocked in a
        /// modal message box.
        /// </summary>
        private readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };

        public HandlersTests()
        {
            int port = PbxFixture.FreePort();
            pbx.Start(port);
            ip = "127.0.0.1:" + port;

            Settings.Folder = home;
            Settings settings = Settings.Instance;
            settings.IP = ip;
            settings.Username = "mario";
            settings.Password = "mario123";
            settings.Domain = "localhost";
            settings.Language = "EN";
            settings.EnableSipAccount = false;
            settings.Save();
            form = new SIPPhoneForm(true);
            // As when it is shown, the window has its handle: the chat and SIP threads report through it.
            Assert.NotEqual(IntPtr.Zero, form.Handle);
            // A message box is counted and closed.
            closer.Tick += (s, e) =>
            {
                // The list is copied first because closing a window changes Application.OpenForms.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    if (open != form && open.Modal) { messageBoxes++; open.Close(); }
            };
            closer.Start();
        }

        public void Dispose()
        {
            closer.Dispose();
            AppStartTests.WaitForWorkers(form);
            form.Dispose();
            UpdateWinApps.UpdateApps.ServerAddress = "127.0.0.1";   // its default
            pbx.Stop();
            Directory.Delete(home, true);
        }

        /// <summary>
        /// Reads a field declared on SIPPhoneForm; an unknown name makes GetField return null and
        /// the call throw.
        /// </summary>
        private T Get<T>(string name)
        {
            return (T)typeof(SIPPhoneForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// Writes a non-public field to set up state directly, e.g. that chat had been connected.
        /// </summary>
        private void Set(string name, object value)
        {
            typeof(SIPPhoneForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, value);
        }

        /// <summary>
        /// A handler with one parameter gets the form as its only argument; the others get (form,
        /// EventArgs.Empty).
        /// </summary>
        private void Handle(string handler)
        {
            MethodInfo method = typeof(SIPPhoneForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            method.Invoke(form, method.GetParameters().Length == 1 ? new object[] { form } : new object[] { form, EventArgs.Empty });
        }

        /// <summary>
        /// The same loop as FormsTests.Pump with the limit fixed at 8 seconds: DoEvents every 20
        /// ms, returning the last check of done.
        /// </summary>
        private static bool Until(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(8);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        [Fact]
        public void FaxOutSearchFiltersSentFaxesAndResetListsAllAgain()
        {
            BindingSource sent = Get<BindingSource>("faxOutboundBindingSource");
            Get<TextBox>("searchFaxOuttextBox").Text = "acme";   // the note of the offer sent to 0554444449
            // The filter applies after the text changes, so the count is polled rather than read
            // at once.
            Assert.True(Until(() => sent.Count == 1));
            Assert.Equal("0554444449", ((Fax)sent[0]).Recipient);
            // Reset lists both sent faxes again.
            Handle("resetSearchFaxOutbutton_Click");
            Assert.True(Until(() => sent.Count == 2));
        }

        [Fact]
        public void FaxButtonOffersTheUsersFaxNumbersAsSenders()
        {
            // The senders combo fills after the handler returns, so its two items are awaited,
            // then sorted so their order does not matter.
            Handle("Faxbutton_Click");
            ComboBox senders = Get<ComboBox>("FaxSenderscomboBox");
            Assert.True(Until(() => senders.Items.Count == 2));
            Assert.Equal(new object[] { "0551234567", "0559876543" }, senders.Items.Cast<object>().OrderBy(n => n));
        }

        [Fact]
        public void AccountCheckLogsInWithTheGivenAccount()
        {
            // A correct account returns a non-empty token; for a wrong password Assert.Throws
            // requires exactly System.Exception, since it does not accept subclasses.
            Assert.False(string.IsNullOrEmpty(form.GetUserToken("mario", "mario123", ip, false)));
            Assert.Throws<Exception>(() => form.GetUserToken("mario", "wrong", ip, false));
        }

        [Fact]
        public void FaxNotSentIsToldAndKeepsTheFormASentOneClearsIt()
        {
            DataGridView recipients = Get<DataGridView>("FaxRecipientsdataGridView");
            ComboBox senders = Get<ComboBox>("FaxSenderscomboBox");
            Handle("Faxbutton_Click");
            Assert.True(Until(() => senders.Items.Count > 0));
            // A sender, a document and one recipient are all set before sending; the recipient
            // reaches the grid through the add handler.
            senders.SelectedItem = "0551234567";
            string document = Path.Combine(home, "offer.pdf");
            File.WriteAllText(document, "%PDF-1.4 /Type /Page");
            Get<TextBox>("faxpathfiletextBox").Text = document;
            Get<TextBox>("faxNumbertextBox").Text = "0554444449";
            Handle("addfaxnumberbutton_Click");
            // "5": the fax drop (FTP) refuses a password that the PBX takes.
            Settings.Instance.OrchestraVS = "5";
            pbx.Data.Table("users").First(u => (string)u["username"] == "mario")["password"] = "not-the-ftp-one";
            Settings.Instance.Password = "not-the-ftp-one";
            Handle("FaxSendbutton_Click");
            // The failure is told in one message box, and the recipient stays in the grid.
            Assert.True(Until(() => messageBoxes == 1));
            Assert.Equal(1, recipients.Rows.Count);
            // Back on 6 the same form sends, which clears the recipient grid and the file path.
            Settings.Instance.OrchestraVS = "6";
            Handle("FaxSendbutton_Click");
            Assert.Equal(0, recipients.Rows.Count);
            Assert.Equal("", Get<TextBox>("faxpathfiletextBox").Text);
        }

        [Fact]
        public void UpdateCheckOffersTheNewerVersionOfTheEdition()
        {
            // The update check now asks the test PBX for the newest version.
            UpdateWinApps.UpdateApps.ServerAddress = ip;
            Handle("timerCheckUpdates_Tick");
            // No installed version: the PBX's IxveLixNG 2.1.0 is newer, so its form opens.
            Assert.True(Until(() => Application.OpenForms.OfType<UpdateForm>().Any()));
            UpdateForm update = Application.OpenForms.OfType<UpdateForm>().First();
            // The version text is looked for among the form's top-level controls only.
            Assert.Contains(update.Controls.Cast<Control>(), c => c.Text.Contains("2.1.0"));
            update.Close();
        }

        [Fact]
        public void InactivityGoesAwayAndBackButKeepsAChosenStatus()
        {
            ComboBox status = Get<ComboBox>("StatusIMcomboBoxI");
            // Added in the order the assertions rely on: 0 Online, 1 Away, 4 Dnd.
            foreach (string s in new[] { "Online", "Away", "ExtendedAway", "FreeToChat", "Dnd" })
                status.Items.Add(new ComboBoxImgItem(s, 0));
            status.SelectedIndex = 0;
            Settings.Instance.AutoAwayStatus = true;
            // With auto-away on and an idle time of 0, a single tick moves the status from Online
            // (0) to Away (1).
            Settings.Instance.AutoAwayTime = "0";
            Handle("InactivityTimer_Tick");
            Assert.Equal(1, status.SelectedIndex);
            // With auto-away off, the next tick returns to Online.
            Settings.Instance.AutoAwayStatus = false;
            Handle("InactivityTimer_Tick");
            Assert.Equal(0, status.SelectedIndex);
            // Do not disturb chosen by the user (the DND button) stays when idle.
            Get<CheckBox>("DndcheckBox").Checked = true;
            // Checking DND selects Dnd, index 4, at once.
            Assert.Equal(4, status.SelectedIndex);
            Settings.Instance.AutoAwayStatus = true;
            Handle("InactivityTimer_Tick");
            // With auto-away on again, a tick does not replace the chosen Dnd with Away.
            Assert.Equal(4, status.SelectedIndex);
        }

        [Fact]
        public void DroppedChatReconnectsOnlyAfterALoginAndNotWhenLicenceLocked()
        {
            System.Windows.Forms.Timer reconnect = Get<System.Windows.Forms.Timer>("timerImReconnection");
            // Marks the chat as having been connected before the close.
            Set("ImLastStateConnected", true);
            // A close after a connection starts the reconnection timer.
            Handle("XmppCon_OnClose");
            Assert.True(reconnect.Enabled);
            // Stopped so that the next close is judged on its own.
            reconnect.Stop();
            Get<Panel>("userpanel").Enabled = false;   // as Licensenotvalid leaves it
            Handle("XmppCon_OnClose");
            // With the user panel disabled, the same close leaves the timer off.
            Assert.False(reconnect.Enabled);
        }

        // The chat account mario@localhost on the prosody that CI starts.
        private static void ChatAccount(string password)
        {
            Settings s = Settings.Instance;
            s.JabberID = "mario@localhost";
            s.JabberPassword = password;
            s.JabberAutomaticHostPort = false;
            s.JabberHost = "127.0.0.1";
            s.JabberPort = "5222";
            // A resource of its own, handlers, so this session is told apart from other sessions
            // of the same account.
            s.JabberResource = "handlers";
        }

        [Fact]
        public void ChatLoginAndLogoutThroughTheButtons()
        {
            ChatAccount("mario123");
            agsXMPP.XmppClientConnection con = Get<agsXMPP.XmppClientConnection>("XmppCon");
            ComboBox status = Get<ComboBox>("StatusIMcomboBoxI");
            Label user = Get<Label>("ImUserLabel");
            Handle("loginIMbutton_Click");
            // Login counts as done once the window has recorded the connection and filled the
            // status combo.
            Assert.True(Until(() => Get<bool>("ImLastStateConnected") && status.Items.Count > 0));
            Assert.Equal("mario", user.Text);
            // Set opens the status message for typing; Set again sends it and keeps it.
            TextBox message = Get<TextBox>("statusmessagetextBox");
            Handle("setStatusbutton_Click");
            Assert.False(message.ReadOnly);
            message.Text = "at lunch";
            Handle("setStatusbutton_Click");
            Assert.True(message.ReadOnly);
            // The status text is both sent on the connection and written to the file that
            // customStatusFile names.
            Assert.Equal("at lunch", con.Status);
            Assert.Contains("at lunch", File.ReadAllText(Get<string>("customStatusFile")));
            Handle("logoutIMbutton_Click");
            // Logout is complete when the connection is no longer authenticated and the roster
            // worker has stopped.
            Assert.True(Until(() => !con.Authenticated && !Get<System.ComponentModel.BackgroundWorker>("backgroundWorkerLoadRosterUsersExtens").IsBusy));
            Assert.True(Get<Button>("loginIMButton").Enabled);
            // Logout empties the status combo, resets the user label and leaves the reconnection
            // timer off.
            Assert.Equal(0, status.Items.Count);
            Assert.Equal("IM: not connected", user.Text);
            Assert.False(Get<System.Windows.Forms.Timer>("timerImReconnection").Enabled);
        }

        [Fact]
        public void RefusedChatLoginIsTold()
        {
            ChatAccount("wrong123");
            Handle("loginIMbutton_Click");
            // The refusal is told in one message box, which the closer shuts; the login button
            // then comes back enabled.
            Assert.True(Until(() => messageBoxes == 1));
            Assert.True(Until(() => Get<Button>("loginIMButton").Enabled));
            Assert.Equal("IM: not connected", Get<Label>("ImUserLabel").Text);
        }

        [Fact]
        public void HistorySearchKeepsTheCallsOfTheNumberOrTheName()
        {
            BindingSource calls = Get<BindingSource>("callsBindingSource");
            // Part of a number, 3473, keeps the one matching call; a name keeps the calls of that
            // contact's number, here 0551111111.
            Get<TextBox>("cdrtextBox").Text = "3473";
            Assert.True(Until(() => calls.Count == 1));
            Assert.Equal("3473333333", ((Calls)calls[0]).Number);
            Get<TextBox>("cdrtextBox").Text = "esposito";
            Assert.True(Until(() => calls.Count == 1 && ((Calls)calls[0]).Number == "0551111111"));
        }

        [Fact]
        public void NameInTheAddressBoxOffersTheContactsNumbers()
        {
            // Typing a name opens the contacts grid; its private contacts list holds every number
            // of the matching contact.
            Get<TextBox>("AddresstextBox").Text = "Romano";
            Assert.True(Until(() => Application.OpenForms.OfType<ContactsGrid>().Any()));
            ContactsGrid found = Application.OpenForms.OfType<ContactsGrid>().First();
            List<Contacts> numbers = (List<Contacts>)typeof(ContactsGrid).GetField("contacts", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(found);
            found.Close();
            // Both numbers of the contact are offered, sorted before comparing.
            Assert.Equal(new[] { "0553333333", "3473333333" }, numbers.Select(c => c.Number).OrderBy(n => n));
        }

        [Fact]
        public void ColleaguesPhoneStatusReachesTheImPanel()
        {
            // The IM panel is a WPF control hosted in the window's ElementHost.
            WPF.Controls.IMControlPanel panel = (WPF.Controls.IMControlPanel)Get<System.Windows.Forms.Integration.ElementHost>("IMelementHost").Child;
            panel.AddRosterItem(new agsXMPP.protocol.iq.roster.RosterItem { Jid = new agsXMPP.Jid("luigi@localhost") });
            panel.AddRosterItem(new agsXMPP.protocol.iq.roster.RosterItem { Jid = new agsXMPP.Jid("anna@localhost") });
            // One tick fetches phone status from the PBX: luigi is expected to show busy and the
            // other contact offline.
            Handle("timerCheckPhoneStatus_Tick");
            Assert.True(Until(() => panel.GetRosterItem(new agsXMPP.Jid("luigi@localhost")).PhoneStatus == "busy"));
            Assert.Equal("offline", panel.GetRosterItem(new agsXMPP.Jid("anna@localhost")).PhoneStatus);
        }

        [Fact]
        public void ClockShowsTheTime()
        {
            Label clock = Get<Label>("TimeLabel");
            // Any text other than 00:00 shows the clock has been updated.
            Assert.True(Until(() => clock.Text != "00:00"));
        }

        [Fact]
        public void TitleBarMinimizesAndTextBoxesOfferCutCopyPaste()
        {
            Handle("buttonMinimize_Click");
            Assert.Equal(FormWindowState.Minimized, form.WindowState);
            ContextMenuStrip menu = Get<ContextMenuStrip>("TextBoxContextMenu");
            // These text boxes all share the one context menu.
            Assert.Same(menu, Get<TextBox>("AddresstextBox").ContextMenuStrip);
            Assert.Same(menu, Get<TextBox>("cdrtextBox").ContextMenuStrip);
            TextBox search = Get<TextBox>("contactSearchtextBox");
            Clipboard.SetText("Ricci");
            // A right click on the box (the message the window system sends) opens the menu on it.
            Message click = Message.Create(search.Handle, 0x007B /* WM_CONTEXTMENU */, search.Handle, new IntPtr(-1));
            // WndProc is protected, so it is invoked by reflection to deliver the message as the
            // window system would; an lParam of -1 is the Win32 value for a menu opened from the
            // keyboard.
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(search, new object[] { click });
            Assert.True(menu.Visible);
            // paste_Click pastes the clipboard text into the box the menu was opened on.
            Handle("paste_Click");
            menu.Close();
            Assert.Equal("Ricci", search.Text);
        }

        [Fact]
        public void PbxWebPageShowsTheUsersOwnRecordsAndRefusesAWrongPassword()   // needs stubs/PbxServer/https-cert.sh run
        {
            int port = PbxFixture.FreePort();
            // The same server also listens over HTTPS on a second free port, and the settings
            // switch to that address.
            pbx.StartHttps(port);
            Settings.Instance.IP = "127.0.0.1:" + port;
            // The password goes in the request body, whole, and never in the page's address.
            pbx.Data.Table("users").First(u => (string)u["username"] == "mario")["password"] = "m&rio+1";
            Settings.Instance.Password = "m&rio+1";
            Handle("voicemailToolStripMenuItem_Click");
            POForm page = Application.OpenForms.OfType<POForm>().Single();
            TextBox text = (TextBox)page.Controls.Find("textBoxPage", true)[0];
            // The page's private url must not contain the word password.
            Assert.DoesNotContain("password", (string)typeof(POForm).GetField("url", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page));
            Assert.Equal("Voicemail", page.Text);
            // The page shows this user's own records; if the wait fails, the page text is the
            // assert message.
            Assert.True(Until(() => text.Text.Contains("0551111111")), text.Text);
            Assert.DoesNotContain("0557777777", text.Text);   // luigi's
            page.Close();
            // With a wrong password the page shows Login failed instead of records.
            Settings.Instance.Password = "wrong";
            Handle("voicemailToolStripMenuItem_Click");
            page = Application.OpenForms.OfType<POForm>().Single();
            text = (TextBox)page.Controls.Find("textBoxPage", true)[0];
            Assert.True(Until(() => text.Text.Contains("Login failed")), text.Text);
            page.Close();
        }

        [Fact]
        public void SmsRecipientsMustBeNumbersAndSendingNeedsThem()
        {
            DataGridView recipients = Get<DataGridView>("SmsRecipientsdataGridView");
            ComboBox sims = Get<ComboBox>("SimcomboBox");
            Handle("Smsbutton_Click");
            // Filled SIM choices show the SMS panel has loaded.
            Assert.True(Until(() => sims.Items.Count > 0));
            Get<TextBox>("smsBodytextBox").Text = "hello";
            Handle("smsSendbutton_Click");        // no recipient: told, nothing sent
            // With no recipient the message box opens inside the handler, so the count is checked
            // without waiting.
            Assert.Equal(1, messageBoxes);
            Get<TextBox>("prefixtextBox").Text = "+39";
            // The entry 333 12 is refused and nothing is added.
            Get<TextBox>("smsnumbertextBox").Text = "333 12";
            Handle("addSmsRecipientbutton_Click");
            Assert.Equal(0, recipients.Rows.Count);
            Get<TextBox>("smsnumbertextBox").Text = "3331234567";
            Handle("addSmsRecipientbutton_Click");
            // The prefix is joined to the number with no separator: +39 and 3331234567 give
            // +393331234567.
            Assert.Equal("+393331234567", recipients.Rows[0].Cells["SmsNumber"].Value);
            Handle("smsSendbutton_Click");        // sent: the recipients and the text are cleared
            Assert.Equal(0, recipients.Rows.Count);
            Assert.Equal("", Get<TextBox>("smsBodytextBox").Text);
        }
    }
}
