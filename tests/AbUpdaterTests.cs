/*
 * Tests of the update check run end to end: each one builds a ManualUpdateCheck for an
 * application, version 1.0, licence and language over a settings keeper of its own, downloads the
 * update information and then checks what the settings update, the major update and the result
 * dialog report and store. The site process and the opener folder are made once, in static field
 * initializers, and shared by every test that reads Site; the proxy is swapped per test instance
 * by the constructor and put back by Dispose.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using AbCommons.Enums;
using AbFlexTrans;
using AbSettingsKeeper;
using AbSettingsKeeper.Managers;
using AbUpdater;
using AbUpdater.GUI;
using AbUpdater.Languages;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The update check against the stand-in update site (stubs/site), started here on a free loopback port and
    /// reached through the proxy settings, which each test sets and gives back. The addresses that the check
    /// opens land in a file, through an xdg-open of these tests put first on the PATH.
    /// </summary>
    public class AbUpdaterTests : IDisposable
    {
        /// <summary>
        /// The shell started by StartSite; its redirected standard input is the pipe whose closing
        /// ends the server.
        /// </summary>
        static Process server;
        /// <summary>
        /// Initialised once, before the first constructor runs, so all tests share one server and
        /// one port.
        /// </summary>
        static readonly string site = StartSite();
        internal static string Site { get { return site; } }
        /// <summary>
        /// FakeOpener runs once here and also puts its folder first on PATH for the whole process;
        /// opened is the file its script appends to, one address a line.
        /// </summary>
        static readonly string opened = Path.Combine(FakeOpener(), "opened.txt");
        internal static string Opened { get { return opened; } }
        /// <summary>
        /// Read per test instance before the constructor replaces them, so Dispose can give back
        /// whatever the process had.
        /// </summary>
        readonly IWebProxy proxy = WebRequest.DefaultWebProxy;
        readonly string httpProxy = Environment.GetEnvironmentVariable("http_proxy");

        public AbUpdaterTests()
        {
            // Both proxy settings point at the site, so every HTTP request of the check, whatever
            // host it names, is sent there.
            WebRequest.DefaultWebProxy = new WebProxy(site);
            Environment.SetEnvironmentVariable("http_proxy", site);
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = proxy;
            Environment.SetEnvironmentVariable("http_proxy", httpProxy);
        }

        static string StartSite()
        {
            // Port 0 lets the system pick a free port; the listener is stopped at once so the
            // Python server can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var script = Path.Combine(Path.GetDirectoryName(typeof(AbUpdaterTests).Assembly.Location), "../../stubs/site/server.py");
            // the server ends with this process, when the pipe to its shell closes
            server = Process.Start(new ProcessStartInfo("sh", "-c \"python3 '" + script + "' " + port + " >/dev/null 2>&1 & read x; kill $!\"") { UseShellExecute = false, RedirectStandardInput = true });
            // Waits up to 100 × 100 ms, about 10 s, for the server to accept a connection; if it
            // never does, the address is returned anyway.
            for (var i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            return "http://127.0.0.1:" + port + "/";
        }

        static string FakeOpener()
        {
            // A new temp folder named by a GUID, so runs never share one opened.txt.
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            // The script appends its first argument to opened.txt beside itself, from wherever it
            // is called.
            File.WriteAllText(Path.Combine(folder, "xdg-open"), "#!/bin/sh\necho \"$1\" >> \"$(dirname \"$0\")/opened.txt\"\n");
            Process.Start("chmod", "+x " + Path.Combine(folder, "xdg-open")).WaitForExit();
            // Prepended, so this xdg-open is found before any other of that name, for this process
            // and the processes it starts.
            Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));
            return folder;
        }

        static SettingsKeeper Keeper()
        {
            // A new random name per call gives each keeper its own empty settings.
            return new SettingsKeeper("AbUpdaterTests." + Guid.NewGuid().ToString("N"), ManagerType.Local);
        }

        /// <summary>
        /// Defaults: TelmeRel, an application the site knows, at version 1.0 with a Lite licence in
        /// English.
        /// </summary>
        static ManualUpdateCheck Check(SettingsKeeper keeper, string app = "TelmeRel", LicenseTypeEnum type = LicenseTypeEnum.Lite, string language = "en")
        {
            return new ManualUpdateCheck(app, 1.0f, type, new LanguageInfo(language), keeper);
        }

        [Fact]
        public void OnlineAndTheServiceAnswersForAKnownApplicationOnly()
        {
            Assert.True(Check(Keeper()).IsUpdateServiceAvailable());
            // An application name the site does not know makes the service unavailable although
            // the site is up.
            Assert.False(Check(Keeper(), "NoSuchApplication").IsUpdateServiceAvailable());
            Assert.True(ManualUpdateCheck.IsOnline());
        }

        [Fact]
        public void NewerSettingsVersionIsAppliedOnceEmptyingTheCategoryAsked()
        {
            var keeper = Keeper();
            // news.old lies in the category the settings update empties, sound.volume outside it,
            // so only the first must go.
            keeper.Set("news.old", "http://old.example/");
            keeper.Set("sound.volume", "5");
            var check = Check(keeper);
            check.DownloadUpdateInfo();
            // The first update returns 2 and stores settings version 3; with 3 stored, the second
            // returns 0.
            Assert.Equal(2, check.PerformSettingsUpdate());
            var file = File.ReadAllText(keeper.FileName);
            Assert.DoesNotContain("news.old", file);
            Assert.Contains("news.url", file);
            Assert.Contains("sound.volume", file);
            Assert.Equal(3f, keeper.Get("Update.Check.Version.Settings"));
            Assert.Equal(0, check.PerformSettingsUpdate());
        }

        [Fact]
        public void NewVersionOpensTheAddressFittingLicenceAndLanguage()
        {
            var keeper = Keeper();
            // Full licence and en-us: the address expected is the /en/ page, so en-us is answered
            // with the English one.
            var check = Check(keeper, type: LicenseTypeEnum.Full, language: "en-us");
            check.DownloadUpdateInfo();
            var url = "http://www.updates.example/telmerel/en/download.html";
            Assert.Equal(url, check.PerformMajorUpdate().Url);
            // The script writes the address apart from this test, so the file is polled up to 100
            // × 50 ms, about 5 s.
            for (var i = 0; i < 100 && !(File.Exists(opened) && File.ReadAllText(opened).Contains(url)); i++)
                Thread.Sleep(50);
            Assert.Contains(url, File.ReadAllText(opened));
            // Once offered, 2.1 is stored as the application version, so the same check offers
            // nothing a second time, and a check already at 2.1 gets nothing either.
            Assert.Equal(2.1f, keeper.Get("Update.Check.Version.App"));
            Assert.Null(check.PerformMajorUpdate());
            var current = new ManualUpdateCheck("TelmeRel", 2.1f, LicenseTypeEnum.Full, new LanguageInfo("en-us"), Keeper());
            current.DownloadUpdateInfo();
            Assert.Null(current.PerformMajorUpdate());

            // keeper is replaced by a fresh one inside the call; for German nothing is offered and
            // the stored application version stays 0.
            var none = Check(keeper = Keeper(), language: "de");
            none.DownloadUpdateInfo();
            Assert.Null(none.PerformMajorUpdate());
            Assert.Equal(0, keeper.Get("Update.Check.Version.App"));
        }

        /// <summary>
        /// Shows the dialog for the check and pumps Windows Forms messages, up to 400 × 25 ms (10
        /// s), until the result group box is visible; the result label is read then, whether or not
        /// it became visible. Find searches all nested controls.
        /// </summary>
        static string DialogResult(ManualUpdateCheck check)
        {
            using (var dialog = new GuiBasedUpdateCheck(check, new LanguageInfo("en")))
            {
                dialog.Show();
                var result = dialog.Controls.Find("groupBoxResult", true)[0];
                for (var i = 0; i < 400 && !result.Visible; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(25);
                }
                return dialog.Controls.Find("labelResult", true)[0].Text;
            }
        }

        [Fact]
        public void DialogShowsThePhaseReached()
        {
            var keeper = Keeper();
            // With 2.1 already stored no major update is due, so the first dialog ends at the
            // settings update and the second, settings now current, at no update.
            keeper.Set("Update.Check.Version.App", 2.1f);
            var messages = new UpdateMessagesEN();
            Assert.Equal(messages.MessageSuccessSettingUpdate, DialogResult(Check(keeper)));
            Assert.Equal(messages.MessageSuccessNoUpdate, DialogResult(Check(keeper)));
            var down = Check(keeper);
            // Nothing listens on loopback port 1, so the third check cannot reach the site and the
            // dialog shows the failure; Dispose restores the proxy.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1/");
            Assert.Equal(messages.MessageFailure, DialogResult(down));
        }
    }
}
