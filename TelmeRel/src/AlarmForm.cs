/*
 * Reminder window that shows one message, stays on top of other windows, and on either command
 * link tells Sound to stop the alarm and then closes itself.
 */
using System;
using System.Windows.Forms;
using AbCommons;
using DevExpress.XtraEditors;
using DevExpress.Utils;


namespace TelmeRel
{
    public partial class AlarmForm : DevExpress.XtraEditors.XtraForm
    {
        public AlarmForm(string textmessage)
        {
            this.SetDefaultIcon();

            InitializeComponent();

            lblDogSpeaks.Text = textmessage;
      
            TopMost = true;
            WindowState = FormWindowState.Normal;
        }

        private void commandOK_Click(object sender, EventArgs e)	
        {
            Sound.StopAlarm();
            Close();
        }

        private void commandLinkClose_Click(object sender, EventArgs e)
        {
            Sound.StopAlarm();
            Close();
        }

        private void timerActivateWindow_Tick(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
        }
    }
}
