// Services.DAL (the program's own server-side data classes): Services.DAL.Receivable.DAL_ReceivAbleTrafficFee, called by name through the web service.
using System;
using System.Data;
using System.Linq;
using SqlServer;

namespace Services.DAL.Receivable
{
    public class DAL_ReceivAbleTrafficFee
    {
        /// <summary>应收运费信息(海/空运)（分页）：V_TB_AR_Info_B0809 及该页运单的费用明细 TB_BillReceiptForDetailAll</summary>
        public DataSet Get_V_TB_AR_Info_B0809(string where, int page, int rows)
        {
            // Clamping to page 1 keeps the OFFSET (page - 1) * rows from going negative.
            if (page < 1) page = 1;
            string from = " FROM V_TB_AR_Info_B0809 WHERE 1=1 " + where;
            // Page 2 with 50 rows reads LIMIT 50 OFFSET 50; sorting by date, then waybill, then
            // receipt code fixes the row order across pages.
            DataSet ds = SqlDb.Query("SELECT *" + from + " ORDER BY PC_DATE DESC, BK_CHG_WB_NO, PC_Rec_Code LIMIT @p0 OFFSET @p1", "V_TB_AR_Info_B0809", rows, (page - 1) * rows);
            ds.ExtendedProperties["CurrentPage"] = page;
            // RowsTotal counts every row the filter matches, not only this page.
            ds.ExtendedProperties["RowsTotal"] = Convert.ToInt32(SqlDb.Scalar("SELECT COUNT(*)" + from));
            // Waybill numbers are de-duplicated because one waybill can appear on several rows; an
            // empty page gives an empty array, which ANY matches to nothing.
            string[] wbNos = ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["BK_WB_NO"].ToString()).Distinct().ToArray();
            // Merge adds the detail rows to the DataSet as a second table named
            // TB_BillReceiptForDetailAll, linked to the first by BK_WB_NO.
            ds.Merge(SqlDb.Query("SELECT * FROM TB_BillReceiptForDetailAll WHERE BK_WB_NO = ANY(@p0)", "TB_BillReceiptForDetailAll", (object)wbNos));
            return ds;
        }
    }
}
