/*
 * Tests of AutoJet's tray host: its menu items, double click and timers must start jetdrive.exe
 * with the expected arguments, and its idle-time and autostart choices must be saved and shown
 * again after a restart. Each test runs from the assembly's folder with jetdrive.log, the AutoJet
 * settings file and the AutoJet scheduled task deleted first, since every host here uses the one
 * keeper name AutoJet and reads what an earlier one saved. Private fields and handlers are reached
 * by reflection and called directly, and Started pumps messages while it waits, so the host's
 * timers keep running.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AbFlexTrans;
using AbSettingsKeeper;
using AbSettingsKeeper.Managers;
using AutoJet;
using JetDrive.Commons;
using TaskScheduler;
using Xunit;

namespace Tests
{
    /// <summary>
    /// AutoJet's tray icon as Main starts it, from the program's folder, which holds the jetdrive.exe
    /// stand-in; its starts land in jetdrive.log there.
    /// </summary>
    public class AutoJetTests : IDisposable
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        /// <summary>
        /// The working directory before the test, put back by Dispose.
        /// </summary>
        private readonly string folder = Directory.GetCurrentDirectory();

        public AutoJetTests()
        {
            // jetdrive.log is written to the working directory, so it and the relative paths here
            // lie in the assembly's folder.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            File.Delete("jetdrive.log");
            // The settings file and the task go, so each test starts from defaults with no
            // autostart.
            File.Delete(Keeper().FileName);
            new ScheduledTasks().Delete("AutoJet");
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(folder);
        }

        private static SettingsKeeper Keeper()
        {
            // Always the same name, unlike the random ones of the other tests, so a later host or
            // keeper reads what an earlier one saved.
            return new SettingsKeeper("AutoJet", ManagerType.Local);
        }

        private static HostIcon Start(SettingsKeeper keeper)
        {
            return new HostIcon(keeper, new LanguageInfo("en"), false);
        }

        private static T Get<T>(HostIcon host, string name)
        {
            // Throws NullReferenceException where no private field has that name,
            // InvalidCastException where it holds another type.
            return (T)typeof(HostIcon).GetField(name, Private).GetValue(host);
        }

        private static void Call(HostIcon host, string name, params object[] args)
        {
            typeof(HostIcon).GetMethod(name, Private).Invoke(host, args);
        }

        /// <summary>
        /// The arguments of each start of jetdrive.exe, once there are as many as awaited (the starts are
        /// awaited one by one, as the stand-ins append to one file).
        /// </summary>
        private static string[] Started(int count)
        {
            // Polls for up to 5 s, pumping messages each round; returns every line, fewer than
            // count after a timeout, or none without a file.
            for (var wait = Stopwatch.StartNew(); wait.ElapsedMilliseconds < 5000; Application.DoEvents())
                if (File.Exists("jetdrive.log") && File.ReadAllLines("jetdrive.log").Length >= count)
                    break;
            return File.Exists("jetdrive.log") ? File.ReadAllLines("jetdrive.log") : new string[0];
        }

        [Fact]
        public void MenuItemsAndDoubleClickStartJetDrive()
        {
            using (var host = Start(Keeper()))
            {
                var starts = 0;
                // Each start is awaited before the next click, so the lines keep the order of the
                // clicks.
                foreach (var item in new[] { "menuItemOpenJetDrive", "menuItemDefragFavorite", "menuItemDefragSystem", "menuItemDefragAll" })
                {
                    Get<ToolStripMenuItem>(host, item).PerformClick();
                    Started(++starts);
                }
                // A left double click, sent straight to the private handler.
                Call(host, "notifyIcon_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                // One line per start, in order: the four items, then the double click.
                Assert.Equal(new[] { "notification", "notification notification", "-d / notification", "-d notification", "-d notification notification" }, Started(5));
            }
        }

        [Fact]
        public void IdleTimeChoiceIsCheckedAloneSavedAndCheckedAgainOnTheNextStart()
        {
            using (var host = Start(Keeper()))
            {
                Get<ToolStripMenuItem>(host, "menuItemChangeIdleTime45").PerformClick();
                var items = Get<ToolStripMenuItem>(host, "menuItemChangeIdleTime").DropDownItems.Cast<ToolStripMenuItem>();
                // Only the 45-minute item is checked; the others of the menu are cleared.
                Assert.Equal(new[] { "menuItemChangeIdleTime45" }, items.Where(item => item.Checked).Select(item => item.Name));
            }
            // Read through a new keeper, so the choice has reached the settings file.
            Assert.Equal(45, Keeper().settings.DefragmentationOnIdle.Minutes);
            using (var host = Start(Keeper()))
                Assert.True(Get<ToolStripMenuItem>(host, "menuItemChangeIdleTime45").Checked);
        }

        [Fact]
        public void AutostartItemWritesTheTaskAndDeletesItAfterARestart()
        {
            using (var host = Start(Keeper()))
            {
                Get<ToolStripMenuItem>(host, "menuItemAutoJetActive").PerformClick();
                var task = new ScheduledTasks().OpenTask("AutoJet");
                // The task starts AutoJet from the assembly's folder and has one trigger, at
                // logon.
                Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AutoJet"), task.ApplicationName);
                Assert.IsType<OnLogonTrigger>(Assert.Single(task.Triggers));
            }
            using (var host = Start(Keeper()))
            {
                var item = Get<ToolStripMenuItem>(host, "menuItemAutoJetActive");
                // A new host finds the task and shows the item checked; clicking again clears it
                // and deletes the task.
                Assert.True(item.Checked);
                item.PerformClick();
                Assert.False(item.Checked);
                Assert.Null(new ScheduledTasks().OpenTask("AutoJet"));
            }
            // The cleared autostart is saved in the settings too.
            Assert.False(Keeper().keepAlive.Autostart);
        }

        [Fact]
        public void TimersStartADefragmentationOrSayThatNothingIsToDefragment()
        {
            var keeper = Keeper();
            keeper.settings.DefragmentationOnStartup.everyOtherDay = true;
            keeper.settings.DefragmentationOnStartup.StartDelay = 2;
            using (var host = Start(keeper))
            {
                // Stopped so the idle check runs only when the test calls its handler.
                Get<System.Windows.Forms.Timer>(host, "timerCheckIdleTime").Stop();
                var idleStart = typeof(HostIcon).GetField("idleStartTime", Private);
                // TickCount counts milliseconds, so this puts the idle start 20 × 60000 = 1 200
                // 000 ms, 20 minutes, back.
                idleStart.SetValue(host, (long)Environment.TickCount - 20 * 60000);
                // The user moves the mouse: 20 minutes since the start are no idle time.
                Cursor.Position = new Point(Cursor.Position.X + 1, Cursor.Position.Y);
                Call(host, "timerCheckIdleTime_Tick", null, EventArgs.Empty);
                // A last start a day ago lets the next-day check start a defragmentation.
                typeof(HostIcon).GetField("lastStart", Private).SetValue(host, DateTime.Now.AddDays(-1));
                Call(host, "timerCheckForNextDay_Tick", null, EventArgs.Empty);
                Started(1);
                // By now two starts are logged, both -d notification.
                Assert.Equal(Enumerable.Repeat("-d notification", 2), Started(2));
                // With zero minutes of idle time needed, the idle check starts a third.
                keeper.settings.DefragmentationOnIdle.Minutes = 0;
                Call(host, "timerCheckIdleTime_Tick", null, EventArgs.Empty);
                Assert.Equal(Enumerable.Repeat("-d notification", 3), Started(3));

                var drives = Drive.driveList;
                // An empty drive list leaves nothing to defragment; the static list is put back in
                // finally for later tests.
                Drive.driveList = new string[0];
                string shown = null;
                var answer = new System.Windows.Forms.Timer { Interval = 200 };
                // Notes and closes every open window but the host, which is itself one of the open
                // forms.
                answer.Tick += delegate
                {
                    foreach (Form dialog in new ArrayList(Application.OpenForms))
                        if (dialog != host)
                        {
                            shown = dialog.Text;
                            dialog.Close();
                        }
                };
                answer.Start();
                try
                {
                    idleStart.SetValue(host, (long)Environment.TickCount - 20 * 60000);
                    Call(host, "timerCheckIdleTime_Tick", null, EventArgs.Empty);
                }
                finally
                {
                    answer.Dispose();
                    Drive.driveList = drives;
                }
                // The message appears and no fourth start follows: Started(4) waits its 5 s and
                // finds 3 lines.
                Assert.Equal("Nothing to defragment", shown);
                Assert.Equal(3, Started(4).Length);
            }
        }

        [Fact]
        public void ExitEndsTheProgram()
        {
            var host = Start(Keeper());
            // Clicks Exit once, 100 ms into Application.Run.
            var exit = new System.Windows.Forms.Timer { Interval = 100 };
            exit.Tick += delegate
            {
                exit.Stop();
                Get<ToolStripMenuItem>(host, "menuItemExit").PerformClick();
            };
            exit.Start();
            // Closes the host after 5 s if Exit has not, so Run ends either way; the elapsed-time
            // check tells the two apart.
            var guard = new System.Windows.Forms.Timer { Interval = 5000 };
            guard.Tick += delegate
            {
                guard.Stop();
                host.Close();
            };
            guard.Start();
            var running = Stopwatch.StartNew();
            Application.Run(host);
            Assert.True(host.IsDisposed);
            guard.Dispose();
            Assert.True(running.ElapsedMilliseconds < 5000);
        }
    }
}
