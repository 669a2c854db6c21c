// Stand-in for Infragistics: the enums and event types of the grid (UltraWinGrid).
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }

    public enum AllowColSizing { Default, None, Synchronized, Free }

    public enum AllowRowSummaries { Default, False, True }

    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }

    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }

    public enum ColumnStyle { Default, Edit, CheckBox, DropDownList, URL, Image }

    public enum ExcludeFromColumnChooser { Default, True, False }

    public enum FilterUIType { Default, HeaderIcons, FilterRow }

    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }

    public enum MergedCellStyle { Default, Never, Always, OnlyWhenSorted }

    public enum PropertyCategories { All }

    public enum RowFilterMode { Default, AllRowsInBand, SiblingRowsOnly }

    public enum RowScrollAction { LineUp, LineDown, SmallIncrement, SmallDecrement, FirstRow, LastRow }

    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }

    public enum ScrollStyle { Default, Deferred, Immediate }

    public enum ShowExpansionIndicator { Default, Always, Never, CheckOnDisplay, CheckOnExpand }

    public enum SortIndicator { Default, None, Ascending, Descending, Disabled }

    public enum SummaryPosition { Default, Left, Center, Right, UseSummaryPositionColumn }

    public enum SummaryType { Average, Count, Custom, Formula, Maximum, Minimum, Sum }

    public enum ViewStyle { SingleBand, MultiBand }

    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }

    public class BandEventArgs : EventArgs
    {
        public BandEventArgs(UltraGridBand band) { Band = band; }
        public UltraGridBand Band { get; private set; }
    }

    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row, bool reInitialize) { Row = row; ReInitialize = reInitialize; }
        public UltraGridRow Row { get; private set; }
        public bool ReInitialize { get; private set; }
    }

    public delegate void BandEventHandler(object sender, BandEventArgs e);

    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

    public interface ICustomSummaryCalculator
    {
        void BeginCustomSummary(SummarySettings summarySettings, RowsCollection rows);
        void AggregateCustomSummary(SummarySettings summarySettings, UltraGridRow row);
        object EndCustomSummary(SummarySettings summarySettings, RowsCollection rows);
    }
}
