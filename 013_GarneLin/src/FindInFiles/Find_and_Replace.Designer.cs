namespace FindInFiles
{
    partial class Find_and_Replace
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Find_and_Replace));
            this.ultraTabPageControlFindInFiles = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraButtonFind = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBoxLookIn = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonBrowse = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabelDirectoryPath = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditorTestFiles = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraComboEditorDirectoryPath = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraCheckEditorSubFolder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBoxFindOptions = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelFileTypes = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorFileTypes = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraCheckEditorMatchWholeWord = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorMatchCase = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraComboEditorFindWhat = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabelFindWhat = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControlReplaceInFiles = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cancelButton = new System.Windows.Forms.Button();
            this.ultraButtonReplace = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBoxReplaceTabFindOptions = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelReplaceTabFileTypes = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorReplaceTabFileTypes = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraCheckEditorReplaceTabMatchWholeWord = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorReplaceTabMatchCase = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBoxReplaceTabLookIn = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonReplaceTabBrowse = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabelReplaceTabDirectoryPath = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditorReplaceTabTestFiles = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraComboEditorReplaceTabDirectoryPath = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraCheckEditorReplaceTabSubFolder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraComboEditorReplaceWith = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabelReplaceWith = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorReplaceTabFindWhat = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabelReplaceTabFindWhat = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabControlFindReplace = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.imageListIcons = new System.Windows.Forms.ImageList(this.components);
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.ultraTabPageControlFindInFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLookIn)).BeginInit();
            this.ultraGroupBoxLookIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorDirectoryPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFindOptions)).BeginInit();
            this.ultraGroupBoxFindOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorFileTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorFindWhat)).BeginInit();
            this.ultraTabPageControlReplaceInFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxReplaceTabFindOptions)).BeginInit();
            this.ultraGroupBoxReplaceTabFindOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorReplaceTabFileTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxReplaceTabLookIn)).BeginInit();
            this.ultraGroupBoxReplaceTabLookIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorReplaceTabDirectoryPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorReplaceWith)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorReplaceTabFindWhat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControlFindReplace)).BeginInit();
            this.ultraTabControlFindReplace.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControlFindInFiles
            // 
            this.ultraTabPageControlFindInFiles.Controls.Add(this.ultraButtonFind);
            this.ultraTabPageControlFindInFiles.Controls.Add(this.ultraGroupBoxLookIn);
            this.ultraTabPageControlFindInFiles.Controls.Add(this.ultraGroupBoxFindOptions);
            this.ultraTabPageControlFindInFiles.Controls.Add(this.ultraComboEditorFindWhat);
            this.ultraTabPageControlFindInFiles.Controls.Add(this.ultraButtonCancel);
            this.ultraTabPageControlFindInFiles.Controls.Add(this.ultraLabelFindWhat);
            this.ultraTabPageControlFindInFiles.Location = new System.Drawing.Point(1, 20);
            this.ultraTabPageControlFindInFiles.Name = "ultraTabPageControlFindInFiles";
            this.ultraTabPageControlFindInFiles.Size = new System.Drawing.Size(246, 382);
            // 
            // ultraButtonFind
            // 
            this.ultraButtonFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonFind.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ultraButtonFind.Enabled = false;
            this.ultraButtonFind.Location = new System.Drawing.Point(160, 348);
            this.ultraButtonFind.Name = "ultraButtonFind";
            this.ultraButtonFind.Size = new System.Drawing.Size(75, 23);
            this.ultraButtonFind.TabIndex = 5;
            this.ultraButtonFind.Text = "Find";
            this.ultraButtonFind.Click += new System.EventHandler(this.ultraButtonFind_Click);
            // 
            // ultraGroupBoxLookIn
            // 
            this.ultraGroupBoxLookIn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBoxLookIn.Controls.Add(this.ultraButtonBrowse);
            this.ultraGroupBoxLookIn.Controls.Add(this.ultraLabelDirectoryPath);
            this.ultraGroupBoxLookIn.Controls.Add(this.ultraCheckEditorTestFiles);
            this.ultraGroupBoxLookIn.Controls.Add(this.ultraComboEditorDirectoryPath);
            this.ultraGroupBoxLookIn.Controls.Add(this.ultraCheckEditorSubFolder);
            this.ultraGroupBoxLookIn.Location = new System.Drawing.Point(3, 49);
            this.ultraGroupBoxLookIn.Name = "ultraGroupBoxLookIn";
            this.ultraGroupBoxLookIn.Size = new System.Drawing.Size(238, 122);
            this.ultraGroupBoxLookIn.TabIndex = 2;
            this.ultraGroupBoxLookIn.Text = "Look in";
            // 
            // ultraButtonBrowse
            // 
            this.ultraButtonBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonBrowse.Enabled = false;
            this.ultraButtonBrowse.Location = new System.Drawing.Point(206, 72);
            this.ultraButtonBrowse.Name = "ultraButtonBrowse";
            this.ultraButtonBrowse.Size = new System.Drawing.Size(25, 21);
            this.ultraButtonBrowse.TabIndex = 3;
            this.ultraButtonBrowse.Text = "...";
            this.ultraButtonBrowse.Click += new System.EventHandler(this.ultraButtonBrowse_Click);
            // 
            // ultraLabelDirectoryPath
            // 
            this.ultraLabelDirectoryPath.Location = new System.Drawing.Point(7, 52);
            this.ultraLabelDirectoryPath.Name = "ultraLabelDirectoryPath";
            this.ultraLabelDirectoryPath.Size = new System.Drawing.Size(100, 14);
            this.ultraLabelDirectoryPath.TabIndex = 1;
            this.ultraLabelDirectoryPath.Text = "Directory path:";
            // 
            // ultraCheckEditorTestFiles
            // 
            this.ultraCheckEditorTestFiles.Checked = true;
            this.ultraCheckEditorTestFiles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditorTestFiles.Location = new System.Drawing.Point(7, 25);
            this.ultraCheckEditorTestFiles.Name = "ultraCheckEditorTestFiles";
            this.ultraCheckEditorTestFiles.Size = new System.Drawing.Size(120, 14);
            this.ultraCheckEditorTestFiles.TabIndex = 0;
            this.ultraCheckEditorTestFiles.Text = "Test files";
            this.ultraCheckEditorTestFiles.CheckedChanged += new System.EventHandler(this.ultraCheckEditorTestFiles_CheckedChanged);
            // 
            // ultraComboEditorDirectoryPath
            // 
            this.ultraComboEditorDirectoryPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraComboEditorDirectoryPath.Enabled = false;
            this.ultraComboEditorDirectoryPath.Location = new System.Drawing.Point(7, 72);
            this.ultraComboEditorDirectoryPath.Name = "ultraComboEditorDirectoryPath";
            this.ultraComboEditorDirectoryPath.Size = new System.Drawing.Size(195, 21);
            this.ultraComboEditorDirectoryPath.TabIndex = 2;
            this.ultraComboEditorDirectoryPath.ValueChanged += new System.EventHandler(this.ultraComboEditorDirectoryPath_ValueChanged);
            this.ultraComboEditorDirectoryPath.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.ultraComboEditorDirectoryPath_BeforeExitEditMode);
            // 
            // ultraCheckEditorSubFolder
            // 
            this.ultraCheckEditorSubFolder.Enabled = false;
            this.ultraCheckEditorSubFolder.Location = new System.Drawing.Point(7, 99);
            this.ultraCheckEditorSubFolder.Name = "ultraCheckEditorSubFolder";
            this.ultraCheckEditorSubFolder.Size = new System.Drawing.Size(120, 13);
            this.ultraCheckEditorSubFolder.TabIndex = 4;
            this.ultraCheckEditorSubFolder.Text = "Include sub-folders";
            this.ultraCheckEditorSubFolder.CheckedChanged += new System.EventHandler(this.ultraCheckEditorSubFolder_CheckedChanged);
            // 
            // ultraGroupBoxFindOptions
            // 
            this.ultraGroupBoxFindOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBoxFindOptions.Controls.Add(this.ultraLabelFileTypes);
            this.ultraGroupBoxFindOptions.Controls.Add(this.ultraComboEditorFileTypes);
            this.ultraGroupBoxFindOptions.Controls.Add(this.ultraCheckEditorMatchWholeWord);
            this.ultraGroupBoxFindOptions.Controls.Add(this.ultraCheckEditorMatchCase);
            this.ultraGroupBoxFindOptions.Location = new System.Drawing.Point(3, 177);
            this.ultraGroupBoxFindOptions.Name = "ultraGroupBoxFindOptions";
            this.ultraGroupBoxFindOptions.Size = new System.Drawing.Size(238, 114);
            this.ultraGroupBoxFindOptions.TabIndex = 3;
            this.ultraGroupBoxFindOptions.Text = "Find options";
            // 
            // ultraLabelFileTypes
            // 
            this.ultraLabelFileTypes.Location = new System.Drawing.Point(8, 67);
            this.ultraLabelFileTypes.Name = "ultraLabelFileTypes";
            this.ultraLabelFileTypes.Size = new System.Drawing.Size(120, 14);
            this.ultraLabelFileTypes.TabIndex = 2;
            this.ultraLabelFileTypes.Text = "Look in this file type:";
            // 
            // ultraComboEditorFileTypes
            // 
            this.ultraComboEditorFileTypes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            valueListItem1.DataValue = "ValueListItem0";
            valueListItem1.DisplayText = "*.*";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem2.DisplayText = "*.js";
            this.ultraComboEditorFileTypes.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraComboEditorFileTypes.Location = new System.Drawing.Point(8, 87);
            this.ultraComboEditorFileTypes.Name = "ultraComboEditorFileTypes";
            this.ultraComboEditorFileTypes.Size = new System.Drawing.Size(224, 21);
            this.ultraComboEditorFileTypes.TabIndex = 3;
            this.ultraComboEditorFileTypes.Text = "*.js";
            // 
            // ultraCheckEditorMatchWholeWord
            // 
            this.ultraCheckEditorMatchWholeWord.Location = new System.Drawing.Point(8, 36);
            this.ultraCheckEditorMatchWholeWord.Name = "ultraCheckEditorMatchWholeWord";
            this.ultraCheckEditorMatchWholeWord.Size = new System.Drawing.Size(120, 20);
            this.ultraCheckEditorMatchWholeWord.TabIndex = 1;
            this.ultraCheckEditorMatchWholeWord.Text = "Match whole word";
            this.ultraCheckEditorMatchWholeWord.CheckedChanged += new System.EventHandler(this.ultraCheckEditorMatchWholeWord_CheckedChanged);
            // 
            // ultraCheckEditorMatchCase
            // 
            this.ultraCheckEditorMatchCase.Location = new System.Drawing.Point(8, 19);
            this.ultraCheckEditorMatchCase.Name = "ultraCheckEditorMatchCase";
            this.ultraCheckEditorMatchCase.Size = new System.Drawing.Size(120, 20);
            this.ultraCheckEditorMatchCase.TabIndex = 0;
            this.ultraCheckEditorMatchCase.Text = "Match case";
            this.ultraCheckEditorMatchCase.CheckedChanged += new System.EventHandler(this.ultraCheckEditorMatchCase_CheckedChanged);
            // 
            // ultraComboEditorFindWhat
            // 
            this.ultraComboEditorFindWhat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraComboEditorFindWhat.Location = new System.Drawing.Point(8, 22);
            this.ultraComboEditorFindWhat.Name = "ultraComboEditorFindWhat";
            this.ultraComboEditorFindWhat.Size = new System.Drawing.Size(227, 21);
            this.ultraComboEditorFindWhat.TabIndex = 1;
            this.ultraComboEditorFindWhat.TextChanged += new System.EventHandler(this.ultraComboEditorFindWhat_TextChanged);
            // 
            // ultraButtonCancel
            // 
            this.ultraButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonCancel.Location = new System.Drawing.Point(70, 348);
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ultraButtonCancel.TabIndex = 4;
            this.ultraButtonCancel.Text = "Cancel";
            this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
            // 
            // ultraLabelFindWhat
            // 
            this.ultraLabelFindWhat.Location = new System.Drawing.Point(3, 3);
            this.ultraLabelFindWhat.Name = "ultraLabelFindWhat";
            this.ultraLabelFindWhat.Size = new System.Drawing.Size(100, 14);
            this.ultraLabelFindWhat.TabIndex = 0;
            this.ultraLabelFindWhat.Text = "Find what:";
            // 
            // ultraTabPageControlReplaceInFiles
            // 
            this.ultraTabPageControlReplaceInFiles.Controls.Add(this.cancelButton);
            this.ultraTabPageControlReplaceInFiles.Controls.Add(this.ultraButtonReplace);
            this.ultraTabPageControlReplaceInFiles.Controls.Add(this.ultraGroupBoxReplaceTabFindOptions);
            this.ultraTabPageControlReplaceInFiles.Controls.Add(this.ultraGroupBoxReplaceTabLookIn);
            this.ultraTabPageControlReplaceInFiles.Controls.Add(this.ultraComboEditorReplaceWith);
            this.ultraTabPageControlReplaceInFiles.Controls.Add(this.ultraLabelReplaceWith);
            this.ultraTabPageControlReplaceInFiles.Controls.Add(this.ultraComboEditorReplaceTabFindWhat);
            this.ultraTabPageControlReplaceInFiles.Controls.Add(this.ultraLabelReplaceTabFindWhat);
            this.ultraTabPageControlReplaceInFiles.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControlReplaceInFiles.Name = "ultraTabPageControlReplaceInFiles";
            this.ultraTabPageControlReplaceInFiles.Size = new System.Drawing.Size(246, 382);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(71, 345);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // ultraButtonReplace
            // 
            this.ultraButtonReplace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonReplace.Enabled = false;
            this.ultraButtonReplace.Location = new System.Drawing.Point(162, 345);
            this.ultraButtonReplace.Name = "ultraButtonReplace";
            this.ultraButtonReplace.Size = new System.Drawing.Size(75, 23);
            this.ultraButtonReplace.TabIndex = 7;
            this.ultraButtonReplace.Text = "Replace";
            this.ultraButtonReplace.Click += new System.EventHandler(this.ultraButtonReplace_Click);
            // 
            // ultraGroupBoxReplaceTabFindOptions
            // 
            this.ultraGroupBoxReplaceTabFindOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBoxReplaceTabFindOptions.Controls.Add(this.ultraLabelReplaceTabFileTypes);
            this.ultraGroupBoxReplaceTabFindOptions.Controls.Add(this.ultraComboEditorReplaceTabFileTypes);
            this.ultraGroupBoxReplaceTabFindOptions.Controls.Add(this.ultraCheckEditorReplaceTabMatchWholeWord);
            this.ultraGroupBoxReplaceTabFindOptions.Controls.Add(this.ultraCheckEditorReplaceTabMatchCase);
            this.ultraGroupBoxReplaceTabFindOptions.Location = new System.Drawing.Point(5, 225);
            this.ultraGroupBoxReplaceTabFindOptions.Name = "ultraGroupBoxReplaceTabFindOptions";
            this.ultraGroupBoxReplaceTabFindOptions.Size = new System.Drawing.Size(238, 114);
            this.ultraGroupBoxReplaceTabFindOptions.TabIndex = 5;
            this.ultraGroupBoxReplaceTabFindOptions.Text = "Find options";
            // 
            // ultraLabelReplaceTabFileTypes
            // 
            this.ultraLabelReplaceTabFileTypes.Location = new System.Drawing.Point(8, 67);
            this.ultraLabelReplaceTabFileTypes.Name = "ultraLabelReplaceTabFileTypes";
            this.ultraLabelReplaceTabFileTypes.Size = new System.Drawing.Size(120, 14);
            this.ultraLabelReplaceTabFileTypes.TabIndex = 2;
            this.ultraLabelReplaceTabFileTypes.Text = "Look in this file type:";
            // 
            // ultraComboEditorReplaceTabFileTypes
            // 
            this.ultraComboEditorReplaceTabFileTypes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            valueListItem3.DataValue = "ValueListItem0";
            valueListItem3.DisplayText = "*.*";
            valueListItem4.DataValue = "ValueListItem1";
            valueListItem4.DisplayText = "*.js";
            this.ultraComboEditorReplaceTabFileTypes.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.ultraComboEditorReplaceTabFileTypes.Location = new System.Drawing.Point(8, 87);
            this.ultraComboEditorReplaceTabFileTypes.Name = "ultraComboEditorReplaceTabFileTypes";
            this.ultraComboEditorReplaceTabFileTypes.Size = new System.Drawing.Size(224, 21);
            this.ultraComboEditorReplaceTabFileTypes.TabIndex = 3;
            // 
            // ultraCheckEditorReplaceTabMatchWholeWord
            // 
            this.ultraCheckEditorReplaceTabMatchWholeWord.Location = new System.Drawing.Point(8, 36);
            this.ultraCheckEditorReplaceTabMatchWholeWord.Name = "ultraCheckEditorReplaceTabMatchWholeWord";
            this.ultraCheckEditorReplaceTabMatchWholeWord.Size = new System.Drawing.Size(120, 20);
            this.ultraCheckEditorReplaceTabMatchWholeWord.TabIndex = 1;
            this.ultraCheckEditorReplaceTabMatchWholeWord.Text = "Match whole word";
            this.ultraCheckEditorReplaceTabMatchWholeWord.CheckedChanged += new System.EventHandler(this.ultraCheckEditorReplaceTabMatchWholeWord_CheckedChanged);
            // 
            // ultraCheckEditorReplaceTabMatchCase
            // 
            this.ultraCheckEditorReplaceTabMatchCase.Location = new System.Drawing.Point(8, 19);
            this.ultraCheckEditorReplaceTabMatchCase.Name = "ultraCheckEditorReplaceTabMatchCase";
            this.ultraCheckEditorReplaceTabMatchCase.Size = new System.Drawing.Size(120, 20);
            this.ultraCheckEditorReplaceTabMatchCase.TabIndex = 0;
            this.ultraCheckEditorReplaceTabMatchCase.Text = "Match case";
            this.ultraCheckEditorReplaceTabMatchCase.CheckedChanged += new System.EventHandler(this.ultraCheckEditorReplaceTabMatchCase_CheckedChanged);
            // 
            // ultraGroupBoxReplaceTabLookIn
            // 
            this.ultraGroupBoxReplaceTabLookIn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBoxReplaceTabLookIn.Controls.Add(this.ultraButtonReplaceTabBrowse);
            this.ultraGroupBoxReplaceTabLookIn.Controls.Add(this.ultraLabelReplaceTabDirectoryPath);
            this.ultraGroupBoxReplaceTabLookIn.Controls.Add(this.ultraCheckEditorReplaceTabTestFiles);
            this.ultraGroupBoxReplaceTabLookIn.Controls.Add(this.ultraComboEditorReplaceTabDirectoryPath);
            this.ultraGroupBoxReplaceTabLookIn.Controls.Add(this.ultraCheckEditorReplaceTabSubFolder);
            this.ultraGroupBoxReplaceTabLookIn.Location = new System.Drawing.Point(5, 97);
            this.ultraGroupBoxReplaceTabLookIn.Name = "ultraGroupBoxReplaceTabLookIn";
            this.ultraGroupBoxReplaceTabLookIn.Size = new System.Drawing.Size(238, 122);
            this.ultraGroupBoxReplaceTabLookIn.TabIndex = 4;
            this.ultraGroupBoxReplaceTabLookIn.Text = "Look in";
            // 
            // ultraButtonReplaceTabBrowse
            // 
            this.ultraButtonReplaceTabBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonReplaceTabBrowse.Enabled = false;
            this.ultraButtonReplaceTabBrowse.Location = new System.Drawing.Point(207, 65);
            this.ultraButtonReplaceTabBrowse.Name = "ultraButtonReplaceTabBrowse";
            this.ultraButtonReplaceTabBrowse.Size = new System.Drawing.Size(25, 21);
            this.ultraButtonReplaceTabBrowse.TabIndex = 3;
            this.ultraButtonReplaceTabBrowse.Text = "...";
            this.ultraButtonReplaceTabBrowse.Click += new System.EventHandler(this.ultraButtonReplaceTabBrowse_Click);
            // 
            // ultraLabelReplaceTabDirectoryPath
            // 
            this.ultraLabelReplaceTabDirectoryPath.Location = new System.Drawing.Point(6, 45);
            this.ultraLabelReplaceTabDirectoryPath.Name = "ultraLabelReplaceTabDirectoryPath";
            this.ultraLabelReplaceTabDirectoryPath.Size = new System.Drawing.Size(100, 14);
            this.ultraLabelReplaceTabDirectoryPath.TabIndex = 1;
            this.ultraLabelReplaceTabDirectoryPath.Text = "Directory path:";
            // 
            // ultraCheckEditorReplaceTabTestFiles
            // 
            this.ultraCheckEditorReplaceTabTestFiles.Checked = true;
            this.ultraCheckEditorReplaceTabTestFiles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditorReplaceTabTestFiles.Location = new System.Drawing.Point(6, 19);
            this.ultraCheckEditorReplaceTabTestFiles.Name = "ultraCheckEditorReplaceTabTestFiles";
            this.ultraCheckEditorReplaceTabTestFiles.Size = new System.Drawing.Size(120, 14);
            this.ultraCheckEditorReplaceTabTestFiles.TabIndex = 0;
            this.ultraCheckEditorReplaceTabTestFiles.Text = "Test files";
            this.ultraCheckEditorReplaceTabTestFiles.CheckedChanged += new System.EventHandler(this.ultraCheckEditorReplaceTabTestFiles_CheckedChanged);
            // 
            // ultraComboEditorReplaceTabDirectoryPath
            // 
            this.ultraComboEditorReplaceTabDirectoryPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraComboEditorReplaceTabDirectoryPath.Enabled = false;
            this.ultraComboEditorReplaceTabDirectoryPath.Location = new System.Drawing.Point(6, 65);
            this.ultraComboEditorReplaceTabDirectoryPath.Name = "ultraComboEditorReplaceTabDirectoryPath";
            this.ultraComboEditorReplaceTabDirectoryPath.Size = new System.Drawing.Size(195, 21);
            this.ultraComboEditorReplaceTabDirectoryPath.TabIndex = 2;
            this.ultraComboEditorReplaceTabDirectoryPath.TextChanged += new System.EventHandler(this.ultraComboEditorReplaceTabDirectoryPath_TextChanged);
            this.ultraComboEditorReplaceTabDirectoryPath.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.ultraComboEditorReplaceTabDirectoryPath_BeforeExitEditMode);
            // 
            // ultraCheckEditorReplaceTabSubFolder
            // 
            this.ultraCheckEditorReplaceTabSubFolder.Enabled = false;
            this.ultraCheckEditorReplaceTabSubFolder.Location = new System.Drawing.Point(6, 92);
            this.ultraCheckEditorReplaceTabSubFolder.Name = "ultraCheckEditorReplaceTabSubFolder";
            this.ultraCheckEditorReplaceTabSubFolder.Size = new System.Drawing.Size(120, 13);
            this.ultraCheckEditorReplaceTabSubFolder.TabIndex = 4;
            this.ultraCheckEditorReplaceTabSubFolder.Text = "Include sub-folders";
            this.ultraCheckEditorReplaceTabSubFolder.CheckedChanged += new System.EventHandler(this.ultraCheckEditorReplaceTabSubFolder_CheckedChanged);
            // 
            // ultraComboEditorReplaceWith
            // 
            this.ultraComboEditorReplaceWith.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraComboEditorReplaceWith.Location = new System.Drawing.Point(7, 70);
            this.ultraComboEditorReplaceWith.Name = "ultraComboEditorReplaceWith";
            this.ultraComboEditorReplaceWith.Size = new System.Drawing.Size(228, 21);
            this.ultraComboEditorReplaceWith.TabIndex = 3;
            this.ultraComboEditorReplaceWith.ValueChanged += new System.EventHandler(this.ultraComboEditorReplaceWith_ValueChanged);
            // 
            // ultraLabelReplaceWith
            // 
            this.ultraLabelReplaceWith.Location = new System.Drawing.Point(3, 50);
            this.ultraLabelReplaceWith.Name = "ultraLabelReplaceWith";
            this.ultraLabelReplaceWith.Size = new System.Drawing.Size(100, 14);
            this.ultraLabelReplaceWith.TabIndex = 2;
            this.ultraLabelReplaceWith.Text = "Replace with:";
            // 
            // ultraComboEditorReplaceTabFindWhat
            // 
            this.ultraComboEditorReplaceTabFindWhat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraComboEditorReplaceTabFindWhat.Location = new System.Drawing.Point(7, 23);
            this.ultraComboEditorReplaceTabFindWhat.Name = "ultraComboEditorReplaceTabFindWhat";
            this.ultraComboEditorReplaceTabFindWhat.Size = new System.Drawing.Size(228, 21);
            this.ultraComboEditorReplaceTabFindWhat.TabIndex = 1;
            this.ultraComboEditorReplaceTabFindWhat.ValueChanged += new System.EventHandler(this.ultraComboEditorReplaceTabFindWhat_ValueChanged);
            // 
            // ultraLabelReplaceTabFindWhat
            // 
            this.ultraLabelReplaceTabFindWhat.Location = new System.Drawing.Point(3, 3);
            this.ultraLabelReplaceTabFindWhat.Name = "ultraLabelReplaceTabFindWhat";
            this.ultraLabelReplaceTabFindWhat.Size = new System.Drawing.Size(100, 14);
            this.ultraLabelReplaceTabFindWhat.TabIndex = 0;
            this.ultraLabelReplaceTabFindWhat.Text = "Find what:";
            // 
            // ultraTabControlFindReplace
            // 
            this.ultraTabControlFindReplace.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControlFindReplace.Controls.Add(this.ultraTabPageControlFindInFiles);
            this.ultraTabControlFindReplace.Controls.Add(this.ultraTabPageControlReplaceInFiles);
            this.ultraTabControlFindReplace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControlFindReplace.ImageList = this.imageListIcons;
            this.ultraTabControlFindReplace.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControlFindReplace.MinTabWidth = 122;
            this.ultraTabControlFindReplace.Name = "ultraTabControlFindReplace";
            this.ultraTabControlFindReplace.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControlFindReplace.Size = new System.Drawing.Size(248, 403);
            this.ultraTabControlFindReplace.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.ultraTabControlFindReplace.TabIndex = 0;
            appearance1.Image = "FindInFiles.png";
            ultraTab1.Appearance = appearance1;
            ultraTab1.TabPage = this.ultraTabPageControlFindInFiles;
            ultraTab1.Text = "Find In Files";
            appearance2.Image = "ReplaceInFiles.png";
            ultraTab2.Appearance = appearance2;
            ultraTab2.TabPage = this.ultraTabPageControlReplaceInFiles;
            ultraTab2.Text = "Replace In Files";
            this.ultraTabControlFindReplace.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControlFindReplace.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio2005;
            this.ultraTabControlFindReplace.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControlFindReplace_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(246, 382);
            // 
            // imageListIcons
            // 
            this.imageListIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIcons.ImageStream")));
            this.imageListIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListIcons.Images.SetKeyName(0, "FindInFiles.png");
            this.imageListIcons.Images.SetKeyName(1, "ReplaceInFiles.png");
            // 
            // Find_and_Replace
            // 
            this.AcceptButton = this.ultraButtonFind;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ultraButtonCancel;
            this.ClientSize = new System.Drawing.Size(248, 403);
            this.Controls.Add(this.ultraTabControlFindReplace);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Find_and_Replace";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Find and Replace";
            this.Shown += new System.EventHandler(this.Find_and_Replace_Shown);
            this.ultraTabPageControlFindInFiles.ResumeLayout(false);
            this.ultraTabPageControlFindInFiles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLookIn)).EndInit();
            this.ultraGroupBoxLookIn.ResumeLayout(false);
            this.ultraGroupBoxLookIn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorDirectoryPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFindOptions)).EndInit();
            this.ultraGroupBoxFindOptions.ResumeLayout(false);
            this.ultraGroupBoxFindOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorFileTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorFindWhat)).EndInit();
            this.ultraTabPageControlReplaceInFiles.ResumeLayout(false);
            this.ultraTabPageControlReplaceInFiles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxReplaceTabFindOptions)).EndInit();
            this.ultraGroupBoxReplaceTabFindOptions.ResumeLayout(false);
            this.ultraGroupBoxReplaceTabFindOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorReplaceTabFileTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxReplaceTabLookIn)).EndInit();
            this.ultraGroupBoxReplaceTabLookIn.ResumeLayout(false);
            this.ultraGroupBoxReplaceTabLookIn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorReplaceTabDirectoryPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorReplaceWith)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorReplaceTabFindWhat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControlFindReplace)).EndInit();
            this.ultraTabControlFindReplace.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControlFindReplace;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlFindInFiles;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlReplaceInFiles;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDirectoryPath;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxFindOptions;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorDirectoryPath;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFileTypes;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorFileTypes;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorMatchWholeWord;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorMatchCase;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorSubFolder;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLookIn;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorTestFiles;
        private Infragistics.Win.Misc.UltraButton ultraButtonBrowse;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorReplaceWith;
        private Infragistics.Win.Misc.UltraLabel ultraLabelReplaceWith;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorReplaceTabFindWhat;
        private Infragistics.Win.Misc.UltraLabel ultraLabelReplaceTabFindWhat;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxReplaceTabLookIn;
        private Infragistics.Win.Misc.UltraButton ultraButtonReplaceTabBrowse;
        private Infragistics.Win.Misc.UltraLabel ultraLabelReplaceTabDirectoryPath;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorReplaceTabTestFiles;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorReplaceTabDirectoryPath;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorReplaceTabSubFolder;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxReplaceTabFindOptions;
        private Infragistics.Win.Misc.UltraLabel ultraLabelReplaceTabFileTypes;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorReplaceTabFileTypes;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorReplaceTabMatchWholeWord;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorReplaceTabMatchCase;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorFindWhat;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFindWhat;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonFind;
        private Infragistics.Win.Misc.UltraButton ultraButtonReplace;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.ImageList imageListIcons;
    }
}
