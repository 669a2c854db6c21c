/*
 * Dialog that collects a Spira server URL, user name, password and default repository path. The
 * parameterless constructor pre-fills these fields from the saved SpiraConfig when its settings
 * file exists. Test validates the fields, calls SpiraHelper.Connect and reports the outcome in a
 * message box. Connect validates, creates the repository folder if it is missing, saves a new
 * SpiraConfig and closes the form with DialogResult.OK. Cancel closes through CancelButton with
 * DialogResult.Cancel, and the caller reads the accepted values from the public fields after the
 * dialog returns.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using GarneLin.Branding;

namespace GarneLin.ElsaLix
{
    /// <summary>
    /// Connection settings dialog for the Spira server.
    /// </summary>
    public class SpiraSettings : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        #region Form Controls
        private UltraTextEditor ultraTextEditorURL;
        private UltraTextEditor ultraTextEditorUserName;
        private UltraTextEditor ultraTextEditorPassword;
        private UltraLabel ultraLabelURL;
        private UltraLabel ultraLabelUserName;
        private UltraLabel ultraLabelPassword;
        private UltraButton ultraButtonConnect;
        private UltraButton ultraButtonCancel;
        private UltraLabel ultraLabelDefaultRepPath;
        private UltraTextEditor ultraTextEditorDefaultRepPath;
        private UltraButton ultraButtonTest;
        #endregion

        #region Public Variables
        /// <summary>
        /// Set from the text boxes by DoSaveSettings; the first three are also set by
        /// TestConnection, even if the dialog is later cancelled.
        /// </summary>
        public string Password;
        public string UserName;
        public string Server;
        public string DefaultRepositoryPath;
        /// <summary>
        /// Filled by the parameterless constructor only when the settings file exists, and replaced
        /// by a new instance on each successful save; otherwise it stays null.
        /// </summary>
        public SpiraConfig SpiraConfig;
        #endregion

        #region Form Tasks
        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2         = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3         = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4         = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5         = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Path");
            this.ultraTextEditorURL                         = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditorUserName                    = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditorPassword                    = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelURL                              = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelUserName                         = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPassword                         = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonConnect                         = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel                          = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabelDefaultRepPath                   = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorDefaultRepPath              = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraButtonTest                            = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDefaultRepPath)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTextEditorURL
            // 
            this.ultraTextEditorURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorURL.Location = new System.Drawing.Point(145, 14);
            this.ultraTextEditorURL.Name = "ultraTextEditorURL";
            this.ultraTextEditorURL.Size = new System.Drawing.Size(399, 21);
            this.ultraTextEditorURL.TabIndex = 1;
            // 
            // ultraTextEditorUserName
            // 
            this.ultraTextEditorUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorUserName.Location = new System.Drawing.Point(145, 40);
            this.ultraTextEditorUserName.Name = "ultraTextEditorUserName";
            this.ultraTextEditorUserName.Size = new System.Drawing.Size(399, 21);
            this.ultraTextEditorUserName.TabIndex = 3;
            // 
            // ultraTextEditorPassword
            // 
            this.ultraTextEditorPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorPassword.Location = new System.Drawing.Point(145, 66);
            this.ultraTextEditorPassword.Name = "ultraTextEditorPassword";
            this.ultraTextEditorPassword.PasswordChar = '*';
            this.ultraTextEditorPassword.Size = new System.Drawing.Size(399, 21);
            this.ultraTextEditorPassword.TabIndex = 5;
            // 
            // ultraLabelURL
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabelURL.Appearance = appearance2;
            this.ultraLabelURL.AutoSize = true;
            this.ultraLabelURL.Location = new System.Drawing.Point(109, 17);
            this.ultraLabelURL.Name = "ultraLabelURL";
            this.ultraLabelURL.Size = new System.Drawing.Size(30, 14);
            this.ultraLabelURL.TabIndex = 0;
            this.ultraLabelURL.Text = "URL:";
            // 
            // ultraLabelUserName
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabelUserName.Appearance = appearance3;
            this.ultraLabelUserName.AutoSize = true;
            this.ultraLabelUserName.Location = new System.Drawing.Point(75, 43);
            this.ultraLabelUserName.Name = "ultraLabelUserName";
            this.ultraLabelUserName.Size = new System.Drawing.Size(64, 14);
            this.ultraLabelUserName.TabIndex = 2;
            this.ultraLabelUserName.Text = "User Name:";
            // 
            // ultraLabelPassword
            // 
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabelPassword.Appearance = appearance4;
            this.ultraLabelPassword.AutoSize = true;
            this.ultraLabelPassword.Location = new System.Drawing.Point(82, 69);
            this.ultraLabelPassword.Name = "ultraLabelPassword";
            this.ultraLabelPassword.Size = new System.Drawing.Size(57, 14);
            this.ultraLabelPassword.TabIndex = 4;
            this.ultraLabelPassword.Text = "Password:";
            // 
            // ultraButtonConnect
            // 
            this.ultraButtonConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonConnect.Location = new System.Drawing.Point(388, 121);
            this.ultraButtonConnect.Name = "ultraButtonConnect";
            this.ultraButtonConnect.Size = new System.Drawing.Size(75, 23);
            this.ultraButtonConnect.TabIndex = 9;
            this.ultraButtonConnect.Text = "Connect";
            this.ultraButtonConnect.Click += new System.EventHandler(this.ultraButtonConnect_Click);
            // 
            // ultraButtonCancel
            // 
            this.ultraButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonCancel.Location = new System.Drawing.Point(469, 121);
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ultraButtonCancel.TabIndex = 10;
            this.ultraButtonCancel.Text = "Cancel";
            // 
            // ultraLabelDefaultRepPath
            // 
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabelDefaultRepPath.Appearance = appearance5;
            this.ultraLabelDefaultRepPath.AutoSize = true;
            this.ultraLabelDefaultRepPath.Location = new System.Drawing.Point(12, 95);
            this.ultraLabelDefaultRepPath.Name = "ultraLabelDefaultRepPath";
            this.ultraLabelDefaultRepPath.Size = new System.Drawing.Size(127, 14);
            this.ultraLabelDefaultRepPath.TabIndex = 6;
            this.ultraLabelDefaultRepPath.Text = "Default Repository Path:";
            // 
            // ultraTextEditorDefaultRepPath
            // 
            this.ultraTextEditorDefaultRepPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            editorButton1.Key = "Path";
            editorButton1.Text = "...";

            this.ultraTextEditorDefaultRepPath.ButtonsRight.Add(editorButton1);
            this.ultraTextEditorDefaultRepPath.Location = new System.Drawing.Point(145, 92);
            this.ultraTextEditorDefaultRepPath.Name = "ultraTextEditorDefaultRepPath";
            this.ultraTextEditorDefaultRepPath.Size = new System.Drawing.Size(399, 21);
            this.ultraTextEditorDefaultRepPath.TabIndex = 7;
            this.ultraTextEditorDefaultRepPath.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(ultraTextEditorDefaultRepPath_EditorButtonClick);
            // 
            // ultraButtonTest
            // 
            this.ultraButtonTest.Location = new System.Drawing.Point(12, 121);
            this.ultraButtonTest.Name = "ultraButtonTest";
            this.ultraButtonTest.Size = new System.Drawing.Size(98, 23);
            this.ultraButtonTest.TabIndex = 8;
            this.ultraButtonTest.Text = "Test";
            this.ultraButtonTest.Click += new System.EventHandler(this.ultraButtonTest_Click);
            // 
            // SpiraSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ultraButtonCancel;
            this.ClientSize = new System.Drawing.Size(554, 151);
            this.Controls.Add(this.ultraButtonTest);
            this.Controls.Add(this.ultraLabelDefaultRepPath);
            this.Controls.Add(this.ultraTextEditorDefaultRepPath);
            this.Controls.Add(this.ultraButtonCancel);
            this.Controls.Add(this.ultraButtonConnect);
            this.Controls.Add(this.ultraLabelPassword);
            this.Controls.Add(this.ultraLabelUserName);
            this.Controls.Add(this.ultraLabelURL);
            this.Controls.Add(this.ultraTextEditorPassword);
            this.Controls.Add(this.ultraTextEditorUserName);
            this.Controls.Add(this.ultraTextEditorURL);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximumSize = new System.Drawing.Size(570, 185);
            this.MinimumSize = new System.Drawing.Size(370, 185);
            this.Name = "SpiraSettings";
            this.Text = "Connect To Spira Server";
            this.Load += new System.EventHandler(this.SpiraSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDefaultRepPath)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Used as the caption of the validation message boxes.
        /// </summary>
        private string applicationName = Brand.S("ApplicationKey");

        /// <summary>
        /// Settings Constructor
        /// </summary>
        public SpiraSettings()
        {
            InitializeComponent();
            // Replaces the designer's title with the branded connection-settings title.
            this.Text = SpiraBranding.GetConnectionSettingsTitle();

            if (File.Exists(SpiraConfig.SpiraSettingsPath))
            {
                // Pre-fills all four editors from the stored configuration, including the
                // password.
                SpiraConfig = SpiraConfig.Load();
                ultraTextEditorPassword.Text = SpiraConfig.SpiraPassword;
                ultraTextEditorURL.Text = SpiraConfig.SpiraServer;
                ultraTextEditorUserName.Text = SpiraConfig.SpiraUser;
                ultraTextEditorDefaultRepPath.Text = SpiraConfig.DefaultRepositoryPath;
            }
            else
            {
                if(Server != ""&&Server!=null)
                    ultraTextEditorURL.Text = Server;
            }
        }

        /// <summary>
        /// Fills in only the URL from the argument. It neither reads the saved config nor sets the
        /// branded title, so SpiraConfig stays null until a save.
        /// </summary>
        public SpiraSettings(string Server)
        {
            InitializeComponent();

            if (Server != "" && Server != null)
                ultraTextEditorURL.Text = Server;
        }

        #region Event Handlers

        /// <summary>
        /// Validates the settings that are in the form.  Checks for password, username, URL and default repository path.
        /// </summary>
        /// <returns>True, if valid, false otherwise.</returns>
        private bool ValidateInputFields()
        {
            // Make sure an entry is in all fields
            if (String.IsNullOrEmpty(ultraTextEditorPassword.Text))
            {
                // Checks run in the order password, user name, URL, repository path. Only the
                // first empty field is reported before returning false. Text made only of spaces
                // passes, since IsNullOrEmpty checks just for null and "".
                MessageBox.Show(Resource.SQMErrorPasswordRequired, applicationName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (String.IsNullOrEmpty(ultraTextEditorUserName.Text))
            {
                MessageBox.Show(Resource.SQMErrorUserNameRequired, applicationName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (String.IsNullOrEmpty(ultraTextEditorURL.Text))
            {
                MessageBox.Show(Resource.SQMErrorUrlRequired, applicationName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (String.IsNullOrEmpty(ultraTextEditorDefaultRepPath.Text))
            {
                MessageBox.Show(Resource.SQMErrorDefaultRepositoryRequired, applicationName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }



            return true;
        }

        /// <summary>
        /// Validates the settings, then saves the to the local settings.
        /// </summary>
        /// <returns></returns>
        private bool DoSaveSettings()
        {
            // On failed validation nothing is copied or written, so the public fields and the
            // stored config keep their earlier values.
            if (!ValidateInputFields())
                return false;

            Password = ultraTextEditorPassword.Text;
            UserName = ultraTextEditorUserName.Text;
            Server = ultraTextEditorURL.Text;
            // The folder is created before the config is written, so if CreateDirectory throws, no
            // settings are saved and the exception leaves this method.
            if (!Directory.Exists(ultraTextEditorDefaultRepPath.Text))
                Directory.CreateDirectory(ultraTextEditorDefaultRepPath.Text);
            DefaultRepositoryPath = ultraTextEditorDefaultRepPath.Text;

            // Only these four properties are set on the fresh instance before Save; nothing is
            // carried over from a previously loaded config.
            SpiraConfig = new SpiraConfig();
            SpiraConfig.SpiraUser = UserName;
            SpiraConfig.SpiraServer = Server;
            SpiraConfig.SpiraPassword = Password;
            SpiraConfig.DefaultRepositoryPath = DefaultRepositoryPath;
            SpiraConfig.Save();

            return true;
        }

        #endregion

        private void ultraTextEditorDefaultRepPath_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            // Concatenating with "" turns a null Text into an empty string before it is given to
            // SelectedPath.
            dlg.SelectedPath = "" + ultraTextEditorDefaultRepPath.Text;

            // The text box changes only when the user confirms; cancelling the browser keeps the
            // typed path.
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                ultraTextEditorDefaultRepPath.Text = dlg.SelectedPath;
            }
        }

        private void ultraButtonTest_Click(object sender, EventArgs e)
        {
            // TestConnection catches its own exceptions, so the cursor is reset; its bool result
            // is discarded here.
            Cursor = Cursors.WaitCursor;
            TestConnection();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Test the form against the spira server.
        /// </summary>
        /// <returns></returns>
        private bool TestConnection()
        {
            try
            {
                if (!ValidateInputFields())
                {
                    return false;
                }

                // The test uses only these three values; the repository path is validated but not
                // used, and nothing is saved.
                Password = ultraTextEditorPassword.Text;
                UserName = ultraTextEditorUserName.Text;
                Server = ultraTextEditorURL.Text;

                // A false return shows "Connection Failed", and a thrown exception shows its
                // message; both cases return false.
                if (SpiraHelper.Connect(Server, UserName, Password))
                {
                    MessageBox.Show("Connection Successful");
                    return true;
                }
                else
                {
                    MessageBox.Show("Connection Failed");
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Connection Error: " + ex.Message);
                return false;
            }
        }

        private void ultraButtonConnect_Click(object sender, EventArgs e)
        {
            // The dialog stays open after a validation failure so the user can correct the fields.
            if (DoSaveSettings())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }             

        private void SpiraSettings_Load(object sender, EventArgs e)
        {
            // Runs on Load, after the constructor has built the controls.
            LoadBrandedResources();
        }

        private void LoadBrandedResources()
        {
            //Icon
            Image brandImage = Brand.I("RepositoryLoad.ico");
            // If no branded image is found, the form keeps its default icon.
            if (brandImage != null)
            {
                // The image is copied into a Bitmap so that GetHicon can produce an icon handle
                // for Icon.FromHandle.
                var bitmap = new Bitmap(brandImage);
                IntPtr ptr = bitmap.GetHicon();
                this.Icon = Icon.FromHandle(ptr);
            }
        }
    }
}
