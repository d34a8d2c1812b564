// Stand-in for DevExpress WinForms (DevExpress.Utils): appearance, text options, display formats and the shared enums.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum WordWrap { Default, Wrap, NoWrap }

    public enum Locations { Default, Top, Bottom, Left, Right }

    public enum GroupElementLocation { Default, BeforeText, AfterText }

    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>
    /// Colours, font and text options; assigning a colour or font also switches on its Use flag,
    /// so a painter (grid cell, report) knows which values to apply.
    /// </summary>
    public class AppearanceObject
    {
        private Color m_backColor = Color.Empty;
        private Color m_foreColor = Color.Empty;
        private Font m_font;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Color BackColor
        {
            get { return m_backColor; }
            set { m_backColor = value; Options.UseBackColor = true; }
        }

        public Color ForeColor
        {
            get { return m_foreColor; }
            set { m_foreColor = value; Options.UseForeColor = true; }
        }

        public Font Font
        {
            get { return m_font; }
            set { m_font = value; Options.UseFont = true; }
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    /// <summary>
    /// How a value is shown: FormatString is either a plain .NET format ("n0", "0.##", "d") or a
    /// composite one ("{0:n2}"); FormatType None shows the value's own text.
    /// </summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull)
            {
                return "";
            }
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString))
            {
                return value.ToString();
            }
            if (value is string text)
            {
                if (FormatType == FormatType.Numeric && decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal number))
                {
                    value = number;
                }
                else if (FormatType == FormatType.DateTime && DateTime.TryParse(text, out DateTime date))
                {
                    value = date;
                }
            }
            if (FormatString.Contains("{0"))
            {
                return string.Format(FormatString, value);
            }
            IFormattable formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(FormatString, CultureInfo.CurrentCulture) : value.ToString();
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
        }
    }
}
