/*
 * Opens an empty 900×600 window titled 远星GPS设置, with no controls and no logic of its own.
 */
using Services.UI.CommonFunction;

namespace Services.UI.Truck
{
    /// <summary>
    /// 远星GPS设置
    /// </summary>
    public class GpsRecorderForDorsaLix : XtraFormSuper
    {
        public GpsRecorderForDorsaLix()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GpsRecorderForDorsaLix
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "GpsRecorderForDorsaLix";
            this.Text = "远星GPS设置";
            this.ResumeLayout(false);
        }
    }
}
