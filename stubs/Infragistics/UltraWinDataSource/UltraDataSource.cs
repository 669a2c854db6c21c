// Stand-in for Infragistics: UltraDataSource, an in-memory table of bands (columns + child bands) and rows a grid binds to.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataSource : Component, ISupportInitialize
    {
        private readonly UltraDataBand band;
        private readonly UltraDataRowsCollection rows;

        // Raised when bands or columns change (Schema) or rows and values change (Data); a bound grid listens.
        internal event EventHandler SchemaChanged;
        internal event EventHandler DataChanged;

        public UltraDataSource()
        {
            band = new UltraDataBand(this, null, "Band 0");
            rows = new UltraDataRowsCollection(band, null);
        }

        public UltraDataSource(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        public UltraDataBand Band { get { return band; } }
        public UltraDataRowsCollection Rows { get { return rows; } }

        internal void OnSchemaChanged()
        {
            if (SchemaChanged != null)
                SchemaChanged(this, EventArgs.Empty);
        }

        internal void OnDataChanged()
        {
            if (DataChanged != null)
                DataChanged(this, EventArgs.Empty);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraDataBand
    {
        private readonly UltraDataSource owner;
        private string key;

        internal UltraDataBand(UltraDataSource owner, UltraDataBand parentBand, string key)
        {
            this.owner = owner;
            this.ParentBand = parentBand;
            this.key = key;
            Columns = new UltraDataColumnsCollection(this);
            ChildBands = new UltraDataBandsCollection(this);
        }

        public string Key { get { return key; } set { key = value; owner.OnSchemaChanged(); } }
        public UltraDataBand ParentBand { get; private set; }
        public UltraDataColumnsCollection Columns { get; private set; }
        public UltraDataBandsCollection ChildBands { get; private set; }
        internal UltraDataSource Owner { get { return owner; } }
    }

    public class UltraDataBandsCollection : IEnumerable<UltraDataBand>
    {
        private readonly UltraDataBand parent;
        private readonly List<UltraDataBand> list = new List<UltraDataBand>();

        internal UltraDataBandsCollection(UltraDataBand parent)
        {
            this.parent = parent;
        }

        public int Count { get { return list.Count; } }
        public UltraDataBand this[int index] { get { return list[index]; } }
        public UltraDataBand this[string key] { get { return list[IndexOf(key)]; } }

        public int IndexOf(string key)
        {
            return list.FindIndex(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public UltraDataBand Add(string key)
        {
            UltraDataBand b = new UltraDataBand(parent.Owner, parent, key);
            list.Add(b);
            parent.Owner.OnSchemaChanged();
            return b;
        }

        public void Clear()
        {
            list.Clear();
            parent.Owner.OnSchemaChanged();
        }

        public IEnumerator<UltraDataBand> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class UltraDataColumn
    {
        public UltraDataColumn(string key)
        {
            Key = key;
            DataType = typeof(string);
        }

        public string Key { get; set; }
        public Type DataType { get; set; }
    }

    public class UltraDataColumnsCollection : IEnumerable<UltraDataColumn>
    {
        private readonly UltraDataBand band;
        private readonly List<UltraDataColumn> list = new List<UltraDataColumn>();

        internal UltraDataColumnsCollection(UltraDataBand band)
        {
            this.band = band;
        }

        public int Count { get { return list.Count; } }
        public UltraDataColumn this[int index] { get { return list[index]; } }
        public UltraDataColumn this[string key] { get { return list[IndexOf(key)]; } }

        public UltraDataColumn Add(string key)
        {
            return Add(key, typeof(string));
        }

        public UltraDataColumn Add(string key, Type dataType)
        {
            UltraDataColumn c = new UltraDataColumn(key);
            c.DataType = dataType;
            list.Add(c);
            band.Owner.OnSchemaChanged();
            return c;
        }

        public void AddRange(object[] columns)
        {
            foreach (object c in columns)
                list.Add(c as UltraDataColumn ?? new UltraDataColumn("" + c));
            band.Owner.OnSchemaChanged();
        }

        public void Clear()
        {
            list.Clear();
            band.Owner.OnSchemaChanged();
        }

        public int IndexOf(string key)
        {
            return list.FindIndex(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerator<UltraDataColumn> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class UltraDataRow
    {
        private readonly Dictionary<UltraDataColumn, object> values = new Dictionary<UltraDataColumn, object>();
        private readonly Dictionary<UltraDataBand, UltraDataRowsCollection> childRows = new Dictionary<UltraDataBand, UltraDataRowsCollection>();
        private object tag;

        internal UltraDataRow(UltraDataRowsCollection parentCollection)
        {
            ParentCollection = parentCollection;
        }

        public UltraDataBand Band { get { return ParentCollection.Band; } }
        public UltraDataRowsCollection ParentCollection { get; private set; }
        public UltraDataRow ParentRow { get { return ParentCollection.ParentRow; } }
        public object Tag { get { return tag; } set { tag = value; Version++; } }

        // Counts changes, so a grid knows when to initialize its row again.
        internal int Version { get; private set; }

        // An unset or null cell reads as DBNull, as a data table's does.
        public object this[int index]
        {
            get { return GetCellValue(Band.Columns[index]); }
            set { SetCellValue(index, value); }
        }

        public object this[string key]
        {
            get { return GetCellValue(Band.Columns[key]); }
            set { SetCellValue(Band.Columns.IndexOf(key), value); }
        }

        internal object GetCellValue(UltraDataColumn column)
        {
            object v;
            return values.TryGetValue(column, out v) ? v : DBNull.Value;
        }

        public void SetCellValue(int index, object value)
        {
            UltraDataColumn column = Band.Columns[index];
            values[column] = Convert(value, column.DataType);
            Version++;
            Band.Owner.OnDataChanged();
        }

        private static object Convert(object value, Type type)
        {
            if (value == null)
                return DBNull.Value;
            if (value is DBNull || type == null || type.IsInstanceOfType(value))
                return value;
            if (type == typeof(string))
                return value.ToString();
            try
            {
                return System.Convert.ChangeType(value, type);
            }
            catch (Exception)
            {
                return value;
            }
        }

        public UltraDataRowsCollection GetChildRows(string childBandKey)
        {
            return GetChildRows(Band.ChildBands[childBandKey]);
        }

        internal UltraDataRowsCollection GetChildRows(UltraDataBand childBand)
        {
            UltraDataRowsCollection rows;
            if (!childRows.TryGetValue(childBand, out rows))
            {
                rows = new UltraDataRowsCollection(childBand, this);
                childRows[childBand] = rows;
            }
            return rows;
        }
    }

    public class UltraDataRowsCollection : IEnumerable<UltraDataRow>
    {
        private readonly List<UltraDataRow> list = new List<UltraDataRow>();

        internal UltraDataRowsCollection(UltraDataBand band, UltraDataRow parentRow)
        {
            Band = band;
            ParentRow = parentRow;
        }

        internal UltraDataBand Band { get; private set; }
        internal UltraDataRow ParentRow { get; private set; }

        public int Count { get { return list.Count; } }
        public UltraDataRow this[int index] { get { return list[index]; } }

        public UltraDataRow Add()
        {
            UltraDataRow row = new UltraDataRow(this);
            list.Add(row);
            Band.Owner.OnDataChanged();
            return row;
        }

        public void SetCount(int count)
        {
            while (list.Count > count)
                list.RemoveAt(list.Count - 1);
            while (list.Count < count)
                list.Add(new UltraDataRow(this));
            Band.Owner.OnDataChanged();
        }

        internal void Remove(UltraDataRow row)
        {
            list.Remove(row);
            Band.Owner.OnDataChanged();
        }

        public IEnumerator<UltraDataRow> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}
