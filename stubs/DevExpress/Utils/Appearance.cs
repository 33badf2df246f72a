// Stand-in for DevExpress.Utils appearance types: plain holders of colours, font and text options that the controls read.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    /// <summary>Which settings of an AppearanceObject are in force.</summary>
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    /// <summary>Colours, font and alignment of one visual element; raises Changed when a setting changes.</summary>
    public class AppearanceObject
    {
        Color backColor, foreColor, borderColor;
        Font font;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public event EventHandler Changed;

        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Options.UseBorderColor = true; OnChanged(); } }
        public Font Font { get { return font; } set { font = value; Options.UseFont = true; OnChanged(); } }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }

        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>
        /// Copies only the back and fore colours, the font, their Use flags and the horizontal and
        /// vertical alignment. Border colour, word wrap, trimming, image and gradient keep their
        /// old values, unlike DevExpress, whose Assign copies every appearance setting.
        /// </summary>
        public void Assign(AppearanceObject source)
        {
            backColor = source.backColor; foreColor = source.foreColor; font = source.font;
            Options.UseBackColor = source.Options.UseBackColor; Options.UseForeColor = source.Options.UseForeColor;
            Options.UseFont = source.Options.UseFont;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
            OnChanged();
        }

        /// <summary>Horizontal alignment as a DataGridView/label alignment.</summary>
        public System.Windows.Forms.DataGridViewContentAlignment ToGridAlignment()
        {
            switch (TextOptions.HAlignment)
            {
                case HorzAlignment.Center: return System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                case HorzAlignment.Near: return System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                default: return System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            }
        }
    }

    /// <summary>Display or edit format of a value: FormatType + FormatString.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        /// <summary>
        /// FormatType is never read here, so a non-empty FormatString is applied even with
        /// FormatType.None. DevExpress applies no formatting in that case.
        /// </summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (string.IsNullOrEmpty(FormatString)) return value.ToString();
            try
            {
                if (FormatString.Contains("{")) return string.Format(FormatString, value);
                if (value is IFormattable f) return f.ToString(FormatString, null);
            }
            catch (FormatException) { }
            return value.ToString();
        }
    }

    public class ToolTipItemBase
    {
        public string Text { get; set; }
    }

    public class ToolTipItem : ToolTipItemBase
    {
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItemBase { }

    /// <summary>A tooltip made of a title and text items; shown as plain text by the owners.</summary>
    public class SuperToolTip
    {
        public System.Collections.Generic.List<ToolTipItemBase> Items { get; } = new System.Collections.Generic.List<ToolTipItemBase>();

        public override string ToString()
        {
            return string.Join(Environment.NewLine, Items.ConvertAll(i => i.Text));
        }
    }
}
