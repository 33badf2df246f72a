// Stand-in for the maker's SalesSystem.Sales.P.Decl_WebService: the raw SQL calls a web service client offers.
using System.Data;

namespace SalesSystem.Sales.P
{
    /// <summary>WebService 声明：执行SQL与查询</summary>
    public interface Decl_WebService
    {
        DataSet GetDataSetbysql(string sql);
        int ExecSql(string sql);
    }
}
