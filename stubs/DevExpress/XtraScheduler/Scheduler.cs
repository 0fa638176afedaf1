/*
 * Stand-in for the DevExpress scheduler's data: appointments with their recurrence, and the
 * storage that holds them. Only what the scheduler wizard uses; a recurrence is kept as its type,
 * its interval (Periodicity), its week days and its day of the month.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public enum AppointmentType { Normal, Pattern }

    public enum AppointmentStatusType { Free, Busy }

    public enum RecurrenceType { None, Daily, Weekly, Monthly }

    public enum SchedulerViewType { Day, Week, Month }

    [Flags]
    public enum WeekDays
    {
        Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64
    }

    /// <summary>
    /// How an appointment repeats: every Periodicity days, weeks (on WeekDays) or months (on day
    /// DayNumber), as Type says.
    /// </summary>
    public class RecurrenceInfo
    {
        public RecurrenceType Type { get; set; }
        public int Periodicity { get; set; } = 1;
        public WeekDays WeekDays { get; set; } = WeekDays.Monday;
        public int DayNumber { get; set; } = 1;

        public void Assign(RecurrenceInfo source)
        {
            Type = source.Type;
            Periodicity = source.Periodicity;
            WeekDays = source.WeekDays;
            DayNumber = source.DayNumber;
        }
    }

    public class Appointment
    {
        public Appointment(AppointmentType type)
        {
            Type = type;
            RecurrenceInfo = new RecurrenceInfo();
        }

        public AppointmentType Type { get; private set; }
        public RecurrenceInfo RecurrenceInfo { get; private set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public bool AllDay { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        public int LabelId { get; set; }
        public int StatusId { get; set; }

        /// <summary>
        /// Changes apply at once here; nothing waits for the end of an update.
        /// </summary>
        public void BeginUpdate() { }

        public void EndUpdate() { }
    }

    public class AppointmentCollection : Collection<Appointment> { }

    public class SchedulerStorage : Component
    {
        public SchedulerStorage() { }

        public SchedulerStorage(IContainer container)
        {
            container.Add(this);
        }

        public AppointmentCollection Appointments { get; } = new AppointmentCollection();
    }

    /// <summary>
    /// The calendar view of a storage; here it only keeps which view is chosen.
    /// </summary>
    public class SchedulerControl : Control
    {
        public SchedulerViewType ActiveViewType { get; set; }
    }
}
