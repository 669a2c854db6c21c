/*
 * A modal dialog for entering an ID: each edit re-checks the text with SeSJsonTreeItem.IsValidId
 * and against the caller's KnownIDs, showing a red message and enabling OK only when both pass.
 * ShowForm sets the caption, blocks until the dialog closes and reports whether OK was pressed,
 * which copies the typed text into ID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GarneLin.Test.JSON
{
    public partial class JsonIDEditor : Form
    {
        /// <summary>
        /// Filled by the caller before ShowForm; an exact, case-sensitive match marks the typed
        /// text as a duplicate.
        /// </summary>
        public List<string> KnownIDs = new List<string>();
        public string ID = "";

        public JsonIDEditor()
        {
            InitializeComponent();
        }

        public bool ShowForm(IWin32Window owner,string defId ,string caption)
        {
            this.Text = caption;
            // If the dialog is cancelled, ID keeps this default.
            ID = defId;
            ShowDialog(owner);
            // Setting DialogResult in a click handler closes the modal dialog, so this reads what
            // the OK or Cancel handler stored.
            return DialogResult == DialogResult.OK;
        }

        private void ultraButtonOK_Click(object sender, EventArgs e)
        {
            ID = ultraTextEditorID.Text;
            DialogResult = DialogResult.OK;

        }

        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// OK starts disabled, so only an edit can enable it; typing an ID already in KnownIDs
        /// shows "Duplicate ID" and leaves OK off.
        /// </summary>
        private void ultraTextEditorID_ValueChanged(object sender, EventArgs e)
        {
            string text = ultraTextEditorID.Text;

            bool isValid = SeSJsonTreeItem.IsValidId(text);
            if (isValid)
            {
                if (!KnownIDs.Contains(text))
                {
                    ultraLabelMessage.Text = "";
                    isValid = true;
                }
                else
                {
                    ultraLabelMessage.Text = "Duplicate ID";
                    isValid = false;
                }
            }
            else
            {
                ultraLabelMessage.Text = "Incorrect ID (should be alphanumeric)";
            }

            ultraButtonOK.Enabled = isValid;
        }
    }
}
