using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GarneLin.ElsaLix
{
    /// <summary>
    /// Lets the user pick which of the test's parent folders becomes the repository root.
    /// </summary>
    public class SelectRepository : Form
    {
        private ListBox listBoxFolders = new ListBox();
        private CheckBox checkBoxAbsolute = new CheckBox();
        private Button buttonOK = new Button();
        private Button buttonCancel = new Button();

        public SelectRepository(List<string> folderPaths)
        {
            this.Text = "Select Repository Folder";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(420, 250);
            this.listBoxFolders.SetBounds(12, 12, 396, 160);
            this.listBoxFolders.Items.AddRange(folderPaths.ToArray());
            if (folderPaths.Count > 0)
                this.listBoxFolders.SelectedIndex = 0;
            this.checkBoxAbsolute.SetBounds(12, 180, 396, 24);
            this.checkBoxAbsolute.Text = "Keep the absolute path on load";
            this.buttonOK.SetBounds(252, 214, 75, 25);
            this.buttonOK.Text = "OK";
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonCancel.SetBounds(333, 214, 75, 25);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.Controls.AddRange(new Control[] { this.listBoxFolders, this.checkBoxAbsolute, this.buttonOK, this.buttonCancel });
        }

        public string SelectedRepository
        {
            get { return (string)this.listBoxFolders.SelectedItem; }
        }

        public bool IsPathAbsolute
        {
            get { return this.checkBoxAbsolute.Checked; }
        }
    }
}
