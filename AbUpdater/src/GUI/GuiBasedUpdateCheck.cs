/*
 * Dialog that walks the user through connect, download, update and result phases while a
 * ManualUpdateCheck talks to the update server. The constructor shows the CONNECT phase, which
 * starts timer1. Each tick waits until the machine is online, then stops the timer, downloads the
 * update info and runs StartProcess to apply settings changes and open a program-update page.
 * StartProcess records the outcome in currentPhase, and the tick passes that value to UpdateStatus
 * to show the result panel. MinorVersion afterwards reports how many settings entries were
 * written.
 */
using System;
using System.Drawing;
using System.Threading;

using System.Windows.Forms;
using System.Net;
using System.ComponentModel;

using AbUpdater.Languages;
using AbUpdater.Model;
using AbUpdater.Model.Enums;
using AbUpdater.Model.Consts;
using AbUpdater.Model.Languages;

using AbCommons.Utils;

using AbFlexTrans;

namespace AbUpdater.GUI
{
	/// <summary>
	/// Dialog which is aimed to be a drawer drop in implementation of the advanced update assistant.
	/// </summary>
	public partial class GuiBasedUpdateCheck : Form
	{
		private IContainer components;
		private ProgressBar progressBar1;
		private PictureBox pictureBox1;
		private PictureBox pictureBox2;
		private PictureBox pictureAni1;
		private Button buttonContinue;
		private Label labelStatus;
		private GroupBox groupBoxDownload;
		private PictureBox pictureOK;
		private PictureBox pictureCancel;
		private Label labelConnect;
		private Label labelDownload;
		private PictureBox pictureAni2;
		private Label labelUpdate;
		private PictureBox pictureAni3;
		private Label labelReady;
		private PictureBox pictureAni4;
		private GroupBox groupBoxResult;
		private Label labelResult;
		private System.Windows.Forms.Timer timer1;
		
		// language specific information
		private UpdateMessages messages;
		
		// which frame are we currently in?
		private PhaseEnum currentPhase;
		
		private string setupLocation;
		private string website;
		
		/// <summary>
		/// Supplies every network and settings step; it must not be null, since the constructor
		/// already calls into it through StartProcess.
		/// </summary>
		private ManualUpdateCheck uc;
		
		/// <summary>
		/// Number of settings entries written by the last StartProcess run, or null when no
		/// settings update ran; read by StartProcess to choose the result phase and exposed through
		/// MinorVersion.
		/// </summary>
		private float? minorVersion;
		
		public GuiBasedUpdateCheck(ManualUpdateCheck updateCheck, LanguageInfo li)
		{
			this.uc = updateCheck;
			
			InitializeComponent();
			InitMessages();

			if (li != null)
				AbFlexTrans.Boy.teachTo(this, li);
			
			// Entering CONNECT starts timer1, so everything after this point happens in
			// timer1_Tick.
			UpdateStatus(PhaseEnum.CONNECT, -1);
			StartProcess();			
		}
		
