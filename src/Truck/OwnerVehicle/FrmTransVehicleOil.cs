/*
 * Opens an empty 900×600 window titled 车辆加油记录, with no controls and no logic of its own.
 */
using Services.UI.CommonFunction;

namespace Services.UI.Truck.OwnerVehicle
{
    /// <summary>
    /// 车辆加油记录
    /// </summary>
    public class FrmTransVehicleOil : XtraFormSuper
    {
        public FrmTransVehicleOil()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmTransVehicleOil
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "FrmTransVehicleOil";
            this.Text = "车辆加油记录";
            this.ResumeLayout(false);
        }
    }
}
