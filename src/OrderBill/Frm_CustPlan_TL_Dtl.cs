// Missing from the first commit: the 专车订车-详细 screen, opened from Frm_CustPlan_TL: a new TL booking, the second leg of a booking
// (New with its PC_NO) or a view; the booking screen Frm_CustPlan_OutStock_Dtl on TB_TransTruckInfo with the type TL.
using System;
using Services.UI.CommonFunction;

namespace Services.UI.OrderBill
{
    public class Frm_CustPlan_TL_Dtl : Frm_CustPlan_OutStock_Dtl
    {
        public Frm_CustPlan_TL_Dtl()
            : base(WinOperateType.New, Tc_Type.PC, "")
        {
            this.Text = "专车订车-详细";
            this.Load += (s, e) => Combox_OPT_TYPE.EditValue = "TL";
        }

        public Frm_CustPlan_TL_Dtl(WinOperateType wop, string pcNo)
            : base(wop == WinOperateType.New ? WinOperateType.Copy : wop, Tc_Type.PC, pcNo, wop == WinOperateType.New)
        {
            this.Text = "专车订车-详细";
        }
    }
}
