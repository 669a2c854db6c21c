namespace GarneLin.Test {
    partial class CreateTestForm {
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
            this.ultraLabelTestName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorTestName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelFolder = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorFolder = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraButtonBrowse = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabelTestPath = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelMethodology = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorMethodology = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraButtonCreate = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorTestName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorMethodology)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabelTestName
            // 
            this.ultraLabelTestName.Location = new System.Drawing.Point(12, 12);
            this.ultraLabelTestName.Name = "ultraLabelTestName";
            this.ultraLabelTestName.Size = new System.Drawing.Size(565, 18);
            this.ultraLabelTestName.TabIndex = 0;
            this.ultraLabelTestName.Text = "Test Name:";
            // 
            // ultraTextEditorTestName
            // 
            this.ultraTextEditorTestName.Location = new System.Drawing.Point(12, 32);
            this.ultraTextEditorTestName.Name = "ultraTextEditorTestName";
            this.ultraTextEditorTestName.Size = new System.Drawing.Size(565, 21);
            this.ultraTextEditorTestName.TabIndex = 1;
            this.ultraTextEditorTestName.ValueChanged += new System.EventHandler(this.ultraTextEditor_ValueChanged);
            // 
            // ultraLabelFolder
            // 
            this.ultraLabelFolder.Location = new System.Drawing.Point(12, 62);
            this.ultraLabelFolder.Name = "ultraLabelFolder";
            this.ultraLabelFolder.Size = new System.Drawing.Size(565, 18);
            this.ultraLabelFolder.TabIndex = 2;
            this.ultraLabelFolder.Text = "Location:";
            // 
            // ultraTextEditorFolder
            // 
            this.ultraTextEditorFolder.Location = new System.Drawing.Point(12, 82);
            this.ultraTextEditorFolder.Name = "ultraTextEditorFolder";
            this.ultraTextEditorFolder.Size = new System.Drawing.Size(525, 21);
            this.ultraTextEditorFolder.TabIndex = 3;
            this.ultraTextEditorFolder.ValueChanged += new System.EventHandler(this.ultraTextEditor_ValueChanged);
            // 
            // ultraButtonBrowse
            // 
            this.ultraButtonBrowse.Location = new System.Drawing.Point(543, 81);
            this.ultraButtonBrowse.Name = "ultraButtonBrowse";
            this.ultraButtonBrowse.Size = new System.Drawing.Size(34, 23);
            this.ultraButtonBrowse.TabIndex = 4;
            this.ultraButtonBrowse.Text = "...";
            this.ultraButtonBrowse.Click += new System.EventHandler(this.ultraButtonBrowse_Click);
            // 
            // ultraLabelTestPath
            // 
            this.ultraLabelTestPath.Location = new System.Drawing.Point(12, 110);
            this.ultraLabelTestPath.Name = "ultraLabelTestPath";
            this.ultraLabelTestPath.Size = new System.Drawing.Size(565, 36);
            this.ultraLabelTestPath.TabIndex = 5;
            // 
            // ultraLabelMethodology
            // 
            this.ultraLabelMethodology.Location = new System.Drawing.Point(12, 150);
            this.ultraLabelMethodology.Name = "ultraLabelMethodology";
            this.ultraLabelMethodology.Size = new System.Drawing.Size(565, 18);
            this.ultraLabelMethodology.TabIndex = 6;
            this.ultraLabelMethodology.Text = "Use Methodology:";
            // 
            // ultraComboEditorMethodology
            // 
            this.ultraComboEditorMethodology.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditorMethodology.LimitToList = true;
            this.ultraComboEditorMethodology.Location = new System.Drawing.Point(12, 170);
            this.ultraComboEditorMethodology.Name = "ultraComboEditorMethodology";
            this.ultraComboEditorMethodology.Size = new System.Drawing.Size(565, 21);
            this.ultraComboEditorMethodology.TabIndex = 7;
            // 
            // ultraButtonCreate
            // 
            this.ultraButtonCreate.Location = new System.Drawing.Point(406, 210);
            this.ultraButtonCreate.Name = "ultraButtonCreate";
            this.ultraButtonCreate.Size = new System.Drawing.Size(75, 23);
            this.ultraButtonCreate.TabIndex = 8;
            this.ultraButtonCreate.Text = "Create";
            this.ultraButtonCreate.Click += new System.EventHandler(this.ultraButtonCreate_Click);
            // 
            // ultraButtonCancel
            // 
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonCancel.Location = new System.Drawing.Point(502, 210);
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ultraButtonCancel.TabIndex = 9;
            this.ultraButtonCancel.Text = "Cancel";
            // 
            // CreateTestForm
            // 
            this.AcceptButton = this.ultraButtonCreate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ultraButtonCancel;
            this.ClientSize = new System.Drawing.Size(589, 245);
            this.Controls.Add(this.ultraButtonCancel);
            this.Controls.Add(this.ultraButtonCreate);
            this.Controls.Add(this.ultraComboEditorMethodology);
            this.Controls.Add(this.ultraLabelMethodology);
            this.Controls.Add(this.ultraLabelTestPath);
            this.Controls.Add(this.ultraButtonBrowse);
            this.Controls.Add(this.ultraTextEditorFolder);
            this.Controls.Add(this.ultraLabelFolder);
            this.Controls.Add(this.ultraTextEditorTestName);
            this.Controls.Add(this.ultraLabelTestName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateTestForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Test";
            this.Load += new System.EventHandler(this.CreateTestForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorTestName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorMethodology)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabelTestName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorTestName;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFolder;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorFolder;
        private Infragistics.Win.Misc.UltraButton ultraButtonBrowse;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTestPath;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMethodology;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorMethodology;
        private Infragistics.Win.Misc.UltraButton ultraButtonCreate;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}
