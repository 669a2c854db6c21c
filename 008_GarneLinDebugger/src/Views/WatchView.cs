using System;
using System.Windows.Forms;
using log4net;
using GarneLin.Test;

namespace GarneLin.Debugger.Views {
  /// <summary>
  /// Watch expressions of the current test, evaluated in the paused frame whenever the script stops.
  /// </summary>
  public class WatchView: UserControl, DebugView {
    public delegate void UIRefresher();
    private static ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    private DataGridView grid;
    private Debugger debugger;

    public WatchView() {
      grid = new DataGridView();
      grid.Dock = DockStyle.Fill;
      grid.AllowUserToResizeRows = false;
      grid.RowHeadersVisible = false;
      grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      grid.Columns.Add("Expression", "Expression");
      grid.Columns.Add("Value", "Value");
      grid.Columns["Value"].ReadOnly = true;
      grid.CellEndEdit += new DataGridViewCellEventHandler(grid_CellEndEdit);
      grid.UserDeletedRow += new DataGridViewRowEventHandler(grid_UserDeletedRow);
      Controls.Add(grid);
      Name = "WatchView";
    }

    /// <summary>
    /// Fill the view with the watches kept in the current test's user settings.
    /// </summary>
    public void LoadWatches() {
      grid.Rows.Clear();
      if (DocumentManager.CurrentTest == null)
        return;
      foreach (string expr in DocumentManager.CurrentTest.UserSettings.Debugger.GetStringList("Watches")) {
        grid.Rows.Add(expr, "");
      }
    }

    private void SaveWatches() {
      if (DocumentManager.CurrentTest == null)
        return;
      StringList watches = DocumentManager.CurrentTest.UserSettings.Debugger.GetStringList("Watches");
      watches.Clear();
      foreach (DataGridViewRow row in grid.Rows) {
        string expr = "" + row.Cells["Expression"].Value;
        if (!row.IsNewRow && expr.Trim().Length > 0)
          watches.Add(expr);
      }
    }

    private void ShowValue(DataGridViewRow row) {
      string expr = "" + row.Cells["Expression"].Value;
      if (row.IsNewRow || expr.Trim().Length == 0)
        return;
      row.Cells["Value"].Value = debugger != null && debugger.Started && !debugger.Busy ? debugger.EvalExpression(expr) : "";
    }

    private void ShowValues() {
      try {
        foreach (DataGridViewRow row in grid.Rows) {
          ShowValue(row);
        }
      } catch (Exception e) {
        log.Debug("Problem in ShowValues:", e);
      }
    }

    #region DebugView interface

    void DebugView.Refresh() {
      UIRefresher a = delegate {
        ShowValues();
      };
      this.BeginInvoke(a);
    }

    void DebugView.AppendText(string text) {
      //NOP
    }

    void DebugView.Init(Debugger dbg) {
      debugger = dbg;
    }
    #endregion //DebugView interface

    private void grid_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
      // Mono ends the edit of the grid's last row while it is still the new row, whose cells read empty.
      UIRefresher a = delegate {
        SaveWatches();
        ShowValue(grid.Rows[e.RowIndex]);
      };
      this.BeginInvoke(a);
    }

    private void grid_UserDeletedRow(object sender, DataGridViewRowEventArgs e) {
      SaveWatches();
    }
  }
}
