// Services.DAL (the program's own server-side data classes): Services.DAL.OrderBill.DAL_OperateCost_DP, called by name through the web service.
using System.Data;
using Services.PUBLIC;
using SqlServer;

namespace Services.DAL.OrderBill
{
    /// <summary>
    /// DP fee rows in T_OperateCost_DP are paged through the shared Page helper and written through
    /// its Save.
    /// </summary>
    public class DAL_OperateCost_DP
    {
        /// <summary>DP费用分页</summary>
        public DataSet GetListByPager(string strWhere, int pageNum, int rowCounts)
        {
            // Newest HappenTime comes first, with DispatchingCode as the tie-break.
            return DAL_CustPlan_TruckLabel.Page("SELECT * FROM T_OperateCost_DP", "T_OperateCost_DP", strWhere, pageNum, rowCounts, "HappenTime DESC, DispatchingCode");
        }

        /// <summary>删除所选DP费用（已审核的不删）</summary>
        public object DeleteDP(DataSet ds)
        {
            int n = 0;
            // Each selected row is matched on its three codes, with NULL and '' treated as equal.
            // Rows with RecAuditing 'Y' are never deleted, and n totals the rows removed.
            foreach (DataRow r in ds.Tables[0].Rows)
                n += SqlDb.Execute("DELETE FROM T_OperateCost_DP WHERE isnull(DispatchingCode,'')=@p0 AND isnull(BusinessCode,'')=@p1 AND isnull(OrderCode,'')=@p2 AND isnull(RecAuditing,'')<>'Y'",
                    r["DispatchingCode"].ToString(), r["BusinessCode"].ToString(), r["OrderCode"].ToString());
            return new ReturnValuesClass(n > 0, n > 0 ? "删除成功，共" + n + "条。" : "没有可删除的DP费用。").Serialize();
        }

        /// <summary>导入DP费用：逐行新增，记上传人、上传日期，未审核</summary>
        public object SaveDP(DataSet ds)
        {
            DataTable t = ds.Tables[0];
            foreach (DataRow r in t.Rows)
            {
                // Imported rows are always marked unaudited and stamped now. DispatchingCode, as
                // the key, is inserted as the last column.
                r["RecAuditing"] = "N";
                r["RecorderDate"] = System.DateTime.Now;
                DAL_CustPlan_TruckLabel.Save(r, "T_OperateCost_DP", "DispatchingCode", true);
            }
            // The message reports the row count of the table, not the number of rows actually
            // inserted.
            return new ReturnValuesClass(true, "导入成功，共" + t.Rows.Count + "条。").Serialize();
        }
    }
}
