// Missing from the first commit: the 订车管理-详细 screen, opened from Frm_CustPlan_OutStock (new / edit / copy / view); its content comes with a later issue, so it is a plain window with its title.
using Services.UI.CommonFunction;

namespace Services.UI.OrderBill
{
    public class Frm_CustPlan_OutStock_Dtl : XtraFormSuper
    {
        private WinOperateType _OpenType = WinOperateType.New;
        private Tc_Type _TcType = Tc_Type.Null;
        private string _KeyNo = "";
        private bool _Next = false;

        public Frm_CustPlan_OutStock_Dtl()
        {
            InitializeComponent();
        }

        public Frm_CustPlan_OutStock_Dtl(WinOperateType wop, Tc_Type tcType, string no)
            : this()
        {
            _OpenType = wop;
            _TcType = tcType;
            _KeyNo = no;
        }

        public Frm_CustPlan_OutStock_Dtl(WinOperateType wop, Tc_Type tcType, string no, bool next)
            : this(wop, tcType, no)
        {
            _Next = next;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm_CustPlan_OutStock_Dtl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "订车管理-详细";
            this.ResumeLayout(false);
        }
    }
}
