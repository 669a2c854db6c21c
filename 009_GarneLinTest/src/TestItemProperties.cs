using System.Windows.Forms;

namespace GarneLin.Test {
    /// <summary>
    /// Properties of the item selected in the test tree or the object tree.
    /// </summary>
    public partial class TestItemProperties : UserControl {
        public TestItemProperties() {
            InitializeComponent();
            // An edited group or file (its name, path or filter) changes its test.
            propertyGrid.PropertyValueChanged += delegate {
                TestItem item = propertyGrid.SelectedObject as TestItem;
                if (item != null && item.test != null)
                    item.test.IsModified = true;
            };
        }

        public void ShowObject(object obj) {
            this.propertyGrid.SelectedObject = obj;
        }
    }
}
