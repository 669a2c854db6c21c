// Stand-in for Infragistics: UltraGridColumnChooser, a checked list of the top band's columns that shows or hides them.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridColumnChooser : UserControl
    {
        private readonly CheckedListBox list = new CheckedListBox();
        private UltraGrid sourceGrid;

        public UltraGridColumnChooser()
        {
            list.Dock = DockStyle.Fill;
            list.CheckOnClick = true;
            list.ItemCheck += List_ItemCheck;
            Controls.Add(list);
            Size = new System.Drawing.Size(180, 220);
        }

        public UltraGrid SourceGrid
        {
            get { return sourceGrid; }
            set
            {
                sourceGrid = value;
                list.Items.Clear();
                if (value == null || value.DisplayLayout.Bands.Count == 0)
                    return;
                foreach (UltraGridColumn c in value.DisplayLayout.Bands[0].Columns)
                    if (c.ExcludeFromColumnChooser != ExcludeFromColumnChooser.True)
                        list.Items.Add(new Item(c), !c.Hidden);
            }
        }

        // Keeps its own size when hosted in a drop-down.
        public override System.Drawing.Size GetPreferredSize(System.Drawing.Size proposedSize)
        {
            return Size;
        }

        private void List_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            ((Item)list.Items[e.Index]).Column.Hidden = e.NewValue != CheckState.Checked;
            sourceGrid.DisplayLayout.OnDisplayChanged();
        }

        private class Item
        {
            internal Item(UltraGridColumn column) { Column = column; }
            internal UltraGridColumn Column { get; private set; }
            public override string ToString() { return Column.Header.Caption; }
        }
    }
}
