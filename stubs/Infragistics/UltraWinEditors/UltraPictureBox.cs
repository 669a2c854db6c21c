// Stand-in for Infragistics: UltraPictureBox, a picture box that takes its image as an object (an Image).
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraPictureBox : PictureBox
    {
        public Color BorderShadowColor { get; set; }

        public new object Image
        {
            get { return base.Image; }
            set { base.Image = value as Image; }
        }
    }
}
