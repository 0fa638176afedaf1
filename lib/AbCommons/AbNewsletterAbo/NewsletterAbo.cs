/*
 * The newsletter subscription dialog. The maker's subscription service is not rebuilt (a stand-in):
 * the dialog takes the address and sends it nowhere.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AbNewsletterAbo
{
    /// <summary>
    /// Modal dialog asking for an e-mail address; the caller reads only OK or Cancel from
    /// ShowDialog, since the address stays in a local TextBox that no member returns.
    /// </summary>
    public class NewsletterAbo : Form
    {
        public NewsletterAbo()
        {
            Text = "Newsletter";
            ClientSize = new Size(360, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            var email = new TextBox { Location = new Point(12, 40), Width = 336 };
            var subscribe = new Button { Text = "Subscribe", Location = new Point(192, 80), DialogResult = DialogResult.OK, Enabled = false };
            var cancel = new Button { Text = "Cancel", Location = new Point(273, 80), DialogResult = DialogResult.Cancel };
            // Subscribe stays disabled until the text holds an "@", so Enter through AcceptButton
            // cannot confirm an empty or plain entry.
            email.TextChanged += delegate { subscribe.Enabled = email.Text.Contains("@"); };
            Controls.Add(new Label { Text = "Your e-mail address for the newsletter:", Location = new Point(12, 16), AutoSize = true });
            Controls.AddRange(new Control[] { email, subscribe, cancel });
            AcceptButton = subscribe;
            CancelButton = cancel;
        }
    }
}
