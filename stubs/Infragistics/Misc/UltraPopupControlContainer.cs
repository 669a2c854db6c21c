// Stand-in for Infragistics: UltraPopupControlContainer, shows a control in a drop-down at the mouse.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraPopupControlContainer : Component
    {
        private ToolStripDropDown dropDown;

        public UltraPopupControlContainer()
        {
        }

        public UltraPopupControlContainer(IContainer container)
        {
            container.Add(this);
        }

        public Control PopupControl { get; set; }

        public void Show()
        {
            if (PopupControl == null)
                return;
            if (dropDown == null || dropDown.Items.Count == 0 || ((ToolStripControlHost)dropDown.Items[0]).Control != PopupControl)
            {
                dropDown = new ToolStripDropDown();
                dropDown.Items.Add(new ToolStripControlHost(PopupControl));
            }
            dropDown.Show(Control.MousePosition);
        }
    }
}
