/*
 * Stand-in for the DevExpress XtraEditors edits: a text box, a time edit and a spin edit, each
 * keeping and returning its value through the Windows Forms control beneath.
 */
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox
    {
        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>
    /// Edits a time of day (hours and minutes); EditValue and Time hold the whole DateTime.
    /// </summary>
    public class TimeEdit : DateTimePicker
    {
        public TimeEdit()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "HH:mm";
            ShowUpDown = true;
        }

        public object EditValue
        {
            get { return Value; }
            set { Value = (DateTime)value; }
        }

        public DateTime Time
        {
            get { return Value; }
            set { Value = value; }
        }
    }

    /// <summary>
    /// A number edit without limits unless Minimum and Maximum are set.
    /// </summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Maximum = int.MaxValue;
            Minimum = int.MinValue;
        }
    }
}
