/*
 * Loads a log session from a file and shows its entries in a multi-band grid, either as one flat
 * band or as a tree where child entries become sub-rows, with each entry's data attachments
 * (links, text, images) shown as extra child bands. LoadFile records the path in a persisted
 * history list, LoadFileImpl loads the session into loadedSession, and ShowSessionGrid binds a
 * freshly built data source; sessions of 1000 entries or more are built through a LogGridTask
 * shown in a wait dialog instead of directly. Saved grid layouts (XML) and the history file share
 * one per-user application data folder. A custom summary calculator writes a pass/fail verdict
 * into the band footer, and the draw filter paints that footer with an icon. Exports write XLS,
 * XPS or PDF, and Excel export turns image cells into worksheet pictures.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinDataSource;
using System.Reflection;
using log4net;
using System.IO;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using System.Diagnostics;
namespace LogData
{
    /// <summary>
    /// Implements the grid draw filter interface so it can paint summary footer cells itself;
    /// LogDataViewer_Load registers the instance as the grid's DrawFilter.
    /// </summary>
    public class LogDataViewer : UserControl, Infragistics.Win.IUIElementDrawFilter
    {
        /// <summary>
        /// Session currently shown; replaced by LoadFileImpl, read by both grid builders, and
        /// written to when a remark cell is edited.
        /// </summary>
        public LogSession loadedSession;

        /// <summary>
        /// Chooses the builder used by ShowSessionGrid: Plain puts every entry in one band,
        /// Hierarchical nests entries under their parent entry's row.
        /// </summary>
        public enum ReportLayoutType
        {
            Plain,
            Hierarchical
        }
        /// <summary>
        /// Non-null only while a large grid build runs as a LogGridTask; LoadFile refuses to start
        /// a load while it is set, and NotifyProcentChange reports progress only when it is set.
        /// </summary>
        Task activeTask = null;
         /// <summary>
         /// Set when AfterSortChange removed the footer summaries because a column was grouped, so
         /// the summary is rebuilt once grouping ends.
         /// </summary>
         bool wasSummaryDeleted = false;
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private System.ComponentModel.IContainer components;
        public Infragistics.Win.UltraWinGrid.UltraGrid logUltraGrid;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Panel panelButtons;
        private Infragistics.Win.Misc.UltraGridBagLayoutManager ultraGridBagLayoutManager;
        private Infragistics.Win.Misc.UltraPopupControlContainer ultraPopupControlContainer;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _LogDataViewer_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _LogDataViewer_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _LogDataViewer_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _LogDataViewer_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.ImageList imageListReportIcons;
        private Infragistics.Win.UltraWinGrid.DocumentExport.UltraGridDocumentExporter ultraGridDocumentExporter;
        private System.Windows.Forms.ImageList imageListSummaryIcons;
        private WaitTaskDialog waitTaskDialog;

        /// <summary>
        /// Both paths are set by LoadFile; currentFilePath is assigned before the active-task
        /// check, so it changes even when the load is then refused.
        /// </summary>
        public string filePath = "";
        /// <summary>
        /// Previously opened file paths, filled by LoadHistory at construction and written back as
        /// one semicolon-joined line by SaveHistory.
        /// </summary>
        private List<string> history = new List<string>();
        public List<string> History => history;
        public string currentFilePath = "";
        /// <summary>
        /// Adds lastItem unless it is null, blank, or equal to an existing entry ignoring case,
        /// then overwrites PreviousLocations.txt with every entry. Passing null only rewrites the
        /// current list, which LoadFileImpl uses after removing a path. Example: history [a.log]
        /// with lastItem "A.LOG" writes "a.log"; with lastItem "b.log" it writes "a.log;b.log".
        /// </summary>
        public void SaveHistory(string lastItem)
        {
            string datppath = GetAppDataPath();
            string filename = string.Format(@"{0}\{1}.txt", datppath, "PreviousLocations");
            bool try0 = false;
            if (lastItem != null)
            {
                foreach (string s in history)
                {
                    // Comparing upper-cased copies makes the duplicate test case-insensitive,
                    // matching Windows path behaviour.
                    if (s.ToUpper().Equals(lastItem.ToUpper()))
                    {

                        try0 = true;
                        break;
                    }

                }
                if (!try0 && lastItem.Trim().Length > 0)
                {
                    history.Add(lastItem);
                }
            }
            string towrite = "";
            for (int i = 0; i < history.Count; i++)
            {
                if (i > 0)
                {
                    towrite += ";";
                }
                towrite += history[i];
            }
            // The false argument opens the file for overwrite rather than append, so the file
            // always mirrors the whole list.
            using (var outfile = new StreamWriter(filename, false))
            {
                outfile.Write(towrite);
                outfile.Close();
            }


        }
        /// <summary>
        /// Appends entries from PreviousLocations.txt to history without clearing it first; the
        /// constructor calls it once, on an empty list. A missing file leaves history unchanged.
        /// </summary>
        public void LoadHistory()
        {
            string datppath = GetAppDataPath();
            string filename = string.Format(@"{0}\{1}.txt", datppath, "PreviousLocations");
            if (File.Exists(filename))
            {
                string data = File.ReadAllText(filename);
                // Splitting on ';' reverses the join written by SaveHistory; blank pieces, such as
                // those from an empty file, are skipped.
                string[] items = data.Split(';');
                foreach (string s in items)
                {
                    if (s.Trim().Length == 0)
                    {
                        continue;
                    }
                    history.Add(s);
                }
            }
        }
        /// <summary>
        /// InitializeComponent must run first because the following calls and the spacing line use
        /// the grid and the designer-created fields. History and layout names are loaded here so
        /// they are available before any file is opened.
        /// </summary>
        public LogDataViewer()
        {
            InitializeComponent();
            LoadHistory();
            LoadLayouts();
            // Zero spacing removes the vertical gap the grid would otherwise leave between a
            // parent band and its child bands.
            logUltraGrid.DisplayLayout.InterBandSpacing = 0;
        }

        /// <summary>
        /// Replaced by a new instance at the start of each grid build, so bands and rows from the
        /// previous session are discarded along with it.
        /// </summary>
        private UltraDataSource ultraDataSource = new UltraDataSource();

        /// <summary>
        /// Ctrl+C is routed to the shared grid copy helper, and marking the key handled stops the
        /// grid from processing it further.
        /// </summary>
        private void logUltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Control)
            {
                AltaTra.Grid.CopyPaste.HandleGridCopy(this.logUltraGrid);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Public entry point that simply forwards to LoadFile, so it has the same return rules.
        /// </summary>
        public bool LoadLogFile(string path)
        {
            return LoadFile(path);
        }

        /// <summary>
        /// If the file no longer exists, the path is dropped from history and the file rewritten;
        /// otherwise the path is recorded, the session loaded and the grid rebuilt. File.Exists
        /// returns false for null, so a null path takes the early return and its null check skips
        /// the history removal.
        /// </summary>
        void LoadFileImpl()
        {
            if (!File.Exists(currentFilePath))
            {

                if (currentFilePath != null)
                {
                    this.History.Remove(currentFilePath);
                    SaveHistory(null);

                }
                return;

            }
            SaveHistory(currentFilePath);
            LogDataLoader loader = new LogDataLoader();
             // The new session replaces loadedSession before the grid is rebuilt, so every builder
             // below reads this session.
             loadedSession = loader.LoadGMSession(currentFilePath);
            if (activeTask != null)
            {
                Task.TaskEventArgs e = new Task.TaskEventArgs("Loading Report...");
                e.Progress = 0;
                e.Status = Task.TaskState.Running;
                activeTask.FireStatusChangedEvent(e);
            }
            ShowSessionGrid();


        }
        /// <summary>
        /// Returns false for a null or empty path, while a grid task is active, or while the
        /// control is hidden; otherwise it shows the grid area, loads, and returns true even if
        /// loading threw, because the exception is only logged at debug level. Example:
        /// LoadFile(null) makes ""+null equal "", so it returns false at once.
        /// </summary>
        public bool LoadFile(string fpath)
        {
            // Concatenating with "" turns null into an empty string, so one length test covers
            // both null and empty input.
            if (("" + fpath).Length==0)
            {
                return false;
            }
            this.currentFilePath = fpath;
            if (activeTask!= null)
            {
                return false;
            }
            filePath = fpath;
            // A hidden control loads nothing, but filePath and currentFilePath keep the new value.
            if (!this.Visible)
            {
                return false;
            }
            try
            {
                
                // The grid starts invisible from InitializeComponent, so this call is what first
                // makes it visible.
                HideTaskControl();

                LoadFileImpl();

            }
            catch (Exception e)
            {
                log.Debug("Error loading file", e);

            }
            finally
            {
                // Clearing activeTask in finally means a failed or thrown load never leaves the
                // control refusing later loads.
                activeTask = null;
            }

           return true;
        }


        /// <summary>
        /// Removes every summary on the band; called before SetSummaries so the Status summary is
        /// never added twice.
        /// </summary>
        private void ClearSummaries(UltraGridBand band)
        {
            band.Summaries.Clear();
        }
        /// <summary>
        /// Adds one custom summary anchored on the band's first column and shown at the right,
        /// using scalc for the value. The "{0}" format shows the calculator's string as is, the
        /// footer caption is hidden and the footer is painted white on black.
        /// </summary>
        private void SetSummaries(UltraGridBand band, ICustomSummaryCalculator scalc)
        {
            SummarySettings ss = band.Summaries.Add(SummaryType.Custom, scalc, band.Columns[0], SummaryPosition.Right, null);
            ss.DisplayFormat = "{0}";
            logUltraGrid.DisplayLayout.Override.SummaryFooterCaptionVisible = DefaultableBoolean.False;

            ss.Appearance.BackColor = SystemColors.Window;
            logUltraGrid.DisplayLayout.Override.SummaryFooterAppearance.BackColor = Color.White;
            logUltraGrid.DisplayLayout.Override.SummaryFooterAppearance.ForeColor = Color.Black;
            // Refreshing forces the grid to run the calculator now, so the footer text exists
            // before the draw filter paints it.
            logUltraGrid.DisplayLayout.RefreshSummaries();

            // Get the value of the total for columns 0.
            object total = logUltraGrid.Rows.SummaryValues[0].Value;


        }
        /// <summary>
        /// Counts rows by the string value of one column, with the expected groups given as a
        /// comma-separated list. Its result is a verdict line, a blank line, then "Total:N Group:n
        /// ..." text, which DrawElement splits on newlines and draws with an icon.
        /// </summary>
        class GroupingSummary : ICustomSummaryCalculator
        {
            string colName;
            string valGroups;
            int totalCnt;
            internal GroupingSummary(string colName, string groups)
            {
                this.colName = colName;
                this.valGroups = groups;

            }

            Dictionary<string, int> gCounts;
            /// <summary>
            /// Kept across recalculations of the same instance, so a run that yields no verdict
            /// leaves the previous one in place; "Unknown" only on the first run.
            /// </summary>
            public string summary = "Unknown";
            #region ICustomSummaryCalculator Members

            /// <summary>
            /// Resets the total and seeds every expected group with zero, so EndCustomSummary can
            /// read each group even when no row had that value.
            /// </summary>
            public void BeginCustomSummary(SummarySettings summarySettings, RowsCollection rows)
            {
                totalCnt = 0;
                gCounts = new Dictionary<string, int>();
                string[] gs = valGroups.Split(',');
                foreach (string g in gs)
                {
                    gCounts[g] = 0;
                }
            }

            public void AggregateCustomSummary(SummarySettings summarySettings, UltraGridRow row)
            {
                // Prefixing "" turns a null cell into an empty string, so empty cells are counted
                // under the "" key instead of failing.
                string sVal = "" + row.Cells[colName].Value;
                totalCnt++;
                // Values not in the group list are counted too; they add to the total but are
                // never printed.
                if (gCounts.ContainsKey(sVal))
                {
                    gCounts[sVal] = gCounts[sVal] + 1;
                }
                else
                {
                    gCounts[sVal] = 1;
                }
            }

            /// <summary>
            /// Walks the groups in list order to build the text and pick the verdict. Example with
            /// "Pass,Fail,Info" and rows Pass, Pass, Fail: text "Total:3 Pass:2 Fail:1 Info:0" and,
            /// since failCount is 1, verdict "Test Fail". Any group name other than Pass or Fail
            /// feeds unresolvedCount.
            /// </summary>
            public object EndCustomSummary(SummarySettings summarySettings, RowsCollection rows)
            {
                int passCount = 0;
                int failCount = 0;
                int unresolvedCount = 0;
                string ret = "Total:" + totalCnt;
                string[] gs = valGroups.Split(',');
                int i = 0;
                foreach (string g in gs)
                {
                    // Each listed group was seeded by BeginCustomSummary and is removed after
                    // being read, so a name listed twice would throw KeyNotFoundException on its
                    // second read.
                    int gCount = gCounts[g];
                    if (g == "Pass")
                    {
                        passCount = gCount;
                    } 
                    else if (g == "Fail")
                    {
                        failCount = gCount;
                    }
                    else
                    {
                        unresolvedCount = gCount;
                    }
                    ret += " "+g+":" + gCount;
                    gCounts.Remove(g);
                    i++;
                }
                // Footer text is set to 10-point bold black and Lines to 3, leaving room for the
                // verdict, the blank line and the counts.
                summarySettings.Appearance.FontData.SizeInPoints = 10;
                summarySettings.Appearance.ForeColor = Color.Black;
                summarySettings.Appearance.FontData.Bold = DefaultableBoolean.True;

                // Priority: only unlisted outcomes with no Pass or Fail gives Unresolved;
                // otherwise any Fail wins over any Pass; all counts zero leaves summary unchanged.
                if (passCount == 0 && failCount == 0 && unresolvedCount > 0)
                {
                    summary = "Test Unresolved";
                }
                else
                if (failCount > 0)
                {
                    summary = "Test Fail";
                }
                else if (passCount > 0)
                {
                    summary = "Test Pass";
                }
                ret = "" + summary + "\n\n" + ret;
                summarySettings.Lines = 3;

                return ret;
            }

            #endregion
        }

        private ReportLayoutType reportLayout = ReportLayoutType.Plain;
        /// <summary>
        /// Changing the layout does not rebuild the grid; the next ShowSessionGrid call uses the
        /// new value.
        /// </summary>
        public ReportLayoutType ReportLayout
        {
            get
            {
                return reportLayout;
            }
            set
            {
                reportLayout = value;
            }
        }
        /// <summary>
        /// The new data source is bound before InitSessionBand because that method looks up the
        /// display band by the key "Plain" in the grid layout. The root band gets filters, the
        /// Status summary and headers, then each entry becomes one root row filled by FillRowValue,
        /// including its attachment sub-rows.
        /// </summary>
        private void ShowSessionGridPlain()
        {
            this.ultraDataSource = new UltraDataSource();
            logUltraGrid.DataSource = ultraDataSource;
            ultraDataSource.Band.Key = "Plain";

            InitGrid();
            InitSessionBand(ultraDataSource.Band, loadedSession, "Plain", true, true, true);
    

            LogEntryList elist = loadedSession.entries;

            UltraDataRow row;
            int ecnt = 0;
            foreach (LogEntry le in elist)
            {
                row = ultraDataSource.Rows.Add();


                FillRowValue(row, le);
                NotifyProcentChange(ecnt, elist.Count);
                ecnt++;
            }
            // Assumes the session has an "at" attribute; InitSessionBand has already added it as
            // the band's ascending sort column.
            logUltraGrid.DisplayLayout.Bands[0].Columns["at"].SortIndicator = SortIndicator.Ascending;

        }
        /// <summary>
        /// Last percent reported; starting at -1 makes the first call always fire, and later calls
        /// fire only when the integer percent changes.
        /// </summary>
        int old_proc = -1;
        /// <summary>
        /// Reports progress only while a grid task is active. Example: current 5 of max 200 gives
        /// 2.5, truncated to 2. Callers pass a loop index below max, so max is at least 1 and the
        /// result runs from 0 to 99.
        /// </summary>
        private void NotifyProcentChange(int current, int max)
        {
            if (activeTask != null)
            {
                float proc = current;
                proc /= max;
                proc *= 100;
                int iproc = (int)proc;
                if (old_proc != iproc)
                {
                    activeTask.FireProgressChangedEvent(iproc);
                    old_proc = iproc;
                }


            }
        }
        /// <summary>
        /// Number used for the next "Level" band name; ShowSessionGrid resets it to 1, so under the
        /// "Level0" root new entry bands become Level1, Level2 and so on.
        /// </summary>
        int bandsCnt = 1;
        /// <summary>
        /// Sets a session band layout
        /// </summary>
        private void InitSessionBand(UltraDataBand sessionBand, LogSession logSession, String key, bool filters, bool summary, bool headers)
        {

            // The grid's display band is found by the same key as the data band, so callers must
            // bind the data source and give the data band this key first.
            UltraGridBand dispBand = logUltraGrid.DisplayLayout.Bands[key];

            UltraGridColumn ugCol;
            // The "#" image column comes first and is left out of the column chooser; FillRowValue
            // writes the entry-type icon into it.
            if (showImages)
            {
                sessionBand.Columns.Add("#", typeof(Image));
                ugCol = dispBand.Columns["#"];
                ugCol.ExcludeFromColumnChooser =ExcludeFromColumnChooser.True;

                ugCol.NullText = "";

                dispBand.Columns["#"].Width = 15;
            }

            // "at" becomes a DateTime column shown as time with milliseconds and captioned Start;
            // "nested" and "closed" get no column; others are typed by SeSSession.GetAttributeType
            // and get a capitalised caption.
            foreach (String colName in logSession.AllAttributes.Keys)
            {
                if (colName=="at")
                {
                    sessionBand.Columns.Add(colName, typeof(DateTime));
                    ugCol = dispBand.Columns["at"];
                    ugCol.Format = "HH:mm:ss.fff";
                    ugCol.Header.Caption ="Start";
                } 
                else if (colName== "nested")
                {

                }
                else if (colName== "closed")
                {

                }
                else {
                    sessionBand.Columns.Add(colName, SeSSession.GetAttributeType(colName));
                    // Example: "status" becomes caption "Status".
                    dispBand.Columns[colName].Header.Caption = colName.Substring(0, 1).ToUpper()+colName.Substring(1);
                }
                // A negative preferred size leaves the grid's default width for that column.
                int psize = SeSSession.GetAttributeTypePreferedSize(colName);
                if (psize>=0)
                {
                    dispBand.Columns[colName].RowLayoutColumnInfo.PreferredCellSize = new Size(psize,0);
                    dispBand.Columns[colName].Width = psize;
                }

            }
            dispBand.ColHeadersVisible = headers;
            // False means ascending, so rows are ordered by start time in every band built here.
            dispBand.SortedColumns.Add(dispBand.Columns["at"], false);
            UltraGridBand logBand = dispBand;
            logBand.Override.AllowColSizing = AllowColSizing.Free;
            // Only the plain root band is built with filters on; nested Level bands and the
            // hierarchical root have row filtering switched off.
            if (filters)
            {
                logBand.Override.AllowRowFiltering = DefaultableBoolean.True;
                logBand.Override.FilterUIType = FilterUIType.FilterRow;
            }
            else
            {
                logBand.Override.AllowRowFiltering = DefaultableBoolean.False;
            }
            // Cells are read-only and filters apply to all rows of the band, not per parent row.
            logBand.Override.AllowUpdate = DefaultableBoolean.False;
            logBand.Override.RowFilterMode = RowFilterMode.AllRowsInBand;
            // Only the plain root band gets a footer summary, counted on the Status column's
            // values.
            if (summary)
            {
                ClearSummaries(logBand);
                SetSummaries(logBand, new GroupingSummary("Status", "Pass,Fail,Info"));
            }

        }
       

        /// <summary>
        /// Returns a new child row for the next nested entry, in the "Level" band under row's band.
        /// Bands whose key starts with '#' hold attachments from AddOrCreateChildBand, so when the
        /// band has no children or its first child is an attachment band, it searches for a Level
        /// band and creates one if none exists. Child bands belong to the band, so one Level band
        /// is shared by all rows of that band.
        /// </summary>
        UltraDataRow GetSessionSubRow(UltraDataRow row, LogSession loadedSession)
        {
            string key;
            if (row.Band.ChildBands.Count == 0 || row.Band.ChildBands[0].Key.StartsWith("#"))
            {
                if (row.Band.ChildBands.Count > 1)
                {
                    foreach (UltraDataBand ub in row.Band.ChildBands)
                    {
                        if (ub.Key.StartsWith("Level"))
                        {
                            return row.GetChildRows(ub.Key).Add();
                        }
                    }
                }
                // Example: with bandsCnt at 1 the new band is "Level1" and the counter moves to 2.
                string bk = "Level" + bandsCnt++;
                UltraDataBand newSessionBand = row.Band.ChildBands.Add(bk);
                // Nested Level bands get no filter row, no summary and no headers.
                InitSessionBand(newSessionBand, loadedSession, bk, false, false, false);
                key = bk;
            }
            else
            {
                key = (row.Band.ChildBands[0]).Key;
            }
            
             return    row.GetChildRows(key).Add();

        }

        /// <summary>
        /// Returns the key of the attachment band for one data type, creating it if needed.
        /// Example: a row in band "Level0" with type "link" gives "#Level0_link". The leading '#'
        /// is how GetSessionSubRow, InitializeRow and MouseDown tell attachment bands from entry
        /// bands.
        /// </summary>
        string AddOrCreateChildBand(UltraDataRow row, String entryType)
        {
           
                string ckey = "#" + row.Band.Key + "_" + entryType;
            foreach (UltraDataBand ubi in row.Band.ChildBands)
            {
                if (ubi.Key == ckey)
                {
                    return ckey;
                }
               
            }
            log.Debug("Adding band:" + ckey);
            UltraDataBand ub = row.Band.ChildBands.Add(ckey);
            log.Debug("Add done.");
                // Each attachment band has one column named by its type; any other type gets a
                // band with no columns.
                if (entryType == "link")
                {
                    ub.Columns.Add("Link", typeof(string));
                }
                else if (entryType == "text")
                {
                    ub.Columns.Add("Text", typeof(string));
                }
                else if (entryType == "image")
                {
                    ub.Columns.Add("Image", typeof(Image));
                }

            return ckey;
        }

        /// <summary>
        /// Adds one child row for a data entry in its type's attachment band. Link rows show the
        /// "text" attribute and keep the entry in Tag for the click handler; text rows show EData.
        /// Other types get their band created but no row.
        /// </summary>
        void AddDataSubRow(UltraDataRow row, LogDataEntry entry)
        {
            string band;
             band = AddOrCreateChildBand(row, entry.EType);
            if (entry.EType == "link")
            {
                UltraDataRow lrow = row.GetChildRows(band).Add();
                string url = entry.GetAttr("text");
                // The cell shows the "text" attribute, while logUltraGrid_MouseDown opens the
                // "url" attribute read from Tag.
                lrow[0] = url;
                lrow.Tag = entry;
            }
            else if (entry.EType == "text")
            {
                UltraDataRow lrow = row.GetChildRows(band).Add();
                string text = entry.EData;
                lrow[0] = text;

            }
            else if (entry.EType == "image")
            {
                // The image row is always added, but the base64 data is decoded into it only when
                // showImages is on; otherwise the row stays empty.
                UltraDataRow trow = row.GetChildRows(band).Add();
                if (showImages)
                {
                    trow.Tag = entry;
                    AltaTra.Utils.ImageWrapper iw = new AltaTra.Utils.ImageWrapper();
                    iw.FromBase64Bitmap(entry.EData);
                    trow[0] = iw.Img;
                }

            }
        }

        /// <summary>
        /// Shows a loaded session in grid
        /// </summary>
        public void ShowSessionGrid()
        {
            // Painting and row synchronization are suspended while the data source is replaced and
            // filled, and the finally block resumes both even when a build throws.
            logUltraGrid.BeginUpdate();
            logUltraGrid.SuspendRowSynchronization();
            try
            {
                this.bandsCnt = 1;
                // Sessions under 1000 entries are built directly; at 1000 or more the chosen
                // builder runs as the job of a LogGridTask. Example: 999 entries build directly,
                // 1000 go through the wait dialog.
                if (loadedSession.entries.Count<1000)
                {
                    // With no active task, NotifyProcentChange stays silent during a direct build.
                    this.activeTask = null;
                    if (reportLayout == ReportLayoutType.Hierarchical)
                    {
                        ShowSessionGridHierarchical();
                    }
                    else
                    {
                        ShowSessionGridPlain();
                    }
                }
                else { 
                    
                LogGridTask loadGridTask = new LogGridTask(this, this.waitTaskDialog);
                    if (reportLayout == ReportLayoutType.Hierarchical)
                    {
                        loadGridTask.job = ShowSessionGridHierarchical;
                    }
                    else
                    {
                        loadGridTask.job = ShowSessionGridPlain;
                    }
                int gridTaskIndex = waitTaskDialog.AddTask(loadGridTask);
                Task.TaskEventArgs e = new Task.TaskEventArgs("Loading Report...");
                e.Progress = 0;
                e.Status = Task.TaskState.Running;
                // activeTask is set before Start so NotifyProcentChange inside the job reports to
                // this task; once ShowDuringTaskExecution returns, the grid is shown again and
                // activeTask cleared.
                if (activeTask == null)
                {
                    this.activeTask = loadGridTask;
               
                    ShowTaskControl();
                    loadGridTask.FireStatusChangedEvent(e);
                    loadGridTask.Start();

                    this.waitTaskDialog.ShowDuringTaskExecution(gridTaskIndex);


                    HideTaskControl();
                    activeTask = null;
                }
                else
                {
                    // When a task is already active the new one is started without swapping the
                    // grid and dialog or replacing activeTask.
                    loadGridTask.FireStatusChangedEvent(e);
                    loadGridTask.Start();
                    this.waitTaskDialog.ShowDuringTaskExecution(gridTaskIndex);
                }
                }
                // Runs after either builder: the saved layout CurrentLayout is reapplied,
                // hierarchical rows are expanded, and plain rows are collapsed, which hides their
                // attachment sub-rows.
                logUltraGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
                LoadLayout(CurrentLayout);

                if (reportLayout == ReportLayoutType.Hierarchical)
                {
                    logUltraGrid.Rows.ExpandAll(false);
                }
                else
                {
                    logUltraGrid.Rows.CollapseAll(true);
                }
            }
            finally {
                logUltraGrid.ResumeRowSynchronization();
                logUltraGrid.EndUpdate();
            }
            // Scrolling happens after EndUpdate so it acts on the rebuilt, painted rows.
            this.ShowLastRow();


        }
        void ShowFirstRow()
        {
            // DoEvents lets the scroll be processed before the method returns.
            if (logUltraGrid.Rows.Count > 0)
            {
                logUltraGrid.ActiveRowScrollRegion.ScrollRowIntoView(logUltraGrid.Rows[0]);
                System.Windows.Forms.Application.DoEvents();

            }

        }
        /// <summary>
        /// Scrolls to the last row, then two small steps further, pumping messages between steps so
        /// each scroll is processed before the next; empty grids are skipped.
        /// </summary>
        void ShowLastRow()
        {
            if (logUltraGrid.Rows != null)
            {
                if (logUltraGrid.Rows.Count > 0)
                {
                    RowScrollRegion rsr = logUltraGrid.DisplayLayout.RowScrollRegions[0];
                   
                    rsr.Scroll(RowScrollAction.LastRow);
                       System.Windows.Forms.Application.DoEvents();

                    rsr.Scroll(RowScrollAction.SmallIncrement);
                    System.Windows.Forms.Application.DoEvents();

                    rsr.Scroll(RowScrollAction.SmallIncrement);


                }

            }

        }

        /// <summary>
        /// Called at the start of both builders: expansion indicators appear only once a row is
        /// expanded and found to have children, and active row and cell appearance is reset.
        /// </summary>
        void InitGrid()
        {

            logUltraGrid.DisplayLayout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;

            logUltraGrid.DisplayLayout.Override.ActiveRowAppearance.Reset();
            logUltraGrid.DisplayLayout.Override.ActiveCellAppearance.Reset();
            logUltraGrid.DisplayLayout.Override.ActiveRowAppearance.ImageBackgroundAlpha = Alpha.Transparent;

        }
        /// <summary>
        /// Replaces the grid with the wait dialog filling the control, brought in front of the
        /// other docked controls.
        /// </summary>
        public void ShowTaskControl()
        {
            logUltraGrid.Visible = false;
            waitTaskDialog.Visible = true;
            waitTaskDialog.Dock = DockStyle.Fill;
            waitTaskDialog.Location = new Point(0,(this.logUltraGrid.Height- waitTaskDialog.Height)/2);
            waitTaskDialog.BringToFront();

        }
        /// <summary>
        /// Reverses ShowTaskControl; the grid only becomes visible through this method.
        /// </summary>
        public void HideTaskControl()
        {
            waitTaskDialog.Visible = false;
            logUltraGrid.Visible = true;

        }
        /// <summary>
        /// Shows a loaded execution session in grid. Sub-entries are sub-rows
        /// </summary>
        private void ShowSessionGridHierarchical()
        {
            // Rebuilds the tree from the flat entry list using GetParent, with parent holding the
            // previous entry. First entry: root row. Same parent as previous: sibling. Previous
            // entry is its parent: child row. Otherwise walk up from the current row to the row
            // whose Tag is its parent and add a child there, or a root row if none. Example A,
            // B(A), C(B), D(A): D walks C, B, then A, and becomes A's second child.
            this.ultraDataSource = new UltraDataSource();
            logUltraGrid.DataSource = ultraDataSource;

            InitGrid();
            UltraDataBand logBand = ultraDataSource.Band;
               // The root band key must be "Level0" before InitSessionBand, which looks up the
               // display band by that key.
               logBand.Key = "Level0";


            InitSessionBand(logBand, loadedSession, "Level0", false, false, true);

            LogEntryList elist = loadedSession.entries;
            UltraDataRow row = null;
            LogEntry parent = loadedSession;
            int ecnt = 0;
            foreach (LogEntry le in elist)
            {
                // Progress is reported before each entry is handled, so the last report is for
                // count minus one.
                NotifyProcentChange(ecnt, elist.Count);
                ecnt++;

                if (row == null)
                {
                    row = ultraDataSource.Rows.Add();
                }
                else if (le.GetParent() == parent.GetParent())
                {
                    // Adding to the previous row's own collection makes a sibling, which under a
                    // parent row is another child of that parent.
                    row = row.ParentCollection.Add();
                }
                else if (le.GetParent() == parent)
                {
                    row = GetSessionSubRow(row, loadedSession);
                }
                else
                {
                    while (row != null)
                    {
                        // FillRowValue stores each LogEntry in its row's Tag, so this finds the
                        // row holding the entry's parent.
                        if (row.Tag == le.GetParent())
                        {
                            break;

                        }


                        row = row.ParentRow;
                    }
                    if (row == null)
                    {
                        row = ultraDataSource.Rows.Add();
                    }
                    else
                    {
                        row = GetSessionSubRow(row, loadedSession);

                    }
                }


                FillRowValue(row, le);
                // Tracks the previous entry, not its parent, for the comparisons on the next pass.
                parent = le;
            }
           


        }
        /// <summary>
        /// Read when bands are built and rows filled, and by the Excel row export; changing it
        /// takes effect on the next rebuild.
        /// </summary>
        bool showImages = true;
        public bool ShowImages
        {
            get
            {
                return showImages;
            }
            set
            {
                showImages = value;
            }
        }
        /// <summary>
        /// When false, FillRowValue adds no attachment sub-rows.
        /// </summary>
        bool showData = true;
        public bool ShowData
        {
            get
            {
                return showData;
            }
            set
            {
                showData = value;
            }
        }

        /// <summary>
        /// Name of the saved layout applied to the grid; empty means none. The setter applies it at
        /// once, and ShowSessionGrid reapplies it after each rebuild.
        /// </summary>
        string currentLayout = "";
        public string CurrentLayout
        {
            get
            {
                return currentLayout;
            }
            set
            {
                currentLayout = value;
                LoadLayout(currentLayout);
            }
        }
        /// <summary>
        /// Names of the .xml layout files in the application data folder, rebuilt by LoadLayouts
        /// and extended by SaveLayout.
        /// </summary>
        List<string> layouts = new List<string>();
        public List<string> Layouts
        {
            get
            {
                return layouts;
            }
        }
        /// <summary>
        /// Expands or collapses all rows, recursing into child rows in both cases.
        /// </summary>
        public void ExpandAll(bool expand)
        {
            if (expand)
            {
                logUltraGrid.Rows.ExpandAll(true);

            }
            else
            {
                logUltraGrid.Rows.CollapseAll(true);
            }


        }
        
        /// <summary>
        /// Copies one entry into a data row and keeps the entry in Tag. Attributes whose names
        /// match a column are written, with "at", "status" and "comment" taken from the typed
        /// Start, Status and Comment properties and the rest taken raw; attributes without a
        /// column, such as "nested" and "closed", are skipped.
        /// </summary>
        void FillRowValue(UltraDataRow row, LogEntry le)
        {
            row.Tag = le;
            foreach (string key in le.AllAttrs.Keys)
            {
               
                // IndexOf gives -1 when the band has no column for the attribute.
                int i = row.Band.Columns.IndexOf(key);
                    if (i >= 0)
                    {
                        if (key == "at")
                        {
                            row.SetCellValue(i, le.Start);
                        }
                        else if (key == "status")
                        {
                            row.SetCellValue(i, le.Status);
                        }
                        else if (key == "comment")
                        {
                            row.SetCellValue(i, le.Comment);
                        }
                        else
                        {

                            row.SetCellValue(i, le.AllAttrs[key]);
                        }
                    }
            }

            // Icon indexes 0, 1 and 2 match the Test, Assertion and Message key names set in
            // InitializeComponent; other entry types get no icon. The "#" column exists only when
            // showImages was also on while the band was built.
            if (showImages)
            {
                if (le.EType == "Test")
                {
                    row["#"] = imageListReportIcons.Images[0];
                }
                else if (le.EType == "Assert")
                {
                    // Any failure assigning the Assert icon is only logged at debug level, and the
                    // row is filled without it.
                    try { 

                        row["#"] = imageListReportIcons.Images[1];
                    } catch(Exception e)
                    {
                        log.Debug("e:", e);
                    }
                }
                else if (le.EType == "Message") 
                {
                    row["#"] = imageListReportIcons.Images[2];

                }
            }
            // Attachments are added last, as child rows in '#' bands under this row.
            if (showData && le.HasData())
            {
                foreach (LogDataEntry dent in le.Data)
                {
                    AddDataSubRow(row, dent);
                }
            }
        }
        
        /// <summary>
        /// Colours entry rows by status and styles attachment rows. Status text starting "Fail" is
        /// red, "Pass" dark green, anything else black. Example: "Failed" gives "Fail" and red;
        /// "Pas" is only three characters, so it stays black.
        /// </summary>
        private void logUltraGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (logUltraGrid.DisplayLayout.Bands.Count==0)
            {
                return;
            }
            int statusInd = e.Row.Band.Columns.IndexOf("status");
            if (statusInd >= 0)
            {
                UltraGridColumn uc = e.Row.Band.Columns[statusInd];
              
                Color c2 = Color.Black;

                string val = ("" + e.Row.Cells[uc].Value);

                String valShort = val;
                // The length test guarantees Substring(0, 4) has four characters to take.
                if (("" + valShort).Length > 3)
                {
                    valShort = valShort.Substring(0, 4);
                    if (valShort.Equals("Fail"))
                    {
                        c2 = Color.Red;
                    }
                    else if (valShort.Equals("Pass"))
                    {
                        c2 = Color.DarkGreen;
                    }
                }
                   
                e.Row.Appearance.ForeColor = c2;
            }
            else if (e.Row.Band.Key.IndexOf("#") == 0)
            {
                int imageInd = e.Row.Band.Columns.IndexOf("Image");

                if (imageInd >= 0)
                {
                    Image img = null;
                    if (e.Row.Cells[imageInd].Value is Image) {
                        img =(Image) (e.Row.Cells[imageInd].Value);
                    }
                    
                    if (img != null)
                    {
                        // Image rows take the height of their image so it is not clipped.
                        e.Row.Height = img.Height;
                        e.Row.Band.Columns[imageInd].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                    }
                }
                int linkInd = e.Row.Band.Columns.IndexOf("Link");
                if (linkInd >= 0)
                {
                    // ListObject is the data row created by AddDataSubRow, whose Tag holds the
                    // LogDataEntry for link rows.
                    UltraDataRow urow = e.Row.ListObject as UltraDataRow;
                    LogDataEntry dent = urow.Tag as LogDataEntry;
                    if (dent != null)
                    {
                        UltraGridColumn uc = e.Row.Band.Columns[linkInd];
                        // Link cells can be activated but not edited, and look like hyperlinks;
                        // the click itself is handled in logUltraGrid_MouseDown.
                        uc.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
                        uc.CellAppearance.ForeColor = Color.Blue;
                        uc.CellAppearance.FontData.Underline = Infragistics.Win.DefaultableBoolean.True;
                        uc.CellAppearance.Cursor = Cursors.Hand;


                    }
                }

            }
        }

        /// <summary>
        /// Exports the grid to the chosen file and then opens that file through the shared utility;
        /// the quotes keep a path with spaces as one argument. Cancelling the dialog does nothing.
        /// </summary>
        public void ExportExcel()
        {
            SaveFileDialog sdialog = new SaveFileDialog();
            sdialog.DefaultExt = "xls";
            sdialog.Filter = "Excel Spreadsheet|*.xls|All files|*.*";
            sdialog.Title = "Export XLS File";
            if (sdialog.ShowDialog() == DialogResult.OK)
            {
                ultraGridExcelExporter.Export(logUltraGrid, sdialog.FileName);
                AltaTra.Util su = AltaTra.Util.GetSingleton();
                su.CreateProcess("\"" + sdialog.FileName + "\"", null, false);

            }
        }
        /// <summary>
        /// Writes the grid as an XPS document; unlike the Excel export, the file is not opened
        /// afterwards.
        /// </summary>
        public void ExportXPS()
        {
            SaveFileDialog sdialog = new SaveFileDialog();
            sdialog.DefaultExt = "xps";
            sdialog.Filter = "XPS Document|*.xps|All files|*.*";
            sdialog.Title = "Export XPS File";
            if (sdialog.ShowDialog() == DialogResult.OK)
            {

                ultraGridDocumentExporter.Export(logUltraGrid, sdialog.FileName, Infragistics.Win.UltraWinGrid.DocumentExport.GridExportFileFormat.Xps);
            }
        }
        /// <summary>
        /// Writes the grid as a PDF document; cancelling the dialog does nothing.
        /// </summary>
        public void ExportPDF()
        {
            SaveFileDialog sdialog = new SaveFileDialog();
            sdialog.DefaultExt = "pdf";
            sdialog.Filter = "PDF Document|*.pdf|All files|*.*";
            sdialog.Title = "Export PDF File";
            if (sdialog.ShowDialog() == DialogResult.OK)
            {

                ultraGridDocumentExporter.Export(logUltraGrid, sdialog.FileName, Infragistics.Win.UltraWinGrid.DocumentExport.GridExportFileFormat.Pdf);
            }
        }
        /// <summary>
        /// Toggles cell merging: Always becomes Never, and any other current style, including the
        /// default, becomes Always.
        /// </summary>
        public void MergeCells()
        {
            if (this.logUltraGrid.DisplayLayout.Override.MergedCellStyle != MergedCellStyle.Always)
            {
                this.logUltraGrid.DisplayLayout.Override.MergedCellStyle = MergedCellStyle.Always;
            }
            else
            {
                this.logUltraGrid.DisplayLayout.Override.MergedCellStyle = MergedCellStyle.Never;
            }
        }
        /// <summary>
        /// Filter row cells can always be edited; any other cell only when its column key is
        /// "Remark".
        /// </summary>
        private void logUltraGrid_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (logUltraGrid.ActiveCell.IsFilterRowCell)
            {
                e.Cancel = false;
                return;
            }
            e.Cancel = logUltraGrid.ActiveCell.Column.Key != "Remark";
            
        }

        /// <summary>
        /// Saves an edited remark: the value is stored against the row's "FullName" cell, then all
        /// remarks are written to the path in the session's "commentPath" attribute. Filter row
        /// edits are ignored.
        /// </summary>
        private void logUltraGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            if (logUltraGrid.ActiveCell.IsFilterRowCell)
            {
                return;
            }
            string val = ""+logUltraGrid.ActiveCell.Value;
            string path = ""+logUltraGrid.ActiveCell.Row.Cells["FullName"].Value; 
            this.loadedSession.SetRemark(path, val);
            this.loadedSession.SaveAllRemarks(loadedSession.GetAttr("commentPath"));
        }
        /// <summary>
        /// Writes the whole display layout to &lt;name&gt;.xml in the application data folder and
        /// adds the name to layouts unless it is blank or already there ignoring case.
        /// </summary>
        public void SaveLayout(string layoutName)
        {
            string datppath = GetAppDataPath();
            string filename = string.Format(@"{0}\{1}.xml", datppath, layoutName);
            this.logUltraGrid.DisplayLayout.SaveAsXml(filename, PropertyCategories.All);
            bool try0 = false;
            foreach (string s in layouts)
            {
                if (s.ToUpper().Equals(layoutName.ToUpper()))
                {

                    try0 = true;
                    break;
                }

            }
            if (!try0 && layoutName.Trim().Length > 0)
            {
                layouts.Add(layoutName);
            }


        }
        /// <summary>
        /// Reapplies filter row, read-only cells and capitalised captions after a layout is loaded.
        /// The caption is read before it is changed, so only a column still captioned "at" gets the
        /// time format and the Start caption. LoadLayout passes false, so the loaded sort order is
        /// kept.
        /// </summary>
        void InitHeader(bool sort)
        {
            UltraGridBand baseBand = logUltraGrid.DisplayLayout.Bands[0];
            baseBand.Override.AllowRowFiltering = DefaultableBoolean.True;
            baseBand.Override.AllowUpdate = DefaultableBoolean.False;
            baseBand.Override.RowFilterMode = RowFilterMode.AllRowsInBand;
            baseBand.Override.FilterUIType = FilterUIType.FilterRow;
            foreach (UltraGridColumn c in baseBand.Columns)
            {
                string val = c.Header.Caption;
                c.Header.Caption = val.Substring(0, 1).ToUpper()+ val.Substring(1);
                if (val == "at")
                {
                    c.Format = "HH:mm:ss.fff";
                    c.Header.Caption = "Start";
                    if (sort)
                    {
                        this.logUltraGrid.DisplayLayout.Bands[0].SortedColumns.Add(c, false);
                    }
                }
            }
        }
        /// <summary>
        /// Clearing CurrentLayout runs LoadLayout with an empty name, and the rebuild then restores
        /// the default layout set by InitSessionBand.
        /// </summary>
        public void ResetLayout()
        {
            CurrentLayout = "";
            ShowSessionGrid();

        }

        /// <summary>
        /// Deletes the layout file and rebuilds the name list from the folder; any exception from
        /// the delete is ignored, and a missing file leaves the list unchanged.
        /// </summary>
        public void RemoveLayout(string layoutName)
        {
            string datppath = GetAppDataPath();
            string filename = string.Format(@"{0}\{1}.xml", datppath, layoutName);
            try
            {
                if (System.IO.File.Exists(filename))
                {
                    System.IO.File.Delete(filename);
                    LoadLayouts();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// An empty or null name only sets the selected-row colour to the system highlight; a name
        /// without a file does nothing; otherwise the XML layout is loaded and the headers reset.
        /// </summary>
        public void LoadLayout(string layoutName)
        {
            if (("" + layoutName).Length==0)
            {
                logUltraGrid.DisplayLayout.Override.SelectedRowAppearance.BackColor = SystemColors.Highlight;
                return;
            }
            string datppath = GetAppDataPath();
            string filename = string.Format(@"{0}\{1}.xml", datppath, layoutName);
            if (System.IO.File.Exists(filename))
            {
                this.logUltraGrid.DisplayLayout.LoadFromXml(filename);
                InitHeader(false);
            }
      
        }
        /// <summary>
        /// Lists every .xml file in the folder as a layout name; the history file is .txt, so it is
        /// never listed.
        /// </summary>
        void LoadLayouts()
        {
            string datppath = GetAppDataPath();
            string[] files = Directory.GetFiles(datppath, "*.xml");
            layouts.Clear();
            foreach (string ifile in files)
            {
                layouts.Add(Path.GetFileNameWithoutExtension(ifile));

            }

        }
        /// <summary>
        /// Returns the LogViewer folder under the user's roaming application data folder, creating
        /// it on demand; every history and layout file goes through this path.
        /// </summary>
        string GetAppDataPath()
        {
            string pathDoc = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LogViewer");
            if (!Directory.Exists(pathDoc))
            {
                Directory.CreateDirectory(pathDoc);
            }
            return pathDoc;
        }

        private void ultraButtonResetLayout_Click(object sender, EventArgs e)
        {
            this.ResetLayout();
        }

        /// <summary>
        /// Shown in the popup container by ChooseColumns so the user can hide or show grid columns.
        /// </summary>
        private UltraGridColumnChooser ultraGridColumnChooser = new UltraGridColumnChooser();
       public void ChooseColumns()
        {
            this.ultraGridColumnChooser.SourceGrid = this.logUltraGrid;
            this.ultraPopupControlContainer.PopupControl = this.ultraGridColumnChooser;
            this.ultraPopupControlContainer.Show();
        }
        private static void GetOwnerInfo(
            UltraGridRow gridRow, UltraGridColumn gridColumn,
            out EmbeddableEditorOwnerBase editorOwner, out object ownerContext)
        {
            Infragistics.Win.UltraWinGrid.Design.IGridDesignInfo grid = gridRow.Band.Layout.Grid;

            // Call the grid's GetEditorOwner method to get the editor owner 
            // to be associated with the cell for which cell elements are 
            // being generated.  
            editorOwner = grid.GetEditorOwner(gridRow, gridColumn);

            // Use the gridrow as the OwnerContext property is whatever 
            // is convenient for the elements.  For example, we may want to 
            // use the gridRow for getting the listsource from the datasource 
            // to return valuelist items for some cell element, but we may 
            // want to pass in the cell for a celledit element or a style 
            // for a headerui element. 
            ownerContext = gridRow;
        }

        #region Method: GetImageRendererImage (Image)
        /// <summary>
        /// This method gets the image associated with an 
        /// UltraGridCell being displayed with an EmbeddableImageRenderer.
        /// </summary>
        /// <returns>The current image being displayed by an
        /// EmbeddableImageRenderer, or null if the cell is 
        /// not being displayed using an EmbeddableImageRenderer</returns>
        private Image GetImageRendererImage(
            UltraGridRow gridRow, UltraGridColumn gridColumn)
        {
            // Get the Editor being used for display for the cell
            EmbeddableImageRenderer rend =
                gridRow.GetEditorResolved(gridColumn) as EmbeddableImageRenderer;

            // If we have no EmbeddableImageRenderer just return null
            if (rend == null)
                return null;

            EmbeddableEditorOwnerBase owner;
            object ownerContext;

            // The owner and context are what the renderer needs to resolve the cell's value into
            // an image.
            GetOwnerInfo(gridRow, gridColumn, out owner, out ownerContext);

            Stream stream;
            bool fromDatabsae;

            object value = gridRow.GetCellValue(gridColumn);
            // return the image
            return rend.GetImage(value, owner, ownerContext,
            out stream, out fromDatabsae);
        }


        #endregion //GetImageRendererImage

        /// <summary>
        /// When showImages is on, each exported row with an "Image" cell gets its rendered picture
        /// added as a worksheet shape anchored to one cell, stretched from that cell's top-left
        /// corner to 100% of its size, and moving and resizing with the cell.
        /// </summary>
        private void ultraGridExcelExporter_RowExported(object sender, RowExportedEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            if (showImages)
            {
                if (e.GridRow.Cells.Exists("Image"))
                {
                    Image img = GetImageRendererImage(e.GridRow, e.GridRow.Band.Columns["Image"]);

                    Infragistics.Excel.WorksheetImage wsImage = new Infragistics.Excel.WorksheetImage(img);
                    wsImage.TopLeftCornerCell = e.CurrentWorksheet.Rows[e.CurrentRowIndex - 1].Cells[e.CurrentColumnIndex];
                    wsImage.BottomRightCornerCell = e.CurrentWorksheet.Rows[e.CurrentRowIndex - 1].Cells[e.CurrentColumnIndex];
                    wsImage.TopLeftCornerPosition = new PointF(0, 0);
                    wsImage.BottomRightCornerPosition = new PointF(100, 100); // means 100% of wsImage.BottomRightCornerCell
                    wsImage.PositioningMode = Infragistics.Excel.ShapePositioningMode.MoveAndSizeWithCells;

                    e.CurrentWorksheet.Shapes.Add(wsImage);
                }
                }
            }

        /// <summary>
        /// Image and Bitmap columns are written as empty cells; the picture itself is added as a
        /// shape by ultraGridExcelExporter_RowExported.
        /// </summary>
        private void ultraGridExcelExporter_CellExported(object sender, CellExportedEventArgs e)
        {
            if (e.GridColumn.DataType == typeof(Image) || e.GridColumn.DataType == typeof(Bitmap))
            {
                e.CurrentWorksheet.Rows[e.CurrentRowIndex].Cells[e.CurrentColumnIndex].Value = null;

            }
        }

        /// <summary>
        /// Hit-tests the current mouse position and walks up to the cell under it, returning at
        /// each step when there is none. A click on a Link cell in an attachment band opens the
        /// entry's "url" attribute, but only when it parses as an absolute http or https address.
        /// </summary>
        private void logUltraGrid_MouseDown(object sender, MouseEventArgs e)
        {
            UIElement el = logUltraGrid.DisplayLayout.UIElement.ElementFromPoint(this.logUltraGrid.PointToClient(Control.MousePosition));
            
                if (el == null)
                {
                    return;
                }
                CellUIElement cel = (CellUIElement)el.GetAncestor(typeof(CellUIElement));
                if (cel == null)
                {
                    return;
                }
                UltraGridCell cell = (UltraGridCell)cel.GetContext(typeof(UltraGridCell));
                if (cell == null)
                {
                    return;
                }
            if (cell.Band.Key.IndexOf("#") == 0)
            {
                if (cell.Column.Key == "Link")
                {
                    UltraDataRow urow = cell.Row.ListObject as UltraDataRow;
                    LogDataEntry dent = urow.Tag as LogDataEntry;
                    if (dent != null)
                    {
                        Uri linkUri;
                        if (Uri.TryCreate(dent.GetAttr("url"), UriKind.Absolute, out linkUri)
                            && (linkUri.Scheme == Uri.UriSchemeHttp || linkUri.Scheme == Uri.UriSchemeHttps))
                        {
                            System.Diagnostics.Process.Start(linkUri.AbsoluteUri);
                        }
                    }
                }
            }
        }

        private void LogDataViewer_Load(object sender, EventArgs e)
        {
            // The control must be on a form when it loads, since ParentForm is used directly;
            // registering the draw filter here makes DrawElement run for summary cells.
            this.ParentForm.Activated += new EventHandler(ParentForm_Activated);
            this.logUltraGrid.DrawFilter = this;
        }

        private void ParentForm_Activated(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The 12-point bold font is used for the verdict line, the 10-point font for the remaining
        /// summary lines.
        /// </summary>
        private Font fontSummary = new Font("arial", 10);
        private Font fontSummaryBold = new Font("arial", 12, FontStyle.Bold);
        bool IUIElementDrawFilter.DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {

            SummaryValueUIElement el = drawParams.Element as SummaryValueUIElement;
            
            if (el != null)
            {
                // The after-draw phase is claimed without drawing anything, since the text was
                // already painted before.
                if (drawPhase == DrawPhase.AfterDrawElement)
                {
                    return true;
                }
                
                Brush sb = new SolidBrush(Color.Black);
              
                Rectangle rc = drawParams.Element.Rect;
                Point p = new Point(rc.Left+5, rc.Top + rc.Height/ 2-16);
                string textValOrig = el.SummaryValue.SummaryText;
                string[] asText = textValOrig.Split('\n');
                for(int i=0;i< asText.Length; i++)
                {
                    string textVal = asText[i];
                    if (i == 0)
                    {
                        if (textVal == "Test Fail")
                        {
                            drawParams.Graphics.DrawImage(imageListSummaryIcons.Images[0], p);
                        }
                        else if (textVal == "Test Pass")
                        {
                            drawParams.Graphics.DrawImage(imageListSummaryIcons.Images[1], p);
                        }
                        else
                        {
                            drawParams.Graphics.DrawImage(imageListSummaryIcons.Images[2], p);
                        }
                        PointF p1 = new PointF(rc.Left+45, rc.Top + 6);



                        drawParams.Graphics.DrawString(textVal, fontSummaryBold , sb, p1);
                    }
                    else
                    {
                        PointF p1 = new PointF(rc.Left + 45, rc.Top + 12+10*i);

                        drawParams.Graphics.DrawString(textVal, fontSummary, sb, p1);
                    }

                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Both phases are requested for every element; DrawElement itself filters down to summary
        /// values.
        /// </summary>
        DrawPhase IUIElementDrawFilter.GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            return DrawPhase.BeforeDrawElement | DrawPhase.AfterDrawElement;
        }

        /// <summary>
        /// If any root-band column is grouped, the root band's summaries are removed and the
        /// removal is recorded; once no column is grouped, the Status summary is rebuilt only if it
        /// had been removed this way.
        /// </summary>
        private void logUltraGrid_AfterSortChange(object sender, BandEventArgs e)
        {
            bool doGroup = true;
            UltraGridBand ugb = this.logUltraGrid.DisplayLayout.Bands[0];
            foreach (UltraGridColumn c in ugb.Columns)
            {
                if (c.IsGroupByColumn)
                {
                    doGroup = false;
                    break;
                }
            }
            if (!doGroup)
            {
                
                for (int i= 0; i< ugb.Summaries.Count; i++) { 
                    ugb.Summaries.RemoveAt(i);
                    wasSummaryDeleted = true;

                }
            }
            else
            {
                if (wasSummaryDeleted)
                {
                    ClearSummaries(ugb);

                    SetSummaries(ugb, new GroupingSummary("Status", "Pass,Fail,Info"));
                    wasSummaryDeleted = false;
                }
            }
        }

        /// <summary>
        /// Disposes the designer components container, which owns the image lists, exporters, popup
        /// container and toolbars manager.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the child controls. The grid starts hidden until HideTaskControl, uses
        /// the group-by view, and has its event handlers attached here; the order of the icon key
        /// names sets the indexes used by FillRowValue and DrawElement.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogDataViewer));
            this.logUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.waitTaskDialog = new WaitTaskDialog();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.ultraGridBagLayoutManager = new Infragistics.Win.Misc.UltraGridBagLayoutManager(this.components);
            this.ultraPopupControlContainer = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.ultraGridExcelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.imageListReportIcons = new System.Windows.Forms.ImageList(this.components);
            this._LogDataViewer_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._LogDataViewer_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._LogDataViewer_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._LogDataViewer_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraGridDocumentExporter = new Infragistics.Win.UltraWinGrid.DocumentExport.UltraGridDocumentExporter(this.components);
            this.imageListSummaryIcons = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.logUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // logUltraGrid
            // 
            this.logUltraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.logUltraGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.logUltraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.logUltraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logUltraGrid.Font = new System.Drawing.Font("Tahoma", 10.2F);
            this.logUltraGrid.Location = new System.Drawing.Point(0, 0);
            this.logUltraGrid.Name = "logUltraGrid";
            this.logUltraGrid.Size = new System.Drawing.Size(758, 430);
            this.logUltraGrid.TabIndex = 12;
            this.logUltraGrid.Visible = false;
            this.logUltraGrid.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.logUltraGrid_BeforeEnterEditMode);
            this.logUltraGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.logUltraGrid_MouseDown);
            this.logUltraGrid.AfterExitEditMode += new System.EventHandler(this.logUltraGrid_AfterExitEditMode);
            this.logUltraGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.logUltraGrid_InitializeRow);
            this.logUltraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.logUltraGrid_KeyDown);
            this.logUltraGrid.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.logUltraGrid_AfterSortChange);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // waitTaskDialog
            // 
            this.waitTaskDialog.AutoSize = true;
            this.waitTaskDialog.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.waitTaskDialog.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.waitTaskDialog.Location = new System.Drawing.Point(0, 0);
            this.waitTaskDialog.Name = "waitTaskDialog";
            this.waitTaskDialog.Size = new System.Drawing.Size(353, 132);
            this.waitTaskDialog.TabIndex = 14;
            this.waitTaskDialog.Visible = false;
            // 
            // panelButtons
            // 
            this.panelButtons.AutoSize = true;
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Location = new System.Drawing.Point(0, 0);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(758, 0);
            this.panelButtons.TabIndex = 13;
            // 
            // ultraGridExcelExporter
            // 
            this.ultraGridExcelExporter.RowExported += new Infragistics.Win.UltraWinGrid.ExcelExport.RowExportedEventHandler(this.ultraGridExcelExporter_RowExported);
            this.ultraGridExcelExporter.CellExported += new Infragistics.Win.UltraWinGrid.ExcelExport.CellExportedEventHandler(this.ultraGridExcelExporter_CellExported);
            // 
            // imageListReportIcons
            // 
            this.imageListReportIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListReportIcons.ImageStream")));
            this.imageListReportIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListReportIcons.Images.SetKeyName(0, "Test.ico");
            this.imageListReportIcons.Images.SetKeyName(1, "Assertion.ico");
            this.imageListReportIcons.Images.SetKeyName(2, "Message.ico");
            // 
            // _LogDataViewer_Toolbars_Dock_Area_Left
            // 
            this._LogDataViewer_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._LogDataViewer_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._LogDataViewer_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._LogDataViewer_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._LogDataViewer_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._LogDataViewer_Toolbars_Dock_Area_Left.Name = "_LogDataViewer_Toolbars_Dock_Area_Left";
            this._LogDataViewer_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 430);
            this._LogDataViewer_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // ultraToolbarsManager
            // 
            this.ultraToolbarsManager.DesignerFlags = 1;
            this.ultraToolbarsManager.DockWithinContainer = this;
            // 
            // _LogDataViewer_Toolbars_Dock_Area_Right
            // 
            this._LogDataViewer_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._LogDataViewer_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._LogDataViewer_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._LogDataViewer_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._LogDataViewer_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(758, 0);
            this._LogDataViewer_Toolbars_Dock_Area_Right.Name = "_LogDataViewer_Toolbars_Dock_Area_Right";
            this._LogDataViewer_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 430);
            this._LogDataViewer_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // _LogDataViewer_Toolbars_Dock_Area_Top
            // 
            this._LogDataViewer_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._LogDataViewer_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._LogDataViewer_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._LogDataViewer_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._LogDataViewer_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._LogDataViewer_Toolbars_Dock_Area_Top.Name = "_LogDataViewer_Toolbars_Dock_Area_Top";
            this._LogDataViewer_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(758, 0);
            this._LogDataViewer_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // _LogDataViewer_Toolbars_Dock_Area_Bottom
            // 
            this._LogDataViewer_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._LogDataViewer_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._LogDataViewer_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._LogDataViewer_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._LogDataViewer_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 430);
            this._LogDataViewer_Toolbars_Dock_Area_Bottom.Name = "_LogDataViewer_Toolbars_Dock_Area_Bottom";
            this._LogDataViewer_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(758, 0);
            this._LogDataViewer_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // imageListSummaryIcons
            // 
            this.imageListSummaryIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSummaryIcons.ImageStream")));
            this.imageListSummaryIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListSummaryIcons.Images.SetKeyName(0, "TestFail.ico");
            this.imageListSummaryIcons.Images.SetKeyName(1, "TestPass.ico");
            this.imageListSummaryIcons.Images.SetKeyName(2, "TestUnknown.ico");
            // 
            // LogDataViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.logUltraGrid);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.waitTaskDialog);
            this.Controls.Add(this._LogDataViewer_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._LogDataViewer_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._LogDataViewer_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._LogDataViewer_Toolbars_Dock_Area_Bottom);
            this.Name = "LogDataViewer";
            this.Size = new System.Drawing.Size(758, 430);
            this.Load += new System.EventHandler(this.LogDataViewer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.logUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
