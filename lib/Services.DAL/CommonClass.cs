// Services.DAL (the program's own server-side data classes): shared helpers; all database access goes through stubs/SqlServer.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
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

        /// <summary>
        /// 取用当天的下一个序号（同 GetCommonSeqWithDate_ReadOnly 的格式），并记下已用
        /// </summary>
        public static string TakeCommonSeqWithDate(string prefix)
        {
            string day = DateTime.Now.ToString("yyyyMMdd");
            object no = SqlDb.Scalar("INSERT INTO T_CommonSeq (Seq_Prefix, Seq_Date, Seq_No) VALUES (@p0, @p1, 1) "
                + "ON CONFLICT (Seq_Prefix, Seq_Date) DO UPDATE SET Seq_No = T_CommonSeq.Seq_No + 1 RETURNING Seq_No", prefix, day);
            return prefix + day + Convert.ToInt32(no).ToString("0000");
        }

        /// <summary>
        /// 记下客户端以 GetCommonSeqWithDate_ReadOnly 取得并已保存的号码（prefix+当天+序号），以后不再给出
        /// </summary>
        public static void UseCommonSeqWithDate(string prefix, string no)
        {
            string day = DateTime.Now.ToString("yyyyMMdd");
            int seq;
            if (string.IsNullOrEmpty(no) || !no.StartsWith(prefix + day) || !int.TryParse(no.Substring(prefix.Length + 8), out seq)) return;
            SqlDb.Execute("INSERT INTO T_CommonSeq (Seq_Prefix, Seq_Date, Seq_No) VALUES (@p0, @p1, @p2) "
                + "ON CONFLICT (Seq_Prefix, Seq_Date) DO UPDATE SET Seq_No = greatest(T_CommonSeq.Seq_No, @p2)", prefix, day, seq);
        }

        /// <summary>
        /// 结果表的列名改为强类型表的写法（同名表中大小写不同的列）：客户端把结果 Merge 进强类型 DataSet 时按写法对列
        /// </summary>
        public static DataSet NameAs(DataSet ds, DataSet typed)
        {
            foreach (DataTable t in ds.Tables)
            {
                DataTable tt = typed.Tables[t.TableName];
                if (tt == null) continue;
                foreach (DataColumn c in t.Columns)
                {
                    DataColumn tc = tt.Columns[c.ColumnName];
                    if (tc != null && tc.ColumnName != c.ColumnName) c.ColumnName = tc.ColumnName;
                }
            }
            return ds;
        }

        static readonly Dictionary<string, HashSet<string>> _tableColumns = new Dictionary<string, HashSet<string>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>数据库表的列名（小写）</summary>
        static HashSet<string> TableColumns(string table)
        {
            lock (_tableColumns)
            {
                HashSet<string> cols;
                if (_tableColumns.TryGetValue(table, out cols)) return cols;
                DataSet ds = SqlDb.Query("SELECT column_name FROM information_schema.columns WHERE table_schema='dbo' AND table_name=lower(@p0)", null, table);
                cols = new HashSet<string>(ds.Tables[0].Rows.Cast<DataRow>().Select(r => r[0].ToString().ToLowerInvariant()));
                return _tableColumns[table] = cols;
            }
        }

        /// <summary>行中与表同名的列（跳过已删除的行所没有的值）</summary>
        static List<DataColumn> CommonColumns(string table, DataRow row)
        {
            HashSet<string> cols = TableColumns(table);
            return row.Table.Columns.Cast<DataColumn>().Where(c => cols.Contains(c.ColumnName.ToLowerInvariant())).ToList();
        }

        /// <summary>把一行写入表 table：只写表中有的列，空串以外的值照写</summary>
        public static int InsertRow(string table, DataRow row)
        {
            List<DataColumn> cols = CommonColumns(table, row);
            string sql = "INSERT INTO " + table + " (" + string.Join(", ", cols.Select(c => c.ColumnName)) + ") VALUES ("
                + string.Join(", ", cols.Select((c, i) => "@p" + i)) + ")";
            return SqlDb.Execute(sql, cols.Select(c => row[c]).ToArray());
        }

        /// <summary>按键列 keys 更新表 table 中的一行：写行中表所有的其它列</summary>
        public static int UpdateRow(string table, DataRow row, params string[] keys)
        {
            List<DataColumn> cols = CommonColumns(table, row);
            List<DataColumn> sets = cols.Where(c => !keys.Contains(c.ColumnName, StringComparer.OrdinalIgnoreCase)).ToList();
            string sql = "UPDATE " + table + " SET " + string.Join(", ", sets.Select((c, i) => c.ColumnName + "=@p" + i))
                + " WHERE " + string.Join(" AND ", keys.Select((k, i) => k + "=@p" + (sets.Count + i)));
            return SqlDb.Execute(sql, sets.Select(c => row[c]).Concat(keys.Select(k => row[k])).ToArray());
        }

        /// <summary>
        /// 写入一行：取行与表共有、有值的列（空值取表的缺省值）；key 为空时插入（不写自增 ID），否则按 key 插入或更新
        /// </summary>
        public static int Upsert(string table, DataRow row, string key)
        {
            List<DataColumn> cols = CommonColumns(table, row).Where(c => row[c] != DBNull.Value && (c.ColumnName != "ID" || key == "ID")).ToList();
            string sql = "INSERT INTO " + table + " (" + string.Join(", ", cols.Select(c => c.ColumnName)) + ") VALUES ("
                + string.Join(", ", cols.Select((c, i) => "@p" + i)) + ")";
            if (!string.IsNullOrEmpty(key)) sql += " ON CONFLICT (" + key + ") DO UPDATE SET " + string.Join(", ", cols.Select(c => c.ColumnName + "=EXCLUDED." + c.ColumnName));
            return SqlDb.Execute(sql, cols.Select(c => row[c]).ToArray());
        }
    }
}
