// Stand-in for Infragistics: the column sets and cells of UltraTree (cells show as text after the node's label).
using System;
using System.Drawing;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTreeColumnSettings
    {
        private readonly UltraTreeColumnSetsCollection columnSets = new UltraTreeColumnSetsCollection();

        public AllowCellEdit AllowCellEdit { get; set; }
        public LayoutSizing AllowCellSizing { get; set; }
        public AutoFitColumns AutoFitColumns { get; set; }
        public UltraTreeColumnSetsCollection ColumnSets { get { return columnSets; } }
        internal UltraTreeColumnSet rootColumnSet;

        public UltraTreeColumnSet RootColumnSet
        {
            get { return rootColumnSet ?? (rootColumnSet = new UltraTreeColumnSet()); }
            set { rootColumnSet = value; }
        }
        public TipStyleCell TipStyleCell { get; set; }
    }

    public class UltraTreeColumnSetsCollection : KeyedSubObjectsCollection<UltraTreeColumnSet>
    {
    }

    public class UltraTreeColumnSet : IKeyedSubObject
    {
        private readonly UltraTreeNodeColumnsCollection columns = new UltraTreeNodeColumnsCollection();

        public DefaultableBoolean AllowSorting { get; set; }
        public UltraTreeNodeColumnsCollection Columns { get { return columns; } }
        public string Key { get; set; }
    }

    public class UltraTreeNodeColumnsCollection : KeyedSubObjectsCollection<UltraTreeNodeColumn>
    {
        public UltraTreeNodeColumn Add(string key)
        {
            UltraTreeNodeColumn column = new UltraTreeNodeColumn();
            column.Key = key;
            return Add(column);
        }
    }

    public class UltraTreeNodeColumn : IKeyedSubObject
    {
        private readonly UltraTreeNodeColumnLayoutInfo layoutInfo = new UltraTreeNodeColumnLayoutInfo();

        public AllowCellEdit AllowCellEdit { get; set; }
        public Type DataType { get; set; }
        public string Key { get; set; }
        public UltraTreeNodeColumnLayoutInfo LayoutInfo { get { return layoutInfo; } }
        public string Text { get; set; }
        public TipStyleCell TipStyleCell { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class UltraTreeNodeColumnLayoutInfo
    {
        public Size PreferredCellSize { get; set; }
        public Size PreferredLabelSize { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
    }

    public class UltraTreeNodeCell : IKeyedSubObject
    {
        private readonly UltraTreeNode node;
        private readonly Appearance appearance = new Appearance();
        private object value;

        internal UltraTreeNodeCell(UltraTreeNode node, string key)
        {
            this.node = node;
            Key = key;
        }

        public string Key { get; private set; }

        public Appearance Appearance { get { return appearance; } }

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                node.UpdateDisplay();
            }
        }

        public string Text { get { return value == null ? "" : value.ToString(); } }
    }

    public class UltraTreeNodeCellsCollection : KeyedSubObjectsCollection<UltraTreeNodeCell>
    {
        private readonly UltraTreeNode node;

        internal UltraTreeNodeCellsCollection(UltraTreeNode node)
        {
            this.node = node;
        }

        // A cell is made on first use of its column key.
        public new UltraTreeNodeCell this[string key]
        {
            get
            {
                int i = IndexOf(key);
                return i >= 0 ? this[i] : Add(new UltraTreeNodeCell(node, key));
            }
        }
    }
}
