/*
 * Sets up an empty 900×600 form with only its title, and no controls, data or event handlers.
 */
using Services.UI.CommonFunction;

namespace Services.UI.OrderBill
{
    /// <summary>
    /// 订舱配载管理（海运）
    /// </summary>
    public class Frm_DispatchingBooking : XtraFormSuper
    {
        public Frm_DispatchingBooking()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frm_DispatchingBooking
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm_DispatchingBooking";
            this.Text = "订舱配载管理(海运)";
            this.ResumeLayout(false);
        }
    }
}
