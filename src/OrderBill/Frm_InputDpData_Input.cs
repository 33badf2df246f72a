// Missing from the first commit: the 导入提派费用 screen, opened from Frm_InputDpData (btn_input, with the rows read from the Excel file); its content comes with a later issue, so it is a plain window with its title.
using Services.UI.CommonFunction;

namespace Services.UI.OrderBill
{
    public class Frm_InputDpData_Input : XtraFormSuper
    {
        private System.Data.DataTable _Source;

        public Frm_InputDpData_Input(System.Data.DataTable dt)
        {
            InitializeComponent();
            _Source = dt;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm_InputDpData_Input";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "导入提派费用";
            this.ResumeLayout(false);
        }
    }
}
