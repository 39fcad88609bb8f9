// Stand-in for the DevExpress.Utils appearance settings: colours, font and image of a control, passed on
// to its owner when set (the owner copies what WinForms can show onto the control).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
    }

    public class AppearanceObject
    {
        readonly Action changed;
        Color backColor, backColor2, borderColor, foreColor;
        Font font;
        int fontSizeDelta;
        FontStyle fontStyleDelta;
        LinearGradientMode gradientMode;
        Image image;

        internal AppearanceObject(Action changed) { this.changed = changed; Options = new AppearanceOptions(); }

        public AppearanceOptions Options { get; private set; }
        public Color BackColor { get { return backColor; } set { backColor = value; changed(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; changed(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; changed(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; changed(); } }
        public Font Font { get { return font; } set { font = value; changed(); } }
        public int FontSizeDelta { get { return fontSizeDelta; } set { fontSizeDelta = value; changed(); } }
        public FontStyle FontStyleDelta { get { return fontStyleDelta; } set { fontStyleDelta = value; changed(); } }
        public LinearGradientMode GradientMode { get { return gradientMode; } set { gradientMode = value; changed(); } }
        public Image Image { get { return image; } set { image = value; changed(); } }

        // baseFont changed by FontSizeDelta and FontStyleDelta (baseFont itself when both are zero).
        internal Font GetFont(Font baseFont)
        {
            if (fontSizeDelta == 0 && fontStyleDelta == FontStyle.Regular) return baseFont;
            return new Font(baseFont.FontFamily, Math.Max(1, baseFont.Size + fontSizeDelta), baseFont.Style | fontStyleDelta, baseFont.Unit);
        }

        // Copies what WinForms has a property for onto the control.
        internal void ApplyTo(Control c)
        {
            if (!backColor.IsEmpty) c.BackColor = backColor;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (font != null || fontSizeDelta != 0 || fontStyleDelta != FontStyle.Regular) c.Font = GetFont(font ?? Control.DefaultFont);
            if (image != null) c.BackgroundImage = image;
        }
    }
}
