/*
 * Stand-in for the TaskScheduler library (tasks of the operating system's task scheduler).
 * A task store on this machine: each task is an XML file in the folder "Tasks" of the user's
 * application data; tasks are written, opened, listed and deleted for real, but nothing fires them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace TaskScheduler
{
    [Flags]
    public enum DaysOfTheWeek : short
    {
        Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64
    }

    [Flags]
    public enum TaskFlags
    {
        Hidden = 1, RunOnlyIfLoggedOn = 2, DontStartIfOnBatteries = 4
    }

    /// <summary>When a task starts; the kinds are the subclasses.</summary>
    [XmlInclude(typeof(OnLogonTrigger)), XmlInclude(typeof(DailyTrigger)), XmlInclude(typeof(WeeklyTrigger)), XmlInclude(typeof(MonthlyTrigger))]
    public abstract class Trigger
    {
        public short StartHour;
        public short StartMinute;
    }

    /// <summary>Starts the task whenever a user logs on.</summary>
    public class OnLogonTrigger : Trigger { }

    /// <summary>Starts the task at the start time every DaysInterval days.</summary>
    public class DailyTrigger : Trigger
    {
        public short DaysInterval;
        public DailyTrigger() { }
        public DailyTrigger(short hour, short minute, short daysInterval)
        {
            StartHour = hour; StartMinute = minute; DaysInterval = daysInterval;
        }
    }

    /// <summary>Starts the task at the start time on the given week days of every WeeksInterval weeks.</summary>
    public class WeeklyTrigger : Trigger
    {
        public DaysOfTheWeek WeekDays;
        public short WeeksInterval;
        public WeeklyTrigger() { }
        public WeeklyTrigger(short hour, short minute, DaysOfTheWeek weekDays, short weeksInterval)
        {
            StartHour = hour; StartMinute = minute; WeekDays = weekDays; WeeksInterval = weeksInterval;
        }
    }

    /// <summary>Starts the task at the start time on the given day of every MonthsInterval months.</summary>
    public class MonthlyTrigger : Trigger
    {
        public int Day;
        public short MonthsInterval;
        public MonthlyTrigger() { }
        public MonthlyTrigger(short hour, short minute, int day, short monthsInterval)
        {
            StartHour = hour; StartMinute = minute; Day = day; MonthsInterval = monthsInterval;
        }
    }

    /// <summary>One task of the store: the program it starts, and when.</summary>
    public class Task
    {
        public string Name;
        public Guid Id;
        public string ApplicationName = "";
        public string Parameters = "";
        public string WorkingDirectory = "";
        public string Comment = "";
        public TaskFlags Flags;
        public List<Trigger> Triggers = new List<Trigger>();

        /// <summary>Writes the task to the store, replacing the one of the same name.</summary>
        public void Save()
        {
            Directory.CreateDirectory(ScheduledTasks.Folder);
            using (var stream = File.Create(ScheduledTasks.FileOf(Name)))
                new XmlSerializer(typeof(Task)).Serialize(stream, this);
        }

        /// <summary>Lets go of the task; what is not saved stays unsaved.</summary>
        public void Close() { }
    }

    /// <summary>The task store of this machine's user.</summary>
    public class ScheduledTasks
    {
        internal static string Folder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Tasks"); }
        }

        internal static string FileOf(string name)
        {
            return Path.Combine(Folder, name + ".xml");
        }

        /// <summary>Writes a new task without program or trigger under the name, replacing any of that name.</summary>
        public Task CreateTask(string name)
        {
            Guid id;
            return CreateTask(name, out id);
        }

        public Task CreateTask(string name, out Guid id)
        {
            var task = new Task { Name = name, Id = id = Guid.NewGuid() };
            task.Save();
            return task;
        }

        /// <summary>The task of that name as stored, or null where there is none.</summary>
        public Task OpenTask(string name)
        {
            if (!File.Exists(FileOf(name)))
                return null;
            using (var stream = File.OpenRead(FileOf(name)))
                return (Task)new XmlSerializer(typeof(Task)).Deserialize(stream);
        }

        /// <summary>Deletes the task of that name; false where there was none.</summary>
        public bool Delete(string name)
        {
            if (!File.Exists(FileOf(name)))
                return false;
            File.Delete(FileOf(name));
            return true;
        }

        public bool DeleteTask(string name)
        {
            return Delete(name);
        }

        /// <summary>Lets go of the store; nothing is held here.</summary>
        public void Dispose() { }
    }
}