		#region UI update methods
		/// <summary>
		/// Switches the visible widgets to one phase; only the DOWNLOAD branch reads
		/// progressBarMax, so callers pass -1 for every other phase and that value is never applied
		/// to the bar.
		/// </summary>
		private void UpdateStatus(PhaseEnum phaseEnum, int progressBarMax)
		{
			currentPhase = phaseEnum;
			progressBar1.Value = 0;
			buttonContinue.Enabled = false;
			
			switch (phaseEnum) {
				case PhaseEnum.CONNECT:
					pictureBox1.Image = global::AbUpdater.Properties.Resources.wait;
					pictureBox2.Hide();
					groupBoxDownload.Show();
					groupBoxDownload.Text = messages.MessageConnect;
					pictureAni1.Show();
					pictureAni2.Hide();
					pictureAni3.Hide();
					pictureAni4.Hide();
					labelConnect.Show();
					labelStatus.Show();
					labelDownload.Hide();
					labelUpdate.Hide();
					labelReady.Hide();
					groupBoxResult.Hide();
					progressBar1.Hide();
					timer1.Start();
					break;
				case PhaseEnum.DOWNLOAD:
					pictureBox1.Image = global::AbUpdater.Properties.Resources.indicator;
					groupBoxDownload.Text = messages.MessageDownload;
					pictureAni1.Image = global::AbUpdater.Properties.Resources.OK;
					pictureAni2.Show();
					pictureAni3.Hide();
					pictureAni4.Hide();
					labelConnect.Show();
					labelStatus.Hide();
					labelDownload.Show();
					labelUpdate.Hide();
					labelReady.Hide();
					groupBoxResult.Hide();
					progressBar1.Show();
					progressBar1.Maximum = progressBarMax;
					break;
				case PhaseEnum.UPDATE:
					pictureBox1.Image = global::AbUpdater.Properties.Resources.indicator;
					groupBoxDownload.Text = messages.MessageUpdate;
					pictureAni1.Image = global::AbUpdater.Properties.Resources.OK;
					pictureAni2.Image = global::AbUpdater.Properties.Resources.OK;
					pictureAni3.Show();
					pictureAni4.Hide();
					labelConnect.Show();
					labelStatus.Hide();
					labelDownload.Show();
					labelUpdate.Show();
					labelReady.Hide();
					groupBoxResult.Hide();
					progressBar1.Show();
					// Fills the bar to whatever maximum the DOWNLOAD phase set, e.g. 100 from
					// timer1_Tick.
					progressBar1.Value = progressBar1.Maximum;
					break;
				case PhaseEnum.READY_SUCCESS_NOTHING_FOUND:
					pictureBox1.Image = global::AbUpdater.Properties.Resources.OK;
					labelResult.Text = messages.MessageSuccessNoUpdate;
					pictureOK.Show();
					pictureCancel.Hide();
					AcceptButton = buttonContinue;
					buttonContinue.Text = messages.MessageContinue;
					buttonContinue.Enabled = true;
					progressBar1.Hide();
					groupBoxResult.Show();
					groupBoxDownload.Hide();
					break;
				case PhaseEnum.READY_SUCCESS_MINOR:
				case PhaseEnum.READY_SUCCESS_MAJOR:
				case PhaseEnum.READY_SUCCESS_MAJOR_WEBSITE:
					pictureBox1.Image = global::AbUpdater.Properties.Resources.OK;
					pictureOK.Show();
					pictureCancel.Hide();
					AcceptButton = buttonContinue;
					buttonContinue.Text = messages.MessageContinue;
					buttonContinue.Enabled = true;
					groupBoxResult.Show();
					groupBoxDownload.Hide();
					progressBar1.Hide();
										
					switch (phaseEnum) {
						case PhaseEnum.READY_SUCCESS_MINOR:
							labelResult.Text = messages.MessageSuccessSettingUpdate;
							break;
						case PhaseEnum.READY_SUCCESS_MAJOR:
							labelResult.Text = messages.MessageSuccessMajorUpdate;
							break;
						// An unexpected success phase falls through to the website text.
						default:
						case PhaseEnum.READY_SUCCESS_MAJOR_WEBSITE:
							labelResult.Text = messages.MessageSuccessMajorUpdateWebsite;
							break;
					}
					
					break;
				// Any phase not listed above is shown as a failure.
				default:
				case PhaseEnum.READY_FAILURE:
					pictureBox1.Image = global::AbUpdater.Properties.Resources.cancel;
					labelResult.Text = messages.MessageFailure;
					pictureOK.Hide();
					pictureCancel.Show();
					// With no AcceptButton, Enter does not close the failure panel; the user has
					// to click the still-enabled button.
					AcceptButton = null;
					buttonContinue.Text = messages.MessageContinue;
					buttonContinue.Enabled = true;
					groupBoxResult.Show();
					groupBoxDownload.Hide();
					progressBar1.Hide();
					break;
			}
		}
		
		/// <summary>
		/// Always loads the English bundle, independent of the LanguageInfo given to the
		/// constructor.
		/// </summary>
		private void InitMessages()
		{
			messages = new UpdateMessagesEN();
		}
		#endregion

		#region GUI events
		private void buttonContinue_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		private void GuiBasedUpdateCheck_Shown(object sender, EventArgs e)
		{
			StartProcess();
		}
		#endregion

		#region Business logic
		//*************************************************
		// Business logic
		//*************************************************
		private void StartProcess() {
			// reset previous values in case we are running twice
			minorVersion = null;
			
			// Settings UPDATE
			if (uc.IsUpdateServiceAvailable() && uc.HasSettingsUpdate())
			{
				minorVersion = uc.PerformSettingsUpdate();
			}
			
			// Program UPDATE
			if (uc.IsUpdateServiceAvailable() && uc.HasMajorUpdate())
			{
				WebAddress address = uc.PerformMajorUpdate();
				if (address != null)
					website = address.Url;
			}

			// A website found for a program update wins over a settings update: if both ran, the
			// dialog shows the website message.
			if (website != null)
				currentPhase = PhaseEnum.READY_SUCCESS_MAJOR_WEBSITE;
			else if (minorVersion != null && minorVersion > 0)
				currentPhase = PhaseEnum.READY_SUCCESS_MINOR;
			else
				currentPhase = PhaseEnum.READY_SUCCESS_NOTHING_FOUND;
		}
		
		private void client_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
		{
		}
		
		private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
		{
			// Invoke runs the update on the form's thread; BytesReceived is cast to int, so it
			// must stay within the bar's Maximum.
			this.Invoke(new Action(() => progressBar1.Value = (int) e.BytesReceived));
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// reduce internet traffic, by checking network state
			if (!ManualUpdateCheck.IsOnline())
				return;
			
			// Stopping first keeps later ticks from starting a second check while this one is
			// running.
			timer1.Stop();
			if (uc.IsUpdateServiceAvailable()) {
				// Shows the downloading layout with a bar of 0..100 before the blocking download
				// starts.
				this.Invoke(new Action(() => UpdateStatus(PhaseEnum.DOWNLOAD, 100)));
				uc.DownloadUpdateInfo();
				StartProcess();
				// currentPhase was just set by StartProcess, so this shows its result.
				this.Invoke(new Action(() => UpdateStatus(currentPhase, -1)));
			} else
				this.Invoke(new Action(() => UpdateStatus(PhaseEnum.READY_FAILURE, -1)));
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Null until StartProcess applies a settings update; a value of 0 means the update ran but
		/// wrote no entries.
		/// </summary>
		public float? MinorVersion
		{
			get { return minorVersion; }
		}
		#endregion
	}
}
