// Stand-in for Infragistics: UltraButton, a push button (a WinForms Button, so a form's Accept/Cancel button).
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button
    {
    }
}
