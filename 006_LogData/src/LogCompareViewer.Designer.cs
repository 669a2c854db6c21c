namespace LogData
{
    partial class LogCompareViewer
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.UltraWinGrid.UltraGrid logUltraGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourceLog;
        private Infragistics.Win.Misc.UltraButton ultraButtonResetLayout;
        private Infragistics.Win.Misc.UltraButton ultraButtonSaveLayout;
        private Infragistics.Win.Misc.UltraButton ultraButtonLoadLayout;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorCustomLayout;
        private Infragistics.Win.Misc.UltraButton ultraButtonMergeCells;
        private Infragistics.Win.Misc.UltraButton ultraButtonExport;
        private Infragistics.Win.Misc.UltraButton ultraButtonShowComparison;
        private Infragistics.Win.Misc.UltraButton ultraButtonChoosePath;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorPath;
        private Infragistics.Win.Misc.UltraButton ultraButtonShowGrid;
        private Infragistics.Win.Misc.UltraButton ultraButtonAddLog;
        private Infragistics.Win.UltraWinListView.UltraListView ultraListView;
        private Infragistics.Win.Misc.UltraButton ultraButtonSetColumns;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBoxLogFiles;
        private System.Windows.Forms.Panel panelButtons;
        private Infragistics.Win.Misc.UltraGridBagLayoutManager ultraGridBagLayoutManager;
        Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
        Infragistics.Win.UltraWinGrid.UltraGridColumnChooser ultraGridColumnChooser = new Infragistics.Win.UltraWinGrid.UltraGridColumnChooser();
        private Infragistics.Win.Misc.UltraPopupControlContainer ultraPopupControlContainer;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LogEntry", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TestName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TestPath");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubEntries");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Comment", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntryTime");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TestName");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Status");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TestPath");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SubEntries");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Comment");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EntryTime");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("SubItemColumn 0");
            this.logUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSourceLog = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraButtonResetLayout = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonSaveLayout = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonLoadLayout = new Infragistics.Win.Misc.UltraButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraComboEditorCustomLayout = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraButtonMergeCells = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonExport = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonShowComparison = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonChoosePath = new Infragistics.Win.Misc.UltraButton();
            this.ultraComboEditorPath = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraButtonShowGrid = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonAddLog = new Infragistics.Win.Misc.UltraButton();
            this.ultraListView = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ultraButtonSetColumns = new Infragistics.Win.Misc.UltraButton();
            this.ultraExpandableGroupBoxLogFiles = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.ultraGridBagLayoutManager = new Infragistics.Win.Misc.UltraGridBagLayoutManager(this.components);
            this.ultraPopupControlContainer = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.ultraGridExcelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.logUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceLog)).BeginInit();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorCustomLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBoxLogFiles)).BeginInit();
            this.ultraExpandableGroupBoxLogFiles.SuspendLayout();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager)).BeginInit();
            this.SuspendLayout();
            // 
            // logUltraGrid
            // 
            this.logUltraGrid.DataSource = this.ultraDataSourceLog;
            this.logUltraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 82;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 141;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 116;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 103;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 95;
            appearance1.FontData.ItalicAsString = "True";
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            ultraGridColumn6.CellAppearance = appearance1;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 102;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 98;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            this.logUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.logUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.logUltraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.logUltraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logUltraGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.logUltraGrid.Location = new System.Drawing.Point(0, 253);
            this.logUltraGrid.Name = "logUltraGrid";
            this.logUltraGrid.Size = new System.Drawing.Size(758, 177);
            this.logUltraGrid.TabIndex = 12;
            this.logUltraGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.logUltraGrid_InitializeRow);
            this.logUltraGrid.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.logUltraGrid_BeforeEnterEditMode);
            this.logUltraGrid.AfterExitEditMode += new System.EventHandler(this.logUltraGrid_AfterExitEditMode);
            // 
            // ultraDataSourceLog
            // 
            this.ultraDataSourceLog.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7});
            this.ultraDataSourceLog.Band.Key = "LogEntry";
            // 
            // ultraButtonResetLayout
            // 
            this.ultraButtonResetLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonResetLayout.Location = new System.Drawing.Point(702, 202);
            this.ultraButtonResetLayout.Name = "ultraButtonResetLayout";
            this.ultraButtonResetLayout.Size = new System.Drawing.Size(47, 23);
            this.ultraButtonResetLayout.TabIndex = 18;
            this.ultraButtonResetLayout.Text = "Reset";
            this.ultraButtonResetLayout.Click += new System.EventHandler(this.ultraButtonResetLayout_Click);
            // 
            // ultraButtonSaveLayout
            // 
            this.ultraButtonSaveLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonSaveLayout.Location = new System.Drawing.Point(648, 202);
            this.ultraButtonSaveLayout.Name = "ultraButtonSaveLayout";
            this.ultraButtonSaveLayout.Size = new System.Drawing.Size(46, 23);
            this.ultraButtonSaveLayout.TabIndex = 17;
            this.ultraButtonSaveLayout.Text = "Save";
            this.ultraButtonSaveLayout.Click += new System.EventHandler(this.ultraButtonSaveLayout_Click);
            // 
            // ultraButtonLoadLayout
            // 
            this.ultraButtonLoadLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonLoadLayout.Location = new System.Drawing.Point(589, 202);
            this.ultraButtonLoadLayout.Name = "ultraButtonLoadLayout";
            this.ultraButtonLoadLayout.Size = new System.Drawing.Size(47, 23);
            this.ultraButtonLoadLayout.TabIndex = 16;
            this.ultraButtonLoadLayout.Text = "Load";
            this.ultraButtonLoadLayout.Click += new System.EventHandler(this.ultraButtonLoadLayout_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraButtonResetLayout);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraButtonSaveLayout);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraButtonLoadLayout);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraComboEditorCustomLayout);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraButtonMergeCells);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraButtonExport);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraButtonShowComparison);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraButtonChoosePath);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraComboEditorPath);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraButtonShowGrid);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraButtonAddLog);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraListView);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraButtonSetColumns);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(752, 231);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // ultraComboEditorCustomLayout
            // 
            this.ultraComboEditorCustomLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraComboEditorCustomLayout.Location = new System.Drawing.Point(589, 175);
            this.ultraComboEditorCustomLayout.Name = "ultraComboEditorCustomLayout";
            this.ultraComboEditorCustomLayout.Size = new System.Drawing.Size(160, 21);
            this.ultraComboEditorCustomLayout.TabIndex = 15;
            this.ultraComboEditorCustomLayout.Text = "Custom layout";
            // 
            // ultraButtonMergeCells
            // 
            this.ultraButtonMergeCells.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonMergeCells.Location = new System.Drawing.Point(589, 146);
            this.ultraButtonMergeCells.Name = "ultraButtonMergeCells";
            this.ultraButtonMergeCells.Size = new System.Drawing.Size(160, 23);
            this.ultraButtonMergeCells.TabIndex = 14;
            this.ultraButtonMergeCells.Text = "Merge Cells...";
            this.ultraButtonMergeCells.Click += new System.EventHandler(this.ultraButtonMergeCells_Click);
            // 
            // ultraButtonExport
            // 
            this.ultraButtonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonExport.Location = new System.Drawing.Point(589, 87);
            this.ultraButtonExport.Name = "ultraButtonExport";
            this.ultraButtonExport.Size = new System.Drawing.Size(160, 23);
            this.ultraButtonExport.TabIndex = 13;
            this.ultraButtonExport.Text = "Export to Excel...";
            this.ultraButtonExport.Click += new System.EventHandler(this.ultraButtonExport_Click);
            // 
            // ultraButtonShowComparison
            // 
            this.ultraButtonShowComparison.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonShowComparison.Location = new System.Drawing.Point(589, 58);
            this.ultraButtonShowComparison.Name = "ultraButtonShowComparison";
            this.ultraButtonShowComparison.Size = new System.Drawing.Size(160, 23);
            this.ultraButtonShowComparison.TabIndex = 12;
            this.ultraButtonShowComparison.Text = "Show Comparison Grid";
            this.ultraButtonShowComparison.Click += new System.EventHandler(this.ultraButtonShowComparison_Click);
            // 
            // ultraButtonChoosePath
            // 
            this.ultraButtonChoosePath.Location = new System.Drawing.Point(497, 0);
            this.ultraButtonChoosePath.Name = "ultraButtonChoosePath";
            this.ultraButtonChoosePath.Size = new System.Drawing.Size(29, 21);
            this.ultraButtonChoosePath.TabIndex = 11;
            this.ultraButtonChoosePath.Text = "...";
            this.ultraButtonChoosePath.Click += new System.EventHandler(this.ultraButtonChoosePath_Click);
            // 
            // ultraComboEditorPath
            // 
            this.ultraComboEditorPath.AutoComplete = true;
            this.ultraComboEditorPath.Location = new System.Drawing.Point(4, 0);
            this.ultraComboEditorPath.Name = "ultraComboEditorPath";
            this.ultraComboEditorPath.ShowOverflowIndicator = true;
            this.ultraComboEditorPath.Size = new System.Drawing.Size(487, 21);
            this.ultraComboEditorPath.TabIndex = 10;
            // 
            // ultraButtonShowGrid
            // 
            this.ultraButtonShowGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonShowGrid.Location = new System.Drawing.Point(589, 29);
            this.ultraButtonShowGrid.Name = "ultraButtonShowGrid";
            this.ultraButtonShowGrid.Size = new System.Drawing.Size(160, 23);
            this.ultraButtonShowGrid.TabIndex = 9;
            this.ultraButtonShowGrid.Text = "Show Data";
            this.ultraButtonShowGrid.Click += new System.EventHandler(this.ultraButtonShowGrid_Click);
            // 
            // ultraButtonAddLog
            // 
            this.ultraButtonAddLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonAddLog.Location = new System.Drawing.Point(589, 0);
            this.ultraButtonAddLog.Name = "ultraButtonAddLog";
            this.ultraButtonAddLog.Size = new System.Drawing.Size(160, 23);
            this.ultraButtonAddLog.TabIndex = 7;
            this.ultraButtonAddLog.Text = "Add";
            this.ultraButtonAddLog.Click += new System.EventHandler(this.ultraButtonAddLog_Click);
            // 
            // ultraListView
            // 
            this.ultraListView.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.True;
            this.ultraListView.Location = new System.Drawing.Point(4, 29);
            this.ultraListView.MainColumn.DataType = typeof(string);
            this.ultraListView.MainColumn.Text = "Alias";
            this.ultraListView.Name = "ultraListView";
            this.ultraListView.Size = new System.Drawing.Size(522, 196);
            ultraListViewSubItemColumn1.Key = "SubItemColumn 0";
            ultraListViewSubItemColumn1.Text = "Path";
            this.ultraListView.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1});
            this.ultraListView.TabIndex = 6;
            this.ultraListView.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.ultraListView.ViewSettingsDetails.FullRowSelect = true;
            this.ultraListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraListView_KeyDown);
            // 
            // ultraButtonSetColumns
            // 
            this.ultraButtonSetColumns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonSetColumns.Location = new System.Drawing.Point(589, 116);
            this.ultraButtonSetColumns.Name = "ultraButtonSetColumns";
            this.ultraButtonSetColumns.Size = new System.Drawing.Size(160, 23);
            this.ultraButtonSetColumns.TabIndex = 4;
            this.ultraButtonSetColumns.Text = "Set Columns...";
            this.ultraButtonSetColumns.Click += new System.EventHandler(this.ultraButtonSetColumns_Click);
            // 
            // ultraExpandableGroupBoxLogFiles
            // 
            this.ultraExpandableGroupBoxLogFiles.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBoxLogFiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBoxLogFiles.ExpandedSize = new System.Drawing.Size(758, 253);
            this.ultraExpandableGroupBoxLogFiles.Location = new System.Drawing.Point(0, 0);
            this.ultraExpandableGroupBoxLogFiles.Name = "ultraExpandableGroupBoxLogFiles";
            this.ultraExpandableGroupBoxLogFiles.Size = new System.Drawing.Size(758, 253);
            this.ultraExpandableGroupBoxLogFiles.TabIndex = 5;
            this.ultraExpandableGroupBoxLogFiles.Text = "Loaded...";
            // 
            // panelButtons
            // 
            this.panelButtons.AutoSize = true;
            this.panelButtons.Controls.Add(this.ultraExpandableGroupBoxLogFiles);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Location = new System.Drawing.Point(0, 0);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(758, 253);
            this.panelButtons.TabIndex = 13;
            // 
            // LogCompareViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.logUltraGrid);
            this.Controls.Add(this.panelButtons);
            this.Name = "LogCompareViewer";
            this.Load += new System.EventHandler(this.LogViewerForm_Load);
            this.Size = new System.Drawing.Size(758, 430);
            ((System.ComponentModel.ISupportInitialize)(this.logUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceLog)).EndInit();
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorCustomLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBoxLogFiles)).EndInit();
            this.ultraExpandableGroupBoxLogFiles.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
