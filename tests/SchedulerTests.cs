/*
 * Drives the scheduler wizard on the main window's scheduler tab. It reads the wizard's private
 * buttons, radio groups and editors by reflection and clicks them as a user would, then reads back
 * the task written under Constants.SchedulerTaskName from a ScheduledTasks store. Each test starts
 * and ends with that task deleted, so store state does not carry over between tests. Open must run
 * before Get, Click or Page, since all three read the wizard field it sets. Answering replies to
 * the questions a click raises by polling the open modal forms on a UI timer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using TaskScheduler;
using TelmeRel;
using TelmeRelEnvironment;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The scheduler wizard on TelmeRel's scheduler tab, driven through its controls; the tasks land
    /// in the task store stand-in.
    /// </summary>
    public class SchedulerTests : IDisposable
    {
        /// <summary>
        /// Setup, teardown and Written share this store. Written opens the task afresh on each
        /// read, so it shows what the wizard last wrote and is null once the task is deleted.
        /// </summary>
        private readonly ScheduledTasks store = new ScheduledTasks();
        private MainForm form;
        private AbScheduler.AbScheduler wizard;

        public SchedulerTests()
        {
            // The task is deleted before Open so the wizard finds no existing task on its first
            // Next.
            store.Delete(Constants.SchedulerTaskName);
            Open();
        }

        public void Dispose()
        {
            form.Dispose();
            store.Delete(Constants.SchedulerTaskName);
        }

        private void Open()
        {
            // Open builds a new main window on each call. Tests that reopen it dispose the old one
            // first, which lets them check what a fresh start reads back.
            form = new MainForm();
            form.Show();
            // The tab control and the wizard are private fields of MainForm. Single throws if no
            // page, or more than one, is named tabScheduler.
            var tabs = (XtraTabControl)typeof(MainForm).GetField("tabControlAlarmSelect", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            tabs.SelectedTabPage = tabs.TabPages.Cast<XtraTabPage>().Single(page => page.Name == "tabScheduler");
            wizard = (AbScheduler.AbScheduler)typeof(MainForm).GetField("abScheduler1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private T Get<T>(string name)
        {
            // Looks up a private wizard field by name and casts it. A wrong name leaves a null
            // FieldInfo and throws NullReferenceException; a wrong type throws
            // InvalidCastException.
            return (T)typeof(AbScheduler.AbScheduler).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(wizard);
        }

        private void Click(string button)
        {
            // PerformClick runs the click handlers synchronously, so a modal question they raise
            // blocks here unless the call is wrapped in Answering.
            Get<SimpleButton>(button).PerformClick();
        }

        private string Page
        {
            // The name of the selected wizard page is how each test checks where a click led.
            get { return Get<XtraTabControl>("tabControlScheduler").SelectedTabPage.Name; }
        }

        private Task Written
        {
            get { return store.OpenTask(Constants.SchedulerTaskName); }
        }

        /// <summary>
        /// Runs the action, giving the answer to each question it asks; returns the questions.
        /// </summary>
        private static List<string> Answering(DialogResult answer, Action action)
        {
            var asked = new List<string>();
            // The timer ticks inside the modal dialog's own message loop. Setting DialogResult
            // closes the dialog with the given answer; the using block disposes the timer once the
            // action returns.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // Only modal forms are touched, so the main window stays open. ToList copies
                    // them before their results are set.
                    foreach (var dialog in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToList())
                    {
                        // One entry per dialog: its label texts, depth first, joined by "|".
                        asked.Add(string.Join("|", Descendants(dialog).OfType<Label>().Select(label => label.Text)));
                        dialog.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            // An action that asks nothing yields an empty list.
            return asked;
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            // Depth first, with each child before its own children; the starting control itself is
            // left out.
            return control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
        }

        /// <summary>
        /// Goes from the welcome page through a scheduled pattern (0 daily, 1 weekly, 2 monthly) at
        /// 06:45, edited in the pattern's control, and writes it.
        /// </summary>
        private Trigger Schedule(int pattern, Action<Control> edit)
        {
            // Going back to the welcome page lets Schedule run several times in one test, and Yes
            // accepts replacing a task written by an earlier call.
            Get<XtraTabControl>("tabControlScheduler").SelectedTabPage = Get<XtraTabPage>("tabWelcome");
            Answering(DialogResult.Yes, () => Click("btnWelcomeNext"));
            // Choice 2 leads to the time-plan pages, while choices 0 and 1 write a logon task
            // straight from the first page.
            Get<RadioGroup>("radioEvents").SelectedIndex = 2;
            Click("btnFirstNext");
            // 6.75 hours is 06:45, which matches the hour 6 and minute 45 checked on the trigger.
            Get<TimeEdit>("timeEdit1").Time = DateTime.Today.AddHours(6.75);
            Get<RadioGroup>("radioGroupTimeplan").SelectedIndex = pattern;
            Click("btnTimeplan1Next");
            // The pattern indexes this array, so 0, 1 and 2 hand the daily, weekly and monthly
            // control to edit.
            edit(Get<Control>(new[] { "dailyRecurrenceControl1", "weeklyRecurrenceControl1", "monthlyRecurrenceControl1" }[pattern]));
            Click("btnCreateSchedule");
            Assert.Equal("tabFinish", Page);
            // Single fails if the written task holds no trigger or more than one.
            var trigger = Written.Triggers.Single();
            Assert.Equal(new short[] { 6, 45 }, new[] { trigger.StartHour, trigger.StartMinute });
            return trigger;
        }

        [Fact]
        public void LogOnTasksAreWrittenWithTheProgramTheWakeSoundAndTheBatteryChoice()
        {
            // A stored sound that is not listed falls back to the third one.
            foreach (var sound in new[] { "NoSuch.wav", "Bell.wav" })
            {
                store.Delete(Constants.SchedulerTaskName);
                // The stored sound is read when the form opens, hence the dispose and reopen.
                // Bell.wav is expected to write "-i 2".
                ApplicationSettings.Instance.ChoosenSound = sound;
                form.Dispose();
                Open();
                Click("btnWelcomeNext");
                Get<RadioGroup>("radioEvents").SelectedIndex = 0;
                Get<CheckEdit>("checkStartOnBatteries").Checked = true;
                Click("btnFirstNext");
                // Choice 0 writes the task on this Next, so Parameters can be read at once.
                Assert.Equal(sound == "Bell.wav" ? "-i 2" : "-i 3", Written.Parameters);
            }

            var task = Written;
            Assert.IsType<OnLogonTrigger>(task.Triggers.Single());
            Assert.Equal(Application.ExecutablePath, task.ApplicationName);
            // With choice 0 and the battery box checked, no battery flag is written.
            Assert.Equal(TaskFlags.Hidden | TaskFlags.RunOnlyIfLoggedOn, task.Flags);

            // Going back and picking choice 1 rewrites the task. With the same box still checked,
            // the flags now include DontStartIfOnBatteries.
            Click("btnTimeplan1Back");
            Get<RadioGroup>("radioEvents").SelectedIndex = 1;
            Click("btnFirstNext");
            Assert.Equal("tabFinish", Page);
            Assert.IsType<OnLogonTrigger>(Written.Triggers.Single());
            Assert.Equal(TaskFlags.Hidden | TaskFlags.RunOnlyIfLoggedOn | TaskFlags.DontStartIfOnBatteries, Written.Flags);
        }

        [Fact]
        public void DailyWeeklyAndMonthlyPatternsAreWrittenAtTheChosenTime()
        {
            // Only Friday is ticked here, yet WeekDays also holds Monday, so the weekly control
            // starts with Monday chosen.
            var weekly = (WeeklyTrigger)Schedule(1, control => Descendants(control).OfType<CheckBox>().Single(day => day.Text == "Fri").Checked = true);
            Assert.Equal(DaysOfTheWeek.Monday | DaysOfTheWeek.Friday, weekly.WeekDays);
            Assert.Equal("Every 1 week(s) on Monday, Friday", Get<LabelControl>("lblCurrentRecurrence").Text);

            var monthly = (MonthlyTrigger)Schedule(2, control =>
            {
                var numbers = Descendants(control).OfType<NumericUpDown>().ToList();
                // In Descendants order, the first NumericUpDown of the monthly control holds the
                // day and the second the interval in months.
                numbers[0].Value = 15;
                numbers[1].Value = 2;
            });
            Assert.Equal(new[] { 15, 2 }, new[] { monthly.Day, monthly.MonthsInterval });

            // Daily comes last, so the flags check that follows reads the daily task.
            var daily = (DailyTrigger)Schedule(0, control => Descendants(control).OfType<NumericUpDown>().Single().Value = 3);
            Assert.Equal(3, daily.DaysInterval);
            Assert.Equal(TaskFlags.Hidden | TaskFlags.RunOnlyIfLoggedOn | TaskFlags.DontStartIfOnBatteries, Written.Flags);
        }

        [Fact]
        public void AnExistingTaskIsReplacedOrRemovedOnlyAfterAYes()
        {
            // A logon task is written first, then the wizard returns to the welcome page so the
            // next Next finds an existing task.
            Click("btnWelcomeNext");
            Get<RadioGroup>("radioEvents").SelectedIndex = 1;
            Click("btnFirstNext");
            Get<XtraTabControl>("tabControlScheduler").SelectedTabPage = Get<XtraTabPage>("tabWelcome");

            // The question is matched through its translation key, so the check holds in any
            // language. No keeps the wizard on the welcome page and leaves the task stored.
            var asked = Answering(DialogResult.No, () => Click("btnWelcomeNext"));
            Assert.Contains(LanguageManager.Instance.GetTranslation("Sched_MsgStopScheduledJob"), asked.Single());
            Assert.Equal("tabWelcome", Page);
            Assert.NotNull(Written);
            // Yes deletes the task and moves on to the first page.
            Answering(DialogResult.Yes, () => Click("btnWelcomeNext"));
            Assert.Equal("tabFirst", Page);
            Assert.Null(Written);

            // The task is written again before its removal is tested.
            Click("btnFirstNext");
            asked = Answering(DialogResult.No, () => Click("btnRemoveSchedule"));
            Assert.Contains(LanguageManager.Instance.GetTranslation("Sched_Question_RemoveSchedule"), asked.Single());
            Assert.NotNull(Written);
            Answering(DialogResult.Yes, () => Click("btnRemoveSchedule"));
            Assert.Null(Written);
        }

        [Fact]
        public void TheRadioChoicesComeBackOnTheNextStart()
        {
            // Only the indexes are set before the form is disposed and reopened; no save step is
            // needed for them to return.
            Get<RadioGroup>("radioEvents").SelectedIndex = 2;
            Get<RadioGroup>("radioGroupTimeplan").SelectedIndex = 1;
            form.Dispose();
            Open();
            Assert.Equal(2, Get<RadioGroup>("radioEvents").SelectedIndex);
            Assert.Equal(1, Get<RadioGroup>("radioGroupTimeplan").SelectedIndex);
        }

        [Fact]
        public void LanguagesAreListedSwitchedAndTranslated()
        {
            var manager = LanguageManager.Instance;
            // Each language is a folder under LanguagesFolder. This one holds a single key=value
            // line and is removed in finally.
            var folder = Path.Combine(AbFlexTrans.LanguageInfo.LanguagesFolder, "zz");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Test.txt"), "Sched_Daily=Zz daily\n");
            try
            {
                // Intersect keeps the listed order and drops any other installed languages, so the
                // check holds whatever else is present.
                Assert.Equal(new[] { "en", "zz" }, manager.GetSupportedLanguages().Select(language => language.Name).Intersect(new[] { "en", "zz" }));
                manager.CurrentLanguageName = "zz";
                Assert.Equal("Zz daily", manager.GetTranslation("Sched_Daily"));
                // A key missing from the current language yields the given default, or the key
                // itself when no default is given.
                Assert.Equal("Weekly", manager.GetTranslation("Sched_Weekly", "Weekly"));
                Assert.Equal("Sched_Weekly", manager.GetTranslation("Sched_Weekly"));
                manager.CurrentLanguageName = "en";
                // An existing translation wins over the default passed in.
                Assert.Equal("Daily", manager.GetTranslation("Sched_Daily", "none"));
            }
            finally
            {
                // LanguageManager.Instance is shared, so English is restored even when an assert
                // fails.
                manager.CurrentLanguageName = "en";
                Directory.Delete(folder, true);
            }
        }
    }
}
