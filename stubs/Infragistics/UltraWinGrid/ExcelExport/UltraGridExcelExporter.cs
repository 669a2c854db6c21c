// Stand-in for Infragistics: UltraGridExcelExporter, writes the grid's rows (child bands indented one column per level) to a spreadsheet file.
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Infragistics.Excel;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class UltraGridExcelExporter : Component
    {
        public event CellExportedEventHandler CellExported;
        public event RowExportedEventHandler RowExported;

        public UltraGridExcelExporter()
        {
        }

        public UltraGridExcelExporter(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public void Export(UltraGrid grid, string fileName)
        {
            Worksheet ws = new Worksheet(fileName);
            int rowIndex = 0;
            if (grid.DisplayLayout.Bands.Count > 0)
            {
                WriteHeader(ws, grid.DisplayLayout.Bands[0], ref rowIndex, 0);
                WriteRows(ws, grid.Rows, ref rowIndex, 0);
            }
            ws.Save(fileName);
        }

        private static void WriteHeader(Worksheet ws, UltraGridBand band, ref int rowIndex, int level)
        {
            if (!band.ColHeadersVisible)
                return;
            List<UltraGridColumn> cols = band.Columns.Visible();
            for (int i = 0; i < cols.Count; i++)
                ws.Rows[rowIndex].Cells[level + i].Value = cols[i].Header.Caption;
            rowIndex++;
        }

        // Rows that pass the filter, each followed by its child bands' rows.
        private void WriteRows(Worksheet ws, RowsCollection rows, ref int rowIndex, int level)
        {
            foreach (UltraGridRow r in rows.VisibleRows())
            {
                List<UltraGridColumn> cols = r.Band.Columns.Visible();
                for (int i = 0; i < cols.Count; i++)
                {
                    object v = r.GetCellValue(cols[i]);
                    ws.Rows[rowIndex].Cells[level + i].Value = v is DateTime || v is Enum ? cols[i].FormatValue(v) : v;
                    if (CellExported != null)
                        CellExported(this, new CellExportedEventArgs(ws, rowIndex, level + i, cols[i], r));
                }
                rowIndex++;
                if (RowExported != null)
                    RowExported(this, new RowExportedEventArgs(ws, rowIndex, level, r));
                foreach (RowsCollection child in r.ChildRowsCollections())
                {
                    if (child.Count == 0)
                        continue;
                    WriteHeader(ws, child.Band, ref rowIndex, level + 1);
                    WriteRows(ws, child, ref rowIndex, level + 1);
                }
            }
        }
    }

    public class CellExportedEventArgs : EventArgs
    {
        internal CellExportedEventArgs(Worksheet worksheet, int rowIndex, int columnIndex, UltraGridColumn column, UltraGridRow row)
        {
            CurrentWorksheet = worksheet;
            CurrentRowIndex = rowIndex;
            CurrentColumnIndex = columnIndex;
            GridColumn = column;
            GridRow = row;
        }

        public Worksheet CurrentWorksheet { get; private set; }
        public int CurrentRowIndex { get; private set; }
        public int CurrentColumnIndex { get; private set; }
        public UltraGridColumn GridColumn { get; private set; }
        public UltraGridRow GridRow { get; private set; }
    }

    // Raised after a row is written; CurrentRowIndex is then the next row to write.
    public class RowExportedEventArgs : EventArgs
    {
        internal RowExportedEventArgs(Worksheet worksheet, int rowIndex, int columnIndex, UltraGridRow row)
        {
            CurrentWorksheet = worksheet;
            CurrentRowIndex = rowIndex;
            CurrentColumnIndex = columnIndex;
            GridRow = row;
        }

        public Worksheet CurrentWorksheet { get; private set; }
        public int CurrentRowIndex { get; private set; }
        public int CurrentColumnIndex { get; private set; }
        public UltraGridRow GridRow { get; private set; }
    }

    public delegate void CellExportedEventHandler(object sender, CellExportedEventArgs e);

    public delegate void RowExportedEventHandler(object sender, RowExportedEventArgs e);
}
