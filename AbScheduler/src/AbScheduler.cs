/*
 * Drives a tabbed wizard in which the user picks how a program is started through the task
 * scheduler: at logon with the battery check box honoured, at logon with battery start always
 * suppressed, or on a daily, weekly or monthly recurrence edited in DevExpress recurrence
 * controls. The host must call InitializeScheduler first, because it loads the language strings
 * and creates the ScheduleTask that every button handler uses. InitializeWakeUpSounds fills the
 * sound list whose selected id is appended to the task argument, and EnableSettingsKeeper can
 * persist the radio selections. One pattern appointment is built from the chosen time, put into
 * the scheduler storage and bound to the recurrence control matching the chosen frequency. The
 * page-changed handler rebuilds that appointment on entering the second recurrence page and
 * snapshots it on entering the finish page.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using DevExpress.Utils;
using System.Data;
using System.Resources;
using System.Security.Principal;
using System.Reflection;

using AbFlexTrans;
using log4net;
using TaskScheduler;
using AbSettingsKeeper;
using AbScheduler.Helper;


namespace AbScheduler
{
    public partial class AbScheduler : DevExpress.XtraEditors.XtraUserControl
    {
        #region data

        /// <summary>
        /// One logger per declaring type, resolved through reflection so the line can be copied
        /// between classes unchanged.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

 
        private LanguageInfo language = null;

        /// <summary>
        /// Becomes the appointment Subject whenever ResetAppointment runs.
        /// </summary>
        private string langSpecificDescription = "";
        private string langFireButton = "";
        /// <summary>
        /// Base command-line argument from the host; the handlers pass this plus a space and the
        /// selected wake-up sound id to the task, so the sound list must be filled before any task
        /// is created.
        /// </summary>
        private string argument = "";

        // The settingsKeeper
        private SettingsKeeper settingsKeeper = null;

        // The settingsKey - for all task related settings
        private string schedulerSettingsKey = "";

        // The key for the setting for the sound setting for waking up
        private string prioritySettingsKey = "";
 
        /// <summary>
        /// Recurrence of the current appointment; BuildAppointment and the finish-page handler
        /// reassign it, and setCurrentRecurrenceControl binds the active control to it.
        /// </summary>
        RecurrenceInfo rinfo;
        /// <summary>
        /// The single appointment edited by the wizard, created once and reused, so every rebuild
        /// changes this same instance instead of making a new one.
        /// </summary>
        Appointment appointment = new Appointment(AppointmentType.Pattern);
        /// <summary>
        /// Snapshot of start, end, status and recurrence taken when the finish page is shown.
        /// </summary>
        Appointment patternCopy;

        AppointmentFormController controller;
        RecurrenceControlBase currentRecurrenceControl;

        /// <summary>
        /// Set by AddAppointment and cleared when the logon-only choice resets the schedule; it
        /// decides whether the first page's Back button is enabled.
        /// </summary>
        bool appointmentAdded = false;

        /// <summary>
        /// The numeric values must match the item order of radioGroupTimeplan, because the
        /// finish-page handler casts the selected index straight to this enum.
        /// </summary>
        private enum RecurrenceControlEnum : int
        {
            Daily = 0,
            Weekly,
            Monthly
        };

        /// <summary>
        /// Created in InitializeScheduler; every handler dereferences it, so the wizard cannot be
        /// used before that call.
        /// </summary>
        private ScheduleTask scheduleTask;

        /// <summary>
        /// Keeps the caller's table unchanged; only a filtered copy is bound to the combo box.
        /// </summary>
        DataTable soundTable = null;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl tabControlScheduler;
        private DevExpress.XtraTab.XtraTabPage tabWelcome;
        private DevExpress.XtraTab.XtraTabPage tabFirst;
        private DevExpress.XtraEditors.LabelControl lblWelcome;
        private DevExpress.XtraEditors.SimpleButton btnWelcomeNext;
        private DevExpress.XtraEditors.LabelControl lblFirst;
        private DevExpress.XtraEditors.LabelControl lblSchedulerExplanation;
        private DevExpress.XtraEditors.LabelControl lblFirstDescription;
        private DevExpress.XtraEditors.RadioGroup radioEvents;
        private DevExpress.XtraEditors.SimpleButton btnFirstNext;
        private DevExpress.XtraTab.XtraTabPage tabFinish;
        private DevExpress.XtraTab.XtraTabPage tabTimeplan1;
        private DevExpress.XtraTab.XtraTabPage tabPageTimeplan2;
        private DevExpress.XtraEditors.LabelControl lblSecondDescription;
        private DevExpress.XtraEditors.LabelControl lblSecond;
        private DevExpress.XtraEditors.RadioGroup radioGroupTimeplan;
        private DevExpress.XtraEditors.SimpleButton btnTimeplan1Next;
        private DevExpress.XtraEditors.LabelControl lblThirdDescription;
        private DevExpress.XtraEditors.LabelControl lblThird;
        private DevExpress.XtraScheduler.UI.DailyRecurrenceControl dailyRecurrenceControl1;
        private DevExpress.XtraEditors.TimeEdit timeEdit1;
        private DevExpress.XtraEditors.LabelControl lblTime;
        private DevExpress.XtraScheduler.UI.WeeklyRecurrenceControl weeklyRecurrenceControl1;
        private DevExpress.XtraEditors.SimpleButton btnTimeplan2Next;
        private DevExpress.XtraScheduler.UI.MonthlyRecurrenceControl monthlyRecurrenceControl1;
        private DevExpress.XtraEditors.SimpleButton btnTimeplan1Back;
        private DevExpress.XtraEditors.SimpleButton btnTimeplan2Back;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.SimpleButton btnCreateSchedule;
        private DevExpress.XtraEditors.LabelControl lblFinishedDescription;
        private DevExpress.XtraScheduler.SchedulerControl schedulerControl1;
        private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage1;
        private DevExpress.XtraEditors.LabelControl lblCurrentRecurrence;
        private DevExpress.XtraEditors.LabelControl lblNextRunTimeValue;
        private DevExpress.XtraEditors.LabelControl lblNextRunTime;
        private DevExpress.XtraEditors.SimpleButton btnRemoveSchedule;
        private DevExpress.XtraEditors.SimpleButton btnFirstBack;
        private DevExpress.XtraEditors.CheckEdit checkStartOnBatteries;
        private DevExpress.XtraEditors.LabelControl lblWakeSound;
        private System.Windows.Forms.ComboBox cmbBoxPriority;
        private System.Windows.Forms.ComboBox cmbBoxWakeSound;
        private DevExpress.XtraEditors.TextEdit textEdit1;

        #endregion data

        /// <summary>
        /// 
        /// </summary>
        public AbScheduler()
        {
            InitializeComponent();

            // White page background for every tab page of the wizard.
            this.tabControlScheduler.Appearance.PageClient.BackColor = Color.White;
        }

        /// <summary>
        /// 
        /// </summary>
        private void updateStrings()
        {
            // Reads from language, so it may only run once language has been assigned.
            this.tabWelcome.Text = this.language.getString("JS_Welcome");
            this.tabFirst.Text = this.language.getString("JS_Event");
            this.tabTimeplan1.Text = this.language.getString("JS_Recurrence");
            this.tabPageTimeplan2.Text = this.language.getString("JS_Recurrence");
            this.tabFinish.Text = this.language.getString("JS_Finish");

            this.lblWelcome.Text = this.language.getString("Sched_Welcome");
            this.btnWelcomeNext.Text = this.language.getString("JS_Next");

            this.lblFirst.Text = this.language.getString("Sched_Task");
            this.btnFirstBack.Text = this.language.getString("JS_Back");
            this.btnFirstNext.Text = this.language.getString("JS_Next");
            this.lblFirstDescription.Text = this.language.getString("Sched_Event");

            this.radioEvents.Properties.Items[0].Description = this.language.getString("Sched_StartWhenPCStart");
            this.radioEvents.Properties.Items[1].Description = this.language.getString("Sched_StartCurrentUser");
            this.radioEvents.Properties.Items[2].Description = this.language.getString("Sched_UseScheduler");
            // Starts the event choice on the first option each time the strings are applied.
            this.radioEvents.SelectedIndex = 0;


            this.lblSchedulerExplanation.Text = this.language.getString("Sched_SetDate");


            this.lblSecond.Text = this.language.getString("Sched_Frequency");
            this.btnTimeplan1Back.Text = this.language.getString("JS_Back");
            this.btnTimeplan1Next.Text = this.language.getString("JS_Next");
            this.btnTimeplan2Back.Text = this.language.getString("JS_Back");
            this.btnTimeplan2Next.Text = this.language.getString("JS_Next");
            this.lblSecondDescription.Text = this.language.getString("Sched_Periodically");

            this.lblThird.Text = this.language.getString("Sched_Timeplan");
            this.lblThirdDescription.Text = this.language.getString("Sched_QuestionStart");
            this.radioGroupTimeplan.Properties.Items[0].Description = this.language.getString("Sched_Daily");
            this.radioGroupTimeplan.Properties.Items[1].Description = this.language.getString("Sched_Weekly");
            this.radioGroupTimeplan.Properties.Items[2].Description = this.language.getString("Sched_Monthly");
            this.lblTime.Text = this.language.getString("JS_RecordedAt");
            // Index -1 leaves no frequency selected; the finish page maps that case to Daily.
            this.radioGroupTimeplan.SelectedIndex = -1;

            this.btnCreateSchedule.Text = this.language.getString("JS_Ok");

            this.checkStartOnBatteries.Text = this.language.getString("Sched_StartOnBatteries");

            this.lblWakeSound.Text = this.language.getString("OnWakeUp");

        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="applicationPath">path to the executable</param>
        /// <param name="taskName">name of the scheduled task</param>
        /// <param name="language">a usable instance of LanguageInfo</param>
        /// <param name="langSpecificDescription">a language specific description</param>
        /// <param name="langFireButton">a language specific name for the button that activates the application</param>
        public void InitializeScheduler(string applicationPath, string taskName, string argument, LanguageInfo language, string langSpecificDescription, string langFireButton)
        {
            // Assigned before updateStrings, which reads it.
            this.language = language;
            updateStrings();

            // The task runs with the application's startup folder as its working directory.
            scheduleTask = new ScheduleTask(applicationPath, Application.StartupPath, taskName, "bla");

            this.langSpecificDescription = langSpecificDescription;

            // A fixed suffix is appended to the caller's button name.
            this.langFireButton = langFireButton + " (Auslösen)";
            this.argument = argument;
            // Initial argument without a sound id; the first-page handler replaces it before any
            // task is created.
            this.scheduleTask.Argument = argument;

            // Settings key unique per task name; EnableSettingsKeeper can replace it later.
            this.schedulerSettingsKey = "Software\\ExampleVendor\\Surveillance\\Scheduler_" + taskName;

            // Derived once from the key above, so it is not recomputed if EnableSettingsKeeper
            // later swaps that key.
            this.prioritySettingsKey = this.schedulerSettingsKey + "_Priority";

            // Mouse down and move on the control go to the shared Glob handlers; subscribing again
            // on a second call would add the handlers twice.
            this.MouseDown += new MouseEventHandler(Glob.SetLocation);
            this.MouseMove += new MouseEventHandler(Glob.MoveWindow);
        }


        /// <summary>
        /// Initialize the sound selection combobox for acoustic alarm.
        /// 
        /// Must be called after loading all sounds
        /// </summary>
        /// <param name="soundTable"></param>
        public void InitializeWakeUpSounds(DataTable soundTable, string selectedValue)
        {
            // The stored reference is the caller's table; the copy below is what gets filtered and
            // displayed.
            this.soundTable = soundTable;

            // Filtering a copy keeps the rows of the caller's table intact.
            DataTable soundDataTable = this.soundTable.Copy();

            //only display all sounds for pc's that can do this
            if (!System.Environment.MachineName.ToUpper().Contains("ZEO") && !System.Environment.MachineName.ToUpper().Contains("NEO"))
            {
                // Rows whose priority TelmeRelEnvironment reports as a critical alarm are deleted
                // from the copy unless the machine name contains ZEO or NEO, in upper case.
                foreach (DataRow soundRow in soundDataTable.Rows)
                {
                    if (TelmeRelEnvironment.IsCritAlarm(Convert.ToInt32(soundRow["priority"])))
                        soundRow.Delete();
                }
            }
            // Bound by id and name: SelectedValue yields the id added to the task argument, while
            // FindStringExact below matches against the displayed name.
            this.cmbBoxWakeSound.DataSource = soundDataTable;
            this.cmbBoxWakeSound.ValueMember = "id";
            this.cmbBoxWakeSound.DisplayMember = "name";

            // An empty selectedValue, or one that is not listed, falls back to the third entry;
            // otherwise the entry whose display name matches exactly is chosen.
            if (selectedValue.Length == 0 || this.cmbBoxWakeSound.FindStringExact(selectedValue) < 0)
            {
                //set selected value 
                this.cmbBoxWakeSound.SelectedIndex = 2;
            }
            else
            {
                // FindStringExact is called a second time; its result is known to be non-negative
                // here because of the check above.
                this.cmbBoxWakeSound.SelectedIndex = this.cmbBoxWakeSound.FindStringExact(selectedValue);
            }

        }

        /// <summary>
        /// Enable the SettingsKeeper for the AbScheduler
        /// 
        /// the settings will be saved to the following keys:
        ///    - Default.rbView
        ///    - Scheduler_*.rbRepeat
        /// </summary>
        /// <param name="settingsKeeper"></param>
        public void EnableSettingsKeeper(SettingsKeeper settingsKeeper, string schedulerSettingsKey)
        {
            // Replaces the key built from the task name in InitializeScheduler.
            this.settingsKeeper = settingsKeeper;
            this.schedulerSettingsKey = schedulerSettingsKey;

            // Loaded before registering so the registered controls receive the stored values.
            settingsKeeper.Load();
            // register radio groups for saving the values:
            settingsKeeper.Register("Default.rbTask", radioEvents, "SelectedIndex", "SelectionChanged");
            settingsKeeper.Register("Default.rbView", radioGroupTimeplan, "SelectedIndex", "SelectedIndexChanged");
            // Only the daily control's range repeat type is persisted, under the
            // scheduler-specific key; the weekly and monthly controls are not registered.
            settingsKeeper.Register(schedulerSettingsKey + ".rbRepeat_Type", dailyRecurrenceControl1.RecurrenceRange.RecurrenceRepeatType, "SelectedIndex", "SelectedIndexChanged");
            // Each SaveEvent writes all registered values through Save.
            settingsKeeper.SaveEvent += delegate
            {
                settingsKeeper.Save();
            };
        }

        #region Helpermethods

        /// <summary>
        /// 
        /// </summary>
        private void BuildAppointment()
        {
            // The appointment spans one minute from the chosen time, for example 07:30 to 07:31.
            this.appointment.Start = this.timeEdit1.Time;
            this.appointment.End = this.timeEdit1.Time.AddMinutes(1);

            // Takes the appointment's own recurrence object, so edits made through the bound
            // control change the appointment itself.
            this.rinfo = this.appointment.RecurrenceInfo;
            // Always rebinds the daily control; callers that need weekly or monthly rebind
            // afterwards.
            this.setCurrentRecurrenceControl(RecurrenceControlEnum.Daily);
        }

        /// <summary>
        /// 
        /// </summary>
        private void AddAppointment()
        {
            // delete all existing appointments
            for (int i = this.schedulerStorage1.Appointments.Count - 1; i >= 0; i--)
            {
                // Removes from the end so each removal leaves the indexes still to visit
                // unchanged; afterwards the storage holds only this appointment.
                this.schedulerStorage1.Appointments.Remove(this.schedulerStorage1.Appointments[i]);
            }

            // add the new one
            this.schedulerStorage1.Appointments.Add(this.appointment);
            // Tells the first page that a schedule exists and that Back may be enabled.
            this.appointmentAdded = true;

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="recurrenceControlEnum"></param>
        private void setCurrentRecurrenceControl(RecurrenceControlEnum recurrenceControlEnum)
        {
            // Only the three enum members are handled; any other value keeps the previous control,
            // and on a first call that would leave the field null.
            switch (recurrenceControlEnum)
            {
                case RecurrenceControlEnum.Daily:
                    {
                        this.currentRecurrenceControl = this.dailyRecurrenceControl1;
                        break;
                    }
                case RecurrenceControlEnum.Weekly:
                    {
                        this.currentRecurrenceControl = this.weeklyRecurrenceControl1;
                        break;
                    }
                case RecurrenceControlEnum.Monthly:
                    {
                        this.currentRecurrenceControl = this.monthlyRecurrenceControl1;
                        break;
                    }
            }
            // Binds the chosen control to rinfo, passing the all-day flag, and the label then
            // shows the control's pattern text.
            this.currentRecurrenceControl.AssignRecurrence(this.rinfo, this.appointment.AllDay);
            this.lblCurrentRecurrence.Text = this.currentRecurrenceControl.PatternText;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="type"></param>
        private void ResetRecurrenceInfo(RecurrenceType type)
        {
            // The type is set on the old rinfo; BuildAppointment then fetches the appointment's
            // recurrence again and rebinds the daily control.
            rinfo.Type = type;
            BuildAppointment();
        }

        /// <summary>
        /// 
        /// </summary>
        private void ResetAppointment()
        {
            // Grouping the changes in BeginUpdate and EndUpdate applies them as one update to the
            // appointment.
            this.appointment.BeginUpdate();
            this.appointment.Location = "";
            this.appointment.Subject = this.langSpecificDescription;
            this.appointment.Description = "";
            this.appointment.AllDay = false;
            this.appointment.LabelId = 0;
            // Free status is stored as its integer value because StatusId is an int.
            this.appointment.StatusId = (int)AppointmentStatusType.Free;
            this.appointment.EndUpdate();
        }

        #endregion

        #region EventHandler
        /// <summary>
        /// setting the next page to select the time or cancel the scheduler
        /// </summary>
        private void btnFirstNext_Click(object sender, EventArgs e)
        {
            // Index 0: rebuild the appointment, drop any existing job and create a logon task that
            // honours the battery check box, then go on to the next page.
            if (this.radioEvents.SelectedIndex == 0)
            {
                BuildAppointment();
                scheduleTask.RemoveScheduleJob();
                // Appends the selected sound id, for example argument plus " 3" when the selected
                // row's id is 3.
                scheduleTask.Argument = argument + " " + this.cmbBoxWakeSound.SelectedValue.ToString();
                // Inverted because the check box asks to allow start on batteries while the
                // parameter means do not start on batteries.
                this.scheduleTask.CreateLogonTask(!this.checkStartOnBatteries.Checked);
                this.tabControlScheduler.NextTab();

            }
            else if (radioEvents.SelectedIndex == 1)
            {
                // remove schedule if the user created/modified one
                if (appointmentAdded)
                {
                    // The job is removed and the appointment and recurrence are reset, so a later
                    // choice of the recurrence path starts from a blank pattern.
                    scheduleTask.RemoveScheduleJob();
                    ResetAppointment();
                    ResetRecurrenceInfo(RecurrenceType.None);
                    this.appointmentAdded = false;
                }
                scheduleTask.Argument = argument + " " + this.cmbBoxWakeSound.SelectedValue.ToString();
                // The parameterless overload always adds the do-not-start-on-batteries flag,
                // whatever the check box says.
                scheduleTask.CreateLogonTask();

                // Skips the recurrence pages and jumps straight to the finish page.
                this.tabControlScheduler.SelectedTabPage = this.tabFinish;
            }
            else if (this.radioEvents.SelectedIndex == 2)
            {
                // Only prepares the argument and removes the old job; the task itself is created
                // later from the appointment by btnTimePlanNext_Click.
                scheduleTask.Argument = argument + " " + this.cmbBoxWakeSound.SelectedValue.ToString();
                scheduleTask.RemoveScheduleJob();

                this.tabControlScheduler.NextTab();
            }
        }

        /// <summary>
        /// If there is a task scheduled, then you need to stop the scheduler
        /// or the settings can't be accepted
        /// </summary>
        private void btnTimeplan1Next_Click(object sender, EventArgs e)
        {
            // An existing job must go before a new recurrence is set; answering No keeps the user
            // on this page and leaves the job in place.
            if (this.scheduleTask.JobIsScheduled)
            {
                DialogResult dialogResult = XtraMessageBox.Show(this.language.getString("Sched_MsgStopScheduledJob"), this.language.getString("Sched_MBox_Caption"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (dialogResult == DialogResult.No)
                {
                    return;
                }
                this.scheduleTask.RemoveScheduleJob();
            }
            this.tabControlScheduler.NextTab();
        }

        /// <summary>
        /// 
        /// </summary>
        private void btnTimePlanNext_Click(object sender, EventArgs e)
        {
            // Creates the task from the edited appointment with the same inverted battery flag as
            // the logon task.
            this.scheduleTask.CreateTaskByAppointment(this.appointment, !checkStartOnBatteries.Checked);

            this.tabControlScheduler.NextTab();
        }

        /// <summary>
        /// setting the next page to select the time or cancel the scheduler  
        /// </summary>
        private void btnTimeplan1Back_Click(object sender, EventArgs e)
        {
            this.tabControlScheduler.PreviousTab();
        }

        /// <summary>
        /// Changing of the selected view for the schedule
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            SimpleButton button = sender as SimpleButton;
            // Chooses the view by the sender's control name; any other name leaves the view
            // unchanged.
            switch (button.Name)
            {
                case "btnDaily":
                    {
                        schedulerControl1.ActiveViewType = SchedulerViewType.Day;
                        break;
                    }
                case "btnWeekly":
                    {
                        schedulerControl1.ActiveViewType = SchedulerViewType.Week;
                        break;
                    }
                case "btnMonthly":
                    {
                        schedulerControl1.ActiveViewType = SchedulerViewType.Month;
                        break;
                    }
            }
        }

        /// <summary>
        /// Changes the radiobuttons (daily, weekly, monthly) in the scheduler screen
        /// </summary>
        private void tabControlScheduler_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Matches the page by its Name property, not by the field that holds it.
            if (e.Page.Name == "tabTimeplan2")
            {
                // The appointment takes the time chosen on the page before and goes into the storage.
                this.BuildAppointment();
                this.AddAppointment();
                // Binds the control matching the chosen frequency; with no selection the daily
                // control bound by BuildAppointment stays active.
                if (this.radioGroupTimeplan.SelectedIndex == 0)
                {
                    this.setCurrentRecurrenceControl(RecurrenceControlEnum.Daily);
                }
                else if (this.radioGroupTimeplan.SelectedIndex == 1)
                {
                    this.setCurrentRecurrenceControl(RecurrenceControlEnum.Weekly);
                }
                else if (this.radioGroupTimeplan.SelectedIndex == 2)
                {
                    this.setCurrentRecurrenceControl(RecurrenceControlEnum.Monthly);
                }

                //enable the button only if a pattern has been chosen
                this.btnTimeplan2Next.Enabled = false;
            }

            // Back on the first page is enabled only when a schedule was added in this session.
            if (e.Page.Name == "tabFirst")
            {
                if (this.appointmentAdded == false)
                    this.btnFirstBack.Enabled = false;
                else
                    this.btnFirstBack.Enabled = true;
            }
            else if (e.Page.Name == "tabFinish")
            {
                try
                {
                    // Rebinds the control of the chosen pattern before taking the recurrence so the
                    // finish page shows the pattern that was written.
                    this.setCurrentRecurrenceControl((RecurrenceControlEnum)Math.Max(0, this.radioGroupTimeplan.SelectedIndex));
                    // Read after rebinding so the snapshot uses the appointment's current
                    // recurrence.
                    RecurrenceInfo rinfo = this.appointment.RecurrenceInfo;

                    // A separate pattern appointment, so later edits to the working appointment do
                    // not change the snapshot.
                    this.patternCopy = new Appointment(AppointmentType.Pattern);
                    patternCopy.StatusId = appointment.StatusId;
                    patternCopy.Start = appointment.Start;
                    patternCopy.End = appointment.End;
                    // Assign copies the recurrence settings into the copy's own recurrence object
                    // instead of sharing the original's.
                    patternCopy.RecurrenceInfo.Assign(rinfo);

                    // Keeps the field pointing at the appointment's current recurrence for later
                    // rebinds.
                    this.rinfo = rinfo;
                }
                catch
                {
                    // ignore all errors, assume correct one
                }
            }
        }

        /// <summary>
        /// Asks whether the scheduled task should be removed and removes it
        /// </summary>
        private void btnRemoveSchedule_Click(object sender, EventArgs e)
        {
            // The job is removed only on an explicit Yes; any other answer leaves it in place.
            if (DialogResult.Yes == XtraMessageBox.Show(this.language.getString("Sched_Question_RemoveSchedule"), this.language.getString("Sched_MBox_Caption"), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                this.scheduleTask.RemoveScheduleJob();
            }
        }

        /// <summary>
        /// 
        /// </summary>
        private void btnFirstBack_Click(object sender, EventArgs e)
        {
            // Enabled only when appointmentAdded is true, as set when the first page is shown.
            this.tabControlScheduler.PreviousTab();
        }

        private void textEdit1_Enter(object sender, EventArgs e)
        {
        }

        private void textEdit1_Leave(object sender, EventArgs e)
        {
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Designer pattern: the component container is disposed only on explicit disposal,
            // never from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
