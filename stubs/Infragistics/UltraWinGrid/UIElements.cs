// Stand-in for Infragistics: the grid's UI elements (a cell, a summary value) that mouse hit tests and draw filters see.
using System.Drawing;
using Infragistics.Win.UltraWinGrid.Design;

namespace Infragistics.Win.UltraWinGrid
{
    public class CellUIElement : UIElement
    {
        public CellUIElement(UIElement parent, Rectangle rect, UltraGridCell cell) : base(parent, rect, cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; private set; }
    }

    // What is selected in a grid.
    public class Selected
    {
        internal Selected(System.Collections.Generic.List<UltraGridRow> rows)
        {
            Rows = rows.AsReadOnly();
        }

        public System.Collections.Generic.IList<UltraGridRow> Rows { get; private set; }
    }

    public class SummaryValueUIElement : UIElement
    {
        public SummaryValueUIElement(UIElement parent, Rectangle rect, SummaryValue summaryValue) : base(parent, rect, summaryValue)
        {
            SummaryValue = summaryValue;
        }

        public SummaryValue SummaryValue { get; private set; }
    }
}

namespace Infragistics.Win.UltraWinGrid.Design
{
    public interface IGridDesignInfo
    {
        EmbeddableEditorOwnerBase GetEditorOwner(UltraGridRow row, UltraGridColumn column);
    }
}
