// Stand-in for Infragistics: UltraToolTipManager, tool tips set per control and shown on request.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipManager : Component
    {
        private readonly ToolTip toolTip = new ToolTip();
        private readonly Dictionary<Control, UltraToolTipInfo> infos = new Dictionary<Control, UltraToolTipInfo>();
        private Control shownOn;

        public UltraToolTipManager()
        {
        }

        public UltraToolTipManager(IContainer container)
        {
            container.Add(this);
        }

        public Control ContainingControl { get; set; }

        public bool Enabled
        {
            get { return toolTip.Active; }
            set { toolTip.Active = value; }
        }

        public UltraToolTipInfo GetUltraToolTip(Control control)
        {
            UltraToolTipInfo info;
            return infos.TryGetValue(control, out info) ? info : null;
        }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            infos[control] = info;
            toolTip.ToolTipTitle = info != null ? info.ToolTipTitle : string.Empty;
            toolTip.SetToolTip(control, info != null ? info.ToolTipText : null);
        }

        public void ShowToolTip(Control control)
        {
            UltraToolTipInfo info = GetUltraToolTip(control);
            if (info == null || !toolTip.Active)
                return;
            shownOn = control;
            toolTip.Show(info.ToolTipText, control, control.PointToClient(Control.MousePosition));
        }

        public void HideToolTip()
        {
            if (shownOn != null)
                toolTip.Hide(shownOn);
            shownOn = null;
        }
    }

    public class UltraToolTipInfo
    {
        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            ToolTipText = toolTipText;
            ToolTipImage = toolTipImage;
            ToolTipTitle = toolTipTitle;
            Enabled = enabled;
        }

        public string ToolTipText { get; set; }

        public ToolTipImage ToolTipImage { get; set; }

        public string ToolTipTitle { get; set; }

        public DefaultableBoolean Enabled { get; set; }
    }

    public enum ToolTipImage { None, Default, Error, Info, Warning }
}
