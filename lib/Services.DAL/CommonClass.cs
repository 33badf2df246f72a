// Services.DAL (the program's own server-side data classes): shared helpers; all database access goes through stubs/SqlServer.
using System;
using System.Data;
using SqlServer;

namespace Services.DAL
{
    public class CommonClass
    {
        /// <summary>Shared secret of the web service: the client sends it as the SOAP header's PassWord, the service checks it.</summary>
        public static string _websvsConnPasswd = "Dsl@WebSvs#2014";

        /// <summary>
        /// One page of a table or view: SELECT selectColumns FROM TableName WHERE 1=1 strWhere ORDER BY orderby.
        /// The table is named TableName; ExtendedProperties CurrentPage and RowsTotal carry the paging.
        /// </summary>
        public DataSet GetListByPage(string TableName, string strWhere, int pageNum, int rowCounts, string orderby, string selectColumns)
        {
            if (pageNum < 1) pageNum = 1;
            string from = " FROM " + TableName + " WHERE 1=1 " + strWhere;
            string sql = "SELECT " + (string.IsNullOrEmpty(selectColumns) ? "*" : selectColumns) + from
                + (string.IsNullOrEmpty(orderby) ? "" : " ORDER BY " + orderby)
                + " LIMIT " + rowCounts + " OFFSET " + (pageNum - 1) * rowCounts;
            DataSet ds = SqlDb.Query(sql, TableName);
            ds.ExtendedProperties["CurrentPage"] = pageNum;
            ds.ExtendedProperties["RowsTotal"] = Convert.ToInt32(SqlDb.Scalar("SELECT COUNT(*)" + from));
            return ds;
        }

        /// <summary>First column of the first row as a string ("" when there is none).</summary>
        public static string getSingleStringFrmSqlQry(string sql)
        {
            object v = SqlDb.Scalar(sql);
            return v == null || v == DBNull.Value ? "" : v.ToString();
        }

        /// <summary>
        /// The next number of the day's sequence for prefix, e.g. HK202401150001, without taking it
        /// (table T_CommonSeq holds the last number taken per prefix and day).
        /// </summary>
        public object GetCommonSeqWithDate_ReadOnly(string prefix)
        {
            string day = DateTime.Now.ToString("yyyyMMdd");
            object last = SqlDb.Scalar("SELECT Seq_No FROM T_CommonSeq WHERE Seq_Prefix=@p0 AND Seq_Date=@p1", prefix, day);
            int next = (last == null || last == DBNull.Value ? 0 : Convert.ToInt32(last)) + 1;
            return prefix + day + next.ToString("0000");
        }
    }
}
