// Stand-in for Infragistics: grid rows and cells (UltraGridRow, UltraGridCell, RowsCollection) over the data source's rows, with filtering and sorting.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridRow
    {
        private readonly Dictionary<UltraGridBand, RowsCollection> childRows = new Dictionary<UltraGridBand, RowsCollection>();
        private Appearance appearance;

        internal UltraGridRow(UltraGridBand band, object listObject, UltraGridRow parentRow)
        {
            Band = band;
            ListObject = listObject;
            ParentRow = parentRow;
            Cells = new CellsCollection(this);
        }

        public UltraGridBand Band { get; private set; }
        public object ListObject { get; private set; }
        public UltraGridRow ParentRow { get; private set; }
        public CellsCollection Cells { get; private set; }
        public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } }
        public object Tag { get; set; }
        public int Height { get; set; }
        public bool Expanded { get; set; }
        internal bool HasAppearance { get { return appearance != null; } }
        internal int Version { get; set; }

        public bool IsFilteredOut
        {
            get
            {
                foreach (KeyValuePair<UltraGridColumn, string> f in Band.LayoutInternal.FiltersOf(Band))
                {
                    string text = f.Key.FormatValue(GetCellValue(f.Key));
                    if (text.IndexOf(f.Value, StringComparison.OrdinalIgnoreCase) < 0)
                        return true;
                }
                return false;
            }
        }

        public object GetCellValue(UltraGridColumn column)
        {
            if (column.Unbound)
                return unboundValues.ContainsKey(column) ? unboundValues[column] : null;
            UltraDataRow dr = ListObject as UltraDataRow;
            if (dr != null)
            {
                UltraDataColumn dc = column.Source as UltraDataColumn;
                return dc == null ? null : dr.GetCellValue(dc);
            }
            PropertyDescriptor pd = column.Source as PropertyDescriptor;
            return pd == null || ListObject == null ? null : pd.GetValue(ListObject);
        }

        private readonly Dictionary<UltraGridColumn, object> unboundValues = new Dictionary<UltraGridColumn, object>();

        internal void SetCellValue(UltraGridColumn column, object value)
        {
            if (column.Unbound)
            {
                unboundValues[column] = value;
                return;
            }
            UltraDataRow dr = ListObject as UltraDataRow;
            if (dr != null)
                dr.SetCellValue(dr.Band.Columns.IndexOf(column.Key), value);
            else
            {
                PropertyDescriptor pd = column.Source as PropertyDescriptor;
                if (pd != null && !pd.IsReadOnly)
                    pd.SetValue(ListObject, value);
            }
        }

        // Image columns are drawn by an image renderer, as in the library.
        public object GetEditorResolved(UltraGridColumn column)
        {
            return typeof(Image).IsAssignableFrom(column.DataType) ? new EmbeddableImageRenderer() : null;
        }

        public RowsCollection GetChildRows(UltraGridBand childBand)
        {
            RowsCollection rows;
            if (!childRows.TryGetValue(childBand, out rows))
            {
                rows = new RowsCollection(Band.LayoutInternal, childBand, this);
                childRows[childBand] = rows;
            }
            return rows;
        }

        internal List<RowsCollection> ChildRowsCollections()
        {
            List<RowsCollection> l = new List<RowsCollection>();
            foreach (UltraGridBand b in Band.LayoutInternal.Bands)
                if (b.ParentBand == Band)
                    l.Add(GetChildRows(b));
            return l;
        }

        internal bool HasChildren()
        {
            foreach (RowsCollection rc in ChildRowsCollections())
                if (rc.Count > 0)
                    return true;
            return false;
        }

        // Whether to offer expanding: child rows are loaded (and InitializeRow fired) only once expanded, unless the layout asks to check on display.
        internal bool MayHaveChildren()
        {
            List<RowsCollection> children = ChildRowsCollections();
            if (Expanded || Band.Resolve(o => o.ExpansionIndicator, ShowExpansionIndicator.Default) == ShowExpansionIndicator.CheckOnDisplay)
                return HasChildren();
            foreach (RowsCollection rc in children)
                if (!rc.Loaded || rc.Count > 0)
                    return true;
            return false;
        }

        public void Delete(bool displayPrompt)
        {
            UltraDataRow dr = ListObject as UltraDataRow;
            if (dr != null)
                dr.ParentCollection.Remove(dr);
            else
            {
                IList list = (ParentRow == null ? Band.LayoutInternal.GridInternal.DataSource : ParentRow.ChildList(Band)) as IList;
                if (list != null)
                    list.Remove(ListObject);
                Band.LayoutInternal.OnRowsChanged();
            }
        }

        // The items under this row in a child band: the data row's child rows or a list property's value.
        internal IEnumerable ChildList(UltraGridBand childBand)
        {
            UltraDataRow dr = ListObject as UltraDataRow;
            if (dr != null)
                return dr.GetChildRows((UltraDataBand)childBand.Source);
            PropertyDescriptor pd = ListObject == null ? null : TypeDescriptor.GetProperties(ListObject)[childBand.ListProperty];
            return pd == null ? null : pd.GetValue(ListObject) as IEnumerable;
        }
    }

    public class UltraGridCell
    {
        private Appearance appearance;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column, bool filterRowCell)
        {
            Row = row;
            Column = column;
            IsFilterRowCell = filterRowCell;
        }

        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }
        public UltraGridBand Band { get { return Column.BandInternal; } }
        public bool IsFilterRowCell { get; private set; }
        public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } }
        public ColumnStyle Style { get; set; }
        public ValueList ValueList { get; set; }
        internal bool HasAppearance { get { return appearance != null; } }

        public object Value
        {
            get
            {
                if (IsFilterRowCell)
                    return Band.LayoutInternal.GetFilter(Column);
                return Row.GetCellValue(Column);
            }
            set
            {
                if (IsFilterRowCell)
                    Band.LayoutInternal.SetFilter(Column, "" + value);
                else
                    Row.SetCellValue(Column, value);
            }
        }

        public string Text { get { return IsFilterRowCell ? "" + Value : Column.FormatValue(Value); } }
    }

    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        private readonly UltraGridRow row;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();

        internal CellsCollection(UltraGridRow row)
        {
            this.row = row;
        }

        public int Count { get { return row.Band.Columns.Count; } }
        public UltraGridCell this[int index] { get { return this[row.Band.Columns[index]]; } }
        public UltraGridCell this[string key] { get { return this[row.Band.Columns[key]]; } }

        public UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                UltraGridCell c;
                if (!cells.TryGetValue(column, out c))
                {
                    c = new UltraGridCell(row, column, false);
                    cells[column] = c;
                }
                return c;
            }
        }

        internal bool HasCell(UltraGridColumn column) { return cells.ContainsKey(column); }

        public bool Exists(string key)
        {
            return row.Band.Columns.Exists(key);
        }

        public IEnumerator<UltraGridCell> GetEnumerator()
        {
            foreach (UltraGridColumn c in row.Band.Columns)
                yield return this[c];
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    // The rows of one band under one parent (the grid's top rows when ParentRow is null), sorted as the band says.
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGridLayout layout;
        private readonly Dictionary<object, UltraGridRow> known = new Dictionary<object, UltraGridRow>(new SameObject());
        private List<UltraGridRow> rows = new List<UltraGridRow>();
        private int syncedVersion = -1;

        internal RowsCollection(UltraGridLayout layout, UltraGridBand band, UltraGridRow parentRow)
        {
            this.layout = layout;
            Band = band;
            ParentRow = parentRow;
        }

        public UltraGridBand Band { get; private set; }
        public UltraGridRow ParentRow { get; private set; }
        public int Count { get { Sync(); return rows.Count; } }
        internal bool Loaded { get { return syncedVersion >= 0; } }
        public UltraGridRow this[int index] { get { Sync(); return rows[index]; } }
        public SummaryValuesCollection SummaryValues { get { return new SummaryValuesCollection(this); } }

        public void ExpandAll(bool recursive)
        {
            SetExpanded(true, recursive);
        }

        public void CollapseAll(bool recursive)
        {
            SetExpanded(false, recursive);
        }

        private void SetExpanded(bool expanded, bool recursive)
        {
            foreach (UltraGridRow r in this)
            {
                r.Expanded = expanded;
                if (recursive)
                    foreach (RowsCollection rc in r.ChildRowsCollections())
                        rc.SetExpanded(expanded, true);
            }
            layout.OnDisplayChanged();
        }

        internal List<UltraGridRow> VisibleRows()
        {
            List<UltraGridRow> l = new List<UltraGridRow>();
            foreach (UltraGridRow r in this)
                if (!r.IsFilteredOut)
                    l.Add(r);
            return l;
        }

        private void Sync()
        {
            if (Band == null || syncedVersion == layout.RowsVersion)
                return;
            syncedVersion = layout.RowsVersion;
            IEnumerable items = ParentRow == null ? layout.RootList() : ParentRow.ChildList(Band);
            List<UltraGridRow> now = new List<UltraGridRow>();
            List<UltraGridRow> toInit = new List<UltraGridRow>();
            if (items != null)
            {
                foreach (object item in items)
                {
                    UltraGridRow r;
                    if (!known.TryGetValue(item, out r))
                    {
                        r = new UltraGridRow(Band, item, ParentRow);
                        known[item] = r;
                        r.Version = -1;
                    }
                    UltraDataRow dr = item as UltraDataRow;
                    int v = dr == null ? 0 : dr.Version;
                    if (r.Version != v)
                        toInit.Add(r);
                    now.Add(r);
                }
            }
            Sort(now);
            rows = now;
            foreach (UltraGridRow r in toInit)
            {
                bool again = r.Version != -1;
                UltraDataRow dr = r.ListObject as UltraDataRow;
                r.Version = dr == null ? 0 : dr.Version;
                layout.GridInternal.OnInitializeRow(new InitializeRowEventArgs(r, again));
            }
        }

        private void Sort(List<UltraGridRow> list)
        {
            List<UltraGridColumn> by = new List<UltraGridColumn>(Band.SortedColumns);
            if (by.Count == 0)
                return;
            Dictionary<UltraGridRow, int> order = new Dictionary<UltraGridRow, int>();
            for (int i = 0; i < list.Count; i++)
                order[list[i]] = i;
            list.Sort((a, b) =>
            {
                foreach (UltraGridColumn c in by)
                {
                    int r = Compare(a.GetCellValue(c), b.GetCellValue(c));
                    if (r != 0)
                        return Band.SortedColumns.IsDescending(c) ? -r : r;
                }
                return order[a].CompareTo(order[b]);
            });
        }

        internal static int Compare(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            if (na || nb)
                return na == nb ? 0 : na ? -1 : 1;
            if (a.GetType() == b.GetType() && a is IComparable)
                return ((IComparable)a).CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            Sync();
            return new List<UltraGridRow>(rows).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        private class SameObject : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }
            public int GetHashCode(object o) { return RuntimeHelpers.GetHashCode(o); }
        }
    }
}
