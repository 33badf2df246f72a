// Missing from the first commit: the 导入提派费用 screen, opened from Frm_InputDpData (btn_input, with the rows read from the Excel file):
// the first row names the columns (T_OperateCost_DP's column names or the captions of 操作成本(DP)'s grid); shows the rows and saves them.
using System;
using System.Data;
using Services.DAL.OrderBill;
using Services.MODEL.OrderBill;
using Services.PUBLIC;
using Services.UI.CommonFunction;

namespace Services.UI.OrderBill
{
    /// <summary>
    /// Reads the rows of a sheet, maps the header row to the columns of T_OperateCost_DP, shows the
    /// mapped rows in the grid and saves them all through SaveDP.
    /// </summary>
    public class Frm_InputDpData_Input : XtraFormSuper
    {
        /// <summary>
        /// Raw sheet passed in by the caller: row 0 holds the header texts and every later row
        /// holds data. It is only read in Load.
        /// </summary>
        private System.Data.DataTable _Source;

        /// <summary>表头文字 → 列名</summary>
        private const string Captions = "派车单号=DispatchingCode;运单号=BusinessCode;订单号码=OrderCode;派送/提货=Type;区域=Zone;交易日期=HappenTime;"
            + "运输完成交货件时间=FinishTime;车辆号码=CarNo;服务供应商编码=SuppCode;本地运输公司=SuppName;供货商=ShipperName;收货人=ConsigneeName;"
            + "香港出入库文件号=KR_NO;总件数=Piece;板数=Plate;重量（公斤）=ExpensesWeight;现金代垫费=AdvanceMoney;油费=OilCharge;入仓登记费=H1;"
            + "停车场费用=H2;隧道费/桥费=H3;超时等候费=H4;装卸货费=H5;其它成本=H6;结算客户编码=BalanceCustomerCode;结算客户=BalanceCustomerName;"
            + "所属区间=RecTheirRange;发票号=InvoiceCode";

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btn_Save;
        private DevExpress.XtraBars.BarButtonItem btn_Cancel;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraGrid.GridControl gridControl_M;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_M;
        /// <summary>
        /// Typed dataset whose T_OperateCost_DP table is both the grid's source and the payload
        /// sent to SaveDP.
        /// </summary>
        private DataSetT_OperateCost_DP dataSet_M;

        public Frm_InputDpData_Input(System.Data.DataTable dt)
        {
            InitializeComponent();
            _Source = dt;
        }

        /// <summary>
        /// Each header is trimmed and looked up in Captions. For example, "油费" matches
        /// "油费=OilCharge" and becomes OilCharge. A header that is already a column name matches no
        /// pair and is kept as it is. Any header that ends up as no column of the table is mapped
        /// to null, and its cells are ignored.
        /// </summary>
        private void Frm_InputDpData_Input_Load(object sender, EventArgs e)
        {
            DataTable t = dataSet_M.T_OperateCost_DP;
            // A sheet with no rows returns before the grid is given a data source.
            if (_Source.Rows.Count < 1) return;
            string[] cols = new string[_Source.Columns.Count];
            for (int c = 0; c < cols.Length; c++)
            {
                string head = _Source.Rows[0][c].ToString().Trim();
                foreach (string pair in Captions.Split(';'))
                    if (pair.StartsWith(head + "=")) head = pair.Substring(head.Length + 1);
                cols[c] = t.Columns.Contains(head) ? head : null;
            }
            // Starts at 1 because row 0 is the header row.
            for (int r = 1; r < _Source.Rows.Count; r++)
            {
                DataRow row = t.NewRow();
                bool any = false;
                for (int c = 0; c < cols.Length; c++)
                {
                    string v = _Source.Rows[r][c].ToString().Trim();
                    // Unmapped columns and blank cells are skipped, so those fields keep the new
                    // row's defaults.
                    if (cols[c] == null || v == "") continue;
                    // The cell text is converted to the column's type when it is assigned.
                    row[cols[c]] = v;
                    any = true;
                }
                // A row in which every mapped cell was blank is dropped rather than added empty.
                if (any) t.Rows.Add(row);
            }
            gridControl_M.DataSource = t;
        }

        /// <summary>
        /// Every row is stamped with the current user as Recorder, and then the whole dataset is
        /// sent to DAL_OperateCost_DP.SaveDP. The form closes only when ShowMessage on the result
        /// returns true.
        /// </summary>
        private void btn_Save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataTable t = dataSet_M.T_OperateCost_DP;
            if (t.Rows.Count < 1)
            {
                MsgMethod.Alert("没有可导入的DP费用。");
                return;
            }
            foreach (DataRow r in t.Rows) r["Recorder"] = CommonData.UserIdName;
            object rt = WebService.WebServiceCommonMethod(typeof(DAL_OperateCost_DP), "SaveDP", (DataSet)dataSet_M);
            if (ReturnValuesClass.Deserialize(rt).ShowMessage()) this.Close();
        }

        private void btn_Cancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The loop over Captions gives the grid one visible 120-wide column per pair. The header
        /// text is the caption and the table column is the field, so the grid's captions are the
        /// same headers that Load accepts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btn_Save = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Cancel = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.gridControl_M = new DevExpress.XtraGrid.GridControl();
            this.gridView_M = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dataSet_M = new Services.MODEL.OrderBill.DataSetT_OperateCost_DP();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.btn_Save, this.btn_Cancel });
            this.bar1.BarName = "Tools";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.btn_Save),
                new DevExpress.XtraBars.LinkPersistInfo(this.btn_Cancel)});
            this.bar1.Text = "Tools";
            this.btn_Save.Caption = "保存";
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Save_ItemClick);
            this.btn_Cancel.Caption = "关闭";
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Cancel_ItemClick);
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // gridControl_M
            // 
            this.gridControl_M.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_M.MainView = this.gridView_M;
            this.gridView_M.GridControl = this.gridControl_M;
            this.gridView_M.OptionsView.ColumnAutoWidth = false;
            // 栏位标题即导入的表头
            foreach (string pair in Captions.Split(';'))
                this.gridView_M.Columns.AddVisible(pair.Split('=')[1], pair.Split('=')[0]).Width = 120;
            // 
            // Frm_InputDpData_Input
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.gridControl_M);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Frm_InputDpData_Input";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "导入提派费用";
            this.Load += new System.EventHandler(this.Frm_InputDpData_Input_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
