/*
 * Sets up an empty 900×600 report form carrying only its title, with no controls, query or
 * handlers.
 */
using Services.UI.CommonFunction;

namespace Services.UI.Reports.Analyze
{
    /// <summary>
    /// 应付运费操作费统计表（按付款期）
    /// </summary>
    public class Frm_PayforSumByMonth : XtraFormSuper
    {
        public Frm_PayforSumByMonth()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frm_PayforSumByMonth
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm_PayforSumByMonth";
            this.Text = "应付运费操作费统计表(按付款期)";
            this.ResumeLayout(false);
        }
    }
}
