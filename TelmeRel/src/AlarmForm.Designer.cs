namespace TelmeRel
{
    partial class AlarmForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblAlarmTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblAlarmTitle2 = new DevExpress.XtraEditors.LabelControl();
            this.lblDogSpeaks = new DevExpress.XtraEditors.LabelControl();
            this.commandOK = new Vista_Api.CommandLink();
            this.commandLinkClose = new Vista_Api.CommandLink();
            this.timerActivateWindow = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblAlarmTitle);
            this.panel1.Controls.Add(this.lblAlarmTitle2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 56);
            // 
            // lblAlarmTitle
            // 
            this.lblAlarmTitle.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblAlarmTitle.Location = new System.Drawing.Point(12, 6);
            this.lblAlarmTitle.Name = "lblAlarmTitle";
            this.lblAlarmTitle.Text = "TelmeRel";
            // 
            // lblAlarmTitle2
            // 
            this.lblAlarmTitle2.Location = new System.Drawing.Point(14, 34);
            this.lblAlarmTitle2.Name = "lblAlarmTitle2";
            this.lblAlarmTitle2.Text = "Your reminder";
            // 
            // lblDogSpeaks
            // 
            this.lblDogSpeaks.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblDogSpeaks.Location = new System.Drawing.Point(12, 72);
            this.lblDogSpeaks.Name = "lblDogSpeaks";
            // 
            // commandOK
            // 
            this.commandOK.Location = new System.Drawing.Point(12, 112);
            this.commandOK.Name = "commandOK";
            this.commandOK.Size = new System.Drawing.Size(376, 36);
            this.commandOK.TabIndex = 0;
            this.commandOK.Text = "OK, stop the alarm";
            this.commandOK.Click += new System.EventHandler(this.commandOK_Click);
            // 
            // commandLinkClose
            // 
            this.commandLinkClose.Location = new System.Drawing.Point(12, 154);
            this.commandLinkClose.Name = "commandLinkClose";
            this.commandLinkClose.Size = new System.Drawing.Size(376, 36);
            this.commandLinkClose.TabIndex = 1;
            this.commandLinkClose.Text = "Close";
            this.commandLinkClose.Click += new System.EventHandler(this.commandLinkClose_Click);
            // 
            // timerActivateWindow
            // 
            this.timerActivateWindow.Enabled = true;
            this.timerActivateWindow.Interval = 10000;
            this.timerActivateWindow.Tick += new System.EventHandler(this.timerActivateWindow_Tick);
            // 
            // AlarmForm
            // 
            this.ClientSize = new System.Drawing.Size(400, 204);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblDogSpeaks);
            this.Controls.Add(this.commandOK);
            this.Controls.Add(this.commandLinkClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AlarmForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TelmeRel";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private Vista_Api.CommandLink commandOK;
        private System.Windows.Forms.Panel panel1;
        private Vista_Api.CommandLink commandLinkClose;
        private DevExpress.XtraEditors.LabelControl lblAlarmTitle;
        private System.Windows.Forms.Timer timerActivateWindow;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl lblAlarmTitle2;
        private DevExpress.XtraEditors.LabelControl lblDogSpeaks;
    }
}
