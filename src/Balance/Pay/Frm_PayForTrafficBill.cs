/*
 * Shows an empty 900 by 600 form with a caption, and no controls or event handlers.
 */
using Services.UI.CommonFunction;

namespace Services.UI.Balance.Pay
{
    /// <summary>
    /// 应付运输费用对账单
    /// </summary>
    public class Frm_PayForTrafficBill : XtraFormSuper
    {
        public Frm_PayForTrafficBill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Size, name and caption are set between SuspendLayout and ResumeLayout, so the layout
        /// runs only once.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frm_PayForTrafficBill
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm_PayForTrafficBill";
            this.Text = "应付运输费用对账单";
            this.ResumeLayout(false);
        }
    }
}
