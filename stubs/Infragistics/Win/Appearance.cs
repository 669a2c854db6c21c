// Stand-in for Infragistics: Appearance and FontData, the colours, font, image and alignment a control or part shows.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class Appearance
    {
        private int alphaLevel;
        private Color backColor = Color.Empty;
        private Color backColor2 = Color.Empty;
        private Alpha backColorAlpha;
        private GradientAlignment backGradientAlignment;
        private GradientStyle backGradientStyle;
        private Color borderColor = Color.Empty;
        private Cursor cursor;
        private Color foreColor = Color.Empty;
        private object image;
        private Image imageBackground;
        private Alpha imageBackgroundAlpha;
        private ImageBackgroundStyle imageBackgroundStyle;
        private HAlign imageHAlign;
        private HAlign textHAlign;
        private VAlign textVAlign;
        private TextTrimming textTrimming;
        private readonly FontData fontData;

        public event EventHandler Changed;

        public Appearance()
        {
            fontData = new FontData(OnChanged);
        }

        public Appearance(string key) : this()
        {
            Key = key;
        }

        public string Key { get; set; }

        public int AlphaLevel { get { return alphaLevel; } set { Set(ref alphaLevel, value); } }
        public Color BackColor { get { return backColor; } set { Set(ref backColor, value); } }
        public Color BackColor2 { get { return backColor2; } set { Set(ref backColor2, value); } }
        public Alpha BackColorAlpha { get { return backColorAlpha; } set { Set(ref backColorAlpha, value); } }
        public GradientAlignment BackGradientAlignment { get { return backGradientAlignment; } set { Set(ref backGradientAlignment, value); } }
        public GradientStyle BackGradientStyle { get { return backGradientStyle; } set { Set(ref backGradientStyle, value); } }
        public Color BorderColor { get { return borderColor; } set { Set(ref borderColor, value); } }
        public Cursor Cursor { get { return cursor; } set { Set(ref cursor, value); } }
        public FontData FontData { get { return fontData; } }
        public Color ForeColor { get { return foreColor; } set { Set(ref foreColor, value); } }
        public object Image { get { return image; } set { Set(ref image, value); } }
        public Image ImageBackground { get { return imageBackground; } set { Set(ref imageBackground, value); } }
        public Alpha ImageBackgroundAlpha { get { return imageBackgroundAlpha; } set { Set(ref imageBackgroundAlpha, value); } }
        public ImageBackgroundStyle ImageBackgroundStyle { get { return imageBackgroundStyle; } set { Set(ref imageBackgroundStyle, value); } }
        public HAlign ImageHAlign { get { return imageHAlign; } set { Set(ref imageHAlign, value); } }
        public HAlign TextHAlign { get { return textHAlign; } set { Set(ref textHAlign, value); } }
        public VAlign TextVAlign { get { return textVAlign; } set { Set(ref textVAlign, value); } }
        public TextTrimming TextTrimming { get { return textTrimming; } set { Set(ref textTrimming, value); } }

        public string TextHAlignAsString
        {
            get { return textHAlign.ToString(); }
            set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); }
        }

        public string TextVAlignAsString
        {
            get { return textVAlign.ToString(); }
            set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); }
        }

        public void Reset()
        {
            alphaLevel = 0;
            backColor = backColor2 = borderColor = foreColor = Color.Empty;
            backColorAlpha = imageBackgroundAlpha = Alpha.Default;
            backGradientAlignment = GradientAlignment.Default;
            backGradientStyle = GradientStyle.Default;
            cursor = null;
            image = null;
            imageBackground = null;
            imageBackgroundStyle = ImageBackgroundStyle.Default;
            imageHAlign = textHAlign = HAlign.Default;
            textVAlign = VAlign.Default;
            textTrimming = TextTrimming.Default;
            fontData.Reset();
            OnChanged();
        }

        private void Set<T>(ref T field, T value)
        {
            field = value;
            OnChanged();
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        // The image as shown: an Image itself, or an index or key into the owner's image list.
        internal Image GetImage(ImageList imageList)
        {
            if (image is Image)
                return (Image)image;
            if (imageList == null || image == null)
                return null;
            if (image is int)
            {
                int i = (int)image;
                return i >= 0 && i < imageList.Images.Count ? imageList.Images[i] : null;
            }
            return imageList.Images[image.ToString()];
        }

        internal Font GetFont(Font baseFont)
        {
            return fontData.GetFont(baseFont);
        }

        internal ContentAlignment GetTextAlign(ContentAlignment defaultAlign)
        {
            int row = textVAlign == VAlign.Top ? 0 : textVAlign == VAlign.Middle ? 1 : textVAlign == VAlign.Bottom ? 2 : -1;
            int col = textHAlign == HAlign.Left ? 0 : textHAlign == HAlign.Center ? 1 : textHAlign == HAlign.Right ? 2 : -1;
            int bit = 0;
            while ((1 << bit) < (int)defaultAlign)
                bit++;
            int drow = bit / 4, dcol = bit % 4;
            return (ContentAlignment)(1 << ((row < 0 ? drow : row) * 4 + (col < 0 ? dcol : col)));
        }

        // Puts the colours, cursor and font on a control; unset parts leave the control's own.
        internal void ApplyTo(Control control)
        {
            if (!backColor.IsEmpty)
                control.BackColor = backColor;
            if (!foreColor.IsEmpty)
                control.ForeColor = foreColor;
            if (cursor != null)
                control.Cursor = cursor;
            if (fontData.IsSet)
                control.Font = fontData.GetFont(control.Parent != null ? control.Parent.Font : Control.DefaultFont);
        }
    }

    public class FontData
    {
        private readonly Action changed;
        private DefaultableBoolean bold;
        private DefaultableBoolean italic;
        private DefaultableBoolean underline;
        private DefaultableBoolean strikeout;
        private float sizeInPoints;
        private string name;

        internal FontData(Action changed)
        {
            this.changed = changed;
        }

        public DefaultableBoolean Bold { get { return bold; } set { bold = value; changed(); } }
        public DefaultableBoolean Italic { get { return italic; } set { italic = value; changed(); } }
        public DefaultableBoolean Underline { get { return underline; } set { underline = value; changed(); } }
        public DefaultableBoolean Strikeout { get { return strikeout; } set { strikeout = value; changed(); } }
        public float SizeInPoints { get { return sizeInPoints; } set { sizeInPoints = value; changed(); } }
        public string Name { get { return name; } set { name = value; changed(); } }

        public string BoldAsString { get { return bold.ToString(); } set { Bold = Parse(value); } }
        public string ItalicAsString { get { return italic.ToString(); } set { Italic = Parse(value); } }
        public string UnderlineAsString { get { return underline.ToString(); } set { Underline = Parse(value); } }

        internal bool IsSet
        {
            get { return bold != DefaultableBoolean.Default || italic != DefaultableBoolean.Default || underline != DefaultableBoolean.Default || strikeout != DefaultableBoolean.Default || sizeInPoints > 0 || !string.IsNullOrEmpty(name); }
        }

        internal void Reset()
        {
            bold = italic = underline = strikeout = DefaultableBoolean.Default;
            sizeInPoints = 0;
            name = null;
        }

        internal Font GetFont(Font baseFont)
        {
            if (!IsSet)
                return baseFont;
            FontStyle style = baseFont.Style;
            style = Apply(style, FontStyle.Bold, bold);
            style = Apply(style, FontStyle.Italic, italic);
            style = Apply(style, FontStyle.Underline, underline);
            style = Apply(style, FontStyle.Strikeout, strikeout);
            return new Font(string.IsNullOrEmpty(name) ? baseFont.FontFamily.Name : name, sizeInPoints > 0 ? sizeInPoints : baseFont.SizeInPoints, style);
        }

        private static FontStyle Apply(FontStyle style, FontStyle flag, DefaultableBoolean value)
        {
            if (value == DefaultableBoolean.True)
                return style | flag;
            if (value == DefaultableBoolean.False)
                return style & ~flag;
            return style;
        }

        private static DefaultableBoolean Parse(string value)
        {
            return (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value, true);
        }
    }
}
