/*
 * Drives the main window and the reminder window through their private controls, read by
 * reflection, and checks what each click shows, plays or starts. Sounds are observed through a log
 * file whose path goes into WINMM_LOG before the form is shown; the tests look in it for lines of
 * the form "PlaySound <path> flags <value>". Alarms gathers, disposes and reports the reminder
 * windows a test opened, and Dispose calls it too. Answering handles modal dialogs on a UI timer,
 * and Choosing can fill in a file dialog for it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TelmeRel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// TelmeRel's main window and reminder window, driven through their controls as the program
    /// wires them.
    /// </summary>
    public class TelmeRelTests : IDisposable
    {
        /// <summary>
        /// The form is built with the test object but only shown in the constructor, after the log
        /// variable is set.
        /// </summary>
        private readonly MainForm form = new MainForm();
        /// <summary>
        /// GetTempFileName creates an empty file, so it can be read before any sound is logged.
        /// </summary>
        private readonly string soundLog = Path.GetTempFileName();

        public TelmeRelTests()
        {
            Environment.SetEnvironmentVariable("WINMM_LOG", soundLog);
            form.Show();
        }

        public void Dispose()
        {
            // Open reminders are closed before the main window goes.
            Alarms();
            form.Dispose();
        }

        private T Get<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private void Raise(string handler)
        {
            // Calls a private handler directly with the form as sender, for events a click cannot
            // raise, such as leaving an editor.
            typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>
        /// The messages of the open reminder windows, which are closed.
        /// </summary>
        private static List<string> Alarms()
        {
            // The list is copied before disposing, since a disposed form leaves OpenForms. Find
            // searches nested controls, and [0] throws if a reminder lacks lblDogSpeaks.
            var alarms = Application.OpenForms.OfType<AlarmForm>().ToList();
            var texts = alarms.Select(alarm => alarm.Controls.Find("lblDogSpeaks", true)[0].Text).ToList();
            alarms.ForEach(alarm => alarm.Dispose());
            return texts;
        }

        /// <summary>
        /// Runs the action; each modal window that opens meanwhile has its texts kept, is handed to
        /// answer (or closed) and the texts are returned.
        /// </summary>
        private static List<string> Answering(Action action, Action<Form> answer = null)
        {
            var shown = new List<string>();
            // Ticks run inside a modal dialog's message loop. Non-modal forms, including the main
            // window and reminders, are skipped.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form dialog in new ArrayList(Application.OpenForms))
                {
                    if (!dialog.Modal)
                        continue;
                    shown.Add(Texts(dialog));
                    if (answer != null)
                        answer(dialog);
                    else
                        dialog.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // The timer is disposed even when the action throws, so it cannot tick into later
                // tests.
                timer.Dispose();
            }
            return shown;
        }

        private static string Texts(Control control)
        {
            // Recurses as own text, then each child's text, separated by "|". A form titled
            // Newsletter gives a string starting "Newsletter|", which is what the info menu test
            // checks.
            return control.Text + "|" + string.Join("|", control.Controls.Cast<Control>().Select(Texts));
        }

        /// <summary>
        /// Answers a file dialog with the path, as a user types it and clicks Open.
        /// </summary>
        private static Action<Form> Choosing(string path)
        {
            return dialog =>
            {
                // The first drop-down combo box takes the typed path, then the Open button is
                // clicked.
                dialog.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.Controls.OfType<Button>().First(button => button.Text == "Open").PerformClick();
            };
        }

        [Fact]
        public void AnAlarmByTimeOpensTheReminderAsksForTheSoundAndStartsTheProgram()
        {
            // Three hours ahead keeps the chosen time in the future while the test runs.
            var time = DateTime.Now.AddHours(3);
            Get<DevExpress.XtraEditors.TimeEdit>("timeEditTime").EditValue = time;
            var program = Path.Combine(Path.GetTempPath(), "telmerel-program.sh");
            // The script writes its own arguments into a file beside itself, so the test sees how
            // the program was started. chmod makes it runnable.
            File.WriteAllText(program, "#!/bin/sh\necho \"$@\" > " + program + ".args\n");
            System.Diagnostics.Process.Start("chmod", "+x " + program).WaitForExit();
            Get<DevExpress.XtraEditors.TextEdit>("textEditProgram").Text = program;

            Get<Button>("btnStartTimer").PerformClick();

            // Starting by time shows the chosen time plus five minutes, and the default alarm
            // sound is logged.
            Assert.Equal(new[] { "Alarm at " + time.AddMinutes(5).ToShortTimeString() + " o'clock" }, Alarms());
            Assert.Contains("/Sounds/Alarm clock.wav flags 0x9", File.ReadAllText(soundLog));
            // The program runs on its own, so the test polls up to 50 times at 100 ms for the
            // arguments file.
            for (int i = 0; i < 50 && !File.Exists(program + ".args"); i++)
                Thread.Sleep(100);
            // echo "$@" with the single argument -i writes "-i\n".
            Assert.Equal("-i\n", File.ReadAllText(program + ".args"));
            File.Delete(program + ".args");

            Get<DevExpress.XtraEditors.TextEdit>("textEditProgram").Text = "/no/such/program";
            // A program path that does not exist raises exactly one modal message, and the
            // reminder still opens.
            var shown = Answering(() => Get<Button>("btnStartTimer").PerformClick());
            Assert.Single(shown);
            Assert.Single(Alarms());
        }

        [Fact]
        public void ACountdownTellsTheMinutes()
        {
            var tabs = Get<DevExpress.XtraTab.XtraTabControl>("tabControlAlarmSelect");
            tabs.SelectedTabPage = Get<DevExpress.XtraTab.XtraTabPage>("tabPageCountdown");
            Get<DevExpress.XtraEditors.SpinEdit>("spinEdit1").Value = 7;
            Get<DevExpress.XtraEditors.TextEdit>("textEditProgram").Text = "";

            Get<Button>("btnStartTimer").PerformClick();

            Assert.Equal(new[] { "Alarm in 7 minutes" }, Alarms());
            // 7 minutes × 60000 ms = 420000 ms for the activation timer.
            Assert.Equal(7 * 60000, Get<System.Windows.Forms.Timer>("timerActivateWindow").Interval);
        }

        [Fact]
        public void EachQuickOffsetOpensAReminderForItsOffset()
        {
            var time = DateTime.Now.AddHours(3);
            Get<DevExpress.XtraEditors.TimeEdit>("timeEditTime").EditValue = time;
            // Keys name private bar items and values are their offsets in minutes. For example,
            // barBtn2Hours expects the time plus 120 minutes and an interval of 7200000 ms.
            var offsets = new Dictionary<string, int> { { "barBtn5min", 5 }, { "barBtn10", 10 }, { "barBtn30", 30 }, { "barBtn1Hour", 60 }, { "barBtn2Hours", 120 } };
            foreach (var offset in offsets)
            {
                Get<DevExpress.XtraBars.BarItem>(offset.Key).PerformClick();
                Assert.Equal(new[] { "Alarm at " + time.AddMinutes(offset.Value).ToShortTimeString() + " o'clock" }, Alarms());
                Assert.Equal(offset.Value * 60000, Get<System.Windows.Forms.Timer>("timerActivateWindow").Interval);
            }
        }

        [Fact]
        public void DrinkAndPizzaPresetsFillTheMinutesAndTheHint()
        {
            var drinks = Get<ComboBox>("comboBoxBeverages");
            // A preset fills both the minutes box and the hint. "One minute" gives a worded hint
            // without a number.
            drinks.SelectedIndex = drinks.FindStringExact("Boiled egg");
            Assert.Equal(4, Get<NumericUpDown>("spinEditBeverages").Value);
            Assert.Equal("Minutes: 4 - then it is ready", Get<Label>("lblTime").Text);
            drinks.SelectedIndex = drinks.FindStringExact("One minute");
            Assert.Equal("One minute - then it is ready", Get<Label>("lblTime").Text);

            var pizzas = Get<ComboBox>("comboBoxPizza");
            pizzas.SelectedIndex = pizzas.FindStringExact("9 minutes");
            Assert.Equal(9, Get<NumericUpDown>("spinEditPizza").Value);
            Assert.Equal("Minutes: 9 - then it is ready", Get<Label>("lblTimePizza").Text);
        }

        [Fact]
        public void RefreshShowsTheAlarmTimeWithTomorrowWhenItHasPassed()
        {
            var timeEdit = Get<DevExpress.XtraEditors.TimeEdit>("timeEditTime");
            var label = Get<Label>("lblAlarmTime");
            // 23 × 60 + 59 minutes is 23:59. Midnight today has passed by the time the test runs,
            // so it is shown with "tomorrow".
            timeEdit.EditValue = DateTime.Today.AddMinutes(23 * 60 + 59);
            Get<Button>("refreshButton").PerformClick();
            Assert.Equal("Alarm at " + DateTime.Today.AddMinutes(23 * 60 + 59).ToShortTimeString(), label.Text);
            timeEdit.EditValue = DateTime.Today;
            Get<Button>("refreshButton").PerformClick();
            Assert.Equal("Alarm at " + DateTime.Today.ToShortTimeString() + " tomorrow", label.Text);
        }

        [Fact]
        public void ASoundFileAndAProgramAreChosenAndTheChosenSoundPlays()
        {
            var sound = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "Sounds", "Bell.wav");
            // Choosing fills the dialog with the Bell.wav path. The second browse is just closed,
            // and the earlier choice stays.
            Answering(() => Get<Button>("btnBrowse").PerformClick(), Choosing(sound));
            Assert.Equal(sound, Get<ComboBox>("comboBoxSound").Text);
            Answering(() => Get<Button>("btnBrowse").PerformClick());
            Assert.Equal(sound, Get<ComboBox>("comboBoxSound").Text);
            Get<DevExpress.XtraEditors.TextEdit>("textEditProgram").Text = "";
            Get<Button>("btnStartTimer").PerformClick();
            // Starting the timer plays the chosen file, logged with flags 0x9.
            Assert.Contains("PlaySound " + sound + " flags 0x9\n", File.ReadAllText(soundLog));
            // Choice 2 shows the extras group, whose open-file button fills textEditProgram.
            Get<DevExpress.XtraEditors.RadioGroup>("radioGroup1").SelectedIndex = 2;
            var program = typeof(MainForm).Assembly.Location;
            Answering(() => Get<Button>("btnOpenFile").PerformClick(), Choosing(program));
            Assert.Equal(program, Get<DevExpress.XtraEditors.TextEdit>("textEditProgram").Text);

            // Choice 1 of radioGroupTime enables the sound group. simpleButton6 then plays the
            // alarm clock sound with flags 0x1.
            Get<DevExpress.XtraEditors.RadioGroup>("radioGroupTime").SelectedIndex = 1;
            Get<Button>("simpleButton6").PerformClick();
            Assert.EndsWith("/Sounds/Alarm clock.wav flags 0x1\n", File.ReadAllText(soundLog));
            // With no entry selected, the button is clicked only to show that it does not throw.
            Get<ComboBox>("comboBox1").SelectedIndex = -1;
            Get<Button>("simpleButton6").PerformClick();
        }

        [Fact]
        public void TheActionRadioGroupShowsOneGroupAndTheTimeRadioGroupEnablesItsGroup()
        {
            var actions = Get<DevExpress.XtraEditors.RadioGroup>("radioGroup1");
            var groups = new[] { "groupTime", "groupCountdown", "groupExtras" }.Select(Get<Control>).ToArray();
            // All three groups start hidden. Choice 1 shows only the countdown group and relabels
            // the start button.
            Assert.All(groups, group => Assert.False(group.Visible));
            actions.SelectedIndex = 1;
            Assert.Equal(new[] { false, true, false }, groups.Select(group => group.Visible));
            Assert.Equal("Start countdown", Get<Button>("btnStartTimer").Text);
            actions.SelectedIndex = 2;
            Assert.Equal(new[] { false, false, true }, groups.Select(group => group.Visible));

            var sound = Get<Control>("groupControl1");
            Assert.False(sound.Enabled);
            Get<DevExpress.XtraEditors.RadioGroup>("radioGroupTime").SelectedIndex = 1;
            Assert.True(sound.Enabled);
        }

        [Fact]
        public void ALongMessageIsCutWithAHintAndAnEmptyOneGetsItsGreyHint()
        {
            var message = Get<DevExpress.XtraEditors.TextEdit>("textEdit1");
            // Thirty characters raise one message naming the limit of 27. The text keeps 26
            // characters, and the alarm label follows it.
            var shown = Answering(() => message.Text = new string('x', 30));
            Assert.Contains("at most 27 characters", Assert.Single(shown));
            Assert.Equal(new string('x', 26), message.Text);
            Assert.Equal("Alarm at " + new string('x', 26), Get<Label>("lblAlarmTime").Text);

            message.Text = "";
            // Leaving the emptied editor puts back the grey hint text.
            Raise("textEdit1_Leave");
            Assert.Equal("Enter your message", message.Text);
            Assert.Equal(Color.DarkGray, message.ForeColor);
        }

        [Fact]
        public void TheInfoMenuOpensTheNewsletterDialogTheWebSiteAndTheMail()
        {
            var shown = Answering(() => Get<ToolStripItem>("newsletterAbonnierenToolStripMenuItem").PerformClick());
            Assert.StartsWith("Newsletter|", Assert.Single(shown));
            // Opened is a file path kept by AbUpdaterTests, where opened addresses are recorded.
            var opened = AbUpdaterTests.Opened;
            shown = Answering(() => Get<ToolStripItem>("webseiteBesuchenToolStripMenuItem").PerformClick());
            shown.AddRange(Answering(() => Get<ToolStripItem>("emailAnObrotiaToolStripMenuItem").PerformClick()));
            // The web site and mail items open no modal window.
            Assert.Empty(shown);
            foreach (var address in new[] { "http://www.alarm-tools.example/\n", "mailto:info@alarm-tools.example\n" })
            {
                // Each address is opened on its own, so the test polls up to 100 times at 50 ms
                // until the file holds it.
                for (var i = 0; i < 100 && !(File.Exists(opened) && File.ReadAllText(opened).Contains(address)); i++)
                    Thread.Sleep(50);
                Assert.Contains(address, File.ReadAllText(opened));
            }
        }

        [Fact]
        public void TheReminderStopsTheAlarmAndClosesOnEitherCommandLink()
        {
            foreach (var link in new[] { "commandOK", "commandLinkClose" })
            {
                // The log is emptied on each pass, so the only line left is the one the link
                // writes: PlaySound with an empty path and flags 0x1.
                File.WriteAllText(soundLog, "");
                var alarm = new AlarmForm("Tea");
                alarm.Show();
                ((Button)alarm.Controls.Find(link, true)[0]).PerformClick();
                Assert.Equal("PlaySound  flags 0x1\n", File.ReadAllText(soundLog));
                Assert.True(alarm.IsDisposed);
            }
        }

        [Fact]
        public void AnUnhandledErrorReachesTheBugReportDialog()
        {
            var program = typeof(MainForm).Assembly.GetType("TelmeRel.Program");
            // The handlers are process-wide. Delegates to the same static methods compare equal,
            // so finally can unsubscribe what RegisterExceptionHandlers added.
            program.GetMethod("RegisterExceptionHandlers", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            var uiHandler = (ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(ThreadExceptionEventHandler), program.GetMethod("UIThreadException", BindingFlags.Static | BindingFlags.NonPublic));
            var domainHandler = (UnhandledExceptionEventHandler)Delegate.CreateDelegate(typeof(UnhandledExceptionEventHandler), program.GetMethod("UnhandledException", BindingFlags.Static | BindingFlags.NonPublic));
            try
            {
                // Only an error raised while a window message is handled reaches the handler.
                form.Paint += delegate { throw new InvalidOperationException("broken"); };
                var shown = Answering(() =>
                {
                    // Invalidate queues a paint. The DoEvents loop, about 400 ms, lets Paint throw
                    // on the UI thread, and Answering records and closes the report dialog that
                    // follows.
                    form.Invalidate();
                    for (int i = 0; i < 20; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                });
                // The report dialog's texts include the exception type and its message.
                Assert.Contains("InvalidOperationException: broken", Assert.Single(shown));
            }
            finally
            {
                Application.ThreadException -= uiHandler;
                AppDomain.CurrentDomain.UnhandledException -= domainHandler;
            }
        }
    }
}
