/*
 * Dialog that creates a sub-test in a new folder under the containing test's folder. On load it
 * fills the methodology combo from Methodology.methodologies and selects the last entry, and every
 * edit of the name refreshes the path label. The Create button runs CreateTest, which makes the
 * folder, builds a default Test for the chosen methodology, can swap its own objects or
 * user-functions file for the parent's, and saves it. Only on success is DialogResult set to OK.
 * ContainingTest must be set before the form loads, because the Load handler reads its TestFolder.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using log4net;
using System.IO;
using GarneLin.Test;

using GarneLin.Branding;
namespace GarneLin.Test {
    public partial class CreateDependentTestForm : Form {
        private static ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Default application name. LoadBrandedResources replaces it with the brand's
        /// ApplicationKey inside the methodology description text.
        /// </summary>
        private string applicationName = "GarneLin";

        public CreateDependentTestForm() {
            InitializeComponent();
            LoadBrandedResources();
        }

        /// <summary>
        /// Test whose folder will hold the new sub-test. Load, each name change and CreateTest all
        /// read its TestFolder.
        /// </summary>
        private Test containingTest;
        public Test ContainingTest {
            get { return this.containingTest; }
            set { this.containingTest = value; }
        }

        /// <summary>
        /// CreateTest sets this to the saved sub-test. It is never assigned when creation fails
        /// before the default test is built.
        /// </summary>
        private Test newTest;
        public Test NewTest {
            get { return this.newTest; }
            set { this.newTest = value; }
        }

        /// <summary>
        /// Runs only if Brand.S("ApplicationKey") is non-empty and differs from "GarneLin". In that
        /// case each occurrence of "GarneLin" in the description label is replaced by the key.
        /// </summary>
        private void LoadBrandedResources() {
            string origApplicationName = this.applicationName;
            if (!string.IsNullOrEmpty(Brand.S("ApplicationKey"))) this.applicationName = Brand.S("ApplicationKey");
            if (this.applicationName != origApplicationName) {
                ultraLabelMethodologyDescription.Text = ultraLabelMethodologyDescription.Text.Replace(origApplicationName, this.applicationName);
            }
        }
        /// <summary>
        /// Each item holds the Methodology object as its data value and its ToString() as its
        /// display text, so CreateTest can cast SelectedItem.DataValue back to Methodology.
        /// </summary>
        private void CreateDependentTestForm_Load(object sender, EventArgs e) {
            this.ultraComboEditorMethodology.Items.Clear();
            foreach (Methodology methodology in Methodology.methodologies) {
                                this.ultraComboEditorMethodology.Items.Add(methodology, methodology.ToString());
            }
            // Selects the last methodology in the list. With an empty list the index becomes -1
            // and nothing is selected.
            this.ultraComboEditorMethodology.SelectedIndex = this.ultraComboEditorMethodology.Items.Count - 1;
            
            this.UpdateTestPath();
        }

        /// <summary>
        /// Returns true only after the folder is created and the test is saved. Every failure shows
        /// a message box and returns false.
        /// </summary>
        private bool CreateTest() {
            // Prefixing "" turns a null Text into an empty string, so Trim cannot throw.
            string testName = "" + this.ultraTextEditorTestName.Text;

            if (testName.Trim().Length == 0) {
                MessageBox.Show("You should specify valid test name", "Error Creating Sub-Test");
                return false;
            }

            // The untrimmed text is used as the folder name, so leading and trailing spaces that
            // passed the check above are kept.
            string subTestFolder = Path.Combine(this.ContainingTest.TestFolder, this.ultraTextEditorTestName.Text);
            // An existing folder is refused, not reused, so nothing already in it is overwritten.
            if (!Directory.Exists(subTestFolder)) {
                try {
                    DirectoryInfo newFolder = Directory.CreateDirectory(subTestFolder);
                    if (newFolder != null) {
                        this.newTest = Test.GetDefault((this.ultraComboEditorMethodology.SelectedItem.DataValue as Methodology).MethodologyId);
                        
                        // With own objects unchecked, the default objects file is deleted if it
                        // exists. ObjectsPath then points one level up, e.g. "..\" plus the
                        // parent's ObjectsPath, relative to the new sub-folder.
                        if (!this.ultraCheckEditorOwnObjects.Checked) {
                            TestFile doc = this.newTest.TestFiles.FindFile(this.newTest.GetAbsolutePath(this.newTest.GetObjectsPath()), false);
                            if (doc != null) {
                                doc.Delete();
                            }

                            this.newTest.ObjectsPath = Path.Combine("..", this.ContainingTest.ObjectsPath);
                        }
                        
                        // Same as the objects case, but for the user-defined functions file and
                        // UserFunctionsPath.
                        if (!this.ultraCheckEditorOwnUser.Checked) {
                            TestFile doc = this.newTest.TestFiles.FindFile(this.newTest.GetAbsolutePath(this.newTest.GetUserFunctionsPath()), false);
                            if (doc != null) {
                                doc.Delete();
                            }
                            
                            this.newTest.UserFunctionsPath = Path.Combine("..", this.ContainingTest.UserFunctionsPath);
                        }
                        
                        this.newTest.Save(subTestFolder);

                        return true;
                    } else {
                        MessageBox.Show("Unable to create sub-folder '" + this.ultraTextEditorTestName.Text + "' of '" + this.ContainingTest.TestFolder + "'", "Error Creating Sub-Test");
                    }
                } catch (Exception x) {
                    // Exceptions from creating the directory, building the test or saving it end
                    // here, and the method returns false.
                    MessageBox.Show(x.Message, "Error Creating Sub-Test");
                }
            } else {
                MessageBox.Show("Sub-Folder already exists: " + subTestFolder, "Error Creating Sub-Test");
            }


            return false;
        }

        private void ultraButtonCreate_Click(object sender, EventArgs e) {
            // A false result leaves the dialog open so the user can correct the name.
            if (this.CreateTest()) this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Shows the full folder path that Create would make. The "" prefix keeps a null Text out
        /// of Path.Combine.
        /// </summary>
        private void UpdateTestPath () {
            this.ultraLabelTestPath.Text = Path.Combine(this.ContainingTest.TestFolder, "" + this.ultraTextEditorTestName.Text);
            
        }

        private void ultraTextEditorTestName_ValueChanged(object sender, EventArgs e) {
            this.UpdateTestPath();
        }
    }
}
