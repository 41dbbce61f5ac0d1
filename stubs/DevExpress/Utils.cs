// Stand-in for the vendor's grid/editor suite (utility, data and look-and-feel types), built on Windows Forms.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }

    /// <summary>Format of a displayed value: FormatString applied to the value by its FormatType.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value);
            try
            {
                string f = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
                return string.Format(f, value);
            }
            catch (FormatException) { return Convert.ToString(value); }
        }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
    }

    /// <summary>Colours, font and text layout of one painted element.</summary>
    public class AppearanceObject
    {
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public void FillRectangle(Drawing.GraphicsCache cache, Rectangle bounds)
        {
            // Always fills with one solid colour: BackColor2 and GradientMode are ignored here,
            // unlike the vendor's appearance, which paints a gradient when a second colour is set.
            using (var b = new SolidBrush(BackColor.IsEmpty ? SystemColors.Window : BackColor))
                cache.Graphics.FillRectangle(b, bounds);
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public Graphics Graphics { get; private set; }
        public void Dispose() { }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>The painting style the application asked for; only held.</summary>
    public class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseWindowsXPTheme { get; set; }
        public string SkinName { get; set; } = "";
        public void SetSkinStyle(string skinName) { Style = LookAndFeelStyle.Skin; SkinName = skinName; }
        public void SetOffice2003Style() { Style = LookAndFeelStyle.Office2003; }
        public void SetFlatStyle() { Style = LookAndFeelStyle.Flat; }
    }

    public class DefaultLookAndFeel : Component
    {
        public static readonly UserLookAndFeel Default = new UserLookAndFeel();
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return Default; } }
    }
}
