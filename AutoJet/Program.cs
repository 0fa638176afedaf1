using System.Windows.Forms;
using AbBugReporter;
using AbFlexTrans;
using AbSettingsKeeper;
using AbSettingsKeeper.Managers;

namespace AutoJet {
    internal static class Program {
        /// <summary>
        /// Kept for the program's whole lifetime.
        /// </summary>
        private static BugReportManager bugReportManager;

        /// <summary>
        /// Starts the tray icon with the settings and the English texts; an error of the user interface
        /// goes to the bug report, which may restart the program.
        /// </summary>
        [System.STAThread]
        static void Main() {
            bugReportManager = new BugReportManager("abLiteBugReportForm.html");
            Application.ThreadException += (sender, e) => {
                if (bugReportManager.ShowDialog(e.Exception)) Application.Restart();
            };
            Application.EnableVisualStyles();
            Application.Run(new HostIcon(new SettingsKeeper("AutoJet", ManagerType.Local), new LanguageInfo("en"), true));
        }
    }
}
