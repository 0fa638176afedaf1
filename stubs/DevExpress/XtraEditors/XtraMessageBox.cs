/*
 * Stand-in for the DevExpress XtraMessageBox: a small modal form with the text, the caption and
 * one button per answer of MessageBoxButtons; Show returns the answer that was clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        /// <summary>
        /// This stub ignores the icon argument and shows no icon. The DevExpress XtraMessageBox,
        /// like the Windows MessageBox, shows the chosen icon beside the text.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (var form = new XtraForm { Text = caption, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen, TopMost = true })
            {
                var size = TextRenderer.MeasureText(text, form.Font, new Size(420, 0), TextFormatFlags.WordBreak);
                form.Controls.Add(new LabelControl { Text = text, Location = new Point(12, 12), AutoSize = false, Size = size });
                var answers = Answers(buttons);
                var width = Math.Max(size.Width, answers.Length * 81) + 24;
                form.ClientSize = new Size(width, size.Height + 60);
                for (int i = 0; i < answers.Length; i++)
                {
                    var button = new SimpleButton { Text = answers[i].ToString(), DialogResult = answers[i], Size = new Size(75, 24) };
                    button.Location = new Point(width - 12 - (answers.Length - i) * 81 + 6, form.ClientSize.Height - 36);
                    form.Controls.Add(button);
                    if (form.AcceptButton == null)
                        form.AcceptButton = button;
                    form.CancelButton = button;
                }
                return form.ShowDialog();
            }
        }

        private static DialogResult[] Answers(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                default: return new[] { DialogResult.OK };
            }
        }
    }
}
