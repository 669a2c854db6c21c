namespace GarneLin.Test {
    partial class CreateDependentTestForm {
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateDependentTestForm));
            this.ultraLabelTestName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorTestName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraCheckEditorOwnObjects = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabelOwnObjects = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelMethodology = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelUserFunctions = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditorOwnUser = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraButtonCreate = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabelMethodologyDescription = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelTestPath = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorMethodology = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorTestName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorMethodology)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabelTestName
            // 
            this.ultraLabelTestName.Location = new System.Drawing.Point(12, 12);
            this.ultraLabelTestName.Name = "ultraLabelTestName";
            this.ultraLabelTestName.Size = new System.Drawing.Size(565, 26);
            this.ultraLabelTestName.TabIndex = 0;
            this.ultraLabelTestName.Text = "You are about to create another Test inside the folder of current Test. Please, p" +
    "rovide Test folder name:";
            // 
            // ultraTextEditorTestName
            // 
            this.ultraTextEditorTestName.Location = new System.Drawing.Point(12, 34);
            this.ultraTextEditorTestName.Name = "ultraTextEditorTestName";
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.ultraTextEditorTestName.NullTextAppearance = appearance1;
            this.ultraTextEditorTestName.Size = new System.Drawing.Size(565, 21);
            this.ultraTextEditorTestName.TabIndex = 1;
            this.ultraTextEditorTestName.ValueChanged += new System.EventHandler(this.ultraTextEditorTestName_ValueChanged);
            // 
            // ultraCheckEditorOwnObjects
            // 
            this.ultraCheckEditorOwnObjects.Checked = true;
            this.ultraCheckEditorOwnObjects.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditorOwnObjects.Location = new System.Drawing.Point(12, 178);
            this.ultraCheckEditorOwnObjects.Name = "ultraCheckEditorOwnObjects";
            this.ultraCheckEditorOwnObjects.Size = new System.Drawing.Size(565, 20);
            this.ultraCheckEditorOwnObjects.TabIndex = 6;
            this.ultraCheckEditorOwnObjects.Text = "New Test should have own set of Objects. ";
            // 
            // ultraLabelOwnObjects
            // 
            this.ultraLabelOwnObjects.Location = new System.Drawing.Point(63, 204);
            this.ultraLabelOwnObjects.Name = "ultraLabelOwnObjects";
            this.ultraLabelOwnObjects.Size = new System.Drawing.Size(514, 33);
            this.ultraLabelOwnObjects.TabIndex = 7;
            this.ultraLabelOwnObjects.Text = "If unchecked the test will re-use objects from containing Test. I.e. it will not " +
    "have own file \"<testname>.objects.js\" and will refer one from its parent.";
            // 
            // ultraLabelMethodology
            // 
            this.ultraLabelMethodology.Location = new System.Drawing.Point(12, 96);
            this.ultraLabelMethodology.Name = "ultraLabelMethodology";
            this.ultraLabelMethodology.Size = new System.Drawing.Size(565, 23);
            this.ultraLabelMethodology.TabIndex = 3;
            this.ultraLabelMethodology.Text = "Use Methodology:";
            // 
            // ultraLabelUserFunctions
            // 
            this.ultraLabelUserFunctions.Location = new System.Drawing.Point(63, 269);
            this.ultraLabelUserFunctions.Name = "ultraLabelUserFunctions";
            this.ultraLabelUserFunctions.Size = new System.Drawing.Size(514, 33);
            this.ultraLabelUserFunctions.TabIndex = 9;
            this.ultraLabelUserFunctions.Text = "If unchecked the test will re-use functions from containing Test. I.e. it will not" +
    " have own file \"<testname>.user.js\" and will refer one from its parent.";
            // 
            // ultraCheckEditorOwnUser
            // 
            this.ultraCheckEditorOwnUser.Checked = true;
            this.ultraCheckEditorOwnUser.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditorOwnUser.Location = new System.Drawing.Point(12, 243);
            this.ultraCheckEditorOwnUser.Name = "ultraCheckEditorOwnUser";
            this.ultraCheckEditorOwnUser.Size = new System.Drawing.Size(565, 20);
            this.ultraCheckEditorOwnUser.TabIndex = 8;
            this.ultraCheckEditorOwnUser.Text = "New test should have own User-defined functions";
            // 
            // ultraButtonCreate
            // 
            this.ultraButtonCreate.Location = new System.Drawing.Point(406, 365);
            this.ultraButtonCreate.Name = "ultraButtonCreate";
            this.ultraButtonCreate.Size = new System.Drawing.Size(75, 23);
            this.ultraButtonCreate.TabIndex = 10;
            this.ultraButtonCreate.Text = "Create";
            this.ultraButtonCreate.Click += new System.EventHandler(this.ultraButtonCreate_Click);
            // 
            // ultraButtonCancel
            // 
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonCancel.Location = new System.Drawing.Point(502, 365);
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ultraButtonCancel.TabIndex = 11;
            this.ultraButtonCancel.Text = "Cancel";
            // 
            // ultraLabelMethodologyDescription
            // 
            this.ultraLabelMethodologyDescription.Location = new System.Drawing.Point(63, 142);
            this.ultraLabelMethodologyDescription.Name = "ultraLabelMethodologyDescription";
            this.ultraLabelMethodologyDescription.Size = new System.Drawing.Size(514, 33);
            this.ultraLabelMethodologyDescription.TabIndex = 5;
            this.ultraLabelMethodologyDescription.Text = "GarneLin supports multiple testing methodologies. Select one to be used for ne" +
    "wly created Test.";
            // 
            // ultraLabelTestPath
            // 
            this.ultraLabelTestPath.Location = new System.Drawing.Point(63, 60);
            this.ultraLabelTestPath.Name = "ultraLabelTestPath";
            this.ultraLabelTestPath.Size = new System.Drawing.Size(514, 36);
            this.ultraLabelTestPath.TabIndex = 2;
            // 
            // ultraComboEditorMethodology
            // 
            this.ultraComboEditorMethodology.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = "ValueListItem0";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem3.DataValue = "ValueListItem2";
            valueListItem4.DataValue = "ValueListItem3";
            valueListItem5.DataValue = "ValueListItem4";
            this.ultraComboEditorMethodology.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.ultraComboEditorMethodology.LimitToList = true;
            this.ultraComboEditorMethodology.Location = new System.Drawing.Point(12, 115);
            this.ultraComboEditorMethodology.Name = "ultraComboEditorMethodology";
            this.ultraComboEditorMethodology.Size = new System.Drawing.Size(565, 21);
            this.ultraComboEditorMethodology.TabIndex = 4;
            // 
            // CreateDependentTestForm
            // 
            this.AcceptButton = this.ultraButtonCreate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ultraButtonCancel;
            this.ClientSize = new System.Drawing.Size(589, 400);
            this.Controls.Add(this.ultraComboEditorMethodology);
            this.Controls.Add(this.ultraLabelTestPath);
            this.Controls.Add(this.ultraLabelMethodologyDescription);
            this.Controls.Add(this.ultraButtonCancel);
            this.Controls.Add(this.ultraButtonCreate);
            this.Controls.Add(this.ultraLabelUserFunctions);
            this.Controls.Add(this.ultraCheckEditorOwnUser);
            this.Controls.Add(this.ultraLabelMethodology);
            this.Controls.Add(this.ultraLabelOwnObjects);
            this.Controls.Add(this.ultraCheckEditorOwnObjects);
            this.Controls.Add(this.ultraTextEditorTestName);
            this.Controls.Add(this.ultraLabelTestName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateDependentTestForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Create Sub-Test";
            this.Load += new System.EventHandler(this.CreateDependentTestForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorTestName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorMethodology)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabelTestName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorTestName;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorOwnObjects;
        private Infragistics.Win.Misc.UltraLabel ultraLabelOwnObjects;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMethodology;
        private Infragistics.Win.Misc.UltraLabel ultraLabelUserFunctions;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorOwnUser;
        private Infragistics.Win.Misc.UltraButton ultraButtonCreate;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMethodologyDescription;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTestPath;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorMethodology;
    }
}
