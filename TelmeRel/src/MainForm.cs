/*
 * Main window of the alarm clock. It collects a clock time, a countdown in minutes or a preset
 * from the beverage and pizza lists, then AddTime turns the chosen time plus an offset into an
 * AlarmForm, arms timerActivateWindow and plays the alarm sound through Sound. The start button
 * and the quick-offset menu items all end in AddTime, and the start button then also launches the
 * program named in textEditProgram. The text boxes and radio groups only change hint texts and
 * which controls are visible or enabled. Shared state is small: fields that remember earlier
 * dialog choices for when a dialog is cancelled, one OpenFileDialog used by two handlers, and
 * lblAlarmTime, which several handlers rewrite.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TelmeRel.dataBindings;
using AbCommons;
using AbCommons.strings;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace TelmeRel
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Selection that btnBrowse_Click puts back into comboBoxSound when its dialog is
        /// cancelled.
        /// </summary>
        int oldIndex = -1;
        /// <summary>
        /// Full path of the last sound file accepted in btnBrowse_Click.
        /// </summary>
        private string oldFileName;
        /// <summary>
        /// Last program path accepted in btnOpenFile_Click; it is put back into textEditProgram
        /// when that dialog is cancelled and is null until a first pick.
        /// </summary>
        private string oldProgram;
        private ToolTip toolTipAlarmTime;


        /// <summary>
        /// Controls exist only after InitializeComponent, so all control setup follows it. The
        /// three extras groups start hidden and appear only when radioGroup1_SelectedIndexChanged
        /// picks one. textEditProgram starts out holding this executable's own file name, so
        /// starting a timer without changing it launches that name with "-i".
        /// </summary>
        public MainForm()
        {
            this.SetDefaultIcon();

            InitializeComponent();


            lblAlarmTime.Text = AbCommons.strings.ResString.LableAlarmAt + @" 00:00";
            radioGroupTime.SelectedIndex = 0;
            FillBeveragesList();
            FillPizzaList();

            timeEditTime.EditValue = DateTime.Now;

            this.SetDefaultIcon();

            textEditProgram.Text = System.IO.Path.GetFileName(Application.ExecutablePath);
            groupTime.Visible = false;
            groupCountdown.Visible = false;
            groupExtras.Visible = false;

            // The scheduler tab's wizard writes the alarm as a task of the task scheduler.
            abScheduler1.InitializeScheduler(Application.ExecutablePath, TelmeRelEnvironment.Constants.SchedulerTaskName, "-i", TelmeRelEnvironment.LanguageManager.Instance.Language, TelmeRelEnvironment.Constants.SchedulerTaskName, TelmeRelEnvironment.Constants.ApplicationTitle);
            abScheduler1.InitializeWakeUpSounds(TelmeRelEnvironment.ApplicationSettings.Instance.SoundFiles, TelmeRelEnvironment.ApplicationSettings.Instance.ChoosenSound);
            abScheduler1.EnableSettingsKeeper(TelmeRelEnvironment.ApplicationSettings.SettingsKeeper, "Scheduler_" + TelmeRelEnvironment.Constants.SchedulerTaskName);

        }


        /// <summary>
        /// Adds the Beverage objects in list order; comboBoxBeverages_TextChanged later maps the
        /// selected item's text back to a duration through Beverage.GetTime.
        /// </summary>
        void FillBeveragesList()
        {
            foreach (var beverage in Beverage.GetBeverages())
            {
                {
                    comboBoxBeverages.Items.Add(beverage);
                }
            }
           
        }

        /// <summary>
        /// Same as FillBeveragesList for the pizza presets, taken from Pizza.GetPizzas.
        /// </summary>
        void FillPizzaList()
        {
            foreach (var pizza in Pizza.GetPizzas())
            {
                {
                    comboBoxPizza.Items.Add(pizza);
                }
            }
        }

        public static int ShowSoftAds()
        {
            // Returns whatever SoftwareAds.ShowSoftAds returns.
            var softwareAds = new SoftwareAds();
            return softwareAds.ShowSoftAds();
        }

        public static void StartTelmeRelExe()
        {
            StartTelmeRel startTelmeRel = new StartTelmeRel();
            // Strips "Launcher.exe" from this executable's file name and appends ".exe", so a
            // launcher named "FooLauncher.exe" starts "Foo.exe".
            var exeName = System.IO.Path.GetFileName(Application.ExecutablePath).Replace("Launcher.exe", "");
            startTelmeRel.StartPumpOrProgram(exeName + ".exe");
        }

        public static void RunUpdateComponent()
        {

        }


        private void btnStartTimer_Click(object sender, EventArgs e)
        {
            // spinEdit1 holds minutes and is split into hours and minutes, so 95 becomes 1 h 35
            // min; AddTime adds this span to the time in timeEditTime.
            var total = new TimeSpan((int)spinEdit1.Value / 60, (int)spinEdit1.Value % 60, 0);
            AddTime(total);

            try
            {
                // The program starts after AddTime, so the reminder window and sound are already
                // set up whether or not the launch works.
                if (!string.IsNullOrEmpty(textEditProgram.Text))
                {
                    // The program gets the argument "-i" and runs without the shell and with no
                    // console window; its standard output is not redirected, as nothing reads it.
                    var procStartInfo = new System.Diagnostics.ProcessStartInfo(textEditProgram.Text, "-i")
                    {
                        RedirectStandardOutput = false,
                        UseShellExecute = false,
                        CreateNoWindow = true
                    };
                    using (System.Diagnostics.Process.Start(procStartInfo)) { }
                }
            }
            catch (Exception ex)
            {
                // Any start failure, such as a file that does not exist, is only shown in a
                // message box.
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void picBoxLogo_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts AbPump_light.exe from the application folder with the same "-i" options
                // as btnStartTimer_Click.
                var procStartInfo = new System.Diagnostics.ProcessStartInfo(Application.StartupPath + "\\AbPump_light.exe", "-i")
                {
                    RedirectStandardOutput = false,
                    UseShellExecute = false,
                    CreateNoWindow = true
                };
                using (System.Diagnostics.Process.Start(procStartInfo)) { }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The dialog is shared with btnOpenFile_Click, so directory, file name and filter are
            // all set again before each use.
            openFileDialog.InitialDirectory = Application.StartupPath + "\\Sounds";
            openFileDialog.FileName = "";
            openFileDialog.Filter = "Wav files (*.wav)|*.wav";
            oldIndex = comboBoxSound.SelectedIndex;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The full path is appended as a new item and selected, so repeated picks of the
                // same file add duplicates.
                comboBoxSound.Items.Add(openFileDialog.FileName);
                comboBoxSound.SelectedIndex = comboBoxSound.Items.Count - 1;
                oldFileName = openFileDialog.FileName;
            }
            else
            {
                // Cancelling puts back the selection from before the dialog.
                comboBoxSound.SelectedIndex = oldIndex;
            }
        }

        private void btnRefreshTime_Click(object sender, EventArgs e)
        {
            // EditValue must hold a DateTime or the cast throws; the constructor seeds it with
            // DateTime.Now.
            var thewakeUpTime = (DateTime)timeEditTime.EditValue;

            lblAlarmTime.Text = AbCommons.strings.ResString.LableAlarmAt + @" " + thewakeUpTime.ToShortTimeString();

            // An equal time of day also counts as tomorrow here, e.g. 07:30 chosen at exactly
            // 07:30 is shown with " tomorrow".
            var datecompare = TimeSpan.Compare(thewakeUpTime.TimeOfDay, DateTime.Now.TimeOfDay);
            if (datecompare <= 0)
            {
                lblAlarmTime.Text += @" tomorrow";
            }
        }

        /// <summary>
        /// Builds the alarm moment from timeEditTime plus the given offset, opens an AlarmForm with
        /// a message that depends on the active tab, arms timerActivateWindow and plays the sound
        /// named in comboBoxSound.
        /// </summary>
        private void AddTime(TimeSpan timeSpan)
        {
            var thewakeUpTime = (DateTime)timeEditTime.EditValue;
            var now = DateTime.Now;
            DateTime result;
            // set new time into date-system

            var datecompare = TimeSpan.Compare(thewakeUpTime.TimeOfDay, now.TimeOfDay);

            // Only the time of day of the edit value is used; if it is not earlier than now,
            // today's date is kept, otherwise tomorrow's.
            if (datecompare >= 0)
            {
                var date = now.Date;

                result = date + thewakeUpTime.TimeOfDay;
                // Seconds and milliseconds are removed so the alarm falls on a whole minute, e.g.
                // 07:30:15.250 becomes 07:30:00.
                result = result.AddSeconds(-result.Second);
                result = result.AddMilliseconds(-result.Millisecond);

            }
            else
            {
                // new calculate time // schedule for next day
                var date = now.AddDays(1).Date;

                result = date + thewakeUpTime.TimeOfDay;
                result = result.AddSeconds(-result.Second);
                result = result.AddMilliseconds(-result.Millisecond);

            }
            // Example: at 22:00 with 07:30:15 chosen and a 10-minute offset, result is tomorrow at
            // 07:40.
            result += timeSpan;

            // An empty message is the fallback when neither the time tab nor the countdown tab is
            // selected.
            var form = new AlarmForm("");
            if (tabControlAlarmSelect.SelectedTabPage == tabPageByTime)
            {
                form = new AlarmForm(ResString.AlarmExpiresAt + " " + result.ToShortTimeString() + " " + ResString.ClockHour);
            }

            if (tabControlAlarmSelect.SelectedTabPage == tabPageCountdown)
            {
                form = new AlarmForm(ResString.AlarmIn + " " + spinEdit1.Value + " " + ResString.WdmMinutes);
            }

            // A non-empty text from TimeSelectEntry.alarmTaskEntries.GetTextMessage replaces
            // whichever message was chosen above.
            string theText = TimeSelectEntry.alarmTaskEntries.GetTextMessage();
            if (!string.IsNullOrEmpty(theText))
            {
                form = new AlarmForm(theText);
            }
         
            // The reminder window opens at once, not at the alarm moment; the timer below only
            // restores its window state later.
            form.Show();

            // The interval is the offset alone, not the time until result; a WinForms Timer needs
            // an interval of at least 1, so a zero span, such as a countdown of 0 minutes, gets 1.
            timerActivateWindow.Interval = Math.Max(1, (int)timeSpan.TotalMilliseconds);
            // The handler captures this call's form, sets it back to a normal window on the first
            // tick, stops the shared timer and removes itself.
            EventHandler restore = null;
            restore = delegate(object sender, EventArgs args)
            {
                form.WindowState = FormWindowState.Normal;
                timerActivateWindow.Stop();
                timerActivateWindow.Tick -= restore;
            };
            timerActivateWindow.Tick += restore;
            timerActivateWindow.Start();

            // Sound.Alarm finds a bare file name in the Sounds folder and uses a full path as it
            // is; it requests looped playback.
            Sound.Alarm(comboBoxSound.Text);
        }

        /// <summary>
        /// The quick-offset items each pass a fixed span to AddTime: 1 h here, then 10 min, 5 min,
        /// 30 min and 2 h below.
        /// </summary>
        private void barBtn1Hour_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddTime(new TimeSpan(1, 0, 0));
        }

        private void barBtn10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddTime(new TimeSpan(0, 10, 0));
        }

        private void barBtn5min_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddTime(new TimeSpan(0, 5, 0));
        }

        private void barBtn30_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddTime(new TimeSpan(0, 30, 0));
        }

        private void barBtn2Hours_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddTime(new TimeSpan(2, 0, 0));
        }


        private void tabControlAlarmSelect_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {

        }

        private void btnNewsletter_Click(object sender, EventArgs e)
        {
            var form = new AbNewsletterAbo.NewsletterAbo();
            form.ShowDialog();
        }

        private void btnVisitWebsite_Click(object sender, EventArgs e)
        {
            OpenURL(@"http://www.alarm-tools.example/");
        }

        private void btnSendMail_Click(object sender, EventArgs e)
        {
            OpenURL(@"mailto:info@alarm-tools.example");
        }


        /// <summary>
        /// Process.Start with a URL or mailto address hands it to the shell, which opens the
        /// registered browser or mail client (under Mono, through xdg-open); any failure is shown
        /// in an error box.
        /// </summary>
        public static void OpenURL(string url)
        {
            try
            {
                try
                {
                    System.Diagnostics.Process.Start(url);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // Mono's shell execute opens no web or mail address: hand it to the desktop's opener
                    System.Diagnostics.Process.Start("xdg-open", url);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, AbCommons.strings.ResString.TitleError);
            }
        }

        public static string GetProgramVersion()
        {
            // Prefixes the product version from the assembly with "V ".
            return "V " + Application.ProductVersion;
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            // The name shown in the box is played, as the alarm plays comboBoxSound's; Sound.Play
            // returns without waiting for the sound to end.
            Sound.Play(comboBox1.Text);
        }

        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // More than 27 characters trims the text to its first 26; setting Text raises this
            // handler again, but 26 passes the check, so it runs only once more.
            if (textEdit1.Text.Length > 27)
            {
                XtraMessageBox.Show(AbCommons.strings.ResString.HintMaxTextchars + "\r\n" + AbCommons.strings.ResString.MessageDeleteSpaces);
                textEdit1.Text = textEdit1.Text.Substring(0, 26);
            }
            // lblAlarmTime mirrors the message text, including the hint placed there by
            // textEdit1_Leave.
            lblAlarmTime.Text = AbCommons.strings.ResString.LableAlarmAt + @" " + textEdit1.Text;
        }

        private void textEdit2_EditValueChanged(object sender, EventArgs e)
        {
            if (textEdit2.Text.Length > 27)
            {
                XtraMessageBox.Show(AbCommons.strings.ResString.HintMaxTextchars + "\r\n" + AbCommons.strings.ResString.MessageDeleteSpaces);
                textEdit2.Text = textEdit2.Text.Substring(0, 26);
            }
            // This box's text is not copied into lblAlarmTime; the label gets the countdown hint
            // instead.
            lblAlarmTime.Text = AbCommons.strings.ResString.HintEnterCountdown;
           

        }


        /// <summary>
        /// Selecting all text lets typing replace the grey hint set by textEdit1_Leave.
        /// </summary>
        private void textEdit1_Enter(object sender, EventArgs e)
        {
            textEdit1.ResetForeColor();
            textEdit1.Select(0, textEdit1.Text.Length);
        }

        /// <summary>
        /// An empty box gets a grey hint text; setting Text also raises textEdit1_EditValueChanged,
        /// which copies the hint into lblAlarmTime.
        /// </summary>
        private void textEdit1_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textEdit1.Text))
            {
                textEdit1.ForeColor = Color.DarkGray;
                textEdit1.Text = AbCommons.strings.ResString.HintEnterMessage;
            }
        }

        private void textEdit2_Enter(object sender, EventArgs e)
        {
            textEdit2.ResetForeColor();
            textEdit2.Select(0, textEdit2.Text.Length);
        }

        /// <summary>
        /// Same hint pattern as textEdit1_Leave, with the sleep-well hint.
        /// </summary>
        private void textEdit2_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textEdit2.Text))
            {
                textEdit2.ForeColor = Color.DarkGray;
                textEdit2.Text = AbCommons.strings.ResString.HintSleepWell;
            }
        }

        private void lblAlarmTime_Paint(object sender, PaintEventArgs e)
        {
            // The tooltip is assigned whenever the label repaints; it is made once, and disposed
            // with the form's components.
            toolTipAlarmTime = toolTipAlarmTime ?? new ToolTip(components);
            toolTipAlarmTime.SetToolTip(lblAlarmTime, ResString.HintToolTipAlarmTime);
        }

        private void MainForm_ResizeEnd(object sender, EventArgs e)
        {

        }



        private void comboBoxBeverages_TextChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the text does not come from a list item, and the handler
            // then leaves the spin edit and label as they are.
            if (comboBoxBeverages.SelectedIndex >= 0)
            {
                // The spin edit shows whole minutes, e.g. an entry of 240 seconds shows 4.
                spinEditBeverages.Value = Beverage.GetTime(comboBoxBeverages.SelectedItem.ToString());
             

                // The two checks are exact opposites: the one-minute entry gets a fixed label,
                // every other entry gets the hint with the minute count inserted.
                if(comboBoxBeverages.SelectedItem.ToString() != ResString.ComboOneMinute)
                {
                    lblTime.Text = AbCommons.strings.ResString.HintTeaTime + spinEditBeverages.Value + AbCommons.strings.ResString.HintTeaTimeMinutes;
                }
                if(comboBoxBeverages.SelectedItem.ToString() == ResString.ComboOneMinute)
                {
                    lblTime.Text = AbCommons.strings.ResString.ComboOneMinute + AbCommons.strings.ResString.HintTeaTimeMinutes;
                }
            }
        }

        private void comboBoxPizza_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same scheme as comboBoxBeverages_TextChanged, driven by the selected index and the
            // pizza list.
            if (comboBoxPizza.SelectedIndex >= 0)
            {
               

                spinEditPizza.Value = Pizza.GetTime(comboBoxPizza.SelectedItem.ToString());

                // The one-minute branch applies only if an entry's name equals
                // ResString.ComboOneMinute.
                if (comboBoxPizza.SelectedItem.ToString() != ResString.ComboOneMinute)
                {
                    lblTimePizza.Text = AbCommons.strings.ResString.HintTeaTime + spinEditPizza.Value + AbCommons.strings.ResString.HintTeaTimeMinutes;

                }
                if (comboBoxPizza.SelectedItem.ToString() == ResString.ComboOneMinute)
                {
                    lblTimePizza.Text = AbCommons.strings.ResString.ComboOneMinute + AbCommons.strings.ResString.HintTeaTimeMinutes;
                }
            }
        }

        private void groupControl2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            // The shared dialog keeps the initial directory last set by btnBrowse_Click; the
            // current program path is preselected when there is one.
            openFileDialog.Filter = "ProgrammeFiles (*.exe)| *.exe";
            if (string.IsNullOrEmpty(textEditProgram.Text))
            {
                openFileDialog.FileName = "";
            }
            else
            {
                openFileDialog.FileName = textEditProgram.Text;
            }
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                textEditProgram.Text = openFileDialog.FileName;

                oldProgram = openFileDialog.FileName;
            }
            else
            {
                // Cancelling restores the last accepted program, overwriting anything typed into
                // the box since then.
                textEditProgram.Text = oldProgram;

            }
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableTimeButton();

            // Each index shows exactly one of the three groups and retitles the start button; any
            // other index leaves both as they are.
            if (radioGroup1.SelectedIndex == 0)
            {
                groupTime.Visible = true;
                groupCountdown.Visible = false;
                groupExtras.Visible = false;
                btnStartTimer.Text = ResString.TabStartAlarmTime;

            }

            if (radioGroup1.SelectedIndex == 1)
            {
                groupTime.Visible = false;
                groupCountdown.Visible = true;
                groupExtras.Visible = false;
                btnStartTimer.Text = ResString.TabStartAlarmCountdown;
            }

            if (radioGroup1.SelectedIndex == 2)
            {
                groupTime.Visible = false;
                groupCountdown.Visible = false;
                groupExtras.Visible = true;
                btnStartTimer.Text = ResString.TabStartAlarmWebsite;
            }
        }

        private void EnableTimeButton()
        {
        }

        /// <summary>
        /// Looks for text with an .EXE extension in each PATH directory in order and returns only
        /// the file name of the first file found, e.g. "notepad" found in a PATH folder gives
        /// "notepad.EXE"; if PATH is empty or nothing matches, text comes back unchanged.
        /// </summary>
        private static string ProgramInPath(string text)
        {
            var environmentPath = Environment.GetEnvironmentVariable("PATH"); if (string.IsNullOrEmpty(environmentPath))
            {
                return text;
            }

            var paths = environmentPath.Split(';');
            for (int i = 0, pathsLength = paths.Length; i < pathsLength; i++)
            {
                var path = paths[i];
                // A trailing backslash is added only to non-empty entries; an empty entry leaves
                // the bare name, which is then checked relative to the current directory.
                if (path.Length > 0 && path[path.Length - 1] != '\\')
                {
                    path = path + '\\';
                }

                path += text;

                foreach (var extension in new string[] { ".EXE" })
                {
                    // ChangeExtension replaces any extension the text already has, so "tool.bat"
                    // is looked up as "tool.EXE".
                    if (File.Exists(Path.ChangeExtension(path, extension)))
                    {
                        return Path.GetFileName(Path.ChangeExtension(path, extension));
                    }
                }
            }

            return text;
        }

        private void textEditProgram_TextChanged(object sender, EventArgs e)
        {
            EnableTimeButton();
        }

        private void panelTime_EnabledChanged(object sender, EventArgs e)
        {
            EnableTimeButton();
        }

        private void panelCountdown_EnabledChanged(object sender, EventArgs e)
        {
            EnableTimeButton();
        }

        private void textEditProgram_Validating(object sender, CancelEventArgs e)
        {

        }

        private void textEditProgram_Enter(object sender, EventArgs e)
        {
            textEditProgram.ResetForeColor();
            textEditProgram.Select(0, textEditProgram.Text.Length);
        }

        private void radioGroupTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 disables groupControl1 and index 1 enables it; the constructor selects index
            // 0.
            if (radioGroupTime.SelectedIndex == 0)
            {
                groupControl1.Enabled = false;
            }

            if (radioGroupTime.SelectedIndex == 1)
            {
                groupControl1.Enabled = true;
            }
        }
    }
}
