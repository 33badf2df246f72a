// Stand-in for DevExpress.XtraEditors forms and containers: XtraForm, XtraUserControl, XtraMessageBox, LabelControl,
// SimpleButton, GroupControl, PanelControl, SplitContainerControl, SplitterControl on the matching WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.LookAndFeel
{
    /// <summary>Skin settings: kept, not painted.</summary>
    public class UserLookAndFeel
    {
        public string SkinName { get; set; } = "";
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        /// <summary>
        /// Mono's BindingSource.EndEdit does not take the values of the bound controls as .NET's does; so that the screens'
        /// EndEdit finds what was typed or set, every binding of the form writes its value as soon as it changes
        /// (text that does not parse leaves the value as it was); a value the screen set while loading is written too.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            WriteOnChange(this);
            DrawLowButtonTexts(this);
            KeepCaptionLines(this);
            StackInOrder(this);
        }

        /// <summary>
        /// The Designers put buttons in a group's caption line (全选/反选 at y 0); the form scaled to this font makes them reach
        /// below the line, over the grid docked in the group and its header: what is docked in the group starts below them.
        /// </summary>
        static void KeepCaptionLines(Control c)
        {
            foreach (Control child in c.Controls) KeepCaptionLines(child);
            if (!(c is GroupBox)) return;
            int top = c.DisplayRectangle.Top, bottom = top;
            foreach (Control k in c.Controls) if (k is Button && k.Visible && k.Top < top) bottom = Math.Max(bottom, k.Bottom);
            if (bottom > top) c.Padding = new Padding(c.Padding.Left, c.Padding.Top + bottom - top, c.Padding.Right, c.Padding.Bottom);
        }

        /// <summary>
        /// Mono leaves a form's control under the ones after it when one between them shrinks to nothing while the form loads
        /// (费用 hides its waybill group with Height 0, and its 合计 label lies over the status bar): they are stacked again in their order.
        /// </summary>
        static void StackInOrder(Control c)
        {
            Control[] children = new Control[c.Controls.Count];
            c.Controls.CopyTo(children, 0);
            if (!Array.Exists(children, k => k.Width == 0 || k.Height == 0)) return;
            c.SuspendLayout();
            for (int i = children.Length - 1; i >= 0; i--) children[i].BringToFront();
            c.ResumeLayout(false);
        }

        /// <summary>
        /// Mono's Button draws no text at all, Latin letters too, unless it is more than 8 px higher than a line of its font
        /// (where Windows draws the text clipped): the screens' low buttons (20 px with a 9.75pt font) get their text drawn over them,
        /// those added later too (an editor makes its push buttons anew when it is switched on or off).
        /// </summary>
        static void DrawLowButtonTexts(Control c)
        {
            c.ControlAdded -= LowButtonAdded;
            c.ControlAdded += LowButtonAdded;
            foreach (Control child in c.Controls) DrawLowButtonTexts(child);
            Button b = c as Button;
            if (b == null) return;
            b.Paint -= DrawLowButtonText;
            b.Paint += DrawLowButtonText;
        }

        static void LowButtonAdded(object sender, ControlEventArgs e) { DrawLowButtonTexts(e.Control); }

        static void DrawLowButtonText(object sender, PaintEventArgs e)
        {
            Button b = (Button)sender;
            if (b.ClientSize.Height - 8 > b.Font.Height || string.IsNullOrEmpty(b.Text)) return;
            TextFormatFlags align = (b.TextAlign & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0 ? TextFormatFlags.Left
                : (b.TextAlign & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0 ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter;
            TextRenderer.DrawText(e.Graphics, b.Text.Replace("&", ""), b.Font, Rectangle.Inflate(b.ClientRectangle, -3, 0), b.Enabled ? b.ForeColor : SystemColors.GrayText,
                align | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoClipping);
        }

        static void WriteOnChange(Control c)
        {
            foreach (Binding b in c.DataBindings)
            {
                if (b.DataSourceUpdateMode == DataSourceUpdateMode.Never) continue;
                b.Parse += SafeParse;
                if (b.DataSourceUpdateMode == DataSourceUpdateMode.OnPropertyChanged) continue;
                b.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                Binding bound = b;
                EventHandler write = (s, e) => Write(bound);
                EventDescriptor changed = TypeDescriptor.GetEvents(c)[b.PropertyName + "Changed"];
                // a property without its own Changed event (a ComboBox's SelectedItem), and a ComboBox's Text (Mono raises no
                // TextChanged when a list-only box takes an item), write when the text or selection changes
                if (changed == null || c is ComboBox)
                {
                    c.TextChanged += write;
                    if (c is ComboBox) ((ComboBox)c).SelectedIndexChanged += write;
                }
                // a hidden control is never created, so its binding stays idle: its changes are written here
                else if (!c.Created) changed.AddEventHandler(c, write);
                // a value the screen set while loading, before the binding wrote on change: into an empty field, or an
                // editor's value other than the field's (the binding shows the field's value itself as EditValue)
                object row;
                PropertyDescriptor field = Field(b, out row);
                object shown = TypeDescriptor.GetProperties(c)[b.PropertyName]?.GetValue(c);
                object value = field == null ? null : field.GetValue(row);
                if (field != null && !string.IsNullOrEmpty(Convert.ToString(shown))
                    && (string.IsNullOrEmpty(Convert.ToString(value)) || b.PropertyName == "EditValue" && !shown.Equals(value)))
                    Write(b);
            }
            foreach (Control child in c.Controls) WriteOnChange(child);
        }

        /// <summary>The bound field of the binding's current item (a DataRowView or an object); null when there is none.</summary>
        static PropertyDescriptor Field(Binding b, out object row)
        {
            BindingManagerBase bm = b.BindingManagerBase;
            row = bm == null || bm.Count == 0 || bm.Position < 0 ? null : bm.Current;
            return row == null ? null : bm.GetItemProperties().Find(b.BindingMemberInfo.BindingField, true);
        }

        /// <summary>Writes the control's value through its binding, or straight into the current item when the control was never created.</summary>
        static void Write(Binding b)
        {
            if (b.IsBinding) { b.WriteValue(); return; }
            object row;
            PropertyDescriptor field = Field(b, out row);
            if (field == null || ((Control)b.BindableComponent).Created) return;
            ConvertEventArgs e = new ConvertEventArgs(TypeDescriptor.GetProperties(b.BindableComponent)[b.PropertyName].GetValue(b.BindableComponent), field.PropertyType);
            typeof(Binding).GetMethod("OnParse", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(b, new object[] { e });   // the binding's own Parse handlers
            field.SetValue(row, e.Value);
        }

        static void SafeParse(object sender, ConvertEventArgs e)
        {
            object row;
            PropertyDescriptor field = Field((Binding)sender, out row);
            // empty is DBNull in a row, null in an object's property (a DateTime? cannot take DBNull)
            object empty = row == null || row is System.Data.DataRowView ? (object)DBNull.Value : null;
            if (e.Value == null || e.Value == DBNull.Value) { e.Value = empty; return; }
            if (e.DesiredType == null || e.DesiredType.IsInstanceOfType(e.Value)) return;
            Type t = Nullable.GetUnderlyingType(e.DesiredType) ?? e.DesiredType;
            string s = Convert.ToString(e.Value);
            try { e.Value = s.Trim() == "" ? empty : TypeDescriptor.GetConverter(t).ConvertFromString(s); }
            catch (Exception) { e.Value = field == null ? empty : field.GetValue(row); }
        }
    }

    public class XtraUserControl : UserControl
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
    }

    static class AppearanceApply
    {
        /// <summary>Carries the used settings of an AppearanceObject over to a control.</summary>
        internal static void To(AppearanceObject ap, Control c)
        {
            if (ap.Options.UseBackColor) c.BackColor = ap.BackColor;
            if (ap.Options.UseForeColor) c.ForeColor = ap.ForeColor;
            if (ap.Options.UseFont && ap.Font != null) c.Font = ap.Font;
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) =>
            {
                AppearanceApply.To(Appearance, this);
                if (Appearance.TextOptions.HAlignment == HorzAlignment.Center) TextAlign = ContentAlignment.MiddleCenter;
                else if (Appearance.TextOptions.HAlignment == HorzAlignment.Far) TextAlign = ContentAlignment.MiddleRight;
            };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance.Changed += (s, e) => AppearanceApply.To(Appearance, this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>A captioned group box; BorderStyle NoBorder hides the frame and caption.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        BorderStyles borderStyle;
        public void BeginInit() { }
        public void EndInit() { }
        public GroupControl()
        {
            Appearance.Changed += (s, e) => AppearanceApply.To(Appearance, this);
            AppearanceCaption.Changed += (s, e) => AppearanceApply.To(AppearanceCaption, this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get; set; } = true;
        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; Invalidate(); } }
        /// <summary>DevExpress's client area: inside a 2 px frame, below a 21 px caption (Designers dock children from (2, 21)); no padding unless set.</summary>
        protected override Padding DefaultPadding => Padding.Empty;
        public override Rectangle DisplayRectangle => new Rectangle(2 + Padding.Left, (ShowCaption ? 21 : 2) + Padding.Top,
            Math.Max(0, Width - 4 - Padding.Horizontal), Math.Max(0, Height - (ShowCaption ? 23 : 4) - Padding.Vertical));

        protected override void OnPaint(PaintEventArgs e)
        {
            if (borderStyle == BorderStyles.NoBorder || !ShowCaption)
            {
                e.Graphics.Clear(BackColor);
                return;
            }
            base.OnPaint(e);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public void BeginInit() { }
        public void EndInit() { }
        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance.Changed += (s, e) => AppearanceApply.To(Appearance, this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
    }

    /// <summary>One side of a SplitContainerControl; shows its Text as a caption when ShowCaption is on.</summary>
    public class SplitGroupPanel : Panel
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 18, Visible = false, BackColor = SystemColors.ControlDark, ForeColor = SystemColors.ControlLightLight };
        bool showCaption;
        public SplitGroupPanel() { Controls.Add(caption); }
        /// <summary>The caption docks first, above the panel's own controls (a Fill-docked grid lies below it, not under it).</summary>
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); caption.SendToBack(); }
        public bool ShowCaption { get { return showCaption; } set { showCaption = value; caption.Visible = value; } }
        public override string Text { get { return base.Text; } set { base.Text = value; caption.Text = value; } }
    }

    /// <summary>Two panels with a splitter between; Horizontal (default) puts them side by side.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        readonly Splitter splitter = new Splitter();
        bool horizontal = true;
        int splitterPosition = 100;

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel();
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Controls.Add(Panel2);
            Controls.Add(splitter);
            Controls.Add(Panel1);
            splitter.SplitterMoved += (s, e) => splitterPosition = horizontal ? Panel1.Width : Panel1.Height;
            ApplyLayout();
        }

        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Horizontal { get { return horizontal; } set { horizontal = value; ApplyLayout(); } }
        public int SplitterPosition { get { return splitterPosition; } set { splitterPosition = value; ApplyLayout(); } }

        void ApplyLayout()
        {
            Panel1.Dock = horizontal ? DockStyle.Left : DockStyle.Top;
            splitter.Dock = Panel1.Dock;
            if (horizontal) Panel1.Width = splitterPosition; else Panel1.Height = splitterPosition;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitterControl : Splitter { }
}
