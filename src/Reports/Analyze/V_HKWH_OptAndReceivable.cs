/*
 * Opens an empty 900 by 600 window on XtraFormSuper, captioned as Hong Kong warehouse income
 * statistics.
 */
using Services.UI.CommonFunction;

namespace Services.UI.Reports.Analyze
{
    /// <summary>
    /// 香港仓收入数据统计
    /// </summary>
    public class V_HKWH_OptAndReceivable : XtraFormSuper
    {
        public V_HKWH_OptAndReceivable()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // V_HKWH_OptAndReceivable
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "V_HKWH_OptAndReceivable";
            this.Text = "香港仓收入数据统计";
            this.ResumeLayout(false);
        }
    }
}
