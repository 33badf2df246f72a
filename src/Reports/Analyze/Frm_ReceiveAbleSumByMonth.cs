/*
 * Sets up an empty 900×600 report form carrying only its title, with no controls, query or
 * handlers.
 */
using Services.UI.CommonFunction;

namespace Services.UI.Reports.Analyze
{
    /// <summary>
    /// 应收统计表（按回款期）
    /// </summary>
    public class Frm_ReceiveAbleSumByMonth : XtraFormSuper
    {
        public Frm_ReceiveAbleSumByMonth()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frm_ReceiveAbleSumByMonth
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm_ReceiveAbleSumByMonth";
            this.Text = "应收统计表(按回款期)";
            this.ResumeLayout(false);
        }
    }
}
