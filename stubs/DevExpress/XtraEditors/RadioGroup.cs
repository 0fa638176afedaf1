/*
 * Stand-in for the DevExpress RadioGroup: one radio button per item of Properties.Items, laid out
 * top to bottom; SelectedIndex is the checked item (-1 for none).
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : Panel
    {
        private int selectedIndex = -1;

        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup();
            Properties.Items.Changed += BuildButtons;
        }

        public RepositoryItemRadioGroup Properties { get; private set; }

        public event EventHandler SelectedIndexChanged;

        /// <summary>
        /// Raised together with SelectedIndexChanged.
        /// </summary>
        public event EventHandler SelectionChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= Properties.Items.Count)
                    throw new ArgumentOutOfRangeException("value");
                if (value == selectedIndex)
                    return;
                selectedIndex = value;
                for (int i = 0; i < Controls.Count; i++)
                    ((RadioButton)Controls[i]).Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void BuildButtons()
        {
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var button = new RadioButton
                {
                    Text = Properties.Items[i].Description,
                    Checked = i == selectedIndex,
                    Left = 6,
                    Top = 2 + i * 22,
                    Width = Width - 12,
                    Height = 22,
                    Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top
                };
                button.CheckedChanged += delegate
                {
                    if (button.Checked)
                        SelectedIndex = index;
                };
                Controls.Add(button);
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItem
    {
        private string description;

        public RadioGroupItem(object value, string description)
        {
            Value = value;
            this.description = description;
        }

        /// <summary>
        /// Value is only stored in this stub and never tied to the selection; in DevExpress the
        /// checked item's Value becomes the RadioGroup's EditValue, and setting EditValue checks
        /// the matching item. This stub has no EditValue.
        /// </summary>
        public object Value { get; set; }

        public string Description
        {
            get { return description; }
            set
            {
                description = value;
                Changed?.Invoke();
            }
        }

        internal event Action Changed;
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal event Action Changed;

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (var item in items)
                Add(item);
        }

        protected override void InsertItem(int index, RadioGroupItem item)
        {
            base.InsertItem(index, item);
            item.Changed += () => Changed?.Invoke();
            Changed?.Invoke();
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }
}
