using System.Windows.Forms;

namespace GarneLin.Test {
    /// <summary>
    /// Properties of the item selected in the test tree or the object tree.
    /// </summary>
    public partial class TestItemProperties : UserControl {
        public TestItemProperties() {
            InitializeComponent();
        }

        public void ShowObject(object obj) {
            this.propertyGrid.SelectedObject = obj;
        }
    }
}
