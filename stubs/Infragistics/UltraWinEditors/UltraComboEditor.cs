// Stand-in for Infragistics: UltraComboEditor, a combo box whose items are ValueListItems (a data value and its text).
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        private readonly ComboItems items;
        private object dataSource;
        private string displayMember;
        private string valueMember;
        private bool readOnly;

        public event EventHandler AfterCloseUp;

        public event BeforeExitEditModeEventHandler BeforeExitEditMode;

        public event EventHandler ValueChanged;

        public UltraComboEditor()
        {
            items = new ComboItems(this);
        }

        public new ValueListItemsCollection Items { get { return items; } }

        public new ValueListItem SelectedItem { get { return base.SelectedItem as ValueListItem; } }

        public object Value
        {
            get
            {
                ValueListItem item = SelectedItem;
                if (item != null)
                    return item.DataValue;
                return Text.Length > 0 ? Text : null;
            }
            set
            {
                for (int i = 0; i < items.Count; i++)
                {
                    if (Equals(items[i].DataValue, value) || (value != null && items[i].DataValue != null && items[i].DataValue.ToString() == value.ToString()))
                    {
                        SelectedIndex = i;
                        return;
                    }
                }
                SelectedIndex = -1;
                Text = value != null ? value.ToString() : string.Empty;
            }
        }

        public new object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(); }
        }

        public new string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value; Bind(); }
        }

        public new string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value; Bind(); }
        }

        public new Infragistics.Win.DropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? Infragistics.Win.DropDownStyle.DropDownList : Infragistics.Win.DropDownStyle.DropDown; }
            set { base.DropDownStyle = value == Infragistics.Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public bool AutoComplete
        {
            get { return AutoCompleteMode != AutoCompleteMode.None; }
            set
            {
                AutoCompleteMode = value ? AutoCompleteMode.SuggestAppend : AutoCompleteMode.None;
                AutoCompleteSource = value ? AutoCompleteSource.ListItems : AutoCompleteSource.None;
            }
        }

        public bool LimitToList { get; set; }

        public bool ShowOverflowIndicator { get; set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; }
        }

        public void BeginInit()
        {
            BeginUpdate();
        }

        public void EndInit()
        {
            EndUpdate();
        }

        // Fills the items from the data source: each row's ValueMember is the value, its DisplayMember the text.
        private void Bind()
        {
            items.Clear();
            IEnumerable rows = dataSource as IEnumerable;
            if (rows == null)
                return;
            foreach (object row in rows)
            {
                object value = Member(row, valueMember);
                object text = Member(row, displayMember);
                items.Add(value, text != null ? text.ToString() : null);
            }
        }

        private static object Member(object row, string name)
        {
            if (string.IsNullOrEmpty(name))
                return row;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(name, true);
            if (pd != null)
                return pd.GetValue(row);
            System.Reflection.FieldInfo fi = row.GetType().GetField(name);
            return fi != null ? fi.GetValue(row) : null;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            if (AfterCloseUp != null)
                AfterCloseUp(this, e);
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (readOnly)
                DroppedDown = false;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = readOnly;
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (readOnly && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
                e.Handled = true;
            base.OnKeyDown(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (BeforeExitEditMode != null)
            {
                BeforeExitEditModeEventArgs args = new BeforeExitEditModeEventArgs(false, true);
                BeforeExitEditMode(this, args);
                e.Cancel = args.Cancel;
            }
        }

        private class ComboItems : ValueListItemsCollection
        {
            private readonly UltraComboEditor owner;

            public ComboItems(UltraComboEditor owner)
            {
                this.owner = owner;
            }

            protected override void OnInserted(int index, ValueListItem item)
            {
                ((ComboBox)owner).Items.Insert(index, item);
            }

            protected override void OnRemoved(int index, ValueListItem item)
            {
                ((ComboBox)owner).Items.RemoveAt(index);
            }

            protected override void OnCleared()
            {
                ((ComboBox)owner).Items.Clear();
            }
        }
    }
}
