namespace AbUpdater.GUI
{
	partial class GuiBasedUpdateCheck
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureAni1 = new System.Windows.Forms.PictureBox();
			this.pictureAni2 = new System.Windows.Forms.PictureBox();
			this.pictureAni3 = new System.Windows.Forms.PictureBox();
			this.pictureAni4 = new System.Windows.Forms.PictureBox();
			this.pictureOK = new System.Windows.Forms.PictureBox();
			this.pictureCancel = new System.Windows.Forms.PictureBox();
			this.buttonContinue = new System.Windows.Forms.Button();
			this.labelStatus = new System.Windows.Forms.Label();
			this.labelConnect = new System.Windows.Forms.Label();
			this.labelDownload = new System.Windows.Forms.Label();
			this.labelUpdate = new System.Windows.Forms.Label();
			this.labelReady = new System.Windows.Forms.Label();
			this.labelResult = new System.Windows.Forms.Label();
			this.groupBoxDownload = new System.Windows.Forms.GroupBox();
			this.groupBoxResult = new System.Windows.Forms.GroupBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.groupBoxDownload.SuspendLayout();
			this.groupBoxResult.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(12, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(48, 48);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = global::AbUpdater.Properties.Resources.Obrotia_Logo_Big;
			this.pictureBox2.Location = new System.Drawing.Point(12, 72);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(48, 48);
			// 
			// groupBoxDownload
			// 
			this.groupBoxDownload.Controls.Add(this.pictureAni1);
			this.groupBoxDownload.Controls.Add(this.labelConnect);
			this.groupBoxDownload.Controls.Add(this.pictureAni2);
			this.groupBoxDownload.Controls.Add(this.labelDownload);
			this.groupBoxDownload.Controls.Add(this.pictureAni3);
			this.groupBoxDownload.Controls.Add(this.labelUpdate);
			this.groupBoxDownload.Controls.Add(this.pictureAni4);
			this.groupBoxDownload.Controls.Add(this.labelReady);
			this.groupBoxDownload.Controls.Add(this.labelStatus);
			this.groupBoxDownload.Location = new System.Drawing.Point(72, 12);
			this.groupBoxDownload.Name = "groupBoxDownload";
			this.groupBoxDownload.Size = new System.Drawing.Size(356, 170);
			// 
			// pictureAni1
			// 
			this.pictureAni1.Image = global::AbUpdater.Properties.Resources.wait2;
			this.pictureAni1.Location = new System.Drawing.Point(12, 24);
			this.pictureAni1.Name = "pictureAni1";
			this.pictureAni1.Size = new System.Drawing.Size(16, 16);
			// 
			// labelConnect
			// 
			this.labelConnect.AutoSize = true;
			this.labelConnect.Location = new System.Drawing.Point(36, 24);
			this.labelConnect.Name = "labelConnect";
			this.labelConnect.Text = "Connect";
			// 
			// pictureAni2
			// 
			this.pictureAni2.Image = global::AbUpdater.Properties.Resources.wait2;
			this.pictureAni2.Location = new System.Drawing.Point(12, 50);
			this.pictureAni2.Name = "pictureAni2";
			this.pictureAni2.Size = new System.Drawing.Size(16, 16);
			// 
			// labelDownload
			// 
			this.labelDownload.AutoSize = true;
			this.labelDownload.Location = new System.Drawing.Point(36, 50);
			this.labelDownload.Name = "labelDownload";
			this.labelDownload.Text = "Download";
			// 
			// pictureAni3
			// 
			this.pictureAni3.Image = global::AbUpdater.Properties.Resources.wait2;
			this.pictureAni3.Location = new System.Drawing.Point(12, 76);
			this.pictureAni3.Name = "pictureAni3";
			this.pictureAni3.Size = new System.Drawing.Size(16, 16);
			// 
			// labelUpdate
			// 
			this.labelUpdate.AutoSize = true;
			this.labelUpdate.Location = new System.Drawing.Point(36, 76);
			this.labelUpdate.Name = "labelUpdate";
			this.labelUpdate.Text = "Update";
			// 
			// pictureAni4
			// 
			this.pictureAni4.Image = global::AbUpdater.Properties.Resources.wait2;
			this.pictureAni4.Location = new System.Drawing.Point(12, 102);
			this.pictureAni4.Name = "pictureAni4";
			this.pictureAni4.Size = new System.Drawing.Size(16, 16);
			// 
			// labelReady
			// 
			this.labelReady.AutoSize = true;
			this.labelReady.Location = new System.Drawing.Point(36, 102);
			this.labelReady.Name = "labelReady";
			this.labelReady.Text = "Ready";
			// 
			// labelStatus
			// 
			this.labelStatus.AutoSize = true;
			this.labelStatus.Location = new System.Drawing.Point(12, 140);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Text = "Waiting for a connection to the internet...";
			// 
			// groupBoxResult
			// 
			this.groupBoxResult.Controls.Add(this.pictureOK);
			this.groupBoxResult.Controls.Add(this.pictureCancel);
			this.groupBoxResult.Controls.Add(this.labelResult);
			this.groupBoxResult.Location = new System.Drawing.Point(72, 12);
			this.groupBoxResult.Name = "groupBoxResult";
			this.groupBoxResult.Size = new System.Drawing.Size(356, 170);
			this.groupBoxResult.Text = "Result";
			// 
			// pictureOK
			// 
			this.pictureOK.Image = global::AbUpdater.Properties.Resources.OK;
			this.pictureOK.Location = new System.Drawing.Point(12, 24);
			this.pictureOK.Name = "pictureOK";
			this.pictureOK.Size = new System.Drawing.Size(32, 32);
			// 
			// pictureCancel
			// 
			this.pictureCancel.Image = global::AbUpdater.Properties.Resources.cancel;
			this.pictureCancel.Location = new System.Drawing.Point(12, 24);
			this.pictureCancel.Name = "pictureCancel";
			this.pictureCancel.Size = new System.Drawing.Size(32, 32);
			// 
			// labelResult
			// 
			this.labelResult.Location = new System.Drawing.Point(56, 24);
			this.labelResult.Name = "labelResult";
			this.labelResult.Size = new System.Drawing.Size(288, 130);
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(72, 188);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(356, 18);
			// 
			// buttonContinue
			// 
			this.buttonContinue.Location = new System.Drawing.Point(340, 214);
			this.buttonContinue.Name = "buttonContinue";
			this.buttonContinue.Size = new System.Drawing.Size(88, 26);
			this.buttonContinue.Text = "Continue";
			this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);
			// 
			// timer1
			// 
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// GuiBasedUpdateCheck
			// 
			this.ClientSize = new System.Drawing.Size(440, 250);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.groupBoxDownload);
			this.Controls.Add(this.groupBoxResult);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.buttonContinue);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GuiBasedUpdateCheck";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Update check";
			this.Shown += new System.EventHandler(this.GuiBasedUpdateCheck_Shown);
			this.groupBoxDownload.ResumeLayout(false);
			this.groupBoxDownload.PerformLayout();
			this.groupBoxResult.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
