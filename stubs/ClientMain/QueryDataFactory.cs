// Stand-in for the maker's ClientMain.QueryDataFactory: runs a query through the sales system's SQL channel.
using System.Data;
using System.Data.SqlClient;

namespace ClientMain
{
    public static class QueryDataFactory
    {
        /// <summary>
        /// 执行查询返回DataSet：命令文本首行注释 "-- tables: A,B,PageInfo" 给出各结果集的表名；
        /// PageInfo 表的 CurrentPage、RowsTotal 放入 ExtendedProperties（分页控件读取）。
        /// </summary>
        public static DataSet ExecuteDataSet(SqlCommand cmd)
        {
            string sql = cmd.CommandText;
            DataSet ds = SalesSystem.VarAbstr.GetDataSetbysql(sql, "");
            if (ds == null || !sql.StartsWith("-- tables:")) return ds;
            string[] names = sql.Substring(10, sql.IndexOf('\n') - 10).Trim().Split(',');
            for (int i = 0; i < names.Length && i < ds.Tables.Count; i++)
                ds.Tables[i].TableName = names[i].Trim();
            DataTable page = ds.Tables["PageInfo"];
            if (page != null)
            {
                if (page.Rows.Count > 0)
                {
                    ds.ExtendedProperties["CurrentPage"] = page.Rows[0]["CurrentPage"];
                    ds.ExtendedProperties["RowsTotal"] = page.Rows[0]["RowsTotal"];
                }
                ds.Tables.Remove(page);
            }
            return ds;
        }
    }
}
