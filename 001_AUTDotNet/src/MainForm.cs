using System;
using System.Windows.Forms;

namespace AUTDotNet
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            // Mono's TextBox has a built-in edit menu that hides the ContextMenuStrip; setting ContextMenu drops it
            textBox.ContextMenu = null;
            for (int i = 1; i <= Program.maxItems; i++)
            {
                listBox.Items.Add("List item " + i);
                comboBox.Items.Add("Combo item " + i);
                TreeNode node = treeView.Nodes.Add("Node " + i);
                node.Nodes.Add("Node " + i + ".1");
            }
            treeView.ExpandAll();
        }

        private void OnClick(object sender, EventArgs e)
        {
            GuiSaver.RegisterEvent("Click", GuiSaver.GetObjState(sender));
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            GuiSaver.RegisterEvent("SelectedIndexChanged", GuiSaver.GetObjState(sender));
        }

        private void OnAfterSelect(object sender, TreeViewEventArgs e)
        {
            GuiSaver.RegisterEvent("AfterSelect", GuiSaver.GetObjState(e.Node));
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GuiSaver.SaveFormState(this);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
