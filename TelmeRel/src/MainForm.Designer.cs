namespace TelmeRel
{
    partial class MainForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picBoxLogo = new System.Windows.Forms.PictureBox();
            this.lblTelmeRelTitle = new System.Windows.Forms.Label();
            this.lblAlarmTime = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.newsletterAbonnierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webseiteBesuchenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emailAnObrotiaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControlAlarmSelect = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageByTime = new DevExpress.XtraTab.XtraTabPage();
            this.lblTimeHeadline = new System.Windows.Forms.Label();
            this.timeEditTime = new DevExpress.XtraEditors.TimeEdit();
            this.refreshButton = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barBtn5min = new DevExpress.XtraBars.BarButtonItem();
            this.barBtn10 = new DevExpress.XtraBars.BarButtonItem();
            this.barBtn30 = new DevExpress.XtraBars.BarButtonItem();
            this.barBtn1Hour = new DevExpress.XtraBars.BarButtonItem();
            this.barBtn2Hours = new DevExpress.XtraBars.BarButtonItem();
            this.lblMusic1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxSound = new System.Windows.Forms.ComboBox();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.tabPageCountdown = new DevExpress.XtraTab.XtraTabPage();
            this.lblCountdown = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.lblMinutes = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.tabPageTee = new DevExpress.XtraTab.XtraTabPage();
            this.lblBeverage = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxBeverages = new System.Windows.Forms.ComboBox();
            this.spinEditBeverages = new DevExpress.XtraEditors.SpinEdit();
            this.lblMinutesTee = new DevExpress.XtraEditors.LabelControl();
            this.lblTime = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.tabPagePizza = new DevExpress.XtraTab.XtraTabPage();
            this.lblPizza = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxPizza = new System.Windows.Forms.ComboBox();
            this.spinEditPizza = new DevExpress.XtraEditors.SpinEdit();
            this.lblMinutesPizza = new DevExpress.XtraEditors.LabelControl();
            this.lblTimePizza = new DevExpress.XtraEditors.LabelControl();
            this.tabScheduler = new DevExpress.XtraTab.XtraTabPage();
            this.abScheduler1 = new AbScheduler.AbScheduler();
            this.tabPageInfo = new DevExpress.XtraTab.XtraTabPage();
            this.lblProgramVersion = new DevExpress.XtraEditors.LabelControl();
            this.lblProgramVersionVal = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.lblAction = new System.Windows.Forms.Label();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.groupTime = new DevExpress.XtraEditors.GroupControl();
            this.panelTime = new DevExpress.XtraEditors.PanelControl();
            this.lblTimeExtras = new System.Windows.Forms.Label();
            this.timeEditExtras = new DevExpress.XtraEditors.TimeEdit();
            this.groupCountdown = new DevExpress.XtraEditors.GroupControl();
            this.panelCountdown = new DevExpress.XtraEditors.PanelControl();
            this.labelCountdown = new DevExpress.XtraEditors.LabelControl();
            this.spinEditExtras = new DevExpress.XtraEditors.SpinEdit();
            this.lblMinutesExtras = new DevExpress.XtraEditors.LabelControl();
            this.groupExtras = new DevExpress.XtraEditors.GroupControl();
            this.textEditProgram = new DevExpress.XtraEditors.TextEdit();
            this.btnOpenFile = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroupTime = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelMusicExtras = new DevExpress.XtraEditors.LabelControl();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnStartTimer = new DevExpress.XtraEditors.SimpleButton();
            this.timerActivateWindow = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            this.tabControlAlarmSelect.SuspendLayout();
            this.panelControl5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.picBoxLogo);
            this.panel1.Controls.Add(this.lblTelmeRelTitle);
            this.panel1.Controls.Add(this.lblAlarmTime);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(520, 64);
            // 
            // picBoxLogo
            // 
            this.picBoxLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxLogo.Location = new System.Drawing.Point(8, 8);
            this.picBoxLogo.Name = "picBoxLogo";
            this.picBoxLogo.Size = new System.Drawing.Size(48, 48);
            this.picBoxLogo.Click += new System.EventHandler(this.picBoxLogo_Click);
            // 
            // lblTelmeRelTitle
            // 
            this.lblTelmeRelTitle.AutoSize = true;
            this.lblTelmeRelTitle.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblTelmeRelTitle.Location = new System.Drawing.Point(64, 6);
            this.lblTelmeRelTitle.Name = "lblTelmeRelTitle";
            this.lblTelmeRelTitle.Text = "TelmeRel";
            // 
            // lblAlarmTime
            // 
            this.lblAlarmTime.AutoSize = true;
            this.lblAlarmTime.Location = new System.Drawing.Point(66, 38);
            this.lblAlarmTime.Name = "lblAlarmTime";
            this.lblAlarmTime.Paint += new System.Windows.Forms.PaintEventHandler(this.lblAlarmTime_Paint);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton1});
            this.toolStrip1.Location = new System.Drawing.Point(440, 8);
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newsletterAbonnierenToolStripMenuItem,
            this.webseiteBesuchenToolStripMenuItem,
            this.emailAnObrotiaToolStripMenuItem});
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Text = "Info";
            // 
            // newsletterAbonnierenToolStripMenuItem
            // 
            this.newsletterAbonnierenToolStripMenuItem.Name = "newsletterAbonnierenToolStripMenuItem";
            this.newsletterAbonnierenToolStripMenuItem.Text = "Subscribe to the newsletter";
            this.newsletterAbonnierenToolStripMenuItem.Click += new System.EventHandler(this.btnNewsletter_Click);
            // 
            // webseiteBesuchenToolStripMenuItem
            // 
            this.webseiteBesuchenToolStripMenuItem.Name = "webseiteBesuchenToolStripMenuItem";
            this.webseiteBesuchenToolStripMenuItem.Text = "Visit the web site";
            this.webseiteBesuchenToolStripMenuItem.Click += new System.EventHandler(this.btnVisitWebsite_Click);
            // 
            // emailAnObrotiaToolStripMenuItem
            // 
            this.emailAnObrotiaToolStripMenuItem.Name = "emailAnObrotiaToolStripMenuItem";
            this.emailAnObrotiaToolStripMenuItem.Text = "Send us a mail";
            this.emailAnObrotiaToolStripMenuItem.Click += new System.EventHandler(this.btnSendMail_Click);
            // 
            // tabControlAlarmSelect
            // 
            this.tabControlAlarmSelect.Controls.Add(this.tabPageByTime);
            this.tabControlAlarmSelect.Controls.Add(this.tabPageCountdown);
            this.tabControlAlarmSelect.Controls.Add(this.tabPageTee);
            this.tabControlAlarmSelect.Controls.Add(this.tabPagePizza);
            this.tabControlAlarmSelect.Controls.Add(this.tabScheduler);
            this.tabControlAlarmSelect.Controls.Add(this.tabPageInfo);
            this.tabControlAlarmSelect.Location = new System.Drawing.Point(8, 72);
            this.tabControlAlarmSelect.Name = "tabControlAlarmSelect";
            this.tabControlAlarmSelect.Size = new System.Drawing.Size(504, 180);
            this.tabControlAlarmSelect.TabIndex = 0;
            this.tabControlAlarmSelect.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlAlarmSelect_SelectedPageChanged);
            // 
            // tabPageByTime
            // 
            this.tabPageByTime.Controls.Add(this.lblTimeHeadline);
            this.tabPageByTime.Controls.Add(this.timeEditTime);
            this.tabPageByTime.Controls.Add(this.refreshButton);
            this.tabPageByTime.Controls.Add(this.lblMusic1);
            this.tabPageByTime.Controls.Add(this.comboBoxSound);
            this.tabPageByTime.Controls.Add(this.btnBrowse);
            this.tabPageByTime.Controls.Add(this.labelControl1);
            this.tabPageByTime.Controls.Add(this.textEdit1);
            this.tabPageByTime.Name = "tabPageByTime";
            this.tabPageByTime.Text = "Alarm by time";
            // 
            // lblTimeHeadline
            // 
            this.lblTimeHeadline.AutoSize = true;
            this.lblTimeHeadline.Location = new System.Drawing.Point(12, 18);
            this.lblTimeHeadline.Name = "lblTimeHeadline";
            this.lblTimeHeadline.Text = "Time:";
            // 
            // timeEditTime
            // 
            this.timeEditTime.Location = new System.Drawing.Point(100, 14);
            this.timeEditTime.Name = "timeEditTime";
            this.timeEditTime.Size = new System.Drawing.Size(90, 22);
            this.timeEditTime.TabIndex = 0;
            // 
            // refreshButton
            // 
            this.refreshButton.DropDownControl = this.popupMenu1;
            this.refreshButton.Location = new System.Drawing.Point(200, 13);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(110, 24);
            this.refreshButton.TabIndex = 1;
            this.refreshButton.Text = "Refresh";
            this.refreshButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.refreshButton.Click += new System.EventHandler(this.btnRefreshTime_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.barBtn5min,
            this.barBtn10,
            this.barBtn30,
            this.barBtn1Hour,
            this.barBtn2Hours});
            // 
            // barBtn5min
            // 
            this.barBtn5min.Caption = "5 min";
            this.barBtn5min.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtn5min_ItemClick);
            // 
            // barBtn10
            // 
            this.barBtn10.Caption = "10 min";
            this.barBtn10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtn10_ItemClick);
            // 
            // barBtn30
            // 
            this.barBtn30.Caption = "30 min";
            this.barBtn30.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtn30_ItemClick);
            // 
            // barBtn1Hour
            // 
            this.barBtn1Hour.Caption = "1 h";
            this.barBtn1Hour.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtn1Hour_ItemClick);
            // 
            // barBtn2Hours
            // 
            this.barBtn2Hours.Caption = "2 h";
            this.barBtn2Hours.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtn2Hours_ItemClick);
            // 
            // lblMusic1
            // 
            this.lblMusic1.Location = new System.Drawing.Point(12, 52);
            this.lblMusic1.Name = "lblMusic1";
            this.lblMusic1.Text = "Sound:";
            // 
            // comboBoxSound
            // 
            this.comboBoxSound.Items.AddRange(new object[] {
            "Alarm clock.wav",
            "Bell.wav",
            "Gong.wav"});
            this.comboBoxSound.Location = new System.Drawing.Point(100, 48);
            this.comboBoxSound.Name = "comboBoxSound";
            this.comboBoxSound.Size = new System.Drawing.Size(210, 22);
            this.comboBoxSound.TabIndex = 2;
            this.comboBoxSound.Text = "Alarm clock.wav";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(316, 47);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(32, 24);
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 86);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Message:";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(100, 82);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(248, 22);
            this.textEdit1.TabIndex = 4;
            this.textEdit1.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            this.textEdit1.Enter += new System.EventHandler(this.textEdit1_Enter);
            this.textEdit1.Leave += new System.EventHandler(this.textEdit1_Leave);
            // 
            // tabPageCountdown
            // 
            this.tabPageCountdown.Controls.Add(this.lblCountdown);
            this.tabPageCountdown.Controls.Add(this.spinEdit1);
            this.tabPageCountdown.Controls.Add(this.lblMinutes);
            this.tabPageCountdown.Controls.Add(this.textEdit2);
            this.tabPageCountdown.Name = "tabPageCountdown";
            this.tabPageCountdown.Text = "Countdown";
            // 
            // lblCountdown
            // 
            this.lblCountdown.Location = new System.Drawing.Point(12, 18);
            this.lblCountdown.Name = "lblCountdown";
            this.lblCountdown.Text = "Countdown:";
            // 
            // spinEdit1
            // 
            this.spinEdit1.Location = new System.Drawing.Point(100, 14);
            this.spinEdit1.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.spinEdit1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Size = new System.Drawing.Size(70, 22);
            this.spinEdit1.TabIndex = 0;
            this.spinEdit1.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // lblMinutes
            // 
            this.lblMinutes.Location = new System.Drawing.Point(176, 18);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Text = "minutes";
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(100, 48);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(248, 22);
            this.textEdit2.TabIndex = 1;
            this.textEdit2.EditValueChanged += new System.EventHandler(this.textEdit2_EditValueChanged);
            this.textEdit2.Enter += new System.EventHandler(this.textEdit2_Enter);
            this.textEdit2.Leave += new System.EventHandler(this.textEdit2_Leave);
            // 
            // tabPageTee
            // 
            this.tabPageTee.Controls.Add(this.lblBeverage);
            this.tabPageTee.Controls.Add(this.comboBoxBeverages);
            this.tabPageTee.Controls.Add(this.spinEditBeverages);
            this.tabPageTee.Controls.Add(this.lblMinutesTee);
            this.tabPageTee.Controls.Add(this.lblTime);
            this.tabPageTee.Controls.Add(this.simpleButton2);
            this.tabPageTee.Name = "tabPageTee";
            this.tabPageTee.Text = "Drinks";
            // 
            // lblBeverage
            // 
            this.lblBeverage.Location = new System.Drawing.Point(12, 18);
            this.lblBeverage.Name = "lblBeverage";
            this.lblBeverage.Text = "Drink:";
            // 
            // comboBoxBeverages
            // 
            this.comboBoxBeverages.Location = new System.Drawing.Point(100, 14);
            this.comboBoxBeverages.Name = "comboBoxBeverages";
            this.comboBoxBeverages.Size = new System.Drawing.Size(210, 22);
            this.comboBoxBeverages.TabIndex = 0;
            this.comboBoxBeverages.TextChanged += new System.EventHandler(this.comboBoxBeverages_TextChanged);
            // 
            // spinEditBeverages
            // 
            this.spinEditBeverages.Location = new System.Drawing.Point(100, 48);
            this.spinEditBeverages.Name = "spinEditBeverages";
            this.spinEditBeverages.Size = new System.Drawing.Size(70, 22);
            this.spinEditBeverages.TabIndex = 1;
            // 
            // lblMinutesTee
            // 
            this.lblMinutesTee.Location = new System.Drawing.Point(176, 52);
            this.lblMinutesTee.Name = "lblMinutesTee";
            this.lblMinutesTee.Text = "minutes";
            // 
            // lblTime
            // 
            this.lblTime.Location = new System.Drawing.Point(12, 86);
            this.lblTime.Name = "lblTime";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(316, 13);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(80, 24);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "OK";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // tabPagePizza
            // 
            this.tabPagePizza.Controls.Add(this.lblPizza);
            this.tabPagePizza.Controls.Add(this.comboBoxPizza);
            this.tabPagePizza.Controls.Add(this.spinEditPizza);
            this.tabPagePizza.Controls.Add(this.lblMinutesPizza);
            this.tabPagePizza.Controls.Add(this.lblTimePizza);
            this.tabPagePizza.Name = "tabPagePizza";
            this.tabPagePizza.Text = "Pizza";
            // 
            // lblPizza
            // 
            this.lblPizza.Location = new System.Drawing.Point(12, 18);
            this.lblPizza.Name = "lblPizza";
            this.lblPizza.Text = "Baking time:";
            // 
            // comboBoxPizza
            // 
            this.comboBoxPizza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPizza.Location = new System.Drawing.Point(100, 14);
            this.comboBoxPizza.Name = "comboBoxPizza";
            this.comboBoxPizza.Size = new System.Drawing.Size(210, 22);
            this.comboBoxPizza.TabIndex = 0;
            this.comboBoxPizza.SelectedIndexChanged += new System.EventHandler(this.comboBoxPizza_SelectedIndexChanged);
            // 
            // spinEditPizza
            // 
            this.spinEditPizza.Location = new System.Drawing.Point(100, 48);
            this.spinEditPizza.Name = "spinEditPizza";
            this.spinEditPizza.Size = new System.Drawing.Size(70, 22);
            this.spinEditPizza.TabIndex = 1;
            // 
            // lblMinutesPizza
            // 
            this.lblMinutesPizza.Location = new System.Drawing.Point(176, 52);
            this.lblMinutesPizza.Name = "lblMinutesPizza";
            this.lblMinutesPizza.Text = "minutes";
            // 
            // lblTimePizza
            // 
            this.lblTimePizza.Location = new System.Drawing.Point(12, 86);
            this.lblTimePizza.Name = "lblTimePizza";
            // 
            // tabScheduler
            // 
            this.tabScheduler.Controls.Add(this.abScheduler1);
            this.tabScheduler.Name = "tabScheduler";
            this.tabScheduler.Text = "Scheduler";
            // 
            // abScheduler1
            // 
            this.abScheduler1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.abScheduler1.Name = "abScheduler1";
            // 
            // tabPageInfo
            // 
            this.tabPageInfo.Controls.Add(this.lblProgramVersion);
            this.tabPageInfo.Controls.Add(this.lblProgramVersionVal);
            this.tabPageInfo.Name = "tabPageInfo";
            this.tabPageInfo.Text = "Info";
            // 
            // lblProgramVersion
            // 
            this.lblProgramVersion.Location = new System.Drawing.Point(12, 18);
            this.lblProgramVersion.Name = "lblProgramVersion";
            this.lblProgramVersion.Text = "Version:";
            // 
            // lblProgramVersionVal
            // 
            this.lblProgramVersionVal.Location = new System.Drawing.Point(100, 18);
            this.lblProgramVersionVal.Name = "lblProgramVersionVal";
            this.lblProgramVersionVal.Text = "V 1.0.0.0";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.lblAction);
            this.panelControl5.Controls.Add(this.radioGroup1);
            this.panelControl5.Controls.Add(this.groupTime);
            this.panelControl5.Controls.Add(this.groupCountdown);
            this.panelControl5.Controls.Add(this.groupExtras);
            this.panelControl5.Location = new System.Drawing.Point(8, 260);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(504, 196);
            this.panelControl5.TabIndex = 1;
            // 
            // lblAction
            // 
            this.lblAction.AutoSize = true;
            this.lblAction.Location = new System.Drawing.Point(8, 8);
            this.lblAction.Name = "lblAction";
            this.lblAction.Text = "Action:";
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(4, 28);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Alarm at a time"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Countdown"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Start a program")});
            this.radioGroup1.Size = new System.Drawing.Size(140, 72);
            this.radioGroup1.TabIndex = 0;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // groupTime
            // 
            this.groupTime.Controls.Add(this.panelTime);
            this.groupTime.Location = new System.Drawing.Point(150, 4);
            this.groupTime.Name = "groupTime";
            this.groupTime.Size = new System.Drawing.Size(346, 186);
            this.groupTime.TabIndex = 1;
            this.groupTime.TabStop = false;
            this.groupTime.Text = "Alarm at a time";
            // 
            // panelTime
            // 
            this.panelTime.Controls.Add(this.lblTimeExtras);
            this.panelTime.Controls.Add(this.timeEditExtras);
            this.panelTime.Location = new System.Drawing.Point(8, 22);
            this.panelTime.Name = "panelTime";
            this.panelTime.Size = new System.Drawing.Size(330, 40);
            this.panelTime.EnabledChanged += new System.EventHandler(this.panelTime_EnabledChanged);
            // 
            // lblTimeExtras
            // 
            this.lblTimeExtras.AutoSize = true;
            this.lblTimeExtras.Location = new System.Drawing.Point(8, 11);
            this.lblTimeExtras.Name = "lblTimeExtras";
            this.lblTimeExtras.Text = "Time:";
            // 
            // timeEditExtras
            // 
            this.timeEditExtras.Location = new System.Drawing.Point(90, 7);
            this.timeEditExtras.Name = "timeEditExtras";
            this.timeEditExtras.Size = new System.Drawing.Size(90, 22);
            this.timeEditExtras.TabIndex = 0;
            // 
            // groupCountdown
            // 
            this.groupCountdown.Controls.Add(this.panelCountdown);
            this.groupCountdown.Location = new System.Drawing.Point(150, 4);
            this.groupCountdown.Name = "groupCountdown";
            this.groupCountdown.Size = new System.Drawing.Size(346, 186);
            this.groupCountdown.TabIndex = 2;
            this.groupCountdown.TabStop = false;
            this.groupCountdown.Text = "Countdown";
            // 
            // panelCountdown
            // 
            this.panelCountdown.Controls.Add(this.labelCountdown);
            this.panelCountdown.Controls.Add(this.spinEditExtras);
            this.panelCountdown.Controls.Add(this.lblMinutesExtras);
            this.panelCountdown.Location = new System.Drawing.Point(8, 22);
            this.panelCountdown.Name = "panelCountdown";
            this.panelCountdown.Size = new System.Drawing.Size(330, 40);
            this.panelCountdown.EnabledChanged += new System.EventHandler(this.panelCountdown_EnabledChanged);
            // 
            // labelCountdown
            // 
            this.labelCountdown.Location = new System.Drawing.Point(8, 11);
            this.labelCountdown.Name = "labelCountdown";
            this.labelCountdown.Text = "Countdown:";
            // 
            // spinEditExtras
            // 
            this.spinEditExtras.Location = new System.Drawing.Point(90, 7);
            this.spinEditExtras.Name = "spinEditExtras";
            this.spinEditExtras.Size = new System.Drawing.Size(70, 22);
            this.spinEditExtras.TabIndex = 0;
            // 
            // lblMinutesExtras
            // 
            this.lblMinutesExtras.Location = new System.Drawing.Point(166, 11);
            this.lblMinutesExtras.Name = "lblMinutesExtras";
            this.lblMinutesExtras.Text = "minutes";
            // 
            // groupExtras
            // 
            this.groupExtras.Controls.Add(this.textEditProgram);
            this.groupExtras.Controls.Add(this.btnOpenFile);
            this.groupExtras.Controls.Add(this.radioGroupTime);
            this.groupExtras.Controls.Add(this.groupControl1);
            this.groupExtras.Location = new System.Drawing.Point(150, 4);
            this.groupExtras.Name = "groupExtras";
            this.groupExtras.Size = new System.Drawing.Size(346, 186);
            this.groupExtras.TabIndex = 3;
            this.groupExtras.TabStop = false;
            this.groupExtras.Text = "Start a program";
            // 
            // textEditProgram
            // 
            this.textEditProgram.Location = new System.Drawing.Point(8, 22);
            this.textEditProgram.Name = "textEditProgram";
            this.textEditProgram.Size = new System.Drawing.Size(290, 22);
            this.textEditProgram.TabIndex = 0;
            this.textEditProgram.TextChanged += new System.EventHandler(this.textEditProgram_TextChanged);
            this.textEditProgram.Enter += new System.EventHandler(this.textEditProgram_Enter);
            this.textEditProgram.Validating += new System.ComponentModel.CancelEventHandler(this.textEditProgram_Validating);
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Location = new System.Drawing.Point(304, 21);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(32, 24);
            this.btnOpenFile.TabIndex = 1;
            this.btnOpenFile.Text = "...";
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // radioGroupTime
            // 
            this.radioGroupTime.Location = new System.Drawing.Point(8, 50);
            this.radioGroupTime.Name = "radioGroupTime";
            this.radioGroupTime.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Without a sound"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "With a sound")});
            this.radioGroupTime.Size = new System.Drawing.Size(328, 48);
            this.radioGroupTime.TabIndex = 2;
            this.radioGroupTime.SelectedIndexChanged += new System.EventHandler(this.radioGroupTime_SelectedIndexChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelMusicExtras);
            this.groupControl1.Controls.Add(this.comboBox1);
            this.groupControl1.Controls.Add(this.simpleButton6);
            this.groupControl1.Location = new System.Drawing.Point(8, 104);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(328, 56);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.TabStop = false;
            this.groupControl1.Text = "Sound";
            // 
            // labelMusicExtras
            // 
            this.labelMusicExtras.Location = new System.Drawing.Point(8, 26);
            this.labelMusicExtras.Name = "labelMusicExtras";
            this.labelMusicExtras.Text = "Sound:";
            // 
            // comboBox1
            // 
            this.comboBox1.Items.AddRange(new object[] {
            "Alarm clock.wav",
            "Bell.wav",
            "Gong.wav"});
            this.comboBox1.Location = new System.Drawing.Point(60, 22);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(180, 22);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.Text = "Alarm clock.wav";
            // 
            // simpleButton6
            // 
            this.simpleButton6.Location = new System.Drawing.Point(246, 21);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(74, 24);
            this.simpleButton6.TabIndex = 1;
            this.simpleButton6.Text = "Play";
            this.simpleButton6.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // btnStartTimer
            // 
            this.btnStartTimer.Location = new System.Drawing.Point(372, 464);
            this.btnStartTimer.Name = "btnStartTimer";
            this.btnStartTimer.Size = new System.Drawing.Size(140, 30);
            this.btnStartTimer.TabIndex = 2;
            this.btnStartTimer.Text = "Start alarm";
            this.btnStartTimer.Click += new System.EventHandler(this.btnStartTimer_Click);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(520, 504);
            this.Controls.Add(this.tabControlAlarmSelect);
            this.Controls.Add(this.panelControl5);
            this.Controls.Add(this.btnStartTimer);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TelmeRel";
            this.ResizeEnd += new System.EventHandler(this.MainForm_ResizeEnd);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControlAlarmSelect.ResumeLayout(false);
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTelmeRelTitle;
        private System.Windows.Forms.PictureBox picBoxLogo;
        private System.Windows.Forms.Label lblAlarmTime;
        private DevExpress.XtraTab.XtraTabControl tabControlAlarmSelect;
        private DevExpress.XtraTab.XtraTabPage tabPageByTime;
        private DevExpress.XtraTab.XtraTabPage tabPageCountdown;
        private DevExpress.XtraEditors.SimpleButton btnStartTimer;
        private DevExpress.XtraEditors.LabelControl lblMusic1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblCountdown;
        private DevExpress.XtraEditors.LabelControl lblMusic2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lblMinutes;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.SimpleButton btnBrowse2;
        private DevExpress.XtraEditors.TimeEdit timeEditTime;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBoxSound;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private System.Windows.Forms.Timer timerActivateWindow;
        private DevExpress.XtraEditors.DropDownButton refreshButton;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barBtn1Hour;
        private DevExpress.XtraBars.BarButtonItem barBtn10;
        private DevExpress.XtraBars.BarButtonItem barBtn5min;
        private DevExpress.XtraBars.BarButtonItem barBtn30;
        private DevExpress.XtraBars.BarButtonItem barBtn2Hours;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraTab.XtraTabPage tabScheduler;
        private AbScheduler.AbScheduler abScheduler1;
        private DevExpress.XtraTab.XtraTabPage tabPageInfo;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl lblProgramVersionVal;
        private DevExpress.XtraEditors.LabelControl lblProgramVersion;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.SimpleButton btnPlay1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.SimpleButton btnPlay2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraTab.XtraTabPage tabPageTee;
        private DevExpress.XtraEditors.TextEdit textBeverage;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SpinEdit spinEditBeverages;
        private System.Windows.Forms.ComboBox comboBoxSoundBeverage;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.LabelControl lblMusicTee;
        private DevExpress.XtraEditors.LabelControl lblBeverage;
        private System.Windows.Forms.ComboBox comboBoxBeverages;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl lblMinutesTee;
        private DevExpress.XtraEditors.LabelControl lblTime;
        private DevExpress.XtraTab.XtraTabPage tabPagePizza;
        private DevExpress.XtraEditors.LabelControl lblMinutesPizza;
        private DevExpress.XtraEditors.LabelControl lblTimePizza;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl lblPizza;
        private System.Windows.Forms.ComboBox comboBoxPizza;
        private DevExpress.XtraEditors.TextEdit textEditPizza;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SpinEdit spinEditPizza;
        private System.Windows.Forms.ComboBox comboBoxSoundPizza;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.LabelControl lblMusicPizza;
        private DevExpress.XtraEditors.GroupControl groupExtras;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private System.Windows.Forms.Label lblAction;
        private DevExpress.XtraEditors.GroupControl groupCountdown;
        private DevExpress.XtraEditors.GroupControl groupTime;
        private System.Windows.Forms.Label lblTimeExtras;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraEditors.TimeEdit timeEditExtras;
        private DevExpress.XtraEditors.PanelControl panelCountdown;
        private DevExpress.XtraEditors.LabelControl labelCountdown;
        private DevExpress.XtraEditors.LabelControl lblMinutesExtras;
        private DevExpress.XtraEditors.SpinEdit spinEditExtras;
        private DevExpress.XtraEditors.PanelControl panelTime;
        private DevExpress.XtraEditors.SimpleButton btnOpenFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevExpress.XtraEditors.TextEdit textEditProgram;
        private DevExpress.XtraEditors.SimpleButton btnSetTime;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem newsletterAbonnierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webseiteBesuchenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emailAnObrotiaToolStripMenuItem;
        private System.Windows.Forms.Label lblTimeHeadline;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private System.Windows.Forms.ComboBox comboBox1;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.LabelControl labelMusicExtras;
        private DevExpress.XtraEditors.RadioGroup radioGroupTime;
    }
}
