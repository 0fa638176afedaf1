/*
 * Tests of the lite registration: whether its dialog appears, how wrong keys are refused, what the
 * online registration posts, and what closing the dialog does to other windows. Windows the code
 * opens modally are handled by Windows Forms timers, which tick on the test's thread while a
 * message loop runs, note each caption and close the window. Each keeper gets a new random name,
 * so stored registration never leaks between tests; the online test reaches the site through
 * AbUpdaterTests.Site, which starts it if no test has yet.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using AbFlexTrans;
using AbSettingsKeeper;
using AbSettingsKeeper.Managers;
using AlvoVo;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The lite registration: LiteRegistrationManager and its dialog, registering on-line against the stand-in site
    /// (started by AbUpdaterTests, reached through the proxy setting).
    /// </summary>
    public class AlvoVoTests
    {
        /// <summary>
        /// The settings key whose presence marks the registration as done.
        /// </summary>
        const string Key = "abcore.literegistration.performed";
        static readonly LanguageInfo English = new LanguageInfo("en");

        static SettingsKeeper Keeper()
        {
            return new SettingsKeeper("AlvoVoTests." + Guid.NewGuid().ToString("N"), ManagerType.Local);
        }

        /// <summary>Runs the action with a timer that notes the caption of each window it finds open and closes it.</summary>
        static string ClosingWindows(Action action)
        {
            string captions = "";
            // Ticks only while a message loop runs on this thread, such as that of a modal dialog
            // the action opens; closing the forms ends that loop so action can return.
            var timer = new Timer { Interval = 300 };
            timer.Tick += delegate
            {
                // Copied first, as closing a form removes it from OpenForms during the loop.
                foreach (Form form in new ArrayList(Application.OpenForms))
                {
                    // Each caption ends with ;, so two windows give e.g. Registration;Error; and
                    // none gives an empty string.
                    captions += form.Text + ";";
                    form.Close();
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return captions;
        }

        static void Invoke(object target, string method)
        {
            // Runs a private instance handler with a null sender and empty arguments; a name
            // matching no such method leaves GetMethod's null and throws NullReferenceException.
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void TheDialogShowsWithItsTextsUntilRegistered()
        {
            var keeper = Keeper();
            // aba and TelmeRel are the values the registration posts as AF and APP_NAME, as the
            // online test shows.
            Assert.Equal("Registration;", ClosingWindows(() => LiteRegistrationDefaultGUI.ShowRegistrationDialogIfNecessary(English, keeper, "aba", "TelmeRel", false)));
            // Any value under the key counts; afterwards no window opens at all.
            keeper.Store(Key, "performed");
            Assert.Equal("", ClosingWindows(() => LiteRegistrationDefaultGUI.ShowRegistrationDialogIfNecessary(English, keeper, "aba", "TelmeRel", false)));
        }

        [Fact]
        public void AWrongKeyGivesTheErrorAndStoresNothing()
        {
            var keeper = Keeper();
            var manager = new LiteRegistrationManager(English, keeper, "aba", "TelmeRel");
            // Empty, 4 characters, and 53 lower- or upper-case letters are all refused.
            foreach (var key in new[] { "", "abcd", new string('a', 53), new string('A', 53) })
                Assert.False(manager.Register(key));
            var dialog = new LiteRegistrationDefaultGUI(manager, English, false);
            ((TextBox)typeof(LiteRegistrationDefaultGUI).GetField("textBox4", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = "abcd";
            Assert.Equal("Error;", ClosingWindows(() => Invoke(dialog, "button1_Click")));
            Assert.False(keeper.IsPresent(Key));
        }

        [Fact]
        public void OnlineRegistrationSendsTheCustomersDataEscapedAndFailsWithTheSiteDown()
        {
            var proxy = WebRequest.DefaultWebProxy;
            try
            {
                WebRequest.DefaultWebProxy = new WebProxy(AbUpdaterTests.Site);
                var manager = new LiteRegistrationManager(English, Keeper(), "aba", "TelmeRel");
                // The expected line is the posted path, a space and the body; deleting the file
                // first leaves only this test's post in it.
                var log = Path.Combine(Path.GetDirectoryName(typeof(AlvoVoTests).Assembly.Location), "../../stubs/site/posts.log");
                File.Delete(log);
                manager.PerformInstantOnlineRegistration("ann@mail.example", "Ann Marie", "O'Hara&Co");
                // Values are percent-escaped (space %20, ' %27, & %26, @ %40); the first argument
                // goes as EMAIL, the second as USER, the third as PASS.
                Assert.Equal("/register/literegister.php sendNewUser=1&USER=Ann%20Marie&PASS=O%27Hara%26Co&EMAIL=ann%40mail.example&AF=aba&APP_NAME=TelmeRel\n", File.ReadAllText(log));
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1/");
                // With nothing listening on port 1 the registration returns false rather than
                // throwing.
                Assert.False(manager.PerformInstantOnlineRegistration("ann@mail.example", "Ann", "Lee"));
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        /// <summary>
        /// Application.Exit ends the windows of the whole process under Mono, so each case runs in a domain of its own.
        /// </summary>
        [Fact]
        public void ClosingTheDialogEndsTheApplicationOnlyWhenAsked()
        {
            foreach (var terminate in new[] { false, true })
            {
                // A new domain per case, loading from the test assembly's folder; terminate goes
                // in and ended comes back through the domain's data slots.
                var domain = AppDomain.CreateDomain("AlvoVoTests", null, new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(typeof(AlvoVoTests).Assembly.Location) });
                domain.SetData("terminate", terminate);
                domain.DoCallBack(CloseTheDialogBesideAnotherWindow);
                Assert.Equal(terminate, (bool)domain.GetData("ended"));
                AppDomain.Unload(domain);
            }
        }

        static void CloseTheDialogBesideAnotherWindow()
        {
            var other = new Form();
            other.Show();
            // The last argument asks the dialog to end the application when it closes.
            var dialog = new LiteRegistrationDefaultGUI(new LiteRegistrationManager(English, Keeper(), "aba", "TelmeRel"), English, (bool)AppDomain.CurrentDomain.GetData("terminate"));
            var timer = new Timer { Interval = 300 };
            // Stops itself first, so the dialog is closed once, 300 ms after ShowDialog starts its
            // loop.
            timer.Tick += delegate { timer.Stop(); dialog.Close(); };
            timer.Start();
            dialog.ShowDialog();
            // other is disposed only if the application ended along with the dialog; the caller
            // expects that to equal terminate.
            AppDomain.CurrentDomain.SetData("ended", other.IsDisposed);
        }
    }
}
