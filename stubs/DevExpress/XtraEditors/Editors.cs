// Stand-in for DevExpress.XtraEditors editors: TextEdit family on a TextBox (buttons as child push buttons, pop-ups in a
// ToolStripDropDown), CheckEdit on a CheckBox, RadioGroup on radio buttons, CheckedListBoxControl on a CheckedListBox.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Root of the text editors: holds EditValue and Properties; Text shows the formatted EditValue.</summary>
    public class BaseEdit : TextBox
    {
        static readonly ToolTip toolTips = new ToolTip();
        readonly RepositoryItem properties;
        object editValue;
        bool settingText, parsingText, textChangedLater, textChangedPending;
        string toolTip;

        [ThreadStatic] static RepositoryItem pendingItem;

        public BaseEdit()
        {
            properties = pendingItem ?? CreateRepositoryItem();
            pendingItem = null;
            properties.OwnerEdit = this;
            properties.PropertiesChanged += PropertiesChangedHandler;
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }

        /// <summary>An editor that uses the given settings object (a grid column's ColumnEdit); null for a non-text item.</summary>
        internal static BaseEdit CreateFor(RepositoryItem item)
        {
            Type t = item is RepositoryItemComboBox ? typeof(ComboBoxEdit) : item is RepositoryItemDateEdit ? typeof(DateEdit)
                : item is RepositoryItemPopupContainerEdit ? typeof(PopupContainerEdit) : item is RepositoryItemSpinEdit ? typeof(SpinEdit)
                : item is RepositoryItemPopupBase ? typeof(PopupBaseEdit) : item is RepositoryItemButtonEdit ? typeof(ButtonEdit)
                : item is RepositoryItemMemoEdit ? typeof(MemoEdit) : item is RepositoryItemTextEdit ? typeof(TextEdit) : null;
            if (t == null) return null;
            pendingItem = item;
            try { return (BaseEdit)Activator.CreateInstance(t); }
            finally { pendingItem = null; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && properties.OwnerEdit == this) properties.OwnerEdit = null;
            properties.PropertiesChanged -= PropertiesChangedHandler;
            base.Dispose(disposing);
        }

        void PropertiesChangedHandler(object sender, EventArgs e) { OnPropertiesChanged(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties => properties;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        public bool IsLoading => false;
        public virtual bool IsModified { get; set; }

        public string ToolTip { get { return toolTip; } set { toolTip = value; toolTips.SetToolTip(this, value); } }
        public string ToolTipTitle { get { return toolTips.ToolTipTitle; } set { toolTips.ToolTipTitle = value; } }
        public ToolTipIconType ToolTipIconType { get; set; }
        public SuperToolTip SuperTip { get; set; }

        /// <summary>Sets the value; raises EditValueChanging (may cancel) and EditValueChanged; refreshes Text when asked.</summary>
        protected void SetEditValue(object value, bool updateText)
        {
            if (SameValue(editValue, value))
            {
                editValue = value;      // null and DBNull are the same empty value, but the editor gives back the one it was given
                // the value just typed, fed back by a binding that wrote it into its row, leaves the text being typed ("2026-1") as it is
                if (updateText && !parsingText) RefreshText();
                return;
            }
            ChangingEventArgs ch = new ChangingEventArgs(editValue, value);
            EditValueChanging?.Invoke(this, ch);
            properties.RaiseEditValueChanging(this, ch);
            if (ch.Cancel)
            {
                RefreshText();
                return;
            }
            editValue = ch.NewValue;
            IsModified = true;
            // the text follows at once, but TextChanged is raised after EditValueChanged, so that its handlers find the value written
            textChangedLater = true;
            try { if (updateText) RefreshText(); }
            finally { textChangedLater = false; }
            OnEditValueChanged();
            if (textChangedPending)
            {
                textChangedPending = false;
                base.OnTextChanged(EventArgs.Empty);
            }
        }

        static bool SameValue(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull;
            return a.Equals(b);
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Shows the current EditValue as text without feeding it back.</summary>
        protected void RefreshText()
        {
            string t = FormatEditValue(editValue);
            if (base.Text == t) return;
            settingText = true;
            try { base.Text = t; }
            finally { settingText = false; }
        }

        protected virtual string FormatEditValue(object value)
        {
            if (value == null || value is DBNull) return "";
            if (value is string s) return s;
            return properties.GetDisplayText(value);
        }

        protected virtual object ParseEditText(string text)
        {
            if (properties is RepositoryItemTextEdit te && te.Mask.MaskType == MaskType.Numeric)
            {
                if (text.Trim().Length == 0) return null;
                decimal d;
                if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return d;
            }
            return text;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!settingText)
            {
                parsingText = true;
                try { SetEditValue(ParseEditText(base.Text), false); }
                finally { parsingText = false; }
            }
            if (textChangedLater) textChangedPending = true;
            else base.OnTextChanged(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            properties.RaiseClick(this, e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (!(editValue is string)) RefreshText();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            OnPropertiesChanged();
        }

        /// <summary>Carries the settings of Properties over to the TextBox.</summary>
        protected virtual void OnPropertiesChanged()
        {
            RepositoryItemTextEdit te = properties as RepositoryItemTextEdit;
            RepositoryItemButtonEdit be = properties as RepositoryItemButtonEdit;
            bool noTyping = be != null && be.TextEditStyle != TextEditStyles.Standard;
            ReadOnly = properties.ReadOnly || noTyping;
            if (noTyping && !properties.ReadOnly && !properties.Appearance.Options.UseBackColor) BackColor = SystemColors.Window;
            if (te != null)
            {
                if (te.PasswordChar != '\0') PasswordChar = te.PasswordChar;
                if (te.MaxLength > 0) MaxLength = te.MaxLength;
                CharacterCasing = te.CharacterCasing;
            }
            switch (properties.BorderStyle)
            {
                case BorderStyles.NoBorder: BorderStyle = BorderStyle.None; break;
                case BorderStyles.Default: case BorderStyles.Style3D: BorderStyle = BorderStyle.Fixed3D; break;
                default: BorderStyle = BorderStyle.FixedSingle; break;
            }
            AppearanceObject ap = properties.Appearance;
            if (ap.Options.UseBackColor) BackColor = ap.BackColor;
            if (ap.Options.UseForeColor) ForeColor = ap.ForeColor;
            if (ap.Options.UseFont && ap.Font != null) Font = ap.Font;
            if (ap.TextOptions.HAlignment == HorzAlignment.Center) TextAlign = HorizontalAlignment.Center;
            else if (ap.TextOptions.HAlignment == HorzAlignment.Far) TextAlign = HorizontalAlignment.Right;
            if (editValue != null && !(editValue is string)) RefreshText();
        }
    }

    public class TextEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    /// <summary>A TextEdit with push buttons on its right edge (a panel laid over the box, beside it in the parent,
    /// since a TextBox does not show child controls everywhere; inside the box where the parent lays its controls out itself);
    /// a click raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly Panel buttonPanel = new Panel { Width = 0, Margin = Padding.Empty, Padding = Padding.Empty, Visible = false };
        Control panelParent;

        public ButtonEdit()
        {
            buttonPanel.Cursor = Cursors.Default;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            panelParent?.Controls.Remove(buttonPanel);
            panelParent = Parent is FlowLayoutPanel || Parent is TableLayoutPanel ? this : Parent;     // a layout panel would place it as a field of its own
            panelParent?.Controls.Add(buttonPanel);
            PlaceButtons();
        }

        protected override void OnLocationChanged(EventArgs e) { base.OnLocationChanged(e); PlaceButtons(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); PlaceButtons(); }
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); PlaceButtons(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); OnPropertiesChanged(); }

        void PlaceButtons()
        {
            buttonPanel.Visible = Visible && Parent != null && buttonPanel.Width > 0;
            Rectangle r = panelParent == this ? new Rectangle(0, -1, ClientSize.Width + 1, ClientSize.Height + 2) : Bounds;
            buttonPanel.SetBounds(r.Right - buttonPanel.Width - 1, r.Top + 1, buttonPanel.Width, Math.Max(r.Height - 2, 4));
            buttonPanel.BringToFront();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                panelParent?.Controls.Remove(buttonPanel);
                buttonPanel.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            buttonPanel.Controls.Clear();
            int h = Math.Max(Height - 2, 12), width = 0;
            foreach (EditorButton eb in Properties.Buttons)
            {
                if (!eb.Visible) continue;
                EditorButton b = eb;
                Button btn = new EditorKey { Text = b.DisplayCaption, Image = b.Image, Enabled = b.Enabled && Enabled, Margin = Padding.Empty, Padding = Padding.Empty, FlatStyle = FlatStyle.Flat, TabStop = false, Height = h, Font = new Font(Font.FontFamily, 7f) };
                btn.FlatAppearance.BorderSize = 0;
                btn.Width = b.Width > 0 ? b.Width : (b.Image != null ? b.Image.Width + 6 : (b.Caption != null && b.Caption.Length > 1 ? TextRenderer.MeasureText(b.Caption, btn.Font).Width + 8 : 17));
                if (b.Image != null && !string.IsNullOrEmpty(b.Caption)) btn.TextImageRelation = TextImageRelation.ImageBeforeText;
                if (b.Appearance.Options.UseForeColor) btn.ForeColor = b.Appearance.ForeColor;
                btn.Click += (s, e) => PerformClick(b);
                if (b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown || b.Kind == ButtonPredefines.Down)
                {
                    btn.Text = "";
                    btn.Paint += (s, e) =>
                    {
                        int cx = btn.Width / 2, cy = btn.Height / 2;
                        e.Graphics.FillPolygon(btn.Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) });
                    };
                }
                btn.Dock = DockStyle.Left;
                buttonPanel.Controls.Add(btn);
                btn.BringToFront();
                width += btn.Width;
            }
            buttonPanel.Width = width;
            PlaceButtons();
        }

        /// <summary>Acts as a click on the given button.</summary>
        public virtual void PerformClick(EditorButton button)
        {
            if (button == null || !button.Enabled || Properties.ReadOnly) return;
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(this, e);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }
    }

    /// <summary>A push button of a ButtonEdit. Its type name holds no "Button": the screens switch every control so named on and
    /// off (setControlEnable), which would leave an editor they keep enabled with a dead arrow; its editor's Enabled decides.</summary>
    sealed class EditorKey : Button { }

    /// <summary>A ButtonEdit whose drop-down button (or a click when typing is off, or Alt+Down/F4) opens a pop-up.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown dropDown;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public event EventHandler Closed;

        public bool IsPopupOpen => dropDown != null && dropDown.Visible;

        public override void PerformClick(EditorButton button)
        {
            if (button != null && (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown))
            {
                if (IsPopupOpen) ClosePopup();
                else if (button.Enabled && !Properties.ReadOnly) ShowPopup();
                return;
            }
            base.PerformClick(button);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Properties.TextEditStyle != TextEditStyles.Standard && Properties.ShowDropDown == ShowDropDown.SingleClick && !Properties.ReadOnly && !IsPopupOpen) ShowPopup();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && !Properties.ReadOnly && (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)))
            {
                ShowPopup();
                e.Handled = true;
            }
        }

        /// <summary>The control shown in the pop-up; null means nothing to show.</summary>
        protected virtual Control CreatePopupControl() { return null; }

        public virtual void ShowPopup()
        {
            if (IsPopupOpen) return;
            CancelEventArgs ce = new CancelEventArgs();
            QueryPopUp?.Invoke(this, ce);
            if (ce.Cancel || !Properties.RaiseQueryPopUp(this)) return;
            Control content = CreatePopupControl();
            if (content == null || !IsHandleCreated) return;
            Font font = content.Font;     // a tool strip hands its own font to what it hosts: the content keeps the form's
            if (content.Parent != null && !(content.Parent is ToolStripDropDown)) content.Parent.Controls.Remove(content);
            content.Location = Point.Empty;     // the host keeps a control where it stood: a panel from the form would sit at its designer place
            content.Visible = true;
            ToolStripControlHost host = new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size };
            // Mono's host disposes what it holds also from its finalizer, whose X calls end the program with an unhandled exception
            // (at the latest when the program ends and Mono finalizes every object): the pop-up's host is never finalized
            GC.SuppressFinalize(host);
            dropDown = new PopupDropDown { Padding = Padding.Empty, BindingContext = BindingContext, Font = font };
            dropDown.Items.Add(host);
            dropDown.Closed += (s, e) =>
            {
                if (e.CloseReason == ToolStripDropDownCloseReason.Keyboard) Focus();     // Escape leaves the editor focused, not the list that went
                CloseUp?.Invoke(this, EventArgs.Empty);
                Properties.RaiseCloseUp(this);
                Closed?.Invoke(this, EventArgs.Empty);
            };
            Popup?.Invoke(this, EventArgs.Empty);
            Properties.RaisePopup(this);
            dropDown.Show(this, new Point(0, Height));
            content.Focus();
        }

        public virtual void ClosePopup()
        {
            if (dropDown != null && dropDown.Visible) ((PopupDropDown)dropDown).Dismiss();
        }
    }

    /// <summary>The pop-up's window. Mono hands it every key while it is open and it keeps them for its own items: keys other
    /// than Escape go on to its content when that has the focus (arrows and Enter in a ComboBoxEdit's list).</summary>
    sealed class PopupDropDown : ToolStripDropDown
    {
        protected override bool ProcessDialogKey(Keys keyData) { return keyData != Keys.Escape && ContainsFocus ? false : base.ProcessDialogKey(keyData); }

        static readonly System.Reflection.MethodInfo DismissCore = typeof(ToolStripDropDown).GetMethod("Dismiss",
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(ToolStripDropDownCloseReason) }, null);

        /// <summary>Closes the way Mono closes a pop-up clicked away, which also gives the keyboard back: after Close alone Mono went
        /// on handing the pop-up, hidden, the keys typed into a box where it had stood.</summary>
        public void Dismiss()
        {
            if (DismissCore != null) DismissCore.Invoke(this, new object[] { ToolStripDropDownCloseReason.CloseCalled });
            else Close();
        }
    }

    /// <summary>Text box with a drop-down list of Properties.Items.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public int SelectedIndex
        {
            get
            {
                int i = EditValue == null ? -1 : Properties.Items.IndexOf(EditValue);
                if (i < 0 && Text.Length > 0) for (int k = 0; k < Properties.Items.Count; k++) if (Convert.ToString(Properties.Items[k]) == Text) return k;
                return i;
            }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { int i = SelectedIndex; return i < 0 ? null : Properties.Items[i]; }
            set { EditValue = value; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override Control CreatePopupControl()
        {
            ListBox list = new ListBox { IntegralHeight = false, BorderStyle = BorderStyle.FixedSingle, BackColor = SystemColors.Window, Font = Font };     // Mono's ListBox has the control colour unless told
            foreach (object o in Properties.Items) list.Items.Add(o);
            if (list.Items.Count == 0) return null;
            int rows = Math.Min(list.Items.Count, Math.Max(Properties.DropDownRows, 1));
            list.Size = new Size(Math.Max(Width, 60), rows * list.ItemHeight + 4);
            list.SelectedIndex = SelectedIndex < list.Items.Count ? SelectedIndex : -1;
            Action pick = () =>
            {
                if (list.SelectedIndex >= 0) EditValue = list.SelectedItem;
                ClosePopup();
                Focus();
            };
            list.MouseClick += (s, e) => pick();
            list.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) pick();
                else if (e.KeyCode == Keys.Escape) ClosePopup();
            };
            return list;
        }
    }

    /// <summary>Date editor: EditValue is a DateTime (or null); the pop-up is a month calendar, with a time box when VistaEditTime is on.</summary>
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        public DateTime DateTime
        {
            get
            {
                object v = EditValue;
                if (v is DateTime d) return d;
                DateTime p;
                if (v != null && !(v is DBNull) && DateTime.TryParse(v.ToString(), out p)) return p;
                return DateTime.MinValue;
            }
            set { EditValue = value; }
        }

        protected override string FormatEditValue(object value)
        {
            if (value is DateTime d) return d == DateTime.MinValue ? "" : d.ToString(Properties.DateFormat);
            DateTime p;
            if (value is string s && s.Length > 0 && DateTime.TryParse(s, out p)) return p.ToString(Properties.DateFormat);
            return base.FormatEditValue(value);
        }

        /// <summary>A date typed in full; no text is no date; a date typed halfway keeps the value until it parses.</summary>
        protected override object ParseEditText(string text)
        {
            DateTime d;
            if (DateTime.TryParseExact(text, Properties.DateFormat, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) || DateTime.TryParse(text, out d)) return d;
            return text.Trim().Length == 0 ? null : EditValue;
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            RefreshText();
        }

        protected override Control CreatePopupControl()
        {
            bool withTime = Properties.VistaEditTime == DefaultBoolean.True || Properties.DateFormat.Contains("H");
            DateTime start = DateTime == DateTime.MinValue ? DateTime.Now : DateTime;
            MonthCalendar cal = new MonthCalendar { MaxSelectionCount = 1, Location = new Point(0, 0) };
            // Mono's calendar draws each day as a whole line in a cell of its font's Height: where the font's line is a little taller
            // (DejaVu Sans 8.25pt, the default font here) it draws no day at all, so it takes the next size whose line fits
            using (Bitmap b = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(b))
            using (StringFormat whole = new StringFormat(StringFormatFlags.LineLimit))
                for (int i = 0, chars, lines; i < 8; i++, cal.Font = new Font(cal.Font.FontFamily, cal.Font.Size + 0.25f))
                {
                    g.MeasureString("30", cal.Font, new SizeF(cal.Width, cal.Font.Height), whole, out chars, out lines);
                    if (lines > 0) break;
                }
            cal.SetDate(start.Date);
            Panel panel = new Panel { BorderStyle = BorderStyle.FixedSingle };
            panel.Controls.Add(cal);
            DateTimePicker time = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true, Value = start, Width = 70 };
            Button ok = new Button { Text = "确定", Width = 50 }, clear = new Button { Text = "清除", Width = 50 };
            int y = cal.Height + 2;
            if (withTime)
            {
                time.Location = new Point(2, y);
                panel.Controls.Add(time);
            }
            clear.Location = new Point(cal.Width - 106, y);
            ok.Location = new Point(cal.Width - 54, y);
            panel.Controls.Add(clear);
            panel.Controls.Add(ok);
            panel.Size = new Size(cal.Width + 2, y + ok.Height + 4);
            Action pick = () =>
            {
                DateTime d = cal.SelectionStart.Date;
                if (withTime) d = d.Add(time.Value.TimeOfDay);
                EditValue = d;
                ClosePopup();
            };
            cal.DateSelected += (s, e) => { if (!withTime) pick(); };
            ok.Click += (s, e) => pick();
            clear.Click += (s, e) => { EditValue = null; ClosePopup(); };
            return panel;
        }
    }

    /// <summary>Editor whose pop-up shows the PopupContainerControl named in Properties.PopupControl.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;

        protected override Control CreatePopupControl()
        {
            PopupContainerControl pc = Properties.PopupControl;
            if (pc != null) pc.OwnerEdit = this;
            return pc;
        }
    }

    /// <summary>The panel shown by a PopupContainerEdit; hidden where it sits on the form.</summary>
    public class PopupContainerControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public PopupContainerControl()
        {
            BorderStyle = BorderStyle.FixedSingle;
            base.Visible = false;
        }

        public PopupContainerEdit OwnerEdit { get; internal set; }
        /// <summary>The settings that name this panel as their PopupControl.</summary>
        internal RepositoryItemPopupContainerEdit Item;

        /// <summary>Shows the panel as the pop-up of the edit on screen that uses it (with its Popup event), else under the mouse.</summary>
        public new void Show()
        {
            if (OwnerEdit != null && OwnerEdit.IsPopupOpen) return;
            PopupContainerEdit edit = Item == null ? null : Item.OwnerEdit as PopupContainerEdit;
            if (edit != null && !edit.IsDisposed && edit.IsHandleCreated) { edit.ShowPopup(); return; }
            BindingContext bc = BindingContext;
            Font font = Font;
            if (Parent != null && !(Parent is ToolStripDropDown)) Parent.Controls.Remove(this);
            Location = Point.Empty;
            base.Visible = true;
            ToolStripDropDown dd = new ToolStripDropDown { Padding = Padding.Empty, BindingContext = bc, Font = font };
            ToolStripControlHost host = new ToolStripControlHost(this) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = Size };
            GC.SuppressFinalize(host);     // as PopupBaseEdit's: its finalizer would dispose this panel of the form, off the UI thread
            dd.Items.Add(host);
            dd.Show(Control.MousePosition);
        }
    }

    /// <summary>Numeric editor: Value is a decimal; Up/Down keys step by Properties.Increment.</summary>
    public class SpinEdit : TextEdit
    {
        public SpinEdit() { EditValue = 0m; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        public decimal Value
        {
            get
            {
                object v = EditValue;
                decimal d;
                if (v == null || v is DBNull) return 0m;
                return decimal.TryParse(v.ToString(), out d) ? d : 0m;
            }
            set { EditValue = Clamp(value); }
        }

        decimal Clamp(decimal v)
        {
            if (Properties.MaxValue > Properties.MinValue) v = Math.Min(Math.Max(v, Properties.MinValue), Properties.MaxValue);
            return v;
        }

        protected override object ParseEditText(string text)
        {
            decimal d;
            return decimal.TryParse(text, out d) ? (object)d : null;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (Properties.ReadOnly) return;
            if (e.KeyCode == Keys.Up) { Value += Properties.Increment; e.Handled = true; }
            else if (e.KeyCode == Keys.Down) { Value -= Properties.Increment; e.Handled = true; }
        }
    }

    /// <summary>Check box editor; EditValue is ValueChecked/ValueUnchecked of Properties.</summary>
    public class CheckEdit : CheckBox
    {
        readonly RepositoryItemCheckEdit properties = new RepositoryItemCheckEdit();

        public CheckEdit()
        {
            properties.PropertiesChanged += (s, e) =>
            {
                Text = properties.Caption;
                if (properties.Appearance.Options.UseForeColor) ForeColor = properties.Appearance.ForeColor;
                if (properties.Appearance.Options.UseFont && properties.Appearance.Font != null) Font = properties.Appearance.Font;
                AutoCheck = !properties.ReadOnly;
            };
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemCheckEdit Properties => properties;

        public event EventHandler EditValueChanged;

        [Bindable(true)]
        public object EditValue
        {
            get { return CheckState == CheckState.Indeterminate ? properties.ValueGrayed : Checked ? properties.ValueChecked : properties.ValueUnchecked; }
            set
            {
                if (value == null || value is DBNull) { Checked = false; return; }
                string s = value.ToString();
                Checked = Equals(value, properties.ValueChecked) || s == Convert.ToString(properties.ValueChecked) || s == "True" || s == "Y" || s == "1";
            }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, e);
            properties.RaiseEditValueChanged(this, e);
        }
    }

    /// <summary>A row of radio buttons built from Properties.Items; EditValue is the Value of the checked item.</summary>
    public class RadioGroup : Panel
    {
        readonly RepositoryItemRadioGroup properties = new RepositoryItemRadioGroup();
        int selectedIndex = -1;
        bool building;

        public RadioGroup()
        {
            properties.PropertiesChanged += (s, e) => BuildButtons();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemRadioGroup Properties => properties;

        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= properties.Items.Count) value = -1;
                if (selectedIndex == value) return;
                selectedIndex = value;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                properties.RaiseEditValueChanged(this, EventArgs.Empty);
            }
        }

        object unmatched;

        /// <summary>The Value of the checked item; a value that no item has (DBNull from a binding) is kept as it was set.</summary>
        [Bindable(true)]
        public object EditValue
        {
            get { return selectedIndex < 0 ? unmatched : properties.Items[selectedIndex].Value; }
            set
            {
                unmatched = value;
                SelectedIndex = properties.Items.GetItemIndexByValue(value);
            }
        }

        void BuildButtons()
        {
            if (building) return;
            building = true;
            SuspendLayout();
            Controls.Clear();
            BorderStyle = properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
            int n = properties.Items.Count;
            for (int i = 0; i < n; i++)
            {
                int idx = i;
                RadioButton rb = new RadioButton { Text = properties.Items[i].Description, Checked = i == selectedIndex, Enabled = properties.Items[i].Enabled, AutoSize = false };
                rb.CheckedChanged += (s, e) => { if (rb.Checked && !building) SelectedIndex = idx; };
                Controls.Add(rb);
            }
            ResumeLayout(false);
            building = false;
            LayoutButtons();
        }

        void LayoutButtons()
        {
            int n = Controls.Count;
            if (n == 0) return;
            int w = Math.Max(ClientSize.Width / n, 1);
            for (int i = 0; i < n; i++) Controls[i].SetBounds(i * w + 2, 0, w - 2, ClientSize.Height);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            LayoutButtons();
        }
    }

    /// <summary>CheckedListBox that checks on click and raises ItemCheck after the state has changed.</summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public CheckedListBoxControl() { CheckOnClick = true; items = new CheckedListBoxItemCollection(base.Items); }

        /// <summary>The entries: each value is held in a CheckedListBoxItem, which CheckedItems hands back.</summary>
        public new CheckedListBoxItemCollection Items => items;
        readonly CheckedListBoxItemCollection items;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The items to list: replaces Items with the elements of the list.</summary>
        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Items.Clear();
                if (value is System.Collections.IEnumerable list) foreach (object o in list) Items.Add(o);
            }
        }
        object dataSource;

        public int ItemCount => Items.Count;
        public string GetItemText(int index) { return GetItemText(Items[index]); }

        public new event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;

        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            int index = ice.Index;
            CheckState state = ice.NewValue;
            if (IsHandleCreated) BeginInvoke(new Action(() => ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(index, state))));
        }
    }
}
