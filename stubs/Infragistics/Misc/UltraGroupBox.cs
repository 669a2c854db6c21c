// Stand-in for Infragistics: UltraGroupBox and UltraExpandableGroupBox (a group box that collapses to its header) with its panel.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout();
        }
    }

    public class UltraExpandableGroupBox : UltraGroupBox
    {
        private bool expanded = true;
        private Size expandedSize;

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value)
                    return;
                expanded = value;
                foreach (Control c in Controls)
                    c.Visible = value;
                Size = value ? expandedSize : new Size(Width, Font.Height + 6);
            }
        }

        public Size ExpandedSize
        {
            get { return expandedSize; }
            set
            {
                expandedSize = value;
                if (expanded)
                    Size = value;
            }
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            if (expanded)
                expandedSize = Size;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < Font.Height + 6)
                Expanded = !Expanded;
        }
    }

    public class UltraExpandableGroupBoxPanel : Panel
    {
    }
}
