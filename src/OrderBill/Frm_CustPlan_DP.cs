using Services.UI.CommonFunction;

namespace Services.UI.OrderBill
{
    /// <summary>
    /// 提派安排
    /// </summary>
    public class Frm_CustPlan_DP : XtraFormSuper
    {
        public Frm_CustPlan_DP()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frm_CustPlan_DP
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm_CustPlan_DP";
            this.Text = "提派安排";
            this.ResumeLayout(false);
        }
    }
}
