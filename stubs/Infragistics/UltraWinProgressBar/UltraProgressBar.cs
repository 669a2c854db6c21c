// Stand-in for Infragistics: UltraProgressBar, a progress bar.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinProgressBar
{
    public class UltraProgressBar : ProgressBar
    {
    }
}
