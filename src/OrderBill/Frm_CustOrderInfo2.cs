using Services.UI.CommonFunction;

namespace Services.UI.OrderBill
{
    /// <summary>
    /// 入仓订单资料
    /// </summary>
    public class Frm_CustOrderInfo2 : XtraFormSuper
    {
        public Frm_CustOrderInfo2()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frm_CustOrderInfo2
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm_CustOrderInfo2";
            this.Text = "入仓订单资料";
            this.ResumeLayout(false);
        }
    }
}
