/*
 * Reuses the dispatch list as the load-plan list: it shows only orders of type D and opens each
 * one in the load-plan detail window.
 */
using Services.UI.CommonFunction;

namespace Services.UI.Truck
{
    /// <summary>
    /// 配载管理（中港/国内）：配载生成的派车单列表，明细为配载单
    /// </summary>
    public class Frm_ScheduleTruck_CnHk : Frm_TransTruckInfo_CnHK
    {
        public Frm_ScheduleTruck_CnHk()
        {
            Text = "配载管理";
            _funType = FunType.D;
        }

        protected override Frm_TransTruckInfo_Dtl_CnHK NewDetail(WinOperateType openType, string pcNo)
        {
            return new Frm_ScheduleTruck_Cn_Dtl(openType, pcNo);
        }
    }
}
