// Stand-in for the maker's ClientMain.QueryDataFactory: runs a query through the sales system's SQL channel.
using System.Data;

namespace ClientMain
{
    public static class QueryDataFactory
    {
        /// <summary>执行查询返回DataSet</summary>
        public static DataSet ExecuteDataSet(string sql)
        {
            return SalesSystem.VarAbstr.GetDataSetbysql(sql, "");
        }
    }
}
