using System;
using System.Security.Principal;
using System.Security.Cryptography;

using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using TaskScheduler;

namespace AbScheduler
{
    public partial class ScheduleTask
    {
        #region data
        private TaskScheduler.ScheduledTasks st;

        //the location of the executable that should be fired
        private string applicationPath;
        //the working directory
        private string workingDirectory;

        private string taskName;
        private string comment;
        #endregion

        /// <summary>
        /// 
        /// </summary>
        /// <param name="taskName"></param>
        /// <returns></returns>
        public static bool StaticJobIsScheduled(string taskName)
        {
            // Null or empty names are reported as not scheduled without touching the task
            // scheduler.
            if (String.IsNullOrEmpty(taskName))
                return false;

            TaskScheduler.ScheduledTasks st = new TaskScheduler.ScheduledTasks();
            // OpenTask returns null when no task of that name exists; an opened task is closed
            // again because only its existence is checked.
            Task task = st.OpenTask(taskName);
            if (task == null)
                return false;

            task.Close();
            return true;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="taskName"></param>
        public static void RemoveJobFromScheduler(string taskName)
        {
            // Uses a fresh scheduler instance so it can be called without a ScheduleTask object.
            TaskScheduler.ScheduledTasks st = new TaskScheduler.ScheduledTasks();
            st.Delete(taskName);
        }

        /// <summary>
        /// 
        /// </summary>
        internal void RemoveScheduleJob()
        {
            // Checks first, so calling this with no job present does nothing.
            if (this.JobIsScheduled)
            {
                this.st.Delete(this.taskName);
            }
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="applicationPath"></param>
        /// <param name="taskName"></param>
        /// <param name="comment"></param>
        internal ScheduleTask(string applicationPath, string workingDirectory, string taskName, string comment)
        {
            // One scheduler handle is kept for the object's lifetime and used for every delete.
            st = new TaskScheduler.ScheduledTasks();
            this.applicationPath = applicationPath;
            this.workingDirectory = workingDirectory;
            this.taskName = taskName;
            this.comment = comment;
        }

        #region Getter / Setter
        /// <summary>
        /// sets an argument that is passed to the application
        /// </summary>
        public String Argument
        {
            // Passed to the application when the task fires; callers set it before each create
            // because the wake sound id is appended to it.
            set;
            get;
        }
        #endregion

        #region helper - functions
        /// <summary>
        /// converts the week day - bitmask used by DevExpress for TaskScheduler.WeekDays
        ///  that can be used by twcom classes for accessing task scheduler tasks
        /// </summary>
        /// <param name="weekDays"></param>
        /// <returns></returns>
        internal TaskScheduler.DaysOfTheWeek GetDaysOfTheWeek(DevExpress.XtraScheduler.WeekDays weekDays)
        {
            // Starts empty and ORs in each day whose bit is set, so an empty DevExpress mask
            // yields no days.
            TaskScheduler.DaysOfTheWeek retval = 0;

            // Bits are mapped one by one because the two enums do not share bit values; e.g.
            // Monday and Friday set gives Monday | Friday.
            if ((weekDays & DevExpress.XtraScheduler.WeekDays.Sunday) != 0)
                retval |= TaskScheduler.DaysOfTheWeek.Sunday;

            if ((weekDays & DevExpress.XtraScheduler.WeekDays.Monday) != 0)
                retval |= TaskScheduler.DaysOfTheWeek.Monday;

            if ((weekDays & DevExpress.XtraScheduler.WeekDays.Tuesday) != 0)
                retval |= TaskScheduler.DaysOfTheWeek.Tuesday;

            if ((weekDays & DevExpress.XtraScheduler.WeekDays.Wednesday) != 0)
                retval |= TaskScheduler.DaysOfTheWeek.Wednesday;

            if ((weekDays & DevExpress.XtraScheduler.WeekDays.Thursday) != 0)
                retval |= TaskScheduler.DaysOfTheWeek.Thursday;

            if ((weekDays & DevExpress.XtraScheduler.WeekDays.Friday) != 0)
                retval |= TaskScheduler.DaysOfTheWeek.Friday;

            if ((weekDays & DevExpress.XtraScheduler.WeekDays.Saturday) != 0)
                retval |= TaskScheduler.DaysOfTheWeek.Saturday;

            return retval;
        }


        /// <summary>
        /// converts the week day - bitmask used by TaskScheduler.WeekDays
        /// to the WeekDays as used by DevExpress
        /// </summary>
        /// <param name="weekDays"></param>
        /// <returns></returns>
        internal WeekDays GetWeekDays(TaskScheduler.DaysOfTheWeek weekDays)
        {
            // Inverse of GetDaysOfTheWeek; a mask with no known day bits returns 0.
            WeekDays retval = 0;

            if ((weekDays & TaskScheduler.DaysOfTheWeek.Sunday) != 0)
                retval |= WeekDays.Sunday;

            if ((weekDays & TaskScheduler.DaysOfTheWeek.Monday) != 0)
                retval |= WeekDays.Monday;

            if ((weekDays & TaskScheduler.DaysOfTheWeek.Tuesday) != 0)
                retval |= WeekDays.Tuesday;

            if ((weekDays & TaskScheduler.DaysOfTheWeek.Wednesday) != 0)
                retval |= WeekDays.Wednesday;

            if ((weekDays & TaskScheduler.DaysOfTheWeek.Thursday) != 0)
                retval |= WeekDays.Thursday;

            if ((weekDays & TaskScheduler.DaysOfTheWeek.Friday) != 0)
                retval |= WeekDays.Friday;

            if ((weekDays & TaskScheduler.DaysOfTheWeek.Saturday) != 0)
                retval |= WeekDays.Saturday;

            return retval;
        }
        #endregion

        /// <summary>
        /// creates a log on trigger, meaning that the application is fired at login
        /// </summary>
        internal void CreateLogonTask()
        {
            // Defaults to not starting on battery power.
            this.CreateLogonTask(true);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="dontStartOnBatteries"></param>
        internal void CreateLogonTask(bool dontStartOnBatteries)
        {
            // The task is hidden and runs only while the user is logged on, so the program starts
            // in that user's session.
            TaskFlags taskFlags = TaskFlags.Hidden | TaskFlags.RunOnlyIfLoggedOn;

            if (dontStartOnBatteries)
            {
                taskFlags |= TaskFlags.DontStartIfOnBatteries;
            }

            // An OnLogonTrigger starts the application each time a user logs on.
            this.CreateTask(new OnLogonTrigger(), taskFlags);
        }
    }
}
