// Stand-in for Infragistics: grid bands and columns (UltraGridBand, UltraGridColumn and their collections), bound to the data source's bands.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridBand : IKeyedSubObject
    {
        private string key;
        private UltraGridOverride bandOverride;

        public UltraGridBand(string key, int parentIndex)
        {
            this.key = key;
            Columns = new ColumnsCollection(this);
            SortedColumns = new SortedColumnsCollection(this);
            Summaries = new SummarySettingsCollection(this);
            ColHeadersVisible = true;
        }

        // What the band shows: an UltraDataBand, or the item type of a bound list (Source == Type).
        internal object Source { get; set; }
        internal UltraGridBand ParentBand { get; set; }
        internal string ListProperty { get; set; }
        internal UltraGridLayout LayoutInternal { get; set; }

        public string Key { get { return Source is UltraDataBand ? ((UltraDataBand)Source).Key : key; } }
        public UltraGridLayout Layout { get { return LayoutInternal; } }
        public UltraGridOverride Override { get { return bandOverride ?? (bandOverride = new UltraGridOverride()); } }
        public ColumnsCollection Columns { get; private set; }
        public SortedColumnsCollection SortedColumns { get; private set; }
        public SummarySettingsCollection Summaries { get; private set; }
        public string SummaryFooterCaption { get; set; }
        public bool ColHeadersVisible { get; set; }
        public int Index { get { return LayoutInternal == null ? -1 : LayoutInternal.Bands.IndexOf(this); } }

        internal int Level { get { return ParentBand == null ? 0 : ParentBand.Level + 1; } }

        // A band setting wins over the layout's.
        internal T Resolve<T>(Func<UltraGridOverride, T> get, T unset)
        {
            if (bandOverride != null && !Equals(get(bandOverride), unset))
                return get(bandOverride);
            return LayoutInternal == null ? unset : get(LayoutInternal.Override);
        }

        internal bool FilterRowShown
        {
            get { return Resolve(o => o.AllowRowFiltering, DefaultableBoolean.Default) == DefaultableBoolean.True && Resolve(o => o.FilterUIType, FilterUIType.Default) == FilterUIType.FilterRow; }
        }

        internal bool Updatable
        {
            get { return Resolve(o => o.AllowUpdate, DefaultableBoolean.Default) != DefaultableBoolean.False; }
        }

        internal void ResetOverride()
        {
            bandOverride = null;
        }

        // Adds a row to the bound data source and returns the grid's row for it.
        public UltraGridRow AddNew()
        {
            UltraDataBand db = Source as UltraDataBand;
            if (db == null || db.ParentBand != null)
                throw new NotSupportedException("AddNew needs a root band bound to an UltraDataSource");
            UltraDataRow dr = db.Owner.Rows.Add();
            RowsCollection rows = LayoutInternal.GridInternal.Rows;
            foreach (UltraGridRow r in rows)
                if (r.ListObject == dr)
                    return r;
            return null;
        }

        // Matches the grid's columns to the source's, keeping the settings of columns seen before.
        internal void SyncColumns()
        {
            List<UltraGridColumn> old = new List<UltraGridColumn>(Columns);
            List<UltraGridColumn> now = new List<UltraGridColumn>();
            UltraDataBand db = Source as UltraDataBand;
            if (db != null)
            {
                foreach (UltraDataColumn dc in db.Columns)
                    now.Add(Match(old, dc, dc.Key, dc.DataType));
            }
            else if (Source is Type)
            {
                foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties((Type)Source))
                    if (!UltraGridLayout.IsChildList(pd.PropertyType))
                        now.Add(Match(old, pd, pd.Name, pd.PropertyType));
            }
            else
                return;
            now.AddRange(old.FindAll(x => x.Unbound));
            Columns.SetList(now);
        }

        private UltraGridColumn Match(List<UltraGridColumn> old, object source, string colKey, Type dataType)
        {
            UltraGridColumn c = old.Find(x => x.Source == source);
            if (c == null)
                c = old.Find(x => x.Source == null && string.Equals(x.Key, colKey, StringComparison.OrdinalIgnoreCase));
            if (c == null)
                c = new UltraGridColumn(colKey);
            c.Source = source;
            c.Key = colKey;
            c.DataType = dataType;
            return c;
        }
    }

    public class BandsCollection : KeyedSubObjectsCollection<UltraGridBand>
    {
        internal void SetList(List<UltraGridBand> bands)
        {
            base.Clear();
            foreach (UltraGridBand b in bands)
                base.Add(b);
        }
    }

    // Bands the designer declares before binding; a bound band of the same key takes their columns.
    public class BandsSerializer
    {
        private readonly UltraGridLayout layout;

        internal BandsSerializer(UltraGridLayout layout)
        {
            this.layout = layout;
        }

        internal List<UltraGridBand> Declared = new List<UltraGridBand>();

        public void Add(UltraGridBand band)
        {
            band.LayoutInternal = layout;
            Declared.Add(band);
            layout.SyncSchema();
        }
    }

    public class ColumnHeader
    {
        private readonly UltraGridColumn column;
        private string caption;

        internal ColumnHeader(UltraGridColumn column)
        {
            this.column = column;
            VisiblePosition = -1;
        }

        public string Caption { get { return caption ?? column.Key; } set { caption = value; } }
        public int VisiblePosition { get; set; }
        internal bool CaptionSet { get { return caption != null; } }
    }

    public class RowLayoutColumnInfo
    {
        public Size PreferredCellSize { get; set; }
    }

    public class UltraGridColumn : IKeyedSubObject
    {
        internal const int DefaultWidth = 100;
        private Appearance cellAppearance;

        public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden) : this(key)
        {
            SortIndicator = sortIndicator;
            Hidden = hidden;
        }

        // The designer's form for an unbound column: it stays after the data source's columns.
        public UltraGridColumn(string key, int index) : this(key)
        {
            Unbound = true;
        }

        internal bool Unbound;

        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader(this);
            RowLayoutColumnInfo = new RowLayoutColumnInfo();
            Width = DefaultWidth;
            DataType = typeof(string);
        }

        internal object Source { get; set; }
        internal UltraGridBand BandInternal { get; set; }

        public string Key { get; internal set; }
        public Type DataType { get; internal set; }
        public ColumnHeader Header { get; private set; }
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; private set; }
        public bool Hidden { get; set; }
        public int Width { get; set; }
        public string Format { get; set; }
        public string NullText { get; set; }
        public ColumnStyle Style { get; set; }
        public Activation CellActivation { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
        public Appearance CellAppearance { get { return cellAppearance ?? (cellAppearance = new Appearance()); } set { cellAppearance = value; } }
        internal bool HasCellAppearance { get { return cellAppearance != null; } }

        public bool IsGroupByColumn
        {
            get { return BandInternal != null && BandInternal.SortedColumns.IsGroupBy(this); }
        }

        // The sort direction the band's sorted columns give this column.
        public SortIndicator SortIndicator
        {
            get { return BandInternal == null ? SortIndicator.None : BandInternal.SortedColumns.IndicatorOf(this); }
            set
            {
                if (BandInternal == null)
                    return;
                BandInternal.SortedColumns.Remove(this);
                if (value == SortIndicator.Ascending || value == SortIndicator.Descending)
                    BandInternal.SortedColumns.Add(this, value == SortIndicator.Descending);
            }
        }

        // The value as text, with the column's format.
        internal string FormatValue(object value)
        {
            if (value == null || value is DBNull)
                return NullText ?? "";
            IFormattable f = value as IFormattable;
            if (f != null && !string.IsNullOrEmpty(Format))
                return f.ToString(Format, null);
            return value.ToString();
        }
    }

    public class ColumnsCollection : KeyedSubObjectsCollection<UltraGridColumn>
    {
        private readonly UltraGridBand band;

        internal ColumnsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public void AddRange(object[] columns)
        {
            foreach (object c in columns)
            {
                UltraGridColumn col = c as UltraGridColumn ?? new UltraGridColumn("" + c);
                col.BandInternal = band;
                Add(col);
            }
        }

        internal void SetList(List<UltraGridColumn> columns)
        {
            Clear();
            foreach (UltraGridColumn c in columns)
            {
                c.BandInternal = band;
                Add(c);
            }
        }

        // Columns in the order shown: by header position, then by order in the band.
        internal List<UltraGridColumn> Visible()
        {
            List<UltraGridColumn> l = new List<UltraGridColumn>();
            foreach (UltraGridColumn c in this)
                if (!c.Hidden)
                    l.Add(c);
            List<UltraGridColumn> byIndex = new List<UltraGridColumn>(l);
            l.Sort((a, b) =>
            {
                int pa = a.Header.VisiblePosition < 0 ? int.MaxValue : a.Header.VisiblePosition;
                int pb = b.Header.VisiblePosition < 0 ? int.MaxValue : b.Header.VisiblePosition;
                return pa != pb ? pa.CompareTo(pb) : byIndex.IndexOf(a).CompareTo(byIndex.IndexOf(b));
            });
            return l;
        }
    }

    public class SortedColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly UltraGridBand band;
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();
        private readonly Dictionary<UltraGridColumn, bool> descending = new Dictionary<UltraGridColumn, bool>();
        private readonly List<UltraGridColumn> groupBy = new List<UltraGridColumn>();

        internal SortedColumnsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public int Count { get { return columns.Count; } }
        public UltraGridColumn this[int index] { get { return columns[index]; } }

        public int Add(UltraGridColumn column, bool descending)
        {
            return Add(column, descending, false);
        }

        public int Add(UltraGridColumn column, bool descending, bool groupBy)
        {
            if (column == null)
                return -1;
            Remove(column);
            int at = groupBy ? this.groupBy.Count : columns.Count;
            columns.Insert(at, column);
            this.descending[column] = descending;
            if (groupBy)
                this.groupBy.Add(column);
            Changed();
            return at;
        }

        public void Remove(UltraGridColumn column)
        {
            if (columns.Remove(column))
            {
                descending.Remove(column);
                groupBy.Remove(column);
                Changed();
            }
        }

        public void Clear()
        {
            columns.Clear();
            descending.Clear();
            groupBy.Clear();
            Changed();
        }

        internal bool IsDescending(UltraGridColumn c) { return descending.ContainsKey(c) && descending[c]; }
        internal bool IsGroupBy(UltraGridColumn c) { return groupBy.Contains(c); }
        internal int GroupByCount { get { return groupBy.Count; } }

        internal SortIndicator IndicatorOf(UltraGridColumn c)
        {
            if (!columns.Contains(c))
                return SortIndicator.None;
            return IsDescending(c) ? SortIndicator.Descending : SortIndicator.Ascending;
        }

        private void Changed()
        {
            if (band.LayoutInternal != null)
                band.LayoutInternal.OnRowsChanged();
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() { return columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return columns.GetEnumerator(); }
    }
}
