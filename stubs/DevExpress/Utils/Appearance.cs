// Stands in for DevExpress.Utils appearance types (AppearanceObject, SerializableAppearanceObject,
// AppearanceOptions, TextOptions, alignment and wrap enums, DefaultBoolean, FormatInfo, PointFloat)
// as the screens in src/ set them. Colours and fonts are held; controls apply those they can.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Center }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, Custom }

    /// <summary>Which of the appearance's settings are in use.</summary>
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Font, colours, image and text layout of an element.</summary>
    public class AppearanceObject
    {
        private Font font;
        private Color backColor = Color.Empty, foreColor = Color.Empty;
        private Image image;

        internal event EventHandler Changed;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Font Font { get { return font; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BorderColor { get; set; }
        public LinearGradientMode BackGradientStyle { get; set; }
        public Image Image { get { return image; } set { image = value; Options.UseImage = value != null; OnChanged(); } }

        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }

    /// <summary>A point with float coordinates (report layout positions).</summary>
    [Serializable]
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
        public static readonly PointFloat Empty = new PointFloat(0, 0);
    }
}
