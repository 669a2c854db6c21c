namespace GarneLin.ElsaLix
{
    partial class SaveToRepository
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveToRepository));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraLabelSaveTo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.radioButtonLinked = new System.Windows.Forms.RadioButton();
            this.radioButtonAttached = new System.Windows.Forms.RadioButton();
            this.ultraLabelScriptType = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonSaveToRepository = new Infragistics.Win.Misc.UltraButton();
            this.ultraStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.ultraToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraTextEditorRepositoryPath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelRepositoryPath = new Infragistics.Win.Misc.UltraLabel();
            this.projectTestCases = new ProjectTestCases();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorRepositoryPath)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabelSaveTo
            // 
            this.ultraLabelSaveTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabelSaveTo.Appearance = appearance1;
            this.ultraLabelSaveTo.Location = new System.Drawing.Point(10, 402);
            this.ultraLabelSaveTo.Name = "ultraLabelSaveTo";
            this.ultraLabelSaveTo.Size = new System.Drawing.Size(64, 23);
            this.ultraLabelSaveTo.TabIndex = 1;
            this.ultraLabelSaveTo.Text = "Save To:";
            // 
            // ultraButtonCancel
            // 
            this.ultraButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonCancel.Location = new System.Drawing.Point(486, 458);
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ultraButtonCancel.TabIndex = 8;
            this.ultraButtonCancel.Text = "Cancel";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "ChildFolder.ICO");
            this.imageList.Images.SetKeyName(1, "FORM.ICO");
            // 
            // radioButtonLinked
            // 
            this.radioButtonLinked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radioButtonLinked.AutoSize = true;
            this.radioButtonLinked.Location = new System.Drawing.Point(160, 431);
            this.radioButtonLinked.Name = "radioButtonLinked";
            this.radioButtonLinked.Size = new System.Drawing.Size(57, 17);
            this.radioButtonLinked.TabIndex = 6;
            this.radioButtonLinked.Text = "Linked";
            this.radioButtonLinked.UseVisualStyleBackColor = true;
            this.radioButtonLinked.Visible = false;
            // 
            // radioButtonAttached
            // 
            this.radioButtonAttached.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radioButtonAttached.AutoSize = true;
            this.radioButtonAttached.Checked = true;
            this.radioButtonAttached.Location = new System.Drawing.Point(86, 431);
            this.radioButtonAttached.Name = "radioButtonAttached";
            this.radioButtonAttached.Size = new System.Drawing.Size(68, 17);
            this.radioButtonAttached.TabIndex = 5;
            this.radioButtonAttached.TabStop = true;
            this.radioButtonAttached.Text = "Attached";
            this.radioButtonAttached.UseVisualStyleBackColor = true;
            this.radioButtonAttached.Visible = false;
            // 
            // ultraLabelScriptType
            // 
            this.ultraLabelScriptType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabelScriptType.Location = new System.Drawing.Point(10, 431);
            this.ultraLabelScriptType.Name = "ultraLabelScriptType";
            this.ultraLabelScriptType.Size = new System.Drawing.Size(73, 23);
            this.ultraLabelScriptType.TabIndex = 4;
            this.ultraLabelScriptType.Text = "Script Type:";
            this.ultraLabelScriptType.Visible = false;
            // 
            // ultraButtonSaveToRepository
            // 
            this.ultraButtonSaveToRepository.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonSaveToRepository.Location = new System.Drawing.Point(340, 458);
            this.ultraButtonSaveToRepository.Name = "ultraButtonSaveToRepository";
            this.ultraButtonSaveToRepository.Size = new System.Drawing.Size(140, 23);
            this.ultraButtonSaveToRepository.TabIndex = 7;
            this.ultraButtonSaveToRepository.Text = "Save/Synchronize";
            this.ultraButtonSaveToRepository.Click += new System.EventHandler(this.ultraButtonSaveToRepository_Click);
            // 
            // ultraStatusBar
            // 
            this.ultraStatusBar.Location = new System.Drawing.Point(0, 489);
            this.ultraStatusBar.Name = "ultraStatusBar";
            ultraStatusPanel1.Width = 300;
            this.ultraStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1});
            this.ultraStatusBar.Size = new System.Drawing.Size(571, 23);
            this.ultraStatusBar.TabIndex = 54;
            // 
            // ultraToolTipManager
            // 
            this.ultraToolTipManager.ContainingControl = this;
            // 
            // ultraTextEditorRepositoryPath
            // 
            this.ultraTextEditorRepositoryPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorRepositoryPath.Location = new System.Drawing.Point(187, 403);
            this.ultraTextEditorRepositoryPath.Name = "ultraTextEditorRepositoryPath";
            this.ultraTextEditorRepositoryPath.ReadOnly = true;
            this.ultraTextEditorRepositoryPath.Size = new System.Drawing.Size(374, 21);
            this.ultraTextEditorRepositoryPath.TabIndex = 3;
            // 
            // ultraLabelRepositoryPath
            // 
            this.ultraLabelRepositoryPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabelRepositoryPath.Appearance = appearance2;
            this.ultraLabelRepositoryPath.Location = new System.Drawing.Point(80, 402);
            this.ultraLabelRepositoryPath.Name = "ultraLabelRepositoryPath";
            this.ultraLabelRepositoryPath.Size = new System.Drawing.Size(104, 23);
            this.ultraLabelRepositoryPath.TabIndex = 2;
            this.ultraLabelRepositoryPath.Text = "Repository Path:";
            // 
            // projectTestCases
            // 
            this.projectTestCases.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.projectTestCases.IsLoading = false;
            this.projectTestCases.LoadedTestPath = null;
            this.projectTestCases.Location = new System.Drawing.Point(7, 7);
            this.projectTestCases.MinimumSize = new System.Drawing.Size(503, 373);
            this.projectTestCases.Name = "projectTestCases";
            this.projectTestCases.Password = "";
            this.projectTestCases.ProjectId = 0;
            this.projectTestCases.Server = null;
            this.projectTestCases.ShowOnlyWithAutomation = true;
            this.projectTestCases.Size = new System.Drawing.Size(554, 386);
            this.projectTestCases.TabIndex = 0;
            this.projectTestCases.Test = null;
            this.projectTestCases.TestCaseFolderId = 0;
            this.projectTestCases.TestCaseId = 0;
            this.projectTestCases.UserName = "";
            // 
            // SaveToRepository
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ultraButtonCancel;
            this.ClientSize = new System.Drawing.Size(571, 512);
            this.Controls.Add(this.projectTestCases);
            this.Controls.Add(this.ultraLabelRepositoryPath);
            this.Controls.Add(this.ultraTextEditorRepositoryPath);
            this.Controls.Add(this.ultraStatusBar);
            this.Controls.Add(this.ultraButtonSaveToRepository);
            this.Controls.Add(this.radioButtonLinked);
            this.Controls.Add(this.radioButtonAttached);
            this.Controls.Add(this.ultraLabelScriptType);
            this.Controls.Add(this.ultraLabelSaveTo);
            this.Controls.Add(this.ultraButtonCancel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(559, 525);
            this.Name = "SaveToRepository";
            this.Text = "Save Test to Remote Repository";
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorRepositoryPath)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabelSaveTo;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.RadioButton radioButtonLinked;
        private System.Windows.Forms.RadioButton radioButtonAttached;
        private Infragistics.Win.Misc.UltraLabel ultraLabelScriptType;
        private Infragistics.Win.Misc.UltraButton ultraButtonSaveToRepository;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorRepositoryPath;
        private Infragistics.Win.Misc.UltraLabel ultraLabelRepositoryPath;
        public ProjectTestCases projectTestCases;
        private System.Windows.Forms.ImageList imageList;
    }
}
