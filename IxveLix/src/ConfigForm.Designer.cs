namespace IxveLix
{
    partial class ConfigForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigForm));
            this.sipPortBox = new System.Windows.Forms.TextBox();
            this.groupBoxProxy = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.sipProxyUserTextBox = new System.Windows.Forms.TextBox();
            this.sipProxyPasswordTextBox = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.sipProxyDomainTextBox = new System.Windows.Forms.TextBox();
            this.groupBoxRegistrar = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.sipOutboundProxyPorttextBox = new System.Windows.Forms.TextBox();
            this.displaynametextbox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.enableSipAccountcheckBox = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.sipDomainTextBox = new System.Windows.Forms.TextBox();
            this.sipUserTextBox = new System.Windows.Forms.TextBox();
            this.sipPasswordTextBox = new System.Windows.Forms.TextBox();
            this.authIdTextBox = new System.Windows.Forms.TextBox();
            this.expireTimeTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxRecord = new System.Windows.Forms.ComboBox();
            this.comboBoxPlayback = new System.Windows.Forms.ComboBox();
            this.autogainCheckBox = new System.Windows.Forms.CheckBox();
            this.echoCheckBox = new System.Windows.Forms.CheckBox();
            this.noiseCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBoxSound = new System.Windows.Forms.GroupBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxNetwork = new System.Windows.Forms.ComboBox();
            this.comboBoxVideo = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBoxManage = new System.Windows.Forms.GroupBox();
            this.buttonSaveToIni = new System.Windows.Forms.Button();
            this.buttonLoadFromIni = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.GeneraltabPage = new System.Windows.Forms.TabPage();
            this.AutoLogincheckBox = new System.Windows.Forms.CheckBox();
            this.RunAtBootcheckBox = new System.Windows.Forms.CheckBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.LanguagecomboBox = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.configureIMcheckBox = new System.Windows.Forms.CheckBox();
            this.configuresipcheckBox = new System.Windows.Forms.CheckBox();
            this.retrievesipaccountbutton = new System.Windows.Forms.Button();
            this.IpPbxtextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.PasswordPbxtextBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.userPbxtextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.rtpsymcheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.icecheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.stunporttextBox = new System.Windows.Forms.TextBox();
            this.stunservertextBox = new System.Windows.Forms.TextBox();
            this.sturncheckBox = new System.Windows.Forms.CheckBox();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.videoDownbutton = new System.Windows.Forms.Button();
            this.videoUpbutton = new System.Windows.Forms.Button();
            this.videoOffbutton = new System.Windows.Forms.Button();
            this.videoOnbutton = new System.Windows.Forms.Button();
            this.videoOnlistBox = new System.Windows.Forms.ListBox();
            this.videoOfflistBox = new System.Windows.Forms.ListBox();
            this.audiodownbutton = new System.Windows.Forms.Button();
            this.audioupbutton = new System.Windows.Forms.Button();
            this.audiooffbutton = new System.Windows.Forms.Button();
            this.audioonbutton = new System.Windows.Forms.Button();
            this.audioOnlistBox = new System.Windows.Forms.ListBox();
            this.audioOfflistBox = new System.Windows.Forms.ListBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label33 = new System.Windows.Forms.Label();
            this.videosizecomboBox = new System.Windows.Forms.ComboBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.ExtAwaynumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.autoExtendedcheckBox = new System.Windows.Forms.CheckBox();
            this.label34 = new System.Windows.Forms.Label();
            this.AwayTimenumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.autoAwaycheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.filetransferdirtextBox = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.jwintofrontradioButton = new System.Windows.Forms.RadioButton();
            this.jpoupradioButton = new System.Windows.Forms.RadioButton();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.ImAutoLogincheckBox = new System.Windows.Forms.CheckBox();
            this.panelConnection = new System.Windows.Forms.Panel();
            this.JhosttextBox = new System.Windows.Forms.TextBox();
            this.JPorttextbox = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.automatichostportcheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.prioritytextBox = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.JRegistercheckbox = new System.Windows.Forms.CheckBox();
            this.JResourcetextBox = new System.Windows.Forms.TextBox();
            this.JPasswordtextbox = new System.Windows.Forms.TextBox();
            this.JidtextBox = new System.Windows.Forms.TextBox();
            this.SSLcheckbox = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.AdvancedtabPage = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.copyandcallcheckBox = new System.Windows.Forms.CheckBox();
            this.autoAnswerCheckBox = new System.Windows.Forms.CheckBox();
            this.DevicetabPage = new System.Windows.Forms.TabPage();
            this.RecordstabPage = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButtonRecordOnPbx = new System.Windows.Forms.RadioButton();
            this.panelRecordPbx = new System.Windows.Forms.Panel();
            this.radioButtonSetCustomizeNote = new System.Windows.Forms.RadioButton();
            this.textBoxDefaultNote = new System.Windows.Forms.TextBox();
            this.radioButtonDefaultnote = new System.Windows.Forms.RadioButton();
            this.checkedListVideoCodecBox = new System.Windows.Forms.CheckedListBox();
            this.checkedListAudioCodecBox = new System.Windows.Forms.CheckedListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonClose = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.prefVideoSizeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBoxProxy.SuspendLayout();
            this.groupBoxRegistrar.SuspendLayout();
            this.groupBoxSound.SuspendLayout();
            this.groupBoxManage.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.GeneraltabPage.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExtAwaynumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AwayTimenumericUpDown)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panelConnection.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.AdvancedtabPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.DevicetabPage.SuspendLayout();
            this.RecordstabPage.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panelRecordPbx.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prefVideoSizeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // sipPortBox
            // 
            resources.ApplyResources(this.sipPortBox, "sipPortBox");
            this.sipPortBox.Name = "sipPortBox";
            // 
            // groupBoxProxy
            // 
            this.groupBoxProxy.Controls.Add(this.label18);
            this.groupBoxProxy.Controls.Add(this.label19);
            this.groupBoxProxy.Controls.Add(this.sipProxyUserTextBox);
            this.groupBoxProxy.Controls.Add(this.sipProxyPasswordTextBox);
            resources.ApplyResources(this.groupBoxProxy, "groupBoxProxy");
            this.groupBoxProxy.Name = "groupBoxProxy";
            this.groupBoxProxy.TabStop = false;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // sipProxyUserTextBox
            // 
            resources.ApplyResources(this.sipProxyUserTextBox, "sipProxyUserTextBox");
            this.sipProxyUserTextBox.Name = "sipProxyUserTextBox";
            // 
            // sipProxyPasswordTextBox
            // 
            resources.ApplyResources(this.sipProxyPasswordTextBox, "sipProxyPasswordTextBox");
            this.sipProxyPasswordTextBox.Name = "sipProxyPasswordTextBox";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // sipProxyDomainTextBox
            // 
            resources.ApplyResources(this.sipProxyDomainTextBox, "sipProxyDomainTextBox");
            this.sipProxyDomainTextBox.Name = "sipProxyDomainTextBox";
            // 
            // groupBoxRegistrar
            // 
            this.groupBoxRegistrar.Controls.Add(this.label6);
            this.groupBoxRegistrar.Controls.Add(this.sipOutboundProxyPorttextBox);
            this.groupBoxRegistrar.Controls.Add(this.label17);
            this.groupBoxRegistrar.Controls.Add(this.displaynametextbox);
            this.groupBoxRegistrar.Controls.Add(this.label2);
            this.groupBoxRegistrar.Controls.Add(this.enableSipAccountcheckBox);
            this.groupBoxRegistrar.Controls.Add(this.sipProxyDomainTextBox);
            this.groupBoxRegistrar.Controls.Add(this.sipPortBox);
            this.groupBoxRegistrar.Controls.Add(this.label7);
            this.groupBoxRegistrar.Controls.Add(this.label14);
            this.groupBoxRegistrar.Controls.Add(this.label15);
            this.groupBoxRegistrar.Controls.Add(this.label16);
            this.groupBoxRegistrar.Controls.Add(this.sipDomainTextBox);
            this.groupBoxRegistrar.Controls.Add(this.sipUserTextBox);
            this.groupBoxRegistrar.Controls.Add(this.sipPasswordTextBox);
            resources.ApplyResources(this.groupBoxRegistrar, "groupBoxRegistrar");
            this.groupBoxRegistrar.Name = "groupBoxRegistrar";
            this.groupBoxRegistrar.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // sipOutboundProxyPorttextBox
            // 
            resources.ApplyResources(this.sipOutboundProxyPorttextBox, "sipOutboundProxyPorttextBox");
            this.sipOutboundProxyPorttextBox.Name = "sipOutboundProxyPorttextBox";
            // 
            // displaynametextbox
            // 
            resources.ApplyResources(this.displaynametextbox, "displaynametextbox");
            this.displaynametextbox.Name = "displaynametextbox";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // enableSipAccountcheckBox
            // 
            resources.ApplyResources(this.enableSipAccountcheckBox, "enableSipAccountcheckBox");
            this.enableSipAccountcheckBox.Checked = true;
            this.enableSipAccountcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.enableSipAccountcheckBox.Name = "enableSipAccountcheckBox";
            this.enableSipAccountcheckBox.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // sipDomainTextBox
            // 
            resources.ApplyResources(this.sipDomainTextBox, "sipDomainTextBox");
            this.sipDomainTextBox.Name = "sipDomainTextBox";
            this.sipDomainTextBox.TextChanged += new System.EventHandler(this.sipDomainTextBox_TextChanged);
            // 
            // sipUserTextBox
            // 
            resources.ApplyResources(this.sipUserTextBox, "sipUserTextBox");
            this.sipUserTextBox.Name = "sipUserTextBox";
            // 
            // sipPasswordTextBox
            // 
            resources.ApplyResources(this.sipPasswordTextBox, "sipPasswordTextBox");
            this.sipPasswordTextBox.Name = "sipPasswordTextBox";
            // 
            // authIdTextBox
            // 
            resources.ApplyResources(this.authIdTextBox, "authIdTextBox");
            this.authIdTextBox.Name = "authIdTextBox";
            // 
            // expireTimeTextBox
            // 
            resources.ApplyResources(this.expireTimeTextBox, "expireTimeTextBox");
            this.expireTimeTextBox.Name = "expireTimeTextBox";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // comboBoxRecord
            // 
            this.comboBoxRecord.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRecord.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxRecord, "comboBoxRecord");
            this.comboBoxRecord.Name = "comboBoxRecord";
            // 
            // comboBoxPlayback
            // 
            this.comboBoxPlayback.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPlayback.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxPlayback, "comboBoxPlayback");
            this.comboBoxPlayback.Name = "comboBoxPlayback";
            // 
            // autogainCheckBox
            // 
            resources.ApplyResources(this.autogainCheckBox, "autogainCheckBox");
            this.autogainCheckBox.Name = "autogainCheckBox";
            this.autogainCheckBox.UseVisualStyleBackColor = true;
            // 
            // echoCheckBox
            // 
            resources.ApplyResources(this.echoCheckBox, "echoCheckBox");
            this.echoCheckBox.Name = "echoCheckBox";
            this.echoCheckBox.UseVisualStyleBackColor = true;
            // 
            // noiseCheckBox
            // 
            resources.ApplyResources(this.noiseCheckBox, "noiseCheckBox");
            this.noiseCheckBox.Name = "noiseCheckBox";
            this.noiseCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBoxSound
            // 
            this.groupBoxSound.Controls.Add(this.autogainCheckBox);
            this.groupBoxSound.Controls.Add(this.echoCheckBox);
            this.groupBoxSound.Controls.Add(this.noiseCheckBox);
            resources.ApplyResources(this.groupBoxSound, "groupBoxSound");
            this.groupBoxSound.Name = "groupBoxSound";
            this.groupBoxSound.TabStop = false;
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // comboBoxNetwork
            // 
            this.comboBoxNetwork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNetwork.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxNetwork, "comboBoxNetwork");
            this.comboBoxNetwork.Name = "comboBoxNetwork";
            // 
            // comboBoxVideo
            // 
            this.comboBoxVideo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVideo.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxVideo, "comboBoxVideo");
            this.comboBoxVideo.Name = "comboBoxVideo";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // groupBoxManage
            // 
            this.groupBoxManage.Controls.Add(this.buttonSaveToIni);
            this.groupBoxManage.Controls.Add(this.buttonLoadFromIni);
            resources.ApplyResources(this.groupBoxManage, "groupBoxManage");
            this.groupBoxManage.Name = "groupBoxManage";
            this.groupBoxManage.TabStop = false;
            // 
            // buttonSaveToIni
            // 
            resources.ApplyResources(this.buttonSaveToIni, "buttonSaveToIni");
            this.buttonSaveToIni.Name = "buttonSaveToIni";
            this.buttonSaveToIni.UseVisualStyleBackColor = true;
            this.buttonSaveToIni.Click += new System.EventHandler(this.buttonSaveToIni_Click);
            // 
            // buttonLoadFromIni
            // 
            resources.ApplyResources(this.buttonLoadFromIni, "buttonLoadFromIni");
            this.buttonLoadFromIni.Name = "buttonLoadFromIni";
            this.buttonLoadFromIni.UseVisualStyleBackColor = true;
            this.buttonLoadFromIni.Click += new System.EventHandler(this.buttonLoadFromIni_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.GeneraltabPage);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.AdvancedtabPage);
            this.tabControl1.Controls.Add(this.DevicetabPage);
            this.tabControl1.Controls.Add(this.RecordstabPage);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // GeneraltabPage
            // 
            this.GeneraltabPage.Controls.Add(this.AutoLogincheckBox);
            this.GeneraltabPage.Controls.Add(this.RunAtBootcheckBox);
            resources.ApplyResources(this.GeneraltabPage, "GeneraltabPage");
            this.GeneraltabPage.Name = "GeneraltabPage";
            this.GeneraltabPage.UseVisualStyleBackColor = true;
            // 
            // AutoLogincheckBox
            // 
            resources.ApplyResources(this.AutoLogincheckBox, "AutoLogincheckBox");
            this.AutoLogincheckBox.Name = "AutoLogincheckBox";
            this.AutoLogincheckBox.UseVisualStyleBackColor = true;
            // 
            // RunAtBootcheckBox
            // 
            resources.ApplyResources(this.RunAtBootcheckBox, "RunAtBootcheckBox");
            this.RunAtBootcheckBox.Name = "RunAtBootcheckBox";
            this.RunAtBootcheckBox.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.Color.White;
            this.tabPage8.Controls.Add(this.groupBox4);
            this.tabPage8.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.LanguagecomboBox);
            this.groupBox4.Controls.Add(this.label20);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // LanguagecomboBox
            // 
            this.LanguagecomboBox.FormattingEnabled = true;
            this.LanguagecomboBox.Items.AddRange(new object[] {
            resources.GetString("LanguagecomboBox.Items"),
            resources.GetString("LanguagecomboBox.Items1")});
            resources.ApplyResources(this.LanguagecomboBox, "LanguagecomboBox");
            this.LanguagecomboBox.Name = "LanguagecomboBox";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.configureIMcheckBox);
            this.groupBox2.Controls.Add(this.configuresipcheckBox);
            this.groupBox2.Controls.Add(this.retrievesipaccountbutton);
            this.groupBox2.Controls.Add(this.IpPbxtextBox);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.PasswordPbxtextBox);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.userPbxtextBox);
            this.groupBox2.Controls.Add(this.label11);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // configureIMcheckBox
            // 
            resources.ApplyResources(this.configureIMcheckBox, "configureIMcheckBox");
            this.configureIMcheckBox.Checked = true;
            this.configureIMcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.configureIMcheckBox.Name = "configureIMcheckBox";
            this.configureIMcheckBox.UseVisualStyleBackColor = true;
            // 
            // configuresipcheckBox
            // 
            resources.ApplyResources(this.configuresipcheckBox, "configuresipcheckBox");
            this.configuresipcheckBox.Checked = true;
            this.configuresipcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.configuresipcheckBox.Name = "configuresipcheckBox";
            this.configuresipcheckBox.UseVisualStyleBackColor = true;
            // 
            // retrievesipaccountbutton
            // 
            this.retrievesipaccountbutton.Image = global::IxveLix.Properties.Resources.registered;
            resources.ApplyResources(this.retrievesipaccountbutton, "retrievesipaccountbutton");
            this.retrievesipaccountbutton.Name = "retrievesipaccountbutton";
            this.retrievesipaccountbutton.UseVisualStyleBackColor = true;
            this.retrievesipaccountbutton.Click += new System.EventHandler(this.retrievesipaccountbutton_Click);
            // 
            // IpPbxtextBox
            // 
            resources.ApplyResources(this.IpPbxtextBox, "IpPbxtextBox");
            this.IpPbxtextBox.Name = "IpPbxtextBox";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // PasswordPbxtextBox
            // 
            resources.ApplyResources(this.PasswordPbxtextBox, "PasswordPbxtextBox");
            this.PasswordPbxtextBox.Name = "PasswordPbxtextBox";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // userPbxtextBox
            // 
            resources.ApplyResources(this.userPbxtextBox, "userPbxtextBox");
            this.userPbxtextBox.Name = "userPbxtextBox";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.groupBoxRegistrar);
            this.tabPage1.Controls.Add(this.groupBoxProxy);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.authIdTextBox);
            this.tabPage1.Controls.Add(this.expireTimeTextBox);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // tabPage10
            // 
            this.tabPage10.BackColor = System.Drawing.Color.White;
            this.tabPage10.Controls.Add(this.rtpsymcheckBox);
            this.tabPage10.Controls.Add(this.groupBox10);
            this.tabPage10.Controls.Add(this.groupBox9);
            resources.ApplyResources(this.tabPage10, "tabPage10");
            this.tabPage10.Name = "tabPage10";
            // 
            // rtpsymcheckBox
            // 
            resources.ApplyResources(this.rtpsymcheckBox, "rtpsymcheckBox");
            this.rtpsymcheckBox.Name = "rtpsymcheckBox";
            this.rtpsymcheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.icecheckBox);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // icecheckBox
            // 
            resources.ApplyResources(this.icecheckBox, "icecheckBox");
            this.icecheckBox.Name = "icecheckBox";
            this.icecheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label32);
            this.groupBox9.Controls.Add(this.label31);
            this.groupBox9.Controls.Add(this.stunporttextBox);
            this.groupBox9.Controls.Add(this.stunservertextBox);
            this.groupBox9.Controls.Add(this.sturncheckBox);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // stunporttextBox
            // 
            resources.ApplyResources(this.stunporttextBox, "stunporttextBox");
            this.stunporttextBox.Name = "stunporttextBox";
            // 
            // stunservertextBox
            // 
            resources.ApplyResources(this.stunservertextBox, "stunservertextBox");
            this.stunservertextBox.Name = "stunservertextBox";
            // 
            // sturncheckBox
            // 
            resources.ApplyResources(this.sturncheckBox, "sturncheckBox");
            this.sturncheckBox.Name = "sturncheckBox";
            this.sturncheckBox.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = System.Drawing.Color.White;
            this.tabPage9.Controls.Add(this.label39);
            this.tabPage9.Controls.Add(this.label38);
            this.tabPage9.Controls.Add(this.label37);
            this.tabPage9.Controls.Add(this.label36);
            this.tabPage9.Controls.Add(this.videoDownbutton);
            this.tabPage9.Controls.Add(this.videoUpbutton);
            this.tabPage9.Controls.Add(this.videoOffbutton);
            this.tabPage9.Controls.Add(this.videoOnbutton);
            this.tabPage9.Controls.Add(this.videoOnlistBox);
            this.tabPage9.Controls.Add(this.videoOfflistBox);
            this.tabPage9.Controls.Add(this.audiodownbutton);
            this.tabPage9.Controls.Add(this.audioupbutton);
            this.tabPage9.Controls.Add(this.audiooffbutton);
            this.tabPage9.Controls.Add(this.audioonbutton);
            this.tabPage9.Controls.Add(this.audioOnlistBox);
            this.tabPage9.Controls.Add(this.audioOfflistBox);
            this.tabPage9.Controls.Add(this.label30);
            this.tabPage9.Controls.Add(this.label29);
            resources.ApplyResources(this.tabPage9, "tabPage9");
            this.tabPage9.Name = "tabPage9";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // videoDownbutton
            // 
            resources.ApplyResources(this.videoDownbutton, "videoDownbutton");
            this.videoDownbutton.Name = "videoDownbutton";
            this.videoDownbutton.UseVisualStyleBackColor = true;
            this.videoDownbutton.Click += new System.EventHandler(this.videoDownbutton_Click);
            // 
            // videoUpbutton
            // 
            resources.ApplyResources(this.videoUpbutton, "videoUpbutton");
            this.videoUpbutton.Name = "videoUpbutton";
            this.videoUpbutton.UseVisualStyleBackColor = true;
            this.videoUpbutton.Click += new System.EventHandler(this.videoUpbutton_Click);
            // 
            // videoOffbutton
            // 
            resources.ApplyResources(this.videoOffbutton, "videoOffbutton");
            this.videoOffbutton.Name = "videoOffbutton";
            this.videoOffbutton.UseVisualStyleBackColor = true;
            this.videoOffbutton.Click += new System.EventHandler(this.videoOffbutton_Click);
            // 
            // videoOnbutton
            // 
            resources.ApplyResources(this.videoOnbutton, "videoOnbutton");
            this.videoOnbutton.Name = "videoOnbutton";
            this.videoOnbutton.UseVisualStyleBackColor = true;
            this.videoOnbutton.Click += new System.EventHandler(this.videoOnbutton_Click);
            // 
            // videoOnlistBox
            // 
            this.videoOnlistBox.FormattingEnabled = true;
            resources.ApplyResources(this.videoOnlistBox, "videoOnlistBox");
            this.videoOnlistBox.Name = "videoOnlistBox";
            // 
            // videoOfflistBox
            // 
            this.videoOfflistBox.FormattingEnabled = true;
            resources.ApplyResources(this.videoOfflistBox, "videoOfflistBox");
            this.videoOfflistBox.Name = "videoOfflistBox";
            // 
            // audiodownbutton
            // 
            resources.ApplyResources(this.audiodownbutton, "audiodownbutton");
            this.audiodownbutton.Name = "audiodownbutton";
            this.audiodownbutton.UseVisualStyleBackColor = true;
            this.audiodownbutton.Click += new System.EventHandler(this.audiodownbutton_Click);
            // 
            // audioupbutton
            // 
            resources.ApplyResources(this.audioupbutton, "audioupbutton");
            this.audioupbutton.Name = "audioupbutton";
            this.audioupbutton.UseVisualStyleBackColor = true;
            this.audioupbutton.Click += new System.EventHandler(this.audioupbutton_Click);
            // 
            // audiooffbutton
            // 
            resources.ApplyResources(this.audiooffbutton, "audiooffbutton");
            this.audiooffbutton.Name = "audiooffbutton";
            this.audiooffbutton.UseVisualStyleBackColor = true;
            this.audiooffbutton.Click += new System.EventHandler(this.audiooffbutton_Click);
            // 
            // audioonbutton
            // 
            resources.ApplyResources(this.audioonbutton, "audioonbutton");
            this.audioonbutton.Name = "audioonbutton";
            this.audioonbutton.UseVisualStyleBackColor = true;
            this.audioonbutton.Click += new System.EventHandler(this.audioonbutton_Click);
            // 
            // audioOnlistBox
            // 
            this.audioOnlistBox.FormattingEnabled = true;
            resources.ApplyResources(this.audioOnlistBox, "audioOnlistBox");
            this.audioOnlistBox.Name = "audioOnlistBox";
            // 
            // audioOfflistBox
            // 
            this.audioOfflistBox.FormattingEnabled = true;
            resources.ApplyResources(this.audioOfflistBox, "audioOfflistBox");
            this.audioOfflistBox.Name = "audioOfflistBox";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.label33);
            this.tabPage3.Controls.Add(this.videosizecomboBox);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // videosizecomboBox
            // 
            this.videosizecomboBox.FormattingEnabled = true;
            resources.ApplyResources(this.videosizecomboBox, "videosizecomboBox");
            this.videosizecomboBox.Name = "videosizecomboBox";
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.Color.White;
            this.tabPage7.Controls.Add(this.groupBox11);
            this.tabPage7.Controls.Add(this.groupBox8);
            this.tabPage7.Controls.Add(this.groupBox7);
            this.tabPage7.Controls.Add(this.groupBox6);
            this.tabPage7.Controls.Add(this.groupBox5);
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label35);
            this.groupBox11.Controls.Add(this.ExtAwaynumericUpDown);
            this.groupBox11.Controls.Add(this.autoExtendedcheckBox);
            this.groupBox11.Controls.Add(this.label34);
            this.groupBox11.Controls.Add(this.AwayTimenumericUpDown);
            this.groupBox11.Controls.Add(this.autoAwaycheckBox);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // ExtAwaynumericUpDown
            // 
            resources.ApplyResources(this.ExtAwaynumericUpDown, "ExtAwaynumericUpDown");
            this.ExtAwaynumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ExtAwaynumericUpDown.Name = "ExtAwaynumericUpDown";
            this.ExtAwaynumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // autoExtendedcheckBox
            // 
            resources.ApplyResources(this.autoExtendedcheckBox, "autoExtendedcheckBox");
            this.autoExtendedcheckBox.Name = "autoExtendedcheckBox";
            this.autoExtendedcheckBox.UseVisualStyleBackColor = true;
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // AwayTimenumericUpDown
            // 
            resources.ApplyResources(this.AwayTimenumericUpDown, "AwayTimenumericUpDown");
            this.AwayTimenumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AwayTimenumericUpDown.Name = "AwayTimenumericUpDown";
            this.AwayTimenumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // autoAwaycheckBox
            // 
            resources.ApplyResources(this.autoAwaycheckBox, "autoAwaycheckBox");
            this.autoAwaycheckBox.Name = "autoAwaycheckBox";
            this.autoAwaycheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.button2);
            this.groupBox8.Controls.Add(this.filetransferdirtextBox);
            this.groupBox8.Controls.Add(this.label28);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // filetransferdirtextBox
            // 
            resources.ApplyResources(this.filetransferdirtextBox, "filetransferdirtextBox");
            this.filetransferdirtextBox.Name = "filetransferdirtextBox";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.jwintofrontradioButton);
            this.groupBox7.Controls.Add(this.jpoupradioButton);
            this.groupBox7.Controls.Add(this.label23);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // jwintofrontradioButton
            // 
            resources.ApplyResources(this.jwintofrontradioButton, "jwintofrontradioButton");
            this.jwintofrontradioButton.Name = "jwintofrontradioButton";
            this.jwintofrontradioButton.UseVisualStyleBackColor = true;
            // 
            // jpoupradioButton
            // 
            resources.ApplyResources(this.jpoupradioButton, "jpoupradioButton");
            this.jpoupradioButton.Checked = true;
            this.jpoupradioButton.Name = "jpoupradioButton";
            this.jpoupradioButton.TabStop = true;
            this.jpoupradioButton.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.ImAutoLogincheckBox);
            this.groupBox6.Controls.Add(this.panelConnection);
            this.groupBox6.Controls.Add(this.automatichostportcheckBox);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // ImAutoLogincheckBox
            // 
            resources.ApplyResources(this.ImAutoLogincheckBox, "ImAutoLogincheckBox");
            this.ImAutoLogincheckBox.Checked = true;
            this.ImAutoLogincheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ImAutoLogincheckBox.Name = "ImAutoLogincheckBox";
            this.ImAutoLogincheckBox.UseVisualStyleBackColor = true;
            // 
            // panelConnection
            // 
            this.panelConnection.Controls.Add(this.JhosttextBox);
            this.panelConnection.Controls.Add(this.JPorttextbox);
            this.panelConnection.Controls.Add(this.label21);
            this.panelConnection.Controls.Add(this.label27);
            resources.ApplyResources(this.panelConnection, "panelConnection");
            this.panelConnection.Name = "panelConnection";
            // 
            // JhosttextBox
            // 
            resources.ApplyResources(this.JhosttextBox, "JhosttextBox");
            this.JhosttextBox.Name = "JhosttextBox";
            // 
            // JPorttextbox
            // 
            resources.ApplyResources(this.JPorttextbox, "JPorttextbox");
            this.JPorttextbox.Name = "JPorttextbox";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // automatichostportcheckBox
            // 
            resources.ApplyResources(this.automatichostportcheckBox, "automatichostportcheckBox");
            this.automatichostportcheckBox.Checked = true;
            this.automatichostportcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.automatichostportcheckBox.Name = "automatichostportcheckBox";
            this.automatichostportcheckBox.UseVisualStyleBackColor = true;
            this.automatichostportcheckBox.CheckedChanged += new System.EventHandler(this.automatichostportcheckBox_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.prioritytextBox);
            this.groupBox5.Controls.Add(this.label40);
            this.groupBox5.Controls.Add(this.JRegistercheckbox);
            this.groupBox5.Controls.Add(this.JResourcetextBox);
            this.groupBox5.Controls.Add(this.JPasswordtextbox);
            this.groupBox5.Controls.Add(this.JidtextBox);
            this.groupBox5.Controls.Add(this.SSLcheckbox);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.label26);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // prioritytextBox
            // 
            resources.ApplyResources(this.prioritytextBox, "prioritytextBox");
            this.prioritytextBox.Name = "prioritytextBox";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // JRegistercheckbox
            // 
            resources.ApplyResources(this.JRegistercheckbox, "JRegistercheckbox");
            this.JRegistercheckbox.Name = "JRegistercheckbox";
            // 
            // JResourcetextBox
            // 
            resources.ApplyResources(this.JResourcetextBox, "JResourcetextBox");
            this.JResourcetextBox.Name = "JResourcetextBox";
            // 
            // JPasswordtextbox
            // 
            resources.ApplyResources(this.JPasswordtextbox, "JPasswordtextbox");
            this.JPasswordtextbox.Name = "JPasswordtextbox";
            // 
            // JidtextBox
            // 
            resources.ApplyResources(this.JidtextBox, "JidtextBox");
            this.JidtextBox.Name = "JidtextBox";
            this.JidtextBox.TextChanged += new System.EventHandler(this.JidtextBox_TextChanged);
            // 
            // SSLcheckbox
            // 
            resources.ApplyResources(this.SSLcheckbox, "SSLcheckbox");
            this.SSLcheckbox.Name = "SSLcheckbox";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // AdvancedtabPage
            // 
            this.AdvancedtabPage.BackColor = System.Drawing.Color.White;
            this.AdvancedtabPage.Controls.Add(this.groupBox1);
            this.AdvancedtabPage.Controls.Add(this.groupBoxSound);
            this.AdvancedtabPage.Controls.Add(this.groupBoxManage);
            resources.ApplyResources(this.AdvancedtabPage, "AdvancedtabPage");
            this.AdvancedtabPage.Name = "AdvancedtabPage";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.copyandcallcheckBox);
            this.groupBox1.Controls.Add(this.autoAnswerCheckBox);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // copyandcallcheckBox
            // 
            this.copyandcallcheckBox.Checked = true;
            this.copyandcallcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.copyandcallcheckBox, "copyandcallcheckBox");
            this.copyandcallcheckBox.Name = "copyandcallcheckBox";
            this.copyandcallcheckBox.UseVisualStyleBackColor = true;
            // 
            // autoAnswerCheckBox
            // 
            resources.ApplyResources(this.autoAnswerCheckBox, "autoAnswerCheckBox");
            this.autoAnswerCheckBox.Name = "autoAnswerCheckBox";
            this.autoAnswerCheckBox.UseVisualStyleBackColor = true;
            // 
            // DevicetabPage
            // 
            this.DevicetabPage.BackColor = System.Drawing.Color.White;
            this.DevicetabPage.Controls.Add(this.comboBoxVideo);
            this.DevicetabPage.Controls.Add(this.label3);
            this.DevicetabPage.Controls.Add(this.comboBoxNetwork);
            this.DevicetabPage.Controls.Add(this.label10);
            this.DevicetabPage.Controls.Add(this.label4);
            this.DevicetabPage.Controls.Add(this.label1);
            this.DevicetabPage.Controls.Add(this.comboBoxPlayback);
            this.DevicetabPage.Controls.Add(this.comboBoxRecord);
            resources.ApplyResources(this.DevicetabPage, "DevicetabPage");
            this.DevicetabPage.Name = "DevicetabPage";
            // 
            // RecordstabPage
            // 
            this.RecordstabPage.BackColor = System.Drawing.Color.White;
            this.RecordstabPage.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.RecordstabPage, "RecordstabPage");
            this.RecordstabPage.Name = "RecordstabPage";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButtonRecordOnPbx);
            this.groupBox3.Controls.Add(this.panelRecordPbx);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // radioButtonRecordOnPbx
            // 
            resources.ApplyResources(this.radioButtonRecordOnPbx, "radioButtonRecordOnPbx");
            this.radioButtonRecordOnPbx.Checked = true;
            this.radioButtonRecordOnPbx.Name = "radioButtonRecordOnPbx";
            this.radioButtonRecordOnPbx.TabStop = true;
            this.radioButtonRecordOnPbx.UseVisualStyleBackColor = true;
            this.radioButtonRecordOnPbx.CheckedChanged += new System.EventHandler(this.radioButtonRecordOnPbx_CheckedChanged);
            // 
            // panelRecordPbx
            // 
            this.panelRecordPbx.Controls.Add(this.radioButtonSetCustomizeNote);
            this.panelRecordPbx.Controls.Add(this.textBoxDefaultNote);
            this.panelRecordPbx.Controls.Add(this.radioButtonDefaultnote);
            resources.ApplyResources(this.panelRecordPbx, "panelRecordPbx");
            this.panelRecordPbx.Name = "panelRecordPbx";
            // 
            // radioButtonSetCustomizeNote
            // 
            resources.ApplyResources(this.radioButtonSetCustomizeNote, "radioButtonSetCustomizeNote");
            this.radioButtonSetCustomizeNote.Name = "radioButtonSetCustomizeNote";
            this.radioButtonSetCustomizeNote.UseVisualStyleBackColor = true;
            // 
            // textBoxDefaultNote
            // 
            resources.ApplyResources(this.textBoxDefaultNote, "textBoxDefaultNote");
            this.textBoxDefaultNote.Name = "textBoxDefaultNote";
            // 
            // radioButtonDefaultnote
            // 
            resources.ApplyResources(this.radioButtonDefaultnote, "radioButtonDefaultnote");
            this.radioButtonDefaultnote.Checked = true;
            this.radioButtonDefaultnote.Name = "radioButtonDefaultnote";
            this.radioButtonDefaultnote.TabStop = true;
            this.radioButtonDefaultnote.UseVisualStyleBackColor = true;
            // 
            // checkedListVideoCodecBox
            // 
            this.checkedListVideoCodecBox.FormattingEnabled = true;
            resources.ApplyResources(this.checkedListVideoCodecBox, "checkedListVideoCodecBox");
            this.checkedListVideoCodecBox.Name = "checkedListVideoCodecBox";
            this.checkedListVideoCodecBox.SelectedIndexChanged += new System.EventHandler(this.checkedListVideoCodecBox_SelectedIndexChanged);
            // 
            // checkedListAudioCodecBox
            // 
            this.checkedListAudioCodecBox.FormattingEnabled = true;
            resources.ApplyResources(this.checkedListAudioCodecBox, "checkedListAudioCodecBox");
            this.checkedListAudioCodecBox.Name = "checkedListAudioCodecBox";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel1.Controls.Add(this.buttonClose);
            this.panel1.Controls.Add(this.label13);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Name = "label13";
            // 
            // prefVideoSizeBindingSource
            // 
            this.prefVideoSizeBindingSource.DataSource = typeof(IxveLix.ConfigForm);
            // 
            // ConfigForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.checkedListVideoCodecBox);
            this.Controls.Add(this.checkedListAudioCodecBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ConfigForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ConfigForm_Paint);
            this.groupBoxProxy.ResumeLayout(false);
            this.groupBoxProxy.PerformLayout();
            this.groupBoxRegistrar.ResumeLayout(false);
            this.groupBoxRegistrar.PerformLayout();
            this.groupBoxSound.ResumeLayout(false);
            this.groupBoxManage.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.GeneraltabPage.ResumeLayout(false);
            this.GeneraltabPage.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExtAwaynumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AwayTimenumericUpDown)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panelConnection.ResumeLayout(false);
            this.panelConnection.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.AdvancedtabPage.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.DevicetabPage.ResumeLayout(false);
            this.DevicetabPage.PerformLayout();
            this.RecordstabPage.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panelRecordPbx.ResumeLayout(false);
            this.panelRecordPbx.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prefVideoSizeBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox sipPortBox;
        private System.Windows.Forms.GroupBox groupBoxProxy;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox sipProxyDomainTextBox;
        private System.Windows.Forms.TextBox sipProxyUserTextBox;
        private System.Windows.Forms.TextBox sipProxyPasswordTextBox;
        private System.Windows.Forms.GroupBox groupBoxRegistrar;
        private System.Windows.Forms.TextBox authIdTextBox;
        private System.Windows.Forms.TextBox expireTimeTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox sipDomainTextBox;
        private System.Windows.Forms.TextBox sipUserTextBox;
        private System.Windows.Forms.TextBox sipPasswordTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxRecord;
        private System.Windows.Forms.ComboBox comboBoxPlayback;
        private System.Windows.Forms.CheckBox autogainCheckBox;
        private System.Windows.Forms.CheckBox echoCheckBox;
        private System.Windows.Forms.CheckBox noiseCheckBox;
        private System.Windows.Forms.GroupBox groupBoxSound;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxNetwork;
        private System.Windows.Forms.GroupBox groupBoxManage;
        private System.Windows.Forms.Button buttonSaveToIni;
        private System.Windows.Forms.Button buttonLoadFromIni;
        private System.Windows.Forms.ComboBox comboBoxVideo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage DevicetabPage;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage AdvancedtabPage;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox autoAnswerCheckBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TabPage RecordstabPage;
        private System.Windows.Forms.RadioButton radioButtonRecordOnPbx;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panelRecordPbx;
        private System.Windows.Forms.RadioButton radioButtonSetCustomizeNote;
        private System.Windows.Forms.TextBox textBoxDefaultNote;
        private System.Windows.Forms.RadioButton radioButtonDefaultnote;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Panel panelConnection;
        private System.Windows.Forms.TextBox JhosttextBox;
        private System.Windows.Forms.TextBox JPorttextbox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.CheckBox automatichostportcheckBox;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox JRegistercheckbox;
        private System.Windows.Forms.TextBox JResourcetextBox;
        private System.Windows.Forms.TextBox JPasswordtextbox;
        private System.Windows.Forms.TextBox JidtextBox;
        private System.Windows.Forms.CheckBox SSLcheckbox;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton jwintofrontradioButton;
        private System.Windows.Forms.RadioButton jpoupradioButton;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox LanguagecomboBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button retrievesipaccountbutton;
        private System.Windows.Forms.TextBox IpPbxtextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox PasswordPbxtextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox userPbxtextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox enableSipAccountcheckBox;
        private System.Windows.Forms.CheckBox copyandcallcheckBox;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox filetransferdirtextBox;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.CheckedListBox checkedListAudioCodecBox;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.CheckedListBox checkedListVideoCodecBox;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.CheckBox rtpsymcheckBox;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckBox icecheckBox;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox stunporttextBox;
        private System.Windows.Forms.TextBox stunservertextBox;
        private System.Windows.Forms.CheckBox sturncheckBox;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox videosizecomboBox;
        private System.Windows.Forms.BindingSource prefVideoSizeBindingSource;
        private System.Windows.Forms.TextBox displaynametextbox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox configuresipcheckBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox sipOutboundProxyPorttextBox;
        private System.Windows.Forms.CheckBox configureIMcheckBox;
        private System.Windows.Forms.CheckBox ImAutoLogincheckBox;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.NumericUpDown ExtAwaynumericUpDown;
        private System.Windows.Forms.CheckBox autoExtendedcheckBox;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.NumericUpDown AwayTimenumericUpDown;
        private System.Windows.Forms.CheckBox autoAwaycheckBox;
        private System.Windows.Forms.TabPage GeneraltabPage;
        private System.Windows.Forms.CheckBox AutoLogincheckBox;
        private System.Windows.Forms.CheckBox RunAtBootcheckBox;
        private System.Windows.Forms.Button audiodownbutton;
        private System.Windows.Forms.Button audioupbutton;
        private System.Windows.Forms.Button audiooffbutton;
        private System.Windows.Forms.Button audioonbutton;
        private System.Windows.Forms.ListBox audioOnlistBox;
        private System.Windows.Forms.ListBox audioOfflistBox;
        private System.Windows.Forms.Button videoDownbutton;
        private System.Windows.Forms.Button videoUpbutton;
        private System.Windows.Forms.Button videoOffbutton;
        private System.Windows.Forms.Button videoOnbutton;
        private System.Windows.Forms.ListBox videoOnlistBox;
        private System.Windows.Forms.ListBox videoOfflistBox;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox prioritytextBox;
        private System.Windows.Forms.Label label40;
    }
}
