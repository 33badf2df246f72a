using Services.UI.CommonFunction;

namespace Services.UI.Truck.OwnerVehicle
{
    /// <summary>
    /// 自营车维修记录
    /// </summary>
    public class Frm_transVehicleRepair : XtraFormSuper
    {
        public Frm_transVehicleRepair()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frm_transVehicleRepair
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm_transVehicleRepair";
            this.Text = "车辆维修记录";
            this.ResumeLayout(false);
        }
    }
}
