/*
 * Keeps a hidden form alive whose tray icon and context menu start jetdrive.exe, and which also
 * starts it on its own. Three WinForms timers drive the automatic runs. A one-second check
 * compares the time since the last user input with the idle minutes in the settings. A one-minute
 * check runs on the calendar day after the last start when everyOtherDay is set. A one-shot timer
 * runs once after a start delay. Automatic runs and the "all" item go through DefragmentManually,
 * while menu choices for idle minutes and autostart write back through SettingsKeeper and save at
 * once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AbFlexTrans;
using AbSettingsKeeper;
using AutoJet.Properties;
using System.Drawing;
using System.Threading;
using TaskScheduler;
using JetDrive.Helper;
using AbCommons;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using JetDrive.Commons;

namespace AutoJet {
    /// <summary>
    /// Serves only as a host for the tray icon; the designer makes it borderless, without control
    /// box and with zero opacity.
    /// </summary>
    public class HostIcon : Form {
        #region member variables
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuItemExit;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpenJetDrive;
        private System.Windows.Forms.ToolStripMenuItem menuItemDefragAll;
        private System.Windows.Forms.ToolStripMenuItem menuItemDefragFavorite;
        private System.Windows.Forms.ToolStripMenuItem menuItemDefragSystem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Timer timerCheckIdleTime;
        private System.Windows.Forms.Timer timerCheckForNextDay;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuItemAutoJetActive;

        /// <summary>
        /// Tick count in milliseconds from which idle time is measured; held as long but only set
        /// from int tick values and cast back to int when compared.
        /// </summary>
        private long idleStartTime = 0;
        /// <summary>
        /// Layout must match the Win32 structure; cbSize has to hold its size before
        /// GetLastInputInfo is called.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct LASTINPUTINFO {
            public uint cbSize;
            public uint dwTime;
        }
        [DllImport("user32.dll")]
        private static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);
        /// <summary>
        /// Time of construction or of the last run from the next-day timer; only its date part is
        /// compared.
        /// </summary>
        private DateTime lastStart;
        private SettingsKeeper sk;
        private LanguageInfo language;
        #endregion

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeIdleTime;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeIdleTime5;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeIdleTime10;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeIdleTime15;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeIdleTime20;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeIdleTime30;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeIdleTime45;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeIdleTime60;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeIdleTime90;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeIdleTime120;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeIdleTime180;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeIdleTime240;
        private System.Windows.Forms.Timer timerAutoJetClose;

        #region Windows Form Designer generated code 

        /// <summary>
        /// The components are released only when disposing from code, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    // Mono's NotifyIcon does not join the container, so it is disposed on its own.
                    notifyIcon.Dispose();
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer code: the menu strip, tray icon and all three timers are registered with
        /// components, and the resource texts set here are replaced later by updateStrings.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HostIcon));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemOpenJetDrive = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDefragFavorite = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDefragSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDefragAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemChangeIdleTime = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChangeIdleTime5 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChangeIdleTime10 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChangeIdleTime15 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChangeIdleTime20 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChangeIdleTime30 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChangeIdleTime45 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChangeIdleTime60 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChangeIdleTime90 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChangeIdleTime120 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChangeIdleTime180 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChangeIdleTime240 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemAutoJetActive = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.timerCheckIdleTime = new System.Windows.Forms.Timer(this.components);
            this.timerCheckForNextDay = new System.Windows.Forms.Timer(this.components);
            this.timerAutoJetClose = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemOpenJetDrive,
            this.menuItemDefragFavorite,
            this.menuItemDefragSystem,
            this.menuItemDefragAll,
            this.toolStripSeparator4,
            this.menuItemChangeIdleTime,
            this.toolStripSeparator2,
            this.toolStripSeparator1,
            this.menuItemAutoJetActive,
            this.toolStripSeparator3,
            this.menuItemExit});
            this.contextMenuStrip1.Name = "contextMenuStrip";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // menuItemOpenJetDrive
            // 
            this.menuItemOpenJetDrive.Image = global::AutoJet.Properties.Resources.drive;
            this.menuItemOpenJetDrive.Name = "menuItemOpenJetDrive";
            resources.ApplyResources(this.menuItemOpenJetDrive, "menuItemOpenJetDrive");
            this.menuItemOpenJetDrive.Click += new System.EventHandler(this.menuItemOpenJetDrive_Click);
            // 
            // menuItemDefragFavorite
            // 
            this.menuItemDefragFavorite.CheckOnClick = true;
            this.menuItemDefragFavorite.Image = global::AutoJet.Properties.Resources.Defrag_Drive;
            this.menuItemDefragFavorite.Name = "menuItemDefragFavorite";
            resources.ApplyResources(this.menuItemDefragFavorite, "menuItemDefragFavorite");
            this.menuItemDefragFavorite.Click += new System.EventHandler(this.menuItemDefragFavorite_Click);
            // 
            // menuItemDefragSystem
            // 
            this.menuItemDefragSystem.Image = global::AutoJet.Properties.Resources.Defrag_Drive;
            this.menuItemDefragSystem.Name = "menuItemDefragSystem";
            resources.ApplyResources(this.menuItemDefragSystem, "menuItemDefragSystem");
            this.menuItemDefragSystem.Click += new System.EventHandler(this.menuItemDefragSystem_Click);
            // 
            // menuItemDefragAll
            // 
            this.menuItemDefragAll.Image = global::AutoJet.Properties.Resources.Defrag_Drive;
            this.menuItemDefragAll.Name = "menuItemDefragAll";
            resources.ApplyResources(this.menuItemDefragAll, "menuItemDefragAll");
            this.menuItemDefragAll.Click += new System.EventHandler(this.menuItemDefragAll_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // menuItemChangeIdleTime
            // 
            this.menuItemChangeIdleTime.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemChangeIdleTime5,
            this.menuItemChangeIdleTime10,
            this.menuItemChangeIdleTime15,
            this.menuItemChangeIdleTime20,
            this.menuItemChangeIdleTime30,
            this.menuItemChangeIdleTime45,
            this.menuItemChangeIdleTime60,
            this.menuItemChangeIdleTime90,
            this.menuItemChangeIdleTime120,
            this.menuItemChangeIdleTime180,
            this.menuItemChangeIdleTime240});
            this.menuItemChangeIdleTime.Name = "menuItemChangeIdleTime";
            resources.ApplyResources(this.menuItemChangeIdleTime, "menuItemChangeIdleTime");
            // 
            // menuItemChangeIdleTime5
            // 
            this.menuItemChangeIdleTime5.CheckOnClick = true;
            this.menuItemChangeIdleTime5.Name = "menuItemChangeIdleTime5";
            resources.ApplyResources(this.menuItemChangeIdleTime5, "menuItemChangeIdleTime5");
            this.menuItemChangeIdleTime5.Click += new System.EventHandler(this.ChangeIdleTimeHandler_Click);
            // 
            // menuItemChangeIdleTime10
            // 
            this.menuItemChangeIdleTime10.CheckOnClick = true;
            this.menuItemChangeIdleTime10.Name = "menuItemChangeIdleTime10";
            resources.ApplyResources(this.menuItemChangeIdleTime10, "menuItemChangeIdleTime10");
            this.menuItemChangeIdleTime10.Click += new System.EventHandler(this.ChangeIdleTimeHandler_Click);
            // 
            // menuItemChangeIdleTime15
            // 
            this.menuItemChangeIdleTime15.CheckOnClick = true;
            this.menuItemChangeIdleTime15.Name = "menuItemChangeIdleTime15";
            resources.ApplyResources(this.menuItemChangeIdleTime15, "menuItemChangeIdleTime15");
            this.menuItemChangeIdleTime15.Click += new System.EventHandler(this.ChangeIdleTimeHandler_Click);
            // 
            // menuItemChangeIdleTime20
            // 
            this.menuItemChangeIdleTime20.CheckOnClick = true;
            this.menuItemChangeIdleTime20.Name = "menuItemChangeIdleTime20";
            resources.ApplyResources(this.menuItemChangeIdleTime20, "menuItemChangeIdleTime20");
            this.menuItemChangeIdleTime20.Click += new System.EventHandler(this.ChangeIdleTimeHandler_Click);
            // 
            // menuItemChangeIdleTime30
            // 
            this.menuItemChangeIdleTime30.CheckOnClick = true;
            this.menuItemChangeIdleTime30.Name = "menuItemChangeIdleTime30";
            resources.ApplyResources(this.menuItemChangeIdleTime30, "menuItemChangeIdleTime30");
            this.menuItemChangeIdleTime30.Click += new System.EventHandler(this.ChangeIdleTimeHandler_Click);
            // 
            // menuItemChangeIdleTime45
            // 
            this.menuItemChangeIdleTime45.CheckOnClick = true;
            this.menuItemChangeIdleTime45.Name = "menuItemChangeIdleTime45";
            resources.ApplyResources(this.menuItemChangeIdleTime45, "menuItemChangeIdleTime45");
            this.menuItemChangeIdleTime45.Click += new System.EventHandler(this.ChangeIdleTimeHandler_Click);
            // 
            // menuItemChangeIdleTime60
            // 
            this.menuItemChangeIdleTime60.CheckOnClick = true;
            this.menuItemChangeIdleTime60.Name = "menuItemChangeIdleTime60";
            resources.ApplyResources(this.menuItemChangeIdleTime60, "menuItemChangeIdleTime60");
            this.menuItemChangeIdleTime60.Click += new System.EventHandler(this.ChangeIdleTimeHandler_Click);
            // 
            // menuItemChangeIdleTime90
            // 
            this.menuItemChangeIdleTime90.CheckOnClick = true;
            this.menuItemChangeIdleTime90.Name = "menuItemChangeIdleTime90";
            resources.ApplyResources(this.menuItemChangeIdleTime90, "menuItemChangeIdleTime90");
            this.menuItemChangeIdleTime90.Click += new System.EventHandler(this.ChangeIdleTimeHandler_Click);
            // 
            // menuItemChangeIdleTime120
            // 
            this.menuItemChangeIdleTime120.CheckOnClick = true;
            this.menuItemChangeIdleTime120.Name = "menuItemChangeIdleTime120";
            resources.ApplyResources(this.menuItemChangeIdleTime120, "menuItemChangeIdleTime120");
            this.menuItemChangeIdleTime120.Click += new System.EventHandler(this.ChangeIdleTimeHandler_Click);
            // 
            // menuItemChangeIdleTime180
            // 
            this.menuItemChangeIdleTime180.CheckOnClick = true;
            this.menuItemChangeIdleTime180.Name = "menuItemChangeIdleTime180";
            resources.ApplyResources(this.menuItemChangeIdleTime180, "menuItemChangeIdleTime180");
            this.menuItemChangeIdleTime180.Click += new System.EventHandler(this.ChangeIdleTimeHandler_Click);
            // 
            // menuItemChangeIdleTime240
            // 
            this.menuItemChangeIdleTime240.CheckOnClick = true;
            this.menuItemChangeIdleTime240.Name = "menuItemChangeIdleTime240";
            resources.ApplyResources(this.menuItemChangeIdleTime240, "menuItemChangeIdleTime240");
            this.menuItemChangeIdleTime240.Click += new System.EventHandler(this.ChangeIdleTimeHandler_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // menuItemAutoJetActive
            // 
            this.menuItemAutoJetActive.Checked = true;
            this.menuItemAutoJetActive.CheckOnClick = true;
            this.menuItemAutoJetActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuItemAutoJetActive.Name = "menuItemAutoJetActive";
            resources.ApplyResources(this.menuItemAutoJetActive, "menuItemAutoJetActive");
            this.menuItemAutoJetActive.Click += new System.EventHandler(this.menuItemAutoJetActive_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // menuItemExit
            // 
            this.menuItemExit.Name = "menuItemExit";
            resources.ApplyResources(this.menuItemExit, "menuItemExit");
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.notifyIcon, "notifyIcon");
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // timerCheckIdleTime
            // 
            this.timerCheckIdleTime.Interval = 1000;
            this.timerCheckIdleTime.Tick += new System.EventHandler(this.timerCheckIdleTime_Tick);
            // 
            // timerCheckForNextDay
            // 
            this.timerCheckForNextDay.Enabled = true;
            this.timerCheckForNextDay.Interval = 60000;
            this.timerCheckForNextDay.Tick += new System.EventHandler(this.timerCheckForNextDay_Tick);
            // 
            // timerAutoJetClose
            // 
            this.timerAutoJetClose.Interval = 20000;
            this.timerAutoJetClose.Tick += new System.EventHandler(this.timerAutoJetClose_Tick);
            // 
            // HostIcon
            // 
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HostIcon";
            this.Opacity = 0;
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Constructor
        /// <summary>
        /// sk and language are stored before InitializeComponent and updateStrings run, since
        /// updateStrings reads the language table; showTooltip adds a five-second balloon with the
        /// help text.
        /// </summary>
        public HostIcon(SettingsKeeper sk, LanguageInfo language, bool showTooltip) : base() {
            this.sk = sk;
            this.language = language;

            InitializeComponent();

            updateStrings();

            // The idle period is counted from construction or from the user's last input, whichever is later.
            idleStartTime = System.Environment.TickCount;
            lastStart = DateTime.Now;
            notifyIcon.Icon = Resources.Automatic_Options;
            notifyIcon.Visible = true;

            timerCheckIdleTime.Start();
            timerCheckForNextDay.Start();

            // The check mark follows the stored autostart flag, replacing the designer's checked
            // default.
            menuItemAutoJetActive.Checked = sk.keepAlive.Autostart;
            // StartDelay is in seconds, e.g. 30 gives an interval of 30000 ms; at 0 or below the
            // one-shot timer is never started, so no run follows startup.
            if (sk.settings.DefragmentationOnStartup.StartDelay > 0) {
                timerAutoJetClose.Interval = sk.settings.DefragmentationOnStartup.StartDelay * 1000;
                if (!timerAutoJetClose.Enabled)
                    timerAutoJetClose.Start();
            }

            // Only the eleven listed values check a menu item; any other stored value leaves all
            // unchecked while the idle check still uses it.
            switch (sk.settings.DefragmentationOnIdle.Minutes) {
                case 5:
                    menuItemChangeIdleTime5.Checked = true;
                    break;
                case 10:
                    menuItemChangeIdleTime10.Checked = true;
                    break;
                case 15:
                    menuItemChangeIdleTime15.Checked = true;
                    break;
                case 20:
                    menuItemChangeIdleTime20.Checked = true;
                    break;
                case 30:
                    menuItemChangeIdleTime30.Checked = true;
                    break;
                case 45:
                    menuItemChangeIdleTime45.Checked = true;
                    break;
                case 60:
                    menuItemChangeIdleTime60.Checked = true;
                    break;
                case 90:
                    menuItemChangeIdleTime90.Checked = true;
                    break;
                case 120:
                    menuItemChangeIdleTime120.Checked = true;
                    break;
                case 180:
                    menuItemChangeIdleTime180.Checked = true;
                    break;
                case 240:
                    menuItemChangeIdleTime240.Checked = true;
                    break;
            }

            if (showTooltip) notifyIcon.ShowBalloonTip(5000, notifyIcon.Text, language.Strings["bubbleHelpText"], ToolTipIcon.Info);
        }
        #endregion

        #region Update Language Strings
        /// <summary>
        /// Overwrites the resource texts with entries from the language table; the exit item reads
        /// the "menuItemClose" key.
        /// </summary>
        private void updateStrings() {
            notifyIcon.Text = language.Strings["NotifyText"];
            menuItemDefragFavorite.Text = language.Strings["menuItemDefragFavorite"];
            menuItemDefragAll.Text = language.Strings["menuItemDefragAll"];
            menuItemDefragSystem.Text = language.Strings["menuItemDefragSystem"];
            menuItemOpenJetDrive.Text = language.Strings["menuItemOpenJetDrive"];
            menuItemChangeIdleTime.Text = language.Strings["menuItemChangeIdleTime"];
            menuItemAutoJetActive.Text = language.Strings["menuItemAutoJetActive"];
            menuItemExit.Text = language.Strings["menuItemClose"];
        }
        #endregion

        #region circumference to defragment manually
        /// <summary>
        /// Used by the idle, next-day and start-delay timers and by the "all" item: it starts a run
        /// with " -d" when Drive.driveList has entries, otherwise it shows a message.
        /// </summary>
        private void DefragmentManually(object sender, EventArgs e) {
            if (Drive.driveList.Length > 0)
                StartJetDrive(" -d");
            else
                MessageBox.Show(language.Strings["nothingToDefragment"], language.Strings["nothingToDefragmentTitle"], MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
        #region Menu handling
        /// <summary>
        /// Ends the message loop that Program started with Application.Run.
        /// </summary>
        private void menuItemExit_Click(object sender, System.EventArgs e) {
            Application.Exit();
        }

        private void timerCheckIdleTime_Tick(object sender, System.EventArgs e) {
            // Elapsed ticks since the user's last input (or the last launch, if later) are compared
            // against the idle setting in milliseconds, e.g. 20 minutes gives 20 * 60000 = 1200000 ms;
            // the start point is reset before launching so the next run waits a full period again.
            // The ticks are subtracted as int, which stays right when TickCount wraps.
            LASTINPUTINFO lastInput = new LASTINPUTINFO();
            // Without the size set first, the call does not fill in the input time.
            lastInput.cbSize = (uint)Marshal.SizeOf(lastInput);
            // Only a later input moves the start point forward, so the reset made at a launch is
            // not undone by older input.
            if (GetLastInputInfo(ref lastInput) && unchecked((int)lastInput.dwTime - (int)idleStartTime) > 0)
                idleStartTime = (int)lastInput.dwTime;
            if (unchecked(System.Environment.TickCount - (int)idleStartTime) >= sk.settings.DefragmentationOnIdle.Minutes * 60000) {
                idleStartTime = System.Environment.TickCount;
                DefragmentManually(sender, e);
            }
        }

        /// <summary>
        /// Checked once a minute. With lastStart on a Monday, the first tick on Tuesday matches,
        /// starts a run and sets lastStart to Tuesday, so the next match is on Wednesday.
        /// </summary>
        private void timerCheckForNextDay_Tick(object sender, System.EventArgs e) {
            if (sk.settings.DefragmentationOnStartup.everyOtherDay && lastStart.AddDays(1).Date.CompareTo(DateTime.Now.Date) == 0) {
                lastStart = DateTime.Now;
                DefragmentManually(sender, e);
            }
        }
        #endregion

        /// <summary>
        /// Starts jetdrive.exe from the current working directory with " notification" appended,
        /// e.g. " -d" becomes " -d notification". hideJetDrive only adds a hidden window style.
        /// Disposing the Process releases its handle but does not end the started program.
        /// </summary>
        private void StartJetDrive(string arguments) {
            if (sk.settings.otherSettings.hideJetDrive) {
                ProcessStartInfo psi = new ProcessStartInfo(Directory.GetCurrentDirectory() + "\\jetdrive.exe", arguments + " notification");
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                using (Process.Start(psi)) { }
            } else {
                using (Process.Start(Directory.GetCurrentDirectory() + "\\jetdrive.exe", arguments + " notification")) { }
            }
        }

        #region Menuestrip
        private void menuItemDefragFavorite_Click(object sender, EventArgs e) {
            menuItemDefragFavorite.Checked = !menuItemDefragFavorite.Checked;
            StartJetDrive("notification");
        }

        /// <summary>
        /// For a system folder of C:\Windows\system32 this passes " -d C:\".
        /// </summary>
        private void menuItemDefragSystem_Click(object sender, EventArgs e) {
            menuItemDefragSystem.Checked = !menuItemDefragSystem.Checked;
            // The system drive is the root of the system folder (the root folder under Mono, which has none).
            StartJetDrive(" -d " + Path.GetPathRoot(Environment.SystemDirectory + Path.DirectorySeparatorChar));
        }

        private void menuItemDefragAll_Click(object sender, EventArgs e) {
            menuItemDefragAll.Checked = !menuItemDefragAll.Checked;
            DefragmentManually(sender, e);
        }

        private void menuItemOpenJetDrive_Click(object sender, EventArgs e) {
            StartJetDrive("");
        }

        private void notifyIcon_DoubleClick(object sender, EventArgs e) {
            StartJetDrive(" -d notification");
        }

        /// <summary>
        /// Flips and saves the stored flag and updates the autostart entry. The item's own mark
        /// flips through CheckOnClick, so both stay in step because the constructor set them equal.
        /// </summary>
        private void menuItemAutoJetActive_Click(object sender, EventArgs e) {
            sk.keepAlive.Autostart = !sk.keepAlive.Autostart;
            sk.keepAlive.UpdateAutostart();
            sk.Save();
        }

        /// <summary>
        /// Works like a radio group: only the clicked item ends up checked, whatever CheckOnClick
        /// did. The minutes come from the item's name suffix, e.g. "menuItemChangeIdleTime45" gives
        /// 45, and apply at the next one-second idle check.
        /// </summary>
        private void ChangeIdleTimeHandler_Click(object sender, EventArgs e) {
            ToolStripMenuItem clicked = sender as ToolStripMenuItem;
            if (clicked == null) return;
            foreach (ToolStripItem item in menuItemChangeIdleTime.DropDownItems) {
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem != null) menuItem.Checked = menuItem == clicked;
            }
            int minutes;
            // If the suffix does not parse, the check marks change but the stored minutes stay as
            // they were.
            if (int.TryParse(clicked.Name.Substring("menuItemChangeIdleTime".Length), out minutes)) {
                sk.settings.DefragmentationOnIdle.Minutes = minutes;
                sk.Save();
            }
        }

        /// <summary>
        /// Only a left double click starts a run.
        /// </summary>
        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                StartJetDrive(" -d notification");
            }
        }

        /// <summary>
        /// Stopping first makes this a single run after the start delay.
        /// </summary>
        private void timerAutoJetClose_Tick(object sender, EventArgs e) {
            timerAutoJetClose.Stop();
            DefragmentManually(sender, e);
        }
        #endregion
    }
}
