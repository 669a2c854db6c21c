// Stand-in for Infragistics: IGMenuItem, a context menu item.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.IGControls
{
    public class IGMenuItem : MenuItem
    {
        public IGMenuItem(string text) : base(text)
        {
        }

        public IGMenuItem(string text, EventHandler onClick) : base(text, onClick)
        {
        }
    }
}
