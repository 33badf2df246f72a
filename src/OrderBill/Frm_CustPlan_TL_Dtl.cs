// Missing from the first commit: the 专车订车-详细 screen, opened from Frm_CustPlan_TL (new plan / second leg / view); its content comes with a later issue, so it is a plain window with its title.
using Services.UI.CommonFunction;

namespace Services.UI.OrderBill
{
    public class Frm_CustPlan_TL_Dtl : XtraFormSuper
    {
        private WinOperateType _OpenType = WinOperateType.New;
        private string _PcNo = "";

        public Frm_CustPlan_TL_Dtl()
        {
            InitializeComponent();
        }

        public Frm_CustPlan_TL_Dtl(WinOperateType wop, string pcNo)
            : this()
        {
            _OpenType = wop;
            _PcNo = pcNo;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm_CustPlan_TL_Dtl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "专车订车-详细";
            this.ResumeLayout(false);
        }
    }
}
