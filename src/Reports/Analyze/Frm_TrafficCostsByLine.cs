using Services.UI.CommonFunction;

namespace Services.UI.Reports.Analyze
{
    /// <summary>
    /// 干线运费趋势分析表
    /// </summary>
    public class Frm_TrafficCostsByLine : XtraFormSuper
    {
        public Frm_TrafficCostsByLine()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frm_TrafficCostsByLine
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm_TrafficCostsByLine";
            this.Text = "干线运费趋势分析表";
            this.ResumeLayout(false);
        }
    }
}
