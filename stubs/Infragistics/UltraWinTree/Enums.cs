// Stand-in for Infragistics: the enums of Infragistics.Win.UltraWinTree.
namespace Infragistics.Win.UltraWinTree
{
    public enum AllowCellEdit { Default, Disabled, ReadOnly, Full }

    public enum AutoFitColumns { Default, None, ResizeAllColumns }

    public enum CellClickAction { Default, SelectNodeOnly, ActivateCell, EditCell, EditCellSelectText }

    public enum LayoutSizing { Default, None, Free }

    public enum NodeStyle { Default, Standard, CheckBox }

    public enum ShowEditorButtons { Default, Never, ActiveAndMouseOver, Always }

    public enum SortType { Default, None, Ascending, Descending }

    public enum TipStyleCell { Default, Show, Hide }

    public enum ViewStyle { Default, Standard, Grid, OutlookExpress, FreeForm }
}
