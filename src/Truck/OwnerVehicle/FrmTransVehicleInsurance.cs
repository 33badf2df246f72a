/*
 * Opens an empty 900×600 window titled 车辆保险费记录, with no controls and no logic of its own.
 */
using Services.UI.CommonFunction;

namespace Services.UI.Truck.OwnerVehicle
{
    /// <summary>
    /// 车辆保险费记录
    /// </summary>
    public class FrmTransVehicleInsurance : XtraFormSuper
    {
        public FrmTransVehicleInsurance()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmTransVehicleInsurance
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "FrmTransVehicleInsurance";
            this.Text = "车辆保险费记录";
            this.ResumeLayout(false);
        }
    }
}
