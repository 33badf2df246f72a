/*
 * Opens an empty 900 by 600 window on XtraFormSuper, captioned for Hong Kong warehouse
 * registration, gate and sundry charges.
 */
using Services.UI.CommonFunction;

namespace Services.UI.Reports.Balance
{
    /// <summary>
    /// 香港仓登记费、入闸费、杂费
    /// </summary>
    public class FrmHKWarehouseChargeView : XtraFormSuper
    {
        public FrmHKWarehouseChargeView()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmHKWarehouseChargeView
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "FrmHKWarehouseChargeView";
            this.Text = "香港仓登记费入闸费杂费";
            this.ResumeLayout(false);
        }
    }
}
