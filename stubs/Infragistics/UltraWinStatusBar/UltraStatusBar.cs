// Stand-in for Infragistics: UltraStatusBar, a status strip whose panels show text; AutoStatusText panels show the text set for the control under the mouse.
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinStatusBar
{
    public class UltraStatusBar : StatusStrip
    {
        private readonly UltraStatusPanelsCollection panels;

        public UltraStatusBar()
        {
            panels = new UltraStatusPanelsCollection(this);
        }

        public UltraStatusPanelsCollection Panels { get { return panels; } }

        public void SetStatusBarText(Control control, string text)
        {
            control.MouseEnter += delegate
            {
                foreach (UltraStatusPanel p in panels)
                    if (p.Style == PanelStyle.AutoStatusText)
                        p.Text = text;
            };
        }
    }

    public class UltraStatusPanel : IKeyedSubObject
    {
        private readonly ToolStripStatusLabel label = new ToolStripStatusLabel();
        private PanelSizingMode sizingMode;

        public UltraStatusPanel()
        {
            label.TextAlign = ContentAlignment.MiddleLeft;
            label.AutoSize = false;
            label.Width = 100;
        }

        internal ToolStripStatusLabel Label { get { return label; } }

        public string Key { get; set; }

        public int MinWidth { get; set; }

        public PanelStyle Style { get; set; }

        public DefaultableBoolean WrapText { get; set; }

        public string Text
        {
            get { return label.Text; }
            set { label.Text = value; }
        }

        public int Width
        {
            get { return label.Width; }
            set { label.Width = Math.Max(value, MinWidth); }
        }

        public PanelSizingMode SizingMode
        {
            get { return sizingMode; }
            set
            {
                sizingMode = value;
                label.Spring = value == PanelSizingMode.Spring;
                label.AutoSize = value == PanelSizingMode.Automatic;
            }
        }

        public UIElement UIElement
        {
            get { return new UIElement(label.Owner, label.Bounds); }
        }
    }

    public class UltraStatusPanelsCollection : KeyedSubObjectsCollection<UltraStatusPanel>
    {
        private readonly UltraStatusBar owner;

        internal UltraStatusPanelsCollection(UltraStatusBar owner)
        {
            this.owner = owner;
        }

        protected override void OnInserted(int index, UltraStatusPanel item)
        {
            owner.Items.Insert(index, item.Label);
        }

        protected override void OnRemoved(int index, UltraStatusPanel item)
        {
            owner.Items.Remove(item.Label);
        }

        protected override void OnCleared()
        {
            owner.Items.Clear();
        }
    }

    public enum PanelSizingMode { Fixed, Automatic, Spring, Adjustable }

    public enum PanelStyle { Text, AutoStatusText, ControlContainer, Progress }
}
