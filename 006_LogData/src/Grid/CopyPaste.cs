using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace AltaTra.Grid
{
    /// <summary>
    /// Clipboard helpers for grids.
    /// </summary>
    public class CopyPaste
    {
        /// <summary>
        /// Copies the selected rows (or the active row) as tab-separated text, one line per row,
        /// visible columns only.
        /// </summary>
        public static void HandleGridCopy(UltraGrid grid)
        {
            List<UltraGridRow> rows = new List<UltraGridRow>(grid.Selected.Rows);
            if (rows.Count == 0 && grid.ActiveCell != null && grid.ActiveCell.Row != null)
            {
                rows.Add(grid.ActiveCell.Row);
            }
            StringBuilder text = new StringBuilder();
            foreach (UltraGridRow row in rows)
            {
                List<string> cells = new List<string>();
                foreach (UltraGridCell cell in row.Cells)
                {
                    if (!cell.Column.Hidden && !(cell.Value is System.Drawing.Image))
                    {
                        cells.Add(cell.Text);
                    }
                }
                text.AppendLine(string.Join("\t", cells.ToArray()));
            }
            if (text.Length > 0)
            {
                Clipboard.SetText(text.ToString());
            }
        }
    }
}
