using Services.UI.CommonFunction;

namespace Services.UI.Truck
{
    /// <summary>
    /// 配载单明细（国内）
    /// </summary>
    public class Frm_ScheduleTruck_Cn_Dtl : XtraFormSuper
    {
        /// <summary>打开方式</summary>
        private WinOperateType _openType = WinOperateType.View;
        /// <summary>派车单号</summary>
        private string _pcNo = "";

        public Frm_ScheduleTruck_Cn_Dtl(WinOperateType openType, string pcNo)
        {
            InitializeComponent();
            _openType = openType;
            _pcNo = pcNo;
            Text = "配载单明细-" + pcNo;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frm_ScheduleTruck_Cn_Dtl
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm_ScheduleTruck_Cn_Dtl";
            this.Text = "配载单明细";
            this.ResumeLayout(false);
        }
    }
}
