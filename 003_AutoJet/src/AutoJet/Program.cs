using System.Windows.Forms;
using AbBugReporter;

namespace AutoJet {
    internal static class Program {
        /// <summary>
        /// Kept for the program's whole lifetime.
        /// </summary>
        private static BugReportManager bugReportManager;
    }
}
