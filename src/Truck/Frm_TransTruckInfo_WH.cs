/*
 * Opens an empty 900×600 window titled 本地调度, with no controls and no logic of its own.
 */
using Services.UI.CommonFunction;

namespace Services.UI.Truck
{
    /// <summary>
    /// 派车管理（本地调度）
    /// </summary>
    public class Frm_TransTruckInfo_WH : XtraFormSuper
    {
        public Frm_TransTruckInfo_WH()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frm_TransTruckInfo_WH
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm_TransTruckInfo_WH";
            this.Text = "本地调度";
            this.ResumeLayout(false);
        }
    }
}
