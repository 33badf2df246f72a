using Services.UI.CommonFunction;

namespace Services.UI.Approve
{
    /// <summary>
    /// 流程管理
    /// </summary>
    public class ApproveMain : XtraFormSuper
    {
        public ApproveMain()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ApproveMain
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "ApproveMain";
            this.Text = "流程管理";
            this.ResumeLayout(false);
        }
    }
}
