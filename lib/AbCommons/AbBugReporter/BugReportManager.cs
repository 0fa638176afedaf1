/*
 * Shows the text of an exception in a modal dialog and also writes it as an HTML page to the
 * temporary folder. The caller learns whether to restart the program from the returned flag.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace AbBugReporter
{
    /// <summary>
    /// Shows the report of an unhandled error and keeps it as an HTML file of the given name in the
    /// temporary folder.
    /// </summary>
    public class BugReportManager
    {
        /// <summary>
        /// A file name, not a path; every call combines it with the temporary folder, so each
        /// report overwrites the previous one.
        /// </summary>
        private readonly string reportFile;

        public BugReportManager(string reportFile)
        {
            this.reportFile = reportFile;
        }

        /// <summary>
        /// Shows the report; returns true when the user asks to restart the program.
        /// </summary>
        public bool ShowDialog(Exception exception)
        {
            // Convert.ToString turns a null exception into an empty string, so a non-Exception
            // error object still yields a report instead of failing at Replace below.
            var report = Convert.ToString(exception);
            var path = Path.Combine(Path.GetTempPath(), reportFile);
            // HtmlEncode keeps characters such as < and & in messages from breaking the page's
            // markup.
            File.WriteAllText(path, "<html><body><h1>Error report</h1><pre>" + WebUtility.HtmlEncode(report) + "</pre></body></html>");

            using (var form = new Form { Text = "Error report", Size = new Size(560, 380), StartPosition = FormStartPosition.CenterScreen, MinimizeBox = false, MaximizeBox = false, TopMost = true })
            {
                var text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = report.Replace("\n", "\r\n") };
                var hint = new Label { Dock = DockStyle.Top, Height = 40, Padding = new Padding(6), Text = "An unexpected error occurred. The report is kept in " + path + "." };
                // RightToLeft places the first added button rightmost, so Close ends up right of
                // Restart.
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
                var close = new Button { Text = "Close", DialogResult = DialogResult.Cancel };
                buttons.Controls.Add(close);
                buttons.Controls.Add(new Button { Text = "Restart", DialogResult = DialogResult.Retry, AutoSize = true });
                // The Fill text box goes in first so the Top label and Bottom buttons take their
                // edges and it gets the rest.
                form.Controls.Add(text);
                form.Controls.Add(hint);
                form.Controls.Add(buttons);
                form.CancelButton = close;
                // Escape and the initial focus both land on Close, so a stray Enter does not
                // restart.
                form.ActiveControl = close;
                // Only Restart gives Retry; closing through the title bar yields Cancel and so
                // false.
                return form.ShowDialog() == DialogResult.Retry;
            }
        }
    }
}
