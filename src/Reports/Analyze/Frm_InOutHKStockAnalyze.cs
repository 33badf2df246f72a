/*
 * Sets up an empty 900×600 report form carrying only its title, with no controls, query or
 * handlers.
 */
using Services.UI.CommonFunction;

namespace Services.UI.Reports.Analyze
{
    /// <summary>
    /// 经香港进出口业务量统计表
    /// </summary>
    public class Frm_InOutHKStockAnalyze : XtraFormSuper
    {
        public Frm_InOutHKStockAnalyze()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frm_InOutHKStockAnalyze
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm_InOutHKStockAnalyze";
            this.Text = "经香港进出口业务量统计表";
            this.ResumeLayout(false);
        }
    }
}
