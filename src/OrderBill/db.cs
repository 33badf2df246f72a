// Missing from the first commit: the state of FrmTB_CustBookingInfo's batch export (批量导出派送单 / 无金额):
// each waybill row is written as a JPEG of its waybill report into path, counted in tms.
using System.Data;
using System.Drawing.Imaging;
using Services.UI.Reports.OrderBill;

namespace Services.UI.OrderBill
{
    public class db
    {
        public bool noBalance;
        public string path;
        public int tms;

        public void adu(DataRow r)
        {
            string wbNo = r["BK_WB_NO"].ToString();
            using (XtraReportWB_ViewDaYin x = new XtraReportWB_ViewDaYin(wbNo))
            {
                if (noBalance) x.SetType(1);
                x.SetPicVisible(true);
                x.ExportToImage(path + wbNo + ".jpeg", ImageFormat.Jpeg);
            }
            tms++;
        }
    }
}
