/*
 * Opens an empty 900 by 600 window on XtraFormSuper, captioned as the settlement customers'
 * historical income analysis.
 */
using Services.UI.CommonFunction;

namespace Services.UI.Reports.Analyze
{
    /// <summary>
    /// 结算客户历史收入分析表
    /// </summary>
    public class V_RptCustReceivable : XtraFormSuper
    {
        public V_RptCustReceivable()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // V_RptCustReceivable
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "V_RptCustReceivable";
            this.Text = "结算客户历史收入分析表";
            this.ResumeLayout(false);
        }
    }
}
