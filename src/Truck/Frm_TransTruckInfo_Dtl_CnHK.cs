using System.Data;
using Services.UI.CommonFunction;

namespace Services.UI.Truck
{
    /// <summary>
    /// 派车单明细（中港/国内）
    /// </summary>
    public class Frm_TransTruckInfo_Dtl_CnHK : XtraFormSuper
    {
        /// <summary>打开方式</summary>
        private WinOperateType _openType = WinOperateType.View;
        /// <summary>派车单号</summary>
        private string _pcNo = "";

        public Frm_TransTruckInfo_Dtl_CnHK(WinOperateType openType, string pcNo)
        {
            InitializeComponent();
            _openType = openType;
            _pcNo = pcNo;
            Text = "派车单明细-" + pcNo;
        }

        /// <summary>
        /// 由询价单及成交报价生成派车单
        /// </summary>
        public Frm_TransTruckInfo_Dtl_CnHK(DataRow invitRow, DataRow quoteRow)
            : this(WinOperateType.New, invitRow["PC_NO"].ToString())
        {
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frm_TransTruckInfo_Dtl_CnHK
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm_TransTruckInfo_Dtl_CnHK";
            this.Text = "派车单明细";
            this.ResumeLayout(false);
        }
    }
}
