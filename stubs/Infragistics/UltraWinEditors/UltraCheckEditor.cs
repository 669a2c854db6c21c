// Stand-in for Infragistics: UltraCheckEditor, a check box.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraCheckEditor : CheckBox
    {
    }
}
