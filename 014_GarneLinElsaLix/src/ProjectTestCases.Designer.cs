using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GarneLin.ElsaLix
{
    partial class ProjectTestCases
    {
        #region Component Designer generated code
        
        /// Required designer variable.
        private System.ComponentModel.IContainer components = null;

        /// Clean up any resources being used.
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectTestCases));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraTreeTestFolders = new Infragistics.Win.UltraWinTree.UltraTree();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.ultraLabelTestFolders = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelServer = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelServerPath = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonChangeSettings = new Infragistics.Win.Misc.UltraButton();
            this.ultraTreeTestCases = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ultraComboProjects = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabelTestCases = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelProject = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelLocalPath = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorFolderPath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeTestFolders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeTestCases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFolderPath)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTreeTestFolders
            // 
            this.ultraTreeTestFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.ultraTreeTestFolders.ImageList = this.imageList;
            this.ultraTreeTestFolders.Location = new System.Drawing.Point(0, 99);
            this.ultraTreeTestFolders.Name = "ultraTreeTestFolders";
            this.ultraTreeTestFolders.Size = new System.Drawing.Size(503, 84);
            this.ultraTreeTestFolders.TabIndex = 5;
            this.ultraTreeTestFolders.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ultraTreeTestFolders_AfterSelect);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "ChildFolder.ICO");
            this.imageList.Images.SetKeyName(1, "FORM.ICO");
            // 
            // ultraLabelTestFolders
            // 
            this.ultraLabelTestFolders.Location = new System.Drawing.Point(0, 78);
            this.ultraLabelTestFolders.Name = "ultraLabelTestFolders";
            this.ultraLabelTestFolders.Size = new System.Drawing.Size(104, 14);
            this.ultraLabelTestFolders.TabIndex = 4;
            this.ultraLabelTestFolders.Text = "Test Case Folders:";
            // 
            // ultraLabelServer
            // 
            this.ultraLabelServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabelServer.Appearance = appearance1;
            this.ultraLabelServer.Location = new System.Drawing.Point(43, 3);
            this.ultraLabelServer.Name = "ultraLabelServer";
            this.ultraLabelServer.Size = new System.Drawing.Size(374, 23);
            this.ultraLabelServer.TabIndex = 60;
            this.ultraLabelServer.SizeChanged += new System.EventHandler(this.ultraLabelServer_SizeChanged);
            // 
            // ultraLabelServerPath
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabelServerPath.Appearance = appearance2;
            this.ultraLabelServerPath.Location = new System.Drawing.Point(0, 3);
            this.ultraLabelServerPath.Name = "ultraLabelServerPath";
            this.ultraLabelServerPath.Size = new System.Drawing.Size(64, 23);
            this.ultraLabelServerPath.TabIndex = 0;
            this.ultraLabelServerPath.Text = "Server:";
            // 
            // ultraButtonChangeSettings
            // 
            this.ultraButtonChangeSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonChangeSettings.Location = new System.Drawing.Point(428, 3);
            this.ultraButtonChangeSettings.Name = "ultraButtonChangeSettings";
            this.ultraButtonChangeSettings.Size = new System.Drawing.Size(75, 23);
            this.ultraButtonChangeSettings.TabIndex = 1;
            this.ultraButtonChangeSettings.Text = "Change";
            this.ultraButtonChangeSettings.Click += new System.EventHandler(this.ultraButtonChangeSettings_Click);
            // 
            // ultraTreeTestCases
            // 
            this.ultraTreeTestCases.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTreeTestCases.ColumnSettings.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.Disabled;
            this.ultraTreeTestCases.HideSelection = false;
            this.ultraTreeTestCases.ImageList = this.imageList;
            this.ultraTreeTestCases.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ultraTreeTestCases.Location = new System.Drawing.Point(0, 204);
            this.ultraTreeTestCases.Name = "ultraTreeTestCases";
            this.ultraTreeTestCases.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            this.ultraTreeTestCases.Size = new System.Drawing.Size(503, 130);
            this.ultraTreeTestCases.TabIndex = 7;
            this.ultraTreeTestCases.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.OutlookExpress;
            this.ultraTreeTestCases.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ultraTreeTestCases_AfterSelect);
            this.ultraTreeTestCases.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ultraTreeTestCases_MouseEnterElement);
            // 
            // ultraComboProjects
            // 
            this.ultraComboProjects.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.ultraComboProjects.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ultraComboProjects.Location = new System.Drawing.Point(0, 51);
            this.ultraComboProjects.Name = "ultraComboProjects";
            this.ultraComboProjects.Size = new System.Drawing.Size(503, 21);
            this.ultraComboProjects.TabIndex = 3;
            this.ultraComboProjects.AfterCloseUp += new System.EventHandler(this.ultraComboProjects_AfterCloseUp);
            this.ultraComboProjects.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ultraComboProjects_KeyUp);
            // 
            // ultraLabelTestCases
            // 
            this.ultraLabelTestCases.Location = new System.Drawing.Point(0, 186);
            this.ultraLabelTestCases.Name = "ultraLabelTestCases";
            this.ultraLabelTestCases.Size = new System.Drawing.Size(64, 15);
            this.ultraLabelTestCases.TabIndex = 6;
            this.ultraLabelTestCases.Text = "Test Cases:";
            // 
            // ultraLabelProject
            // 
            this.ultraLabelProject.Location = new System.Drawing.Point(0, 32);
            this.ultraLabelProject.Name = "ultraLabelProject";
            this.ultraLabelProject.Size = new System.Drawing.Size(64, 21);
            this.ultraLabelProject.TabIndex = 2;
            this.ultraLabelProject.Text = "Project:";
            // 
            // ultraLabelLocalPath
            // 
            this.ultraLabelLocalPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabelLocalPath.Appearance = appearance3;
            this.ultraLabelLocalPath.Location = new System.Drawing.Point(0, 347);
            this.ultraLabelLocalPath.Name = "ultraLabelLocalPath";
            this.ultraLabelLocalPath.Size = new System.Drawing.Size(64, 23);
            this.ultraLabelLocalPath.TabIndex = 8;
            this.ultraLabelLocalPath.Text = "Local Path:";
            // 
            // ultraTextEditorFolderPath
            // 
            this.ultraTextEditorFolderPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorFolderPath.Location = new System.Drawing.Point(80, 348);
            this.ultraTextEditorFolderPath.Name = "ultraTextEditorFolderPath";
            this.ultraTextEditorFolderPath.ReadOnly = true;
            this.ultraTextEditorFolderPath.Size = new System.Drawing.Size(423, 21);
            this.ultraTextEditorFolderPath.TabIndex = 9;
            // 
            // ProjectTestCases
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraLabelLocalPath);
            this.Controls.Add(this.ultraTextEditorFolderPath);
            this.Controls.Add(this.ultraTreeTestFolders);
            this.Controls.Add(this.ultraLabelTestFolders);
            this.Controls.Add(this.ultraLabelServer);
            this.Controls.Add(this.ultraLabelServerPath);
            this.Controls.Add(this.ultraButtonChangeSettings);
            this.Controls.Add(this.ultraTreeTestCases);
            this.Controls.Add(this.ultraComboProjects);
            this.Controls.Add(this.ultraLabelTestCases);
            this.Controls.Add(this.ultraLabelProject);
            this.MinimumSize = new System.Drawing.Size(503, 373);
            this.Name = "ProjectTestCases";
            this.Size = new System.Drawing.Size(503, 373);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeTestFolders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeTestCases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFolderPath)).EndInit();

            this.ResumeLayout(false);
            this.PerformLayout();
     
        }

        #endregion Component Designer generated code

        #endregion
        private Infragistics.Win.UltraWinTree.UltraTree ultraTreeTestFolders;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTestFolders;
        private Infragistics.Win.Misc.UltraLabel ultraLabelServer;
        private Infragistics.Win.Misc.UltraLabel ultraLabelServerPath;
        private Infragistics.Win.Misc.UltraButton ultraButtonChangeSettings;
        private Infragistics.Win.UltraWinTree.UltraTree ultraTreeTestCases;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboProjects;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTestCases;
        private Infragistics.Win.Misc.UltraLabel ultraLabelProject;

        private ImageList imageList;
        private Infragistics.Win.Misc.UltraLabel ultraLabelLocalPath;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorFolderPath; 
    }
}
