/*
 * Sets up an empty 900×600 report form carrying only its title, with no controls or query.
 */
using Services.UI.CommonFunction;

namespace Services.UI.Reports.Analyze
{
    /// <summary>
    /// 东盟业务统计表
    /// </summary>
    public class Frm_DongMengBusiness : XtraFormSuper
    {
        public Frm_DongMengBusiness()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frm_DongMengBusiness
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm_DongMengBusiness";
            this.Text = "东盟业务统计表";
            this.ResumeLayout(false);
        }
    }
}
