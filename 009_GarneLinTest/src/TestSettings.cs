/*
 * User control that shows the current test's properties in a PropertyGrid.
 * Methodology_OnCurrentTestChanged binds the grid to Methodology.CurrentTest and subscribes to its
 * OnTestModified event. That event, and a change of the grid's "Methodology" property, both
 * re-bind the grid so it shows the updated property set.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using log4net;
using NetServ.Net.Json;

namespace GarneLin.Test {
    public partial class TestSettings : UserControl {

        private static ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public TestSettings() {
            InitializeComponent();
        }

        /// <summary>
        /// A null current test clears the grid through the Test setter and subscribes to nothing.
        /// </summary>
        public void Methodology_OnCurrentTestChanged() {
            this.Test = Methodology.CurrentTest;

            if (this.Test != null) {
                Methodology.CurrentTest.OnTestModified += new TestModifiedEvent(this.OnTestModified);
            }
        }

        private void OnTestModified() {
            Reload();
        }

        private Test test;
        public Test Test {
            get { return this.test; }
            set {
                this.test = value;
                this.propertyGrid.SelectedObject = this.Test;
            }
        }

        /// <summary>
        /// Setting SelectedObject to null and back makes the grid re-read every property.
        /// Exceptions are swallowed, so a failed refresh never reaches the caller.
        /// </summary>
        private void Reload() {
            // force property grid update (workaround)
            try {
                object oldSelectedObject = this.propertyGrid.SelectedObject;
                this.propertyGrid.SelectedObject = null;
                this.propertyGrid.SelectedObject = oldSelectedObject;
            } catch (Exception) {

            }
        }

        private void propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e) {
            if (e.ChangedItem.Label == "Methodology") {
                this.Reload();
            }
        }

        
    }
}
