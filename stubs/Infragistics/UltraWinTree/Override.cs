// Stand-in for Infragistics: Override, the node settings a tree, a node level, a node collection or a node sets for its nodes.
using System;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinTree
{
    public class Override
    {
        private readonly Appearance nodeAppearance = new Appearance();
        private SortType sort;

        internal event EventHandler SortChanged;

        public CellClickAction CellClickAction { get; set; }
        public int ColumnSetIndex { get; set; } = -1;
        public EditorWithText Editor { get; set; }
        public DefaultableBoolean LabelEdit { get; set; }
        public Appearance NodeAppearance { get { return nodeAppearance; } }
        public NodeStyle NodeStyle { get; set; }
        public DefaultableBoolean ReserveCheckBoxSpace { get; set; }
        public DefaultableBoolean ShowColumns { get; set; }
        public ShowEditorButtons ShowEditorButtons { get; set; }

        public SortType Sort
        {
            get { return sort; }
            set
            {
                sort = value;
                if (SortChanged != null)
                    SortChanged(this, EventArgs.Empty);
            }
        }
    }

    public class NodeLevelOverridesCollection
    {
        private readonly List<Override> levels = new List<Override>();

        public int Count { get { return levels.Count; } }

        public Override this[int level]
        {
            get
            {
                while (levels.Count <= level)
                    levels.Add(new Override());
                return levels[level];
            }
        }

        internal Override Find(int level)
        {
            return level < levels.Count ? levels[level] : null;
        }
    }
}
