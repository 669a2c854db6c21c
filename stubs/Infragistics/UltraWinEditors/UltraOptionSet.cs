// Stand-in for Infragistics: UltraOptionSet, a row of radio buttons, one per item; CheckedIndex is the one checked.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraOptionSet : FlowLayoutPanel, ISupportInitialize
    {
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();
        private int checkedIndex = -1;

        public event EventHandler ValueChanged;

        public UltraOptionSet()
        {
            items.Changed += Items_Changed;
        }

        public ValueListItemsCollection Items { get { return items; } }

        public int CheckedIndex
        {
            get { return checkedIndex; }
            set
            {
                if (value == checkedIndex)
                    return;
                checkedIndex = value;
                for (int i = 0; i < Controls.Count; i++)
                    ((RadioButton)Controls[i]).Checked = i == value;
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        public object Value
        {
            get { return checkedIndex >= 0 && checkedIndex < items.Count ? items[checkedIndex].DataValue : null; }
        }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout();
        }

        private void Items_Changed(object sender, EventArgs e)
        {
            Controls.Clear();
            foreach (ValueListItem item in items)
            {
                RadioButton rb = new RadioButton();
                rb.Text = item.ToString();
                rb.AutoSize = true;
                rb.CheckedChanged += RadioButton_CheckedChanged;
                Controls.Add(rb);
            }
        }

        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
                CheckedIndex = Controls.IndexOf(rb);
        }
    }
}
