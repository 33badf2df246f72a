// Missing from the first commit: the quote (price line) lookup opened by the booking and truck-plan screens: lists
// V_SalesPriceLine rows under the caller's _qryWhere (and the line typed in cmb_Line); double-clicking a row hands it to
// _DdClk and closes, 清除 calls _Dclear and closes.
using System;
using System.Data;
using System.Windows.Forms;
using Services.PUBLIC;
using Services.UI.CommonFunction;

namespace Services.UI.OrderBill
{
    /// <summary>
    /// The caller sets _qryWhere, _Dclear, _DdClk and optionally cmb_Line before showing the form,
    /// because the first query runs on Load.
    /// </summary>
    public class Frm_QuerySettleLine : XtraFormSuper
    {
        public delegate void DelegateClear();
        /// <summary>
        /// Receives the binding's current row. When the list is empty, this row is null.
        /// </summary>
        public delegate void DelegateGridViewDoubleClk(DataRowView drv);

        /// <summary>查询条件（以 AND 开头的SQL片段）</summary>
        public string _qryWhere = "";
        public DelegateClear _Dclear;
        public DelegateGridViewDoubleClk _DdClk;

        /// <summary>
        /// Public so that a caller can preset the line text that filters the first query.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit cmb_Line;
        private System.Windows.Forms.Panel panel_Query;
        private System.Windows.Forms.Label label_Line;
        private DevExpress.XtraEditors.SimpleButton btn_Query;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Feeds the grid, and its Current supplies the row handed to _DdClk.
        /// </summary>
        private System.Windows.Forms.BindingSource binding_Line;

        public Frm_QuerySettleLine()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load is wired to btn_Query_Click, so the list is fetched once on opening.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_Query = new System.Windows.Forms.Panel();
            this.label_Line = new System.Windows.Forms.Label();
            this.cmb_Line = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_Query = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.binding_Line = new System.Windows.Forms.BindingSource();
            this.panel_Query.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Query
            // 
            this.panel_Query.Controls.Add(this.label_Line);
            this.panel_Query.Controls.Add(this.cmb_Line);
            this.panel_Query.Controls.Add(this.btn_Query);
            this.panel_Query.Controls.Add(this.btn_Clear);
            this.panel_Query.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Query.Name = "panel_Query";
            this.panel_Query.Size = new System.Drawing.Size(900, 36);
            // 
            // label_Line
            // 
            this.label_Line.Location = new System.Drawing.Point(8, 10);
            this.label_Line.Name = "label_Line";
            this.label_Line.Size = new System.Drawing.Size(40, 20);
            this.label_Line.Text = "线路:";
            // 
            // cmb_Line
            // 
            this.cmb_Line.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Line.Location = new System.Drawing.Point(50, 7);
            this.cmb_Line.Name = "cmb_Line";
            this.cmb_Line.Size = new System.Drawing.Size(200, 21);
            // 
            // btn_Query
            // 
            this.btn_Query.Location = new System.Drawing.Point(260, 6);
            this.btn_Query.Name = "btn_Query";
            this.btn_Query.Size = new System.Drawing.Size(75, 23);
            this.btn_Query.Text = "查询";
            this.btn_Query.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // btn_Clear
            // 
            this.btn_Clear.Location = new System.Drawing.Point(345, 6);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(75, 23);
            this.btn_Clear.Text = "清除";
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.binding_Line;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            // 栏位标题同 Frm_CustPlan_Dtl_D 的报价（客户与收费项目由调用者的条件选定）
            foreach (string[] col in new[] {
                new[] { "RP_NO", "报价单号" }, new[] { "RP_BusinessType", "业务类型" }, new[] { "RT_Code", "线路代码" }, new[] { "RT_NAME", "线路名称" },
                new[] { "RP_Rec_Unit", "计费单位" }, new[] { "RP_OptSel", "操作类型" }, new[] { "RP_Time", "报价时间" }, new[] { "RP_SalesName", "销售员" },
                new[] { "VolumeWeightRate", "材积系数" } })
                this.gridView1.Columns.AddVisible(col[0], col[1]).Width = 120;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // Frm_QuerySettleLine
            // 
            this.ClientSize = new System.Drawing.Size(900, 450);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel_Query);
            this.Name = "Frm_QuerySettleLine";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "报价查询";
            this.Load += new System.EventHandler(this.btn_Query_Click);
            this.panel_Query.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The "1=1" lets _qryWhere append its own leading AND. The line text is escaped by
        /// doubling quotes, so "A'B" becomes LIKE '%A''B%'. A null or empty result sets the source
        /// to null, which clears the grid.
        /// </summary>
        private void btn_Query_Click(object sender, EventArgs e)
        {
            string sql = "SELECT * FROM dbo.V_SalesPriceLine WHERE 1=1 " + _qryWhere;
            if (!string.IsNullOrEmpty(cmb_Line.Text.Trim()))
                sql += string.Format(" AND RT_NAME LIKE '%{0}%'", cmb_Line.Text.Trim().Replace("'", "''"));
            DataSet ds = WebService.MainWebService.GetDataSetbysql(sql + " ORDER BY RT_Code");
            binding_Line.DataSource = DBMethod.IsNullOrEmpty(ds) ? null : ds.Tables[0];
        }

        /// <summary>
        /// Runs _Dclear when one is set, and closes the form either way.
        /// </summary>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            if (null != _Dclear) _Dclear();
            Close();
        }

        /// <summary>
        /// Any double-click in the grid hands over the current row and then closes the form.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (null != _DdClk) _DdClk((DataRowView)binding_Line.Current);
            Close();
        }
    }
}
