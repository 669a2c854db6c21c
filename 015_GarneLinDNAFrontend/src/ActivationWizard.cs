/*
 * Runs a product activation wizard dialog that collects an activation code and activates either
 * online through DNAHelper or offline by exchanging license files with the LicenseManager
 * singleton. The state field records which of three tab pages is showing. Each Prepare...Page
 * method sets that state and the header and description text, then calls PrepareWizardButtons,
 * which switches on the state to configure Back and Next. nextButton_Click reads the state to
 * validate the current page, then either moves to another page or activates and closes. The static
 * ProductionMode and OfflineActivation flags choose the path: non-production goes through a
 * password and email page, while production activates directly or, when offline is chosen, shows
 * the save and open file steps. Callers read ActivationSuccessful after the dialog closes to learn
 * the outcome.
 */
using GarneLin.Branding;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace GarneLin.DNA.Frontend
{
    /// <summary>
    /// Its behaviour depends on the two static flags being set before construction, because the
    /// constructor calls PrepareActivationPage, which reads them.
    /// </summary>
    public class ActivationWizard : Form
    {
        /// <summary>
        /// Static, so the value is shared by every wizard instance. It is read both when the first
        /// page is prepared and on every Next click, so changing it while a wizard is open changes
        /// the path mid-flow.
        /// </summary>
        public static bool ProductionMode = true;
        /// <summary>
        /// Only consulted when ProductionMode is true. When false, the online/offline radio buttons
        /// are hidden and Next on the first page activates online immediately.
        /// </summary>
        public static bool OfflineActivation = true;

        /// <summary>
        /// Win32 call used by the constructor to pull the new window in front of other
        /// applications' windows.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32")]
        public static extern int SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Owns components created with it, such as the context menu, so Dispose can release them
        /// together.
        /// </summary>
        System.ComponentModel.IContainer components = null;

        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageActivationInformation;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageActivation;
        private System.Windows.Forms.Label activationCodeLabel;
        private System.Windows.Forms.TextBox activationCodeTextBox;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.Panel descriptionPanel;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Label topLabel;
        private System.Windows.Forms.PictureBox bannerPicture;
        private System.Windows.Forms.Label passwordConfirmLabel;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox emailConfirmTextBox;
        private System.Windows.Forms.Label emailConfirmLabel;
        private System.Windows.Forms.TextBox emailTextBox;
        private System.Windows.Forms.Label emailLabel;
        private System.Windows.Forms.TextBox passwordConfirmTextBox;
        private System.Windows.Forms.Button personalUseButton;
        private System.Windows.Forms.Label personalUseLabel;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageOfflineActivation;
        private System.Windows.Forms.Button buttonSaveLic;
        private System.Windows.Forms.Label labelOfflineStep1;
        private System.Windows.Forms.Label labelOfflineStep2;
        private System.Windows.Forms.Button buttonOpenCdm;
        private System.Windows.Forms.Label labelOfflineStep3;
        private System.Windows.Forms.RadioButton radioButtonOfflineActivation;
        private System.Windows.Forms.RadioButton radioButtonActivateOnline;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.LinkLabel linkLabel;
        private System.Windows.Forms.Label labelCdm;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripCopy;

        /// <summary>
        /// These defaults serve as message box captions, the window title prefix, the base name of
        /// the saved .LIC and suggested .CDM files, and the email sent in production mode.
        /// LoadBrandedResources replaces each one with a brand value when that value is non-empty.
        /// </summary>
        private string applicationName = "GarneLin";
        private string vendor = "LanviVio";
        private string contactEMail = "development@vendor.example";

        /// <summary>
        /// Must always match the selected tab, since the Next and Back handlers switch on this
        /// value rather than on the tab control.
        /// </summary>
        private ActivationWizardState state = ActivationWizardState.AW_ACTIVATION;

        /// <summary>
        /// These are copied from the text boxes only when Next is pressed, so they hold the last
        /// submitted values rather than live input. activationCode is also what buttonSaveLic_Click
        /// passes to GenerateLicFile.
        /// </summary>
        private string activationCode = "";
        private string password = "";
        private string passwordConfirm = "";
        private string email = "";
        private string emailConfirm = "";
        /// <summary>
        /// Mirrors the online radio button and starts true to match its designer-checked state.
        /// nextButton_Click reads it to choose between online activation and the offline page.
        /// </summary>
        private bool activateOnline = true;

        /// <summary>
        /// Set only after DNAHelper reports success or an offline license check passes.
        /// </summary>
        private bool activationSuccessful = false;

        #region Windows Form Designer generated code

        /// <summary>
        /// Releases the components container as well as the form's own resources when disposing
        /// explicitly.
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
        /// Builds three tab pages: the activation code, the password and email details, and the
        /// offline steps. The header panel, description panel and Back/Next/Cancel buttons are
        /// registered as shared controls, so the same instances appear on every page. Pages change
        /// only when code sets SelectedTab. The context menu holds a single Copy item tagged "Copy"
        /// and is shown from the link label.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivationWizard));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageActivation = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.radioButtonOfflineActivation = new System.Windows.Forms.RadioButton();
            this.radioButtonActivateOnline = new System.Windows.Forms.RadioButton();
            this.personalUseLabel = new System.Windows.Forms.Label();
            this.personalUseButton = new System.Windows.Forms.Button();
            this.activationCodeLabel = new System.Windows.Forms.Label();
            this.activationCodeTextBox = new System.Windows.Forms.TextBox();
            this.ultraTabPageActivationInformation = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.emailConfirmTextBox = new System.Windows.Forms.TextBox();
            this.emailConfirmLabel = new System.Windows.Forms.Label();
            this.emailTextBox = new System.Windows.Forms.TextBox();
            this.emailLabel = new System.Windows.Forms.Label();
            this.passwordConfirmTextBox = new System.Windows.Forms.TextBox();
            this.passwordConfirmLabel = new System.Windows.Forms.Label();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.ultraTabPageOfflineActivation = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.labelCdm = new System.Windows.Forms.Label();
            this.linkLabel = new System.Windows.Forms.LinkLabel();
            this.buttonOpenCdm = new System.Windows.Forms.Button();
            this.labelOfflineStep3 = new System.Windows.Forms.Label();
            this.labelOfflineStep2 = new System.Windows.Forms.Label();
            this.buttonSaveLic = new System.Windows.Forms.Button();
            this.labelOfflineStep1 = new System.Windows.Forms.Label();
            this.topPanel = new System.Windows.Forms.Panel();
            this.topLabel = new System.Windows.Forms.Label();
            this.bannerPicture = new System.Windows.Forms.PictureBox();
            this.descriptionPanel = new System.Windows.Forms.Panel();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.nextButton = new System.Windows.Forms.Button();
            this.backButton = new System.Windows.Forms.Button();
            this.ultraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraTabPageActivation.SuspendLayout();
            this.ultraTabPageActivationInformation.SuspendLayout();
            this.ultraTabPageOfflineActivation.SuspendLayout();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bannerPicture)).BeginInit();
            this.descriptionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabSharedControlsPage.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageActivation
            // 
            this.ultraTabPageActivation.Controls.Add(this.radioButtonOfflineActivation);
            this.ultraTabPageActivation.Controls.Add(this.radioButtonActivateOnline);
            this.ultraTabPageActivation.Controls.Add(this.personalUseLabel);
            this.ultraTabPageActivation.Controls.Add(this.personalUseButton);
            this.ultraTabPageActivation.Controls.Add(this.activationCodeLabel);
            this.ultraTabPageActivation.Controls.Add(this.activationCodeTextBox);
            this.ultraTabPageActivation.Controls.Add(this.topPanel);
            this.ultraTabPageActivation.Controls.Add(this.descriptionPanel);
            this.ultraTabPageActivation.Controls.Add(this.cancelButton);
            this.ultraTabPageActivation.Controls.Add(this.nextButton);
            this.ultraTabPageActivation.Controls.Add(this.backButton);
            this.ultraTabPageActivation.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageActivation.Name = "ultraTabPageActivation";
            this.ultraTabPageActivation.Size = new System.Drawing.Size(503, 385);
            // 
            // radioButtonOfflineActivation
            // 
            this.radioButtonOfflineActivation.AutoSize = true;
            this.radioButtonOfflineActivation.Location = new System.Drawing.Point(156, 207);
            this.radioButtonOfflineActivation.Name = "radioButtonOfflineActivation";
            this.radioButtonOfflineActivation.Size = new System.Drawing.Size(105, 17);
            this.radioButtonOfflineActivation.TabIndex = 17;
            this.radioButtonOfflineActivation.Text = "Offline Activation";
            this.radioButtonOfflineActivation.UseVisualStyleBackColor = true;
            this.radioButtonOfflineActivation.CheckedChanged += new System.EventHandler(this.radioButtonOfflineActivation_CheckedChanged);
            // 
            // radioButtonActivateOnline
            // 
            this.radioButtonActivateOnline.AutoSize = true;
            this.radioButtonActivateOnline.Checked = true;
            this.radioButtonActivateOnline.Location = new System.Drawing.Point(156, 176);
            this.radioButtonActivateOnline.Name = "radioButtonActivateOnline";
            this.radioButtonActivateOnline.Size = new System.Drawing.Size(97, 17);
            this.radioButtonActivateOnline.TabIndex = 16;
            this.radioButtonActivateOnline.TabStop = true;
            this.radioButtonActivateOnline.Text = "Activate Online";
            this.radioButtonActivateOnline.UseVisualStyleBackColor = true;
            this.radioButtonActivateOnline.CheckedChanged += new System.EventHandler(this.radioButtonActivateOnline_CheckedChanged);
            // 
            // personalUseLabel
            // 
            this.personalUseLabel.AutoSize = true;
            this.personalUseLabel.Location = new System.Drawing.Point(156, 168);
            this.personalUseLabel.Name = "personalUseLabel";
            this.personalUseLabel.Size = new System.Drawing.Size(54, 13);
            this.personalUseLabel.TabIndex = 15;
            this.personalUseLabel.Text = "or choose";
            this.personalUseLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // personalUseButton
            // 
            this.personalUseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.personalUseButton.Location = new System.Drawing.Point(156, 196);
            this.personalUseButton.Name = "personalUseButton";
            this.personalUseButton.Size = new System.Drawing.Size(141, 29);
            this.personalUseButton.TabIndex = 14;
            this.personalUseButton.Text = "Personal Use";
            this.personalUseButton.UseVisualStyleBackColor = true;
            this.personalUseButton.Click += new System.EventHandler(this.personalUseButton_Click);
            // 
            // activationCodeLabel
            // 
            this.activationCodeLabel.AutoSize = true;
            this.activationCodeLabel.Location = new System.Drawing.Point(156, 120);
            this.activationCodeLabel.Name = "activationCodeLabel";
            this.activationCodeLabel.Size = new System.Drawing.Size(113, 13);
            this.activationCodeLabel.TabIndex = 5;
            this.activationCodeLabel.Text = "Enter Activation Code:";
            // 
            // activationCodeTextBox
            // 
            this.activationCodeTextBox.Location = new System.Drawing.Point(156, 138);
            this.activationCodeTextBox.Name = "activationCodeTextBox";
            this.activationCodeTextBox.Size = new System.Drawing.Size(199, 20);
            this.activationCodeTextBox.TabIndex = 4;
            // 
            // ultraTabPageActivationInformation
            // 
            this.ultraTabPageActivationInformation.Controls.Add(this.emailConfirmTextBox);
            this.ultraTabPageActivationInformation.Controls.Add(this.emailConfirmLabel);
            this.ultraTabPageActivationInformation.Controls.Add(this.emailTextBox);
            this.ultraTabPageActivationInformation.Controls.Add(this.emailLabel);
            this.ultraTabPageActivationInformation.Controls.Add(this.passwordConfirmTextBox);
            this.ultraTabPageActivationInformation.Controls.Add(this.passwordConfirmLabel);
            this.ultraTabPageActivationInformation.Controls.Add(this.passwordTextBox);
            this.ultraTabPageActivationInformation.Controls.Add(this.passwordLabel);
            this.ultraTabPageActivationInformation.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageActivationInformation.Name = "ultraTabPageActivationInformation";
            this.ultraTabPageActivationInformation.Size = new System.Drawing.Size(503, 385);
            // 
            // emailConfirmTextBox
            // 
            this.emailConfirmTextBox.Location = new System.Drawing.Point(214, 224);
            this.emailConfirmTextBox.Name = "emailConfirmTextBox";
            this.emailConfirmTextBox.Size = new System.Drawing.Size(181, 20);
            this.emailConfirmTextBox.TabIndex = 21;
            // 
            // emailConfirmLabel
            // 
            this.emailConfirmLabel.AutoSize = true;
            this.emailConfirmLabel.Location = new System.Drawing.Point(133, 227);
            this.emailConfirmLabel.Name = "emailConfirmLabel";
            this.emailConfirmLabel.Size = new System.Drawing.Size(45, 13);
            this.emailConfirmLabel.TabIndex = 20;
            this.emailConfirmLabel.Text = "Confirm:";
            // 
            // emailTextBox
            // 
            this.emailTextBox.Location = new System.Drawing.Point(214, 195);
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Size = new System.Drawing.Size(181, 20);
            this.emailTextBox.TabIndex = 19;
            // 
            // emailLabel
            // 
            this.emailLabel.AutoSize = true;
            this.emailLabel.Location = new System.Drawing.Point(133, 198);
            this.emailLabel.Name = "emailLabel";
            this.emailLabel.Size = new System.Drawing.Size(60, 13);
            this.emailLabel.TabIndex = 18;
            this.emailLabel.Text = "Your Email:";
            // 
            // passwordConfirmTextBox
            // 
            this.passwordConfirmTextBox.Location = new System.Drawing.Point(214, 133);
            this.passwordConfirmTextBox.Name = "passwordConfirmTextBox";
            this.passwordConfirmTextBox.PasswordChar = '*';
            this.passwordConfirmTextBox.Size = new System.Drawing.Size(100, 20);
            this.passwordConfirmTextBox.TabIndex = 17;
            // 
            // passwordConfirmLabel
            // 
            this.passwordConfirmLabel.AutoSize = true;
            this.passwordConfirmLabel.Location = new System.Drawing.Point(133, 136);
            this.passwordConfirmLabel.Name = "passwordConfirmLabel";
            this.passwordConfirmLabel.Size = new System.Drawing.Size(45, 13);
            this.passwordConfirmLabel.TabIndex = 16;
            this.passwordConfirmLabel.Text = "Confirm:";
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Location = new System.Drawing.Point(214, 104);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.PasswordChar = '*';
            this.passwordTextBox.Size = new System.Drawing.Size(100, 20);
            this.passwordTextBox.TabIndex = 15;
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(133, 107);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(75, 13);
            this.passwordLabel.TabIndex = 14;
            this.passwordLabel.Text = "Set Password:";
            // 
            // ultraTabPageOfflineActivation
            // 
            this.ultraTabPageOfflineActivation.Controls.Add(this.labelCdm);
            this.ultraTabPageOfflineActivation.Controls.Add(this.linkLabel);
            this.ultraTabPageOfflineActivation.Controls.Add(this.buttonOpenCdm);
            this.ultraTabPageOfflineActivation.Controls.Add(this.labelOfflineStep3);
            this.ultraTabPageOfflineActivation.Controls.Add(this.labelOfflineStep2);
            this.ultraTabPageOfflineActivation.Controls.Add(this.buttonSaveLic);
            this.ultraTabPageOfflineActivation.Controls.Add(this.labelOfflineStep1);
            this.ultraTabPageOfflineActivation.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageOfflineActivation.Name = "ultraTabPageOfflineActivation";
            this.ultraTabPageOfflineActivation.Size = new System.Drawing.Size(503, 385);
            // 
            // labelCdm
            // 
            this.labelCdm.AutoSize = true;
            this.labelCdm.Location = new System.Drawing.Point(254, 181);
            this.labelCdm.Name = "labelCdm";
            this.labelCdm.Size = new System.Drawing.Size(223, 13);
            this.labelCdm.TabIndex = 20;
            this.labelCdm.Text = "Obtain .CDM file and move it to this computer.";
            // 
            // linkLabel
            // 
            this.linkLabel.AutoSize = true;
            this.linkLabel.Location = new System.Drawing.Point(79, 181);
            this.linkLabel.Name = "linkLabel";
            this.linkLabel.Size = new System.Drawing.Size(166, 13);
            this.linkLabel.TabIndex = 19;
            this.linkLabel.TabStop = true;
            this.linkLabel.Text = "http://www.softworkz.com/offline";
            this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            this.linkLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.linkLabel_MouseUp);
            // 
            // buttonOpenCdm
            // 
            this.buttonOpenCdm.Location = new System.Drawing.Point(239, 211);
            this.buttonOpenCdm.Name = "buttonOpenCdm";
            this.buttonOpenCdm.Size = new System.Drawing.Size(75, 23);
            this.buttonOpenCdm.TabIndex = 18;
            this.buttonOpenCdm.Text = "Open...";
            this.buttonOpenCdm.UseVisualStyleBackColor = true;
            this.buttonOpenCdm.Click += new System.EventHandler(this.buttonOpenCdm_Click);
            // 
            // labelOfflineStep3
            // 
            this.labelOfflineStep3.AutoSize = true;
            this.labelOfflineStep3.Location = new System.Drawing.Point(76, 221);
            this.labelOfflineStep3.Name = "labelOfflineStep3";
            this.labelOfflineStep3.Size = new System.Drawing.Size(116, 13);
            this.labelOfflineStep3.TabIndex = 17;
            this.labelOfflineStep3.Text = "Step 3: Open .CDM file";
            // 
            // labelOfflineStep2
            // 
            this.labelOfflineStep2.AutoSize = true;
            this.labelOfflineStep2.Location = new System.Drawing.Point(76, 156);
            this.labelOfflineStep2.Name = "labelOfflineStep2";
            this.labelOfflineStep2.Size = new System.Drawing.Size(322, 13);
            this.labelOfflineStep2.TabIndex = 16;
            this.labelOfflineStep2.Text = "Step 2: Take .LIC file to a computer connected to Internet and visit";
            // 
            // buttonSaveLic
            // 
            this.buttonSaveLic.Location = new System.Drawing.Point(239, 115);
            this.buttonSaveLic.Name = "buttonSaveLic";
            this.buttonSaveLic.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveLic.TabIndex = 15;
            this.buttonSaveLic.Text = "Save...";
            this.buttonSaveLic.UseVisualStyleBackColor = true;
            this.buttonSaveLic.Click += new System.EventHandler(this.buttonSaveLic_Click);
            // 
            // labelOfflineStep1
            // 
            this.labelOfflineStep1.AutoSize = true;
            this.labelOfflineStep1.Location = new System.Drawing.Point(76, 120);
            this.labelOfflineStep1.Name = "labelOfflineStep1";
            this.labelOfflineStep1.Size = new System.Drawing.Size(107, 13);
            this.labelOfflineStep1.TabIndex = 14;
            this.labelOfflineStep1.Text = "Step 1: Save .LIC file";
            // 
            // topPanel
            // 
            this.topPanel.BackColor = System.Drawing.Color.White;
            this.topPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.topPanel.Controls.Add(this.topLabel);
            this.topPanel.Controls.Add(this.bannerPicture);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(503, 77);
            this.topPanel.TabIndex = 13;
            // 
            // topLabel
            // 
            this.topLabel.AutoSize = true;
            this.topLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.topLabel.Location = new System.Drawing.Point(7, 12);
            this.topLabel.Name = "topLabel";
            this.topLabel.Size = new System.Drawing.Size(155, 20);
            this.topLabel.TabIndex = 0;
            this.topLabel.Text = "Product Activation";
            // 
            // bannerPicture
            // 
            this.bannerPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bannerPicture.Image = ((System.Drawing.Image)(resources.GetObject("bannerPicture.Image")));
            this.bannerPicture.Location = new System.Drawing.Point(-13, 8);
            this.bannerPicture.Name = "bannerPicture";
            this.bannerPicture.Size = new System.Drawing.Size(517, 59);
            this.bannerPicture.TabIndex = 1;
            this.bannerPicture.TabStop = false;
            // 
            // descriptionPanel
            // 
            this.descriptionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.descriptionPanel.Controls.Add(this.descriptionLabel);
            this.descriptionPanel.Location = new System.Drawing.Point(0, 272);
            this.descriptionPanel.Name = "descriptionPanel";
            this.descriptionPanel.Size = new System.Drawing.Size(503, 69);
            this.descriptionPanel.TabIndex = 12;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Location = new System.Drawing.Point(10, 10);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(480, 46);
            this.descriptionLabel.TabIndex = 0;
            this.descriptionLabel.Text = "Please, enter activation code.";
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(405, 348);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(91, 29);
            this.cancelButton.TabIndex = 11;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // nextButton
            // 
            this.nextButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.nextButton.Location = new System.Drawing.Point(308, 348);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(91, 29);
            this.nextButton.TabIndex = 10;
            this.nextButton.Text = "Next >";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // backButton
            // 
            this.backButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.backButton.Location = new System.Drawing.Point(211, 348);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(91, 29);
            this.backButton.TabIndex = 9;
            this.backButton.Text = "< Back";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Controls.Add(this.ultraTabSharedControlsPage);
            this.ultraTabControl.Controls.Add(this.ultraTabPageActivation);
            this.ultraTabControl.Controls.Add(this.ultraTabPageActivationInformation);
            this.ultraTabControl.Controls.Add(this.ultraTabPageOfflineActivation);
            this.ultraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl.Name = "ultraTabControl";
            this.ultraTabControl.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.topPanel,
            this.descriptionPanel,
            this.cancelButton,
            this.nextButton,
            this.backButton});
            this.ultraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage;
            this.ultraTabControl.Size = new System.Drawing.Size(503, 385);
            this.ultraTabControl.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.ultraTabControl.TabIndex = 0;
            ultraTab1.TabPage = this.ultraTabPageActivation;
            ultraTab1.Text = "Activation";
            ultraTab2.TabPage = this.ultraTabPageActivationInformation;
            ultraTab2.Text = "Activation Information";
            ultraTab3.TabPage = this.ultraTabPageOfflineActivation;
            ultraTab3.Text = "Offline Activation";
            this.ultraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage
            // 
            this.ultraTabSharedControlsPage.Controls.Add(this.topPanel);
            this.ultraTabSharedControlsPage.Controls.Add(this.descriptionPanel);
            this.ultraTabSharedControlsPage.Controls.Add(this.cancelButton);
            this.ultraTabSharedControlsPage.Controls.Add(this.nextButton);
            this.ultraTabSharedControlsPage.Controls.Add(this.backButton);
            this.ultraTabSharedControlsPage.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage.Name = "ultraTabSharedControlsPage";
            this.ultraTabSharedControlsPage.Size = new System.Drawing.Size(503, 385);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "LIC files|*.LIC";
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            this.openFileDialog.Filter = "CDM files|*.CDM";
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripCopy});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(153, 48);
            this.contextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip_ItemClicked);
            // 
            // toolStripCopy
            // 
            this.toolStripCopy.Name = "toolStripCopy";
            this.toolStripCopy.Size = new System.Drawing.Size(152, 22);
            this.toolStripCopy.Tag = "Copy";
            this.toolStripCopy.Text = "Copy";
            // 
            // ActivationWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(503, 385);
            this.Controls.Add(this.ultraTabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActivationWizard";
            this.Text = "LanviVio Activation Wizard";
            this.ultraTabPageActivation.ResumeLayout(false);
            this.ultraTabPageActivation.PerformLayout();
            this.ultraTabPageActivationInformation.ResumeLayout(false);
            this.ultraTabPageActivationInformation.PerformLayout();
            this.ultraTabPageOfflineActivation.ResumeLayout(false);
            this.ultraTabPageOfflineActivation.PerformLayout();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bannerPicture)).EndInit();
            this.descriptionPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabSharedControlsPage.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region ActivationWizard Construction

        /// <summary>
        /// Briefly makes the window topmost while activating it, focusing it and calling
        /// SetForegroundWindow, so it appears in front; TopMost is cleared at the end so the dialog
        /// does not stay above other windows. Branding is loaded after InitializeComponent because
        /// it overwrites designer defaults such as the banner image and title.
        /// </summary>
        public ActivationWizard()
        {
            InitializeComponent();
            PrepareActivationPage();
            ShowInTaskbar = false;
            TopMost = true;
            this.Activate();
            this.BringToFront();
            this.Focus();
            SetForegroundWindow(this.Handle);
            LoadBrandedResources();
            TopMost = false;
        }

        /// <summary>
        /// Each brand lookup replaces a default only when it yields a non-empty string or a
        /// non-null image, so missing branding leaves the field or designer defaults in place. The
        /// window title is always rebuilt from vendor, whether or not it changed.
        /// </summary>
        private void LoadBrandedResources()
        {
            bool checkItemString;
            Image checkItemImage;

            // Vendor
            checkItemString = string.IsNullOrEmpty(Brand.S("Vendor"));
            if (false == checkItemString)
                vendor = Brand.S("Vendor");

            this.Text = string.Format("{0} {1}", vendor, "Activation Manager");

            // Banner Image
            checkItemString = string.IsNullOrEmpty(Brand.S("ApplicationKey"));
            if (false == checkItemString)
                applicationName = Brand.S("ApplicationKey");

            // A null result keeps the banner image loaded from the form's resources.
            checkItemImage = Brand.I("ActivationWizardBanner.png");
            checkItemString = (null == checkItemImage);
            if (false == checkItemString)
                bannerPicture.Image = checkItemImage;

            // ContactEMail
            checkItemString = string.IsNullOrEmpty(Brand.S("LicenseRequestContactEMail"));
            if (false == checkItemString)
                contactEMail = Brand.S("LicenseRequestContactEMail");

            // LinkLabel
            checkItemString = string.IsNullOrEmpty(Brand.S("SoftworkzOfflineActivationURL"));
            if (false == checkItemString)
                linkLabel.Text = Brand.S("SoftworkzOfflineActivationURL");
        }

        #endregion

        #region Wizard Action Methods
        /// <summary>
        /// Stays false until an activation path succeeds. Closing by Cancel or Personal Use, or
        /// after a failed activation, leaves it false.
        /// </summary>
        public bool ActivationSuccessful
        {
            get
            {
                return activationSuccessful;
            }
        }
        /// <summary>
        /// The texts depend on the package type reported by LicenseManager and on the static flags.
        /// Beta shows a notice in place of the Personal Use button. Production hides the Personal
        /// Use controls, and also hides the online/offline radio buttons when offline activation is
        /// off. Other builds keep Personal Use offered.
        /// </summary>
        private void PrepareActivationPage()
        {
            state = ActivationWizardState.AW_ACTIVATION;
            topLabel.Text = "Product Activation";
            if (LicenseManager.GetInstance().Parameters["packagetype"] == "Beta")
            {
                descriptionLabel.Text = string.Format("Please, enter activation code.\nYou need an Internet connection to activate the product. If you are not connected to Internet or do not have an activation code just press Cancel.");
                personalUseLabel.Text = string.Format("You are installing Beta version of GarneLin.");
                // Derives a bold font from the label's current one, keeping its family and size.
                personalUseLabel.Font = new System.Drawing.Font(personalUseLabel.Font, personalUseLabel.Font.Style | System.Drawing.FontStyle.Bold);
                personalUseButton.Visible = false;
            }
            else
            {
                if (ProductionMode == true)
                {
                    if (OfflineActivation == true)
                    {
                        descriptionLabel.Text = string.Format("Please, enter activation code.\nYou need an Internet connection to Activate Online instantly. If you are not connected to Internet choose Offline Activation.");
                    }
                    else
                    {
                        radioButtonActivateOnline.Visible = false;
                        radioButtonOfflineActivation.Visible = false;
                        descriptionLabel.Text = string.Format("Please, enter activation code.\nYou need an Internet connection to activate the product.");
                    }
                    personalUseLabel.Visible = false;
                    personalUseButton.Visible = false;
                }
                else
                {
                    descriptionLabel.Text = string.Format("Please, enter activation code or choose Personal Use mode.\nYou need an Internet connection to activate the product. If you are not connected to Internet or do not have an activation code just press Cancel.");
                }
            }

            // Must follow the state assignment above, since PrepareWizardButtons switches on
            // state.
            PrepareWizardButtons();
        }

        private void PrepareActivationInformationPage()
        {
            state = ActivationWizardState.AW_ACTIVATION_INFORMATION;
            topLabel.Text = "Online Activation";
            descriptionLabel.Text = string.Format("Please, enter and confirm password. It is recommended that you also enter and confirm your email address.");
            PrepareWizardButtons();
        }

        private void PrepareOfflineActivationPage()
        {
            state = ActivationWizardState.AW_ACTIVATION_OFFLINE;
            topLabel.Text = "Offline Activation";
            descriptionLabel.Text = string.Format("Please, follow three simple steps and then press Finish.");
            PrepareWizardButtons();
        }

        /// <summary>
        /// Stores the choice for nextButton_Click. Next is labelled Finish for online, because that
        /// click activates and closes, and Next for offline, because another page follows.
        /// </summary>
        private void PrepareNextButtonActivationPage(bool isOnline)
        {
            activateOnline = isOnline;
            if (isOnline)
            {
                nextButton.Text = "Finish";
            }
            else
            {
                nextButton.Text = "Next >";
            }
        }

        /// <summary>
        /// Finish is enabled only when the .CDM file already exists at the path LicenseManager
        /// expects, so returning to this page after a file was copied lets the user finish straight
        /// away. buttonOpenCdm_Click enables it after a successful copy.
        /// </summary>
        private void PrepareNextButtonOfflineActivationPage()
        {
            if (File.Exists(LicenseManager.GetInstance().cdmPath))
            {
                nextButton.Enabled = true;
            }
            else
            {
                nextButton.Enabled = false;
            }
            nextButton.Text = "Finish";
        }

        /// <summary>
        /// Back is disabled only on the first page. There the Next label follows the flags: with
        /// offline support it follows the radio buttons, production without offline always says
        /// Finish, and non-production says Next because the information page follows.
        /// </summary>
        private void PrepareWizardButtons()
        {
            switch (state)
            {
                case ActivationWizardState.AW_ACTIVATION:
                    backButton.Enabled = false;
                    backButton.Text = "< Back";
                    nextButton.Enabled = true;
                    if (ProductionMode == true)
                    {
                        if (OfflineActivation == true)
                        {
                            PrepareNextButtonActivationPage(radioButtonActivateOnline.Checked);
                        }
                        else
                        {
                            nextButton.Text = "Finish";
                        }
                    }
                    else
                    {
                        nextButton.Text = "Next >";
                    }
                    break;
                case ActivationWizardState.AW_ACTIVATION_INFORMATION:
                    backButton.Enabled = true;
                    backButton.Text = "< Back";
                    nextButton.Enabled = true;
                    nextButton.Text = "Finish";
                    break;
                case ActivationWizardState.AW_ACTIVATION_OFFLINE:
                    backButton.Enabled = true;
                    backButton.Text = "< Back";
                    PrepareNextButtonOfflineActivationPage();
                    break;
            }
        }

        /// <summary>
        /// Accepts exactly 19 characters: three letters followed by sixteen digits. For example,
        /// ABC1234567890123456 passes, ABC123 fails the length test and 1BC1234567890123456 fails
        /// the letter test. An empty code gets its own prompt instead of the malformed message.
        /// Char.IsLetter and Char.IsDigit accept any Unicode letter or decimal digit, not only
        /// ASCII.
        /// </summary>
        private bool ValidateActivationPageInput()
        {
            if (0 == activationCode.Length)
            {
                MessageBox.Show(this, string.Format("Please, enter Activation Code."), applicationName);
                return false;
            }

            bool codeValidated = true;
            if (19 != activationCode.Length)
            {
                codeValidated = false;
            }

            if (codeValidated)
            {
                // Runs only when the length is already 19, so indexing up to position 18 stays in
                // range.
                for (int i = 0; i < 3; ++i)
                {
                    if (!Char.IsLetter(activationCode[i]))
                    {
                        codeValidated = false;
                        break;
                    }
                }
            }
            if (codeValidated)
            {
                for (int i = 3; i < 19; ++i)
                {
                    if (!Char.IsDigit(activationCode[i]))
                    {
                        codeValidated = false;
                        break;
                    }
                }
            }
            if (!codeValidated)
            {
                MessageBox.Show(this, string.Format("Activation Code is not well-formed."), applicationName);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only the password is required. The email may be left empty as long as its confirmation
        /// is empty too, since only equality is checked. The comparisons are ordinal and
        /// case-sensitive, so A@x and a@x do not match.
        /// </summary>
        private bool ValidateActivationInformationPageInput()
        {
            if (0 == password.Length)
            {
                MessageBox.Show(this, string.Format("Please, enter password."), applicationName);
                return false;
            }
            if (password != passwordConfirm)
            {
                MessageBox.Show(this, string.Format("Password and confirmed password do not match."), applicationName);
                return false;
            }
            if (email != emailConfirm)
            {
                MessageBox.Show(this, string.Format("Email and confirmed email do not match."), applicationName);
                return false;
            }
            return true;
        }

        /// <summary>
        /// LicenseManager derives both the product key and the multi-user flag from the activation
        /// code. DNAHelper.Activate receives a StringBuilder with capacity 1024, and its contents
        /// are shown in the error box. Only a return of 1 counts as success; any other value shows
        /// the error and leaves activationSuccessful false.
        /// </summary>
        private bool ActivateProduct()
        {
            StringBuilder message = new StringBuilder(1024);
            int res = DNAHelper.Activate(LicenseManager.GetInstance().GetProductKeyByActivationCode(activationCode),
                activationCode, password, email, message, LicenseManager.GetInstance().IsMultiUser(activationCode));

            if (1 == res)
            {
                MessageBox.Show(this, string.Format("Activation completed successfully."), applicationName);
            }
            else
            {
                MessageBox.Show(this, string.Format("Activation failed. Error:\n{0}", message), applicationName);
                return false;
            }
            activationSuccessful = true;
            return true;
        }

        private void CloseWizard()
        {
            Close();
        }

        #endregion

        #region Event Handling
        /// <summary>
        /// On the first page, the code is captured and validated, and an invalid code keeps the
        /// user on the page. Production builds then fill the password and email without asking the
        /// user, and either open the offline page or activate directly, closing only on success.
        /// Other builds move to the information page. The information page captures and validates
        /// its four fields before activating. The offline page closes only if LicenseManager's
        /// license check passes; otherwise nothing happens and the page stays open.
        /// </summary>
        private void nextButton_Click(object sender, EventArgs e)
        {
            switch (state)
            {
                case ActivationWizardState.AW_ACTIVATION:
                    {
                        activationCode = activationCodeTextBox.Text;

                        if (!ValidateActivationPageInput())
                        {
                            break;
                        }

                        if (ProductionMode == true)
                        {
                            password = "password";
                            email = contactEMail;

                            if (OfflineActivation == true)
                            {
                                if (activateOnline == false)
                                {
                                    // The tab is selected before the page is prepared, so the
                                    // visible page and state change together.
                                    ultraTabControl.SelectedTab = ultraTabPageOfflineActivation.Tab;
                                    PrepareOfflineActivationPage();

                                }
                                else
                                {
                                    if (ActivateProduct())
                                    {
                                        Close();
                                    }
                                }
                            }
                            else
                            {
                                if (ActivateProduct())
                                {
                                    Close();
                                }
                            }
                        }
                        else
                        {
                            ultraTabControl.SelectedTab = ultraTabPageActivationInformation.Tab;
                            PrepareActivationInformationPage();
                        }
                    }
                    break;
                case ActivationWizardState.AW_ACTIVATION_INFORMATION:
                    {
                        password = passwordTextBox.Text;
                        passwordConfirm = passwordConfirmTextBox.Text;
                        email = emailTextBox.Text;
                        emailConfirm = emailConfirmTextBox.Text;

                        if (!ValidateActivationInformationPageInput())
                        {
                            break;
                        }

                        if (ActivateProduct())
                        {
                            Close();
                        }
                    }
                    break;
                case ActivationWizardState.AW_ACTIVATION_OFFLINE:
                    {
                        
                        if (LicenseManager.GetInstance().CheckLicense())
                        {
                            MessageBox.Show(this, string.Format("Activation completed successfully."), applicationName);
                            activationSuccessful = true;
                            Close();
                        }
                    }
                    break;

            }
        }

        /// <summary>
        /// Both later pages return to the first page and rerun PrepareActivationPage, which
        /// restores its labels and the Next text from the current radio selection. On the first
        /// page Back is disabled and this switch does nothing.
        /// </summary>
        private void backButton_Click(object sender, EventArgs e)
        {
            switch (state)
            {
                case ActivationWizardState.AW_ACTIVATION_INFORMATION:
                    ultraTabControl.SelectedTab = ultraTabPageActivation.Tab;
                    PrepareActivationPage();
                    break;
                case ActivationWizardState.AW_ACTIVATION_OFFLINE:
                    ultraTabControl.SelectedTab = ultraTabPageActivation.Tab;
                    PrepareActivationPage();
                    break;
            }
        }

        private void personalUseButton_Click(object sender, EventArgs e)
        {
            CloseWizard();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            CloseWizard();
        }

        /// <summary>
        /// Both radio handlers run when the selection moves, one for the button losing its check
        /// and one for the button gaining it. Each computes the same online value, so the second
        /// call repeats the first.
        /// </summary>
        private void radioButtonOfflineActivation_CheckedChanged(object sender, EventArgs e)
        {
            PrepareNextButtonActivationPage(!((RadioButton)sender).Checked);
        }

        private void radioButtonActivateOnline_CheckedChanged(object sender, EventArgs e)
        {
            PrepareNextButtonActivationPage(((RadioButton)sender).Checked);
        }

        /// <summary>
        /// LicenseManager generates the .LIC file from the activation code validated on the first
        /// page, then it is copied from licPath to the chosen location, overwriting any file there.
        /// A false result from GenerateLicFile or a cancelled dialog does nothing, and copy
        /// failures are reported in a message box.
        /// </summary>
        private void buttonSaveLic_Click(object sender, EventArgs e)
        {
            if (LicenseManager.GetInstance().GenerateLicFile(activationCode))
            {
                DialogResult result;
                saveFileDialog.FileName = string.Format("{0}.LIC", applicationName);

                result = saveFileDialog.ShowDialog();
                if (result.Equals(DialogResult.OK))
                {
                    try
                    {
                        File.Copy(LicenseManager.GetInstance().licPath, saveFileDialog.FileName, true);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(string.Format("Failed to copy '{0}' to '{1}'\n{2}",
                            LicenseManager.GetInstance().licPath, saveFileDialog.FileName,
                            ex.Message), applicationName);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the chosen .CDM file to the path LicenseManager checks and enables Finish only
        /// after the copy succeeds. A cancelled dialog leaves the button as it was.
        /// </summary>
        private void buttonOpenCdm_Click(object sender, EventArgs e)
        {
            DialogResult result;
            openFileDialog.FileName = string.Format("{0}.CDM", applicationName);

            result = openFileDialog.ShowDialog();
            if (result.Equals(DialogResult.OK))
            {
                try
                {
                    File.Copy(openFileDialog.FileName, LicenseManager.GetInstance().cdmPath);
                    nextButton.Enabled = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format("Failed to copy '{0}' to '{1}'\n{2}",
                        openFileDialog.FileName, LicenseManager.GetInstance().cdmPath,
                        ex.Message), applicationName);
                }
            }

        }

        /// <summary>
        /// Only a left click opens the link. Process.Start hands the label text to the shell, so a
        /// branded URL also changes the target.
        /// </summary>
        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Button.Equals(MouseButtons.Left))
            {
                Process process;
                process = Process.Start(linkLabel.Text);
            }
        }

        /// <summary>
        /// Shows the Copy menu at the cursor, using coordinates relative to the link label.
        /// </summary>
        private void linkLabel_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button.Equals(MouseButtons.Right))
            {
                contextMenuStrip.Show(linkLabel, new System.Drawing.Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// Concatenating with an empty string turns a null Tag into an empty string, so items
        /// without a tag are ignored instead of throwing.
        /// </summary>
        private void contextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string command;
            command = "" + e.ClickedItem.Tag;
            if (command == "Copy")
            {
                Clipboard.SetDataObject(linkLabel.Text);
            }
        }
        #endregion

    }
}
