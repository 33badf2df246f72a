/*
 * Sets up an empty 900×600 report form carrying only its title, with no controls or query.
 */
using Services.UI.CommonFunction;

namespace Services.UI.Reports.Analyze
{
    /// <summary>
    /// 运营数据区间比对表
    /// </summary>
    public class Frm_AnalyzeByRange : XtraFormSuper
    {
        public Frm_AnalyzeByRange()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frm_AnalyzeByRange
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm_AnalyzeByRange";
            this.Text = "运营数据区间比对表";
            this.ResumeLayout(false);
        }
    }
}
