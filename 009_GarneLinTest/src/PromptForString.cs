/*
 * Modal dialog that asks for one line of text. DoPromptFor builds it, sets the caption and prompt
 * label, and shows it over the parent. It returns the typed text on OK, or null on Cancel or any
 * other close.
 */
using System;
using System.Windows.Forms;

namespace GarneLin.Test {
    public partial class PromptForString : Form {
        public PromptForString() {
            this.InitializeComponent();
        }

        private void buttonOk_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Pressing OK with an empty box returns "", not null.
        /// </summary>
        public static string DoPromptFor(IWin32Window parent, string caption, string promptText) {
            PromptForString prompt = new PromptForString();
            prompt.Text = caption;
            prompt.labelPrompt.Text = promptText;

            if (prompt.ShowDialog(parent) == DialogResult.OK) {
                return prompt.textBoxPrompt.Text;
            }

            return null;
        }
    }
}
