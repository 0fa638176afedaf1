namespace TelmeRel
{
    partial class AlarmForm
    {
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
