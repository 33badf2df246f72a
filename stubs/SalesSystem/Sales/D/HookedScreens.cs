// Stand-in for the maker's SalesSystem.Sales.D screens that the client hands a hook or an argument: plain
// windows that keep what they are given.
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;

namespace SalesSystem.Sales.D
{
    /// <summary>网上运单（客户订单）；_ced 打开订单号对应的运单</summary>
    public class FrmCustOrderInfo : XtraForm
    {
        public delegate void ClickEventDelegate(string orderNo);
        /// <summary>按订单号打开运单明细</summary>
        protected ClickEventDelegate _ced = null;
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
