// Services.DAL (the program's own server-side data classes): Services.DAL.OrderBill.DAL_TB_CustBookingPacking, called by name through the web service.
using System.Data;
using Services.MODEL.OrderBill;
using SqlServer;

namespace Services.DAL.OrderBill
{
    public class DAL_TB_CustBookingPacking
    {
        /// <summary>运单装箱明细（where 以 AND 开头）</summary>
        public DataSet GetList(string where)
        {
            return CommonClass.NameAs(SqlDb.Query("SELECT * FROM TB_CustBookingPacking WHERE 1=1 " + where + " ORDER BY BK_WB_NO, BK_Line", "TB_CustBookingPacking"), new DataSetTB_CustBookingInfo());
        }
    }
}
