// Stand-in for the maker's SalesSystem.Sales.D screens that the client hands a hook or an argument: plain
// windows that keep what they are given.
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;

namespace SalesSystem.Sales.D
{
    /// <summary>网上运单（客户订单 TB_CustOrderInfo）：列出订单，“转运单”或双击时以订单号调用 _ced</summary>
    public class FrmCustOrderInfo : XtraForm
    {
        public delegate void ClickEventDelegate(string orderNo);
        /// <summary>按订单号打开运单明细</summary>
        protected ClickEventDelegate _ced = null;

        private readonly System.Windows.Forms.DataGridView grid_Order = new System.Windows.Forms.DataGridView();
        private readonly System.Windows.Forms.Button btn_Query = new System.Windows.Forms.Button();
        private readonly System.Windows.Forms.Button btn_ToWayBill = new System.Windows.Forms.Button();

        public FrmCustOrderInfo()
        {
            System.Windows.Forms.FlowLayoutPanel bar = new System.Windows.Forms.FlowLayoutPanel { Dock = System.Windows.Forms.DockStyle.Top, Height = 32 };
            btn_Query.Text = "查询";
            btn_ToWayBill.Text = "转运单";
            bar.Controls.AddRange(new System.Windows.Forms.Control[] { btn_Query, btn_ToWayBill });
            grid_Order.Dock = System.Windows.Forms.DockStyle.Fill;
            grid_Order.ReadOnly = true;
            grid_Order.AllowUserToAddRows = false;
            grid_Order.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            Controls.Add(grid_Order);
            Controls.Add(bar);
            Text = "网上订单管理";
            btn_Query.Click += (s, e) => Query();
            btn_ToWayBill.Click += (s, e) => ToWayBill();
            grid_Order.CellDoubleClick += (s, e) => ToWayBill();
            Load += (s, e) => Query();
        }

        /// <summary>列出网上订单，未转运单的在前</summary>
        protected void Query()
        {
            DataSet ds = SalesSystem.VarAbstr.GetDataSetbysql("SELECT BK_OrdNo, BK_Date, BK_BillCustName, BK_ShipperName, BK_ConsigneeName, BK_SUM_ITM_NAME, "
                + "BK_TOT_PLT, BK_TOT_CTN, BK_ToT_WT, BK_ToT_VOL, BK_WB_NO FROM dbo.TB_CustOrderInfo ORDER BY ISNULL(BK_WB_NO,''), BK_Date DESC", "TB_CustOrderInfo");
            grid_Order.DataSource = ds == null || ds.Tables.Count < 1 ? null : ds.Tables[0];
        }

        /// <summary>当前订单转运单：交给 _ced，完成后刷新</summary>
        protected void ToWayBill()
        {
            if (grid_Order.CurrentRow == null || _ced == null) return;
            _ced(Convert.ToString(grid_Order.CurrentRow.Cells["BK_OrdNo"].Value));
            Query();
        }
    }

    /// <summary>异常费用核查表；GpsAction 显示车辆在一段时间内的轨迹</summary>
    public class FrmHighSpeedFee : XtraForm
    {
        public static Action<string, DateTime, DateTime> GpsAction = null;
    }

    /// <summary>车辆GPS信息查询；GpsAction 显示车辆在某时刻前后的轨迹</summary>
    public class FrmVehicleGPS : XtraForm
    {
        public static Action<string, DateTime> GpsAction = null;
    }

    /// <summary>拼车毛利分析表；ExportDetailAction 把明细表（列标题、文件名）导出为Excel</summary>
    public class FrmPinCartProFitAny : XtraForm
    {
        public static Action<DataTable, Dictionary<string, string>, string> ExportDetailAction = null;
    }

    /// <summary>油卡充值管理；以 true 打开时为油卡申请充值</summary>
    public class FrmOilCardRecharge : XtraForm
    {
        private readonly bool _isApply;

        public FrmOilCardRecharge() : this(false) { }

        public FrmOilCardRecharge(bool isApply)
        {
            _isApply = isApply;
        }
    }
}
