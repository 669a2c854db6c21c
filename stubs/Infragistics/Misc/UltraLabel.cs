// Stand-in for Infragistics: UltraLabel, a label that shows its Appearance (colours, font, alignment, image).
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
        private Appearance appearance;

        public UltraLabel()
        {
            Appearance = new Appearance();
        }

        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                if (appearance != null)
                    appearance.Changed -= Appearance_Changed;
                appearance = value ?? new Appearance();
                appearance.Changed += Appearance_Changed;
                ApplyAppearance();
            }
        }

        private void Appearance_Changed(object sender, EventArgs e)
        {
            ApplyAppearance();
        }

        private void ApplyAppearance()
        {
            appearance.ApplyTo(this);
            TextAlign = appearance.GetTextAlign(ContentAlignment.TopLeft);
            Image image = appearance.GetImage(ImageList);
            if (image != null)
            {
                Image = image;
                ImageAlign = appearance.ImageHAlign == HAlign.Right ? ContentAlignment.MiddleRight : appearance.ImageHAlign == HAlign.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            }
            Invalidate();
        }
    }
}
