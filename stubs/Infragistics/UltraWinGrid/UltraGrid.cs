// Stand-in for Infragistics: UltraGrid, a DataGridView showing the bound bands as expandable nested rows, with filter row, group-by, summary footer and editing events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid.Design;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : Control, ISupportInitialize, IGridDesignInfo
    {
        private static readonly object FilterRowMark = new object();
        private readonly DataGridView view;
        private readonly Panel footer;
        private readonly RowScrollRegion rowScrollRegion;
        private readonly List<object> shown = new List<object>();
        private readonly Dictionary<UltraGridColumn, UltraGridCell> filterCells = new Dictionary<UltraGridColumn, UltraGridCell>();
        private object dataSource;
        private RowsCollection rows;
        private int updating;
        private bool refreshPending;
        private bool refreshing;

        public event EventHandler AfterExitEditMode;
        public event BandEventHandler AfterSortChange;
        public event CancelEventHandler BeforeEnterEditMode;
        public event InitializeRowEventHandler InitializeRow;

        public UltraGrid()
        {
            rowScrollRegion = new RowScrollRegion(this);
            DisplayLayout = new UltraGridLayout(this);
            view = new DataGridView();
            view.Dock = DockStyle.Fill;
            view.AllowUserToAddRows = false;
            view.AllowUserToDeleteRows = false;
            view.AllowUserToResizeRows = false;
            view.AutoGenerateColumns = false;
            view.RowHeadersWidth = 60;
            view.BackgroundColor = SystemColors.Window;
            view.KeyDown += delegate(object s, KeyEventArgs e) { OnKeyDown(e); };
            view.MouseDown += delegate(object s, MouseEventArgs e) { OnMouseDown(e); };
            view.CellBeginEdit += View_CellBeginEdit;
            view.CellEndEdit += View_CellEndEdit;
            view.DataError += delegate(object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            view.CurrentCellChanged += delegate { ActiveCell = view.CurrentCell == null ? null : CellAt(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex); };
            view.ColumnHeaderMouseClick += View_ColumnHeaderMouseClick;
            view.RowHeaderMouseClick += View_RowHeaderMouseClick;
            view.CellDoubleClick += delegate(object s, DataGridViewCellEventArgs e) { ToggleExpanded(e.RowIndex); };
            footer = new Panel();
            footer.Dock = DockStyle.Bottom;
            footer.Visible = false;
            footer.Paint += Footer_Paint;
            Controls.Add(view);
            Controls.Add(footer);
        }

        public UltraGridLayout DisplayLayout { get; private set; }
        public RowScrollRegion ActiveRowScrollRegion { get { return rowScrollRegion; } }
        public UltraGridCell ActiveCell { get; private set; }
        public IUIElementDrawFilter DrawFilter { get; set; }
        public Selected Selected { get { return new Selected(SelectedRows()); } }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                DisplayLayout.Bind(value);
            }
        }

        // The top band's rows.
        public RowsCollection Rows
        {
            get
            {
                UltraGridBand b0 = DisplayLayout.Bands.Count > 0 ? DisplayLayout.Bands[0] : null;
                if (rows == null || rows.Band != b0)
                    rows = new RowsCollection(DisplayLayout, b0, null);
                return rows;
            }
        }

        internal DataGridView View { get { return view; } }

        // The rows of the selected cells, in display order.
        private List<UltraGridRow> SelectedRows()
        {
            List<UltraGridRow> l = new List<UltraGridRow>();
            for (int i = 0; i < view.Rows.Count; i++)
            {
                UltraGridRow r = shown[i] as UltraGridRow;
                if (r == null)
                    continue;
                foreach (DataGridViewCell c in view.Rows[i].Cells)
                    if (c.Selected)
                    {
                        l.Add(r);
                        break;
                    }
            }
            return l;
        }

        public void BeginUpdate()
        {
            updating++;
        }

        public void EndUpdate()
        {
            if (updating > 0)
                updating--;
            if (updating == 0)
                RefreshDisplay();
        }

        public void SuspendRowSynchronization() { }
        public void ResumeRowSynchronization() { }
        public void BeginInit() { }
        public void EndInit() { }

        public override void Refresh()
        {
            RefreshDisplay();
            base.Refresh();
        }

        internal void OnInitializeRow(InitializeRowEventArgs e)
        {
            if (InitializeRow != null)
                InitializeRow(this, e);
        }

        // Something shown changed: redraw once the current work is done.
        internal void OnLayoutChanged()
        {
            if (updating > 0 || refreshPending)
                return;
            refreshPending = true;
            if (IsHandleCreated)
                BeginInvoke(new MethodInvoker(RefreshDisplay));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (refreshPending)
                BeginInvoke(new MethodInvoker(RefreshDisplay));
        }

        EmbeddableEditorOwnerBase IGridDesignInfo.GetEditorOwner(UltraGridRow row, UltraGridColumn column)
        {
            return new GridEditorOwner(row, column);
        }

        // Fills the DataGridView: filter row, then each row followed by its expanded child bands (header row and rows, indented).
        private void RefreshDisplay()
        {
            refreshPending = false;
            if (updating > 0 || refreshing)
                return;
            refreshing = true;
            object current = view.CurrentCell == null || view.CurrentCell.RowIndex >= shown.Count ? null : shown[view.CurrentCell.RowIndex];
            try
            {
                view.Rows.Clear();
                view.Columns.Clear();
                shown.Clear();
                if (DisplayLayout.Bands.Count == 0)
                {
                    footer.Visible = false;
                    return;
                }
                UltraGridBand b0 = DisplayLayout.Bands[0];
                view.ColumnHeadersVisible = b0.ColHeadersVisible;
                view.EditMode = DisplayLayout.Override.CellClickAction == CellClickAction.EditAndSelectText ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditOnKeystrokeOrF2;
                foreach (UltraGridColumn c in b0.Columns.Visible())
                {
                    DataGridViewColumn dc = IsImage(c.DataType) ? (DataGridViewColumn)new DataGridViewImageColumn() : new DataGridViewTextBoxColumn();
                    dc.HeaderText = c.Header.Caption;
                    dc.Width = Math.Max(c.Width, 5);
                    dc.FillWeight = Math.Max(c.Width, 1);
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.HeaderCell.SortGlyphDirection = c.SortIndicator == SortIndicator.Ascending ? SortOrder.Ascending : c.SortIndicator == SortIndicator.Descending ? SortOrder.Descending : SortOrder.None;
                    dc.DefaultCellStyle.NullValue = null;
                    dc.Tag = c;
                    if (c.HasCellAppearance)
                        Apply(c.CellAppearance, dc.DefaultCellStyle);
                    view.Columns.Add(dc);
                }
                view.AutoSizeColumnsMode = DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                if (view.Columns.Count == 0)
                    return;
                if (b0.FilterRowShown)
                    AddFilterRow(b0);
                AddRows(Rows, 0);
                if (DisplayLayout.Override.MergedCellStyle == MergedCellStyle.Always)
                    MergeCells(b0);
                UpdateFooter();
                if (current != null)
                    ScrollTo(shown.IndexOf(current));
            }
            finally
            {
                refreshing = false;
            }
        }

        private static bool IsImage(Type t)
        {
            return t != null && typeof(Image).IsAssignableFrom(t);
        }

        private void AddFilterRow(UltraGridBand b0)
        {
            List<UltraGridColumn> cols = b0.Columns.Visible();
            DataGridViewRow dr = NewRow(i => null);
            for (int i = 0; i < cols.Count; i++)
            {
                dr.Cells[i].Value = DisplayLayout.GetFilter(cols[i]);
                dr.Cells[i].ReadOnly = IsImage(cols[i].DataType);
            }
            dr.DefaultCellStyle.BackColor = Color.LightYellow;
            dr.HeaderCell.Value = "\u2207";
            Add(dr, FilterRowMark);
            dr.Frozen = true;
        }

        private void AddRows(RowsCollection rc, int level)
        {
            UltraGridColumn groupBy = null;
            foreach (UltraGridColumn c in rc.Band.SortedColumns)
                if (c.IsGroupByColumn)
                {
                    groupBy = c;
                    break;
                }
            List<UltraGridRow> visible = rc.VisibleRows();
            for (int i = 0; i < visible.Count; i++)
            {
                UltraGridRow r = visible[i];
                if (groupBy != null && (i == 0 || RowsCollection.Compare(r.GetCellValue(groupBy), visible[i - 1].GetCellValue(groupBy)) != 0))
                {
                    int n = 0;
                    for (int j = i; j < visible.Count && RowsCollection.Compare(r.GetCellValue(groupBy), visible[j].GetCellValue(groupBy)) == 0; j++)
                        n++;
                    AddTextRow(groupBy.Header.Caption + ": " + groupBy.FormatValue(r.GetCellValue(groupBy)) + " (" + n + " items)", level, DisplayLayout.Override.GroupByRowAppearance);
                }
                AddRow(r, level);
                if (!r.Expanded)
                    continue;
                foreach (RowsCollection child in r.ChildRowsCollections())
                {
                    if (child.Count == 0)
                        continue;
                    if (child.Band.ColHeadersVisible)
                        AddHeaderRow(child.Band, level + 1);
                    AddRows(child, level + 1);
                }
            }
        }

        private void AddRow(UltraGridRow r, int level)
        {
            UltraGridColumn[] cols = ColumnsShown(r.Band);
            DataGridViewRow dr = NewRow(i => cols[i] != null ? CellFor(r, cols[i]) : null);
            for (int i = 0; i < cols.Length; i++)
            {
                UltraGridColumn c = cols[i];
                if (c == null)
                    continue;
                DataGridViewCell cell = dr.Cells[i];
                object value = r.GetCellValue(c);
                if (cell is DataGridViewImageCell)
                    cell.Value = value as Image;
                else if (cell is DataGridViewCheckBoxCell)
                    cell.Value = "True".Equals("" + value, StringComparison.OrdinalIgnoreCase);
                else
                    cell.Value = c.FormatValue(value);
                if (r.Band.Index != 0 && c.HasCellAppearance)
                    Apply(c.CellAppearance, cell.Style);
                if (r.Cells.HasCell(c) && r.Cells[c].HasAppearance)
                    Apply(r.Cells[c].Appearance, cell.Style);
                cell.ReadOnly = c.CellActivation != Activation.AllowEdit;
            }
            dr.HeaderCell.Value = new string(' ', level * 3) + (r.MayHaveChildren() ? (r.Expanded ? "\u2212" : "+") : level > 0 ? "\u00b7" : "");
            if (DisplayLayout.Override.RowAppearance != null)
                Apply(DisplayLayout.Override.RowAppearance, dr.DefaultCellStyle);
            if (r.HasAppearance)
                Apply(r.Appearance, dr.DefaultCellStyle);
            if (r.Height > 0)
                dr.Height = Math.Min(Math.Max(r.Height, dr.MinimumHeight), 1000);
            dr.ReadOnly = !r.Band.Updatable;
            Add(dr, r);
        }

        private void AddHeaderRow(UltraGridBand band, int level)
        {
            DataGridViewRow dr = AddTextRow(null, level, null);
            UltraGridColumn[] cols = ColumnsShown(band);
            for (int i = 0; i < cols.Length; i++)
                if (cols[i] != null)
                    dr.Cells[i].Value = cols[i].Header.Caption;
            dr.DefaultCellStyle.BackColor = SystemColors.Control;
            shown[shown.Count - 1] = band;
        }

        private DataGridViewRow AddTextRow(string text, int level, Appearance appearance)
        {
            DataGridViewRow dr = NewRow(i => null);
            dr.Cells[view.Columns.Count > 1 && view.Columns[0] is DataGridViewImageColumn ? 1 : 0].Value = text;
            dr.HeaderCell.Value = new string(' ', level * 3);
            dr.DefaultCellStyle.Font = new Font(Font, FontStyle.Bold);
            if (appearance != null)
                Apply(appearance, dr.DefaultCellStyle);
            dr.ReadOnly = true;
            Add(dr, text);
            return dr;
        }

        // A band's visible columns by view column: a key of the top band's under that column (nowhere while the top band
        // hides it), other keys in order from Offset.
        private UltraGridColumn[] ColumnsShown(UltraGridBand band)
        {
            UltraGridColumn[] at = new UltraGridColumn[view.Columns.Count];
            ColumnsCollection top = DisplayLayout.Bands[0].Columns;
            List<UltraGridColumn> shownTop = top.Visible();
            List<UltraGridColumn> cols = band.Columns.Visible();
            int o = Offset(band);
            for (int i = 0; i < cols.Count; i++)
            {
                int v = top.Exists(cols[i].Key) ? shownTop.IndexOf(top[cols[i].Key]) : i + o;
                if (v >= 0 && v < at.Length)
                    at[v] = cols[i];
            }
            return at;
        }

        // A child band of other columns than the top band starts right of the top band's leading image column.
        private int Offset(UltraGridBand band)
        {
            if (band.Index == 0 || !(view.Columns.Count > 1 && view.Columns[0] is DataGridViewImageColumn))
                return 0;
            List<UltraGridColumn> cols = band.Columns.Visible();
            return cols.Count > 0 && cols[0].Key == ((UltraGridColumn)view.Columns[0].Tag).Key ? 0 : 1;
        }

        // The cell kind a value and its style (cell's, else column's) ask for: image, check box, drop-down list, link or text.
        private static DataGridViewCell CellFor(UltraGridRow r, UltraGridColumn c)
        {
            if (r.GetCellValue(c) is Image)
                return new DataGridViewImageCell();
            UltraGridCell uc = r.Cells.HasCell(c) ? r.Cells[c] : null;
            ColumnStyle style = uc != null && uc.Style != ColumnStyle.Default ? uc.Style : c.Style;
            if (style == ColumnStyle.CheckBox)
                return new DataGridViewCheckBoxCell();
            if (style == ColumnStyle.URL)
                return new DataGridViewLinkCell();
            if (style != ColumnStyle.DropDownList || uc == null || uc.ValueList == null)
                return null;
            DataGridViewComboBoxCell combo = new DataGridViewComboBoxCell();
            foreach (ValueListItem item in uc.ValueList.ValueListItems)
                combo.Items.Add(item.DisplayText);
            if (!combo.Items.Contains(uc.Text))
                combo.Items.Add(uc.Text);
            return combo;
        }

        // A row of the given cells, text cells elsewhere, whatever the column type (an empty image cell would show a broken image).
        private DataGridViewRow NewRow(Func<int, DataGridViewCell> make)
        {
            DataGridViewRow dr = new DataGridViewRow();
            for (int i = 0; i < view.Columns.Count; i++)
            {
                DataGridViewCell cell = make(i) ?? new DataGridViewTextBoxCell();
                cell.Style.NullValue = null;
                dr.Cells.Add(cell);
            }
            return dr;
        }

        private void Add(DataGridViewRow dr, object item)
        {
            dr.Tag = item;
            view.Rows.Add(dr);
            shown.Add(item);
        }

        // Merged cells: a value equal to the one above it in the top band is not repeated.
        private void MergeCells(UltraGridBand b0)
        {
            for (int i = view.Rows.Count - 1; i > 0; i--)
            {
                UltraGridRow r = shown[i] as UltraGridRow, above = shown[i - 1] as UltraGridRow;
                if (r == null || above == null || r.Band != b0 || above.Band != b0)
                    continue;
                for (int c = 0; c < view.Columns.Count; c++)
                    if (!(view.Columns[c] is DataGridViewImageColumn) && Equals(view.Rows[i].Cells[c].Value, view.Rows[i - 1].Cells[c].Value))
                        view.Rows[i].Cells[c].Style.ForeColor = view.Rows[i].Cells[c].Style.BackColor.IsEmpty ? view.DefaultCellStyle.BackColor : view.Rows[i].Cells[c].Style.BackColor;
            }
        }

        private void Apply(Appearance a, DataGridViewCellStyle style)
        {
            if (!a.BackColor.IsEmpty)
                style.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty)
                style.ForeColor = a.ForeColor;
            Font f = a.GetFont(style.Font ?? Font);
            if (f != (style.Font ?? Font))
                style.Font = f;
            if (a.TextHAlign == HAlign.Right || a.ImageHAlign == HAlign.Right)
                style.Alignment = DataGridViewContentAlignment.MiddleRight;
            else if (a.TextHAlign == HAlign.Center || a.ImageHAlign == HAlign.Center)
                style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        internal UltraGridCell CellAt(int rowIndex, int columnIndex)
        {
            if (rowIndex < 0 || rowIndex >= shown.Count || columnIndex < 0)
                return null;
            if (shown[rowIndex] == FilterRowMark)
            {
                UltraGridColumn c = (UltraGridColumn)view.Columns[columnIndex].Tag;
                UltraGridCell fc;
                if (!filterCells.TryGetValue(c, out fc))
                    filterCells[c] = fc = new UltraGridCell(null, c, true);
                return fc;
            }
            UltraGridRow r = shown[rowIndex] as UltraGridRow;
            if (r == null)
                return null;
            UltraGridColumn[] cols = ColumnsShown(r.Band);
            return columnIndex < cols.Length && cols[columnIndex] != null ? r.Cells[cols[columnIndex]] : null;
        }

        private void View_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            ActiveCell = CellAt(e.RowIndex, e.ColumnIndex);
            if (ActiveCell == null)
            {
                e.Cancel = true;
                return;
            }
            CancelEventArgs ce = new CancelEventArgs();
            if (BeforeEnterEditMode != null)
                BeforeEnterEditMode(this, ce);
            e.Cancel = ce.Cancel;
        }

        private void View_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null)
                return;
            ActiveCell = cell;
            cell.Value = view.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (AfterExitEditMode != null)
                AfterExitEditMode(this, EventArgs.Empty);
        }

        // A header click sorts by the column (Ctrl adds it to the sort); a right click groups by it in the group-by view.
        private void View_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            UltraGridColumn c = view.Columns[e.ColumnIndex].Tag as UltraGridColumn;
            if (c == null)
                return;
            UltraGridBand b0 = c.BandInternal;
            if (e.Button == MouseButtons.Right)
            {
                if (DisplayLayout.ViewStyleBand != ViewStyleBand.OutlookGroupBy)
                    return;
                if (c.IsGroupByColumn)
                    b0.SortedColumns.Remove(c);
                else
                    b0.SortedColumns.Add(c, false, true);
            }
            else if (e.Button == MouseButtons.Left && DisplayLayout.Override.HeaderClickAction != HeaderClickAction.Select)
            {
                bool descending = c.SortIndicator == SortIndicator.Ascending;
                bool groupBy = c.IsGroupByColumn;
                if (!(ModifierKeys == Keys.Control && DisplayLayout.Override.HeaderClickAction == HeaderClickAction.SortMulti))
                    foreach (UltraGridColumn s in new List<UltraGridColumn>(b0.SortedColumns))
                        if (!s.IsGroupByColumn)
                            b0.SortedColumns.Remove(s);
                b0.SortedColumns.Add(c, descending, groupBy);
            }
            else
                return;
            if (AfterSortChange != null)
                AfterSortChange(this, new BandEventArgs(b0));
        }

        private void View_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ToggleExpanded(e.RowIndex);
        }

        private void ToggleExpanded(int rowIndex)
        {
            UltraGridRow r = rowIndex >= 0 && rowIndex < shown.Count ? shown[rowIndex] as UltraGridRow : null;
            if (r == null || !r.MayHaveChildren())
                return;
            r.Expanded = !r.Expanded;
            OnLayoutChanged();
        }

        internal void ScrollView(RowScrollAction action)
        {
            if (!view.IsHandleCreated || view.Rows.Count == 0)
                return;
            int first = Math.Max(view.FirstDisplayedScrollingRowIndex, 0);
            int target = first;
            switch (action)
            {
                case RowScrollAction.FirstRow: target = 0; break;
                case RowScrollAction.LastRow: target = view.Rows.Count - 1; break;
                case RowScrollAction.LineDown:
                case RowScrollAction.SmallIncrement: target = first + 1; break;
                case RowScrollAction.LineUp:
                case RowScrollAction.SmallDecrement: target = first - 1; break;
            }
            ScrollTo(target);
        }

        internal void ScrollRowIntoView(UltraGridRow row)
        {
            if (view.IsHandleCreated)
                ScrollTo(shown.IndexOf(row));
        }

        // Mono's DataGridView scrolls on screen only when the current cell moves, so the row's first cell becomes current.
        private void ScrollTo(int index)
        {
            if (!view.IsHandleCreated || index < 0 || index >= view.Rows.Count || view.Rows[index].Frozen)
                return;
            try
            {
                view.FirstDisplayedScrollingRowIndex = index;
                view.CurrentCell = view.Rows[index].Cells[0];
            }
            catch (InvalidOperationException)
            {
            }
        }

        // The rows shown, as UI elements: one cell element per visible cell, in grid coordinates.
        internal UIElement BuildElements()
        {
            UIElement root = new UIElement(this, ClientRectangle);
            if (!view.IsHandleCreated)
                return root;
            int first = Math.Max(view.FirstDisplayedScrollingRowIndex, 0);
            int frozen = 0;
            while (frozen < view.Rows.Count && view.Rows[frozen].Frozen)
                frozen++;
            int count = view.DisplayedRowCount(true);
            for (int i = 0; i < view.Rows.Count && i < first + count; i++)
            {
                if (i >= frozen && i < first)
                    continue;
                for (int c = 0; c < view.Columns.Count; c++)
                {
                    UltraGridCell cell = CellAt(i, c);
                    Rectangle rect = view.GetCellDisplayRectangle(c, i, false);
                    if (cell != null && !rect.IsEmpty)
                    {
                        rect.Offset(view.Location);
                        new CellUIElement(root, rect, cell);
                    }
                }
            }
            return root;
        }

        private void UpdateFooter()
        {
            SummaryValuesCollection values = Rows.SummaryValues;
            int height = CaptionShown() ? Font.Height + 4 : 0;
            foreach (SummaryValue v in values)
                height += Math.Max(v.SummarySettings.Lines, 1) * Font.Height + 6;
            footer.Height = height;
            footer.Visible = values.Count > 0;
            footer.Invalidate();
        }

        private bool CaptionShown()
        {
            return DisplayLayout.Override.SummaryFooterCaptionVisible != DefaultableBoolean.False;
        }

        // Each summary is a UI element the draw filter may draw; otherwise its text is drawn with its appearance.
        private void Footer_Paint(object sender, PaintEventArgs e)
        {
            if (DisplayLayout.Bands.Count == 0)
                return;
            UltraGridOverride o = DisplayLayout.Override;
            Graphics g = e.Graphics;
            g.Clear(o.SummaryFooterAppearance.BackColor.IsEmpty ? SystemColors.Window : o.SummaryFooterAppearance.BackColor);
            int y = 0;
            if (CaptionShown())
            {
                Rectangle cr = new Rectangle(0, 0, footer.Width, Font.Height + 4);
                DrawText(g, DisplayLayout.Bands[0].SummaryFooterCaption ?? "Grand Summaries", o.SummaryFooterCaptionAppearance, cr, SystemColors.Control);
                y = cr.Bottom;
            }
            UIElement root = new UIElement(footer, footer.ClientRectangle);
            foreach (SummaryValue v in Rows.SummaryValues)
            {
                Rectangle rect = new Rectangle(0, y, footer.Width, Math.Max(v.SummarySettings.Lines, 1) * Font.Height + 6);
                y = rect.Bottom;
                SummaryValueUIElement el = new SummaryValueUIElement(root, rect, v);
                UIElementDrawParams p = new UIElementDrawParams(el, g);
                DrawPhase phases = DrawFilter == null ? DrawPhase.None : DrawFilter.GetPhasesToFilter(ref p);
                if ((phases & DrawPhase.BeforeDrawElement) != 0 && DrawFilter.DrawElement(DrawPhase.BeforeDrawElement, ref p))
                    continue;
                DrawText(g, v.SummaryText, v.SummarySettings.Appearance, rect, Color.Empty);
                if ((phases & DrawPhase.AfterDrawElement) != 0)
                    DrawFilter.DrawElement(DrawPhase.AfterDrawElement, ref p);
            }
        }

        private void DrawText(Graphics g, string text, Appearance a, Rectangle rect, Color back)
        {
            Color bc = a.BackColor.IsEmpty ? back : a.BackColor;
            if (!bc.IsEmpty)
                using (Brush b = new SolidBrush(bc))
                    g.FillRectangle(b, rect);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | (a.TextHAlign == HAlign.Right ? TextFormatFlags.Right : a.TextHAlign == HAlign.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            TextRenderer.DrawText(g, text, a.GetFont(Font), Rectangle.Inflate(rect, -3, 0), a.ForeColor.IsEmpty ? SystemColors.ControlText : a.ForeColor, flags);
        }

        private class GridEditorOwner : EmbeddableEditorOwnerBase
        {
            internal GridEditorOwner(UltraGridRow row, UltraGridColumn column)
            {
                Row = row;
                Column = column;
            }

            internal UltraGridRow Row { get; private set; }
            internal UltraGridColumn Column { get; private set; }
        }
    }
}
