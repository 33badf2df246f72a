// Grid column setup dialog (missing from the first commit; opened by FrmARMenu_B0809): the columns the caller's filter
// admits, shown or hidden by a tick; OK applies the layout to the grid and keeps it through Tools_GridViewSetup.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Services.UI.CommonFunction;

namespace Services.UI.Balance.Receivable
{
    /// <summary>
    /// 网格列显示设置（动态费用列）
    /// </summary>
    public class Frm_DGV_ViewSetup : XtraFormSuper
    {
        /// <summary>网格所在窗体</summary>
        private Form _form;
        /// <summary>
        /// Grid whose columns are read on Load and rewritten on OK; together with _form it also
        /// picks the save path for the layout.
        /// </summary>
        private GridView _gv;
        /// <summary>可设置的列</summary>
        private Func<Mdl_GridViewSetup, bool> _filter;
        /// <summary>可选的费用列</summary>
        private List<string> _items;
        /// <summary>网格当前的列设置</summary>
        private List_GridViewSetup _setups;
        /// <summary>
        /// Filtered subset of _setups in checklist order, so checklist item i is _shown[i]. They
        /// are the same objects held in _setups, so editing them here changes what gets saved.
        /// </summary>
        private List<Mdl_GridViewSetup> _shown = new List<Mdl_GridViewSetup>();
        private DevExpress.XtraEditors.CheckedListBoxControl checkedList_Columns;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;

        public Frm_DGV_ViewSetup(Form form, GridView gv, Func<Mdl_GridViewSetup, bool> filter, List<string> items)
        {
            InitializeComponent();
            _form = form;
            _gv = gv;
            _filter = filter;
            _items = items;
        }

        private void InitializeComponent()
        {
            this.checkedList_Columns = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // checkedList_Columns
            // 
            this.checkedList_Columns.Location = new System.Drawing.Point(12, 12);
            this.checkedList_Columns.Name = "checkedList_Columns";
            this.checkedList_Columns.Size = new System.Drawing.Size(376, 380);
            this.checkedList_Columns.TabIndex = 0;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(212, 405);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(80, 25);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(308, 405);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(80, 25);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "取消";
            // 
            // Frm_DGV_ViewSetup
            // 
            this.ClientSize = new System.Drawing.Size(400, 442);
            this.Controls.Add(this.checkedList_Columns);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.Name = "Frm_DGV_ViewSetup";
            this.Text = "网格显示设置";
            this.Load += new System.EventHandler(this.Frm_DGV_ViewSetup_Load);
            this.ResumeLayout(false);
        }

        private void Frm_DGV_ViewSetup_Load(object sender, EventArgs e)
        {
            // The filter only decides which columns can be ticked. Columns it rejects stay in
            // _setups untouched and are saved and reapplied as they were.
            _setups = Tools_GridViewSetup.GetSetupFrmGV(_gv);
            foreach (Mdl_GridViewSetup mdl in _setups)
            {
                if (!_filter(mdl)) continue;
                _shown.Add(mdl);
                checkedList_Columns.Items.Add(mdl.Captain, mdl.Visible);
            }
        }

        /// <summary>勾选的列显示（新显示的列排在最后，VisibleIndex 为 -1 即隐藏），保存设置并套用到网格</summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < _shown.Count; i++)
            {
                bool show = checkedList_Columns.GetItemChecked(i);
                // Only a column whose tick changed gets a new index. With 10 setups, item 2 newly
                // ticked gets 10 + 2 = 12, which is at or beyond the column count, so it lands
                // after the columns already shown. Unticked gives -1. Unchanged columns keep their
                // place.
                if (show != _shown[i].Visible) _shown[i].VisibleIdx = show ? _setups.Count + i : -1;
                _shown[i].Visible = show;
            }
            // Write the file, then overwrite the cached entry under the same path so later lookups
            // get the new layout without rereading, then apply it to the live grid.
            string path = Tools_GridViewSetup.GetSavePath(_form, _gv);
            Tools_GridViewSetup.SaveSetup(path, _setups);
            Tools_GridViewSetup.SetupsStore[path] = _setups;
            Tools_GridViewSetup.DoSetup(_gv, _setups);
            // Setting DialogResult closes the modal dialog and reports OK to the caller.
            DialogResult = DialogResult.OK;
        }
    }
}
