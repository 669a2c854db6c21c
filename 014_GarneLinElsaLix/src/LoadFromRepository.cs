/*
 * A modal dialog that hosts a ProjectTestCases control, passes it the repository credentials and
 * lets the user save the selected test case. The control drives the form through three events:
 * selection changes enable or disable the Load button, status text goes to the first status bar
 * panel, and tooltip changes show or hide a tooltip on a control the hosted control names.
 * Clicking Load calls Save on the control. Setting DialogResult then closes the dialog, and on
 * success the control's loaded path is copied into LoadedTestPath for the caller to read.
 */
using System;

using System.Windows.Forms;
using System.Drawing;
using System.Security.Cryptography;

using System.Web.Services.Protocols;
using Infragistics.Win;
using System.Resources;


using Infragistics.Win.UltraWinToolTip;
using GarneLin.Branding;

namespace GarneLin.ElsaLix
{
	/// <summary>
	/// Dialog for loading/synchronizing a test case from the repository.
	/// </summary>
	public class LoadFromRepository : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonLoad;
        public ProjectTestCases projectTestCases;
        
        #region Properties
        /// <summary>
        /// Set only after a successful save, so it stays null when the dialog ends with Cancel.
        /// </summary>
        public string LoadedTestPath;
        #endregion

        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar;
        
