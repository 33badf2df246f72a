using Services.UI.CommonFunction;

namespace Services.UI.Truck
{
    /// <summary>
    /// 派车管理（中港/国内车调度）
    /// </summary>
    public class Frm_TransTruckInfo_CnHK : XtraFormSuper
    {
        /// <summary>调度用途：国内、中港</summary>
        protected Purpose _purpose = Purpose.Hk;
        /// <summary>附加查询条件（如调度组）</summary>
        protected string _qryWhere = "";

        public Frm_TransTruckInfo_CnHK()
        {
            Text = "派车管理";
        }

        public Frm_TransTruckInfo_CnHK(Purpose purpose, string qryWhere) : this()
        {
            _purpose = purpose;
            _qryWhere = qryWhere;
        }
    }
}
