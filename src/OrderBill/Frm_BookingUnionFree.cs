// Missing from the first commit: the 合并计费 screen, opened from FrmTB_CustBookingInfo (btn_UnionFree); its content comes with a later issue, so it is a plain window with its title.
using Services.UI.CommonFunction;

namespace Services.UI.OrderBill
{
    public class Frm_BookingUnionFree : XtraFormSuper
    {
        public Frm_BookingUnionFree()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm_BookingUnionFree";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "合并计费";
            this.ResumeLayout(false);
        }
    }
}
