// Missing from the first commit: the 订车管理-派车 screen, opened from Frm_CustPlan_OutStock (edit a truck booking): the booking screen
// Frm_CustPlan_OutStock_Dtl on a TB_TransTruckInfo row, with its transport company, car, driver and freight.
using Services.UI.CommonFunction;

namespace Services.UI.OrderBill
{
    public class Frm_CustPlan_OutStock_Dtl_P : Frm_CustPlan_OutStock_Dtl
    {
        public Frm_CustPlan_OutStock_Dtl_P(WinOperateType wop, string pcNo)
            : base(wop, Tc_Type.PC, pcNo)
        {
            this.Text = "订车管理-派车";
        }
    }
}
