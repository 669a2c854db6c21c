namespace AltaTra.JavaScript.IntelliSense
{
  partial class TypeImporter
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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
      Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Description");
      Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Version");
      Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn3 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Path");
      Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn4 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("GUID");
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TypeImporter));
      this.ultraTabPageControlCOM = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.ultraLabelCOMLibraries = new Infragistics.Win.Misc.UltraLabel();
      this.COMList = new Infragistics.Win.UltraWinListView.UltraListView();
      this.ultraTabPageControlManaged = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.ultraButtonChoose = new Infragistics.Win.Misc.UltraButton();
      this.ultraTextEditorPath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabelManaged = new Infragistics.Win.Misc.UltraLabel();
      this.ultraTabControlLibType = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
      this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this.ultraButtonImport = new Infragistics.Win.Misc.UltraButton();
      this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
      this.openFileDialogManaged = new System.Windows.Forms.OpenFileDialog();
      this.ultraTabPageControlCOM.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.COMList)).BeginInit();
      this.ultraTabPageControlManaged.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorPath)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraTabControlLibType)).BeginInit();
      this.ultraTabControlLibType.SuspendLayout();
      this.SuspendLayout();
      // 
      // ultraTabPageControlCOM
      // 
      this.ultraTabPageControlCOM.Controls.Add(this.ultraLabelCOMLibraries);
      this.ultraTabPageControlCOM.Controls.Add(this.COMList);
      this.ultraTabPageControlCOM.Location = new System.Drawing.Point(1, 23);
      this.ultraTabPageControlCOM.Name = "ultraTabPageControlCOM";
      this.ultraTabPageControlCOM.Size = new System.Drawing.Size(833, 357);
      // 
      // ultraLabelCOMLibraries
      // 
      this.ultraLabelCOMLibraries.Location = new System.Drawing.Point(3, 8);
      this.ultraLabelCOMLibraries.Name = "ultraLabelCOMLibraries";
      this.ultraLabelCOMLibraries.Size = new System.Drawing.Size(300, 23);
      this.ultraLabelCOMLibraries.TabIndex = 2;
      this.ultraLabelCOMLibraries.Text = "Installed COM Libraries";
      // 
      // COMList
      // 
      this.COMList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.COMList.ItemSettings.SubItemsVisibleInToolTipByDefault = true;
      this.COMList.Location = new System.Drawing.Point(3, 37);
      this.COMList.MainColumn.DataType = typeof(string);
      this.COMList.MainColumn.Key = "ShortName";
      this.COMList.MainColumn.Sorting = Infragistics.Win.UltraWinListView.Sorting.Ascending;
      this.COMList.MainColumn.Text = "Name";
      this.COMList.MainColumn.VisiblePositionInDetailsView = 0;
      this.COMList.MainColumn.Width = 120;
      this.COMList.Name = "COMList";
      this.COMList.Size = new System.Drawing.Size(827, 317);
      ultraListViewSubItemColumn1.Key = "Description";
      ultraListViewSubItemColumn1.VisiblePositionInDetailsView = 1;
      ultraListViewSubItemColumn1.VisiblePositionInTilesView = 1;
      ultraListViewSubItemColumn1.Width = 300;
      ultraListViewSubItemColumn2.Key = "Version";
      ultraListViewSubItemColumn2.VisiblePositionInDetailsView = 2;
      ultraListViewSubItemColumn2.VisiblePositionInTilesView = 2;
      ultraListViewSubItemColumn2.Width = 70;
      ultraListViewSubItemColumn3.Key = "Path";
      ultraListViewSubItemColumn3.VisiblePositionInDetailsView = 3;
      ultraListViewSubItemColumn3.VisiblePositionInTilesView = 3;
      ultraListViewSubItemColumn3.Width = 300;
      ultraListViewSubItemColumn4.Key = "GUID";
      ultraListViewSubItemColumn4.VisibleInDetailsView = Infragistics.Win.DefaultableBoolean.False;
      this.COMList.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1,
            ultraListViewSubItemColumn2,
            ultraListViewSubItemColumn3,
            ultraListViewSubItemColumn4});
      this.COMList.TabIndex = 0;
      this.COMList.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
      this.COMList.ViewSettingsDetails.FullRowSelect = true;
      this.COMList.ViewSettingsDetails.SubItemTipStyle = Infragistics.Win.UltraWinListView.SubItemTipStyle.Hide;
      // 
      // ultraTabPageControlManaged
      // 
      this.ultraTabPageControlManaged.Controls.Add(this.ultraButtonChoose);
      this.ultraTabPageControlManaged.Controls.Add(this.ultraTextEditorPath);
      this.ultraTabPageControlManaged.Controls.Add(this.ultraLabelManaged);
      this.ultraTabPageControlManaged.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControlManaged.Name = "ultraTabPageControlManaged";
      this.ultraTabPageControlManaged.Size = new System.Drawing.Size(833, 357);
      // 
      // ultraButtonChoose
      // 
      this.ultraButtonChoose.Location = new System.Drawing.Point(758, 35);
      this.ultraButtonChoose.Name = "ultraButtonChoose";
      this.ultraButtonChoose.Size = new System.Drawing.Size(75, 23);
      this.ultraButtonChoose.TabIndex = 2;
      this.ultraButtonChoose.Text = "...";
      this.ultraButtonChoose.Click += new System.EventHandler(this.ultraButtonChoose_Click);
      // 
      // ultraTextEditorPath
      // 
      this.ultraTextEditorPath.Location = new System.Drawing.Point(3, 37);
      this.ultraTextEditorPath.Name = "ultraTextEditorPath";
      this.ultraTextEditorPath.Size = new System.Drawing.Size(752, 21);
      this.ultraTextEditorPath.TabIndex = 1;
      // 
      // ultraLabelManaged
      // 
      this.ultraLabelManaged.Location = new System.Drawing.Point(3, 8);
      this.ultraLabelManaged.Name = "ultraLabelManaged";
      this.ultraLabelManaged.Size = new System.Drawing.Size(827, 23);
      this.ultraLabelManaged.TabIndex = 0;
      this.ultraLabelManaged.Text = "Choose Managed DLL to import";
      // 
      // ultraTabControlLibType
      // 
      this.ultraTabControlLibType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.ultraTabControlLibType.Controls.Add(this.ultraTabSharedControlsPage1);
      this.ultraTabControlLibType.Controls.Add(this.ultraTabPageControlCOM);
      this.ultraTabControlLibType.Controls.Add(this.ultraTabPageControlManaged);
      this.ultraTabControlLibType.Location = new System.Drawing.Point(12, 12);
      this.ultraTabControlLibType.Name = "ultraTabControlLibType";
      this.ultraTabControlLibType.SharedControlsPage = this.ultraTabSharedControlsPage1;
      this.ultraTabControlLibType.Size = new System.Drawing.Size(837, 383);
      this.ultraTabControlLibType.TabIndex = 0;
      ultraTab1.AllowMoving = Infragistics.Win.DefaultableBoolean.False;
      ultraTab1.TabPage = this.ultraTabPageControlCOM;
      ultraTab1.Text = "COM";
      ultraTab2.TabPage = this.ultraTabPageControlManaged;
      ultraTab2.Text = "Managed";
      this.ultraTabControlLibType.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
      // 
      // ultraTabSharedControlsPage1
      // 
      this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
      this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(833, 357);
      // 
      // ultraButtonImport
      // 
      this.ultraButtonImport.Location = new System.Drawing.Point(693, 416);
      this.ultraButtonImport.Name = "ultraButtonImport";
      this.ultraButtonImport.Size = new System.Drawing.Size(75, 23);
      this.ultraButtonImport.TabIndex = 1;
      this.ultraButtonImport.Text = "Import";
      this.ultraButtonImport.Click += new System.EventHandler(this.ultraButtonImport_Click);
      // 
      // ultraButtonCancel
      // 
      this.ultraButtonCancel.Location = new System.Drawing.Point(774, 416);
      this.ultraButtonCancel.Name = "ultraButtonCancel";
      this.ultraButtonCancel.Size = new System.Drawing.Size(75, 23);
      this.ultraButtonCancel.TabIndex = 2;
      this.ultraButtonCancel.Text = "Cancel";
      this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
      // 
      // openFileDialogManaged
      // 
      this.openFileDialogManaged.Filter = "DLL files|*.dll";
      this.openFileDialogManaged.Title = "Choose Managed DLL to import";
      // 
      // TypeImporter
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(861, 451);
      this.Controls.Add(this.ultraButtonCancel);
      this.Controls.Add(this.ultraButtonImport);
      this.Controls.Add(this.ultraTabControlLibType);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "TypeImporter";
      this.Text = "Select COM Library to Import";
      this.Load += new System.EventHandler(this.TypeImporter_Load);
      this.ultraTabPageControlCOM.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.COMList)).EndInit();
      this.ultraTabPageControlManaged.ResumeLayout(false);
      this.ultraTabPageControlManaged.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorPath)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraTabControlLibType)).EndInit();
      this.ultraTabControlLibType.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControlLibType;
    private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlCOM;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlManaged;
    private Infragistics.Win.UltraWinListView.UltraListView COMList;
    private Infragistics.Win.Misc.UltraLabel ultraLabelCOMLibraries;
    private Infragistics.Win.Misc.UltraButton ultraButtonImport;
    private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
    private Infragistics.Win.Misc.UltraLabel ultraLabelManaged;
    private Infragistics.Win.Misc.UltraButton ultraButtonChoose;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorPath;
    private System.Windows.Forms.OpenFileDialog openFileDialogManaged;
  }
}
