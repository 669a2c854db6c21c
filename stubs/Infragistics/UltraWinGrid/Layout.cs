// Stand-in for Infragistics: the grid's display layout (bands bound to the data source, overrides, row filters, scroll regions, layout files).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid.Design;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridOverride
    {
        private Appearance activeCellAppearance = new Appearance();
        private Appearance activeRowAppearance = new Appearance();
        private readonly UltraGridLayout layout;
        private MergedCellStyle mergedCellStyle;

        public UltraGridOverride()
        {
        }

        internal UltraGridOverride(UltraGridLayout layout)
        {
            this.layout = layout;
        }

        public Appearance ActiveCellAppearance { get { return activeCellAppearance; } set { activeCellAppearance = value; } }
        public Appearance ActiveRowAppearance { get { return activeRowAppearance; } set { activeRowAppearance = value; } }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
        public Appearance SelectedRowAppearance { get; private set; } = new Appearance();
        public Appearance SummaryFooterAppearance { get; private set; } = new Appearance();
        public Appearance SummaryFooterCaptionAppearance { get; private set; } = new Appearance();
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public RowFilterMode RowFilterMode { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; }
        public ShowExpansionIndicator ExpansionIndicator { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public MergedCellStyle MergedCellStyle { get { return mergedCellStyle; } set { mergedCellStyle = value; if (layout != null) layout.OnDisplayChanged(); } }
        public DefaultableBoolean RowSelectors { get; set; }
    }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public Appearance PromptAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class RowScrollRegion
    {
        private readonly UltraGrid grid;

        internal RowScrollRegion(UltraGrid grid)
        {
            this.grid = grid;
        }

        public void Scroll(RowScrollAction action)
        {
            grid.ScrollView(action);
        }

        public void ScrollRowIntoView(UltraGridRow row)
        {
            grid.ScrollRowIntoView(row);
        }
    }

    public class RowScrollRegionsCollection
    {
        private readonly RowScrollRegion region;

        internal RowScrollRegionsCollection(RowScrollRegion region)
        {
            this.region = region;
        }

        public int Count { get { return 1; } }
        public RowScrollRegion this[int index] { get { return region; } }
    }

    public class UltraGridLayout
    {
        private readonly UltraGrid grid;
        private readonly Dictionary<UltraGridColumn, string> filters = new Dictionary<UltraGridColumn, string>();
        private object dataSource;

        internal UltraGridLayout(UltraGrid grid)
        {
            this.grid = grid;
            Bands = new BandsCollection();
            BandsSerializer = new BandsSerializer(this);
            Override = new UltraGridOverride(this);
            GroupByBox = new GroupByBox();
            RowScrollRegions = new RowScrollRegionsCollection(grid.ActiveRowScrollRegion);
        }

        internal UltraGrid GridInternal { get { return grid; } }
        internal int RowsVersion { get; private set; }

        public BandsCollection Bands { get; private set; }
        public BandsSerializer BandsSerializer { get; private set; }
        public UltraGridOverride Override { get; private set; }
        public GroupByBox GroupByBox { get; private set; }
        public RowScrollRegionsCollection RowScrollRegions { get; private set; }
        public IGridDesignInfo Grid { get { return grid; } }
        public UIElement UIElement { get { return grid.BuildElements(); } }
        public Appearance Appearance { get; set; }
        public AutoFitStyle AutoFitStyle { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public DefaultableBoolean ColumnChooserEnabled { get; set; }
        public int InterBandSpacing { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }

        internal void Bind(object value)
        {
            UltraDataSource old = dataSource as UltraDataSource;
            if (old != null)
            {
                old.SchemaChanged -= DataSource_SchemaChanged;
                old.DataChanged -= DataSource_DataChanged;
            }
            dataSource = value;
            UltraDataSource uds = value as UltraDataSource;
            if (uds != null)
            {
                uds.SchemaChanged += DataSource_SchemaChanged;
                uds.DataChanged += DataSource_DataChanged;
            }
            filters.Clear();
            SyncSchema();
        }

        private void DataSource_SchemaChanged(object sender, EventArgs e)
        {
            SyncSchema();
        }

        private void DataSource_DataChanged(object sender, EventArgs e)
        {
            OnRowsChanged();
        }

        // Rebuilds the band list from the data source, keeping the grid bands (and their settings) already made for each source band.
        internal void SyncSchema()
        {
            List<UltraGridBand> old = new List<UltraGridBand>(Bands);
            List<UltraGridBand> now = new List<UltraGridBand>();
            UltraDataSource uds = dataSource as UltraDataSource;
            if (uds != null)
                AddDataBand(uds.Band, null, old, now);
            else if (dataSource is IEnumerable)
            {
                Type t = ItemType(dataSource.GetType(), (IEnumerable)dataSource);
                if (t != null)
                    AddTypeBand(t, null, null, old, now);
            }
            Bands.SetList(now);
            OnRowsChanged();
        }

        private UltraGridBand Match(List<UltraGridBand> old, object source, string key, string listProperty)
        {
            UltraGridBand b = BandsSerializer.Declared.Find(x => (x.Source == null || ReferenceEquals(x.Source, source)) && string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
            if (b == null)
                b = old.Find(x => ReferenceEquals(x.Source, source) && x.ListProperty == listProperty);
            if (b == null)
                b = new UltraGridBand(key, -1);
            b.Source = source;
            b.ListProperty = listProperty;
            b.LayoutInternal = this;
            return b;
        }

        private void AddDataBand(UltraDataBand db, UltraGridBand parent, List<UltraGridBand> old, List<UltraGridBand> now)
        {
            UltraGridBand b = Match(old, db, db.Key, null);
            b.ParentBand = parent;
            b.SyncColumns();
            now.Add(b);
            foreach (UltraDataBand child in db.ChildBands)
                AddDataBand(child, b, old, now);
        }

        private void AddTypeBand(Type t, string listProperty, UltraGridBand parent, List<UltraGridBand> old, List<UltraGridBand> now)
        {
            UltraGridBand b = Match(old, t, listProperty ?? t.Name, listProperty);
            b.ParentBand = parent;
            b.SyncColumns();
            now.Add(b);
            foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(t))
            {
                Type it = IsChildList(pd.PropertyType) ? ItemType(pd.PropertyType, null) : null;
                if (it != null && parent == null)
                    AddTypeBand(it, pd.Name, b, old, now);
            }
        }

        // A property holding a list (other than a string) makes a child band, as in the library.
        internal static bool IsChildList(Type t)
        {
            return t != typeof(string) && typeof(IList).IsAssignableFrom(t);
        }

        private static Type ItemType(Type listType, IEnumerable items)
        {
            for (Type t = listType; t != null; t = t.BaseType)
                if (t.IsGenericType && t.GetGenericArguments().Length == 1)
                    return t.GetGenericArguments()[0];
            if (items != null)
                foreach (object o in items)
                    return o.GetType();
            return null;
        }

        internal IEnumerable RootList()
        {
            UltraDataSource uds = dataSource as UltraDataSource;
            if (uds != null)
                return uds.Rows;
            return dataSource as IEnumerable;
        }

        internal void OnRowsChanged()
        {
            RowsVersion++;
            grid.OnLayoutChanged();
        }

        internal void OnDisplayChanged()
        {
            grid.OnLayoutChanged();
        }

        internal IEnumerable<KeyValuePair<UltraGridColumn, string>> FiltersOf(UltraGridBand band)
        {
            foreach (KeyValuePair<UltraGridColumn, string> f in filters)
                if (f.Key.BandInternal == band && f.Value.Length > 0)
                    yield return f;
        }

        internal string GetFilter(UltraGridColumn column)
        {
            string f;
            return filters.TryGetValue(column, out f) ? f : "";
        }

        internal void SetFilter(UltraGridColumn column, string text)
        {
            filters[column] = text;
            OnDisplayChanged();
        }

        public void RefreshSummaries()
        {
            grid.OnLayoutChanged();
        }

        // Back to the settings a new grid has; the bands stay bound to the data source.
        public void Reset()
        {
            Override = new UltraGridOverride(this);
            filters.Clear();
            foreach (UltraGridBand b in Bands)
            {
                b.ResetOverride();
                b.SortedColumns.Clear();
                b.Summaries.Clear();
                b.ColHeadersVisible = true;
                foreach (UltraGridColumn c in b.Columns)
                {
                    c.Hidden = false;
                    c.Width = UltraGridColumn.DefaultWidth;
                    c.Header.Caption = null;
                    c.Header.VisiblePosition = -1;
                    c.Format = null;
                }
            }
            OnRowsChanged();
        }

        // Writes, per band, what a user can change: column order, width, visibility, caption, format, sorting; and the merge style.
        public void SaveAsXml(string filename, PropertyCategories categories)
        {
            XmlWriterSettings ws = new XmlWriterSettings();
            ws.Indent = true;
            using (XmlWriter w = XmlWriter.Create(filename, ws))
            {
                w.WriteStartElement("GridLayout");
                w.WriteAttributeString("MergedCellStyle", Override.MergedCellStyle.ToString());
                foreach (UltraGridBand b in Bands)
                {
                    w.WriteStartElement("Band");
                    w.WriteAttributeString("Key", b.Key);
                    List<UltraGridColumn> visible = b.Columns.Visible();
                    foreach (UltraGridColumn c in b.Columns)
                    {
                        w.WriteStartElement("Column");
                        w.WriteAttributeString("Key", c.Key);
                        w.WriteAttributeString("Hidden", c.Hidden.ToString());
                        w.WriteAttributeString("Width", c.Width.ToString());
                        w.WriteAttributeString("VisiblePosition", (c.Hidden ? c.Header.VisiblePosition : visible.IndexOf(c)).ToString());
                        if (c.Header.CaptionSet)
                            w.WriteAttributeString("Caption", c.Header.Caption);
                        if (c.Format != null)
                            w.WriteAttributeString("Format", c.Format);
                        w.WriteEndElement();
                    }
                    foreach (UltraGridColumn c in b.SortedColumns)
                    {
                        w.WriteStartElement("Sort");
                        w.WriteAttributeString("Key", c.Key);
                        w.WriteAttributeString("Descending", b.SortedColumns.IsDescending(c).ToString());
                        w.WriteAttributeString("GroupBy", c.IsGroupByColumn.ToString());
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        // Applies a saved layout to the bands and columns of the same keys.
        public void LoadFromXml(string filename)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(filename);
            XmlElement root = doc.DocumentElement;
            Override.MergedCellStyle = (MergedCellStyle)Enum.Parse(typeof(MergedCellStyle), root.GetAttribute("MergedCellStyle"));
            foreach (XmlElement be in root.SelectNodes("Band"))
            {
                int bi = Bands.IndexOf(be.GetAttribute("Key"));
                if (bi < 0)
                    continue;
                UltraGridBand b = Bands[bi];
                foreach (XmlElement ce in be.SelectNodes("Column"))
                {
                    int ci = b.Columns.IndexOf(ce.GetAttribute("Key"));
                    if (ci < 0)
                        continue;
                    UltraGridColumn c = b.Columns[ci];
                    c.Hidden = bool.Parse(ce.GetAttribute("Hidden"));
                    c.Width = int.Parse(ce.GetAttribute("Width"));
                    c.Header.VisiblePosition = int.Parse(ce.GetAttribute("VisiblePosition"));
                    c.Header.Caption = ce.HasAttribute("Caption") ? ce.GetAttribute("Caption") : null;
                    c.Format = ce.HasAttribute("Format") ? ce.GetAttribute("Format") : null;
                }
                b.SortedColumns.Clear();
                foreach (XmlElement se in be.SelectNodes("Sort"))
                {
                    int ci = b.Columns.IndexOf(se.GetAttribute("Key"));
                    if (ci >= 0)
                        b.SortedColumns.Add(b.Columns[ci], bool.Parse(se.GetAttribute("Descending")), bool.Parse(se.GetAttribute("GroupBy")));
                }
            }
            OnRowsChanged();
        }
    }
}
