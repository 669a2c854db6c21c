/*
 * A user control that loads several log files, each with an editable alias, and shows their
 * entries either merged into one grid or side by side as a comparison grid. Loaded sessions are
 * kept on the list view items' Tag, and the show and compare handlers read them back from there in
 * list order. Recently used paths and saved grid layouts are stored under one application data
 * folder and reloaded when the control is built. Both grid modes attach footer summaries built by
 * a custom calculator that counts rows per value of one column, and edits to the Remark column are
 * written back to the owning session's remark file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinListView;

namespace LogData
{
    /// <summary>
    /// Localsesson data grid view control
    /// </summary>
    public partial class LogCompareViewer : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Localsesson data grid view control
        /// </summary>
        public LogCompareViewer()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Runs after InitializeComponent because both loaders fill combo editors that only
            // exist once the designer code has created them.
            LoadHistory();
            LoadLayouts();
        }

        /// <summary>
        /// Save and load paths in the history
        /// </summary>
        public void SaveHistory()
        {
            // History is kept as a single semicolon-separated text file named
            // PreviousLocations.txt in the application data folder, overwritten on every save.
            string AppPath = GetAppDataPath();
            string path = string.Format("{0}\\{1}.txt", AppPath, "PreviousLocations");
            string valuePath = ultraComboEditorPath.Text;
            ValueListItem ceb = new ValueListItem(valuePath, valuePath);
            // make sure path not already in the list
            bool foundPath = false;
            // The comparison ignores case, so "C:\Logs\a.xml" and "c:\logs\A.XML" count as the
            // same path and only the first stays in the list.
            foreach (ValueListItem li in ultraComboEditorPath.Items)
                if (li.DisplayText.ToUpper().Equals(valuePath.ToUpper()))
                {
                    foundPath = true;
                    break;
                }
            // add path to top of the list
            if (!foundPath && ceb.DisplayText.Trim().Length > 0)
                ultraComboEditorPath.Items.Insert(0, ceb);
            // provide CSV string to the history file
            string fileBuilder = "";
            // Joins every item in list order, e.g. items "x.xml" and "y.xml" become "x.xml;y.xml";
            // an empty list writes an empty file.
            for (int i = 0; i < ultraComboEditorPath.Items.Count; i++)
            {
                if (i > 0)
                    fileBuilder += ";";
                fileBuilder += ultraComboEditorPath.Items[i].DisplayText;
            }

            // store to a file
            using (StreamWriter writer = new StreamWriter(path, false))
            {
                writer.Write(fileBuilder);
            }

        }

        /// <summary>
        /// Load a history
        /// </summary>
        public void LoadHistory()
        {
            // Reads the same file SaveHistory writes, so paths inserted at the top in one run
            // appear first in the next.
            string AppPath = GetAppDataPath();
            string path = string.Format("{0}\\{1}.txt", AppPath, "PreviousLocations");
            // if history file exists
            if (File.Exists(path))
            {
                string prevLocs = File.ReadAllText(path);
                // An empty or whitespace-only segment, such as the one from an empty file, is
                // skipped below rather than added as a blank item.
                string[] pathList = prevLocs.Split(';');
                foreach (string p in pathList)
                {
                    // avoid adding empty lines
                    if (p.Trim().Length == 0)
                        continue;
                    // load paths
                    ValueListItem ceb = new ValueListItem(p, p);
                    ultraComboEditorPath.Items.Add(ceb);
                }
            }
        }

        /// <summary>
        /// Rebinds the grid to the shared ultraDataSource and replaces its schema with a two-column
        /// root band and a two-column child band. The first of two root rows gets two filled child
        /// rows; the second gets one child row whose cells are left unset.
        /// </summary>
        private void ultraButtonLoadHier_Click(object sender, EventArgs e)
        {
            // assign the grid's DataSource property
            logUltraGrid.DataSource = ultraDataSource;

            // fill data source with sample data
            ultraDataSource.Band.Columns.Clear();
            ultraDataSource.Band.ChildBands.Clear();

            // add columns to UltraDataSource control's Band
            ultraDataSource.Band.Columns.Add("Col0", typeof(string));
            ultraDataSource.Band.Columns.Add("Col1", typeof(string));

            // add child band
            UltraDataBand childBand = ultraDataSource.Band.ChildBands.Add("ChildBand");
            childBand.Columns.Add("ChildCol0", typeof(string));
            childBand.Columns.Add("ChildCol1", typeof(string));

            // add rows to band and child band
            ultraDataSource.Rows.SetCount(2);
            UltraDataRow row = ultraDataSource.Rows[0];
            row["Col0"] = "Row 0, Col 0";
            row["Col1"] = "Row 0, Col 1";
            UltraDataRowsCollection childRows = row.GetChildRows("ChildBand");
            childRows.SetCount(2);
            childRows[0]["ChildCol0"] = "Child Row 0, ChildCol 0";
            childRows[0]["ChildCol1"] = "Child Row 0, ChildCol 1";
            childRows[1]["ChildCol0"] = "Child Row 1, ChildCol 0";
            childRows[1]["ChildCol1"] = "Child Row 1, ChildCol 1";

            row = ultraDataSource.Rows[1];
            row["Col0"] = "Row 1, Col 0";
            row["Col1"] = "Row 1, Col 1";
            childRows = row.GetChildRows("ChildBand");
            childRows.SetCount(1);
        }

        /// <summary>
        /// Load execution log into the grid
        /// </summary>
        /// <param name="path">Path to an xml logfile</param>
        public void LoadExecutionLog(String path)
        {
            /// load log data and assign the grid's DataSource property
            LogEntryList ll = LogDataLoader.LoadSESSession(path).entries;
            // Binds the grid to the entries loaded by the static LogDataLoader.LoadSESSession call
            // rather than to the designer's data source.
            logUltraGrid.DataSource = ll;
            logUltraGrid.DisplayLayout.Bands[0].Columns["Status"].AllowRowSummaries = AllowRowSummaries.True;
            // Adds a count summary over Status in the root band; the next lines add a minimum
            // summary over Status in band 1.
            logUltraGrid.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Count, null, logUltraGrid.DisplayLayout.Bands[0].Columns["Status"], SummaryPosition.Default, null);
            logUltraGrid.Refresh();
            logUltraGrid.DisplayLayout.Bands[1].Columns["Status"].AllowRowSummaries = AllowRowSummaries.True;
            logUltraGrid.DisplayLayout.Bands[1].Summaries.Add(SummaryType.Minimum, null, logUltraGrid.DisplayLayout.Bands[1].Columns["Status"], SummaryPosition.Default, null);
        }
        private void ultraButtonSetColumns_Click(object sender, EventArgs e)
        {
            // The chooser is pointed at the grid each time, so it lists whatever columns the
            // current binding produced.
            ultraGridColumnChooser.SourceGrid = logUltraGrid;
            ultraPopupControlContainer.PopupControl = ultraGridColumnChooser;
            ultraPopupControlContainer.Show();
        }

        private void LogViewerForm_Load(object sender, EventArgs e)
        {

        }

        private void ultraButtonAddLog_Click(object sender, EventArgs e)
        {
            // Adding needs the path typed or picked in the combo; a path that no longer exists is
            // treated as stale history.
            string valuePath = this.ultraComboEditorPath.Text;
            if (!File.Exists(valuePath))
            {
                // The stale entry is only removed, saved and reported when it was chosen from the
                // list; a typed path that does not exist leaves everything unchanged with no
                // message.
                ValueListItem val = (ValueListItem)(this.ultraComboEditorPath.SelectedItem);
                if (val != null)
                {
                    ultraComboEditorPath.Items.Remove(val);
                    ultraComboEditorPath.Text = "";
                    SaveHistory();
                    MessageBox.Show("File not found:" + valuePath);
                }
            }
            else
            {
                // Saving first puts the accepted path at the top of the history before the file is
                // parsed.
                SaveHistory();
                LogDataLoader loader = new LogDataLoader();
                LogSession sess = loader.LoadGMSession(valuePath);

                FileInfo fi = new FileInfo(valuePath);

                string itemKey = fi.Name;
                // Keys must be unique in the list view, so repeats of a file name get a counter
                // prefix: adding "run.xml" three times yields keys "run.xml", "1:run.xml" and
                // "2:run.xml".
                int futureKey = 1;
                while (ultraListView.Items.IndexOf(itemKey) >= 0)
                {
                    itemKey = futureKey++ + ":" + fi.Name;
                }
                // The displayed alias starts as the bare file name and the Path column holds the
                // full path; the alias can be edited later since the list allows editing.
                UltraListViewItem item = new UltraListViewItem(itemKey, new object[] { fi.Name, valuePath });
                item.Key = itemKey;
                // The parsed session rides on the item's Tag, which is where the show and
                // comparison handlers fetch it.
                item.Tag = sess;
                this.ultraListView.Items.Add(item);
            }
        }

        private void ClearSummaries()
        {
            // Only root-band summaries are cleared, so switching views does not pile up footers
            // from the previous view.
            logUltraGrid.DisplayLayout.Bands[0].Summaries.Clear();
        }

        private void SetSummaries(ICustomSummaryCalculator scalc)
        {
            // The custom summary is attached to the first column of the root band and shown in the
            // footer with the given calculator producing its text.
            SummarySettings ss = logUltraGrid.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Custom, scalc, logUltraGrid.DisplayLayout.Bands[0].Columns[0], SummaryPosition.Default, null);
            ss.DisplayFormat = "{0}";
            ss.Appearance.TextHAlign = HAlign.Right;
            // With this position the summary sits under the column it was attached to; calling
            // this twice, as the comparison view does, stacks two summaries under that same
            // column.
            ss.SummaryPosition = SummaryPosition.UseSummaryPositionColumn;
            ss.Appearance.FontData.Bold = DefaultableBoolean.True;
            ss.Appearance.ForeColor = Color.Maroon;
            ss.Appearance.BackColor = Color.LightGray;
            logUltraGrid.DisplayLayout.Bands[0].SummaryFooterCaption = "Summary:";
            logUltraGrid.DisplayLayout.Override.SummaryFooterAppearance.FontData.Bold = DefaultableBoolean.True;
            logUltraGrid.DisplayLayout.Override.SummaryFooterAppearance.BackColor = Color.White;
            logUltraGrid.DisplayLayout.Override.SummaryFooterAppearance.ForeColor = Color.Black;
            logUltraGrid.DisplayLayout.Override.SummaryFooterCaptionVisible = DefaultableBoolean.True;
            logUltraGrid.DisplayLayout.Override.SummaryFooterCaptionAppearance.BackColor = Color.DarkBlue;
            logUltraGrid.DisplayLayout.Override.SummaryFooterCaptionAppearance.ForeColor = Color.LightYellow;
        }

        private void ultraButtonShowGrid_Click(object sender, EventArgs e)
        {
            // Entries from all loaded sessions are concatenated in list order into one flat list.
            LogEntryList sums = new LogEntryList();
            foreach (UltraListViewItem item in this.ultraListView.Items)
            {
                LogSession tag = item.Tag as LogSession;
                // Copying the alias into the session name before binding lets each entry show
                // which log it came from.
                tag.Name = item.Text;
                sums.AddRange(tag.entries);
            }
            this.logUltraGrid.DataSource = sums;
            this.ultraExpandableGroupBoxLogFiles.Expanded = false;
            this.logUltraGrid.DisplayLayout.Bands[0].Columns["Status"].AllowRowSummaries = AllowRowSummaries.True;
            // Sorts ascending by FullName, which brings the same test from different logs next to
            // each other.
            this.logUltraGrid.DisplayLayout.Bands[0].SortedColumns.Add(this.logUltraGrid.DisplayLayout.Bands[0].Columns["FullName"], false);
            ClearSummaries();
            // The footer reports counts for Pass, Fail and Info in that order, with any other
            // status values listed in parentheses after them.
            SetSummaries(new GroupingSummary("Status","Pass,Fail,Info"));
            this.logUltraGrid.DisplayLayout.Bands[0].Columns["Start"].Format = "HH:mm:ss tt";
            this.logUltraGrid.DisplayLayout.Bands[0].Columns["End"].Hidden = true;
            this.logUltraGrid.DisplayLayout.Bands[0].Columns["Remark"].CellAppearance.FontData.Italic = DefaultableBoolean.True;
            this.logUltraGrid.DisplayLayout.Bands[0].Columns["Remark"].CellAppearance.ForeColor = Color.DarkGreen;
            this.logUltraGrid.DisplayLayout.Bands[0].Override.AllowRowFiltering = DefaultableBoolean.True;
            this.logUltraGrid.DisplayLayout.Bands[0].Override.FilterUIType = FilterUIType.FilterRow;
            // The merged view is read-only; filtering works on all rows of the band instead of per
            // group.
            this.logUltraGrid.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.False;
            this.logUltraGrid.DisplayLayout.Bands[0].Override.RowFilterMode = RowFilterMode.AllRowsInBand;
        }

        private void ultraButtonChoosePath_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current text and only copies its result back on OK; the file
            // is not loaded until Add is pressed.
            this.openFileDialog.FileName = ultraComboEditorPath.Text;
            DialogResult dr = this.openFileDialog.ShowDialog();
            // if user selected a file to be loaded then open the file and load data
            if (dr == DialogResult.OK)
            {
                ultraComboEditorPath.Text = this.openFileDialog.FileName;
            }
        }

        private void ultraListView_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the first selected item is removed; its session then drops out of later merged
            // and comparison views.
            if (e.KeyCode == Keys.Delete)
            {
                if (this.ultraListView.SelectedItems.Count > 0)
                {
                    this.ultraListView.Items.Remove(this.ultraListView.SelectedItems[0]);
                }
            }
        }

        private void ultraButtonShowComparison_Click(object sender, EventArgs e)
        {
            // Maps each entry FullName to an inner table of session to entry, which later becomes
            // one grid row per FullName.
            Hashtable sums = new Hashtable();
            /// load log data and assign the grid's DataSource property
            logUltraGrid.DataSource = ultraDataSource;

            // Clearing and re-adding columns replaces the schema every time, so the per-log
            // columns always match the current list.
            ultraDataSource.Band.Columns.Clear();
            ultraDataSource.Band.Columns.Add("Test", typeof(string));
            ultraDataSource.Band.Columns.Add("EType", typeof(string));
            ultraDataSource.Band.Columns.Add("Item", typeof(string));
            ultraDataSource.Band.Columns.Add("Remark", typeof(string));
            this.logUltraGrid.DisplayLayout.Bands[0].Columns["Remark"].CellAppearance.FontData.Italic = DefaultableBoolean.True;
            this.logUltraGrid.DisplayLayout.Bands[0].Columns["Remark"].CellAppearance.ForeColor = Color.DarkGreen;
            ultraDataSource.Band.Columns.Add("Comment", typeof(string));
            ultraDataSource.Band.Columns.Add("Progress", typeof(string));
            ultraDataSource.Band.Columns.Add("New", typeof(string));
            ultraDataSource.Band.Columns.Add("Path", typeof(string));
            foreach (UltraListViewItem item in this.ultraListView.Items)
            {
                LogSession session = item.Tag as LogSession;
                // one status column per loaded log
                ultraDataSource.Band.Columns.Add(item.Value.ToString());
                foreach (LogEntry s in session.entries)
                {
                    // Session-level entries are left out of the comparison; every other entry is
                    // grouped by FullName.
                    if (s.EType == "Session")
                        continue;
                    Hashtable sitems = (Hashtable)sums[s.FullName];
                    if (sitems == null)
                    {
                        sitems = new Hashtable();
                        sums[s.FullName] = sitems;
                    }
                    // When a session holds two entries with the same FullName, the later one
                    // replaces the earlier one here.
                    sitems[session] = s;
                }
            }
            // Rows are created up front and filled by index in the key order of the Hashtable; the
            // Item sort applied later gives the visible order.
            ultraDataSource.Rows.SetCount(sums.Count);
            int cnt = 0;
            foreach (string ent in sums.Keys)
            {
                // initialize statuses of the item
                UltraDataRow row = ultraDataSource.Rows[cnt++];
                row["Item"] = ent;
                Hashtable entry = (Hashtable)sums[ent];
                // minStatus ends as the status from the last log in list order, maxStatus as the
                // lowest status seen across all logs, and lastStatus as the highest, with Pass as
                // its floor.
                LogStatus minStatus = LogStatus.Fail;
                LogStatus maxStatus = LogStatus.VeryLastStatus;
                LogStatus lastStatus = LogStatus.Pass;
                // Obtain all log entries of an item
                bool firstEntry = true;
                foreach (UltraListViewItem item in this.ultraListView.Items)
                {
                    LogSession session = item.Tag as LogSession;
                    LogEntry sitem = (LogEntry)entry[session];
                    if (sitem != null)
                    {
                        // Find item location of the log from given log
                        minStatus = sitem.Status;

                        row[item.Value.ToString()] = sitem.Status;
                        // Copy first found values in to the data row, all having save path and full name regardless
                        if (firstEntry)
                        {
                            // The remark is read from the session that owns the entry, keyed by
                            // its FullName.
                            row["Remark"] = session.GetRemark(sitem.FullName);
                            row["Test"] = sitem.Test;
                        }
                        if (row["Comment"].ToString().Length == 0)
                            row["Comment"] = sitem.Comment;
                        if (row["Path"].ToString().Length == 0)
                            row["Path"] = sitem.Path;
                        if (row["Test"].ToString().Length == 0)
                            row["Test"] = sitem.Test;
                        row["EType"] = sitem.EType;
                    }
                    else
                    {
                        // A log without this item shows "---" in its column and counts as Untested
                        // for the status tracking.
                        minStatus = LogStatus.Untested;
                        row[item.Value.ToString()] = "---";
                    }
                    if (minStatus < maxStatus)
                        maxStatus = minStatus;
                    if (minStatus > lastStatus)
                        lastStatus = minStatus;
                    firstEntry = false;
                }
                // Progress is decided from the last log's status: Pass is Improved if an earlier
                // log had a status above Pass, otherwise Stable. If the last log is not Pass, it
                // is Damaged when the lowest status seen is Pass, else Fail. For two logs with
                // Fail then Pass, lastStatus becomes Fail if Fail compares above Pass, giving
                // Improved.
                if (minStatus == LogStatus.Pass)
                {
                    if (minStatus < lastStatus)
                    {
                        row["Progress"] = "Improved";
                    }
                    else
                        row["Progress"] = "Stable";
                }
                else if (maxStatus == LogStatus.Pass)
                    row["Progress"] = "Damaged";
                else
                    row["Progress"] = "Fail";
                // An item missing from the last log is marked Lost and Damaged, overriding the
                // Progress chosen above; an item present last but Untested at the top of the range
                // is marked Added.
                if (minStatus == LogStatus.Untested)
                {
                    row["New"] = "Lost";
                    row["Progress"] = "Damaged";
                    // Set all tests that was lost to damaged
                    if (row["EType"].ToString() == "Req")
                    {
                        // Scans rows from the last index backward and stops at the first row whose
                        // EType is Test; that row is marked Damaged only when its Item equals this
                        // row's Test value.
                        for (int i = sums.Count - 1; i >= 0; i--)
                        {
                            UltraDataRow rw = ultraDataSource.Rows[i];
                            if (rw["EType"].ToString() == "Test")
                            {
                                if (!Equals(rw["Item"], row["Test"]))
                                    break;
                                rw["Progress"] = "Damaged";
                                break;
                            }
                        }
                    }
                }
                else if (lastStatus == LogStatus.Untested)
                {
                    row["New"] = "Added";
                }
                else
                {
                    row["New"] = "Same";
                }
            }
            ultraDataSource.Rows.SetCount(sums.Count);
            this.ultraExpandableGroupBoxLogFiles.Expanded = false;
            this.logUltraGrid.DisplayLayout.Bands[0].Columns["Progress"].AllowRowSummaries = AllowRowSummaries.True;
            // Sorting ascending by Item groups related entries regardless of the Hashtable order
            // in which rows were filled.
            this.logUltraGrid.DisplayLayout.Bands[0].SortedColumns.Add(this.logUltraGrid.DisplayLayout.Bands[0].Columns["Item"], false);
            ClearSummaries();
            // Two footer summaries are attached, one counting Progress values and one counting New
            // values, both under the first column.
            SetSummaries(new GroupingSummary("Progress","Stable,Improved,Fail,Damaged"));
            SetSummaries(new GroupingSummary("New","Added,Lost,Same"));
            this.logUltraGrid.DisplayLayout.Bands[0].Override.AllowRowFiltering = DefaultableBoolean.True;
            this.logUltraGrid.DisplayLayout.Bands[0].Override.FilterUIType = FilterUIType.FilterRow;
            // Unlike the merged view this grid allows updates; edit mode is still limited to the
            // Remark column by the edit handler.
            this.logUltraGrid.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.True;
            this.logUltraGrid.DisplayLayout.Bands[0].Override.RowFilterMode = RowFilterMode.AllRowsInBand;
        }

        /// <summary>
        /// Counts rows that are not Session entries, split into Pass, Fail and everything else, and
        /// reports them as one line of text.
        /// </summary>
        private class SessionSummary : ICustomSummaryCalculator
        {
            /// <summary>
            /// Static, so the last text produced by any instance is what this field holds.
            /// </summary>
            private static string summaryText = "---";

            int passedCnt = 0;
            int failedCnt = 0;
            int unknownCnt = 0;
            int totalCnt = 0;
            internal SessionSummary()
            {
            }

            /// <summary>
            /// Counters are reset here because the grid may reuse one calculator for several
            /// summary passes.
            /// </summary>
            public void BeginCustomSummary(SummarySettings summarySettings, RowsCollection rows)
            {
                passedCnt = 0;
                failedCnt = 0;
                unknownCnt = 0;
                totalCnt = 0;
            }

            public void AggregateCustomSummary(SummarySettings summarySettings, UltraGridRow row)
            {
                if (!"Session".Equals(row.Cells["EType"].Value))
                {
                    totalCnt++;
                    // Concatenating with an empty string turns a null cell value into an empty
                    // string, which then counts as unknown.
                    string rstat = "" + row.Cells["Status"].Value;
                    if (rstat == "Pass")
                        passedCnt++;
                    else if (rstat == "Fail")
                        failedCnt++;
                    else
                        unknownCnt++;
                }
            }

            public object EndCustomSummary(SummarySettings summarySettings, RowsCollection rows)
            {
                // E.g. 5 non-Session rows with 3 Pass, 1 Fail and 1 Skip give "Total:5 Pass:3
                // Fail:1 Unknown:1".
                summaryText = string.Format("Total:{0} Pass:{1} Fail:{2} Unknown:{3}", totalCnt, passedCnt, failedCnt, unknownCnt);
                return summaryText;
            }
        }

        /// <summary>
        /// Counts how many rows carry each value of one column, listing a fixed set of expected
        /// values first in their given order and any other values after them.
        /// </summary>
        private class GroupingSummary : ICustomSummaryCalculator
        {
            string colName;
            string valGroups;
            int totalCnt;
            Dictionary<string, int> gCounts;
            internal GroupingSummary(string colName, string groups)
            {
                this.colName = colName;
                this.valGroups = groups;
            }
            public void BeginCustomSummary(SummarySettings summarySettings, RowsCollection rows)
            {
                totalCnt = 0;
                // Each expected value starts at zero so it appears in the text even when no row
                // has it.
                gCounts = new Dictionary<string, int>();
                foreach (string g in valGroups.Split(','))
                {
                    gCounts[g] = 0;
                }
            }

            public void AggregateCustomSummary(SummarySettings summarySettings, UltraGridRow row)
            {
                // A null cell becomes an empty string and is counted under its own "" key like any
                // other value.
                string rstat = "" + row.Cells[colName].Value;
                totalCnt++;
                if (gCounts.ContainsKey(rstat))
                    gCounts[rstat]++;
                else
                    gCounts[rstat] = 1;
            }

            public object EndCustomSummary(SummarySettings summarySettings, RowsCollection rows)
            {
                string sumtext = "Total:" + totalCnt;
                // Each expected value is printed and then removed, so whatever is left in the
                // table afterwards are the unexpected values.
                foreach (string g in valGroups.Split(','))
                {
                    sumtext += " " + g + ":" + gCounts[g];
                    gCounts.Remove(g);
                }
                // E.g. groups "Pass,Fail,Info" over rows Pass, Pass, Fail, Skip give "Total:4
                // Pass:2 Fail:1 Info:0 ( Skip:1)".
                if (gCounts.Count > 0)
                {
                    sumtext += " (";
                    foreach (string g in gCounts.Keys)
                    {
                        sumtext += " " + g + ":" + gCounts[g];
                    }
                    sumtext += ")";
                }
                return sumtext;
            }
        }


        private void logUltraGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The Progress column marks the comparison view and takes priority; otherwise a Status
            // column marks the merged view, each with its own color mapping and an early return.
            Color defaultback = Color.White;
            int ci = this.logUltraGrid.DisplayLayout.Bands[0].Columns.IndexOf("Progress");
            if (ci>=0)
            {
                UltraGridColumn col = this.logUltraGrid.DisplayLayout.Bands[0].Columns[ci];
                string st = e.Row.Cells[col].Value.ToString();
                // Fail rows are tinted rose, NewFail orange-red and Improved green; every other
                // value resets to white so a reused row does not keep an old color.
                if (st.Equals("Fail"))
                    e.Row.Appearance.BackColor = Color.MistyRose;
                else if (st.Equals("NewFail"))
                    e.Row.Appearance.BackColor = Color.OrangeRed;
                else if (st.Equals("Improved"))
                    e.Row.Appearance.BackColor = Color.LightGreen;
                else
                    e.Row.Appearance.BackColor = defaultback;
                return;
            }

            ci = this.logUltraGrid.DisplayLayout.Bands[0].Columns.IndexOf("Status");
            if (ci>=0)
            {
                UltraGridColumn col = this.logUltraGrid.DisplayLayout.Bands[0].Columns[ci];
                string st = e.Row.Cells[col].Value.ToString();
                if (st.Equals("Fail"))
                    e.Row.Appearance.BackColor = Color.MistyRose;
                else if (st.Equals("Pass"))
                    e.Row.Appearance.BackColor = Color.LightGreen;
                else
                    e.Row.Appearance.BackColor = defaultback;
                return;
            }
            // This part only runs when neither Progress nor Status exists in the root band, and it
            // sets column formatting rather than row colors.
            ci = this.logUltraGrid.DisplayLayout.Bands[0].Columns.IndexOf("Start");
            if (ci >= 0)
            {
                UltraGridColumn col = this.logUltraGrid.DisplayLayout.Bands[0].Columns[ci];
                col.Format = "yyyy-mm-dd HH:mm:ss";
                
            }
            ci = this.logUltraGrid.DisplayLayout.Bands[0].Columns.IndexOf("Remark");
            if (ci >= 0)
            {
                UltraGridColumn col = this.logUltraGrid.DisplayLayout.Bands[0].Columns[ci];
                col.CellAppearance.FontData.Italic = DefaultableBoolean.True;
                col.CellAppearance.ForeColor = Color.DarkGreen;

            }

        }

        /// <summary>
        /// The exporter writes the grid as it is currently bound and laid out to the chosen file;
        /// cancelling the dialog writes nothing.
        /// </summary>
        private void ultraButtonExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // if user chooses to save a file then save grid data to the chosen file
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.ultraGridExcelExporter.Export(this.logUltraGrid, saveFileDialog.FileName);
            }
        }


        private void ultraButtonMergeCells_Click(object sender, EventArgs e)
        {

            // Toggles cell merging between off and the grid's default behavior on each click.
            if (this.logUltraGrid.DisplayLayout.Override.MergedCellStyle == MergedCellStyle.Never)
                this.logUltraGrid.DisplayLayout.Override.MergedCellStyle = MergedCellStyle.Default;
            else
                this.logUltraGrid.DisplayLayout.Override.MergedCellStyle = MergedCellStyle.Never;

        }

        /// <summary>
        /// Relies on an active cell existing when edit mode starts.
        /// </summary>
        private void logUltraGrid_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // filter row cells stay editable
            if (logUltraGrid.ActiveCell.IsFilterRowCell)
            {
                e.Cancel = false;
                return;
            }
            e.Cancel = true;

            // cancel editing of all cells besides Remark column
            e.Cancel = ((logUltraGrid.ActiveCell.Column).Key != "Remark");
        }

        private void logUltraGrid_AfterExitEditMode(object sender, System.EventArgs e)
        {
            // filter row edits are not stored
            if (logUltraGrid.ActiveCell.IsFilterRowCell)
            {
                return;
            }
            // An Item column means the comparison view; there the remark is stored in the session
            // of the first list item, keyed by the row's Item, so at least one log must be loaded.
            if (logUltraGrid.ActiveCell.Band.Columns.IndexOf("Item") != -1)
            {
                string comm = "" + logUltraGrid.ActiveCell.Value;
                string test = "" + logUltraGrid.ActiveCell.Row.Cells["Item"].Value;
                LogSession session = ((LogSession)this.ultraListView.Items[0].Tag);
                session.SetRemark(test, comm);
                // After each edit all remarks of the session are written to the path held in its
                // commentPath attribute.
                session.SaveAllRemarks(session.GetAttr("commentPath"));
                return;
            }
            string comm2 = "" + logUltraGrid.ActiveCell.Value;
            // In the merged view each row is bound to a LogEntry, so the remark goes to that
            // entry's own parent session keyed by FullName.
            string test2 = "" + logUltraGrid.ActiveCell.Row.Cells["FullName"].Value;
            LogSession session2 = ((LogEntry)logUltraGrid.ActiveCell.Row.ListObject).GetParentSession();
            session2.SetRemark(test2, comm2);
            session2.SaveAllRemarks(session2.GetAttr("commentPath"));
        }

        private void ultraButtonSaveLayout_Click(object sender, EventArgs e)
        {
            // Nothing is saved without a layout name in the combo.
            if (ultraComboEditorCustomLayout.Text.Length > 0)
            {
                // name export file
                string AppPath = GetAppDataPath();
                // The file is named after the combo's Value and placed in the application data
                // folder, where LoadLayouts later finds it by its .xml extension.
                string path = string.Format("{0}\\{1}.xml", AppPath, ultraComboEditorCustomLayout.Value.ToString());
                // and output grid layout
                logUltraGrid.DisplayLayout.SaveAsXml(path, PropertyCategories.All);
                // add current value to the chooser value
                string valuePath = ultraComboEditorCustomLayout.Text;
                ValueListItem ceb = new ValueListItem(valuePath, valuePath);
                // make sure path not already in the list
                bool foundPath = false;
                foreach (ValueListItem li in ultraComboEditorCustomLayout.Items)
                    if (li.DisplayText.ToUpper().Equals(valuePath.ToUpper()))
                    {
                        foundPath = true;
                        break;
                    }
                // add path to top of the list
                if (!foundPath && ceb.DisplayText.Trim().Length > 0)
                    ultraComboEditorCustomLayout.Items.Insert(0, ceb);

            }
        }

        private void ultraButtonLoadLayout_Click(object sender, EventArgs e)
        {
            if (ultraComboEditorCustomLayout.Value.ToString().Length > 0)
            {
                string AppPath = GetAppDataPath();
                string path = string.Format("{0}\\{1}.xml", AppPath, ultraComboEditorCustomLayout.Text);
                // Loading replaces the whole display layout, so the filter row, read-only and
                // filter mode settings are set again after it.
                logUltraGrid.DisplayLayout.LoadFromXml(path);
                this.logUltraGrid.DisplayLayout.Bands[0].Override.AllowRowFiltering = DefaultableBoolean.True;
                this.logUltraGrid.DisplayLayout.Bands[0].Override.FilterUIType = FilterUIType.FilterRow;
                this.logUltraGrid.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.False;
                this.logUltraGrid.DisplayLayout.Bands[0].Override.RowFilterMode = RowFilterMode.AllRowsInBand;
            }
        }

        private void LoadLayouts()
        {
            // layout files folder
            string AppPath = GetAppDataPath();
            // list saved grid layouts
            var fileEntries = Directory.GetFiles(AppPath, "*.xml");
            // Every .xml file in the application data folder is offered as a layout name; the
            // history file uses .txt and so is not listed.
            foreach (string fileName in fileEntries)
                ultraComboEditorCustomLayout.Items.Add(Path.GetFileNameWithoutExtension(fileName));
        }

        private string GetAppDataPath()
        {
            // get application data path
            string appDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LogViewer");
            if (!Directory.Exists(appDataPath))
            {
                // create if it does not exist
                Directory.CreateDirectory(appDataPath);
            }
            return appDataPath;
        }

        private void ultraButtonResetLayout_Click(object sender, EventArgs e)
        {
            // Returns the display layout to its defaults, discarding column formats, sorts and
            // summaries set by the view handlers.
            logUltraGrid.DisplayLayout.Reset();

        }
    }
}
