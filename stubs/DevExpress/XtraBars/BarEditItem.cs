// Stand-in for DevExpress XtraBars: BarEditItem, an editor in a bar (a ToolStripComboBox for combo box settings, else a ToolStripTextBox).
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarEditItem : BarItem
    {
        object editValue;

        public RepositoryItem Edit { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                RefreshViews();
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        internal override ToolStripItem CreateView(LinkPersistInfo link, ToolStrip strip, bool menu)
        {
            var combo = Edit as RepositoryItemComboBox;
            // Any editor other than a combo box becomes a plain text box in this stub, and its
            // value comes back as a string when focus leaves it. DevExpress instead shows the
            // repository item's own editor and keeps its value type.
            if (combo == null)
            {
                var box = new ToolStripTextBox();
                box.Leave += (s, e) => EditValue = box.Text;
                return box;
            }
            var cb = new ToolStripComboBox();
            cb.DropDownStyle = combo.TextEditStyle == XtraEditors.Controls.TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            // The combo follows the settings' item list, which callers may refill at run time.
            EventHandler fill = (s, e) =>
            {
                cb.Items.Clear();
                foreach (var i in combo.Items) cb.Items.Add(i);
                foreach (var p in Views) if (p.Key == cb) RefreshView(cb, p.Value);
            };
            fill(null, null);
            combo.Items.Changed += fill;
            cb.SelectedIndexChanged += (s, e) => { if (cb.SelectedItem != null) EditValue = cb.SelectedItem; };
            cb.Leave += (s, e) => { if (cb.DropDownStyle == ComboBoxStyle.DropDown) EditValue = cb.Text; };
            return cb;
        }

        internal override void RefreshView(ToolStripItem v, LinkPersistInfo link)
        {
            v.Enabled = Enabled;
            v.Available = link.Visible && Visibility != BarItemVisibility.Never;
            if ((link.UserDefine & BarLinkUserDefines.Width) != 0 && link.UserWidth > 0) { v.AutoSize = false; v.Width = link.UserWidth; }
            var cb = v as ToolStripComboBox;
            if (cb == null) { v.Text = Convert.ToString(editValue); return; }
            if (editValue != null && !cb.Items.Contains(editValue) && cb.DropDownStyle == ComboBoxStyle.DropDownList) cb.Items.Add(editValue);
            if (cb.DropDownStyle == ComboBoxStyle.DropDownList) cb.SelectedItem = editValue; else cb.Text = Convert.ToString(editValue);
        }
    }

    public partial class BarManager
    {
        readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
        public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }
    }

    public partial class Bar
    {
        readonly Utils.AppearanceObject appearance = new Utils.AppearanceObject();
        public Utils.AppearanceObject Appearance { get { return appearance; } }
    }

    public partial class BarItem
    {
        public Utils.SuperToolTip SuperTip { get; set; }
    }

    public partial class BarStaticItem
    {
        public XtraEditors.Controls.BorderStyles Border { get; set; }
    }
}
