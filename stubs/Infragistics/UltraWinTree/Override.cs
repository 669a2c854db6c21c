// Stand-in for Infragistics: Override, the node settings a tree, a node level, a node collection or a node sets for its nodes.
using System;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinTree
{
    public class Override
    {
        private readonly Appearance nodeAppearance = new Appearance();
        private SortType sort;
        private NodeStyle nodeStyle;
        private EditorWithText editor;
        private ShowEditorButtons showEditorButtons;

        // Raised when a setting that changes how nodes show or sort is set.
        internal event EventHandler Changed;

        public CellClickAction CellClickAction { get; set; }
        public int ColumnSetIndex { get; set; } = -1;
        public EditorWithText Editor { get { return editor; } set { editor = value; OnChanged(); } }
        public DefaultableBoolean LabelEdit { get; set; }
        public Appearance NodeAppearance { get { return nodeAppearance; } }
        public NodeStyle NodeStyle { get { return nodeStyle; } set { nodeStyle = value; OnChanged(); } }
        public DefaultableBoolean ReserveCheckBoxSpace { get; set; }
        public DefaultableBoolean ShowColumns { get; set; }
        public ShowEditorButtons ShowEditorButtons { get { return showEditorButtons; } set { showEditorButtons = value; OnChanged(); } }

        public SortType Sort
        {
            get { return sort; }
            set
            {
                sort = value;
                OnChanged();
            }
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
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
