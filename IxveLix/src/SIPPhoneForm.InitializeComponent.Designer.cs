namespace IxveLix
{
    using System;
    using System.Windows.Forms;
    using System.Windows.Media.Animation;
    using System.Windows.Media;
    using System.Windows;
    using System.Windows.Interop;
    
    partial class SIPPhoneForm
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SIPPhoneForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();

            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.spkVolume = new System.Windows.Forms.TrackBar();
            this.UInputLabel = new System.Windows.Forms.Label();
            this.activeConnListbox = new System.Windows.Forms.ListBox();
            this.AddresstextBox = new System.Windows.Forms.TextBox();
            this.timerSearch = new System.Windows.Forms.Timer(this.components);
            this.phonenotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.iconcontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.settingtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.IMtabPage = new System.Windows.Forms.TabPage();
            this.panelIM = new System.Windows.Forms.Panel();
            this.HistorytabPage = new System.Windows.Forms.TabPage();
            this.ContactTabPage = new System.Windows.Forms.TabPage();
            this.SMStabPage = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.FaxtabPage = new System.Windows.Forms.TabPage();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SimcomboBox = new System.Windows.Forms.ComboBox();
            this.smsSendbutton = new System.Windows.Forms.Button();
            this.numofcharslabel = new System.Windows.Forms.Label();
            this.prefixtextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.searchSmsRecipientsButton = new System.Windows.Forms.Button();
            this.smsBodytextBox = new System.Windows.Forms.TextBox();
            this.addSmsRecipientbutton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.smsnumbertextBox = new System.Windows.Forms.TextBox();
            this.SmsRecipientsdataGridView = new System.Windows.Forms.DataGridView();
            this.NameContact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SmsNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cancel = new System.Windows.Forms.DataGridViewImageColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.panelIntestazione = new System.Windows.Forms.Panel();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.SettingstoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewSoftIMtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewIMtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewSofttoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.appsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.callsPanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voicemailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FaxReporttoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SMSReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inviatiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ricevutiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InfotoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkupdatetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.info2toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ResetSearchContactbutton = new System.Windows.Forms.Button();
            this.ContactsdataGridView = new System.Windows.Forms.DataGridView();
            this.nameAndCompanyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Call = new System.Windows.Forms.DataGridViewImageColumn();
            this.VideoCall = new System.Windows.Forms.DataGridViewImageColumn();
            this.contactsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contactSearchtextBox = new System.Windows.Forms.TextBox();
            this.FaxSenderscomboBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.FaxSendbutton = new System.Windows.Forms.Button();
            this.faxNotatextBox = new System.Windows.Forms.TextBox();
            this.faxNumbertextBox = new System.Windows.Forms.TextBox();
            this.browsebutton = new System.Windows.Forms.Button();
            this.faxdocumentviewbutton = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.addfaxnumberbutton = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.FaxRecipientsdataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.faxnumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CancelFax = new System.Windows.Forms.DataGridViewImageColumn();
            this.searchfaxnumbersbutton = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.faxpathfiletextBox = new System.Windows.Forms.TextBox();
            this.resetSearchFaxOutbutton = new System.Windows.Forms.Button();
            this.searchFaxOuttextBox = new System.Windows.Forms.TextBox();
            this.FdrOutbounddataGridView = new System.Windows.Forms.DataGridView();
            this.EsitoImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.IdFaxOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Recipient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filenameout = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Esito = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Direction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PagesOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NotesOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdf = new System.Windows.Forms.DataGridViewImageColumn();
            this.faxOutboundBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.resetSearchFaxInButton = new System.Windows.Forms.Button();
            this.searchFaxIntextBox = new System.Windows.Forms.TextBox();
            this.FdrInbounddataGridView = new System.Windows.Forms.DataGridView();
            this.EsitoImageIn = new System.Windows.Forms.DataGridViewImageColumn();
            this.IdFaxIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SenderIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecipientIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filenamein = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EsitoIn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DirectionIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PagesIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NotesIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdfIn = new System.Windows.Forms.DataGridViewImageColumn();
            this.faxInboundBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.UpdateGridbutton = new System.Windows.Forms.Button();
            this.ResetCdrbutton = new System.Windows.Forms.Button();
            this.CdrdataGridView = new System.Windows.Forms.DataGridView();
            this.typeImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.callernameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.calldateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumberToCall = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CallNumber = new System.Windows.Forms.DataGridViewImageColumn();
            this.VideoCallHistory = new System.Windows.Forms.DataGridViewImageColumn();
            this.callsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.callTypecomboBox = new System.Windows.Forms.ComboBox();
            this.cdrtextBox = new System.Windows.Forms.TextBox();
            this.statusmessagetextBox = new System.Windows.Forms.TextBox();
            this.imageListStatus = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.DndcheckBox = new System.Windows.Forms.CheckBox();
            this.Microfonebutton = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Videobutton = new System.Windows.Forms.Button();
            this.buttonRecord = new System.Windows.Forms.Button();
            this.buttonLine2 = new System.Windows.Forms.Button();
            this.pictureBoxL1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxL4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxL6 = new System.Windows.Forms.PictureBox();
            this.buttonLine6 = new System.Windows.Forms.Button();
            this.pictureBoxL3 = new System.Windows.Forms.PictureBox();
            this.Soundbutton = new System.Windows.Forms.Button();
            this.pictureBoxL2 = new System.Windows.Forms.PictureBox();
            this.buttonLine4 = new System.Windows.Forms.Button();
            this.pictureBoxL5 = new System.Windows.Forms.PictureBox();
            this.buttonLine5 = new System.Windows.Forms.Button();
            this.buttonHoldRetrieve = new System.Windows.Forms.Button();
            this.buttonTransfer = new System.Windows.Forms.Button();
            this.buttonLine3 = new System.Windows.Forms.Button();
            this.panelStatusCall = new System.Windows.Forms.Panel();
            this.labelStatusReg = new System.Windows.Forms.Label();
            this.labelLine = new System.Windows.Forms.Label();
            this.buttonStartHangupCall = new System.Windows.Forms.Button();
            this.TimeLabel = new System.Windows.Forms.Label();
            this.CallerIdLabel = new System.Windows.Forms.Label();
            this.numberlabel = new System.Windows.Forms.Label();
            this.messageCallStatuslabel = new System.Windows.Forms.Label();
            this.callDurationLabel = new System.Windows.Forms.Label();
            this.buttonJoin = new System.Windows.Forms.Button();
            this.buttonLine1 = new System.Windows.Forms.Button();
            this.buttonVoicemail = new System.Windows.Forms.Button();
            this.callwithothercheckBox = new System.Windows.Forms.CheckBox();
            this.callwithsoftphonecheckBox = new System.Windows.Forms.CheckBox();
            this.statuslabel = new System.Windows.Forms.Label();
            this.StatuspictureBox = new System.Windows.Forms.PictureBox();
            this.backgroundWorkerLoadCalls = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerLoadContacts = new System.ComponentModel.BackgroundWorker();
            this.unregisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.buttonMinimize = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.timerClock = new System.Windows.Forms.Timer(this.components);
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.keypadbutton = new System.Windows.Forms.Button();
            this.resetAddressbutton = new System.Windows.Forms.Button();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripRoster = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.chattoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deletetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.historyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.callToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.videoCallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timercopyAndCall = new System.Windows.Forms.Timer(this.components);
            this.TextBoxContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cut = new System.Windows.Forms.ToolStripMenuItem();
            this.copy = new System.Windows.Forms.ToolStripMenuItem();
            this.paste = new System.Windows.Forms.ToolStripMenuItem();
            this.t = new System.ComponentModel.BackgroundWorker();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorkerLoadFaxSender = new System.ComponentModel.BackgroundWorker();
            this.timerCheckLicense = new System.Windows.Forms.Timer(this.components);
            this.timerStartCheckLicense = new System.Windows.Forms.Timer(this.components);
            this.timerCheckUpdates = new System.Windows.Forms.Timer(this.components);
            this.buttonStartHangupVideoCall = new System.Windows.Forms.Button();
            this.timersoundbutton = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStripCall = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuAudioCall = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuVideoCall = new System.Windows.Forms.ToolStripMenuItem();
            this.timerNotifyIcon = new System.Windows.Forms.Timer(this.components);
            this.timerCheckClipboard = new System.Windows.Forms.Timer(this.components);
            this.timerNotifyCallFailed = new System.Windows.Forms.Timer(this.components);
            this.timerCheckCalendar = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerGetExtenFromUser = new System.ComponentModel.BackgroundWorker();
            this.contextMenuStripCallButton = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Impanel = new System.Windows.Forms.Panel();
            this.IMelementHost = new System.Windows.Forms.Integration.ElementHost();
            this.imControlPanel1 = new IxveLix.WPF.Controls.IMControlPanel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.viewToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.showonlinetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showOfflinetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showAlltoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imstatuspictureBox = new System.Windows.Forms.PictureBox();
            this.AvatarpictureBox = new System.Windows.Forms.PictureBox();
            this.imageListIM = new System.Windows.Forms.ImageList(this.components);
            this.setStatusbutton = new System.Windows.Forms.Button();
            this.addGroupbutton = new System.Windows.Forms.Button();
            this.loginIMButton = new System.Windows.Forms.Button();
            this.addUserRosterbutton = new System.Windows.Forms.Button();
            this.logoutIMbutton = new System.Windows.Forms.Button();
            this.ImUserLabel = new System.Windows.Forms.Label();
            this.timerCheckPhoneStatus = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerGetPhoneStatus = new System.ComponentModel.BackgroundWorker();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorkerLoadFaxs = new System.ComponentModel.BackgroundWorker();
            this.timerSearchFax = new System.Windows.Forms.Timer(this.components);
            this.timerSearchFaxOut = new System.Windows.Forms.Timer(this.components);
            this.userpanel = new System.Windows.Forms.Panel();
            this.StatusIMcomboBoxI = new global::IxveLix.ComboBoxImg();
            this.Navigationpanel = new System.Windows.Forms.Panel();
            this.Smsbutton = new System.Windows.Forms.Button();
            this.FaxOutbutton = new System.Windows.Forms.Button();
            this.FaxInbutton = new System.Windows.Forms.Button();
            this.Faxbutton = new System.Windows.Forms.Button();
            this.Phonebookbutton = new System.Windows.Forms.Button();
            this.Historybutton = new System.Windows.Forms.Button();
            this.IMbutton = new System.Windows.Forms.Button();
            this.Historypanel = new System.Windows.Forms.Panel();
            this.Phonebookpanel = new System.Windows.Forms.Panel();
            this.mainbarpanel = new System.Windows.Forms.Panel();
            this.videoCallbutton = new System.Windows.Forms.Button();
            this.callbutton = new System.Windows.Forms.Button();
            this.panelMenu = new System.Windows.Forms.Panel();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.settingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ApptoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.callsPanelToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.voicemailToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.faxReportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.smsReportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receivedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorkerLoadPbxUsers = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.backgroundWorkerLoadRosterUsersExtens = new System.ComponentModel.BackgroundWorker();
            this.FaxInpanel = new System.Windows.Forms.Panel();
            this.FaxOutpanel = new System.Windows.Forms.Panel();
            this.FaxSendpanel = new System.Windows.Forms.Panel();
            this.backgroundWorkerClickAndCall = new System.ComponentModel.BackgroundWorker();
            this.Smspanel = new System.Windows.Forms.Panel();
            this.InactivityTimer = new System.Windows.Forms.Timer(this.components);
            this.timerImReconnection = new System.Windows.Forms.Timer(this.components);
            this.timerViewMissedCall = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerCheckUpdate = new System.ComponentModel.BackgroundWorker();
            this.contactsBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spkVolume)).BeginInit();
            this.iconcontextMenuStrip.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.IMtabPage.SuspendLayout();
            this.panelIM.SuspendLayout();
            this.SMStabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SmsRecipientsdataGridView)).BeginInit();
            this.panelIntestazione.SuspendLayout();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ContactsdataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FaxRecipientsdataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FdrOutbounddataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faxOutboundBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FdrInbounddataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faxInboundBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdrdataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.callsBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxL4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxL6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxL3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxL5)).BeginInit();
            this.panelStatusCall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatuspictureBox)).BeginInit();
            this.panelTitle.SuspendLayout();
            this.contextMenuStripRoster.SuspendLayout();
            this.TextBoxContextMenu.SuspendLayout();
            this.contextMenuStripCall.SuspendLayout();
            this.Impanel.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imstatuspictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AvatarpictureBox)).BeginInit();
            this.userpanel.SuspendLayout();
            this.Navigationpanel.SuspendLayout();
            this.Historypanel.SuspendLayout();
            this.Phonebookpanel.SuspendLayout();
            this.mainbarpanel.SuspendLayout();
            this.panelMenu.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.FaxInpanel.SuspendLayout();
            this.FaxOutpanel.SuspendLayout();
            this.FaxSendpanel.SuspendLayout();
            this.Smspanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contactsBindingSource1)).BeginInit();
            this.SuspendLayout();

            //
            // toolStripContainer1
            //
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.toolStrip1);
            resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.TopToolStripPanelVisible = false;
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // spkVolume
            // 
            resources.ApplyResources(this.spkVolume, "spkVolume");
            this.spkVolume.BackColor = System.Drawing.SystemColors.ControlLight;
            this.spkVolume.Maximum = 100;
            this.spkVolume.Name = "spkVolume";
            this.spkVolume.TickFrequency = 20;
            this.spkVolume.Scroll += new System.EventHandler(this.SpkVolume_Scroll);
            this.spkVolume.MouseEnter += new System.EventHandler(this.spkVolume_MouseEnter);
            this.spkVolume.MouseLeave += new System.EventHandler(this.spkVolume_MouseLeave);
            // 
            // UInputLabel
            // 
            resources.ApplyResources(this.UInputLabel, "UInputLabel");
            this.UInputLabel.Name = "UInputLabel";
            // 
            // activeConnListbox
            // 
            this.activeConnListbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.activeConnListbox.FormattingEnabled = true;
            resources.ApplyResources(this.activeConnListbox, "activeConnListbox");
            this.activeConnListbox.Name = "activeConnListbox";
            // 
            // AddresstextBox
            // 
            this.AddresstextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AddresstextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.AddresstextBox, "AddresstextBox");
            this.AddresstextBox.Name = "AddresstextBox";
            this.AddresstextBox.TextChanged += new System.EventHandler(this.AddresstextBox_TextChanged);
            this.AddresstextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddresstextBox_KeyDown);
            // 
            // timerSearch
            // 
            this.timerSearch.Interval = 1000;
            this.timerSearch.Tick += new System.EventHandler(this.timerSearch_Tick);
            // 
            // phonenotifyIcon
            // 
            this.phonenotifyIcon.ContextMenuStrip = this.iconcontextMenuStrip;
            resources.ApplyResources(this.phonenotifyIcon, "phonenotifyIcon");
            this.phonenotifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.phonenotifyIcon_MouseDoubleClick);
            // 
            // iconcontextMenuStrip
            // 
            this.iconcontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingtoolStripMenuItem,
            this.showtoolStripMenuItem,
            this.closetoolStripMenuItem});
            this.iconcontextMenuStrip.Name = "iconcontextMenuStrip";
            resources.ApplyResources(this.iconcontextMenuStrip, "iconcontextMenuStrip");
            this.iconcontextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.iconcontextMenuStrip_Opening);
            // 
            // settingtoolStripMenuItem
            // 
            resources.ApplyResources(this.settingtoolStripMenuItem, "settingtoolStripMenuItem");
            this.settingtoolStripMenuItem.Name = "settingtoolStripMenuItem";
            this.settingtoolStripMenuItem.Click += new System.EventHandler(this.settingtoolStripMenuItem_Click);
            // 
            // showtoolStripMenuItem
            // 
            resources.ApplyResources(this.showtoolStripMenuItem, "showtoolStripMenuItem");
            this.showtoolStripMenuItem.Name = "showtoolStripMenuItem";
            this.showtoolStripMenuItem.Click += new System.EventHandler(this.showtoolStripMenuItem_Click);
            // 
            // closetoolStripMenuItem
            // 
            resources.ApplyResources(this.closetoolStripMenuItem, "closetoolStripMenuItem");
            this.closetoolStripMenuItem.Name = "closetoolStripMenuItem";
            this.closetoolStripMenuItem.Click += new System.EventHandler(this.closetoolStripMenuItem_Click);
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.IMtabPage);
            this.tabControl.Controls.Add(this.HistorytabPage);
            this.tabControl.Controls.Add(this.ContactTabPage);
            this.tabControl.Controls.Add(this.SMStabPage);
            this.tabControl.Controls.Add(this.FaxtabPage);
            this.tabControl.HotTrack = true;
            this.tabControl.ImageList = this.imageList1;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            this.tabControl.TabIndexChanged += new System.EventHandler(this.tabControl_TabIndexChanged);
            // 
            // IMtabPage
            // 
            this.IMtabPage.BackColor = System.Drawing.SystemColors.ControlLight;
            this.IMtabPage.Controls.Add(this.panelIM);
            resources.ApplyResources(this.IMtabPage, "IMtabPage");
            this.IMtabPage.Name = "IMtabPage";
            // 
            // panelIM
            // 
            resources.ApplyResources(this.panelIM, "panelIM");
            this.panelIM.Controls.Add(this.toolStripContainer1);
            this.panelIM.Name = "panelIM";
            this.panelIM.Paint += new System.Windows.Forms.PaintEventHandler(this.panelIM_Paint);
            // 
            // HistorytabPage
            // 
            this.HistorytabPage.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.HistorytabPage, "HistorytabPage");
            this.HistorytabPage.Name = "HistorytabPage";
            this.HistorytabPage.Paint += new System.Windows.Forms.PaintEventHandler(this.HistorytabPage_Paint);
            // 
            // ContactTabPage
            // 
            this.ContactTabPage.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.ContactTabPage, "ContactTabPage");
            this.ContactTabPage.Name = "ContactTabPage";
            this.ContactTabPage.Paint += new System.Windows.Forms.PaintEventHandler(this.ContactTabPage_Paint);
            // 
            // SMStabPage
            // 
            this.SMStabPage.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SMStabPage.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.SMStabPage, "SMStabPage");
            this.SMStabPage.Name = "SMStabPage";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // FaxtabPage
            // 
            this.FaxtabPage.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.FaxtabPage, "FaxtabPage");
            this.FaxtabPage.Name = "FaxtabPage";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "history.png");
            this.imageList1.Images.SetKeyName(1, "phonebook.png");
            this.imageList1.Images.SetKeyName(2, "IM.png");
            this.imageList1.Images.SetKeyName(3, "mobile.png");
            this.imageList1.Images.SetKeyName(4, "FaxPrinter.png");
            // 
            // SimcomboBox
            // 
            this.SimcomboBox.FormattingEnabled = true;
            resources.ApplyResources(this.SimcomboBox, "SimcomboBox");
            this.SimcomboBox.Name = "SimcomboBox";
            // 
            // smsSendbutton
            // 
            resources.ApplyResources(this.smsSendbutton, "smsSendbutton");
            this.smsSendbutton.Name = "smsSendbutton";
            this.smsSendbutton.UseVisualStyleBackColor = true;
            this.smsSendbutton.Click += new System.EventHandler(this.smsSendbutton_Click);
            // 
            // numofcharslabel
            // 
            resources.ApplyResources(this.numofcharslabel, "numofcharslabel");
            this.numofcharslabel.Name = "numofcharslabel";
            // 
            // prefixtextBox
            // 
            resources.ApplyResources(this.prefixtextBox, "prefixtextBox");
            this.prefixtextBox.Name = "prefixtextBox";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // searchSmsRecipientsButton
            // 
            this.searchSmsRecipientsButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.searchSmsRecipientsButton, "searchSmsRecipientsButton");
            this.searchSmsRecipientsButton.Name = "searchSmsRecipientsButton";
            this.searchSmsRecipientsButton.UseVisualStyleBackColor = true;
            this.searchSmsRecipientsButton.Click += new System.EventHandler(this.searchSmsRecipientsButton_Click);
            // 
            // smsBodytextBox
            // 
            resources.ApplyResources(this.smsBodytextBox, "smsBodytextBox");
            this.smsBodytextBox.Name = "smsBodytextBox";
            this.smsBodytextBox.TextChanged += new System.EventHandler(this.smsBodytextBox_TextChanged);
            // 
            // addSmsRecipientbutton
            // 
            this.addSmsRecipientbutton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.addSmsRecipientbutton, "addSmsRecipientbutton");
            this.addSmsRecipientbutton.Name = "addSmsRecipientbutton";
            this.addSmsRecipientbutton.UseVisualStyleBackColor = true;
            this.addSmsRecipientbutton.Click += new System.EventHandler(this.addSmsRecipientbutton_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // smsnumbertextBox
            // 
            resources.ApplyResources(this.smsnumbertextBox, "smsnumbertextBox");
            this.smsnumbertextBox.Name = "smsnumbertextBox";
            // 
            // SmsRecipientsdataGridView
            // 
            this.SmsRecipientsdataGridView.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.SmsRecipientsdataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.SmsRecipientsdataGridView, "SmsRecipientsdataGridView");
            this.SmsRecipientsdataGridView.BackgroundColor = System.Drawing.Color.White;
            this.SmsRecipientsdataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            this.SmsRecipientsdataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SmsRecipientsdataGridView.ColumnHeadersVisible = false;
            this.SmsRecipientsdataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NameContact,
            this.SmsNumber,
            this.Cancel});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.SmsRecipientsdataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.SmsRecipientsdataGridView.Name = "SmsRecipientsdataGridView";
            this.SmsRecipientsdataGridView.RowHeadersVisible = false;
            this.SmsRecipientsdataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SmsRecipientsdataGridView_CellContentClick);
            // 
            // NameContact
            // 
            resources.ApplyResources(this.NameContact, "NameContact");
            this.NameContact.Name = "NameContact";
            // 
            // SmsNumber
            // 
            resources.ApplyResources(this.SmsNumber, "SmsNumber");
            this.SmsNumber.Name = "SmsNumber";
            // 
            // Cancel
            // 
            resources.ApplyResources(this.Cancel, "Cancel");
            this.Cancel.Image = ((System.Drawing.Image)(resources.GetObject("Cancel.Image")));
            this.Cancel.Name = "Cancel";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // panelIntestazione
            // 
            this.panelIntestazione.BackColor = System.Drawing.Color.Transparent;
            this.panelIntestazione.Controls.Add(this.menuStrip);
            resources.ApplyResources(this.panelIntestazione, "panelIntestazione");
            this.panelIntestazione.Name = "panelIntestazione";
            // 
            // menuStrip
            // 
            resources.ApplyResources(this.menuStrip, "menuStrip");
            this.menuStrip.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SettingstoolStripMenuItem1,
            this.viewtoolStripMenuItem,
            this.appsToolStripMenuItem,
            this.InfotoolStripMenuItem,
            this.toolStripMenuItem3});
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip_ItemClicked);
            // 
            // SettingstoolStripMenuItem1
            // 
            resources.ApplyResources(this.SettingstoolStripMenuItem1, "SettingstoolStripMenuItem1");
            this.SettingstoolStripMenuItem1.Name = "SettingstoolStripMenuItem1";
            this.SettingstoolStripMenuItem1.Click += new System.EventHandler(this.SettingstoolStripMenuItem1_Click);
            // 
            // viewtoolStripMenuItem
            // 
            this.viewtoolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewSoftIMtoolStripMenuItem,
            this.viewIMtoolStripMenuItem,
            this.viewSofttoolStripMenuItem});
            resources.ApplyResources(this.viewtoolStripMenuItem, "viewtoolStripMenuItem");
            this.viewtoolStripMenuItem.Name = "viewtoolStripMenuItem";
            // 
            // viewSoftIMtoolStripMenuItem
            // 
            this.viewSoftIMtoolStripMenuItem.Name = "viewSoftIMtoolStripMenuItem";
            resources.ApplyResources(this.viewSoftIMtoolStripMenuItem, "viewSoftIMtoolStripMenuItem");
            this.viewSoftIMtoolStripMenuItem.Click += new System.EventHandler(this.viewSoftIMtoolStripMenuItem_Click);
            // 
            // viewIMtoolStripMenuItem
            // 
            this.viewIMtoolStripMenuItem.Name = "viewIMtoolStripMenuItem";
            resources.ApplyResources(this.viewIMtoolStripMenuItem, "viewIMtoolStripMenuItem");
            this.viewIMtoolStripMenuItem.Click += new System.EventHandler(this.viewIMtoolStripMenuItem_Click);
            // 
            // viewSofttoolStripMenuItem
            // 
            this.viewSofttoolStripMenuItem.Name = "viewSofttoolStripMenuItem";
            resources.ApplyResources(this.viewSofttoolStripMenuItem, "viewSofttoolStripMenuItem");
            this.viewSofttoolStripMenuItem.Click += new System.EventHandler(this.viewSofttoolStripMenuItem_Click);
            // 
            // appsToolStripMenuItem
            // 
            this.appsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.callsPanelToolStripMenuItem,
            this.voicemailToolStripMenuItem,
            this.FaxReporttoolStripMenuItem,
            this.SMSReportToolStripMenuItem});
            resources.ApplyResources(this.appsToolStripMenuItem, "appsToolStripMenuItem");
            this.appsToolStripMenuItem.Name = "appsToolStripMenuItem";
            this.appsToolStripMenuItem.Click += new System.EventHandler(this.appsToolStripMenuItem_Click);
            // 
            // callsPanelToolStripMenuItem
            // 
            this.callsPanelToolStripMenuItem.Name = "callsPanelToolStripMenuItem";
            resources.ApplyResources(this.callsPanelToolStripMenuItem, "callsPanelToolStripMenuItem");
            this.callsPanelToolStripMenuItem.Click += new System.EventHandler(this.callsPanelToolStripMenuItem_Click);
            // 
            // voicemailToolStripMenuItem
            // 
            this.voicemailToolStripMenuItem.Name = "voicemailToolStripMenuItem";
            resources.ApplyResources(this.voicemailToolStripMenuItem, "voicemailToolStripMenuItem");
            this.voicemailToolStripMenuItem.Click += new System.EventHandler(this.voicemailToolStripMenuItem_Click);
            // 
            // FaxReporttoolStripMenuItem
            // 
            this.FaxReporttoolStripMenuItem.Name = "FaxReporttoolStripMenuItem";
            resources.ApplyResources(this.FaxReporttoolStripMenuItem, "FaxReporttoolStripMenuItem");
            this.FaxReporttoolStripMenuItem.Click += new System.EventHandler(this.FaxReporttoolStripMenuItem_Click);
            // 
            // SMSReportToolStripMenuItem
            // 
            this.SMSReportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inviatiToolStripMenuItem,
            this.ricevutiToolStripMenuItem});
            resources.ApplyResources(this.SMSReportToolStripMenuItem, "SMSReportToolStripMenuItem");
            this.SMSReportToolStripMenuItem.Name = "SMSReportToolStripMenuItem";
            // 
            // inviatiToolStripMenuItem
            // 
            this.inviatiToolStripMenuItem.Name = "inviatiToolStripMenuItem";
            resources.ApplyResources(this.inviatiToolStripMenuItem, "inviatiToolStripMenuItem");
            this.inviatiToolStripMenuItem.Click += new System.EventHandler(this.inviatiToolStripMenuItem_Click);
            // 
            // ricevutiToolStripMenuItem
            // 
            this.ricevutiToolStripMenuItem.Name = "ricevutiToolStripMenuItem";
            resources.ApplyResources(this.ricevutiToolStripMenuItem, "ricevutiToolStripMenuItem");
            this.ricevutiToolStripMenuItem.Click += new System.EventHandler(this.ricevutiToolStripMenuItem_Click);
            // 
            // InfotoolStripMenuItem
            // 
            this.InfotoolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkupdatetoolStripMenuItem,
            this.toolStripSeparator2,
            this.info2toolStripMenuItem});
            resources.ApplyResources(this.InfotoolStripMenuItem, "InfotoolStripMenuItem");
            this.InfotoolStripMenuItem.Name = "InfotoolStripMenuItem";
            // 
            // checkupdatetoolStripMenuItem
            // 
            this.checkupdatetoolStripMenuItem.Name = "checkupdatetoolStripMenuItem";
            resources.ApplyResources(this.checkupdatetoolStripMenuItem, "checkupdatetoolStripMenuItem");
            this.checkupdatetoolStripMenuItem.Click += new System.EventHandler(this.checkupdatetoolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // info2toolStripMenuItem
            // 
            this.info2toolStripMenuItem.Name = "info2toolStripMenuItem";
            resources.ApplyResources(this.info2toolStripMenuItem, "info2toolStripMenuItem");
            this.info2toolStripMenuItem.Click += new System.EventHandler(this.info2toolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.closetoolStripMenuItem_Click);
            // 
            // ResetSearchContactbutton
            // 
            this.ResetSearchContactbutton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.ResetSearchContactbutton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.ResetSearchContactbutton, "ResetSearchContactbutton");
            this.ResetSearchContactbutton.Name = "ResetSearchContactbutton";
            this.ResetSearchContactbutton.UseVisualStyleBackColor = true;
            this.ResetSearchContactbutton.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // ContactsdataGridView
            // 
            this.ContactsdataGridView.AllowUserToAddRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.ContactsdataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.ContactsdataGridView, "ContactsdataGridView");
            this.ContactsdataGridView.AutoGenerateColumns = false;
            this.ContactsdataGridView.BackgroundColor = System.Drawing.Color.White;
            this.ContactsdataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ContactsdataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.ContactsdataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.ContactsdataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ContactsdataGridView.ColumnHeadersVisible = false;
            this.ContactsdataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameAndCompanyDataGridViewTextBoxColumn,
            this.numberTypeDataGridViewTextBoxColumn,
            this.Number,
            this.Call,
            this.VideoCall});
            this.ContactsdataGridView.DataSource = this.contactsBindingSource;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ContactsdataGridView.DefaultCellStyle = dataGridViewCellStyle4;
            this.ContactsdataGridView.Name = "ContactsdataGridView";
            this.ContactsdataGridView.RowHeadersVisible = false;
            this.ContactsdataGridView.RowTemplate.Height = 30;
            this.ContactsdataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ContactsdataGridView_CellContentClick);
            this.ContactsdataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.ContactsdataGridView_CellFormatting);
            this.ContactsdataGridView.Paint += new System.Windows.Forms.PaintEventHandler(this.ContactsdataGridView_Paint);
            // 
            // nameAndCompanyDataGridViewTextBoxColumn
            // 
            this.nameAndCompanyDataGridViewTextBoxColumn.DataPropertyName = "NameAndCompany";
            resources.ApplyResources(this.nameAndCompanyDataGridViewTextBoxColumn, "nameAndCompanyDataGridViewTextBoxColumn");
            this.nameAndCompanyDataGridViewTextBoxColumn.Name = "nameAndCompanyDataGridViewTextBoxColumn";
            this.nameAndCompanyDataGridViewTextBoxColumn.ReadOnly = true;
            this.nameAndCompanyDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // numberTypeDataGridViewTextBoxColumn
            // 
            this.numberTypeDataGridViewTextBoxColumn.DataPropertyName = "NumberType";
            resources.ApplyResources(this.numberTypeDataGridViewTextBoxColumn, "numberTypeDataGridViewTextBoxColumn");
            this.numberTypeDataGridViewTextBoxColumn.Name = "numberTypeDataGridViewTextBoxColumn";
            this.numberTypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.numberTypeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Number
            // 
            this.Number.DataPropertyName = "Number";
            resources.ApplyResources(this.Number, "Number");
            this.Number.Name = "Number";
            // 
            // Call
            // 
            resources.ApplyResources(this.Call, "Call");
            this.Call.Image = ((System.Drawing.Image)(resources.GetObject("Call.Image")));
            this.Call.Name = "Call";
            this.Call.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // VideoCall
            // 
            resources.ApplyResources(this.VideoCall, "VideoCall");
            this.VideoCall.Image = ((System.Drawing.Image)(resources.GetObject("VideoCall.Image")));
            this.VideoCall.Name = "VideoCall";
            // 
            // contactsBindingSource
            // 
            this.contactsBindingSource.DataSource = typeof(Contacts);
            // 
            // contactSearchtextBox
            // 
            this.contactSearchtextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.contactSearchtextBox, "contactSearchtextBox");
            this.contactSearchtextBox.Name = "contactSearchtextBox";
            this.contactSearchtextBox.TextChanged += new System.EventHandler(this.contactSearchtextBox_TextChanged);
            // 
            // FaxSenderscomboBox
            // 
            this.FaxSenderscomboBox.FormattingEnabled = true;
            resources.ApplyResources(this.FaxSenderscomboBox, "FaxSenderscomboBox");
            this.FaxSenderscomboBox.Name = "FaxSenderscomboBox";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // FaxSendbutton
            // 
            resources.ApplyResources(this.FaxSendbutton, "FaxSendbutton");
            this.FaxSendbutton.Name = "FaxSendbutton";
            this.FaxSendbutton.UseVisualStyleBackColor = true;
            this.FaxSendbutton.Click += new System.EventHandler(this.FaxSendbutton_Click);
            // 
            // faxNotatextBox
            // 
            resources.ApplyResources(this.faxNotatextBox, "faxNotatextBox");
            this.faxNotatextBox.Name = "faxNotatextBox";
            this.faxNotatextBox.TextChanged += new System.EventHandler(this.faxNotatextBox_TextChanged);
            // 
            // faxNumbertextBox
            // 
            resources.ApplyResources(this.faxNumbertextBox, "faxNumbertextBox");
            this.faxNumbertextBox.Name = "faxNumbertextBox";
            // 
            // browsebutton
            // 
            this.browsebutton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.browsebutton, "browsebutton");
            this.browsebutton.Name = "browsebutton";
            this.browsebutton.UseVisualStyleBackColor = true;
            this.browsebutton.Click += new System.EventHandler(this.browsebutton_Click);
            // 
            // faxdocumentviewbutton
            // 
            this.faxdocumentviewbutton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.faxdocumentviewbutton, "faxdocumentviewbutton");
            this.faxdocumentviewbutton.Name = "faxdocumentviewbutton";
            this.faxdocumentviewbutton.UseVisualStyleBackColor = true;
            this.faxdocumentviewbutton.Click += new System.EventHandler(this.faxdocumentviewbutton_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // addfaxnumberbutton
            // 
            this.addfaxnumberbutton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.addfaxnumberbutton, "addfaxnumberbutton");
            this.addfaxnumberbutton.Name = "addfaxnumberbutton";
            this.addfaxnumberbutton.UseVisualStyleBackColor = true;
            this.addfaxnumberbutton.Click += new System.EventHandler(this.addfaxnumberbutton_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // FaxRecipientsdataGridView
            // 
            this.FaxRecipientsdataGridView.AllowUserToAddRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.FaxRecipientsdataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.FaxRecipientsdataGridView, "FaxRecipientsdataGridView");
            this.FaxRecipientsdataGridView.BackgroundColor = System.Drawing.Color.White;
            this.FaxRecipientsdataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            this.FaxRecipientsdataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FaxRecipientsdataGridView.ColumnHeadersVisible = false;
            this.FaxRecipientsdataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.faxnumber,
            this.CancelFax});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.FaxRecipientsdataGridView.DefaultCellStyle = dataGridViewCellStyle6;
            this.FaxRecipientsdataGridView.Name = "FaxRecipientsdataGridView";
            this.FaxRecipientsdataGridView.RowHeadersVisible = false;
            this.FaxRecipientsdataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FaxRecipientsdataGridView_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // faxnumber
            // 
            resources.ApplyResources(this.faxnumber, "faxnumber");
            this.faxnumber.Name = "faxnumber";
            // 
            // CancelFax
            // 
            resources.ApplyResources(this.CancelFax, "CancelFax");
            this.CancelFax.Image = ((System.Drawing.Image)(resources.GetObject("CancelFax.Image")));
            this.CancelFax.Name = "CancelFax";
            // 
            // searchfaxnumbersbutton
            // 
            this.searchfaxnumbersbutton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.searchfaxnumbersbutton, "searchfaxnumbersbutton");
            this.searchfaxnumbersbutton.Name = "searchfaxnumbersbutton";
            this.searchfaxnumbersbutton.UseVisualStyleBackColor = true;
            this.searchfaxnumbersbutton.Click += new System.EventHandler(this.searchfaxnumbersbutton_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // faxpathfiletextBox
            // 
            resources.ApplyResources(this.faxpathfiletextBox, "faxpathfiletextBox");
            this.faxpathfiletextBox.Name = "faxpathfiletextBox";
            // 
            // resetSearchFaxOutbutton
            // 
            this.resetSearchFaxOutbutton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.resetSearchFaxOutbutton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.resetSearchFaxOutbutton, "resetSearchFaxOutbutton");
            this.resetSearchFaxOutbutton.Name = "resetSearchFaxOutbutton";
            this.resetSearchFaxOutbutton.UseVisualStyleBackColor = true;
            this.resetSearchFaxOutbutton.Click += new System.EventHandler(this.resetSearchFaxOutbutton_Click);
            // 
            // searchFaxOuttextBox
            // 
            this.searchFaxOuttextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.searchFaxOuttextBox, "searchFaxOuttextBox");
            this.searchFaxOuttextBox.Name = "searchFaxOuttextBox";
            this.searchFaxOuttextBox.TextChanged += new System.EventHandler(this.searchFaxOuttextBox_TextChanged);
            // 
            // FdrOutbounddataGridView
            // 
            this.FdrOutbounddataGridView.AllowUserToAddRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.FdrOutbounddataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.FdrOutbounddataGridView, "FdrOutbounddataGridView");
            this.FdrOutbounddataGridView.AutoGenerateColumns = false;
            this.FdrOutbounddataGridView.BackgroundColor = System.Drawing.Color.White;
            this.FdrOutbounddataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FdrOutbounddataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.FdrOutbounddataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FdrOutbounddataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EsitoImage,
            this.IdFaxOut,
            this.Sender,
            this.Recipient,
            this.Date,
            this.filenameout,
            this.Esito,
            this.Direction,
            this.PagesOut,
            this.NotesOut,
            this.pdf});
            this.FdrOutbounddataGridView.DataSource = this.faxOutboundBindingSource;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.FdrOutbounddataGridView.DefaultCellStyle = dataGridViewCellStyle8;
            this.FdrOutbounddataGridView.Name = "FdrOutbounddataGridView";
            this.FdrOutbounddataGridView.RowHeadersVisible = false;
            this.FdrOutbounddataGridView.RowTemplate.Height = 30;
            this.FdrOutbounddataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FdrOutbounddataGridView_CellContentClick);
            this.FdrOutbounddataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.FdrOutbounddataGridView_CellFormatting);
            // 
            // EsitoImage
            // 
            this.EsitoImage.DataPropertyName = "NameAndCompany";
            this.EsitoImage.HeaderText = Vocabularyen_EN.test;
            this.EsitoImage.Name = "EsitoImage";
            resources.ApplyResources(this.EsitoImage, "EsitoImage");
            // 
            // IdFaxOut
            // 
            this.IdFaxOut.DataPropertyName = "Id";
            resources.ApplyResources(this.IdFaxOut, "IdFaxOut");
            this.IdFaxOut.Name = "IdFaxOut";
            // 
            // Sender
            // 
            this.Sender.DataPropertyName = "Sender";
            resources.ApplyResources(this.Sender, "Sender");
            this.Sender.Name = "Sender";
            // 
            // Recipient
            // 
            this.Recipient.DataPropertyName = "Recipient";
            resources.ApplyResources(this.Recipient, "Recipient");
            this.Recipient.Name = "Recipient";
            // 
            // Date
            // 
            this.Date.DataPropertyName = "Date";
            resources.ApplyResources(this.Date, "Date");
            this.Date.Name = "Date";
            // 
            // filenameout
            // 
            this.filenameout.DataPropertyName = "DocumentName";
            resources.ApplyResources(this.filenameout, "filenameout");
            this.filenameout.Name = "filenameout";
            // 
            // Esito
            // 
            this.Esito.DataPropertyName = "Esito";
            resources.ApplyResources(this.Esito, "Esito");
            this.Esito.Name = "Esito";
            // 
            // Direction
            // 
            this.Direction.DataPropertyName = "Direction";
            resources.ApplyResources(this.Direction, "Direction");
            this.Direction.Name = "Direction";
            // 
            // PagesOut
            // 
            this.PagesOut.DataPropertyName = "Pages";
            resources.ApplyResources(this.PagesOut, "PagesOut");
            this.PagesOut.Name = "PagesOut";
            // 
            // NotesOut
            // 
            this.NotesOut.DataPropertyName = "Notes";
            resources.ApplyResources(this.NotesOut, "NotesOut");
            this.NotesOut.Name = "NotesOut";
            // 
            // pdf
            // 
            this.pdf.HeaderText = Vocabularyen_EN.test;
            this.pdf.Image = ((System.Drawing.Image)(resources.GetObject("pdf.Image")));
            this.pdf.Name = "pdf";
            resources.ApplyResources(this.pdf, "pdf");
            // 
            // faxOutboundBindingSource
            // 
            this.faxOutboundBindingSource.DataSource = typeof(Fax);
            // 
            // resetSearchFaxInButton
            // 
            this.resetSearchFaxInButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.resetSearchFaxInButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.resetSearchFaxInButton, "resetSearchFaxInButton");
            this.resetSearchFaxInButton.Name = "resetSearchFaxInButton";
            this.resetSearchFaxInButton.UseVisualStyleBackColor = true;
            this.resetSearchFaxInButton.Click += new System.EventHandler(this.resetSearchFaxInButton_Click);
            // 
            // searchFaxIntextBox
            // 
            this.searchFaxIntextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.searchFaxIntextBox, "searchFaxIntextBox");
            this.searchFaxIntextBox.Name = "searchFaxIntextBox";
            this.searchFaxIntextBox.TextChanged += new System.EventHandler(this.searchFaxIntextBox_TextChanged);
            // 
            // FdrInbounddataGridView
            // 
            this.FdrInbounddataGridView.AllowUserToAddRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.FdrInbounddataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            resources.ApplyResources(this.FdrInbounddataGridView, "FdrInbounddataGridView");
            this.FdrInbounddataGridView.AutoGenerateColumns = false;
            this.FdrInbounddataGridView.BackgroundColor = System.Drawing.Color.White;
            this.FdrInbounddataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FdrInbounddataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.FdrInbounddataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FdrInbounddataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EsitoImageIn,
            this.IdFaxIn,
            this.SenderIn,
            this.RecipientIn,
            this.DateIn,
            this.filenamein,
            this.EsitoIn,
            this.DirectionIn,
            this.PagesIn,
            this.NotesIn,
            this.pdfIn});
            this.FdrInbounddataGridView.DataSource = this.faxInboundBindingSource;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.FdrInbounddataGridView.DefaultCellStyle = dataGridViewCellStyle11;
            this.FdrInbounddataGridView.Name = "FdrInbounddataGridView";
            this.FdrInbounddataGridView.RowHeadersVisible = false;
            this.FdrInbounddataGridView.RowTemplate.Height = 30;
            this.FdrInbounddataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FdrInbounddataGridView_CellContentClick);
            this.FdrInbounddataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.FdrInbounddataGridView_CellFormatting);
            // 
            // EsitoImageIn
            // 
            this.EsitoImageIn.DataPropertyName = "NameAndCompany";
            this.EsitoImageIn.HeaderText = Vocabularyen_EN.test;
            this.EsitoImageIn.Name = "EsitoImageIn";
            resources.ApplyResources(this.EsitoImageIn, "EsitoImageIn");
            // 
            // IdFaxIn
            // 
            this.IdFaxIn.DataPropertyName = "Id";
            resources.ApplyResources(this.IdFaxIn, "IdFaxIn");
            this.IdFaxIn.Name = "IdFaxIn";
            // 
            // SenderIn
            // 
            this.SenderIn.DataPropertyName = "Sender";
            resources.ApplyResources(this.SenderIn, "SenderIn");
            this.SenderIn.Name = "SenderIn";
            // 
            // RecipientIn
            // 
            this.RecipientIn.DataPropertyName = "Recipient";
            resources.ApplyResources(this.RecipientIn, "RecipientIn");
            this.RecipientIn.Name = "RecipientIn";
            // 
            // DateIn
            // 
            this.DateIn.DataPropertyName = "Date";
            resources.ApplyResources(this.DateIn, "DateIn");
            this.DateIn.Name = "DateIn";
            // 
            // filenamein
            // 
            this.filenamein.DataPropertyName = "DocumentName";
            resources.ApplyResources(this.filenamein, "filenamein");
            this.filenamein.Name = "filenamein";
            // 
            // EsitoIn
            // 
            this.EsitoIn.DataPropertyName = "Esito";
            resources.ApplyResources(this.EsitoIn, "EsitoIn");
            this.EsitoIn.Name = "EsitoIn";
            // 
            // DirectionIn
            // 
            this.DirectionIn.DataPropertyName = "Direction";
            resources.ApplyResources(this.DirectionIn, "DirectionIn");
            this.DirectionIn.Name = "DirectionIn";
            // 
            // PagesIn
            // 
            this.PagesIn.DataPropertyName = "Pages";
            resources.ApplyResources(this.PagesIn, "PagesIn");
            this.PagesIn.Name = "PagesIn";
            // 
            // NotesIn
            // 
            this.NotesIn.DataPropertyName = "Notes";
            resources.ApplyResources(this.NotesIn, "NotesIn");
            this.NotesIn.Name = "NotesIn";
            // 
            // pdfIn
            // 
            this.pdfIn.HeaderText = Vocabularyen_EN.test;
            this.pdfIn.Image = ((System.Drawing.Image)(resources.GetObject("pdfIn.Image")));
            this.pdfIn.Name = "pdfIn";
            resources.ApplyResources(this.pdfIn, "pdfIn");
            // 
            // faxInboundBindingSource
            // 
            this.faxInboundBindingSource.DataSource = typeof(Fax);
            // 
            // UpdateGridbutton
            // 
            this.UpdateGridbutton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.UpdateGridbutton, "UpdateGridbutton");
            this.UpdateGridbutton.Name = "UpdateGridbutton";
            this.UpdateGridbutton.UseVisualStyleBackColor = true;
            this.UpdateGridbutton.Click += new System.EventHandler(this.UpdateGridbutton_Click);
            // 
            // ResetCdrbutton
            // 
            this.ResetCdrbutton.BackColor = System.Drawing.Color.Transparent;
            this.ResetCdrbutton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.ResetCdrbutton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.ResetCdrbutton, "ResetCdrbutton");
            this.ResetCdrbutton.Name = "ResetCdrbutton";
            this.ResetCdrbutton.UseVisualStyleBackColor = false;
            this.ResetCdrbutton.Click += new System.EventHandler(this.ResetCdrbutton_Click);
            // 
            // CdrdataGridView
            // 
            this.CdrdataGridView.AllowUserToAddRows = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.CdrdataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            resources.ApplyResources(this.CdrdataGridView, "CdrdataGridView");
            this.CdrdataGridView.AutoGenerateColumns = false;
            this.CdrdataGridView.BackgroundColor = System.Drawing.Color.White;
            this.CdrdataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CdrdataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.CdrdataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CdrdataGridView.ColumnHeadersVisible = false;
            this.CdrdataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.typeImage,
            this.callernameDataGridViewTextBoxColumn,
            this.calldateDataGridViewTextBoxColumn,
            this.NumberToCall,
            this.type,
            this.CallNumber,
            this.VideoCallHistory});
            this.CdrdataGridView.DataSource = this.callsBindingSource;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CdrdataGridView.DefaultCellStyle = dataGridViewCellStyle13;
            this.CdrdataGridView.Name = "CdrdataGridView";
            this.CdrdataGridView.RowHeadersVisible = false;
            this.CdrdataGridView.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.CdrdataGridView.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.CdrdataGridView.RowTemplate.Height = 30;
            this.CdrdataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CdrdataGridView_CellContentClick);
            this.CdrdataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.CdrdataGridView_CellFormatting);
            this.CdrdataGridView.SelectionChanged += new System.EventHandler(this.CdrdataGridView_SelectionChanged);
            // 
            // typeImage
            // 
            resources.ApplyResources(this.typeImage, "typeImage");
            this.typeImage.Name = "typeImage";
            // 
            // callernameDataGridViewTextBoxColumn
            // 
            this.callernameDataGridViewTextBoxColumn.DataPropertyName = "Callername";
            resources.ApplyResources(this.callernameDataGridViewTextBoxColumn, "callernameDataGridViewTextBoxColumn");
            this.callernameDataGridViewTextBoxColumn.Name = "callernameDataGridViewTextBoxColumn";
            this.callernameDataGridViewTextBoxColumn.ReadOnly = true;
            this.callernameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // calldateDataGridViewTextBoxColumn
            // 
            this.calldateDataGridViewTextBoxColumn.DataPropertyName = "Calldate";
            resources.ApplyResources(this.calldateDataGridViewTextBoxColumn, "calldateDataGridViewTextBoxColumn");
            this.calldateDataGridViewTextBoxColumn.Name = "calldateDataGridViewTextBoxColumn";
            this.calldateDataGridViewTextBoxColumn.ReadOnly = true;
            this.calldateDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // NumberToCall
            // 
            this.NumberToCall.DataPropertyName = "Number";
            resources.ApplyResources(this.NumberToCall, "NumberToCall");
            this.NumberToCall.Name = "NumberToCall";
            this.NumberToCall.ReadOnly = true;
            this.NumberToCall.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // type
            // 
            this.type.DataPropertyName = "Type";
            resources.ApplyResources(this.type, "type");
            this.type.Name = "type";
            this.type.ReadOnly = true;
            this.type.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // CallNumber
            // 
            resources.ApplyResources(this.CallNumber, "CallNumber");
            this.CallNumber.Image = ((System.Drawing.Image)(resources.GetObject("CallNumber.Image")));
            this.CallNumber.Name = "CallNumber";
            this.CallNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // VideoCallHistory
            // 
            this.VideoCallHistory.HeaderText = Vocabularyen_EN.test;
            this.VideoCallHistory.Image = ((System.Drawing.Image)(resources.GetObject("VideoCallHistory.Image")));
            this.VideoCallHistory.Name = "VideoCallHistory";
            resources.ApplyResources(this.VideoCallHistory, "VideoCallHistory");
            // 
            // callsBindingSource
            // 
            this.callsBindingSource.DataSource = typeof(Calls);
            // 
            // callTypecomboBox
            // 
            this.callTypecomboBox.FormattingEnabled = true;
            this.callTypecomboBox.Items.AddRange(new object[] {
            resources.GetString("callTypecomboBox.Items"),
            resources.GetString("callTypecomboBox.Items1"),
            resources.GetString("callTypecomboBox.Items2"),
            resources.GetString("callTypecomboBox.Items3")});
            resources.ApplyResources(this.callTypecomboBox, "callTypecomboBox");
            this.callTypecomboBox.Name = "callTypecomboBox";
            this.callTypecomboBox.SelectedIndexChanged += new System.EventHandler(this.callTypecomboBox_SelectedIndexChanged);
            // 
            // cdrtextBox
            // 
            this.cdrtextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.cdrtextBox, "cdrtextBox");
            this.cdrtextBox.Name = "cdrtextBox";
            this.cdrtextBox.TextChanged += new System.EventHandler(this.cdrtextBox_TextChanged);
            // 
            // statusmessagetextBox
            // 
            this.statusmessagetextBox.BackColor = System.Drawing.Color.White;
            this.statusmessagetextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.statusmessagetextBox, "statusmessagetextBox");
            this.statusmessagetextBox.Name = "statusmessagetextBox";
            this.statusmessagetextBox.ReadOnly = true;
            this.statusmessagetextBox.TabStop = false;
            // 
            // imageListStatus
            // 
            this.imageListStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListStatus.ImageStream")));
            this.imageListStatus.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListStatus.Images.SetKeyName(0, "online.png");
            this.imageListStatus.Images.SetKeyName(1, "away.png");
            this.imageListStatus.Images.SetKeyName(2, "online.png");
            this.imageListStatus.Images.SetKeyName(3, "dnd.png");
            this.imageListStatus.Images.SetKeyName(4, "offline.png");
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Controls.Add(this.DndcheckBox);
            this.panel1.Controls.Add(this.Microfonebutton);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.Videobutton);
            this.panel1.Controls.Add(this.buttonRecord);
            this.panel1.Controls.Add(this.buttonLine2);
            this.panel1.Controls.Add(this.pictureBoxL1);
            this.panel1.Controls.Add(this.pictureBoxL4);
            this.panel1.Controls.Add(this.pictureBoxL6);
            this.panel1.Controls.Add(this.buttonLine6);
            this.panel1.Controls.Add(this.pictureBoxL3);
            this.panel1.Controls.Add(this.Soundbutton);
            this.panel1.Controls.Add(this.pictureBoxL2);
            this.panel1.Controls.Add(this.buttonLine4);
            this.panel1.Controls.Add(this.pictureBoxL5);
            this.panel1.Controls.Add(this.buttonLine5);
            this.panel1.Controls.Add(this.buttonHoldRetrieve);
            this.panel1.Controls.Add(this.buttonTransfer);
            this.panel1.Controls.Add(this.buttonLine3);
            this.panel1.Controls.Add(this.panelStatusCall);
            this.panel1.Controls.Add(this.buttonLine1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // DndcheckBox
            // 
            resources.ApplyResources(this.DndcheckBox, "DndcheckBox");
            this.DndcheckBox.BackColor = System.Drawing.Color.LightGray;
            this.DndcheckBox.Name = "DndcheckBox";
            this.DndcheckBox.UseVisualStyleBackColor = false;
            this.DndcheckBox.CheckedChanged += new System.EventHandler(this.DndcheckBox_CheckedChanged);
            // 
            // Microfonebutton
            // 
            this.Microfonebutton.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Microfonebutton, "Microfonebutton");
            this.Microfonebutton.FlatAppearance.BorderSize = 0;
            this.Microfonebutton.Name = "Microfonebutton";
            this.Microfonebutton.Tag = "1";
            this.Microfonebutton.UseVisualStyleBackColor = false;
            this.Microfonebutton.Click += new System.EventHandler(this.Microfonebutton_Click);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // Videobutton
            // 
            this.Videobutton.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Videobutton, "Videobutton");
            this.Videobutton.FlatAppearance.BorderSize = 0;
            this.Videobutton.Name = "Videobutton";
            this.Videobutton.UseVisualStyleBackColor = false;
            this.Videobutton.Click += new System.EventHandler(this.Videobutton_Click);
            // 
            // buttonRecord
            // 
            this.buttonRecord.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.buttonRecord, "buttonRecord");
            this.buttonRecord.FlatAppearance.BorderSize = 0;
            this.buttonRecord.Name = "buttonRecord";
            this.buttonRecord.Tag = "record";
            this.buttonRecord.UseVisualStyleBackColor = false;
            this.buttonRecord.Click += new System.EventHandler(this.buttonRecord_Click);
            // 
            // buttonLine2
            // 
            this.buttonLine2.BackColor = System.Drawing.Color.LightGray;
            this.buttonLine2.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonLine2, "buttonLine2");
            this.buttonLine2.Name = "buttonLine2";
            this.buttonLine2.UseVisualStyleBackColor = false;
            this.buttonLine2.Click += new System.EventHandler(this.lineBtn_Click);
            // 
            // pictureBoxL1
            // 
            resources.ApplyResources(this.pictureBoxL1, "pictureBoxL1");
            this.pictureBoxL1.Name = "pictureBoxL1";
            this.pictureBoxL1.TabStop = false;
            // 
            // pictureBoxL4
            // 
            resources.ApplyResources(this.pictureBoxL4, "pictureBoxL4");
            this.pictureBoxL4.Name = "pictureBoxL4";
            this.pictureBoxL4.TabStop = false;
            // 
            // pictureBoxL6
            // 
            resources.ApplyResources(this.pictureBoxL6, "pictureBoxL6");
            this.pictureBoxL6.Name = "pictureBoxL6";
            this.pictureBoxL6.TabStop = false;
            // 
            // buttonLine6
            // 
            this.buttonLine6.BackColor = System.Drawing.Color.LightGray;
            this.buttonLine6.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonLine6, "buttonLine6");
            this.buttonLine6.Name = "buttonLine6";
            this.buttonLine6.UseVisualStyleBackColor = false;
            this.buttonLine6.Click += new System.EventHandler(this.lineBtn_Click);
            // 
            // pictureBoxL3
            // 
            resources.ApplyResources(this.pictureBoxL3, "pictureBoxL3");
            this.pictureBoxL3.Name = "pictureBoxL3";
            this.pictureBoxL3.TabStop = false;
            // 
            // Soundbutton
            // 
            this.Soundbutton.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Soundbutton, "Soundbutton");
            this.Soundbutton.FlatAppearance.BorderSize = 0;
            this.Soundbutton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Soundbutton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Soundbutton.Name = "Soundbutton";
            this.Soundbutton.Tag = "1";
            this.Soundbutton.UseVisualStyleBackColor = false;
            this.Soundbutton.Click += new System.EventHandler(this.Soundbutton_Click);
            this.Soundbutton.MouseEnter += new System.EventHandler(this.Soundbutton_MouseEnter);
            this.Soundbutton.MouseLeave += new System.EventHandler(this.Soundbutton_MouseLeave);
            // 
            // pictureBoxL2
            // 
            resources.ApplyResources(this.pictureBoxL2, "pictureBoxL2");
            this.pictureBoxL2.Name = "pictureBoxL2";
            this.pictureBoxL2.TabStop = false;
            // 
            // buttonLine4
            // 
            this.buttonLine4.BackColor = System.Drawing.Color.LightGray;
            this.buttonLine4.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonLine4, "buttonLine4");
            this.buttonLine4.Name = "buttonLine4";
            this.buttonLine4.UseVisualStyleBackColor = false;
            this.buttonLine4.Click += new System.EventHandler(this.lineBtn_Click);
            // 
            // pictureBoxL5
            // 
            resources.ApplyResources(this.pictureBoxL5, "pictureBoxL5");
            this.pictureBoxL5.Name = "pictureBoxL5";
            this.pictureBoxL5.TabStop = false;
            this.pictureBoxL5.Click += new System.EventHandler(this.pictureBoxL5_Click);
            // 
            // buttonLine5
            // 
            this.buttonLine5.BackColor = System.Drawing.Color.LightGray;
            this.buttonLine5.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonLine5, "buttonLine5");
            this.buttonLine5.Name = "buttonLine5";
            this.buttonLine5.UseVisualStyleBackColor = false;
            this.buttonLine5.Click += new System.EventHandler(this.lineBtn_Click);
            // 
            // buttonHoldRetrieve
            // 
            this.buttonHoldRetrieve.BackColor = System.Drawing.Color.Transparent;
            this.buttonHoldRetrieve.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonHoldRetrieve, "buttonHoldRetrieve");
            this.buttonHoldRetrieve.Name = "buttonHoldRetrieve";
            this.buttonHoldRetrieve.UseVisualStyleBackColor = false;
            this.buttonHoldRetrieve.Click += new System.EventHandler(this.holdRetreiveBtn_Click);
            // 
            // buttonTransfer
            // 
            this.buttonTransfer.BackColor = System.Drawing.Color.Transparent;
            this.buttonTransfer.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonTransfer, "buttonTransfer");
            this.buttonTransfer.Name = "buttonTransfer";
            this.buttonTransfer.UseVisualStyleBackColor = false;
            this.buttonTransfer.Click += new System.EventHandler(this.transferBtn_Click);
            // 
            // buttonLine3
            // 
            this.buttonLine3.BackColor = System.Drawing.Color.LightGray;
            this.buttonLine3.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonLine3, "buttonLine3");
            this.buttonLine3.Name = "buttonLine3";
            this.buttonLine3.UseVisualStyleBackColor = false;
            this.buttonLine3.Click += new System.EventHandler(this.lineBtn_Click);
            // 
            // panelStatusCall
            // 
            this.panelStatusCall.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panelStatusCall, "panelStatusCall");
            this.panelStatusCall.Controls.Add(this.spkVolume);
            this.panelStatusCall.Controls.Add(this.labelStatusReg);
            this.panelStatusCall.Controls.Add(this.labelLine);
            this.panelStatusCall.Controls.Add(this.buttonStartHangupCall);
            this.panelStatusCall.Controls.Add(this.TimeLabel);
            this.panelStatusCall.Controls.Add(this.CallerIdLabel);
            this.panelStatusCall.Controls.Add(this.numberlabel);
            this.panelStatusCall.Controls.Add(this.messageCallStatuslabel);
            this.panelStatusCall.Controls.Add(this.callDurationLabel);
            this.panelStatusCall.Controls.Add(this.activeConnListbox);
            this.panelStatusCall.Controls.Add(this.buttonJoin);
            this.panelStatusCall.Name = "panelStatusCall";
            this.panelStatusCall.Paint += new System.Windows.Forms.PaintEventHandler(this.panelStatusCall_Paint);
            // 
            // labelStatusReg
            // 
            resources.ApplyResources(this.labelStatusReg, "labelStatusReg");
            this.labelStatusReg.Name = "labelStatusReg";
            // 
            // labelLine
            // 
            resources.ApplyResources(this.labelLine, "labelLine");
            this.labelLine.Name = "labelLine";
            // 
            // buttonStartHangupCall
            // 
            this.buttonStartHangupCall.BackColor = System.Drawing.Color.Transparent;
            this.buttonStartHangupCall.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonStartHangupCall.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonStartHangupCall, "buttonStartHangupCall");
            this.buttonStartHangupCall.Name = "buttonStartHangupCall";
            this.buttonStartHangupCall.UseVisualStyleBackColor = false;
            this.buttonStartHangupCall.Click += new System.EventHandler(this.callStartHangupBtn_Click);
            // 
            // TimeLabel
            // 
            resources.ApplyResources(this.TimeLabel, "TimeLabel");
            this.TimeLabel.Name = "TimeLabel";
            // 
            // CallerIdLabel
            // 
            this.CallerIdLabel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.CallerIdLabel, "CallerIdLabel");
            this.CallerIdLabel.Name = "CallerIdLabel";
            // 
            // numberlabel
            // 
            this.numberlabel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numberlabel, "numberlabel");
            this.numberlabel.Name = "numberlabel";
            // 
            // messageCallStatuslabel
            // 
            this.messageCallStatuslabel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.messageCallStatuslabel, "messageCallStatuslabel");
            this.messageCallStatuslabel.Name = "messageCallStatuslabel";
            // 
            // callDurationLabel
            // 
            resources.ApplyResources(this.callDurationLabel, "callDurationLabel");
            this.callDurationLabel.BackColor = System.Drawing.Color.Transparent;
            this.callDurationLabel.Name = "callDurationLabel";
            // 
            // buttonJoin
            // 
            this.buttonJoin.BackColor = System.Drawing.Color.Transparent;
            this.buttonJoin.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonJoin.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonJoin, "buttonJoin");
            this.buttonJoin.Name = "buttonJoin";
            this.buttonJoin.UseVisualStyleBackColor = false;
            this.buttonJoin.Click += new System.EventHandler(this.joinBtn_Click);
            // 
            // buttonLine1
            // 
            this.buttonLine1.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.buttonLine1, "buttonLine1");
            this.buttonLine1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonLine1.FlatAppearance.BorderSize = 0;
            this.buttonLine1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonLine1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonLine1.Name = "buttonLine1";
            this.buttonLine1.UseVisualStyleBackColor = false;
            this.buttonLine1.Click += new System.EventHandler(this.lineBtn_Click);
            // 
            // buttonVoicemail
            // 
            resources.ApplyResources(this.buttonVoicemail, "buttonVoicemail");
            this.buttonVoicemail.FlatAppearance.BorderSize = 0;
            this.buttonVoicemail.ForeColor = System.Drawing.Color.DarkRed;
            this.buttonVoicemail.Name = "buttonVoicemail";
            this.buttonVoicemail.UseVisualStyleBackColor = true;
            this.buttonVoicemail.Click += new System.EventHandler(this.buttonVoicemail_Click);
            // 
            // callwithothercheckBox
            // 
            resources.ApplyResources(this.callwithothercheckBox, "callwithothercheckBox");
            this.callwithothercheckBox.BackColor = System.Drawing.Color.LightGray;
            this.callwithothercheckBox.Name = "callwithothercheckBox";
            this.callwithothercheckBox.UseVisualStyleBackColor = false;
            this.callwithothercheckBox.CheckedChanged += new System.EventHandler(this.callwithothercheckBox_CheckedChanged);
            // 
            // callwithsoftphonecheckBox
            // 
            resources.ApplyResources(this.callwithsoftphonecheckBox, "callwithsoftphonecheckBox");
            this.callwithsoftphonecheckBox.BackColor = System.Drawing.Color.SteelBlue;
            this.callwithsoftphonecheckBox.Checked = true;
            this.callwithsoftphonecheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.callwithsoftphonecheckBox.FlatAppearance.BorderSize = 3;
            this.callwithsoftphonecheckBox.Name = "callwithsoftphonecheckBox";
            this.callwithsoftphonecheckBox.UseVisualStyleBackColor = false;
            this.callwithsoftphonecheckBox.CheckedChanged += new System.EventHandler(this.callwithsoftphonecheckBox_CheckedChanged);
            // 
            // statuslabel
            // 
            this.statuslabel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.statuslabel, "statuslabel");
            this.statuslabel.Name = "statuslabel";
            // 
            // StatuspictureBox
            // 
            this.StatuspictureBox.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.StatuspictureBox, "StatuspictureBox");
            this.StatuspictureBox.Name = "StatuspictureBox";
            this.StatuspictureBox.TabStop = false;
            // 
            // backgroundWorkerLoadCalls
            // 
            this.backgroundWorkerLoadCalls.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoadCalls_DoWork);
            this.backgroundWorkerLoadCalls.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLoadCalls_RunWorkerCompleted);
            // 
            // backgroundWorkerLoadContacts
            // 
            this.backgroundWorkerLoadContacts.WorkerSupportsCancellation = true;
            this.backgroundWorkerLoadContacts.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoadContacts_DoWork);
            this.backgroundWorkerLoadContacts.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLoadContacts_RunWorkerCompleted);
            // 
            // unregisterToolStripMenuItem
            // 
            this.unregisterToolStripMenuItem.Name = "unregisterToolStripMenuItem";
            resources.ApplyResources(this.unregisterToolStripMenuItem, "unregisterToolStripMenuItem");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
            this.label1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label1_MouseMove);
            // 
            // shapeContainer1
            // 
            resources.ApplyResources(this.shapeContainer1, "shapeContainer1");
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape1});
            this.shapeContainer1.TabStop = false;
            // 
            // lineShape1
            // 
            this.lineShape1.Name = "lineShape1";
            resources.ApplyResources(this.lineShape1, "lineShape1");
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.DarkBlue;
            this.panelTitle.Controls.Add(this.buttonMinimize);
            this.panelTitle.Controls.Add(this.buttonClose);
            this.panelTitle.Controls.Add(this.label1);
            resources.ApplyResources(this.panelTitle, "panelTitle");
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Paint += new System.Windows.Forms.PaintEventHandler(this.panelTitle_Paint);
            this.panelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseDown);
            this.panelTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseMove);
            // 
            // buttonMinimize
            // 
            this.buttonMinimize.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.buttonMinimize, "buttonMinimize");
            this.buttonMinimize.Name = "buttonMinimize";
            this.buttonMinimize.UseVisualStyleBackColor = false;
            this.buttonMinimize.Click += new System.EventHandler(this.buttonMinimize_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // timerClock
            // 
            this.timerClock.Interval = 1000;
            this.timerClock.Tick += new System.EventHandler(this.timerClock_Tick);
            // 
            // dataGridViewImageColumn1
            // 
            resources.ApplyResources(this.dataGridViewImageColumn1, "dataGridViewImageColumn1");
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewImageColumn2
            // 
            resources.ApplyResources(this.dataGridViewImageColumn2, "dataGridViewImageColumn2");
            this.dataGridViewImageColumn2.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn2.Image")));
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // keypadbutton
            // 
            this.keypadbutton.BackColor = System.Drawing.Color.Transparent;
            this.keypadbutton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.keypadbutton, "keypadbutton");
            this.keypadbutton.Name = "keypadbutton";
            this.keypadbutton.UseVisualStyleBackColor = false;
            this.keypadbutton.Click += new System.EventHandler(this.keypadbutton_Click);
            // 
            // resetAddressbutton
            // 
            this.resetAddressbutton.BackColor = System.Drawing.Color.Transparent;
            this.resetAddressbutton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.resetAddressbutton, "resetAddressbutton");
            this.resetAddressbutton.Name = "resetAddressbutton";
            this.resetAddressbutton.UseVisualStyleBackColor = false;
            this.resetAddressbutton.Click += new System.EventHandler(this.resetAddressbutton_Click);
            // 
            // settingsToolStripMenuItem
            // 
            resources.ApplyResources(this.settingsToolStripMenuItem, "settingsToolStripMenuItem");
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click_1);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripSeparator1,
            this.toolStripMenuItem1});
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // contextMenuStripRoster
            // 
            this.contextMenuStripRoster.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chattoolStripMenuItem,
            this.renameToolStripMenuItem,
            this.moveToolStripMenuItem,
            this.deletetoolStripMenuItem,
            this.historyToolStripMenuItem,
            this.sendFileToolStripMenuItem,
            this.callToolStripMenuItem,
            this.videoCallToolStripMenuItem});
            this.contextMenuStripRoster.Name = "contextMenuStripRoster";
            resources.ApplyResources(this.contextMenuStripRoster, "contextMenuStripRoster");
            // 
            // chattoolStripMenuItem
            // 
            this.chattoolStripMenuItem.Name = "chattoolStripMenuItem";
            resources.ApplyResources(this.chattoolStripMenuItem, "chattoolStripMenuItem");
            this.chattoolStripMenuItem.Click += new System.EventHandler(this.chattoolStripMenuItem_Click);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            resources.ApplyResources(this.renameToolStripMenuItem, "renameToolStripMenuItem");
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // moveToolStripMenuItem
            // 
            this.moveToolStripMenuItem.Name = "moveToolStripMenuItem";
            resources.ApplyResources(this.moveToolStripMenuItem, "moveToolStripMenuItem");
            this.moveToolStripMenuItem.Click += new System.EventHandler(this.moveToolStripMenuItem_Click);
            // 
            // deletetoolStripMenuItem
            // 
            this.deletetoolStripMenuItem.Name = "deletetoolStripMenuItem";
            resources.ApplyResources(this.deletetoolStripMenuItem, "deletetoolStripMenuItem");
            this.deletetoolStripMenuItem.Click += new System.EventHandler(this.deletetoolStripMenuItem_Click);
            // 
            // historyToolStripMenuItem
            // 
            this.historyToolStripMenuItem.Name = "historyToolStripMenuItem";
            resources.ApplyResources(this.historyToolStripMenuItem, "historyToolStripMenuItem");
            this.historyToolStripMenuItem.Click += new System.EventHandler(this.historyToolStripMenuItem_Click);
            // 
            // sendFileToolStripMenuItem
            // 
            this.sendFileToolStripMenuItem.Name = "sendFileToolStripMenuItem";
            resources.ApplyResources(this.sendFileToolStripMenuItem, "sendFileToolStripMenuItem");
            this.sendFileToolStripMenuItem.Click += new System.EventHandler(this.sendFileToolStripMenuItem_Click);
            // 
            // callToolStripMenuItem
            // 
            this.callToolStripMenuItem.Name = "callToolStripMenuItem";
            resources.ApplyResources(this.callToolStripMenuItem, "callToolStripMenuItem");
            // 
            // videoCallToolStripMenuItem
            // 
            this.videoCallToolStripMenuItem.Name = "videoCallToolStripMenuItem";
            resources.ApplyResources(this.videoCallToolStripMenuItem, "videoCallToolStripMenuItem");
            // 
            // timercopyAndCall
            // 
            this.timercopyAndCall.Tick += new System.EventHandler(this.timercopyAndCall_Tick);
            // 
            // TextBoxContextMenu
            // 
            this.TextBoxContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cut,
            this.copy,
            this.paste});
            this.TextBoxContextMenu.Name = "TextBoxContextMenu";
            resources.ApplyResources(this.TextBoxContextMenu, "TextBoxContextMenu");
            // 
            // cut
            // 
            this.cut.Name = "cut";
            resources.ApplyResources(this.cut, "cut");
            this.cut.Click += new System.EventHandler(this.cut_Click);
            // 
            // copy
            // 
            this.copy.Name = "copy";
            resources.ApplyResources(this.copy, "copy");
            this.copy.Click += new System.EventHandler(this.copy_Click);
            // 
            // paste
            // 
            this.paste.Name = "paste";
            resources.ApplyResources(this.paste, "paste");
            this.paste.Click += new System.EventHandler(this.paste_Click);
            // 
            // t
            // 
            this.t.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoadSim_DoWork);
            this.t.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLoadSim_RunWorkerCompleted);
            // 
            // openFileDialog
            // 
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // backgroundWorkerLoadFaxSender
            // 
            this.backgroundWorkerLoadFaxSender.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoadFaxSender_DoWork);
            this.backgroundWorkerLoadFaxSender.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLoadFaxSender_RunWorkerCompleted);
            // 
            // timerCheckLicense
            // 
            this.timerCheckLicense.Interval = 60000;
            this.timerCheckLicense.Tick += new System.EventHandler(this.timerCheckLicense_Tick);
            // 
            // timerStartCheckLicense
            // 
            this.timerStartCheckLicense.Interval = 10000;
            this.timerStartCheckLicense.Tick += new System.EventHandler(this.timerStartCheckLicense_Tick);
            // 
            // timerCheckUpdates
            // 
            this.timerCheckUpdates.Interval = 5000;
            this.timerCheckUpdates.Tick += new System.EventHandler(this.timerCheckUpdates_Tick);
            // 
            // buttonStartHangupVideoCall
            // 
            this.buttonStartHangupVideoCall.BackColor = System.Drawing.SystemColors.ControlLight;
            this.buttonStartHangupVideoCall.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonStartHangupVideoCall.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonStartHangupVideoCall, "buttonStartHangupVideoCall");
            this.buttonStartHangupVideoCall.Name = "buttonStartHangupVideoCall";
            this.buttonStartHangupVideoCall.UseVisualStyleBackColor = false;
            this.buttonStartHangupVideoCall.Click += new System.EventHandler(this.buttonStartHangupVideoCall_Click);
            // 
            // timersoundbutton
            // 
            this.timersoundbutton.Interval = 1000;
            this.timersoundbutton.Tick += new System.EventHandler(this.timersoundbutton_Tick);
            // 
            // contextMenuStripCall
            // 
            this.contextMenuStripCall.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuAudioCall,
            this.toolStripMenuVideoCall});
            this.contextMenuStripCall.Name = "contextMenuStripCall";
            resources.ApplyResources(this.contextMenuStripCall, "contextMenuStripCall");
            // 
            // toolStripMenuAudioCall
            // 
            this.toolStripMenuAudioCall.Name = "toolStripMenuAudioCall";
            resources.ApplyResources(this.toolStripMenuAudioCall, "toolStripMenuAudioCall");
            this.toolStripMenuAudioCall.Click += new System.EventHandler(this.toolStripMenuAudioCall_Click);
            // 
            // toolStripMenuVideoCall
            // 
            this.toolStripMenuVideoCall.Name = "toolStripMenuVideoCall";
            resources.ApplyResources(this.toolStripMenuVideoCall, "toolStripMenuVideoCall");
            this.toolStripMenuVideoCall.Click += new System.EventHandler(this.toolStripMenuVideoCall_Click);
            // 
            // timerNotifyIcon
            // 
            this.timerNotifyIcon.Interval = 1000;
            this.timerNotifyIcon.Tick += new System.EventHandler(this.timerNotifyIcon_Tick);
            // 
            // timerCheckClipboard
            // 
            this.timerCheckClipboard.Interval = 300;
            this.timerCheckClipboard.Tick += new System.EventHandler(this.timerCheckClipboard_Tick);
            // 
            // timerNotifyCallFailed
            // 
            this.timerNotifyCallFailed.Interval = 2000;
            this.timerNotifyCallFailed.Tick += new System.EventHandler(this.timerNotifyCallFailed_Tick);
            // 
            // timerCheckCalendar
            // 
            this.timerCheckCalendar.Interval = 5000;
            this.timerCheckCalendar.Tick += new System.EventHandler(this.timerCheckCalendar_Tick);
            // 
            // backgroundWorkerGetExtenFromUser
            // 
            this.backgroundWorkerGetExtenFromUser.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGetExtenFromUser_DoWork);
            this.backgroundWorkerGetExtenFromUser.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGetExtenFromUser_RunWorkerCompleted);
            // 
            // contextMenuStripCallButton
            // 
            this.contextMenuStripCallButton.Name = "contextMenuStripCallButton";
            resources.ApplyResources(this.contextMenuStripCallButton, "contextMenuStripCallButton");
            // 
            // Impanel
            // 
            resources.ApplyResources(this.Impanel, "Impanel");
            this.Impanel.Controls.Add(this.IMelementHost);
            this.Impanel.Controls.Add(this.menuStrip1);
            this.Impanel.Name = "Impanel";
            this.Impanel.Paint += new System.Windows.Forms.PaintEventHandler(this.Impanel_Paint);
            // 
            // IMelementHost
            // 
            resources.ApplyResources(this.IMelementHost, "IMelementHost");
            this.IMelementHost.Name = "IMelementHost";
            this.IMelementHost.ChildChanged += new System.EventHandler<System.Windows.Forms.Integration.ChildChangedEventArgs>(this.IMelementHost_ChildChanged);
            this.IMelementHost.Child = this.imControlPanel1;
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(10, 10);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewToolStripMenuItem1});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // viewToolStripMenuItem1
            // 
            this.viewToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showonlinetoolStripMenuItem,
            this.showOfflinetoolStripMenuItem,
            this.showAlltoolStripMenuItem});
            resources.ApplyResources(this.viewToolStripMenuItem1, "viewToolStripMenuItem1");
            this.viewToolStripMenuItem1.Name = "viewToolStripMenuItem1";
            // 
            // showonlinetoolStripMenuItem
            // 
            this.showonlinetoolStripMenuItem.Name = "showonlinetoolStripMenuItem";
            resources.ApplyResources(this.showonlinetoolStripMenuItem, "showonlinetoolStripMenuItem");
            this.showonlinetoolStripMenuItem.Click += new System.EventHandler(this.showonlinetoolStripMenuItem_Click);
            // 
            // showOfflinetoolStripMenuItem
            // 
            this.showOfflinetoolStripMenuItem.Name = "showOfflinetoolStripMenuItem";
            resources.ApplyResources(this.showOfflinetoolStripMenuItem, "showOfflinetoolStripMenuItem");
            this.showOfflinetoolStripMenuItem.Click += new System.EventHandler(this.showOfflinetoolStripMenuItem_Click);
            // 
            // showAlltoolStripMenuItem
            // 
            this.showAlltoolStripMenuItem.Name = "showAlltoolStripMenuItem";
            resources.ApplyResources(this.showAlltoolStripMenuItem, "showAlltoolStripMenuItem");
            this.showAlltoolStripMenuItem.Click += new System.EventHandler(this.showAlltoolStripMenuItem_Click);
            // 
            // imstatuspictureBox
            // 
            resources.ApplyResources(this.imstatuspictureBox, "imstatuspictureBox");
            this.imstatuspictureBox.Name = "imstatuspictureBox";
            this.imstatuspictureBox.TabStop = false;
            // 
            // AvatarpictureBox
            // 
            this.AvatarpictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.AvatarpictureBox, "AvatarpictureBox");
            this.AvatarpictureBox.Name = "AvatarpictureBox";
            this.AvatarpictureBox.TabStop = false;
            this.AvatarpictureBox.Click += new System.EventHandler(this.AvatarpictureBox_Click);
            // 
            // imageListIM
            // 
            this.imageListIM.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIM.ImageStream")));
            this.imageListIM.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListIM.Images.SetKeyName(0, "online.png");
            this.imageListIM.Images.SetKeyName(1, "away.png");
            this.imageListIM.Images.SetKeyName(2, "online.png");
            this.imageListIM.Images.SetKeyName(3, "dnd.png");
            this.imageListIM.Images.SetKeyName(4, "offline.png");
            // 
            // setStatusbutton
            // 
            resources.ApplyResources(this.setStatusbutton, "setStatusbutton");
            this.setStatusbutton.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.setStatusbutton.FlatAppearance.BorderSize = 0;
            this.setStatusbutton.Name = "setStatusbutton";
            this.setStatusbutton.UseVisualStyleBackColor = true;
            this.setStatusbutton.Click += new System.EventHandler(this.setStatusbutton_Click);
            // 
            // addGroupbutton
            // 
            resources.ApplyResources(this.addGroupbutton, "addGroupbutton");
            this.addGroupbutton.FlatAppearance.BorderSize = 0;
            this.addGroupbutton.Name = "addGroupbutton";
            this.addGroupbutton.UseVisualStyleBackColor = true;
            this.addGroupbutton.Click += new System.EventHandler(this.addGroupbutton_Click);
            // 
            // loginIMButton
            // 
            this.loginIMButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.loginIMButton, "loginIMButton");
            this.loginIMButton.Name = "loginIMButton";
            this.loginIMButton.UseVisualStyleBackColor = true;
            this.loginIMButton.Click += new System.EventHandler(this.loginIMbutton_Click);
            // 
            // addUserRosterbutton
            // 
            resources.ApplyResources(this.addUserRosterbutton, "addUserRosterbutton");
            this.addUserRosterbutton.FlatAppearance.BorderSize = 0;
            this.addUserRosterbutton.Name = "addUserRosterbutton";
            this.addUserRosterbutton.UseVisualStyleBackColor = true;
            this.addUserRosterbutton.Click += new System.EventHandler(this.addUserRosterbutton_Click);
            // 
            // logoutIMbutton
            // 
            this.logoutIMbutton.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.logoutIMbutton, "logoutIMbutton");
            this.logoutIMbutton.FlatAppearance.BorderSize = 0;
            this.logoutIMbutton.Name = "logoutIMbutton";
            this.logoutIMbutton.UseVisualStyleBackColor = false;
            this.logoutIMbutton.Click += new System.EventHandler(this.logoutIMbutton_Click);
            // 
            // ImUserLabel
            // 
            resources.ApplyResources(this.ImUserLabel, "ImUserLabel");
            this.ImUserLabel.Name = "ImUserLabel";
            // 
            // timerCheckPhoneStatus
            // 
            this.timerCheckPhoneStatus.Interval = 5000;
            this.timerCheckPhoneStatus.Tick += new System.EventHandler(this.timerCheckPhoneStatus_Tick);
            // 
            // backgroundWorkerGetPhoneStatus
            // 
            this.backgroundWorkerGetPhoneStatus.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGetPhoneStatus_DoWork);
            this.backgroundWorkerGetPhoneStatus.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGetPhoneStatus_RunWorkerCompleted);
            // 
            // backgroundWorkerLoadFaxs
            // 
            this.backgroundWorkerLoadFaxs.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoadFaxs_DoWork);
            this.backgroundWorkerLoadFaxs.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLoadFaxs_RunWorkerCompleted);
            // 
            // timerSearchFax
            // 
            this.timerSearchFax.Interval = 1000;
            this.timerSearchFax.Tick += new System.EventHandler(this.timerSearchFax_Tick);
            // 
            // timerSearchFaxOut
            // 
            this.timerSearchFaxOut.Interval = 1000;
            this.timerSearchFaxOut.Tick += new System.EventHandler(this.timerSearchFaxOut_Tick);
            // 
            // userpanel
            // 
            this.userpanel.BackColor = System.Drawing.Color.White;
            this.userpanel.Controls.Add(this.statuslabel);
            this.userpanel.Controls.Add(this.StatuspictureBox);
            this.userpanel.Controls.Add(this.imstatuspictureBox);
            this.userpanel.Controls.Add(this.AvatarpictureBox);
            this.userpanel.Controls.Add(this.statusmessagetextBox);
            this.userpanel.Controls.Add(this.ImUserLabel);
            this.userpanel.Controls.Add(this.logoutIMbutton);
            this.userpanel.Controls.Add(this.addUserRosterbutton);
            this.userpanel.Controls.Add(this.StatusIMcomboBoxI);
            this.userpanel.Controls.Add(this.loginIMButton);
            this.userpanel.Controls.Add(this.setStatusbutton);
            this.userpanel.Controls.Add(this.addGroupbutton);
            resources.ApplyResources(this.userpanel, "userpanel");
            this.userpanel.Name = "userpanel";
            this.userpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.userpanel_Paint);
            // 
            // StatusIMcomboBoxI
            // 
            this.StatusIMcomboBoxI.BackColor = System.Drawing.Color.AliceBlue;
            this.StatusIMcomboBoxI.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.StatusIMcomboBoxI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.StatusIMcomboBoxI, "StatusIMcomboBoxI");
            this.StatusIMcomboBoxI.FormattingEnabled = true;
            this.StatusIMcomboBoxI.ImageList = this.imageListIM;
            this.StatusIMcomboBoxI.Name = "StatusIMcomboBoxI";
            this.StatusIMcomboBoxI.SelectedIndexChanged += new System.EventHandler(this.StatusIMcomboBox_SelectedIndexChanged);
            this.StatusIMcomboBoxI.SelectedValueChanged += new System.EventHandler(this.StatusIMcomboBox_SelectedValueChanged);
            // 
            // Navigationpanel
            // 
            resources.ApplyResources(this.Navigationpanel, "Navigationpanel");
            this.Navigationpanel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Navigationpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Navigationpanel.Controls.Add(this.Smsbutton);
            this.Navigationpanel.Controls.Add(this.FaxOutbutton);
            this.Navigationpanel.Controls.Add(this.FaxInbutton);
            this.Navigationpanel.Controls.Add(this.Faxbutton);
            this.Navigationpanel.Controls.Add(this.Phonebookbutton);
            this.Navigationpanel.Controls.Add(this.buttonVoicemail);
            this.Navigationpanel.Controls.Add(this.Historybutton);
            this.Navigationpanel.Controls.Add(this.IMbutton);
            this.Navigationpanel.Name = "Navigationpanel";
            // 
            // Smsbutton
            // 
            this.Smsbutton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.Smsbutton, "Smsbutton");
            this.Smsbutton.ForeColor = System.Drawing.Color.Black;
            this.Smsbutton.Name = "Smsbutton";
            this.Smsbutton.UseVisualStyleBackColor = true;
            this.Smsbutton.Click += new System.EventHandler(this.Smsbutton_Click);
            // 
            // FaxOutbutton
            // 
            this.FaxOutbutton.BackColor = System.Drawing.Color.Transparent;
            this.FaxOutbutton.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.FaxOutbutton, "FaxOutbutton");
            this.FaxOutbutton.Name = "FaxOutbutton";
            this.FaxOutbutton.UseVisualStyleBackColor = false;
            this.FaxOutbutton.Click += new System.EventHandler(this.FaxOutbutton_Click);
            // 
            // FaxInbutton
            // 
            this.FaxInbutton.BackColor = System.Drawing.Color.Transparent;
            this.FaxInbutton.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.FaxInbutton, "FaxInbutton");
            this.FaxInbutton.Name = "FaxInbutton";
            this.FaxInbutton.UseVisualStyleBackColor = false;
            this.FaxInbutton.Click += new System.EventHandler(this.FaxInbutton_Click);
            // 
            // Faxbutton
            // 
            this.Faxbutton.BackColor = System.Drawing.Color.Transparent;
            this.Faxbutton.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.Faxbutton, "Faxbutton");
            this.Faxbutton.Name = "Faxbutton";
            this.Faxbutton.UseVisualStyleBackColor = false;
            this.Faxbutton.Click += new System.EventHandler(this.Faxbutton_Click);
            // 
            // Phonebookbutton
            // 
            this.Phonebookbutton.BackColor = System.Drawing.Color.Transparent;
            this.Phonebookbutton.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.Phonebookbutton, "Phonebookbutton");
            this.Phonebookbutton.Name = "Phonebookbutton";
            this.Phonebookbutton.UseVisualStyleBackColor = false;
            this.Phonebookbutton.Click += new System.EventHandler(this.Phonebookbutton_Click);
            // 
            // Historybutton
            // 
            this.Historybutton.BackColor = System.Drawing.Color.Transparent;
            this.Historybutton.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.Historybutton, "Historybutton");
            this.Historybutton.ForeColor = System.Drawing.Color.Red;
            this.Historybutton.Name = "Historybutton";
            this.Historybutton.UseVisualStyleBackColor = false;
            this.Historybutton.Click += new System.EventHandler(this.HistoryButton_Click);
            // 
            // IMbutton
            // 
            this.IMbutton.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.IMbutton.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.IMbutton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.IMbutton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.IMbutton, "IMbutton");
            this.IMbutton.Name = "IMbutton";
            this.IMbutton.UseVisualStyleBackColor = false;
            this.IMbutton.Click += new System.EventHandler(this.IMbutton_Click);
            // 
            // Historypanel
            // 
            resources.ApplyResources(this.Historypanel, "Historypanel");
            this.Historypanel.Controls.Add(this.UpdateGridbutton);
            this.Historypanel.Controls.Add(this.CdrdataGridView);
            this.Historypanel.Controls.Add(this.callTypecomboBox);
            this.Historypanel.Controls.Add(this.ResetCdrbutton);
            this.Historypanel.Controls.Add(this.cdrtextBox);
            this.Historypanel.Name = "Historypanel";
            this.Historypanel.Paint += new System.Windows.Forms.PaintEventHandler(this.Historypanel_Paint);
            // 
            // Phonebookpanel
            // 
            resources.ApplyResources(this.Phonebookpanel, "Phonebookpanel");
            this.Phonebookpanel.Controls.Add(this.ResetSearchContactbutton);
            this.Phonebookpanel.Controls.Add(this.ContactsdataGridView);
            this.Phonebookpanel.Controls.Add(this.contactSearchtextBox);
            this.Phonebookpanel.Name = "Phonebookpanel";
            this.Phonebookpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.Phonebookpanel_Paint);
            // 
            // mainbarpanel
            // 
            this.mainbarpanel.Controls.Add(this.resetAddressbutton);
            this.mainbarpanel.Controls.Add(this.videoCallbutton);
            this.mainbarpanel.Controls.Add(this.callbutton);
            this.mainbarpanel.Controls.Add(this.AddresstextBox);
            this.mainbarpanel.Controls.Add(this.keypadbutton);
            resources.ApplyResources(this.mainbarpanel, "mainbarpanel");
            this.mainbarpanel.Name = "mainbarpanel";
            this.mainbarpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.mainbarpanel_Paint);
            // 
            // videoCallbutton
            // 
            this.videoCallbutton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.videoCallbutton, "videoCallbutton");
            this.videoCallbutton.Name = "videoCallbutton";
            this.videoCallbutton.UseVisualStyleBackColor = true;
            this.videoCallbutton.Click += new System.EventHandler(this.videoCallbutton_Click);
            // 
            // callbutton
            // 
            this.callbutton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.callbutton, "callbutton");
            this.callbutton.Name = "callbutton";
            this.callbutton.UseVisualStyleBackColor = true;
            this.callbutton.Click += new System.EventHandler(this.callbutton_Click);
            // 
            // panelMenu
            // 
            this.panelMenu.Controls.Add(this.menuStrip2);
            resources.ApplyResources(this.panelMenu, "panelMenu");
            this.panelMenu.Name = "panelMenu";
            // 
            // menuStrip2
            // 
            this.menuStrip2.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingToolStripMenuItem1,
            this.ApptoolStripMenuItem,
            this.infoToolStripMenuItem1,
            this.exitToolStripMenuItem});
            resources.ApplyResources(this.menuStrip2, "menuStrip2");
            this.menuStrip2.Name = "menuStrip2";
            // 
            // settingToolStripMenuItem1
            // 
            resources.ApplyResources(this.settingToolStripMenuItem1, "settingToolStripMenuItem1");
            this.settingToolStripMenuItem1.Name = "settingToolStripMenuItem1";
            this.settingToolStripMenuItem1.Click += new System.EventHandler(this.SettingstoolStripMenuItem1_Click);
            // 
            // ApptoolStripMenuItem
            // 
            this.ApptoolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.callsPanelToolStripMenuItem1,
            this.voicemailToolStripMenuItem1,
            this.faxReportToolStripMenuItem1,
            this.smsReportToolStripMenuItem1});
            resources.ApplyResources(this.ApptoolStripMenuItem, "ApptoolStripMenuItem");
            this.ApptoolStripMenuItem.Name = "ApptoolStripMenuItem";
            // 
            // callsPanelToolStripMenuItem1
            // 
            this.callsPanelToolStripMenuItem1.Name = "callsPanelToolStripMenuItem1";
            resources.ApplyResources(this.callsPanelToolStripMenuItem1, "callsPanelToolStripMenuItem1");
            this.callsPanelToolStripMenuItem1.Click += new System.EventHandler(this.callsPanelToolStripMenuItem_Click);
            // 
            // voicemailToolStripMenuItem1
            // 
            this.voicemailToolStripMenuItem1.Name = "voicemailToolStripMenuItem1";
            resources.ApplyResources(this.voicemailToolStripMenuItem1, "voicemailToolStripMenuItem1");
            this.voicemailToolStripMenuItem1.Click += new System.EventHandler(this.voicemailToolStripMenuItem_Click);
            // 
            // faxReportToolStripMenuItem1
            // 
            this.faxReportToolStripMenuItem1.Name = "faxReportToolStripMenuItem1";
            resources.ApplyResources(this.faxReportToolStripMenuItem1, "faxReportToolStripMenuItem1");
            this.faxReportToolStripMenuItem1.Click += new System.EventHandler(this.FaxReporttoolStripMenuItem_Click);
            // 
            // smsReportToolStripMenuItem1
            // 
            this.smsReportToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sentToolStripMenuItem,
            this.receivedToolStripMenuItem});
            resources.ApplyResources(this.smsReportToolStripMenuItem1, "smsReportToolStripMenuItem1");
            this.smsReportToolStripMenuItem1.Name = "smsReportToolStripMenuItem1";
            // 
            // sentToolStripMenuItem
            // 
            this.sentToolStripMenuItem.Name = "sentToolStripMenuItem";
            resources.ApplyResources(this.sentToolStripMenuItem, "sentToolStripMenuItem");
            this.sentToolStripMenuItem.Click += new System.EventHandler(this.inviatiToolStripMenuItem_Click);
            // 
            // receivedToolStripMenuItem
            // 
            this.receivedToolStripMenuItem.Name = "receivedToolStripMenuItem";
            resources.ApplyResources(this.receivedToolStripMenuItem, "receivedToolStripMenuItem");
            this.receivedToolStripMenuItem.Click += new System.EventHandler(this.ricevutiToolStripMenuItem_Click);
            // 
            // infoToolStripMenuItem1
            // 
            this.infoToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem1,
            this.aboutToolStripMenuItem2});
            resources.ApplyResources(this.infoToolStripMenuItem1, "infoToolStripMenuItem1");
            this.infoToolStripMenuItem1.Name = "infoToolStripMenuItem1";
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            resources.ApplyResources(this.aboutToolStripMenuItem1, "aboutToolStripMenuItem1");
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.checkupdatetoolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem2
            // 
            this.aboutToolStripMenuItem2.Name = "aboutToolStripMenuItem2";
            resources.ApplyResources(this.aboutToolStripMenuItem2, "aboutToolStripMenuItem2");
            this.aboutToolStripMenuItem2.Click += new System.EventHandler(this.info2toolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.closetoolStripMenuItem_Click);
            // 
            // backgroundWorkerLoadPbxUsers
            // 
            this.backgroundWorkerLoadPbxUsers.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoadPbxUsers_DoWork);
            this.backgroundWorkerLoadPbxUsers.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLoadPbxUsers_RunWorkerCompleted);
            // 
            // panelBottom
            // 
            resources.ApplyResources(this.panelBottom, "panelBottom");
            this.panelBottom.BackColor = System.Drawing.Color.DarkBlue;
            this.panelBottom.Controls.Add(this.callwithothercheckBox);
            this.panelBottom.Controls.Add(this.callwithsoftphonecheckBox);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBottom_Paint);
            // 
            // backgroundWorkerLoadRosterUsersExtens
            // 
            this.backgroundWorkerLoadRosterUsersExtens.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoadRosterUsersExtens_DoWork);
            this.backgroundWorkerLoadRosterUsersExtens.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLoadRosterUsersExtens_RunWorkerCompleted);
            // 
            // FaxInpanel
            // 
            resources.ApplyResources(this.FaxInpanel, "FaxInpanel");
            this.FaxInpanel.Controls.Add(this.resetSearchFaxInButton);
            this.FaxInpanel.Controls.Add(this.searchFaxIntextBox);
            this.FaxInpanel.Controls.Add(this.FdrInbounddataGridView);
            this.FaxInpanel.Name = "FaxInpanel";
            this.FaxInpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.FaxInpanel_Paint);
            // 
            // FaxOutpanel
            // 
            resources.ApplyResources(this.FaxOutpanel, "FaxOutpanel");
            this.FaxOutpanel.Controls.Add(this.resetSearchFaxOutbutton);
            this.FaxOutpanel.Controls.Add(this.searchFaxOuttextBox);
            this.FaxOutpanel.Controls.Add(this.FdrOutbounddataGridView);
            this.FaxOutpanel.Name = "FaxOutpanel";
            this.FaxOutpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.FaxOutpanel_Paint);
            // 
            // FaxSendpanel
            // 
            resources.ApplyResources(this.FaxSendpanel, "FaxSendpanel");
            this.FaxSendpanel.Controls.Add(this.FaxSenderscomboBox);
            this.FaxSendpanel.Controls.Add(this.label5);
            this.FaxSendpanel.Controls.Add(this.faxpathfiletextBox);
            this.FaxSendpanel.Controls.Add(this.FaxSendbutton);
            this.FaxSendpanel.Controls.Add(this.label7);
            this.FaxSendpanel.Controls.Add(this.faxNotatextBox);
            this.FaxSendpanel.Controls.Add(this.searchfaxnumbersbutton);
            this.FaxSendpanel.Controls.Add(this.faxNumbertextBox);
            this.FaxSendpanel.Controls.Add(this.FaxRecipientsdataGridView);
            this.FaxSendpanel.Controls.Add(this.browsebutton);
            this.FaxSendpanel.Controls.Add(this.label8);
            this.FaxSendpanel.Controls.Add(this.faxdocumentviewbutton);
            this.FaxSendpanel.Controls.Add(this.addfaxnumberbutton);
            this.FaxSendpanel.Controls.Add(this.label6);
            this.FaxSendpanel.Name = "FaxSendpanel";
            this.FaxSendpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.FaxSendpanel_Paint);
            // 
            // backgroundWorkerClickAndCall
            // 
            this.backgroundWorkerClickAndCall.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerClickAndCall_DoWork);
            this.backgroundWorkerClickAndCall.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerClickAndCall_RunWorkerCompleted);
            // 
            // Smspanel
            // 
            this.Smspanel.Controls.Add(this.SimcomboBox);
            this.Smspanel.Controls.Add(this.SmsRecipientsdataGridView);
            this.Smspanel.Controls.Add(this.smsSendbutton);
            this.Smspanel.Controls.Add(this.label4);
            this.Smspanel.Controls.Add(this.numofcharslabel);
            this.Smspanel.Controls.Add(this.smsnumbertextBox);
            this.Smspanel.Controls.Add(this.prefixtextBox);
            this.Smspanel.Controls.Add(this.label3);
            this.Smspanel.Controls.Add(this.label2);
            this.Smspanel.Controls.Add(this.addSmsRecipientbutton);
            this.Smspanel.Controls.Add(this.searchSmsRecipientsButton);
            this.Smspanel.Controls.Add(this.smsBodytextBox);
            resources.ApplyResources(this.Smspanel, "Smspanel");
            this.Smspanel.Name = "Smspanel";
            // 
            // InactivityTimer
            // 
            this.InactivityTimer.Interval = 1000;
            this.InactivityTimer.Tick += new System.EventHandler(this.InactivityTimer_Tick);
            // 
            // timerImReconnection
            // 
            this.timerImReconnection.Interval = 5000;
            this.timerImReconnection.Tick += new System.EventHandler(this.timerImReconnection_Tick);
            // 
            // timerViewMissedCall
            // 
            this.timerViewMissedCall.Interval = 1000;
            this.timerViewMissedCall.Tick += new System.EventHandler(this.timerViewMissedCall_Tick);
            // 
            // backgroundWorkerCheckUpdate
            // 
            this.backgroundWorkerCheckUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerCheckUpdate_DoWork);
            this.backgroundWorkerCheckUpdate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerCheckUpdate_RunWorkerCompleted);
            // 
            // contactsBindingSource1
            // 
            this.contactsBindingSource1.DataSource = typeof(Contacts);
            this.contactsBindingSource1.CurrentChanged += new System.EventHandler(this.contactsBindingSource1_CurrentChanged);
            // 
            // SIPPhoneForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.Smspanel);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.FaxSendpanel);
            this.Controls.Add(this.FaxOutpanel);
            this.Controls.Add(this.FaxInpanel);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelMenu);
            this.Controls.Add(this.panelIntestazione);
            this.Controls.Add(this.mainbarpanel);
            this.Controls.Add(this.Phonebookpanel);
            this.Controls.Add(this.Historypanel);
            this.Controls.Add(this.Navigationpanel);
            this.Controls.Add(this.userpanel);
            this.Controls.Add(this.Impanel);
            this.Controls.Add(this.buttonStartHangupVideoCall);
            this.Controls.Add(this.panelTitle);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.UInputLabel);
            this.Controls.Add(this.shapeContainer1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "SIPPhoneForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Activated += new System.EventHandler(this.SIPPhoneForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SIPPhoneForm_FormClosing);
            this.Load += new System.EventHandler(this.SIPPhone_Load);
            this.SizeChanged += new System.EventHandler(this.SIPPhoneForm_SizeChanged);
            this.VisibleChanged += new System.EventHandler(this.SIPPhoneForm_VisibleChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.SIPPhoneForm_Paint);
            this.Enter += new System.EventHandler(this.SIPPhoneForm_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SIPPhoneForm_KeyDown);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spkVolume)).EndInit();
            this.iconcontextMenuStrip.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.IMtabPage.ResumeLayout(false);
            this.panelIM.ResumeLayout(false);
            this.SMStabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SmsRecipientsdataGridView)).EndInit();
            this.panelIntestazione.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ContactsdataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FaxRecipientsdataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FdrOutbounddataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faxOutboundBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FdrInbounddataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faxInboundBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdrdataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.callsBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxL4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxL6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxL3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxL5)).EndInit();
            this.panelStatusCall.ResumeLayout(false);
            this.panelStatusCall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatuspictureBox)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.contextMenuStripRoster.ResumeLayout(false);
            this.TextBoxContextMenu.ResumeLayout(false);
            this.contextMenuStripCall.ResumeLayout(false);
            this.Impanel.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imstatuspictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AvatarpictureBox)).EndInit();
            this.userpanel.ResumeLayout(false);
            this.userpanel.PerformLayout();
            this.Navigationpanel.ResumeLayout(false);
            this.Historypanel.ResumeLayout(false);
            this.Historypanel.PerformLayout();
            this.Phonebookpanel.ResumeLayout(false);
            this.Phonebookpanel.PerformLayout();
            this.mainbarpanel.ResumeLayout(false);
            this.mainbarpanel.PerformLayout();
            this.panelMenu.ResumeLayout(false);
            this.panelMenu.PerformLayout();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.FaxInpanel.ResumeLayout(false);
            this.FaxInpanel.PerformLayout();
            this.FaxOutpanel.ResumeLayout(false);
            this.FaxOutpanel.PerformLayout();
            this.FaxSendpanel.ResumeLayout(false);
            this.FaxSendpanel.PerformLayout();
            this.Smspanel.ResumeLayout(false);
            this.Smspanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contactsBindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.BackgroundWorker t;
        private System.Windows.Forms.MonthCalendar monthCalendar;
        private System.Windows.Forms.TextBox calendardatetextBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

        private DataGridViewImageColumn dataGridViewImageColumn3;
        private DataGridViewImageColumn dataGridViewImageColumn4;

        System.Windows.Forms.Timer timerToasterStart = new System.Windows.Forms.Timer()
        {
            Interval = 100,
        };
        System.Windows.Forms.Timer timerToasterMove = new System.Windows.Forms.Timer()
        {
            Interval = 200,

        };
        System.Windows.Forms.Timer timerSendEmail = new System.Windows.Forms.Timer()
        {
            Interval = 200,

        };
        bool boolOrientation = false;
        bool sigla = true;
        bool boolshadow = true;
        int i;
        int j;
        int ATTACCO;
        int TOP;

        private Settings SettingsPanel;

    }
}