		#region Windows Designer generated code
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region InitializeComponent
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadFromRepository));
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonLoad = new Infragistics.Win.Misc.UltraButton();
            this.ultraStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.ultraToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.projectTestCases = new GarneLin.ElsaLix.ProjectTestCases();
            this.SuspendLayout();
            // 
            // ultraButtonCancel
            // 
            this.ultraButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonCancel.Location = new System.Drawing.Point(528, 417);
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ultraButtonCancel.TabIndex = 2;
            this.ultraButtonCancel.Text = "Cancel";
            // 
            // ultraButtonLoad
            // 
            this.ultraButtonLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonLoad.Location = new System.Drawing.Point(401, 417);
            this.ultraButtonLoad.Name = "ultraButtonLoad";
            this.ultraButtonLoad.Size = new System.Drawing.Size(121, 23);
            this.ultraButtonLoad.TabIndex = 1;
            this.ultraButtonLoad.Text = "Load/Synchronize";
            this.ultraButtonLoad.Click += new System.EventHandler(this.ultraButtonLoad_Click);
            // 
            // ultraStatusBar
            // 
            this.ultraStatusBar.Location = new System.Drawing.Point(0, 450);
            this.ultraStatusBar.Name = "ultraStatusBar";
            ultraStatusPanel1.Width = 200;
            this.ultraStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1});
            this.ultraStatusBar.Size = new System.Drawing.Size(614, 23);
            this.ultraStatusBar.TabIndex = 59;
            // 
            // ultraToolTipManager
            // 
            this.ultraToolTipManager.ContainingControl = this;
            // 
            // projectTestCases
            // 
            this.projectTestCases.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.projectTestCases.IsLoading = false;
            this.projectTestCases.LoadedTestPath = null;
            this.projectTestCases.Location = new System.Drawing.Point(3, 3);
            this.projectTestCases.MinimumSize = new System.Drawing.Size(503, 373);
            this.projectTestCases.Name = "projectTestCases";
            this.projectTestCases.Password = "";
            this.projectTestCases.ProjectId = 0;
            this.projectTestCases.Server = null;
            this.projectTestCases.ShowOnlyWithAutomation = true;
            this.projectTestCases.Size = new System.Drawing.Size(605, 408);
            this.projectTestCases.TabIndex = 0;
            this.projectTestCases.Test = null;
            this.projectTestCases.TestCaseFolderId = 0;
            this.projectTestCases.TestCaseId = 0;
            this.projectTestCases.UserName = "";
            // 
            // LoadFromRepository
            // 
            this.AcceptButton = this.ultraButtonLoad;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ultraButtonCancel;
            this.ClientSize = new System.Drawing.Size(614, 473);
            this.Controls.Add(this.ultraStatusBar);
            this.Controls.Add(this.ultraButtonLoad);
            this.Controls.Add(this.ultraButtonCancel);
            this.Controls.Add(this.projectTestCases);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(800, 600);
            this.MinimumSize = new System.Drawing.Size(464, 421);
            this.Name = "LoadFromRepository";
            this.Text = "Load/Synchronize";
            this.ResumeLayout(false);

        }
        #endregion Windows Designer generated control code
        #endregion

        #region LoadBrandedResources
        /// <summary>
        /// Loads the branded resources
        /// </summary>
        private void LoadBrandedResources()
        {
            //Load the controls 
            Image img;

            //The main tool icon
            //This one actually needs a a coerced con -> bmp -> icon since the icons are not stored in .net icon format
            //Note: this code is taken from the documentation for the GetThumbnailImage function and appears to work
            //See also http://www.codeproject.com/bitmap/cs_iconextract.asp
            img = GarneLin.Branding.Brand.I("RepositoryLoad.ico");
            // When the brand has no such image, the icon loaded from the form's resources in
            // InitializeComponent is kept.
            if (img != null)
            {
                Bitmap bmp = new Bitmap(img);
                // The image is converted through a Bitmap into a native icon handle, because the
                // form's Icon property needs an Icon object rather than an Image.
                IntPtr hicon = bmp.GetHicon();
                this.Icon = Icon.FromHandle(hicon);
            }
        }
        #endregion

        #region Constructor
        public LoadFromRepository(string userName, string password, string server)
		{
			InitializeComponent();

            // The credentials are set before Init, and the handlers are attached before it too, so
            // any event Init raises is already handled by this form.
            this.projectTestCases.Server = server;
            this.projectTestCases.UserName = userName;
            this.projectTestCases.Password = password;

            this.projectTestCases.SelectionChanged +=new ProjectTestCases.SelectionChangedDelegate(projectTestCases_SelectionChanged);
            this.projectTestCases.StatusChanged +=new ProjectTestCases.StatusChangedDelegate(projectTestCases_StatusChanged);
            this.projectTestCases.ToolTipChanged += new ProjectTestCases.ToolTipChangedDelegate(projectTestCases_ToolTipChanged);
            this.projectTestCases.Init(false); //Load all test cases

            // The button stays disabled until SelectionChanged reports that a test case is
            // selected.
            ultraButtonLoad.Enabled = false;
            //Load the branding
            LoadBrandedResources();
        }

        private void projectTestCases_ToolTipChanged()
        {
            //See if we need to show or hide the tooltip
            this.ultraToolTipManager.Enabled = this.projectTestCases.IsToolTipEnabled;
            if (this.projectTestCases.IsToolTipEnabled)
            {
                // The tooltip shows the control's text with the default image and an empty title.
                UltraToolTipInfo toolTip = new UltraToolTipInfo(this.projectTestCases.ToolTipString, ToolTipImage.Default, "", DefaultableBoolean.True);
                this.ultraToolTipManager.SetUltraToolTip(this.projectTestCases.ControlForToolTip, toolTip);
                this.ultraToolTipManager.ShowToolTip(this.projectTestCases.ControlForToolTip);
                UltraToolTipInfo toolTip2 = this.ultraToolTipManager.GetUltraToolTip(this.projectTestCases.ControlForToolTip);
            }
            else
            {
                // The manager was disabled just above; hiding also dismisses any tooltip still on
                // screen.
                this.ultraToolTipManager.HideToolTip();
            }
        }
        #endregion

        #region Events
        private void projectTestCases_StatusChanged(string Status)
        {
            this.ultraStatusBar.Panels[0].Text = Status;
            // Forces the panel to repaint so the new status appears at once.
            this.ultraStatusBar.Panels[0].UIElement.Invalidate(true);
        }
        private void projectTestCases_SelectionChanged()
        {
            this.ultraButtonLoad.Enabled = this.projectTestCases.IsTestCaseSelected;
        }

        /// <summary>
        /// Attempts to save the test case, and close the dialog if successful
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraButtonLoad_Click(object sender, System.EventArgs e)
		{
            //Attempt to save the test data to the file
            bool bSaved = this.projectTestCases.Save();
            // Either branch closes the modal dialog. On failure the caller sees Cancel and
            // LoadedTestPath is left unchanged.
            if (bSaved)
            {
                this.DialogResult = DialogResult.OK;
                this.LoadedTestPath = this.projectTestCases.LoadedTestPath;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        #endregion

    }
}
