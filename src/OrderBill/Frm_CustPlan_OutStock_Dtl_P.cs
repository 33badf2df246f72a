// Missing from the first commit: the 订车管理-派车 screen, opened from Frm_CustPlan_OutStock (edit a truck plan); its content comes with a later issue, so it is a plain window with its title.
using Services.UI.CommonFunction;

namespace Services.UI.OrderBill
{
    public class Frm_CustPlan_OutStock_Dtl_P : XtraFormSuper
    {
        private WinOperateType _OpenType;
        private string _PcNo;

        public Frm_CustPlan_OutStock_Dtl_P(WinOperateType wop, string pcNo)
        {
            InitializeComponent();
            _OpenType = wop;
            _PcNo = pcNo;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm_CustPlan_OutStock_Dtl_P";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "订车管理-派车";
            this.ResumeLayout(false);
        }
    }
}
