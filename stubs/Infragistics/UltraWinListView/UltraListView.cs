// Stand-in for Infragistics: UltraListView, a details list view of items (a value and sub-item values) under a main column and sub-item columns.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListView : ListView, ISupportInitialize
    {
        private readonly UltraListViewItemsCollection items;
        private readonly UltraListViewMainColumn mainColumn = new UltraListViewMainColumn();
        private readonly UltraListViewSubItemColumnsCollection subItemColumns = new UltraListViewSubItemColumnsCollection();
        private readonly UltraListViewItemSettings itemSettings = new UltraListViewItemSettings();
        private readonly UltraListViewDetailsSettings viewSettingsDetails = new UltraListViewDetailsSettings();
        private UltraListViewStyle view;

        public UltraListView()
        {
            items = new UltraListViewItemsCollection(this);
            HideSelection = false;
            base.View = System.Windows.Forms.View.Details;
        }

        public new UltraListViewItemsCollection Items { get { return items; } }

        public UltraListViewMainColumn MainColumn { get { return mainColumn; } }

        public UltraListViewSubItemColumnsCollection SubItemColumns { get { return subItemColumns; } }

        public UltraListViewItemSettings ItemSettings { get { return itemSettings; } }

        public UltraListViewDetailsSettings ViewSettingsDetails { get { return viewSettingsDetails; } }

        public new UltraListViewStyle View
        {
            get { return view; }
            set
            {
                view = value;
                base.View = value == UltraListViewStyle.List ? System.Windows.Forms.View.List : System.Windows.Forms.View.Details;
            }
        }

        public new UltraListViewSelectedItemsCollection SelectedItems
        {
            get
            {
                UltraListViewSelectedItemsCollection selected = new UltraListViewSelectedItemsCollection();
                foreach (ListViewItem lvi in base.SelectedItems)
                    selected.Add((UltraListViewItem)lvi.Tag);
                return selected;
            }
        }

        public void BeginInit()
        {
            BeginUpdate();
        }

        public void EndInit()
        {
            LabelEdit = itemSettings.AllowEdit == DefaultableBoolean.True;
            FullRowSelect = viewSettingsDetails.FullRowSelect;
            ShowItemToolTips = itemSettings.SubItemsVisibleInToolTipByDefault;
            Sorting = mainColumn.Sorting == Infragistics.Win.UltraWinListView.Sorting.Ascending ? SortOrder.Ascending : mainColumn.Sorting == Infragistics.Win.UltraWinListView.Sorting.Descending ? SortOrder.Descending : SortOrder.None;
            Columns.Clear();
            Columns.Add(mainColumn.Text, mainColumn.Width > 0 ? mainColumn.Width : 120);
            foreach (UltraListViewSubItemColumn c in subItemColumns)
                if (c.VisibleInDetailsView != DefaultableBoolean.False)
                    Columns.Add(c.Text ?? c.Key, c.Width > 0 ? c.Width : 120);
            EndUpdate();
        }

        internal ListViewItem CreateListItem(UltraListViewItem item)
        {
            ListViewItem lvi = new ListViewItem(item.Value != null ? item.Value.ToString() : string.Empty);
            lvi.Tag = item;
            for (int i = 0; i < subItemColumns.Count; i++)
            {
                if (subItemColumns[i].VisibleInDetailsView == DefaultableBoolean.False)
                    continue;
                object v = item.SubItemValues != null && i < item.SubItemValues.Length ? item.SubItemValues[i] : null;
                lvi.SubItems.Add(v != null ? v.ToString() : string.Empty);
            }
            if (itemSettings.SubItemsVisibleInToolTipByDefault)
                lvi.ToolTipText = string.Join("\n", Array.ConvertAll(item.SubItemValues ?? new object[0], v => v != null ? v.ToString() : string.Empty));
            return lvi;
        }

        protected override void OnAfterLabelEdit(LabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            if (!e.CancelEdit && e.Label != null)
                ((UltraListViewItem)base.Items[e.Item].Tag).Value = e.Label;
        }
    }

    public class UltraListViewItem : IKeyedSubObject
    {
        private object value;

        public UltraListViewItem(object value, object[] subItemValues)
        {
            this.value = value;
            SubItemValues = subItemValues;
        }

        internal ListViewItem ListItem { get; set; }

        internal object[] SubItemValues { get; private set; }

        public string Key { get; set; }

        public object Tag { get; set; }

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                if (ListItem != null)
                    ListItem.Text = value != null ? value.ToString() : string.Empty;
            }
        }

        public string Text { get { return value != null ? value.ToString() : string.Empty; } }
    }

    public class UltraListViewItemsCollection : KeyedSubObjectsCollection<UltraListViewItem>
    {
        private readonly UltraListView owner;

        internal UltraListViewItemsCollection(UltraListView owner)
        {
            this.owner = owner;
        }

        protected override void OnInserted(int index, UltraListViewItem item)
        {
            item.ListItem = owner.CreateListItem(item);
            ((ListView)owner).Items.Insert(index, item.ListItem);
        }

        protected override void OnRemoved(int index, UltraListViewItem item)
        {
            ((ListView)owner).Items.Remove(item.ListItem);
            item.ListItem = null;
        }

        protected override void OnCleared()
        {
            ((ListView)owner).Items.Clear();
        }
    }

    public class UltraListViewSelectedItemsCollection : KeyedSubObjectsCollection<UltraListViewItem>
    {
    }

    public class UltraListViewMainColumn
    {
        public Type DataType { get; set; }
        public string Key { get; set; }
        public Sorting Sorting { get; set; }
        public string Text { get; set; }
        public int VisiblePositionInDetailsView { get; set; }
        public int Width { get; set; }
    }

    public class UltraListViewSubItemColumn : IKeyedSubObject
    {
        public UltraListViewSubItemColumn(string key)
        {
            Key = key;
        }

        public string Key { get; set; }
        public string Text { get; set; }
        public DefaultableBoolean VisibleInDetailsView { get; set; }
        public int VisiblePositionInDetailsView { get; set; }
        public int VisiblePositionInTilesView { get; set; }
        public int Width { get; set; }
    }

    public class UltraListViewSubItemColumnsCollection : KeyedSubObjectsCollection<UltraListViewSubItemColumn>
    {
    }

    public class UltraListViewItemSettings
    {
        public DefaultableBoolean AllowEdit { get; set; }
        public bool SubItemsVisibleInToolTipByDefault { get; set; }
    }

    public class UltraListViewDetailsSettings
    {
        public bool FullRowSelect { get; set; }
        public Size ImageSize { get; set; }
        public SubItemTipStyle SubItemTipStyle { get; set; }
    }

    public enum Sorting { None, Ascending, Descending }

    public enum SubItemTipStyle { Default, Show, Hide }

    public enum UltraListViewStyle { Details, List, Icons, Tiles, Thumbnails }
}
