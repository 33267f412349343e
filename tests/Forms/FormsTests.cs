/*
 * Drives the main window and the windows it opens from end to end. Each test gets a fresh settings
 * folder and an in-process PBX on a free port, builds SIPPhoneForm, then clicks buttons or calls
 * private handlers by reflection. It then pumps the message loop until the expected state shows
 * up. Modal dialogs are answered by WinForms timers (WhenOpen, Answer) that poll
 * Application.OpenForms, because the call that opens a modal dialog does not return until the
 * dialog closes. Fields and handlers are reached by name, so renaming them in the app breaks these
 * tests at run time and not at compile time. Dispose tears down in order: wait for the window's
 * workers, close its chat connection, dispose every form, unregister SIP and drop its subscribers,
 * then stop the PBX and delete the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using agsXMPP;
using agsXMPP.protocol.client;
using agsXMPP.Xml.Dom;
using Message = agsXMPP.protocol.client.Message;
using BogheCore.Model;
using BogheCore.Services;
using BogheCore.Services.Impl;
using Xunit;

namespace IxveLix.Tests
{
    /// <summary>
    /// The windows the main window opens, each through the app's own code, against the PBX
    /// replacement (in-process), the SIP stand-in and, for chat, the prosody that CI starts.
    /// </summary>
    [Collection("MainWindow")]
    public class FormsTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own PBX instance, started on a free port in the constructor and
        /// stopped in Dispose.
        /// </summary>
        private readonly PbxServer.Server pbx = new PbxServer.Server();
        /// <summary>
        /// A per-test folder under the temp directory, made unique by the GUID so runs never share
        /// settings files; Dispose deletes it recursively.
        /// </summary>
        private readonly string home = Path.Combine(Path.GetTempPath(), "ixvelix-forms-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Stays null in tests that never build the main window, which is why Dispose checks it.
        /// </summary>
        private SIPPhoneForm form;
        /// <summary>
        /// Set only by StartIM; Dispose closes it when present.
        /// </summary>
        private XmppClientConnection luigi;
        /// <summary>
        /// Lives for the whole test and is disposed first in Dispose.
        /// </summary>
        private readonly System.Windows.Forms.Timer watchdog = AppStartTests.CloseStuckDialogs();

        public FormsTests()
        {
            int port = PbxFixture.FreePort();
            pbx.Start(port);

            // Points Settings at this test's folder before the values below are written and saved
            // there.
            Settings.Folder = home;
            Settings s = Settings.Instance;
            s.IP = "127.0.0.1:" + port;
            // The update checker keeps its server address in a static of its own, so it is set
            // separately to the same PBX.
            UpdateWinApps.UpdateApps.ServerAddress = s.IP;
            s.Username = "mario";
            s.Password = "mario123";
            s.Domain = "localhost";
            s.UserSip = "201";
            s.Language = "EN";
            // With auto login on, the stored account is tried as soon as the window is shown; the
            // login test depends on that first refused attempt.
            s.AutoLogin = true;
            // SIP stays off by default and StartRegistered turns it on, so only the call tests
            // register.
            s.EnableSipAccount = false;
            s.JabberID = "mario@localhost";
            s.JabberPassword = "mario123";
            s.JabberResource = "IxveLix";
            s.JabberAutomaticHostPort = false;
            s.JabberHost = "127.0.0.1";
            s.JabberPort = "5222";
            s.Save();

            // The SIP identity 201@localhost, so that the stand-in registrar accepts it.
            ConfigurationService conf = (ConfigurationService)Win32ServiceManager.SharedManager.ConfigurationService;
            // The SIP configuration file also lives in the test folder, so it goes when the folder
            // is deleted.
            conf.FilePath = Path.Combine(home, "BogheCore.xml");
            conf.Set(Configuration.ConfFolder.CONFIGURATION_ENTRY_IDENTITY, Configuration.ConfEntry.IDENTITY_IMPI, "201");
            conf.Set(Configuration.ConfFolder.CONFIGURATION_ENTRY_NETWORK, Configuration.ConfEntry.NETWORK_REALM, "localhost");
        }

        public void Dispose()
        {
            // Disposing the timer first stops its ticks, so it no longer acts while windows are
            // being torn down.
            watchdog.Dispose();
            if (luigi != null)
                luigi.Close();
            if (form != null)
            {
                AppStartTests.WaitForWorkers(form);
                Get<XmppClientConnection>(form, "XmppCon").Close();   // the next test logs in with the same resource
            }
            // ToList copies the collection first, because disposing a form removes it from
            // Application.OpenForms while it is being enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            // Util.ChatForms is static and keyed by bare JID; left alone, it would carry this
            // test's chat windows into the next test.
            Util.ChatForms.Clear();
            // The SIP stand-in is one per process: the next test starts unregistered, and the
            // handlers of this test's windows go (a closed window's handler would throw).
            ISipService sip = Win32ServiceManager.SharedManager.SipService;
            // Waits up to the default 8 seconds for unregistration, but the result is not
            // asserted, so a slow unregister does not fail cleanup.
            sip.UnRegister();
            Pump(() => !sip.IsRegistered);
            // Field-like events keep their subscribers in private delegate fields, so nulling
            // every delegate field removes all handlers at once, whoever added them.
            foreach (FieldInfo f in sip.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                if (typeof(Delegate).IsAssignableFrom(f.FieldType))
                    f.SetValue(sip, null);
            pbx.Stop();
            // The recursive delete removes settings, BogheCore.xml, avatars and any files a test
            // wrote.
            Directory.Delete(home, true);
        }

        /// <summary>
        /// Reads an instance field, public or not, from the runtime type of o; an unknown name
        /// makes GetField return null and the call throw NullReferenceException.
        /// </summary>
        private static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>
        /// Invokes a private handler of the main window with a null sender and EventArgs.Empty, as
        /// a click would but without a real control; the handler must take exactly those two
        /// parameters.
        /// </summary>
        private void Handler(string name)
        {
            typeof(SIPPhoneForm).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Searches the whole control tree (searchAllChildren true) and takes the first match; a
        /// name that is not found throws IndexOutOfRangeException.
        /// </summary>
        private static T C<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Runs the message loop in 20 ms steps until done is true or time runs out. It returns
        /// done's final value, so a condition met at the last moment still counts. Timers, events
        /// and callbacks marshalled to the UI thread run only inside DoEvents, which is why the
        /// tests wait here and never just sleep.
        /// </summary>
        internal static bool Pump(Func<bool> done, int seconds = 8)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        private static T Open<T>() where T : Form
        {
            // Waits for a window the app opens on its own schedule; if none appears within 8
            // seconds the assert fails naming the type, and with several open the first in
            // OpenForms order is returned.
            Pump(() => Application.OpenForms.OfType<T>().Any());
            Assert.True(Application.OpenForms.OfType<T>().Any(), typeof(T).Name + " not open");
            return Application.OpenForms.OfType<T>().First();
        }

        /// <summary>
        /// Acts on a dialog while it is modal: act runs on each tick until it says it is done.
        /// </summary>
        private static System.Windows.Forms.Timer WhenOpen<T>(Func<T, bool> act) where T : Form
        {
            // A WinForms timer ticks on the UI thread, including inside the nested loop that a
            // modal dialog runs, so act can reach a dialog the test's call is blocked on.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault();
                // If act returns false the timer keeps running and tries again on the next tick,
                // e.g. until an error label has been filled.
                if (f != null && act(f))
                    timer.Stop();
            };
            timer.Start();
            // Returned so a caller can stop it if act never finished; callers that ignore it leave
            // it ticking until act returns true.
            return timer;
        }

        private void StartRegistered()
        {
            // Enabled and saved before the window is created, so it is already in place when the
            // window starts.
            Settings.Instance.EnableSipAccount = true;
            Settings.Instance.Save();
            form = new SIPPhoneForm();
            form.Show();
            // Registration must complete within 8 seconds, otherwise every call test stops here.
            Assert.True(Pump(() => Win32ServiceManager.SharedManager.SipService.IsRegistered));
        }

        private static string State(Form call)
        {
            // Tests compare this label with the app's English texts, which relies on Language
            // being set to EN in the constructor.
            return C<Label>(call, "labelState").Text;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void LoginRefusesAWrongPasswordAndTakesTheRightOne(bool ng)
        {
            // With a wrong stored password and auto login on, the first attempt fails and the
            // login dialog opens with its error label filled.
            Settings.Instance.Password = "wrong";
            Settings.Instance.Save();
            string refusal = null;
            // The typist waits until the error label is non-empty, then types the right password,
            // clicks OK and stops itself.
            System.Windows.Forms.Timer typist = WhenOpen<LoginForm>(login =>
            {
                // The stored account was tried at once (auto login) and refused.
                refusal = C<Label>(login, "labelError").Text;
                if (refusal == "")
                    return false;
                C<TextBox>(login, "textBoxPassword").Text = "mario123";
                C<Button>(login, "buttonOK").PerformClick();
                return true;
            });
            // The typist is armed before the window is created because showing the window runs the
            // login; it is stopped afterwards in case it never acted.
            form = new SIPPhoneForm(ng);
            form.Show();
            typist.Stop();

            Assert.Equal("Login error", refusal);
            Assert.True(form.Visible);
            // The accepted password has been saved, checked as the element's text in the settings
            // file.
            Assert.Contains("<password>mario123</password>", File.ReadAllText(Settings.FilePath));
        }

        [Fact]
        public void CallIsPlacedShownAndHungUpWithTheSameButton()
        {
            StartRegistered();
            // The address is typed through the private field, then the same handler used for
            // hang-up places the call.
            Get<TextBox>(form, "AddresstextBox").Text = "202";
            Handler("callStartHangupBtn_Click");

            SessionForm call = Open<SessionForm>();
            Assert.True(Pump(() => State(call) == "Call has been estabilished"));
            Assert.Equal("202", C<Label>(call, "labelParty").Text);
            // Exactly one entry in the private Sessions list shows the click made one session.
            Assert.Single(Get<List<Session>>(form, "Sessions"));

            // With a call on the line, the same handler now hangs up: the call window closes and
            // Sessions is emptied.
            Handler("callStartHangupBtn_Click");
            Assert.True(Pump(() => call.IsDisposed));
            Assert.Empty(Get<List<Session>>(form, "Sessions"));
        }

        [Fact]
        public void CallToAnEmptyNumberHangsUpAndTheNextCallIsShown()
        {
            StartRegistered();
            Handler("callStartHangupBtn_Click");   // the address box is empty: no call is placed
            // A call window still opens for the empty address; its own hang-up button closes it
            // and leaves no session.
            SessionForm nothing = Open<SessionForm>();
            C<Button>(nothing, "buttonHangup").PerformClick();
            Assert.True(Pump(() => nothing.IsDisposed));
            Assert.Empty(Get<List<Session>>(form, "Sessions"));

            // A later call to 202 appears on the main window: in the number label and as one entry
            // in the active-connections list.
            form.StartCall("202", "audio");
            Assert.True(Pump(() => Get<Label>(form, "numberlabel").Text == "202"));
            Assert.Single(Get<ListBox>(form, "activeConnListbox").Items);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void IncomingCallIsAnsweredOrRejected(bool answer)
        {
            StartRegistered();
            // A call to the own number 201 comes back as an incoming call.
            form.StartCall("201", "audio");
            SessionForm outgoing = Open<SessionForm>();
            // Both ends belong to this same app: the outgoing call's SessionForm and the
            // IncomingForm for the call arriving back at 201.
            IncomingForm incoming = Open<IncomingForm>();
            Assert.Contains("201", incoming.Caller.Text);

            C<Button>(incoming, answer ? "buttonAnswer" : "buttonReject").PerformClick();
            Assert.True(Pump(() => incoming.IsDisposed));
            // Answered, the call goes on in a second window; rejected, the caller reaches voicemail.
            Assert.True(Pump(() => State(outgoing) == "Call has been estabilished"));
            // With answer true there are 2 windows, the outgoing one plus a second SessionForm for
            // the answered side; with false only the outgoing one remains, 1.
            Assert.Equal(answer ? 2 : 1, Application.OpenForms.OfType<SessionForm>().Count());
            // A rejected call is not a missed one.
            Assert.Equal(0, Get<int>(form, "numMissedCall"));

            // Hanging up the outgoing side is enough to close every call window and empty
            // Sessions.
            C<Button>(outgoing, "buttonHangup").PerformClick();
            Assert.True(Pump(() => !Application.OpenForms.OfType<SessionForm>().Any()));
            Assert.Empty(Get<List<Session>>(form, "Sessions"));
        }

        /// <summary>
        /// Registers, places an audio call to number and waits until its window shows the call
        /// established; shared by every test that needs a live call.
        /// </summary>
        private SessionForm Connected(string number)
        {
            StartRegistered();
            form.StartCall(number, "audio");
            SessionForm call = Open<SessionForm>();
            Assert.True(Pump(() => State(call) == "Call has been estabilished"));
            return call;
        }

        [Fact]
        public void CallIsTransferred()
        {
            SessionForm call = Connected("202");
            // transferBtn_Click opens the address dialog modally, so the answer is armed
            // beforehand; textBoxAddr is reached directly, not through C.
            WhenOpen<TransferAddrForm>(t =>
            {
                t.textBoxAddr.Text = "203";
                C<Button>(t, "buttonOK").PerformClick();
                return true;
            });
            Handler("transferBtn_Click");
            // Either outcome passes: the call window may close after the transfer or stay open
            // showing the transferred state.
            Assert.True(Pump(() => call.IsDisposed || State(call) == "Call Transferred"));
        }

        [Fact]
        public void CallOfAnotherLineJoinsTheCurrentLine()
        {
            Connected("202");
            ListBox connections = Get<ListBox>(form, "activeConnListbox");
            Assert.Single(connections.Items);
            form.ChangeLineDisplay(2);
            Assert.Empty(connections.Items);
            form.StartCall("203", "audio");
            Assert.True(Pump(() => connections.Items.Count == 1));
            WhenOpen<JoinForm>(j =>
            {
                C<Button>(j, "buttonOK").PerformClick();   // line 1, the first listed
                return true;
            });
            Handler("joinBtn_Click");
            Assert.Equal(new[] { "sip:203@localhost", "sip:202@localhost" }, connections.Items.Cast<object>().Select(i => i.ToString()).OrderByDescending(t => t));
        }

        [Fact]
        public void EstablishedCallIsHeldAndResumedFromTheMainWindow()
        {
            SessionForm call = Connected("202");
            Button hold = Get<Button>(form, "buttonHoldRetrieve");
            // Hold, transfer and join are enabled while a call is established; after hang-up the
            // last check sees hold disabled again.
            Assert.True(hold.Enabled && Get<Button>(form, "buttonTransfer").Enabled && Get<Button>(form, "buttonJoin").Enabled);
            // The same button toggles: the first click holds and the second resumes, each
            // confirmed through the call window's state label.
            hold.PerformClick();
            Assert.True(Pump(() => State(call) == "The call is on hold"));
            hold.PerformClick();
            Assert.True(Pump(() => State(call) == "Call has been estabilished"));

            C<Button>(call, "buttonHangup").PerformClick();
            Assert.True(Pump(() => !hold.Enabled));
        }

        [Fact]
        public void KeypadOfTheCallWindowSendsTones()
        {
            SessionForm call = Connected("202");
            C<Button>(call, "buttonKeypad").PerformClick();
            KeyBoardForm keypad = Open<KeyBoardForm>();
            // DTMF5 and then DTFMCanc on the call window's keypad, plus DTMF7 on the main window's
            // keypad, are expected to give 5#7, so the Canc key sends #.
            C<Button>(keypad, "DTMF5").PerformClick();
            C<Button>(keypad, "DTFMCanc").PerformClick();
            // The main window's keypad sends on the current line's call too.
            Handler("keypadbutton_Click");
            C<Button>(Get<KeyBoardForm>(form, "keyboard"), "DTMF7").PerformClick();
            // DtmfReceived on the session collects the tones in the order sent, across both
            // keypads.
            Assert.Equal("5#7", Get<BogheCore.Sip.MyAVSession>(form, "avSession").DtmfReceived);
        }

        [Fact]
        public void RecordingOnThePbxTakesTheNote()
        {
            // With recording on the PBX and no default note, the record handler asks for a note in
            // a modal dialog, which is answered below.
            Settings.Instance.RecordOnPbx = true;
            Settings.Instance.RecordSetDefaultNote = false;
            Settings.Instance.Save();
            Connected("202");
            WhenOpen<RecordSetNoteForm>(n =>
            {
                C<TextBox>(n, "textBoxNote").Text = "contract";
                C<Button>(n, "buttonOK").PerformClick();
                return true;
            });
            Handler("buttonRecord_Click");
            // The PBX data gets a new recording row; Last takes the newest, whose note must be the
            // typed text.
            Assert.Equal("contract", (string)pbx.Data.Seed["recordings"].Last()["note"]);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void CopiedNumberIsOfferedForACall(bool copyAndCall)
        {
            Settings.Instance.CopyAndCall = copyAndCall;
            Settings.Instance.Save();
            // A first text is put on the clipboard before the window exists, so only later changes
            // count as new copies.
            Clipboard.SetText("before");
            form = new SIPPhoneForm();
            form.Show();
            // A condition that is never true just runs the loop for 2 seconds.
            Pump(() => false, 2);   // the clipboard's first look
            Clipboard.SetText("+39 0551 234567");
            Pump(() => Application.OpenForms.OfType<CallPopupForm>().Any(), 3);
            CallPopupForm popup = Application.OpenForms.OfType<CallPopupForm>().FirstOrDefault();
            // The popup appears only when CopyAndCall is on; when it is off, nothing may open
            // within 3 seconds.
            Assert.Equal(copyAndCall, popup != null);
            if (copyAndCall)
            {
                // From +39 0551 234567 the test expects the plus to become 00 and the spaces to be
                // dropped, giving 00390551234567.
                Assert.Equal("00390551234567", C<Label>(popup, "labelNumber").Text);
                popup.Close();
                // Copied from a rich-text program: RTF and plain text; the plain text is the number.
                DataObject rich = new DataObject();
                rich.SetData(DataFormats.Rtf, @"{\rtf1\ansi 055 7654321\par}");
                rich.SetData(DataFormats.Text, "055 7654321");
                // With copy set to true, the data stays on the clipboard even after the
                // application exits.
                Clipboard.SetDataObject(rich, true);
                Pump(() => Application.OpenForms.OfType<CallPopupForm>().Any(), 3);
                // Single also asserts that the first popup, closed above, is gone.
                Assert.Equal("0557654321", C<Label>(Application.OpenForms.OfType<CallPopupForm>().Single(), "labelNumber").Text);
            }
            // An emptied clipboard (its owner quit) is no new text.
            Clipboard.Clear();
            // Only the loop is run here; nothing is asserted beyond that no exception escapes
            // while the clipboard is empty.
            Pump(() => false, 1);
        }

        [Fact]
        public void SipAccountIsPickedFromThePbxInSettings()
        {
            form = new SIPPhoneForm(true);
            form.Show();
            // The settings window is created on its own, next to the main window that is already
            // shown.
            ConfigForm config = new ConfigForm();
            config.Show();
            WhenOpen<SelectSipAccountForm>(pick =>
            {
                C<Button>(pick, "buttonOK").PerformClick();
                return true;
            });
            // The retrieve handler opens the account picker modally; OK keeps the first account
            // offered, whose password and name then fill the boxes.
            typeof(ConfigForm).GetMethod("retrievesipaccountbutton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(config, new object[] { null, EventArgs.Empty });
            Assert.Equal("sip201", C<TextBox>(config, "sipPasswordTextBox").Text);
            Assert.Equal("201", C<TextBox>(config, "displaynametextbox").Text);
        }

        [Fact]
        public void SettingsAreSavedToAFileAndLoadedFromIt()
        {
            form = new SIPPhoneForm(true);
            form.Show();
            ConfigForm config = new ConfigForm();
            config.Show();
            Action<string, string, string> pick = (button, dialog, file) =>
            {
                // Mono's file dialog, a form of its own found by its title: its file name box is the editable combo.
                // It opens in the folder it last showed (kept in ~/.mono), which may be gone: the file's folder is opened first.
                WhenOpen<Form>(_ =>
                {
                    // Other modal windows may be open, so the dialog is matched both on being
                    // modal and on its title, Open or Save As.
                    Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Text == dialog);
                    if (d == null)
                        return false;
                    ComboBox name = d.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    // Accepting the folder path first moves the dialog into that folder; the
                    // second accept, with the full path, picks the file.
                    name.Text = Path.GetDirectoryName(file);
                    ((Button)d.AcceptButton).PerformClick();
                    name.Text = file;
                    ((Button)d.AcceptButton).PerformClick();
                    return true;
                });
                // The timer is armed before the handler runs, because the handler blocks in the
                // modal dialog until the timer accepts it.
                typeof(ConfigForm).GetMethod(button, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(config, new object[] { null, EventArgs.Empty });
            };
            string other = Path.Combine(home, "other.ini"), saved = Path.Combine(home, "saved.ini");
            // other.ini is the current settings file with only the JID element's text changed.
            File.WriteAllText(other, File.ReadAllText(Settings.FilePath).Replace("<jabberid>mario@localhost<", "<jabberid>luigi@localhost<"));

            pick("buttonLoadFromIni_Click", "Open", other);
            Assert.Equal("luigi@localhost", C<TextBox>(config, "JidtextBox").Text);
            Assert.Equal("mario@localhost", Settings.Instance.JabberID);   // until OK
            // Saving writes what the form shows, loaded values included, not the unchanged
            // Settings.Instance.
            pick("buttonSaveToIni_Click", "Save As", saved);
            Assert.Contains("<jabberid>luigi@localhost</jabberid>", File.ReadAllText(saved));
        }

        /// <summary>
        /// The app logs in to IM at start as mario; luigi is a second client of the test, online and in mario's roster.
        /// </summary>
        private XmppClientConnection StartIM()
        {
            // As in the app, the workers that the roster starts report back through the message loop.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Makes the window log in to chat as soon as it is shown.
            Settings.Instance.ConnectIMAtLogin = true;
            Settings.Instance.Save();
            // The second client uses resource test, different from the app's IxveLix.
            luigi = new XmppClientConnection { Username = "luigi", Server = "localhost", Password = "luigi123", Resource = "test", ConnectServer = "127.0.0.1", Port = 5222 };
            luigi.OnLogin += s => luigi.SendMyPresence();
            // Every subscription request is approved, so the subscription below succeeds.
            luigi.OnPresence += (s, p) => { if (p.Type == PresenceType.subscribe) luigi.PresenceManager.ApproveSubscriptionRequest(p.From); };
            luigi.Open();
            // mario's contact luigi is online: mario, from another client, sees his presence once luigi approves.
            XmppClientConnection other = new XmppClientConnection { Username = "mario", Server = "localhost", Password = "mario123", Resource = "other", ConnectServer = "127.0.0.1", Port = 5222 };
            bool seen = false;
            other.OnPresence += (s, p) => { if (p.From.User == "luigi" && p.Type == PresenceType.available) seen = true; };
            // Subscribes right after login, so the roster already lists luigi when the app logs in
            // later.
            other.OnLogin += s => other.PresenceManager.Subscribe(new Jid("luigi@localhost"));
            other.Open();
            // Waits for both at once: the approved subscription, seen as luigi's presence, and
            // luigi's own login.
            Assert.True(Pump(() => seen && luigi.Authenticated));
            // The extra session is closed before the app starts, leaving only the app's IxveLix
            // session for that account.
            other.Close();
            form = new SIPPhoneForm();
            form.Show();
            // The app's own connection is returned so tests can subscribe to its events.
            XmppClientConnection mario = Get<XmppClientConnection>(form, "XmppCon");
            Assert.True(Pump(() => mario.Authenticated && luigi.Authenticated));
            return mario;
        }

        [Fact]
        public void OnlineContactShowsOnlineAfterTheChatLoginAtStart()
        {
            StartIM();
            agsXMPP.ui.roster.RosterControl roster = Get<agsXMPP.ui.roster.RosterControl>(form, "rosterControl");
            // The pattern match waits both for the node to exist and for luigi's presence to have
            // reached it.
            Assert.True(Pump(() => roster.GetRosterItem(new Jid("luigi@localhost")) is agsXMPP.ui.roster.RosterNode node && node.Presence != null));
            Assert.EndsWith("(online)", roster.GetRosterItem(new Jid("luigi@localhost")).Text);
        }

        [Fact]
        public void ChatSendsShowsAndKeepsTheHistory()
        {
            List<string> got = new List<string>();
            StartIM();
            // OnMessage runs on the client's own thread, so the list is locked both here and in
            // the waiting condition.
            luigi.OnMessage += (s, m) => { lock (got) got.Add(m.Body); };

            form.OpenChatWindow(new Jid("luigi@localhost"), "Luigi", null);
            SessionForm chat = Open<SessionForm>();
            // The open chat window is registered in Util.ChatForms under the bare JID.
            Assert.Same(chat, Util.ChatForms["luigi@localhost"]);
            C<TextBox>(chat, "textBoxMessage").Text = "ciao luigi";
            C<Button>(chat, "buttonSend").PerformClick();
            Assert.True(Pump(() => { lock (got) return got.Contains("ciao luigi"); }));

            // Sent to the full JID with resource IxveLix, so it reaches the app's session and no
            // other.
            luigi.Send(new Message(new Jid("mario@localhost/IxveLix"), MessageType.chat, "ciao mario"));
            Assert.True(Pump(() => C<TextBox>(chat, "textBoxChat").Text.Contains("Luigi: ciao mario")));

            // The history shows both directions: the account's own lines prefixed mario, the
            // contact's prefixed with the display name Luigi.
            form.OpenChatHistoryWindow(new Jid("luigi@localhost"), "Luigi");
            string history = C<TextBox>(Open<ChatUserHistory>(), "textBoxHistory").Text;
            Assert.Contains("mario: ciao luigi", history);
            Assert.Contains("Luigi: ciao mario", history);

            chat.Close();
            // Closing the chat removes its entry, so a later message opens a new window.
            Assert.False(Util.ChatForms.Contains("luigi@localhost"));
        }

        [Fact]
        public void MessageToAClosedChatOpensIt()
        {
            StartIM();
            // No chat window is open; the incoming chat message itself must make the app open one
            // and register it.
            luigi.Send(new Message(new Jid("mario@localhost/IxveLix"), MessageType.chat, "are you there?"));
            // Waits 3 seconds instead of the default 8.
            Assert.True(Pump(() => Util.ChatForms.Contains("luigi@localhost"), 3));
            SessionForm chat = (SessionForm)Util.ChatForms["luigi@localhost"];
            Assert.True(Pump(() => C<TextBox>(chat, "textBoxChat").Text.Contains("are you there?"), 3));
        }

        [Fact]
        public void FileIsSentInBlocksOnceAccepted()
        {
            // luigi accepts the offer and every block, and keeps the data.
            MemoryStream received = new MemoryStream();
            StartIM();
            // Every IQ gets an empty result with the same Id, which accepts both the offer and
            // each block; only IQs carrying a data child add bytes.
            luigi.OnIq += (s, iq) =>
            {
                Element data = iq.SelectSingleElement("data");
                if (data != null)
                {
                    // The data element carries base64 text, decoded and appended in arrival order.
                    byte[] block = Convert.FromBase64String(data.Value);
                    received.Write(block, 0, block.Length);
                }
                luigi.Send(new IQ(IqType.result, null, iq.From) { Id = iq.Id });
            };
            string file = Path.Combine(home, "doc.bin");
            // 10000 random bytes from the fixed seed 1, so every run sends the same content.
            byte[] content = new byte[10000];
            new Random(1).NextBytes(content);
            File.WriteAllBytes(file, content);

            // The presence supplies the full JID luigi@localhost/test as the transfer's target.
            form.OpenFileTransferWindow(new Jid("luigi@localhost"), new Presence { From = new Jid("luigi@localhost/test") });
            Form transfer = Open<IxveLix.FileTransferXMPP.FileTransferForm>();
            C<TextBox>(transfer, "textBoxFile").Text = file;
            C<Button>(transfer, "buttonSend").PerformClick();
            // A full progress bar marks the end of sending; the received bytes must then equal the
            // file byte for byte.
            Assert.True(Pump(() => C<ProgressBar>(transfer, "progressBarSend").Value == C<ProgressBar>(transfer, "progressBarSend").Maximum));
            Assert.Equal(content, received.ToArray());
        }

        // Answers the app's one-line question (AskText) titled title with text.
        private static void Answer(string title, string text)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The question is found by its title alone; the first TextBox among its top-level
                // controls gets the text, then its accept button is clicked.
                Form ask = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == title);
                if (ask == null)
                    return;
                // Stopping before acting answers a question only once; if no window with that
                // title appears, the timer keeps ticking.
                timer.Stop();
                ask.Controls.OfType<TextBox>().First().Text = text;
                ask.AcceptButton.PerformClick();
            };
            timer.Start();
        }

        [Fact]
        public void ContactIsRenamedMovedAndItsGroupRenamedOnTheServer()
        {
            XmppClientConnection mario = StartIM();
            agsXMPP.protocol.iq.roster.RosterItem pushed = null;
            // Keeps the latest roster item the server pushes to the app's connection, so each
            // change is checked as the server reports it.
            mario.OnRosterItem += (s, item) => pushed = item;
            // Looks only at the first group of the last pushed item, e.g. Work after the move.
            Func<string, bool> inGroup = g => pushed != null && pushed.GetGroups().Count > 0 && pushed.GetGroups()[0].Name == g;
            form.OpenRenameItemWindows("luigi", new Jid("luigi@localhost"), "Friends");
            Form rename = Open<RenameForm>();
            C<TextBox>(rename, "textBoxName").Text = "Luigi Verdi";
            C<Button>(rename, "buttonOK").PerformClick();
            // OK closes the rename dialog at once, without waiting for the server.
            Assert.True(rename.IsDisposed);
            Assert.True(Pump(() => pushed != null && pushed.Name == "Luigi Verdi" && inGroup("Friends")));

            // Move to group: the contact selected in the roster (on the IM page) goes to the group typed.
            Handler("IMbutton_Click");
            agsXMPP.ui.roster.RosterControl roster = Get<agsXMPP.ui.roster.RosterControl>(form, "rosterControl");
            Assert.True(Pump(() => roster.GetRosterItem(new Jid("luigi@localhost")) is agsXMPP.ui.roster.RosterNode node && node.RosterItem.Name == "Luigi Verdi"));
            Assert.Equal("Luigi Verdi (online)", roster.GetRosterItem(new Jid("luigi@localhost")).Text);
            roster.SelectedNode = roster.GetRosterItem(new Jid("luigi@localhost"));
            // Armed before the handler, which asks for the group name in a modal question titled
            // Group.
            Answer("Group", "Work");
            Handler("moveToolStripMenuItem_Click");
            // Moving the only contact out of Friends leaves that group empty, and its roster node
            // goes away.
            Assert.True(Pump(() => inGroup("Work") && roster.Nodes["Work"] != null && roster.Nodes["Friends"] == null));
            Assert.True(roster.Nodes["Work"].IsExpanded);

            // Rename on a group renames it for each of its contacts.
            roster.SelectedNode = roster.Nodes["Work"];
            Handler("renameToolStripMenuItem_Click");
            rename = Open<RenameForm>();
            C<TextBox>(rename, "textBoxName").Text = "Office";
            C<Button>(rename, "buttonOK").PerformClick();
            // The group rename reaches the server as a push for the same contact, with its name
            // unchanged and its group now Office.
            Assert.True(Pump(() => inGroup("Office") && pushed.Name == "Luigi Verdi"));
        }

        [Fact]
        public void ContactsAvatarIsKeptAndShownInTheRoster()
        {
            StartIM();
            // luigi stores a vCard with a 40 by 40 PNG photo through his own connection; stored
            // becomes true when the set gets a result.
            agsXMPP.protocol.iq.vcard.VcardIq photo = new agsXMPP.protocol.iq.vcard.VcardIq(IqType.set, new Jid("luigi@localhost"));
            photo.Vcard.Photo = new agsXMPP.protocol.iq.vcard.Photo(new System.Drawing.Bitmap(40, 40), System.Drawing.Imaging.ImageFormat.Png);
            bool stored = false;
            luigi.IqGrabber.SendIq(photo, (s, iq, d) => stored = iq.Type == IqType.result, null);
            Assert.True(Pump(() => stored));
            // A roster push makes the app fetch the contact's vCard again.
            form.UpdateItemGroup(new Jid("luigi@localhost"), "Luigi", "Friends");
            agsXMPP.ui.roster.RosterControl roster = Get<agsXMPP.ui.roster.RosterControl>(form, "rosterControl");
            // The node's ImageKey becomes the bare JID once the avatar is shown.
            Assert.True(Pump(() => roster.GetRosterItem(new Jid("luigi@localhost")) is agsXMPP.ui.roster.RosterNode node && node.ImageKey == "luigi@localhost"));
            // The photo is kept under the settings folder as Avatars/<bare JID>.png.
            Assert.True(File.Exists(Path.Combine(home, "Avatars", "luigi@localhost.png")));
        }
    }
}
