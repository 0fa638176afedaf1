/*
 * Shows a modal registration dialog with two routes: sending first name, last name and email for
 * instant online registration, or entering a registration key. The static
 * ShowRegistrationDialogIfNecessary overloads fill in the app name and exit flag and check the
 * stored registration setting. Only when that check fails do they build a LiteRegistrationManager
 * and the form. Button handlers pass the typed text to that manager and close the form on success.
 * Closing the form ends the application when terminateOnClose is set.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using AlvoVo.Consts;
using AlvoVo.Logic;
using AbFlexTrans;
using AbSettingsKeeper;
using System.Runtime.CompilerServices;
using AbCommons;

namespace AlvoVo {
	/// <summary>
	/// Summary description for LiteRegistrationDefaultGUI.
	/// </summary>
	public class LiteRegistrationDefaultGUI : Form {
		/// <summary>
		/// When true, closing the form for any reason, including after a successful registration,
		/// calls Application.Exit; the two-argument constructor leaves it false.
		/// </summary>
		private bool terminateOnClose;
		private LiteRegistrationManager lrm;
		private LanguageInfo lang;
		private string prefix;
		private Label labelFirstName;
		private TextBox textBox1;
		private Button buttonRegister;
		private Label labelIntro;
		private PictureBox pictureBox1;
		private Panel panel1;
		private Label labelHeading1;
		private Label labelEmail;
		private TextBox textBox2;
		private Label labelLastName;
		private TextBox textBox3;
		private GroupBox groupBox1;
		private Label labelOr;
		private Label labelHeading2;
		private Label labelCode;
		private TextBox textBox4;
		private Button buttonRegisterUsingKey;
		private IContainer components;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LiteRegistrationDefaultGUI(LiteRegistrationManager lrm , LanguageInfo lang){
			// InitializeComponent must run first: it creates the controls and sets their designer
			// text, which InitLanguage then overwrites with translations.
			InitializeComponent();
			this.lrm = lrm;
			this.lang = lang;
			this.prefix = Constants.PREFIX;
			InitLanguage();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LiteRegistrationDefaultGUI(LiteRegistrationManager lrm, LanguageInfo lang, bool terminateOnClose) {
			InitializeComponent();
			this.lrm = lrm;
			this.lang = lang;
			this.prefix = Constants.PREFIX;
			this.terminateOnClose = terminateOnClose;
			InitLanguage();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitLanguage() {
			// Each key is the shared prefix plus a suffix, e.g. "AbCore.AlvoVoGUI." + "Dlg.t";
			// labelIntro gets no translation and keeps its designer text.
			this.Text = lang.tr(prefix + "Dlg.t");
			this.labelHeading1.Text = lang.tr(prefix + "Dlg.cap");
			this.labelFirstName.Text = lang.tr(prefix + "Dlg.FirstName");
			this.labelLastName.Text = lang.tr(prefix + "Dlg.LastName");
			this.labelEmail.Text = lang.tr(prefix + "Dlg.Email");
			this.buttonRegister.Text = lang.tr(prefix + "Dlg.button.1.text");
			this.labelOr.Text = lang.tr(prefix + "Dlg.Or");
			this.labelHeading2.Text = lang.tr(prefix + "Dlg.Register");
			this.labelCode.Text = lang.tr(prefix + "Dlg.Code");
			this.buttonRegisterUsingKey.Text = lang.tr(prefix + "Dlg.button.2.text");
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowRegistrationDialogIfNecessary(LanguageInfo lang, SettingsKeeper settingsKeeper, string affiliate) {
			// NoInlining keeps this method from being inlined into its caller, so
			// GetCallingAssembly names the assembly that called this overload; terminateOnClose
			// defaults to true.
			ShowRegistrationDialogIfNecessary(lang, settingsKeeper, affiliate, AppInfo.GetAppName(Assembly.GetCallingAssembly()), true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowRegistrationDialogIfNecessary(LanguageInfo lang, SettingsKeeper settingsKeeper, string affiliate, string appName) {
			ShowRegistrationDialogIfNecessary(lang, settingsKeeper, affiliate, appName, true);
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public static void ShowRegistrationDialogIfNecessary(LanguageInfo lang, SettingsKeeper settingsKeeper, string affiliate, bool terminateOnClose) {
			ShowRegistrationDialogIfNecessary(lang, settingsKeeper, affiliate, AppInfo.GetAppName(Assembly.GetCallingAssembly()), terminateOnClose);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowRegistrationDialogIfNecessary(LanguageInfo lang, SettingsKeeper settingsKeeper, string affiliate, string appName, bool terminateOnClose) {
			// The dialog opens when the key is missing or its first stored value is anything but
			// "performed"; once registered, calls return without showing anything.
			if (!settingsKeeper.IsPresent(Constants.SETTINGS_LITEREG_KEY) || settingsKeeper.Retrieve(Constants.SETTINGS_LITEREG_KEY)[0] != Constants.SETTINGS_LITEREG_VALUE_PERFORMED) {
				new LiteRegistrationDefaultGUI(new LiteRegistrationManager(lang, settingsKeeper, affiliate, appName), lang, terminateOnClose).ShowDialog();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose( bool disposing ){
			if( disposing ){
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent() {
			ResourceManager resources = new System.Resources.ResourceManager(typeof(LiteRegistrationDefaultGUI));
			this.labelFirstName = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.buttonRegister = new System.Windows.Forms.Button();
			this.labelIntro = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labelHeading1 = new System.Windows.Forms.Label();
			this.labelEmail = new System.Windows.Forms.Label();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.labelLastName = new System.Windows.Forms.Label();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.labelOr = new System.Windows.Forms.Label();
			this.labelHeading2 = new System.Windows.Forms.Label();
			this.labelCode = new System.Windows.Forms.Label();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.buttonRegisterUsingKey = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelFirstName
			// 
			this.labelFirstName.Font = CommonFonts.TEXT_FONT;
			this.labelFirstName.Location = new System.Drawing.Point(16, 72);
			this.labelFirstName.Name = "labelFirstName";
			this.labelFirstName.Size = new System.Drawing.Size(136, 16);
			this.labelFirstName.TabIndex = 2;
			this.labelFirstName.Text = "First Name";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(160, 72);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(128, 20);
			this.textBox1.TabIndex = 3;
			this.textBox1.Text = "";
			// 
			// buttonRegister
			// 
			this.buttonRegister.Font = CommonFonts.TEXT_FONT;
			this.buttonRegister.Location = new System.Drawing.Point(213, 168);
			this.buttonRegister.Name = "buttonRegister";
			this.buttonRegister.Size = new System.Drawing.Size(75, 23);
			this.buttonRegister.TabIndex = 8;
			this.buttonRegister.Text = "Register";
			this.buttonRegister.Click += new System.EventHandler(this.button2_Click);
			// 
			// labelIntro
			// 
			this.labelIntro.Font = CommonFonts.TEXT_FONT;
			this.labelIntro.Location = new System.Drawing.Point(16, 40);
			this.labelIntro.Name = "labelIntro";
			this.labelIntro.Size = new System.Drawing.Size(272, 40);
			this.labelIntro.TabIndex = 6;
			this.labelIntro.Text = "Please fill out the following form to obtain your CrossPowerShell Registration Key, etc. etc.!";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = (System.Drawing.Image)(resources.GetObject("pictureBox1.Image"));
			this.pictureBox1.Location = new System.Drawing.Point(344, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(112, 288);
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.labelHeading1);
			this.panel1.Controls.Add(this.labelIntro);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Location = new System.Drawing.Point(-1, -1);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(456, 288);
			this.panel1.TabIndex = 6;
			// 
			// labelHeading1
			// 
			this.labelHeading1.Font = CommonFonts.TEXT_FONT;
			this.labelHeading1.Image = resources.GetObject("labelHeading1.Image") as System.Drawing.Image;
			this.labelHeading1.Location = new System.Drawing.Point(0, 0);
			this.labelHeading1.Name = "labelHeading1";
			this.labelHeading1.Size = new System.Drawing.Size(336, 32);
			this.labelHeading1.TabIndex = 5;
			this.labelHeading1.Text = "10 Dollar mount register";
			this.labelHeading1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelEmail
			// 
			this.labelEmail.Font = CommonFonts.TEXT_FONT;
			this.labelEmail.Location = new System.Drawing.Point(16, 136);
			this.labelEmail.Name = "labelEmail";
			this.labelEmail.Size = new System.Drawing.Size(136, 16);
			this.labelEmail.TabIndex = 4;
			this.labelEmail.Text = "Email";
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(160, 136);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(128, 20);
			this.textBox2.TabIndex = 5;
			this.textBox2.Text = "";
			// 
			// labelLastName
			// 
			this.labelLastName.Font = CommonFonts.TEXT_FONT;
			this.labelLastName.Location = new System.Drawing.Point(16, 104);
			this.labelLastName.Name = "labelLastName";
			this.labelLastName.Size = new System.Drawing.Size(136, 24);
			this.labelLastName.TabIndex = 6;
			this.labelLastName.Text = "Last Name:";
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(160, 104);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(128, 20);
			this.textBox3.TabIndex = 7;
			this.textBox3.Text = "";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.labelOr);
			this.groupBox1.Controls.Add(this.labelHeading2);
			this.groupBox1.Controls.Add(this.labelCode);
			this.groupBox1.Controls.Add(this.textBox4);
			this.groupBox1.Controls.Add(this.buttonRegisterUsingKey);
			this.groupBox1.Location = new System.Drawing.Point(-1, 280);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(280, 152);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			// 
			// labelOr
			// 
			this.labelOr.Font = CommonFonts.TEXT_FONT;
			this.labelOr.Location = new System.Drawing.Point(48, 16);
			this.labelOr.Name = "labelOr";
			this.labelOr.Size = new System.Drawing.Size(168, 16);
			this.labelOr.TabIndex = 7;
			this.labelOr.Text = "Or";
			// 
			// labelHeading2
			// 
			this.labelHeading2.Font = CommonFonts.TEXT_FONT;
			this.labelHeading2.Image = resources.GetObject("labelHeading2.Image") as System.Drawing.Image;
			this.labelHeading2.Location = new System.Drawing.Point(16, 32);
			this.labelHeading2.Name = "labelHeading2";
			this.labelHeading2.Size = new System.Drawing.Size(136, 16);
			this.labelHeading2.TabIndex = 6;
			this.labelHeading2.Text = "Register";
			this.labelHeading2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelCode
			// 
			this.labelCode.Font = CommonFonts.TEXT_FONT;
			this.labelCode.Location = new System.Drawing.Point(16, 56);
			this.labelCode.Name = "labelCode";
			this.labelCode.Size = new System.Drawing.Size(136, 16);
			this.labelCode.TabIndex = 5;
			this.labelCode.Text = "Your Registration Key";
			// 
			// textBox4
			// 
			this.textBox4.Location = new System.Drawing.Point(160, 56);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(104, 20);
			this.textBox4.TabIndex = 8;
			this.textBox4.Text = "";
			// 
			// buttonRegisterUsingKey
			// 
			this.buttonRegisterUsingKey.Font = CommonFonts.TEXT_FONT;
			this.buttonRegisterUsingKey.Location = new System.Drawing.Point(189, 88);
			this.buttonRegisterUsingKey.Name = "buttonRegisterUsingKey";
			this.buttonRegisterUsingKey.Size = new System.Drawing.Size(75, 23);
			this.buttonRegisterUsingKey.TabIndex = 9;
			this.buttonRegisterUsingKey.Text = "Register";
			this.buttonRegisterUsingKey.Click += new System.EventHandler(this.button1_Click);
			// 
			// LiteRegistrationDefaultGUI
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(454, 434);
			this.Controls.Add(this.buttonRegister);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.labelFirstName);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.labelEmail);
			this.Controls.Add(this.textBox3);
			this.Controls.Add(this.labelLastName);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "LiteRegistrationDefaultGUI";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Register $10 Mount CrossPowerShell";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LiteRegistrationDefaultGUI_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button2_Click(object sender, EventArgs e) {
			// Arguments go as email (textBox2), first name (textBox1), last name (textBox3); after
			// a failure the form stays open so the user can retry.
			if (lrm.PerformInstantOnlineRegistration(textBox2.Text, textBox1.Text, textBox3.Text)) {
				this.Close();
			} else {
				MsgBox.ErrMsg("An error occured while sending your customer data. Please try again or contact Jonas Berg directly.");
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button1_Click(object sender, EventArgs e) {
			// Only the key in textBox4 is checked; the manager stores a valid key's result before
			// the form closes.
			if (lrm.Register(textBox4.Text)) {
				this.Close();
			} else {
				MsgBox.ErrMsg("Error: Invalid registration!");
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LiteRegistrationDefaultGUI_FormClosing(object sender, FormClosingEventArgs e) {
			// The flag is cleared before Exit so the re-raised event skips this block and Exit
			// runs only once.
			if (terminateOnClose) {
				// Mono's Application.Exit raises FormClosing on this closing form again.
				terminateOnClose = false;
				Application.Exit();
			}
		}
	}//class LiteRegistrationDefaultGUI
}
