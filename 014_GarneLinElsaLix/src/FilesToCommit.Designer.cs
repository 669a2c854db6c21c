namespace GarneLin.ElsaLix {
    partial class FilesToCommit {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("File Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Path");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Action", 0);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Selected");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("File Name");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Path");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Selected");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("File Name");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Path");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilesToCommit));
            this.ultraGridFilesLocal = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource4 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraLabelFilesToUpload = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorExtensions = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelExtensions = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonApplyFilter = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridFilesLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorExtensions)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGridFilesLocal
            // 
            this.ultraGridFilesLocal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGridFilesLocal.DataSource = this.ultraDataSource4;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridFilesLocal.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 60;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 150;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 400;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.ultraGridFilesLocal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridFilesLocal.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridFilesLocal.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridFilesLocal.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridFilesLocal.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGridFilesLocal.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridFilesLocal.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGridFilesLocal.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridFilesLocal.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridFilesLocal.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridFilesLocal.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGridFilesLocal.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridFilesLocal.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridFilesLocal.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridFilesLocal.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGridFilesLocal.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridFilesLocal.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridFilesLocal.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultraGridFilesLocal.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGridFilesLocal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridFilesLocal.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridFilesLocal.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGridFilesLocal.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridFilesLocal.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGridFilesLocal.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridFilesLocal.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridFilesLocal.Location = new System.Drawing.Point(12, 23);
            this.ultraGridFilesLocal.Name = "ultraGridFilesLocal";
            this.ultraGridFilesLocal.Size = new System.Drawing.Size(719, 414);
            this.ultraGridFilesLocal.TabIndex = 0;
            this.ultraGridFilesLocal.Text = "ultraGrid1";
            // 
            // ultraDataSource4
            // 
            this.ultraDataSource4.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // ultraButtonOK
            // 
            this.ultraButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonOK.Location = new System.Drawing.Point(575, 444);
            this.ultraButtonOK.Name = "ultraButtonOK";
            this.ultraButtonOK.Size = new System.Drawing.Size(75, 23);
            this.ultraButtonOK.TabIndex = 1;
            this.ultraButtonOK.Text = "OK";
            this.ultraButtonOK.Click += new System.EventHandler(this.ultraButtonOK_Click);
            // 
            // ultraButtonCancel
            // 
            this.ultraButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonCancel.Location = new System.Drawing.Point(656, 444);
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ultraButtonCancel.TabIndex = 2;
            this.ultraButtonCancel.Text = "Cancel";
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // ultraLabelFilesToUpload
            // 
            this.ultraLabelFilesToUpload.Location = new System.Drawing.Point(12, 3);
            this.ultraLabelFilesToUpload.Name = "ultraLabelFilesToUpload";
            this.ultraLabelFilesToUpload.Size = new System.Drawing.Size(100, 14);
            this.ultraLabelFilesToUpload.TabIndex = 4;
            this.ultraLabelFilesToUpload.Text = "Files To Upload:";
            // 
            // ultraTextEditorExtensions
            // 
            this.ultraTextEditorExtensions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraTextEditorExtensions.Location = new System.Drawing.Point(177, 445);
            this.ultraTextEditorExtensions.Name = "ultraTextEditorExtensions";
            this.ultraTextEditorExtensions.Size = new System.Drawing.Size(283, 21);
            this.ultraTextEditorExtensions.TabIndex = 5;
            this.ultraTextEditorExtensions.Text = "tap, trp, log, user, cmd";
            // 
            // ultraLabelExtensions
            // 
            this.ultraLabelExtensions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabelExtensions.Appearance = appearance13;
            this.ultraLabelExtensions.Location = new System.Drawing.Point(12, 445);
            this.ultraLabelExtensions.Name = "ultraLabelExtensions";
            this.ultraLabelExtensions.Size = new System.Drawing.Size(159, 21);
            this.ultraLabelExtensions.TabIndex = 6;
            this.ultraLabelExtensions.Text = "Extensions of files to exclude";
            // 
            // ultraButtonApplyFilter
            // 
            this.ultraButtonApplyFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraButtonApplyFilter.Location = new System.Drawing.Point(466, 444);
            this.ultraButtonApplyFilter.Name = "ultraButtonApplyFilter";
            this.ultraButtonApplyFilter.Size = new System.Drawing.Size(51, 23);
            this.ultraButtonApplyFilter.TabIndex = 7;
            this.ultraButtonApplyFilter.Text = "Apply";
            this.ultraButtonApplyFilter.Click += new System.EventHandler(this.ultraButtonApplyFilter_Click);
            // 
            // FilesToCommit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ultraButtonCancel;
            this.ClientSize = new System.Drawing.Size(743, 473);
            this.Controls.Add(this.ultraButtonApplyFilter);
            this.Controls.Add(this.ultraLabelExtensions);
            this.Controls.Add(this.ultraTextEditorExtensions);
            this.Controls.Add(this.ultraLabelFilesToUpload);
            this.Controls.Add(this.ultraButtonCancel);
            this.Controls.Add(this.ultraButtonOK);
            this.Controls.Add(this.ultraGridFilesLocal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(759, 507);
            this.Name = "FilesToCommit";
            this.Text = "Synchronize Files";
            this.Load += new System.EventHandler(this.FilesToCommit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridFilesLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorExtensions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridFilesLocal;
        private Infragistics.Win.Misc.UltraButton ultraButtonOK;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource4;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFilesToUpload;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorExtensions;
        private Infragistics.Win.Misc.UltraLabel ultraLabelExtensions;
        private Infragistics.Win.Misc.UltraButton ultraButtonApplyFilter;
    }
}
