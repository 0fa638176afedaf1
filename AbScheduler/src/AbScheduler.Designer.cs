namespace AbScheduler
{
    partial class AbScheduler
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControlScheduler = new DevExpress.XtraTab.XtraTabControl();
            this.tabWelcome = new DevExpress.XtraTab.XtraTabPage();
            this.lblWelcome = new DevExpress.XtraEditors.LabelControl();
            this.btnWelcomeNext = new DevExpress.XtraEditors.SimpleButton();
            this.tabFirst = new DevExpress.XtraTab.XtraTabPage();
            this.lblFirst = new DevExpress.XtraEditors.LabelControl();
            this.lblFirstDescription = new DevExpress.XtraEditors.LabelControl();
            this.radioEvents = new DevExpress.XtraEditors.RadioGroup();
            this.checkStartOnBatteries = new DevExpress.XtraEditors.CheckEdit();
            this.lblWakeSound = new DevExpress.XtraEditors.LabelControl();
            this.cmbBoxWakeSound = new System.Windows.Forms.ComboBox();
            this.btnFirstBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnFirstNext = new DevExpress.XtraEditors.SimpleButton();
            this.tabTimeplan1 = new DevExpress.XtraTab.XtraTabPage();
            this.lblThird = new DevExpress.XtraEditors.LabelControl();
            this.lblThirdDescription = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupTimeplan = new DevExpress.XtraEditors.RadioGroup();
            this.lblTime = new DevExpress.XtraEditors.LabelControl();
            this.timeEdit1 = new DevExpress.XtraEditors.TimeEdit();
            this.lblSchedulerExplanation = new DevExpress.XtraEditors.LabelControl();
            this.btnTimeplan1Back = new DevExpress.XtraEditors.SimpleButton();
            this.btnTimeplan1Next = new DevExpress.XtraEditors.SimpleButton();
            this.tabPageTimeplan2 = new DevExpress.XtraTab.XtraTabPage();
            this.lblSecond = new DevExpress.XtraEditors.LabelControl();
            this.lblSecondDescription = new DevExpress.XtraEditors.LabelControl();
            this.dailyRecurrenceControl1 = new DevExpress.XtraScheduler.UI.DailyRecurrenceControl();
            this.weeklyRecurrenceControl1 = new DevExpress.XtraScheduler.UI.WeeklyRecurrenceControl();
            this.monthlyRecurrenceControl1 = new DevExpress.XtraScheduler.UI.MonthlyRecurrenceControl();
            this.btnTimeplan2Back = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateSchedule = new DevExpress.XtraEditors.SimpleButton();
            this.btnTimeplan2Next = new DevExpress.XtraEditors.SimpleButton();
            this.tabFinish = new DevExpress.XtraTab.XtraTabPage();
            this.lblFinishedDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentRecurrence = new DevExpress.XtraEditors.LabelControl();
            this.btnRemoveSchedule = new DevExpress.XtraEditors.SimpleButton();
            this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.tabControlScheduler.SuspendLayout();
            this.tabWelcome.SuspendLayout();
            this.tabFirst.SuspendLayout();
            this.tabTimeplan1.SuspendLayout();
            this.tabPageTimeplan2.SuspendLayout();
            this.tabFinish.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlScheduler
            // 
            this.tabControlScheduler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlScheduler.Location = new System.Drawing.Point(0, 0);
            this.tabControlScheduler.Name = "tabControlScheduler";
            this.tabControlScheduler.Size = new System.Drawing.Size(496, 154);
            this.tabControlScheduler.TabPages.AddRange(new System.Windows.Forms.TabPage[] {
            this.tabWelcome,
            this.tabFirst,
            this.tabTimeplan1,
            this.tabPageTimeplan2,
            this.tabFinish});
            this.tabControlScheduler.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlScheduler_SelectedPageChanged);
            // 
            // tabWelcome
            // 
            this.tabWelcome.Controls.Add(this.lblWelcome);
            this.tabWelcome.Controls.Add(this.btnWelcomeNext);
            this.tabWelcome.Name = "tabWelcome";
            // 
            // lblWelcome
            // 
            this.lblWelcome.AutoSize = false;
            this.lblWelcome.Location = new System.Drawing.Point(8, 8);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new System.Drawing.Size(470, 84);
            // 
            // btnWelcomeNext
            // 
            this.btnWelcomeNext.Location = new System.Drawing.Point(396, 98);
            this.btnWelcomeNext.Name = "btnWelcomeNext";
            this.btnWelcomeNext.Size = new System.Drawing.Size(88, 24);
            this.btnWelcomeNext.Click += new System.EventHandler(this.btnTimeplan1Next_Click);
            // 
            // tabFirst
            // 
            this.tabFirst.Controls.Add(this.lblFirst);
            this.tabFirst.Controls.Add(this.lblFirstDescription);
            this.tabFirst.Controls.Add(this.radioEvents);
            this.tabFirst.Controls.Add(this.checkStartOnBatteries);
            this.tabFirst.Controls.Add(this.lblWakeSound);
            this.tabFirst.Controls.Add(this.cmbBoxWakeSound);
            this.tabFirst.Controls.Add(this.btnFirstBack);
            this.tabFirst.Controls.Add(this.btnFirstNext);
            this.tabFirst.Name = "tabFirst";
            // 
            // lblFirst
            // 
            this.lblFirst.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFirst.Location = new System.Drawing.Point(8, 6);
            this.lblFirst.Name = "lblFirst";
            // 
            // lblFirstDescription
            // 
            this.lblFirstDescription.Location = new System.Drawing.Point(8, 24);
            this.lblFirstDescription.Name = "lblFirstDescription";
            // 
            // radioEvents
            // 
            this.radioEvents.Location = new System.Drawing.Point(8, 42);
            this.radioEvents.Name = "radioEvents";
            this.radioEvents.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Start at log-on"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Start for the current user"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Scheduled")});
            this.radioEvents.Size = new System.Drawing.Size(300, 66);
            // 
            // checkStartOnBatteries
            // 
            this.checkStartOnBatteries.Location = new System.Drawing.Point(8, 108);
            this.checkStartOnBatteries.Name = "checkStartOnBatteries";
            this.checkStartOnBatteries.Size = new System.Drawing.Size(290, 20);
            // 
            // lblWakeSound
            // 
            this.lblWakeSound.Location = new System.Drawing.Point(320, 44);
            this.lblWakeSound.Name = "lblWakeSound";
            // 
            // cmbBoxWakeSound
            // 
            this.cmbBoxWakeSound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxWakeSound.Location = new System.Drawing.Point(320, 62);
            this.cmbBoxWakeSound.Name = "cmbBoxWakeSound";
            this.cmbBoxWakeSound.Size = new System.Drawing.Size(164, 21);
            // 
            // btnFirstBack
            // 
            this.btnFirstBack.Location = new System.Drawing.Point(300, 98);
            this.btnFirstBack.Name = "btnFirstBack";
            this.btnFirstBack.Size = new System.Drawing.Size(88, 24);
            this.btnFirstBack.Click += new System.EventHandler(this.btnFirstBack_Click);
            // 
            // btnFirstNext
            // 
            this.btnFirstNext.Location = new System.Drawing.Point(396, 98);
            this.btnFirstNext.Name = "btnFirstNext";
            this.btnFirstNext.Size = new System.Drawing.Size(88, 24);
            this.btnFirstNext.Click += new System.EventHandler(this.btnFirstNext_Click);
            // 
            // tabTimeplan1
            // 
            this.tabTimeplan1.Controls.Add(this.lblThird);
            this.tabTimeplan1.Controls.Add(this.lblThirdDescription);
            this.tabTimeplan1.Controls.Add(this.radioGroupTimeplan);
            this.tabTimeplan1.Controls.Add(this.lblTime);
            this.tabTimeplan1.Controls.Add(this.timeEdit1);
            this.tabTimeplan1.Controls.Add(this.lblSchedulerExplanation);
            this.tabTimeplan1.Controls.Add(this.btnTimeplan1Back);
            this.tabTimeplan1.Controls.Add(this.btnTimeplan1Next);
            this.tabTimeplan1.Name = "tabTimeplan1";
            // 
            // lblThird
            // 
            this.lblThird.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblThird.Location = new System.Drawing.Point(8, 6);
            this.lblThird.Name = "lblThird";
            // 
            // lblThirdDescription
            // 
            this.lblThirdDescription.Location = new System.Drawing.Point(8, 24);
            this.lblThirdDescription.Name = "lblThirdDescription";
            // 
            // radioGroupTimeplan
            // 
            this.radioGroupTimeplan.Location = new System.Drawing.Point(8, 42);
            this.radioGroupTimeplan.Name = "radioGroupTimeplan";
            this.radioGroupTimeplan.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Daily"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Weekly"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Monthly")});
            this.radioGroupTimeplan.Size = new System.Drawing.Size(300, 66);
            // 
            // lblTime
            // 
            this.lblTime.Location = new System.Drawing.Point(320, 48);
            this.lblTime.Name = "lblTime";
            // 
            // timeEdit1
            // 
            this.timeEdit1.Location = new System.Drawing.Point(360, 45);
            this.timeEdit1.Name = "timeEdit1";
            this.timeEdit1.Size = new System.Drawing.Size(70, 21);
            // 
            // lblSchedulerExplanation
            // 
            this.lblSchedulerExplanation.Location = new System.Drawing.Point(8, 110);
            this.lblSchedulerExplanation.Name = "lblSchedulerExplanation";
            // 
            // btnTimeplan1Back
            // 
            this.btnTimeplan1Back.Location = new System.Drawing.Point(300, 98);
            this.btnTimeplan1Back.Name = "btnTimeplan1Back";
            this.btnTimeplan1Back.Size = new System.Drawing.Size(88, 24);
            this.btnTimeplan1Back.Click += new System.EventHandler(this.btnTimeplan1Back_Click);
            // 
            // btnTimeplan1Next
            // 
            this.btnTimeplan1Next.Location = new System.Drawing.Point(396, 98);
            this.btnTimeplan1Next.Name = "btnTimeplan1Next";
            this.btnTimeplan1Next.Size = new System.Drawing.Size(88, 24);
            this.btnTimeplan1Next.Click += new System.EventHandler(this.btnTimeplan1Next_Click);
            // 
            // tabPageTimeplan2
            // 
            this.tabPageTimeplan2.Controls.Add(this.lblSecond);
            this.tabPageTimeplan2.Controls.Add(this.lblSecondDescription);
            this.tabPageTimeplan2.Controls.Add(this.dailyRecurrenceControl1);
            this.tabPageTimeplan2.Controls.Add(this.weeklyRecurrenceControl1);
            this.tabPageTimeplan2.Controls.Add(this.monthlyRecurrenceControl1);
            this.tabPageTimeplan2.Controls.Add(this.btnTimeplan2Back);
            this.tabPageTimeplan2.Controls.Add(this.btnCreateSchedule);
            this.tabPageTimeplan2.Controls.Add(this.btnTimeplan2Next);
            this.tabPageTimeplan2.Name = "tabTimeplan2";
            // 
            // lblSecond
            // 
            this.lblSecond.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSecond.Location = new System.Drawing.Point(8, 6);
            this.lblSecond.Name = "lblSecond";
            // 
            // lblSecondDescription
            // 
            this.lblSecondDescription.Location = new System.Drawing.Point(8, 24);
            this.lblSecondDescription.Name = "lblSecondDescription";
            // 
            // dailyRecurrenceControl1
            // 
            this.dailyRecurrenceControl1.Location = new System.Drawing.Point(8, 42);
            this.dailyRecurrenceControl1.Name = "dailyRecurrenceControl1";
            this.dailyRecurrenceControl1.Size = new System.Drawing.Size(380, 84);
            // 
            // weeklyRecurrenceControl1
            // 
            this.weeklyRecurrenceControl1.Location = new System.Drawing.Point(8, 42);
            this.weeklyRecurrenceControl1.Name = "weeklyRecurrenceControl1";
            this.weeklyRecurrenceControl1.Size = new System.Drawing.Size(380, 84);
            // 
            // monthlyRecurrenceControl1
            // 
            this.monthlyRecurrenceControl1.Location = new System.Drawing.Point(8, 42);
            this.monthlyRecurrenceControl1.Name = "monthlyRecurrenceControl1";
            this.monthlyRecurrenceControl1.Size = new System.Drawing.Size(380, 84);
            // 
            // btnTimeplan2Back
            // 
            this.btnTimeplan2Back.Location = new System.Drawing.Point(396, 42);
            this.btnTimeplan2Back.Name = "btnTimeplan2Back";
            this.btnTimeplan2Back.Size = new System.Drawing.Size(88, 24);
            this.btnTimeplan2Back.Click += new System.EventHandler(this.btnTimeplan1Back_Click);
            // 
            // btnCreateSchedule
            // 
            this.btnCreateSchedule.Location = new System.Drawing.Point(396, 70);
            this.btnCreateSchedule.Name = "btnCreateSchedule";
            this.btnCreateSchedule.Size = new System.Drawing.Size(88, 24);
            this.btnCreateSchedule.Click += new System.EventHandler(this.btnTimePlanNext_Click);
            // 
            // btnTimeplan2Next
            // 
            this.btnTimeplan2Next.Location = new System.Drawing.Point(396, 98);
            this.btnTimeplan2Next.Name = "btnTimeplan2Next";
            this.btnTimeplan2Next.Size = new System.Drawing.Size(88, 24);
            this.btnTimeplan2Next.Click += new System.EventHandler(this.btnTimePlanNext_Click);
            // 
            // tabFinish
            // 
            this.tabFinish.Controls.Add(this.lblFinishedDescription);
            this.tabFinish.Controls.Add(this.lblCurrentRecurrence);
            this.tabFinish.Controls.Add(this.btnRemoveSchedule);
            this.tabFinish.Name = "tabFinish";
            // 
            // lblFinishedDescription
            // 
            this.lblFinishedDescription.Location = new System.Drawing.Point(8, 8);
            this.lblFinishedDescription.Name = "lblFinishedDescription";
            this.lblFinishedDescription.Text = "The alarm is written as a scheduled task.";
            // 
            // lblCurrentRecurrence
            // 
            this.lblCurrentRecurrence.Location = new System.Drawing.Point(8, 32);
            this.lblCurrentRecurrence.Name = "lblCurrentRecurrence";
            // 
            // btnRemoveSchedule
            // 
            this.btnRemoveSchedule.Location = new System.Drawing.Point(346, 98);
            this.btnRemoveSchedule.Name = "btnRemoveSchedule";
            this.btnRemoveSchedule.Size = new System.Drawing.Size(138, 24);
            this.btnRemoveSchedule.Text = "Remove schedule";
            this.btnRemoveSchedule.Click += new System.EventHandler(this.btnRemoveSchedule_Click);
            // 
            // AbScheduler
            // 
            this.Controls.Add(this.tabControlScheduler);
            this.Name = "AbScheduler";
            this.Size = new System.Drawing.Size(496, 154);
            this.tabWelcome.ResumeLayout(false);
            this.tabWelcome.PerformLayout();
            this.tabFirst.ResumeLayout(false);
            this.tabFirst.PerformLayout();
            this.tabTimeplan1.ResumeLayout(false);
            this.tabTimeplan1.PerformLayout();
            this.tabPageTimeplan2.ResumeLayout(false);
            this.tabPageTimeplan2.PerformLayout();
            this.tabFinish.ResumeLayout(false);
            this.tabFinish.PerformLayout();
            this.tabControlScheduler.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
