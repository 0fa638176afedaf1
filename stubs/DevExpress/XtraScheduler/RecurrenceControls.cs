/*
 * Stand-in for the DevExpress recurrence controls: each edits the recurrence it is given as its
 * own pattern (daily, weekly or monthly). AssignRecurrence gives the recurrence that pattern, shows
 * its values and brings the control to the front; every edit goes straight into the recurrence, and
 * PatternText says it in words.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler.UI
{
    /// <summary>
    /// The appointment editor's controller; the wizard only declares one.
    /// </summary>
    public class AppointmentFormController { }

    /// <summary>
    /// The range of a recurrence: the task store knows only recurrences without an end date.
    /// </summary>
    public class RecurrenceRange : FlowLayoutPanel
    {
        /// <summary>
        /// This stub offers only "No end date". The DevExpress range control also offers ending
        /// after a number of occurrences and ending by a date.
        /// </summary>
        public RecurrenceRange()
        {
            AutoSize = true;
            RecurrenceRepeatType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
            RecurrenceRepeatType.Items.Add("No end date");
            RecurrenceRepeatType.SelectedIndex = 0;
            Controls.Add(new Label { Text = "Range:", AutoSize = true, Margin = new Padding(3, 6, 3, 0) });
            Controls.Add(RecurrenceRepeatType);
        }

        public ComboBox RecurrenceRepeatType { get; private set; }
    }

    public abstract class RecurrenceControlBase : UserControl
    {
        private RecurrenceInfo info;
        protected readonly FlowLayoutPanel Pattern = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 54 };

        protected RecurrenceControlBase()
        {
            RecurrenceRange = new RecurrenceRange { Dock = DockStyle.Bottom };
            Controls.Add(Pattern);
            Controls.Add(RecurrenceRange);
            Size = new Size(380, 84);
        }

        public RecurrenceRange RecurrenceRange { get; private set; }

        protected abstract RecurrenceType PatternType { get; }

        public void AssignRecurrence(RecurrenceInfo recurrence, bool allDay)
        {
            info = null;
            ShowValues(recurrence);
            recurrence.Type = PatternType;
            info = recurrence;
            BringToFront();
        }

        /// <summary>
        /// The assigned recurrence in words, empty before one is assigned.
        /// </summary>
        public string PatternText
        {
            get { return info == null ? "" : Describe(info); }
        }

        protected abstract void ShowValues(RecurrenceInfo recurrence);

        protected abstract string Describe(RecurrenceInfo recurrence);

        /// <summary>
        /// Puts an edit of the user into the assigned recurrence.
        /// </summary>
        protected void Edit(Action<RecurrenceInfo> edit)
        {
            if (info != null)
                edit(info);
        }

        protected NumericUpDown AddNumber(string before, string after, int maximum, Action<RecurrenceInfo, int> edit)
        {
            var number = new NumericUpDown { Minimum = 1, Maximum = maximum, Width = 50 };
            number.ValueChanged += delegate { Edit(r => edit(r, (int)number.Value)); };
            Pattern.Controls.Add(new Label { Text = before, AutoSize = true, Margin = new Padding(3, 6, 0, 0) });
            Pattern.Controls.Add(number);
            Pattern.Controls.Add(new Label { Text = after, AutoSize = true, Margin = new Padding(0, 6, 3, 0) });
            return number;
        }
    }

    public class DailyRecurrenceControl : RecurrenceControlBase
    {
        private readonly NumericUpDown days;

        /// <summary>
        /// This stub offers only "every n days". The DevExpress daily control also offers an "every
        /// weekday" choice.
        /// </summary>
        public DailyRecurrenceControl()
        {
            days = AddNumber("Every", "day(s)", 999, (r, n) => r.Periodicity = n);
        }

        protected override RecurrenceType PatternType { get { return RecurrenceType.Daily; } }

        protected override void ShowValues(RecurrenceInfo recurrence)
        {
            days.Value = recurrence.Periodicity;
        }

        protected override string Describe(RecurrenceInfo recurrence)
        {
            return "Every " + recurrence.Periodicity + " day(s)";
        }
    }

    public class WeeklyRecurrenceControl : RecurrenceControlBase
    {
        private readonly NumericUpDown weeks;
        private readonly CheckBox[] days = new CheckBox[7];

        public WeeklyRecurrenceControl()
        {
            weeks = AddNumber("Every", "week(s) on", 99, (r, n) => r.Periodicity = n);
            Pattern.SetFlowBreak(Pattern.Controls[Pattern.Controls.Count - 1], true);
            for (int i = 0; i < 7; i++)
            {
                // Monday first; WeekDays has Sunday as its lowest bit.
                var day = (WeekDays)(1 << ((i + 1) % 7));
                var box = days[i] = new CheckBox { Text = day.ToString().Substring(0, 3), AutoSize = true, Tag = day };
                box.CheckedChanged += delegate { Edit(r => r.WeekDays = box.Checked ? r.WeekDays | day : r.WeekDays & ~day); };
                Pattern.Controls.Add(box);
            }
        }

        protected override RecurrenceType PatternType { get { return RecurrenceType.Weekly; } }

        protected override void ShowValues(RecurrenceInfo recurrence)
        {
            weeks.Value = recurrence.Periodicity;
            foreach (var box in days)
                box.Checked = (recurrence.WeekDays & (WeekDays)box.Tag) != 0;
        }

        protected override string Describe(RecurrenceInfo recurrence)
        {
            return "Every " + recurrence.Periodicity + " week(s) on " + recurrence.WeekDays;
        }
    }

    public class MonthlyRecurrenceControl : RecurrenceControlBase
    {
        private readonly NumericUpDown day, months;

        /// <summary>
        /// This stub offers only the pattern of a day number in every few months. The DevExpress
        /// monthly control also offers a weekday of a given week, such as the first Monday, of
        /// every few months.
        /// </summary>
        public MonthlyRecurrenceControl()
        {
            day = AddNumber("Day", "", 31, (r, n) => r.DayNumber = n);
            months = AddNumber("of every", "month(s)", 99, (r, n) => r.Periodicity = n);
        }

        protected override RecurrenceType PatternType { get { return RecurrenceType.Monthly; } }

        protected override void ShowValues(RecurrenceInfo recurrence)
        {
            day.Value = recurrence.DayNumber;
            months.Value = recurrence.Periodicity;
        }

        protected override string Describe(RecurrenceInfo recurrence)
        {
            return "Day " + recurrence.DayNumber + " of every " + recurrence.Periodicity + " month(s)";
        }
    }
}
