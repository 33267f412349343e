using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace IxveLix.Tests
{
    /// <summary>
    /// The real main window against an in-process PBX replacement, on both PBX versions
    /// (ng false: "5", the web services; ng true: "6", the Ydin API).
    /// </summary>
    [Collection("MainWindow")]
    public class AppStartTests : IDisposable
    {
        private readonly PbxServer.Server pbx = new PbxServer.Server();
        private readonly string home = Path.Combine(Path.GetTempPath(), "ixvelix-test-" + Guid.NewGuid().ToString("N"));
        private SIPPhoneForm form;
        private readonly System.Windows.Forms.Timer watchdog = CloseStuckDialogs();

        /// <summary>
        /// Closes a modal dialog (the licence refusal, an update offer...) once it has been open
        /// for 5 s, so that a test which meets one fails instead of hanging.
        /// </summary>
        internal static System.Windows.Forms.Timer CloseStuckDialogs()
        {
            System.Collections.Generic.Dictionary<Form, DateTime> seen = new System.Collections.Generic.Dictionary<Form, DateTime>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 500 };
            timer.Tick += delegate
            {
                foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
                    if (open.Modal && !seen.ContainsKey(open))
                        seen[open] = DateTime.Now;
                    else if (open.Modal && DateTime.Now - seen[open] > TimeSpan.FromSeconds(5))
                        open.Close();
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Lets the window's workers (phone book, calls...) end before its PBX stops: one that
        /// fails shows its error box on its own thread, whose message loop would take X events
        /// from the tests that follow.
        /// </summary>
        internal static void WaitForWorkers(SIPPhoneForm form)
        {
            DateTime until = DateTime.Now.AddSeconds(8);
            while (DateTime.Now < until && typeof(SIPPhoneForm).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(System.ComponentModel.BackgroundWorker))
                .Any(f => f.GetValue(form) is System.ComponentModel.BackgroundWorker worker && worker.IsBusy))
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public AppStartTests()
        {
            int port = PbxFixture.FreePort();
            pbx.Start(port);

            // The SIP and configuration services live as long as the process: drop the handlers of earlier windows.
            BogheCore.Services.Win32ServiceManager services = BogheCore.Services.Win32ServiceManager.SharedManager;
            foreach (object service in new object[] { services.SipService, services.ConfigurationService })
                foreach (EventInfo ev in service.GetType().GetEvents())
                {
                    FieldInfo handlers = service.GetType().GetField(ev.Name, BindingFlags.Instance | BindingFlags.NonPublic);
                    if (handlers != null)
                        handlers.SetValue(service, null);
                }
            Settings.Folder = home;
            ((BogheCore.Services.Impl.ConfigurationService)BogheCore.Services.Win32ServiceManager.SharedManager.ConfigurationService).FilePath = Path.Combine(home, "BogheCore.xml");
            Settings settings = Settings.Instance;
            settings.IP = "127.0.0.1:" + port;
            UpdateWinApps.UpdateApps.ServerAddress = settings.IP;
            settings.Username = "mario";
            settings.Password = "mario123";
            settings.Domain = "localhost";
            settings.UserSip = "201";
            settings.Language = "EN";
            settings.AutoLogin = true;
            settings.EnableSipAccount = true;
            settings.Save();
            // The SIP account, as ConfigForm stores it.
            BogheCore.Services.IConfigurationService config = BogheCore.Services.Win32ServiceManager.SharedManager.ConfigurationService;
            config.Set(BogheCore.Model.Configuration.ConfFolder.CONFIGURATION_ENTRY_IDENTITY, BogheCore.Model.Configuration.ConfEntry.IDENTITY_IMPI, "201");
            config.Set(BogheCore.Model.Configuration.ConfFolder.CONFIGURATION_ENTRY_NETWORK, BogheCore.Model.Configuration.ConfEntry.NETWORK_REALM, "127.0.0.1");
            config.Set(BogheCore.Model.Configuration.ConfFolder.CONFIGURATION_ENTRY_IDENTITY, BogheCore.Model.Configuration.ConfEntry.IDENTITY_DISPLAY_NAME, "Mario Rossi");
        }

        public void Dispose()
        {
            watchdog.Dispose();
            if (form != null)
            {
                WaitForWorkers(form);
                form.Dispose();
            }
            pbx.Stop();
            Directory.Delete(home, true);
        }

        private static T Field<T>(object o, string name)
        {
            return (T)typeof(SIPPhoneForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static bool HasCell(DataGridView grid, string column, string text)
        {
            foreach (DataGridViewRow row in grid.Rows)
                if (row.Cells[column].Value != null && row.Cells[column].Value.ToString().Contains(text))
                    return true;
            return false;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void StartLogsInAndFillsHistoryAndPhonebook(bool ng)
        {
            form = new SIPPhoneForm(ng);
            form.Show();   // Load: the login form logs in by itself (AutoLogin), then the grids load

            DataGridView calls = Field<DataGridView>(form, "CdrdataGridView");
            DataGridView contacts = Field<DataGridView>(form, "ContactsdataGridView");
            Label status = Field<Label>(form, "statuslabel");
            DateTime until = DateTime.Now.AddSeconds(8);
            while (!(HasCell(calls, "callernameDataGridViewTextBoxColumn", "Esposito Carla") && HasCell(contacts, "Number", "0552222223")
                     && status.Text == "Mario Rossi") && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }

            Assert.Equal(ng ? "6" : "5", Settings.Instance.OrchestraVS);
            // 0551111111 called mario: the history names the caller from the phone book.
            Assert.True(HasCell(calls, "callernameDataGridViewTextBoxColumn", "Esposito Carla\n0551111111"));
            Assert.True(HasCell(calls, "type", "missing"));
            // Ferrari's second office number is a row of the phone book.
            Assert.True(HasCell(contacts, "Number", "0552222223"));
            // SIP registered: the status shows the display name.
            Assert.Equal("Mario Rossi", status.Text);
        }

        [Fact]
        public void CancelledLoginClosesTheAppWithoutRegistering()
        {
            Settings.Instance.AutoLogin = false;
            Settings.Instance.Save();
            BogheCore.Services.ISipService sip = BogheCore.Services.Win32ServiceManager.SharedManager.SipService;
            sip.UnRegister();
            System.Windows.Forms.Timer cancel = new System.Windows.Forms.Timer { Interval = 100 };
            cancel.Tick += delegate
            {
                LoginForm login = Application.OpenForms.OfType<LoginForm>().FirstOrDefault();
                if (login != null)
                {
                    cancel.Stop();
                    ((Button)login.Controls.Find("buttonCancel", true)[0]).PerformClick();
                }
            };
            cancel.Start();
            form = new SIPPhoneForm(true);
            form.Show();
            FormsTests.Pump(() => sip.IsRegistered, 2);
            cancel.Dispose();
            Assert.False(sip.IsRegistered);
            Assert.False(form.Visible);
        }

        [Fact]
        public void DisplayNameSavedInSettingsShowsInTheStatus()
        {
            form = new SIPPhoneForm();
            // What ConfigForm.UpdateIdentity stores as the SIP display name.
            BogheCore.Services.Win32ServiceManager.SharedManager.ConfigurationService.Set(BogheCore.Model.Configuration.ConfFolder.CONFIGURATION_ENTRY_IDENTITY,
                BogheCore.Model.Configuration.ConfEntry.IDENTITY_DISPLAY_NAME, "Luigi Verdi");
            Assert.Equal("Luigi Verdi", Field<Label>(form, "statuslabel").Text);
            // The settings file made at start is closed again, so it can be opened for writing.
            File.Open(Path.Combine(home, "IxveLix.cfg"), FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void RefusedLicenceLocksTheWindow(bool ng)
        {
            form = new SIPPhoneForm(ng);
            Assert.NotEqual(IntPtr.Zero, form.Handle);   // as when shown: the SIP thread reports through it
            BogheCore.Services.ISipService sip = BogheCore.Services.Win32ServiceManager.SharedManager.SipService;
            sip.Register();
            Assert.True(FormsTests.Pump(() => sip.IsRegistered));
            // The refusal is told in a message box: close it as soon as it is open.
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
                    if (open != form && open.Modal)
                        open.Close();
            };
            closer.Start();
            typeof(SIPPhoneForm).GetMethod("CheckLicense", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            closer.Stop();
            FormsTests.Pump(() => !sip.IsRegistered);

            // The call panel, the navigation and the main bar are locked, and SIP is unregistered.
            Assert.False(Field<Panel>(form, "panel1").Enabled);
            Assert.False(Field<Panel>(form, "Navigationpanel").Enabled);
            Assert.False(Field<Panel>(form, "mainbarpanel").Enabled);
            Assert.False(sip.IsRegistered);
            Assert.False(Field<System.Windows.Forms.Timer>(form, "timerCheckLicense").Enabled);
            Assert.False(Field<System.Windows.Forms.Timer>(form, "timerCheckClipboard").Enabled);
            Assert.Equal("", Field<string>(form, "licenseUUID"));
        }
    }
}
