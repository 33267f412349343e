/*
 * Moves a softphone's settings between two stores and the controls of a borderless tabbed dialog.
 * Account, IM, recording, presence and startup values live in the Settings singleton. SIP
 * identity, proxy, NAT traversal, codecs and preferred video size live in the configuration
 * service. The Load event fills the controls from both stores through SetDataToControls. OK and
 * save-to-file call GetDataFromControls, which writes Settings, saves it, and then runs the Update
 * methods that push the rest into the configuration service and the tinyWRAP media defaults. The
 * codecs list built in the constructor is shared by the codec load, update and ordering methods; a
 * codec's enabled flag and priority come from the On and Off list boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using static BogheCore.Model.Configuration;
using System.IO;
using System.Drawing.Text;
using BogheCore.Services;
using BogheCore.Services.Impl;
using WSVoiSmartDll.Common;
using WSVoiSmartDll.PBX;
using WSVoiSmartDll.UserWebReference;

using IxveLix.Properties;

namespace IxveLix
{
    public partial class ConfigForm : Form
    {

        /// <summary>
        /// Pairs a display label with a tinyWRAP preferred-video-size value. A combo item's
        /// position is the same as its entry's index in PrefVideoSizeValues, because InitializeQoS
        /// adds the labels in list order. LoadQoS and UpdateQoS convert between the two through
        /// that index.
        /// </summary>
        public class PrefVideoSize
        {
            readonly private string text;
            readonly private org.doubango.tinyWRAP.tmedia_pref_video_size_t value;

            public PrefVideoSize(string text, org.doubango.tinyWRAP.tmedia_pref_video_size_t value)
            {
                this.text = text;
                this.value = value;
            }

            public string Text
            {
                get { return this.text; }
            }

            public org.doubango.tinyWRAP.tmedia_pref_video_size_t Value
            {
                get { return this.value; }
            }
        }

        private string lastIP = "";
        private string lastUsername = "";
        private string lastPassword = "";
        /// <summary>
        /// The order of this list is the order of the video-size combo items. UpdateQoS looks up
        /// the enum by the combo's SelectedIndex, so inserting or reordering entries changes which
        /// size a given combo position saves.
        /// </summary>
        public List<ConfigForm.PrefVideoSize> PrefVideoSizeValues = 
            new List<ConfigForm.PrefVideoSize>(
            new[] { 
                new ConfigForm.PrefVideoSize("SQCIF (128 x 98)", org.doubango.tinyWRAP.tmedia_pref_video_size_t.tmedia_pref_video_size_sqcif),   
                new ConfigForm.PrefVideoSize("QCIF (176 x 144)", org.doubango.tinyWRAP.tmedia_pref_video_size_t.tmedia_pref_video_size_qcif),
                new ConfigForm.PrefVideoSize("QVGA (320 x 240)", org.doubango.tinyWRAP.tmedia_pref_video_size_t.tmedia_pref_video_size_qvga),
                new ConfigForm.PrefVideoSize("CIF (352 x 288)", org.doubango.tinyWRAP.tmedia_pref_video_size_t.tmedia_pref_video_size_cif),
                new ConfigForm.PrefVideoSize("HVGA (480 x 320)", org.doubango.tinyWRAP.tmedia_pref_video_size_t.tmedia_pref_video_size_hvga),
                new ConfigForm.PrefVideoSize("VGA (640 x 480)", org.doubango.tinyWRAP.tmedia_pref_video_size_t.tmedia_pref_video_size_vga),  
                new ConfigForm.PrefVideoSize("4CIF (704 x 576)", org.doubango.tinyWRAP.tmedia_pref_video_size_t.tmedia_pref_video_size_4cif),  
                new ConfigForm.PrefVideoSize("SVGA (800 x 600)", org.doubango.tinyWRAP.tmedia_pref_video_size_t.tmedia_pref_video_size_svga),
                new ConfigForm.PrefVideoSize("480P (852 x 480)", org.doubango.tinyWRAP.tmedia_pref_video_size_t.tmedia_pref_video_size_480p),
                new ConfigForm.PrefVideoSize("720P (1280 x 720)", org.doubango.tinyWRAP.tmedia_pref_video_size_t.tmedia_pref_video_size_720p),
                new ConfigForm.PrefVideoSize("16CIF (1408 x 1152)", org.doubango.tinyWRAP.tmedia_pref_video_size_t.tmedia_pref_video_size_16cif),  
                new ConfigForm.PrefVideoSize("1080P (1920 x 1080)", org.doubango.tinyWRAP.tmedia_pref_video_size_t.tmedia_pref_video_size_1080p)
            }
            );

        /// <summary>
        /// InitializeComponent must run first, because every later step fills or removes controls
        /// it creates. The three services go into readonly fields, which can only be assigned here;
        /// every Load and Update method reads them later.
        /// </summary>
        public ConfigForm()
        {
            InitializeComponent();

            configurationService = Win32ServiceManager.SharedManager.ConfigurationService;
            xcapService = Win32ServiceManager.SharedManager.XcapService;
            sipService = Win32ServiceManager.SharedManager.SipService;

            
            // The records tab may already be gone when this returns. RemoveByKey finds a page by
            // the Name the designer set and leaves the collection unchanged when no page has that
            // key. The controls on the removed pages still exist as fields, and SetDataToControls
            // and GetDataFromControls still read and write them.
            InitializeComponentOrchestraBased();
            // Builds this.codecs, which LoadCodecs dereferences when the Load event fires, so this
            // call must stay in the constructor ahead of Load.
            InitializeCodecs();
            InitializeQoS();


            tabControl1.TabPages.RemoveByKey("DevicetabPage");            
            tabControl1.TabPages.RemoveByKey("AdvancedtabPage");

        }


        #region Changed 05-10-2012
        /// <summary>
        /// Adjusts the UI once, at construction. When OrchestraVS is "6", the PBX recording option
        /// is hidden and its tab removed. When the main form's demo flag is set, the SIP, PBX and
        /// Jabber credential boxes are disabled. Their values are still loaded into them and
        /// written back from them.
        /// </summary>
        private void InitializeComponentOrchestraBased()
        {
            // string.Equals is called on the setting itself, so a null OrchestraVS throws
            // NullReferenceException here, and the same holds in SetDataToControls and
            // GetDataFromControls.
            if (Settings.Instance.OrchestraVS.Equals("6"))
            {
                //Record sul tab record pbx
                radioButtonRecordOnPbx.Visible = false;
                panelRecordPbx.Visible = false;
                tabControl1.TabPages.RemoveByKey("RecordstabPage");
            }

            if (SIPPhoneForm.sipPhoneRef.demo)
            {
                sipDomainTextBox.Enabled = false;
                sipUserTextBox.Enabled = false;
                sipPasswordTextBox.Enabled = false;
                userPbxtextBox.Enabled = false;
                PasswordPbxtextBox.Enabled = false;
                IpPbxtextBox.Enabled = false;

                JidtextBox.Enabled = false;
                JPasswordtextbox.Enabled = false;

            }
        }
        #endregion


        /// <summary>
        /// Filling the controls at Load rather than in the constructor lets the caller set fields
        /// such as defLoadStorePath before any values are read.
        /// </summary>
        private void ConfigForm_Load(object sender, EventArgs e)
        {
            SetDataToControls();
        }

        /// <summary>
        /// Runs at Load and again after an ini file is loaded. Settings-backed controls are filled
        /// first, then LoadIdentity, LoadNetwork, LoadCodecs, LoadNATT and LoadQoS read from the
        /// configuration service. Those five calls never look at the ini file.
        /// </summary>
        private void SetDataToControls()
        {
            userPbxtextBox.Text = Settings.Instance.Username;
            PasswordPbxtextBox.Text = Settings.Instance.Password;
            IpPbxtextBox.Text = Settings.Instance.IP;
            
            #region Changed 05-10-2012
            if (Settings.Instance.OrchestraVS.Equals("6"))
            {
                // Version "6" shows the PBX login as user@domain. For example, Username u and
                // Domain d appear as "u@d", and GetDataFromControls splits that text back on '@'.
                userPbxtextBox.Text = Settings.Instance.Username + "@" + Settings.Instance.Domain;
            }
            #endregion


            // A new ToolTip is created on every call, including each time an ini file is loaded.
            ToolTip toolTip = new ToolTip();

            // Set up the delays for the ToolTip.
            toolTip.AutoPopDelay = 10000;
            // Both delays are in milliseconds: the tip appears after half a second over the
            // button, and 500 ms again when the pointer moves to it from another tipped control.
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 500;

            // Force the ToolTip text to be displayed whether or not the form is active.
            toolTip.ShowAlways = true;

            // Set up the ToolTip text for the Button.

            toolTip.SetToolTip(this.retrievesipaccountbutton, "Retrieve sip account");

            //Recordd pbx setting
            radioButtonRecordOnPbx.Checked = Settings.Instance.RecordOnPbx;
            // Setting Checked to the value the radio already has raises no CheckedChanged, so the
            // handler would not run. This line keeps the panel's Enabled state in step either way.
            panelRecordPbx.Enabled = radioButtonRecordOnPbx.Checked;
            // The two note radios get opposite values, so exactly one is checked after loading
            // whatever the stored flag is.
            radioButtonDefaultnote.Checked = Settings.Instance.RecordSetDefaultNote;
            radioButtonSetCustomizeNote.Checked = !Settings.Instance.RecordSetDefaultNote;
            textBoxDefaultNote.Text = Settings.Instance.RecordDefaultNote;
            //Language
            if (Settings.Instance.Language.Equals("IT"))
                LanguagecomboBox.Text = "Italiano";
            else if (Settings.Instance.Language.Equals("EN"))
                LanguagecomboBox.Text = "English";

            //Connection
            JidtextBox.Text = Settings.Instance.JabberID;
            // The Jabber password is copied into the box as stored in Settings;
            // GetDataFromControls writes the box's text back unchanged.
            JPasswordtextbox.Text = Settings.Instance.JabberPassword;
            JhosttextBox.Text =  Settings.Instance.JabberHost;
            JPorttextbox.Text = Settings.Instance.JabberPort;
            JResourcetextBox.Text = Settings.Instance.JabberResource;
            // If this value differs from the designer's checked default, CheckedChanged fires and
            // enables or disables panelConnection. If it matches, no event fires and the panel
            // keeps the state its resources gave it.
            automatichostportcheckBox.Checked = Settings.Instance.JabberAutomaticHostPort;
            SSLcheckbox.Checked = Settings.Instance.JabberSSL;
            JRegistercheckbox.Checked = Settings.Instance.JabberRegisterAccount;
            // Any stored notify type other than "popup", including an empty one, selects the
            // bring-to-front option. GetDataFromControls then stores "window" for it.
            if (Settings.Instance.JabberNotifyType.Equals("popup"))
            {
                jpoupradioButton.Checked = true;
            }
            else
            {
                jwintofrontradioButton.Checked = true;
            }


            
            // enableSipAccountcheckBox sits in the registrar group, so its checked state is
            // restored before LoadIdentity fills the SIP boxes beside it.
            enableSipAccountcheckBox.Checked = Settings.Instance.EnableSipAccount;
            copyandcallcheckBox.Checked = Settings.Instance.CopyAndCall;
            filetransferdirtextBox.Text = Settings.Instance.FileTransferPath;
            configuresipcheckBox.Checked =Settings.Instance.ConfigureSipAtLogin;
            configureIMcheckBox.Checked = Settings.Instance.ConfigureIMAtLogin;
            ImAutoLogincheckBox.Checked =Settings.Instance.ConnectIMAtLogin ;
            autoAwaycheckBox.Checked = Settings.Instance.AutoAwayStatus;
            autoExtendedcheckBox.Checked = Settings.Instance.AutoExtentedAwayStatus;
            // The stored times are strings, written by GetDataFromControls with Value.ToString().
            // Convert.ToDecimal parses them with the current culture. A null string gives 0, which
            // is below the designer Minimum of 1, so the Value setter throws
            // ArgumentOutOfRangeException; non-numeric text throws FormatException.
            AwayTimenumericUpDown.Value = Convert.ToDecimal(Settings.Instance.AutoAwayTime);
            ExtAwaynumericUpDown.Value = Convert.ToDecimal(Settings.Instance.AutoExtendedAwayTime);
            AutoLogincheckBox.Checked =Settings.Instance.AutoLogin;
            RunAtBootcheckBox.Checked =Settings.Instance.RunAtWindowsBoot;
            // IMpriority is free text here; nothing in the form checks that it is numeric before
            // it is stored.
            prioritytextBox.Text = Settings.Instance.IMpriority;

            // These readers depend on the constructor. The service fields must be set and
            // this.codecs built, or they dereference null.
            LoadIdentity();
            LoadNetwork();
            LoadCodecs();
            LoadNATT();
            LoadQoS();
            
        }

        /// <summary>
        /// Runs on OK and before saving to a file. It writes every Settings-backed control, calls
        /// Settings.Save, applies run-at-boot, and then runs the five Update methods against the
        /// configuration service. Settings is therefore already saved when a later Update step
        /// throws.
        /// </summary>
        private void GetDataFromControls()
        {
            #region Change VS 05-10-2012
            // Version "5" stores the login text as typed. Any other version splits it on '@'.
            // Split always returns at least one element, so username[0] exists even for empty
            // text. Examples: "u@d" gives Username "u" and Domain "d"; "u" gives Username "u" and
            // leaves Domain as it was; "a@b@c" gives Username "a" and Domain "b".
            if (Settings.Instance.OrchestraVS.Equals("5"))
            {
                Settings.Instance.Username = userPbxtextBox.Text;
            }
            else
            {
                char[] del = { '@' };
                String[] username = userPbxtextBox.Text.Split(del);
                
                Settings.Instance.Username = username[0];
                if (username.Length > 1)
                {
                    Settings.Instance.Domain = username[1];
                }
            }
            #endregion


            // The PBX password and address are taken as typed. retrievesipaccountbutton_Click also
            // reads the same boxes directly, so it works on unsaved edits.
            Settings.Instance.Password = PasswordPbxtextBox.Text;
            Settings.Instance.IP = IpPbxtextBox.Text;
            // UserSip mirrors the SIP user box, which LoadIdentity filled from the configuration
            // service.
            Settings.Instance.UserSip = sipUserTextBox.Text;


            //Recording pbx setting
            Settings.Instance.RecordOnPbx = radioButtonRecordOnPbx.Checked;
            Settings.Instance.RecordSetDefaultNote = radioButtonDefaultnote.Checked;
            Settings.Instance.RecordDefaultNote = textBoxDefaultNote.Text;

            //Language
            if (LanguagecomboBox.Text.Equals("Italiano")||LanguagecomboBox.Text.Equals("Italian"))
                Settings.Instance.Language = "IT";
            else if (LanguagecomboBox.Text.Equals("Inglese")||LanguagecomboBox.Text.Equals("English"))
                Settings.Instance.Language = "EN";

            // The Jabber fields are copied back as typed. The host and port are stored even when
            // automatic host and port is on and the panel holding them is disabled.
            Settings.Instance.JabberID = JidtextBox.Text;
            Settings.Instance.JabberPassword = JPasswordtextbox.Text;
            Settings.Instance.JabberPort = JPorttextbox.Text;
            Settings.Instance.JabberHost = JhosttextBox.Text;
            Settings.Instance.JabberResource = JResourcetextBox.Text;
            Settings.Instance.JabberAutomaticHostPort = automatichostportcheckBox.Checked;
            Settings.Instance.JabberRegisterAccount = JRegistercheckbox.Checked;
            Settings.Instance.JabberSSL = SSLcheckbox.Checked;
            if (jpoupradioButton.Checked)
            {
                Settings.Instance.JabberNotifyType = "popup";
            }
            else
            {
                Settings.Instance.JabberNotifyType = "window";
            }


            // Both branches store the checkbox state, so this has the same effect as assigning
            // Checked directly.
            if (enableSipAccountcheckBox.Checked)
            {
                Settings.Instance.EnableSipAccount = true;
            }
            else
            {
                Settings.Instance.EnableSipAccount = false;
            }
            Settings.Instance.CopyAndCall = copyandcallcheckBox.Checked;
            // A typed path is kept only if it is non-empty and already exists. Anything else,
            // including a path the user meant to create, is replaced by an IxveLix folder under
            // the user's Personal (Documents) folder.
            if (filetransferdirtextBox.Text != "" && Directory.Exists(filetransferdirtextBox.Text))
            {
                Settings.Instance.FileTransferPath = filetransferdirtextBox.Text;
            }
            else
            {
                // The fallback path is built by string concatenation with a backslash and is not
                // created here.
                Settings.Instance.FileTransferPath = Environment.GetFolderPath( Environment.SpecialFolder.Personal) + @"\IxveLix";
            }
            Settings.Instance.ConfigureSipAtLogin = configuresipcheckBox.Checked;
            Settings.Instance.ConfigureIMAtLogin = configureIMcheckBox.Checked;
            Settings.Instance.ConnectIMAtLogin = ImAutoLogincheckBox.Checked;
            Settings.Instance.AutoAwayStatus = autoAwaycheckBox.Checked;
            Settings.Instance.AutoExtentedAwayStatus = autoExtendedcheckBox.Checked;
            // The away times are stored as strings with the current culture; SetDataToControls
            // parses them back with Convert.ToDecimal.
            Settings.Instance.AutoAwayTime = AwayTimenumericUpDown.Value.ToString();
            Settings.Instance.AutoExtendedAwayTime = ExtAwaynumericUpDown.Value.ToString();
            Settings.Instance.AutoLogin = AutoLogincheckBox.Checked;
            Settings.Instance.RunAtWindowsBoot = RunAtBootcheckBox.Checked;
            Settings.Instance.IMpriority = prioritytextBox.Text;
            

            // Settings is written to its default store here. buttonSaveToIni_Click then saves the
            // same values a second time to the file it chose.
            Settings.Instance.Save();

            // The stored flag, just saved, is what run-at-boot follows: the main form is told true
            // or false to match it.
            if (Settings.Instance.RunAtWindowsBoot)
            {
                SIPPhoneForm.sipPhoneRef.SetRunAtBoot(true);
            }
            else
            {
                SIPPhoneForm.sipPhoneRef.SetRunAtBoot(false);
            }

            // UpdateIdentity runs before UpdateNetwork, and both write NETWORK_LOCAL_PORT, so the
            // value written in UpdateNetwork is the one that remains. UpdateIdentity converts
            // sipPortBox with Convert.ToInt32, which throws on empty or non-numeric text. In that
            // case the later updates do not run.
            UpdateIdentity();
            UpdateNetwork();
            UpdateCodecs();
            UpdateNATT();
            UpdateQoS();
        }

        /// <summary>
        /// DialogResult and Close are reached only when GetDataFromControls returns. If it throws,
        /// the dialog stays open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            GetDataFromControls();

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Neither store is touched. The designer also makes this the form's CancelButton with
        /// DialogResult.Cancel, so pressing Esc ends up here too.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Replaces the Settings values with the chosen file and refreshes the controls from them.
        /// The configuration-service controls are re-read from the service, not the file.
        /// defLoadStorePath is only as set as the caller made it.
        /// </summary>
        private void buttonLoadFromIni_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = defLoadStorePath;
            fileDialog.Filter = "Config Files (*.ini)|*.ini|All Files (*.*)|*.*||";

            // Any dialog result other than OK, such as Cancel or closing the dialog, leaves
            // settings and controls as they are.
            if (fileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            Settings.Instance.Load(fileDialog.FileName);
            // The controls are filled between Load and Reload, so they show the values just read
            // from the file.
            SetDataToControls();
            Settings.Reload();
        }

        /// <summary>
        /// GetDataFromControls runs first. Saving to a file therefore also saves to the default
        /// Settings store and pushes everything to the configuration service, and a later Cancel
        /// does not undo that.
        /// </summary>
        private void buttonSaveToIni_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.InitialDirectory = defLoadStorePath;
            fileDialog.Filter = "Config Files (*.ini)|*.ini|All Files (*.*)|*.*||";
            // With OverwritePrompt on, picking an existing file asks for confirmation before the
            // dialog returns OK.
            fileDialog.OverwritePrompt = true;

            if (fileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            GetDataFromControls();
            Settings.Instance.Save(fileDialog.FileName);
        }

        /// <summary>
        /// Both gradient colours are LightSteelBlue, so the brush fills the title panel with one
        /// solid colour. The brush is disposed after the fill.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            //draw a rectangle
            Graphics g = e.Graphics;
            Rectangle rectangle = new Rectangle(0, 0, panel1.Width, panel1.Height);

            LinearGradientBrush gb = new LinearGradientBrush(rectangle,
                Color.LightSteelBlue, Color.LightSteelBlue, LinearGradientMode.Vertical);
            g.FillRectangle(gb, rectangle);
            gb.Dispose();
        }

        /// <summary>
        /// Holds the negated pointer position inside panel1 from the last left or right press, so
        /// that Offset in panel1_MouseMove subtracts it.
        /// </summary>
        private Point diff = new Point();

        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            // Gets the difference between the control's top-left corner
            // and the position of the click.
            diff = new Point(-e.X, -e.Y);
        }

        /// <summary>
        /// The form has no border or title bar, so dragging panel1 with the left button moves it.
        /// For example, a press at (30, 10) inside the panel stores (-30, -10); with the cursor at
        /// screen (500, 300), Location becomes (470, 290). e.X and e.Y are panel coordinates, so
        /// the form's corner lands that far from the cursor.
        /// </summary>
        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Gets the position of the mouse relative to the screen
                Point newLocation = Control.MousePosition;
                // Adds the difference recorded when the MouseDown event occurred.
                newLocation.Offset(diff.X, diff.Y);
                // Sets the location of the Form.
                Location = newLocation;
            }
        }

        /// <summary>
        /// Draws a 2-pixel LightSteelBlue border around the borderless form. The pen is disposed
        /// after drawing.
        /// </summary>
        private void ConfigForm_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rectangle = new Rectangle(0, 0, this.Width, this.Height);

            LinearGradientBrush gb = new LinearGradientBrush(rectangle,
                Color.White, Color.White, LinearGradientMode.Vertical);
            
            //make a pen and use it to draw a border around the whole form
            Pen pen = new Pen(Color.LightSteelBlue, 2);
            g.DrawRectangle(pen, rectangle);
            gb.Dispose();
            pen.Dispose();
        }


        /// <summary>
        /// No DialogResult is set here. A form shown with ShowDialog and closed this way reports
        /// Cancel, and nothing is written.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


              
        /// <summary>
        /// Assigned once in the constructor from the shared service manager. Read by every Load and
        /// Update method.
        /// </summary>
        private readonly IConfigurationService configurationService;
        private readonly IXcapService xcapService;
        /// <summary>
        /// Holds the live codec bitmask and priority; LoadCodecs reads its Codecs mask and
        /// UpdateCodecs writes both.
        /// </summary>
        private readonly ISipService sipService;
        /// <summary>
        /// Built by InitializeCodecs. Its IsEnabled flags are rewritten by LoadCodecs and
        /// UpdateCodecs. Entries are matched to list-box text by Name.
        /// </summary>
        private List<Codec> codecs;
        /// <summary>
        /// Starting folder for both ini dialogs. The caller sets it; the form never assigns it.
        /// </summary>
        public String defLoadStorePath;
        #region Identity
        #region Orchestra_CustomImplementation
        /// <summary>
        /// Fills the SIP boxes from the PBX and then shows tabPage1. Version "5" asks the PBX web
        /// services for the first phone on the user's extension. Other versions list the user's
        /// extensions and let the user pick one in SelectSipAccountForm. The typed PBX boxes are
        /// used, not the saved Settings.
        /// </summary>
        private void retrievesipaccountbutton_Click(object sender, EventArgs e)
        {
           
            if (Settings.Instance.OrchestraVS.Equals("5"))
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The token comes from the typed PBX user, password and address, not from
                    // saved settings, so a retrieve works before OK is pressed.
                    string token = SIPPhoneForm.sipPhoneRef.GetUserToken(userPbxtextBox.Text, PasswordPbxtextBox.Text, IpPbxtextBox.Text, false);
                    //1. Get User Id
                    Users users = new Users(IpPbxtextBox.Text);
                    userRecord userinfo = users.GetUserInfo(token, users.GetUserId(token),
                        userPbxtextBox.Text);
                    // The user's extension is passed as the teExten filter, so the phone list
                    // holds only phones on that extension.
                    WSVoiSmartDll.PBX.Phones phones = new Phones(IpPbxtextBox.Text);
                    WSVoiSmartDll.PhonesWebReference.technologiesRecordPortion tp = new WSVoiSmartDll.PhonesWebReference.technologiesRecordPortion();
                    tp.teExten = userinfo.utExten.ToString();
                    WSVoiSmartDll.PhonesWebReference.getPhonesListReturn phoneList = phones.GetPhoneList(token, tp);
                    // Only the first returned phone is used. An empty list throws
                    // IndexOutOfRangeException, which the catch below reports with its message.
                    WSVoiSmartDll.PhonesWebReference.technologiesRecord phon = phones.GetPhoneInfo(token, phoneList.phones[0].teId);


                    // In this branch the SIP domain is the PBX address box itself, and the phone's
                    // name fills both the SIP user and the display name.
                    sipDomainTextBox.Text = IpPbxtextBox.Text;
                    sipPasswordTextBox.Text = phon.tePassword;
                    sipUserTextBox.Text = phon.teNome;
                    displaynametextbox.Text = phon.teNome;
                    // The cursor is reset in both the try and the catch, because there is no
                    // finally block.
                    this.Cursor = Cursors.Arrow;

                    tabControl1.SelectedTab = tabPage1;
                }
                catch (Exception ex)
                {
                    // "NotPbxService" gets the service warning and any other failure a warning with
                    // its message; the SIP fields keep their old text.
                    if (ex.Message.Equals("NotPbxService"))
                    {
                        System.Windows.Forms.MessageBox.Show("Pbx service not available, check account parameters or ACL settings on PBX", "PBX service error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message, "PBX service error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    this.Cursor = Cursors.Arrow;

                }
            }
            else
            {
                // This branch never sets the wait cursor. It uses the extension-list service and
                // the main form's own token.
                try
                {
                    List<SIPAccount> phonelist = new List<SIPAccount>();
                    ixriRia.UserService userservice = new ixriRia.UserService(Settings.Instance.IP);
                    // The three string arguments are passed as given. Each returned extension
                    // becomes one SIPAccount with its alias, username and password.
                    List<TExtension> extensionlist = userservice.read_myextensions(SIPPhoneForm.sipPhoneRef.GetUserToken(), "1", "100", "0");
                    foreach (TExtension ext in extensionlist)
                    {
                        SIPAccount sipAccount = new SIPAccount();
                        sipAccount.ExtenNumber = ext.Number_alias;
                        sipAccount.SipUsername = ext.Username;
                        sipAccount.SipPassword = ext.Password;
                        phonelist.Add(sipAccount);
                    }
                    SelectSipAccountForm sipAccountFrm = new SelectSipAccountForm(phonelist, false);
                    // The selection is read before Dispose, and the dialog is disposed whatever
                    // the result.
                    DialogResult dr = sipAccountFrm.ShowDialog();
                    SIPAccount account = sipAccountFrm.getSelectedSipAccount();
                    sipAccountFrm.Dispose();
                    // The SIP fields change only when the picker returns OK with a non-null
                    // account; otherwise they keep their text.
                    if (dr.Equals(DialogResult.OK))
                    {
                        if (account != null)
                        {
                            // The SIP domain comes from the text after '@' in the PBX login box.
                            // For example, "u@d" sets the domain box to "d". With no '@', the
                            // domain box keeps its text.
                            String s = userPbxtextBox.Text;
                            char[] del = { '@' };
                            String[] username = s.Split(del);

                            s = username[0];
                            if (username.Length > 1)
                            {
                                sipDomainTextBox.Text = username[1];
                            }
                            sipPasswordTextBox.Text = account.SipPassword;
                            sipUserTextBox.Text = account.SipUsername;
                            // The display name gets the extension number, not the SIP username.
                            displaynametextbox.Text = account.ExtenNumber;
                        }
                        

                    }
                    
                    this.Cursor = Cursors.Arrow;

                    tabControl1.SelectedTab = tabPage1;
                }
                catch (Exception)
                {
                    // Every failure in this branch shows the same fixed warning; the exception's
                    // own message is not shown.
                    System.Windows.Forms.MessageBox.Show("Pbx service not available, check account parameters or ACL settings on PBX", "PBX service error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Cursor = Cursors.Arrow;
                }
            }
            
        }
        #endregion
        #endregion

        /// <summary>
        /// Keeps the note options usable only while recording on the PBX is selected.
        /// </summary>
        private void radioButtonRecordOnPbx_CheckedChanged(object sender, EventArgs e)
        {
            panelRecordPbx.Enabled = radioButtonRecordOnPbx.Checked;
        }

       
        private void button1_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.ShowDialog();
            string path = folderBrowserDialog1.SelectedPath;
        }
        #region TabCOnnection

        private void JidtextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion

        private void sipDomainTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        #region new connect ui
        /// <summary>
        /// When automatic host and port is on, the manual host and port panel is disabled, and the
        /// other way round.
        /// </summary>
        private void automatichostportcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            panelConnection.Enabled = !automatichostportcheckBox.Checked;

        }

        #endregion

        /// <summary>
        /// The dialog result is not checked. On Cancel, SelectedPath keeps its previous value,
        /// which is empty the first time, and that value goes into the box. An empty box later
        /// falls back to the default folder in GetDataFromControls.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.ShowDialog();
            string path = folderBrowserDialog1.SelectedPath;
            filetransferdirtextBox.Text = path;
        }



        

        #region idntity
        #region Identity
        /// <summary>
        /// Writes the SIP identity into the configuration service. The display name falls back to
        /// the SIP user when its box is empty. With user "100" and domain "d", IMPU becomes
        /// "sip:100@d", IMPI "100", and the realm "sip:d"; LoadIdentity strips "sip:" when reading
        /// the realm back. Convert.ToInt32 throws FormatException for an empty or non-numeric port
        /// box, and the remaining writes are then skipped.
        /// </summary>
        private void UpdateIdentity()
        {

            if (String.IsNullOrEmpty(displaynametextbox.Text))
            {
                this.configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_IDENTITY, ConfEntry.IDENTITY_DISPLAY_NAME, sipUserTextBox.Text);
            }
            else
            {
                this.configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_IDENTITY, ConfEntry.IDENTITY_DISPLAY_NAME, displaynametextbox.Text);
            }
            this.configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_IDENTITY, ConfEntry.IDENTITY_IMPU, "sip:" + sipUserTextBox.Text + "@" + sipDomainTextBox.Text);
            this.configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_IDENTITY, ConfEntry.IDENTITY_IMPI, sipUserTextBox.Text);
            this.configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_IDENTITY, ConfEntry.IDENTITY_PASSWORD, sipPasswordTextBox.Text);
            this.configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_NETWORK, ConfEntry.NETWORK_REALM, "sip:" + sipDomainTextBox.Text);
            this.configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_NETWORK, ConfEntry.NETWORK_EARLY_IMS, DEFAULT_NETWORK_EARLY_IMS);
            this.configurationService.Get(ConfFolder.CONFIGURATION_ENTRY_SECURITY, ConfEntry.QOS_STAMP_SEC, "");
            this.configurationService.Get(ConfFolder.CONFIGURATION_ENTRY_SECURITY, ConfEntry.QOS_STAMP_STR, "");
            this.configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_NETWORK, ConfEntry.NETWORK_LOCAL_PORT, Convert.ToInt32(sipPortBox.Text));
            string regId = string.Empty; // Instance ID
            this.configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_IDENTITY, ConfEntry.IDENTITY_INSTANCE_ID, regId);
        }
        #endregion


        /// <summary>
        /// Fills the identity boxes from the configuration service, using the Configuration
        /// defaults when an entry is missing. Replace removes every "sip:" in the stored realm, not
        /// only a leading one.
        /// </summary>
        private void LoadIdentity()
        {
            this.displaynametextbox.Text = this.configurationService.Get(ConfFolder.CONFIGURATION_ENTRY_IDENTITY, ConfEntry.IDENTITY_DISPLAY_NAME, DEFAULT_IDENTITY_DISPLAY_NAME);
            this.sipUserTextBox.Text = this.configurationService.Get(ConfFolder.CONFIGURATION_ENTRY_IDENTITY, ConfEntry.IDENTITY_IMPI, DEFAULT_IDENTITY_IMPI);
            this.sipPasswordTextBox.Text = this.configurationService.Get(ConfFolder.CONFIGURATION_ENTRY_IDENTITY, ConfEntry.IDENTITY_PASSWORD, DEFAULT_IDENTITY_PASSWORD);
            this.sipDomainTextBox.Text = this.configurationService.Get(ConfFolder.CONFIGURATION_ENTRY_NETWORK, ConfEntry.NETWORK_REALM, DEFAULT_NETWORK_REALM).Replace("sip:", "");
            
            // The port default is numeric and converted to text, so the box always shows a number
            // when nothing is stored.
            this.sipPortBox.Text = this.configurationService.Get(ConfFolder.CONFIGURATION_ENTRY_NETWORK, ConfEntry.NETWORK_LOCAL_PORT, DEFAULT_NETWORK_LOCAL_PORT.ToString());
            this.expireTimeTextBox.Text = configurationService.Get(ConfFolder.CONFIGURATION_ENTRY_QOS, ConfEntry.QOS_SIP_SESSIONS_TIMEOUT, DEFAULT_QOS_SIP_SESSIONS_TIMEOUT.ToString());

        }
        #endregion

        #region Network
        /// <summary>
        /// Shows the stored proxy host and port, or the Configuration defaults when an entry is
        /// missing.
        /// </summary>
        private void LoadNetwork()
        {
            this.sipProxyDomainTextBox.Text = this.configurationService.Get(ConfFolder.CONFIGURATION_ENTRY_NETWORK, ConfEntry.NETWORK_PROXY_CSCF_HOST, DEFAULT_NETWORK_PCSCF_HOST);
            this.sipOutboundProxyPorttextBox.Text = this.configurationService.Get(ConfFolder.CONFIGURATION_ENTRY_NETWORK, ConfEntry.NETWORK_PROXY_CSCF_PORT, DEFAULT_NETWORK_PCSCF_PORT.ToString());
        }

        /// <summary>
        /// The two unconditional host writes are superseded by the branch that follows. The stored
        /// proxy host ends up as the proxy box when it is non-empty, otherwise the SIP domain. The
        /// proxy port and the local port both get the outbound port box when it is non-empty,
        /// otherwise sipPortBox; for example, an empty outbound box and SIP port "5060" store
        /// "5060" for both. Transport, IP version and the IPsec, early-IMS and 3GPP flags are
        /// fixed. Always returns true.
        /// </summary>
        private bool UpdateNetwork()
        {
            configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_NETWORK, ConfEntry.NETWORK_PROXY_CSCF_HOST, sipDomainTextBox.Text);
            configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_NETWORK, ConfEntry.NETWORK_PROXY_CSCF_HOST, Settings.Instance.IP);
            if (string.IsNullOrEmpty(sipProxyDomainTextBox.Text))
            {
                configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_NETWORK, ConfEntry.NETWORK_PROXY_CSCF_HOST, sipDomainTextBox.Text);
            }
            else
            {
                configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_NETWORK, ConfEntry.NETWORK_PROXY_CSCF_HOST, sipProxyDomainTextBox.Text);
            }
            if (string.IsNullOrEmpty(sipOutboundProxyPorttextBox.Text))
            {
                configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_NETWORK, ConfEntry.NETWORK_PROXY_CSCF_PORT, sipPortBox.Text);
                configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_NETWORK, ConfEntry.NETWORK_LOCAL_PORT,sipPortBox.Text);
            }
            else
            {
                configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_NETWORK, ConfEntry.NETWORK_PROXY_CSCF_PORT, sipOutboundProxyPorttextBox.Text);
                configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_NETWORK, ConfEntry.NETWORK_LOCAL_PORT, sipOutboundProxyPorttextBox.Text);
            }
            configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_NETWORK, ConfEntry.NETWORK_PROXY_CSCF_TRANSPORT, "UDP");
            configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_NETWORK, ConfEntry.NETWORK_USE_IPSEC, false);
            configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_NETWORK, ConfEntry.NETWORK_USE_EARLY_IMS, false);
            configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_NETWORK, ConfEntry.NETWORK_USE_3GPP_REGISTRATION, false);
            configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_NETWORK, ConfEntry.NETWORK_IP_VERSION, "IPv4");
            return true;
        }
        #endregion

        #region Nat-T
        /// <summary>
        /// Reads the NAT traversal flags and STUN server and port, with defaults. The port is
        /// converted to text for the box.
        /// </summary>
        private void LoadNATT()
        {
            this.rtpsymcheckBox.Checked = this.configurationService.Get(ConfFolder.CONFIGURATION_ENTRY_NATT, ConfEntry.NATT_USE_RTP_SYMETRIC, DEFAULT_NATT_USE_SYMETRIC_RTP);
            this.icecheckBox.Checked = this.configurationService.Get(ConfFolder.CONFIGURATION_ENTRY_NATT, ConfEntry.NATT_USE_ICE, DEFAULT_NATT_USE_ICE);
            this.sturncheckBox.Checked = this.configurationService.Get(ConfFolder.CONFIGURATION_ENTRY_NATT, ConfEntry.NATT_USE_STUN, DEFAULT_NATT_USE_STUN);
            this.stunservertextBox.Text = this.configurationService.Get(ConfFolder.CONFIGURATION_ENTRY_NATT, ConfEntry.NATT_STUN_SERVER, DEFAULT_NATT_STUN_SERVER);
            this.stunporttextBox.Text = this.configurationService.Get(ConfFolder.CONFIGURATION_ENTRY_NATT, ConfEntry.NATT_STUN_PORT, DEFAULT_NATT_STUN_PORT).ToString();
        }

        /// <summary>
        /// Stores the NAT options with TURN always off. The ICE and symmetric-RTP choices are also
        /// applied straight away to the tinyWRAP media session defaults. The STUN values are only
        /// stored. Always returns true.
        /// </summary>
        private bool UpdateNATT()
        {
            this.configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_NATT, ConfEntry.NATT_USE_RTP_SYMETRIC, this.rtpsymcheckBox.Checked);
            this.configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_NATT, ConfEntry.NATT_USE_ICE, this.icecheckBox.Checked);
            this.configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_NATT, ConfEntry.NATT_USE_STUN, this.sturncheckBox.Checked);
            this.configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_NATT, ConfEntry.NATT_USE_TURN, false);
            this.configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_NATT, ConfEntry.NATT_STUN_SERVER, this.stunservertextBox.Text);
            this.configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_NATT, ConfEntry.NATT_STUN_PORT, this.stunporttextBox.Text);

            org.doubango.tinyWRAP.MediaSessionMgr.defaultsSetIceEnabled(this.icecheckBox.Checked);
            org.doubango.tinyWRAP.MediaSessionMgr.defaultsSetRtpSymetricEnabled(this.rtpsymcheckBox.Checked);
            return true;
        }
        #endregion
        #region codecs
        /// <summary>
        /// G.722, PCMA and PCMU are always listed. Every other codec is added only when the SIP
        /// stack reports it supported. The single Speex narrow-band check adds all three Speex
        /// rates. The final loop puts every codec, audio or not, into the audio checked list with
        /// IsEnabled still at its default false. LoadCodecs clears that list and refills it by type
        /// when the form loads.
        /// </summary>
        private void InitializeCodecs()
        {
            this.codecs = new List<Codec>(new[] { 
				new Codec("G.722", "G.722 (16 KHz)", org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_g722), 
				new Codec("PCMA", "PCMA (8 KHz)", org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_pcma), 
				new Codec("PCMU", "PCMU (8 KHz)", org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_pcmu), 
			});
            // Each isCodecSupported check adds a codec only when the stack reports it, so the
            // length of this list can differ from one machine to another.
            if (org.doubango.tinyWRAP.SipStack.isCodecSupported(org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_gsm))
            {
                this.codecs.Add(new Codec("GSM", "GSM (8 KHz)", org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_gsm));
            }
            if (org.doubango.tinyWRAP.SipStack.isCodecSupported(org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_amr_nb_oa))
            {
                this.codecs.Add(new Codec("AMR-NB-OA", "AMR Narrow Band Octet Aligned (8 KHz)", org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_amr_nb_oa));
            }
            if (org.doubango.tinyWRAP.SipStack.isCodecSupported(org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_amr_nb_be))
            {
                this.codecs.Add(new Codec("AMR-NB-BE", "AMR Narrow Band Bandwidth Efficient (8 KHz)", org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_amr_nb_be));
            }
            if (org.doubango.tinyWRAP.SipStack.isCodecSupported(org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_ilbc))
            {
                this.codecs.Add(new Codec("iLBC", "internet Low Bitrate Codec (8 KHz)", org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_ilbc));
            }
            if (org.doubango.tinyWRAP.SipStack.isCodecSupported(org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_speex_nb))
            {
                this.codecs.Add(new Codec("Speex-NB", "Speex (8 KHz)", org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_speex_nb));
                this.codecs.Add(new Codec("Speex-WB", "Speex (16 KHz)", org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_speex_wb));
                this.codecs.Add(new Codec("Speex-UWB", "Speex (32 KHz)", org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_speex_uwb));
            }
            if (org.doubango.tinyWRAP.SipStack.isCodecSupported(org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_h264_bp))
            {
                this.codecs.Add(new Codec("H264-BP", "H.264 Base Profile", org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_h264_bp));
            }
            if (org.doubango.tinyWRAP.SipStack.isCodecSupported(org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_h264_mp))
            {
                this.codecs.Add(new Codec("H264-MP", "H.264 Main Profile", org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_h264_mp));
            }
            if (org.doubango.tinyWRAP.SipStack.isCodecSupported(org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_vp8))
            {
                this.codecs.Add(new Codec("VP8", "Google's VP8", org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_vp8));
            }
            if (org.doubango.tinyWRAP.SipStack.isCodecSupported(org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_mp4ves_es))
            {
                this.codecs.Add(new Codec("MP4V-ES", "MPEG-4 Part 2", org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_mp4ves_es));
            }
            if (org.doubango.tinyWRAP.SipStack.isCodecSupported(org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_theora))
            {
                this.codecs.Add(new Codec("Theora", "Theora", org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_theora));
            }
            if (org.doubango.tinyWRAP.SipStack.isCodecSupported(org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_h263))
            {
                this.codecs.Add(new Codec("H.263", "H.263", org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_h263));
            }
            if (org.doubango.tinyWRAP.SipStack.isCodecSupported(org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_h263p))
            {
                this.codecs.Add(new Codec("H.263-1998", "H.263-1998", org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_h263p));
            }
            if (org.doubango.tinyWRAP.SipStack.isCodecSupported(org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_h263pp))
            {
                this.codecs.Add(new Codec("H.263-2000", "H.263-2000", org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_h263pp));
            }
            if (org.doubango.tinyWRAP.SipStack.isCodecSupported(org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_red))
            {
                this.codecs.Add(new Codec("RED", "Redundant data", org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_red));
            }
            if (org.doubango.tinyWRAP.SipStack.isCodecSupported(org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_t140))
            {
                this.codecs.Add(new Codec("T.140", "Realtime text", org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_t140));
            }
            if (org.doubango.tinyWRAP.SipStack.isCodecSupported(org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_g729ab))
            {
                this.codecs.Add(new Codec("G.729", "G729 Annex A/B (8 KHz)", org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_g729ab));
            }
            foreach (Codec c in codecs)
            {
                checkedListAudioCodecBox.Items.Add(c.Name, c.IsEnabled);
            }
        }
        /// <summary>
        /// Rebuilds the On lists from the stored priority string, a comma-separated list of numeric
        /// codec ids. For example, "a,b" with a an audio id and b a video id puts a's name in
        /// audioOnlistBox and b's in videoOnlistBox, in that order. An empty string leaves the
        /// lists alone. A non-numeric or empty entry makes Convert.ToInt32 throw. The Off lists are
        /// not touched, so an enabled codec missing from the string ends up in neither list.
        /// </summary>
        private void SetCodecsOrder()
        {
            #region Add the codecs in the order indicated in the codecs priority string
            string codecsPriority = this.configurationService.Get(ConfFolder.CONFIGURATION_ENTRY_MEDIA, ConfEntry.MEDIA_CODECS_PRIORITY, DEFAULT_MEDIA_CODECS_PRIORITY).ToString();
            if (!String.IsNullOrEmpty(codecsPriority))
            {
                String[] codecList = codecsPriority.Split(',');
                audioOnlistBox.Items.Clear();
                videoOnlistBox.Items.Clear();
                for (int i = 0; i < codecList.Length; i++)
                {

                    //Leggo ciascun id delle codec nell'array
                    int id = Convert.ToInt32(codecList[i]);
                    //Mi prendo la codec con l'id associato
                    Codec c = codecs.Find(x => (int)x.Id == id);
                    // Find returns null when no codec in the list has that id, for example one the
                    // stack did not report as supported, and such ids are skipped.
                    if (c != null)
                    {
                        //Se non null
                        if (c.CodecType.Equals("Audio Codecs"))
                        {
                            audioOnlistBox.Items.Add(c.Name);
                        }
                        else if (c.CodecType.Equals("Video Codecs"))
                        {
                            videoOnlistBox.Items.Add(c.Name);
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Clears and fills the enabled and disabled lists from the stack mask. SetCodecsOrder then
        /// clears the On lists and refills them from the saved priority string whenever that string
        /// is non-empty, so the saved order decides what ends up in the On lists.
        /// </summary>
        private void LoadCodecs()
        {
            // A codec counts as enabled only when all bits of its id are set in the stack's mask.
            // For example, id 0b0100 with mask 0b0110 gives 0b0100, equal to the id, so it is
            // enabled; with mask 0b0010 the result is 0, so it is disabled.
            this.codecs.ForEach(x => x.IsEnabled = (((int)x.Id & sipService.Codecs) == (int)x.Id));
            this.checkedListAudioCodecBox.Items.Clear();
            this.checkedListVideoCodecBox.Items.Clear();
            this.audioOnlistBox.Items.Clear();
            this.audioOfflistBox.Items.Clear();
            this.videoOnlistBox.Items.Clear();
            this.videoOfflistBox.Items.Clear();

            // RED and T.140 are typed "Other Codecs" and go into no list box. SetCodecsOrder is
            // called once per pass of this loop, and each call clears the On lists and refills
            // them from the priority string when that string is non-empty.
            foreach (Codec c in codecs)
            {
                if (c.CodecType.Equals("Audio Codecs"))
                {
                    checkedListAudioCodecBox.Items.Add( c.Name, c.IsEnabled);
                    if (c.IsEnabled)
                    {
                        audioOnlistBox.Items.Add(c.Name);
                    }
                    else
                    {
                        audioOfflistBox.Items.Add(c.Name);
                    }
                }
                else if (c.CodecType.Equals("Video Codecs"))
                {
                    checkedListVideoCodecBox.Items.Add(c.Name, c.IsEnabled);
                    if (c.IsEnabled)
                    {
                        videoOnlistBox.Items.Add(c.Name);

                    }
                    else
                    {
                        videoOfflistBox.Items.Add(c.Name);
                    }
                }
                //Imposto l'ordine delle codec
                SetCodecsOrder();
            }
            
        }
        /// <summary>
        /// Decides which codecs are enabled and in what order. The checked lists set IsEnabled
        /// first; the On and Off list boxes run after them, so their contents decide the final
        /// flags. The order string lists the On audio codecs and then the On video codecs. RED and
        /// T.140 appear in no list, so they keep the flag LoadCodecs derived from the old mask.
        /// Always returns true.
        /// </summary>
        private bool UpdateCodecs()
        {
            int count = this.checkedListAudioCodecBox.Items.Count;
            for (int i = 0; i < count; i++)
            {
                string codec = checkedListAudioCodecBox.Items[i].ToString();
                // FindLastIndex matches by Name, so names in this list must be unique for the
                // right codec to be updated.
                int index = codecs.FindLastIndex(x => x.Name == codec);
                if (index != -1)
                {
                    if (!checkedListAudioCodecBox.GetItemChecked(i))
                    {
                        this.codecs[index].IsEnabled = false;
                    }
                    else
                    {
                        this.codecs[index].IsEnabled = true;
                    }
                }
            }

            count = this.checkedListVideoCodecBox.Items.Count;
            for (int i = 0; i < count; i++)
            {
                string codec = checkedListVideoCodecBox.Items[i].ToString();
                int index = codecs.FindLastIndex(x => x.Name == codec);
                if (index != -1)
                {
                    if (!checkedListVideoCodecBox.GetItemChecked(i))
                    {
                        this.codecs[index].IsEnabled = false;
                    }
                    else
                    {
                        this.codecs[index].IsEnabled = true;
                    }
                }
            }

            // Ids are appended with a trailing comma, which the Trim below removes. For example,
            // audio On ["PCMA", "G.722"] and video On ["VP8"] give their three ids,
            // comma-separated. Empty On lists give "".
            string codecsOrder = "";
            foreach (string codec in audioOnlistBox.Items)
            {
                int index = codecs.FindLastIndex(x => x.Name == codec);
                if (index != -1)
                {
                    this.codecs[index].IsEnabled = true;
                    codecsOrder += (int)this.codecs[index].Id + ",";
                }

            }
            foreach (string codec in audioOfflistBox.Items)
            {
                int index = codecs.FindLastIndex(x => x.Name == codec);
                if (index != -1)
                {
                    this.codecs[index].IsEnabled = false;
                }

            }
            foreach (string codec in videoOnlistBox.Items)
            {
                int index = codecs.FindLastIndex(x => x.Name == codec);
                if (index != -1)
                {
                    this.codecs[index].IsEnabled = true;
                    codecsOrder += (int)this.codecs[index].Id + ",";
                }

            }
            foreach (string codec in videoOfflistBox.Items)
            {
                int index = codecs.FindLastIndex(x => x.Name == codec);
                if (index != -1)
                {
                    this.codecs[index].IsEnabled = false;
                }

            }
            // Trim removes commas from both ends, so the string never starts or ends with one and
            // SetCodecsOrder never sees an empty entry from it.
            codecsOrder = codecsOrder.Trim(new char[] { ',' });

            #region Set codec enabled
            org.doubango.tinyWRAP.tdav_codec_id_t codecIds = org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_none;

            // ORs together the ids of all enabled codecs into one bitmask; a disabled codec
            // contributes tdav_codec_id_none.
            codecs.ForEach(delegate(Codec x) { codecIds |= x.IsEnabled ? x.Id : org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_none; });
            #endregion


            // The live SIP service gets the mask and the order string, and both are then stored.
            // LoadCodecs later reads the mask from the service, and SetCodecsOrder reads the
            // priority from the configuration service.
            this.sipService.Codecs = (int)codecIds;
            this.sipService.CodecsPriority = codecsOrder;
            this.configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_MEDIA, ConfEntry.MEDIA_CODECS, this.sipService.Codecs);
            this.configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_MEDIA, ConfEntry.MEDIA_CODECS_PRIORITY, codecsOrder);
            return true;
        }
        #endregion

        #region QoS
        /// <summary>
        /// Adds the labels in PrefVideoSizeValues order, which is the index match LoadQoS and
        /// UpdateQoS depend on.
        /// </summary>
        private void InitializeQoS()
        {
            foreach (PrefVideoSize sv in PrefVideoSizeValues)
            {
                this.videosizecomboBox.Items.Add(sv.Text);
            }
        }
        /// <summary>
        /// Enum.Parse turns the stored name into the enum and throws ArgumentException for a name
        /// the enum does not define. A valid size that is not in PrefVideoSizeValues gives index
        /// -1, and Math.Max then selects the first entry, SQCIF. The precondition, bandwidth and
        /// session-timer values read here are kept only in locals.
        /// </summary>
        private void LoadQoS()
        {
            org.doubango.tinyWRAP.tmedia_pref_video_size_t prefVideoSize = (org.doubango.tinyWRAP.tmedia_pref_video_size_t)Enum.Parse(typeof(org.doubango.tinyWRAP.tmedia_pref_video_size_t), this.configurationService.Get(ConfFolder.CONFIGURATION_ENTRY_QOS, ConfEntry.QOS_PREF_VIDEO_SIZE, DEFAULT_QOS_PREF_VIDEO_SIZE));
            int prefVideoSizeIdx = this.PrefVideoSizeValues.FindIndex(x => x.Value == prefVideoSize);

            string precondStrength = this.configurationService.Get(ConfFolder.CONFIGURATION_ENTRY_QOS, ConfEntry.QOS_PRECOND_STRENGTH, DEFAULT_QOS_PRECOND_STRENGTH);
            String precondType = this.configurationService.Get(ConfFolder.CONFIGURATION_ENTRY_QOS, ConfEntry.QOS_PRECOND_TYPE, DEFAULT_QOS_PRECOND_TYPE);
            String bandwidthLevel = this.configurationService.Get(ConfFolder.CONFIGURATION_ENTRY_QOS, ConfEntry.QOS_BANDWIDTH, DEFAULT_QOS_BANDWIDTH);
            String sessionRefresher = this.configurationService.Get(ConfFolder.CONFIGURATION_ENTRY_QOS, ConfEntry.QOS_SESSION_TIMERS_REFRESHER, DEFAULT_QOS_SESSION_TIMERS_REFRESHER);
            Int32 sessionTimeout = this.configurationService.Get(ConfFolder.CONFIGURATION_ENTRY_QOS, ConfEntry.QOS_SESSION_TIMERS_TIMEOUT, DEFAULT_QOS_SESSION_TIMERS_TIMEOUT);

            this.videosizecomboBox.SelectedIndex = Math.Max(0, prefVideoSizeIdx);
        }

        /// <summary>
        /// Maps the combo position back to its enum and stores it by name, the form Enum.Parse in
        /// LoadQoS reads. It needs a valid SelectedIndex, which LoadQoS sets to at least 0. The
        /// size is also applied immediately as the tinyWRAP default, and the IPsec sec-agree flag
        /// is stored as false. Always returns true.
        /// </summary>
        private bool UpdateQoS()
        {
            org.doubango.tinyWRAP.tmedia_pref_video_size_t prefVideoSize = this.PrefVideoSizeValues[this.videosizecomboBox.SelectedIndex].Value;
            this.configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_QOS, ConfEntry.QOS_PREF_VIDEO_SIZE, prefVideoSize.ToString());
            this.configurationService.Set(ConfFolder.CONFIGURATION_ENTRY_QOS, ConfEntry.QOS_IPSEC_SECAGREE_ENABLED, false);    // only for 3GPP/IMS
            org.doubango.tinyWRAP.MediaSessionMgr.defaultsSetInviteSessionTimers(0, null);
            org.doubango.tinyWRAP.MediaSessionMgr.defaultsSetPrefVideoSize(prefVideoSize);
            return true;
        }
        #endregion

        /// <summary>
        /// Moves the selected Off codec to the end of the On list, the lowest-priority position.
        /// Does nothing when nothing is selected.
        /// </summary>
        private void audioonbutton_Click(object sender, EventArgs e)
        {
            if (audioOfflistBox.SelectedIndex != -1)
                {
                    int index = audioOfflistBox.SelectedIndex;
                    audioOnlistBox.Items.Add(audioOfflistBox.Items[index].ToString());
                    audioOfflistBox.Items.RemoveAt(index);
                }
        }

        /// <summary>
        /// Moves the selected On codec to the end of the Off list. Nothing is written to the
        /// services until UpdateCodecs runs.
        /// </summary>
        private void audiooffbutton_Click(object sender, EventArgs e)
        {
            if (audioOnlistBox.SelectedIndex != -1)
            {
                int index = audioOnlistBox.SelectedIndex;
                    audioOfflistBox.Items.Add(audioOnlistBox.Items[index].ToString());
                    audioOnlistBox.Items.RemoveAt(index);
            }

         }

        /// <summary>
        /// Video counterpart of audioonbutton_Click: the selected Off video codec goes to the end
        /// of the On list.
        /// </summary>
        private void videoOnbutton_Click(object sender, EventArgs e)
        {
            if (videoOfflistBox.SelectedIndex != -1)
            {
                int index = videoOfflistBox.SelectedIndex;
                videoOnlistBox.Items.Add(videoOfflistBox.Items[index].ToString());
                videoOfflistBox.Items.RemoveAt(index);
            } 
          
          
        }

        /// <summary>
        /// Video counterpart of audiooffbutton_Click: the selected On video codec goes to the end
        /// of the Off list.
        /// </summary>
        private void videoOffbutton_Click(object sender, EventArgs e)
        {
            if (videoOnlistBox.SelectedIndex!=-1)
	        {
                int index = videoOnlistBox.SelectedIndex;
                videoOfflistBox.Items.Add(videoOnlistBox.Items[index].ToString());
                videoOnlistBox.Items.RemoveAt(index);
	        } 
          
        }

        /// <summary>
        /// Moves the selected codec one place up in priority and keeps it selected. For example,
        /// index 2 is removed, inserted at 1, and selected at 1. The top item, index 0, and no
        /// selection (-1) are left alone.
        /// </summary>
        private void audioupbutton_Click(object sender, EventArgs e)
        {
            if (audioOnlistBox.SelectedIndex > 0)
            {
                int index = audioOnlistBox.SelectedIndex;               
                    object o = audioOnlistBox.SelectedItem;
                    audioOnlistBox.Items.RemoveAt(index);
                    audioOnlistBox.Items.Insert(index - 1, o);
                    audioOnlistBox.SelectedIndex = index - 1;
            }
        }

        /// <summary>
        /// Moves the selected codec one place down and keeps it selected. The Count - 1 bound
        /// leaves the last item where it is, and no selection (-1) is ignored.
        /// </summary>
        private void audiodownbutton_Click(object sender, EventArgs e)
        {
            if (audioOnlistBox.SelectedIndex > -1 && audioOnlistBox.SelectedIndex < audioOnlistBox.Items.Count - 1)
	        {
		        int index = audioOnlistBox.SelectedIndex;
                object o = audioOnlistBox.SelectedItem;
                audioOnlistBox.Items.RemoveAt(index);
                audioOnlistBox.Items.Insert(index + 1, o);
                audioOnlistBox.SelectedIndex = index + 1;
	        } 
        }

        /// <summary>
        /// Same move-up rule as audioupbutton_Click, applied to the video priority list.
        /// </summary>
        private void videoUpbutton_Click(object sender, EventArgs e)
        {
            if (videoOnlistBox.SelectedIndex > 0)
            {
                int index = videoOnlistBox.SelectedIndex;
                object o = videoOnlistBox.SelectedItem;
                videoOnlistBox.Items.RemoveAt(index);
                videoOnlistBox.Items.Insert(index - 1, o);
                videoOnlistBox.SelectedIndex = index - 1;
            }
        }

        /// <summary>
        /// Same move-down rule as audiodownbutton_Click, applied to the video priority list.
        /// </summary>
        private void videoDownbutton_Click(object sender, EventArgs e)
        {
            if (videoOnlistBox.SelectedIndex > -1 && videoOnlistBox.SelectedIndex < videoOnlistBox.Items.Count - 1)
            {
                int index = videoOnlistBox.SelectedIndex;
                object o = videoOnlistBox.SelectedItem;
                videoOnlistBox.Items.RemoveAt(index);
                videoOnlistBox.Items.Insert(index + 1, o);
                videoOnlistBox.SelectedIndex = index + 1;
            } 
        }

        private void checkedListVideoCodecBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #region
        /// <summary>
        /// One codec the stack can use. Its tinyWRAP id doubles as a bit in the codec mask, and its
        /// name is the text shown in the list boxes and the key used to match them. Only IsEnabled
        /// changes after construction.
        /// </summary>
        private class Codec
        {

            readonly string name;
            readonly string description;
            readonly org.doubango.tinyWRAP.tdav_codec_id_t id;
            bool enabled;

            internal Codec(string name, string description, org.doubango.tinyWRAP.tdav_codec_id_t id)
            {
                this.name = name;
                this.description = description;
                this.id = id;
            }

            

            public string Name
            {
                get
                {
                    return this.name;
                }
            }
            public string Description
            {
                get
                {
                    return this.description;
                }
            }
            public org.doubango.tinyWRAP.tdav_codec_id_t Id
            {
                get
                {
                    return this.id;
                }
            }

            public bool IsEnabled
            {
                set
                {
                    this.enabled = value;
                }
                get
                {
                    return this.enabled;
                }
            }
            /// <summary>
            /// The returned strings are compared exactly in LoadCodecs and SetCodecsOrder to choose
            /// a list. Audio ids are listed one by one, RED and T.140 are "Other Codecs", and the
            /// default branch counts any id not listed here as video.
            /// </summary>
            public string CodecType
            {
                get
                {
                    switch (id)
                    {
                        case org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_amr_nb_be:
                        case org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_amr_nb_oa:
                        case org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_g722:
                        case org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_g729ab:
                        case org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_gsm:
                        case org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_ilbc:
                        case org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_pcma:
                        case org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_pcmu:
                        case org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_speex_nb:
                        case org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_speex_uwb:
                        case org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_speex_wb:
                            return "Audio Codecs";
                        case org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_red:
                        case org.doubango.tinyWRAP.tdav_codec_id_t.tdav_codec_id_t140:
                            return "Other Codecs";
                        default:
                            return "Video Codecs";
                    }
                }
            }
        }
        #endregion

        
    }

}
