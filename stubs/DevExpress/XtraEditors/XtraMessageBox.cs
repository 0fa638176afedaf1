/*
 * Stand-in for the DevExpress XtraMessageBox: a small modal form with the text, the caption and
 * one button per answer of MessageBoxButtons; Show returns the answer that was clicked.
 */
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

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (var form = new XtraForm { Text = caption, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(12) })
            {
                var layout = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Dock = DockStyle.Fill };
                layout.Controls.Add(new LabelControl { Text = text, MaximumSize = new System.Drawing.Size(420, 0), Margin = new Padding(0, 0, 0, 12) });
                var row = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right };
                foreach (var answer in Answers(buttons))
                {
                    var button = new SimpleButton { Text = answer.ToString(), DialogResult = answer };
                    row.Controls.Add(button);
                    if (form.AcceptButton == null)
                        form.AcceptButton = button;
                    form.CancelButton = button;
                }
                layout.Controls.Add(row);
                form.Controls.Add(layout);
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
