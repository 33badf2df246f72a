// Missing from the first commit: the state of FrmTB_CustBookingInfo's 村田Q座派送单 batch export: each waybill row is
// written as a JPEG of its delivery-note report into path, counted in tms.
using System.Data;
using System.Drawing.Imaging;
using Services.UI.Reports.OrderBill;

namespace Services.UI.OrderBill
{
    public class dd
    {
        public string path;
        public int tms;

        public void adv(DataRow r)
        {
            string wbNo = r["BK_WB_NO"].ToString();
            using (XtraReportWB_KOU_ViewDaYin x = new XtraReportWB_KOU_ViewDaYin(wbNo))
            {
                x.SetPicVisible(true);
                x.ExportToImage(path + wbNo + ".jpeg", ImageFormat.Jpeg);
            }
            tms++;
        }
    }
}
