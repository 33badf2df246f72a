using Services.UI.CommonFunction;

namespace Services.UI.Truck
{
    /// <summary>
    /// 配载管理（中港/国内）
    /// </summary>
    public class Frm_ScheduleTruck_CnHk : XtraFormSuper
    {
        /// <summary>配载用途：国内、中港</summary>
        protected Purpose _purpose = Purpose.Hk;

        public Frm_ScheduleTruck_CnHk()
        {
            Text = "配载管理";
        }
    }
}
