// Stand-in for DevExpress.XtraEditors.Repository: the settings objects (Properties) of the editors, also used as grid column editors.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings shared by all editors; tells its owner editor when a visible setting changes.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        BorderStyles borderStyle;
        string nullText = "";
        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnPropertiesChanged();
        }
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public object Tag { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; OnPropertiesChanged(); } }
        public string NullText { get { return nullText; } set { nullText = value; OnPropertiesChanged(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        /// <summary>The editor these settings belong to (null for a grid column editor).</summary>
        public BaseEdit OwnerEdit { get; internal set; }
        internal event EventHandler PropertiesChanged;

        public event EventHandler Click;
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event System.Windows.Forms.KeyEventHandler KeyDown;
        public event System.Windows.Forms.KeyPressEventHandler KeyPress;

        internal void RaiseClick(object sender, EventArgs e) { Click?.Invoke(sender, e); }
        internal void RaiseEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        internal void RaiseKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
        internal void RaiseKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) { KeyPress?.Invoke(sender, e); }

        protected void OnPropertiesChanged() { PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>Text shown for a value (grid cells, editors without focus).</summary>
        public virtual string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return NullText ?? "";
            return DisplayFormat.GetDisplayText(value);
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { OnPropertiesChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar;
        int maxLength;
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public System.Windows.Forms.CharacterCasing CharacterCasing { get; set; }
        public MaskProperties Mask { get; } = new MaskProperties();

        public override string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return NullText ?? "";
            if (string.IsNullOrEmpty(DisplayFormat.FormatString) && Mask.UseMaskAsDisplayFormat && value is IFormattable f && Mask.MaskType == MaskType.Numeric && !string.IsNullOrEmpty(Mask.EditMask))
                return f.ToString(Mask.EditMask, null);
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public System.Windows.Forms.ScrollBars ScrollBars { get; set; } = System.Windows.Forms.ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit()
        {
            Buttons.Changed += (s, e) => OnPropertiesChanged();
        }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // In this stub both events fire together for one click, ButtonPressed first. In
            // DevExpress, ButtonPressed comes when the button is pressed down and ButtonClick only
            // after it is released over it.
            ButtonPressed?.Invoke(sender, e);
            ButtonClick?.Invoke(sender, e);
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public event EventHandler CloseUp;
        internal void RaisePopup(object sender) { Popup?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseCloseUp(object sender) { CloseUp?.Invoke(sender, EventArgs.Empty); }
        internal bool RaiseQueryPopUp(object sender)
        {
            CancelEventArgs e = new CancelEventArgs();
            QueryPopUp?.Invoke(sender, e);
            return !e.Cancel;
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items.Changed += (s, e) => OnPropertiesChanged();
        }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public DefaultBoolean VistaDisplayMode { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean VistaEditTime { get; set; } = DefaultBoolean.Default;
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }

        /// <summary>Format of the shown date: DisplayFormat, else the edit mask, else the date alone.</summary>
        public string DateFormat
        {
            get
            {
                if (!string.IsNullOrEmpty(DisplayFormat.FormatString)) return DisplayFormat.FormatString;
                if (!string.IsNullOrEmpty(Mask.EditMask)) return Mask.EditMask;
                // With no display format and no edit mask, this stub falls back to a fixed
                // year-month-day pattern, adding hours and minutes when VistaEditTime is True.
                // DevExpress formats the date by the current culture's date pattern instead.
                return VistaEditTime == DefaultBoolean.True ? "yyyy-MM-dd HH:mm" : "yyyy-MM-dd";
            }
        }

        public override string GetDisplayText(object value)
        {
            if (value is DateTime d) return d.ToString(DateFormat);
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        PopupContainerControl popupControl;
        public PopupContainerControl PopupControl { get { return popupControl; } set { popupControl = value; if (value != null) value.Item = this; } }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items.Changed += (s, e) => OnPropertiesChanged();
        }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
    }

    /// <summary>Settings of a look-up: which member of DataSource is shown and which is the value.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";

        public override string GetDisplayText(object value)
        {
            object shown = LookUpDisplay(value);
            return shown == null ? base.GetDisplayText(value) : shown.ToString();
        }

        /// <summary>The DisplayMember of the DataSource row whose ValueMember equals value, or null.</summary>
        public object LookUpDisplay(object value)
        {
            if (value == null || value is DBNull || DataSource == null) return null;
            var cm = new System.Windows.Forms.BindingSource(DataSource, "");
            PropertyDescriptorCollection props = cm.GetItemProperties(null);
            PropertyDescriptor vp = props.Find(ValueMember, true), dp = props.Find(DisplayMember, true);
            if (vp == null || dp == null) return null;
            foreach (object row in cm)
                if (Equals(vp.GetValue(row)?.ToString(), value.ToString())) return dp.GetValue(row);
            return null;
        }
    }

    public class RepositoryItemCollection : System.Collections.CollectionBase
    {
        public RepositoryItem this[int index] => (RepositoryItem)List[index];
        public int Add(RepositoryItem item) { return List.Add(item); }
        public void AddRange(RepositoryItem[] items) { foreach (RepositoryItem i in items) List.Add(i); }
    }
}
