// Statement maker for hired trucks (missing from the first commit; opened by Frm_PayForFee): a plain window for now.
using System.Data;
using Services.UI.CommonFunction;

namespace Services.UI.Balance.Pay
{
    /// <summary>
    /// 运输应付对账单（外请车）
    /// </summary>
    public class Frm_MakeBill_ForTraffic : XtraFormSuper
    {
        private WinOperateType _wOTP = WinOperateType.New;
        /// <summary>勾选的派车单行</summary>
        private DataRow[] _drs;

        public Frm_MakeBill_ForTraffic(WinOperateType winTp, DataRow[] drs)
        {
            InitializeComponent();
            _wOTP = winTp;
            _drs = drs;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frm_MakeBill_ForTraffic
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm_MakeBill_ForTraffic";
            this.Text = "运输应付对账单";
            this.ResumeLayout(false);
        }
    }
}
