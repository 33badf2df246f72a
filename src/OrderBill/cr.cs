// Missing from the first commit: the state of the goods-line check in FrmTB_CustBookingInfo_Detail_DP_B10.CheckData
// (the same check that FrmTB_CustBookingInfo_Detail_DP writes inline): a line's quantity may not be below its pallets/cartons.
using System;
using System.Data;

namespace Services.UI.OrderBill
{
    public class cr
    {
        public string msg;

        public void adh(DataRow dr)
        {
            string itemname = dr.IsNull("BK_ITM_QTY_UNIT") ? "" : dr["BK_ITM_QTY_UNIT"].ToString();
            if (itemname.ToLower().Equals("pcs") || itemname.ToLower().Equals("ship") || itemname == "票") return;
            decimal qty = 0;
            if (!string.IsNullOrEmpty(dr["BK_ITM_QTY"].ToString())) qty = Convert.ToDecimal(dr["BK_ITM_QTY"].ToString());
            if (itemname == "板")
            {
                decimal pcount = 0;
                if (!string.IsNullOrEmpty(dr["BK_ITM_PLT"].ToString())) pcount = Convert.ToDecimal(dr["BK_ITM_PLT"].ToString());
                if (qty < pcount) msg = "存在板项子单位的件数(" + qty + "个)小于【所装板数(" + pcount + ")】，请检查！";
            }
            else if (itemname == "箱")
            {
                decimal pcount = 0;
                if (!string.IsNullOrEmpty(dr["BK_ITM_CTN"].ToString())) pcount = Convert.ToDecimal(dr["BK_ITM_CTN"].ToString());
                if (qty < pcount) msg = "存在箱项子单位的件数(" + qty + "个)小于【所装箱柜(" + pcount + "箱)】，请检查！";
            }
        }
    }
}
