using DevExpress.XtraScheduler;
using TaskScheduler;

namespace AbScheduler
{
    public partial class ScheduleTask
    {
        /// <summary>
        /// True while the task scheduler holds a task of this name.
        /// </summary>
        public bool JobIsScheduled
        {
            get { return StaticJobIsScheduled(this.taskName); }
        }

        /// <summary>
        /// Writes the task: the application with its argument, started in the working directory
        /// by the trigger, with the flags; an older task of the same name is replaced.
        /// </summary>
        internal void CreateTask(Trigger trigger, TaskFlags taskFlags)
        {
            Task task = this.st.CreateTask(this.taskName);
            task.ApplicationName = this.applicationPath;
            task.Parameters = this.Argument;
            task.WorkingDirectory = this.workingDirectory;
            task.Comment = this.comment;
            task.Flags = taskFlags;
            task.Triggers.Add(trigger);
            task.Save();
            task.Close();
        }

        /// <summary>
        /// Writes the appointment's daily, weekly or monthly recurrence as the task, starting at
        /// the appointment's start time.
        /// </summary>
        internal void CreateTaskByAppointment(Appointment appointment, bool dontStartOnBatteries)
        {
            RecurrenceInfo recurrence = appointment.RecurrenceInfo;
            short hour = (short)appointment.Start.Hour;
            short minute = (short)appointment.Start.Minute;
            short interval = (short)recurrence.Periodicity;
            Trigger trigger;
            if (recurrence.Type == RecurrenceType.Weekly)
                trigger = new WeeklyTrigger(hour, minute, GetDaysOfTheWeek(recurrence.WeekDays), interval);
            else if (recurrence.Type == RecurrenceType.Monthly)
                trigger = new MonthlyTrigger(hour, minute, recurrence.DayNumber, interval);
            else
                trigger = new DailyTrigger(hour, minute, interval);

            TaskFlags taskFlags = TaskFlags.Hidden | TaskFlags.RunOnlyIfLoggedOn;
            if (dontStartOnBatteries)
                taskFlags |= TaskFlags.DontStartIfOnBatteries;
            this.CreateTask(trigger, taskFlags);
        }
    }
}
