// Missing from the first commit: the 查库存 lookup of the booking screens: lists the goods in stock of the waybill's bill
// customer and warehouse (DAL GetGoodsInfoFromStock_2; with _ByWb, those of the given waybill), and 确定 adds the ticked
// lines to the TB_CustBookingDetail of the data set handed in (the caller takes them into its goods), with BK_OLD_NO/BK_OLD_LINE
// pointing at the stock waybill line.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Services.DAL.OrderBill;
using Services.MODEL.OrderBill;
using Services.PUBLIC;
using Services.UI.CommonFunction;

namespace Services.UI.OrderBill
{
    public class Frm_CustBookingInfo_FindWB_N : XtraFormSuper
    {
        /// <summary>
        /// This is the caller's own data set object, so detail rows added here appear in the
        /// caller's tables.
        /// </summary>
        private DataSetTB_CustBookingInfo _ds;
        private string _BkNo;
        private FindWB_SpecalType[] _types;
        /// <summary>
        /// This stays null until the first query, so pressing 确定 before querying adds nothing and
        /// just closes.
        /// </summary>
        private DataTable _stock;

        private System.Windows.Forms.Panel panel_Query;
        private System.Windows.Forms.ComboBox Com_Type;
        private DevExpress.XtraEditors.SimpleButton btn_Query;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public Frm_CustBookingInfo_FindWB_N(DataSetTB_CustBookingInfo ds, string bkNo, FindWB_SpecalType[] types)
        {
            InitializeComponent();
            _ds = ds;
            // A null waybill becomes an empty string, so a _ByWb query then sends an empty
            // waybill.
            _BkNo = bkNo ?? "";
            _types = types;
            foreach (FindWB_SpecalType t in types) Com_Type.Items.Add(t);
            // With no types, nothing is selected and queries run with an empty waybill.
            if (Com_Type.Items.Count > 0) Com_Type.SelectedIndex = 0;
        }

        /// <summary>使标签选择表可编辑</summary>
        public static void LabelList_ForEdit(DataSetTB_CustBookingInfo ds)
        {
            // Every column is unlocked, including key columns; the method is static and touches no
            // form state.
            foreach (DataColumn c in ds.TB_LabelList_ForSelect.Columns) c.ReadOnly = false;
        }

        private void InitializeComponent()
        {
            this.panel_Query = new System.Windows.Forms.Panel();
            this.Com_Type = new System.Windows.Forms.ComboBox();
            this.btn_Query = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel_Query.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Query
            // 
            this.panel_Query.Controls.Add(this.Com_Type);
            this.panel_Query.Controls.Add(this.btn_Query);
            this.panel_Query.Controls.Add(this.btn_OK);
            this.panel_Query.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Query.Name = "panel_Query";
            this.panel_Query.Size = new System.Drawing.Size(900, 36);
            // 
            // Com_Type
            // 
            this.Com_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Com_Type.Location = new System.Drawing.Point(8, 7);
            this.Com_Type.Name = "Com_Type";
            this.Com_Type.Size = new System.Drawing.Size(150, 20);
            // 
            // btn_Query
            // 
            this.btn_Query.Location = new System.Drawing.Point(170, 6);
            this.btn_Query.Name = "btn_Query";
            this.btn_Query.Size = new System.Drawing.Size(75, 23);
            this.btn_Query.Text = "查询";
            this.btn_Query.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(255, 6);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            // 栏位标题同运单的货物明细
            foreach (string[] col in new[] {
                new[] { "Selected", "选择" }, new[] { "BK_WB_NO", "运单号码" }, new[] { "BK_LINENO", "行号" }, new[] { "BK_ITM_NO", "料号" },
                new[] { "BK_ITM_NAME", "货物名称" }, new[] { "BK_INV_NO", "发票号" }, new[] { "BK_ITM_PCS", "件数" }, new[] { "BK_ITM_QTY", "数量" },
                new[] { "BK_ITM_QTY_UNIT", "数量单位" }, new[] { "BK_ITM_PLT", "板数" }, new[] { "BK_ITM_CTN", "箱数" }, new[] { "BK_ITM_WT", "毛重" },
                new[] { "BK_ITM_NT", "净重" }, new[] { "BK_ITM_VOL", "体积" } })
                this.gridView1.Columns.AddVisible(col[0], col[1]).Width = 120;
            // 
            // Frm_CustBookingInfo_FindWB_N
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel_Query);
            this.Name = "Frm_CustBookingInfo_FindWB_N";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "查找库存货物";
            this.panel_Query.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void btn_Query_Click(object sender, EventArgs e)
        {
            // Without a header row, nothing is queried and the grid keeps its old contents.
            if (_ds.TB_CustBookingInfo.Rows.Count < 1) return;
            DataRow m = _ds.TB_CustBookingInfo.Rows[0];
            // Only _ByWb narrows the query to _BkNo; every other type passes an empty string.
            string wb = Equals(Com_Type.SelectedItem, FindWB_SpecalType._ByWb) ? _BkNo : "";
            DataSet ds = WebService.WebServiceCommonMethod(typeof(DAL_TB_CustBookingInfo), "GetGoodsInfoFromStock_2",
                new object[] { m["BK_BillCustCode"].ToString(), m["BK_INSTOCK_CODE"].ToString(), wb });
            // An empty table stands in for an empty result, so the Selected column and the grid
            // binding below still work.
            _stock = DBMethod.IsNullOrEmpty(ds) ? new DataTable() : ds.Tables[0];
            if (!_stock.Columns.Contains("Selected")) _stock.Columns.Add("Selected", typeof(bool)).SetOrdinal(0);
            // Setting every row to false means unticked rows hold false rather than DBNull, so the
            // Equals(…, true) test below skips them.
            foreach (DataRow r in _stock.Rows) r["Selected"] = false;
            gridControl1.DataSource = _stock;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            gridView1.PostEditor();
            if (null != _stock)
                foreach (DataRow r in _stock.Rows.Cast<DataRow>().Where(x => Equals(x["Selected"], true)))
                {
                    DataRow d = _ds.TB_CustBookingDetail.NewRow();
                    foreach (DataColumn c in _ds.TB_CustBookingDetail.Columns)
                        if (_stock.Columns.Contains(c.ColumnName) && c.ColumnName != "BK_WB_NO" && c.ColumnName != "BK_LINENO") d[c] = r[c.ColumnName];
                    d["BK_OLD_NO"] = r["BK_WB_NO"];
                    d["BK_OLD_LINE"] = r["BK_LINENO"];
                    // Each ticked line adds a new row; nothing compares it with lines already in
                    // the detail table.
                    _ds.TB_CustBookingDetail.Rows.Add(d);
                }
            // The form closes whether or not anything was ticked, and no dialog result is set.
            Close();
        }
    }
}
