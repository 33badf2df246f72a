// Grid column setup dialog (missing from the first commit; opened by FrmARMenu_B0809): a plain window for now.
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
        private GridView _gv;
        /// <summary>可设置的列</summary>
        private Func<Mdl_GridViewSetup, bool> _filter;
        /// <summary>可选的费用列</summary>
        private List<string> _items;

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
            this.SuspendLayout();
            // 
            // Frm_DGV_ViewSetup
            // 
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Name = "Frm_DGV_ViewSetup";
            this.Text = "网格显示设置";
            this.ResumeLayout(false);
        }
    }
}
