// Services.DAL (the program's own server-side data classes): Services.DAL.OrderBill.DAL_TB_CustBookingDetail, called by name through the web service.
using System.Data;
using Services.MODEL.OrderBill;
using SqlServer;

namespace Services.DAL.OrderBill
{
    public class DAL_TB_CustBookingDetail
    {
        /// <summary>运单货物明细（where 以 AND 开头）</summary>
        public DataSet GetList(string where)
        {
            return CommonClass.NameAs(SqlDb.Query("SELECT * FROM TB_CustBookingDetail WHERE 1=1 " + where + " ORDER BY BK_WB_NO, BK_LINENO", "TB_CustBookingDetail"), new DataSetTB_CustBookingInfo());
        }
    }
}
