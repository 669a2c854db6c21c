using System;
using System.Windows.Forms;
using System.IO;
using AltaTra;

namespace GarneLin.Test {
    /// <summary>
    /// The "New Test" dialog: the test is created in &lt;folder&gt;\&lt;name&gt; with the chosen methodology.
    /// </summary>
    public partial class CreateTestForm : Form {
        public CreateTestForm() {
            InitializeComponent();
        }

        private Test newTest;
        public Test NewTest {
            get { return this.newTest; }
            set { this.newTest = value; }
        }

        private void CreateTestForm_Load(object sender, EventArgs e) {
            this.ultraComboEditorMethodology.Items.Clear();
            Methodology.GetById(EngineSettings.DefaultMethodology);
            foreach (Methodology methodology in Methodology.methodologies) {
                this.ultraComboEditorMethodology.Items.Add(methodology, methodology.ToString());
                if (methodology.MethodologyId == EngineSettings.DefaultMethodology) {
                    this.ultraComboEditorMethodology.SelectedIndex = this.ultraComboEditorMethodology.Items.Count - 1;
                }
            }
            this.ultraTextEditorFolder.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            this.UpdateTestPath();
        }

        private bool CreateTest() {
            string testName = ("" + this.ultraTextEditorTestName.Text).Trim();
            if (testName.Length == 0 || this.ultraComboEditorMethodology.SelectedItem == null) {
                MessageBox.Show("You should specify valid test name and methodology", "Error Creating Test");
                return false;
            }
            string testFolder = Path.Combine("" + this.ultraTextEditorFolder.Text, testName);
            if (Directory.Exists(testFolder)) {
                MessageBox.Show("Folder already exists: " + testFolder, "Error Creating Test");
                return false;
            }
            try {
                this.newTest = Test.GetDefault((this.ultraComboEditorMethodology.SelectedItem.DataValue as Methodology).MethodologyId);
                return this.newTest.Save(testFolder);
            } catch (Exception x) {
                MessageBox.Show(x.Message, "Error Creating Test");
            }
            return false;
        }

        private void ultraButtonCreate_Click(object sender, EventArgs e) {
            if (this.CreateTest()) this.DialogResult = DialogResult.OK;
        }

        private void ultraButtonBrowse_Click(object sender, EventArgs e) {
            this.folderBrowserDialog.SelectedPath = this.ultraTextEditorFolder.Text;
            if (this.folderBrowserDialog.ShowDialog(this) == DialogResult.OK) {
                this.ultraTextEditorFolder.Text = this.folderBrowserDialog.SelectedPath;
            }
        }

        private void UpdateTestPath() {
            this.ultraLabelTestPath.Text = Path.Combine("" + this.ultraTextEditorFolder.Text, "" + this.ultraTextEditorTestName.Text);
        }

        private void ultraTextEditor_ValueChanged(object sender, EventArgs e) {
            this.UpdateTestPath();
        }
    }
}
