// Services.PUBLIC (the program's own library): helpers for DataSet / DataTable / DataRow.
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Services.PUBLIC
{
    /// <summary>
    /// 数据集方法
    /// </summary>
    public static class DBMethod
    {
        /// <summary>选择列的列名</summary>
        public const string SelectedColumn = "Selected";

        /// <summary>DateTime 列为空时填入的值（SQL Server 的空日期）</summary>
        public static readonly DateTime EmptyDate = new DateTime(1900, 1, 1);

        #region 判断
        /// <summary>数据集为空：null、没有表或第一张表没有行</summary>
        public static bool IsNullOrEmpty(this DataSet ds)
        {
            // Extension and helper methods for ADO.NET data: emptiness tests (for a DataSet only
            // the first table counts), row iteration, column sums, the Selected-column tick
            // convention, copying rows between DataSets, filling models from rows and replacing
            // DBNull. Most row walks go through the private Rows filter, which drops Deleted and
            // Detached rows, and walks that may change the table first copy the rows into a list.
            // The loaders all end in CopyRows, run inside WithoutConstraints so that rows can
            // arrive in any order. EmptyDate is shared with DateTimeMethod.IsEmpty, which treats
            // it as the empty date.
            return ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1;
        }

        /// <summary>数据表为空：null 或没有行</summary>
        public static bool IsNullOrEmpty(this DataTable dt)
        {
            return dt == null || dt.Rows.Count < 1;
        }
        #endregion

        #region 遍历
        /// <summary>逐行执行 action（已删除的行除外）</summary>
        public static void DtForEach(this DataTable dt, Action<DataRow> action)
        {
            if (dt == null) return;
            // The rows are copied into a list first, so action may delete or add rows without
            // breaking the loop; rows added during the walk are not visited.
            foreach (DataRow row in new List<DataRow>(Rows(dt))) action(row);
        }

        /// <summary>逐行执行 func，func 返回 true 时中止；中止返回 false，全部执行完返回 true</summary>
        public static bool DtForEach(this DataTable dt, Func<DataRow, bool> func)
        {
            if (dt == null) return true;
            foreach (DataRow row in new List<DataRow>(Rows(dt)))
            {
                // A true result stops the walk, so the method returns false when stopped early and
                // true when every row was seen or dt is null.
                if (func(row)) return false;
            }
            return true;
        }

        private static IEnumerable<DataRow> Rows(DataTable dt)
        {
            foreach (DataRow row in dt.Rows)
            {
                if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached) yield return row;
            }
        }
        #endregion

        #region 计算
        /// <summary>列合计（filter 为 DataTable.Select 的条件，可空）；不能转为数字的值按 0 计</summary>
        public static decimal ColumnSum(this DataTable dt, string columnName, string filter = null)
        {
            decimal sum = 0;
            // A null table or a missing column gives 0 instead of an error.
            if (dt == null || !dt.Columns.Contains(columnName)) return sum;
            // A null filter selects all current rows, and Select leaves out deleted rows. For
            // example, the values 1.5, DBNull and "abc" sum to 1.5.
            foreach (DataRow row in dt.Select(filter))
            {
                sum += TransToDecimal(row[columnName]);
            }
            return sum;
        }

        /// <summary>转为 decimal；null、DBNull 或不能转换时为 0</summary>
        public static decimal TransToDecimal(object obj)
        {
            if (obj == null || obj == DBNull.Value) return 0m;
            if (obj is decimal) return (decimal)obj;
            decimal d;
            // Non-string convertible values go through Convert.ToDecimal, so true becomes 1 and
            // 2.5 stays 2.5. Types it cannot convert, such as DateTime, and values out of decimal
            // range give 0.
            if (obj is IConvertible && !(obj is string))
            {
                try { return Convert.ToDecimal(obj); }
                catch (Exception) { return 0m; }
            }
            // Strings and other objects are parsed from their trimmed text in the current culture,
            // so " 12.5 " gives 12.5 where the dot is the decimal separator, and text that does
            // not parse gives 0.
            return decimal.TryParse(obj.ToString().Trim(), out d) ? d : 0m;
        }
        #endregion

        #region 选择
        /// <summary>全选：Selected 列设为 true</summary>
        public static void SetSelected(params DataTable[] tables)
        {
            SetSelectedValue(tables, r => true);
        }

        /// <summary>全不选：Selected 列设为 false</summary>
        public static void SetUnSelected(params DataTable[] tables)
        {
            SetSelectedValue(tables, r => false);
        }

        /// <summary>反选</summary>
        public static void SetSelectedRevers(params DataTable[] tables)
        {
            // Anything that is not a bool true, including DBNull, counts as unselected and so
            // becomes true.
            SetSelectedValue(tables, r => !(r[SelectedColumn] is bool && (bool)r[SelectedColumn]));
        }

        private static void SetSelectedValue(DataTable[] tables, Func<DataRow, bool> value)
        {
            if (tables == null) return;
            foreach (DataTable dt in tables)
            {
                // Tables without a Selected column are skipped without error.
                if (dt == null || !dt.Columns.Contains(SelectedColumn)) continue;
                foreach (DataRow row in Rows(dt)) row[SelectedColumn] = value(row);
            }
        }

        /// <summary>复制选中（Selected=true）的行到新的数据集，表名、结构不变</summary>
        public static DataSet CopySelectedRow(DataTable dt)
        {
            // The new set keeps the source set's name, or uses NewDataSet for a standalone table.
            // Clone keeps the table name and columns but no rows.
            DataSet ds = new DataSet(dt.DataSet == null ? "NewDataSet" : dt.DataSet.DataSetName);
            DataTable copy = dt.Clone();
            ds.Tables.Add(copy);
            if (dt.Columns.Contains(SelectedColumn))
            {
                foreach (DataRow row in Rows(dt))
                {
                    // Only a bool true copies a row, so without a Selected column the returned
                    // table is empty.
                    if (row[SelectedColumn] is bool && (bool)row[SelectedColumn]) copy.ImportRow(row);
                }
            }
            return ds;
        }

        /// <summary>删除满足条件的行</summary>
        public static void DeleteRow(DataTable dt, Func<DataRow, bool> predicate)
        {
            // The list copy matters: Delete on an Added row removes it from Rows at once, which
            // would break a live loop. Other rows are only marked Deleted until AcceptChanges.
            foreach (DataRow row in new List<DataRow>(Rows(dt)))
            {
                if (predicate(row)) row.Delete();
            }
        }
        #endregion

        #region 装载
        /// <summary>把 source 中与 target 同名的表的行装入 target（按列名对应，多余的表和列不要）</summary>
        public static void LoadDataSetFrmDS<T>(T target, DataSet source) where T : DataSet
        {
            if (target == null || source == null) return;
            // Tables are matched by name; source tables that target does not have are ignored.
            WithoutConstraints(target, () =>
            {
                foreach (DataTable src in source.Tables)
                {
                    if (target.Tables.Contains(src.TableName)) CopyRows(Rows(src), target.Tables[src.TableName]);
                }
            });
        }

        /// <summary>把表 source 的行装入 target 的表 tableName</summary>
        public static void LoadDataSetFrmDS<T>(T target, DataTable source, string tableName) where T : DataSet
        {
            if (target == null || source == null || !target.Tables.Contains(tableName)) return;
            WithoutConstraints(target, () => CopyRows(Rows(source), target.Tables[tableName]));
        }

        /// <summary>把 source 中与 target 同名的表的行逐行装入 target（有主键时更新已有行）</summary>
        public static void LoadDataRowFrmDS<T>(T target, DataSet source) where T : DataSet
        {
            // Same as LoadDataSetFrmDS, since CopyRows already updates rows it finds by primary
            // key.
            LoadDataSetFrmDS(target, source);
        }

        /// <summary>把行装入 ds 的表 tableName</summary>
        public static void LoadDataRow(DataSet ds, DataRow[] rows, string tableName)
        {
            if (ds == null || rows == null || !ds.Tables.Contains(tableName)) return;
            WithoutConstraints(ds, () => CopyRows(rows, ds.Tables[tableName]));
        }

        /// <summary>把行装入 ds 中与行所在表同名的表</summary>
        public static void LoadDataRow(DataSet ds, DataRow[] rows)
        {
            if (rows == null || rows.Length < 1) return;
            // The first row's table name decides the target table for all the rows.
            LoadDataRow(ds, rows, rows[0].Table.TableName);
        }

        private static void WithoutConstraints(DataSet ds, Action action)
        {
            bool enforce = ds.EnforceConstraints;
            // Constraints are off while copying, so a child row can arrive before its parent, for
            // example. If switching them back on throws ConstraintException, that exception is
            // caught and the set keeps EnforceConstraints false.
            ds.EnforceConstraints = false;
            action();
            if (enforce)
            {
                try { ds.EnforceConstraints = true; }
                catch (ConstraintException) { }
            }
        }

        /// <summary>按列名（不分大小写）复制行，保留行状态；目标有主键且已有该行时更新该行</summary>
        private static void CopyRows(IEnumerable<DataRow> rows, DataTable target)
        {
            foreach (DataRow src in rows)
            {
                DataTable st = src.Table;
                DataRow dst = null;
                // With a primary key, the key values are read from the source by column name and
                // the target row with that key is updated. If the source lacks a key column, or no
                // row matches, a new row is added.
                DataColumn[] keys = target.PrimaryKey;
                if (keys.Length > 0)
                {
                    object[] keyValues = new object[keys.Length];
                    bool hasKey = true;
                    for (int i = 0; i < keys.Length; i++)
                    {
                        DataColumn sc = st.Columns[keys[i].ColumnName];
                        if (sc == null) { hasKey = false; break; }
                        keyValues[i] = src[sc];
                    }
                    if (hasKey) dst = target.Rows.Find(keyValues);
                }
                bool isNew = dst == null;
                if (isNew) dst = target.NewRow();
                foreach (DataColumn tc in target.Columns)
                {
                    DataColumn sc = st.Columns[tc.ColumnName];
                    // Read-only and expression columns are skipped because assigning them throws;
                    // source columns with no counterpart in target are dropped.
                    if (sc == null || tc.ReadOnly || tc.Expression.Length > 0) continue;
                    dst[tc] = src[sc] ?? DBNull.Value;
                }
                if (isNew) target.Rows.Add(dst);
                // Row state follows the source: Unchanged makes the target Unchanged, and Modified
                // makes it Modified. AcceptChanges comes first because SetModified works only on
                // an Unchanged row. A new row from an Added source stays Added, and a target row
                // that is already Modified keeps its state and original values.
                if (src.RowState == DataRowState.Unchanged) dst.AcceptChanges();
                else if (src.RowState == DataRowState.Modified && dst.RowState != DataRowState.Modified)
                {
                    dst.AcceptChanges();
                    dst.SetModified();
                }
            }
        }

        /// <summary>由行的值生成 Model：与列同名的可写属性取该列的值</summary>
        public static T LoadModeValue<T>(DataRow row) where T : new()
        {
            T t = new T();
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                // Only writable, non-indexed properties whose name matches a column are set; other
                // properties keep the values the new T gave them.
                if (!p.CanWrite || p.GetIndexParameters().Length > 0 || !row.Table.Columns.Contains(p.Name)) continue;
                object v = row[p.Name];
                // Null and DBNull leave the property at its default.
                if (v == null || v == DBNull.Value) continue;
                Type pt = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                // Nullable properties convert to their underlying type, and other mismatches go
                // through Convert.ChangeType. A decimal column can therefore fill an int property,
                // while text that does not parse throws.
                p.SetValue(t, pt.IsInstanceOfType(v) ? v : Convert.ChangeType(v, pt), null);
            }
            return t;
        }
        #endregion

        #region 空值处理
        /// <summary>行中的 DBNull 换成该列类型的空值（字符串 ""，数字 0，日期 1900-01-01，布尔 false），返回该行</summary>
        public static DataRow disposeRowDBNullValue(this DataRow row)
        {
            foreach (DataColumn dc in row.Table.Columns)
            {
                // Only DBNull cells in writable, non-expression columns change. Each assignment
                // turns an Unchanged row into a Modified one.
                if (dc.ReadOnly || dc.Expression.Length > 0 || !row.IsNull(dc)) continue;
                object v = EmptyValue(dc.DataType);
                // Types without an empty value, such as byte[], stay DBNull.
                if (v != null) row[dc] = v;
            }
            return row;
        }

        /// <summary>同 disposeRowDBNullValue，返回强类型行</summary>
        public static T DisposeRowDBNullValue<T>(this DataRow row) where T : DataRow
        {
            // The cast throws InvalidCastException if row is not a T.
            return (T)disposeRowDBNullValue(row);
        }

        /// <summary>同 disposeRowDBNullValue，返回强类型行</summary>
        public static T DisposeRowDBNullValue<T>(T row) where T : DataRow
        {
            return (T)disposeRowDBNullValue(row);
        }

        private static object EmptyValue(Type type)
        {
            if (type == typeof(string)) return "";
            if (type == typeof(DateTime)) return EmptyDate;
            if (type == typeof(bool)) return false;
            if (type == typeof(Guid)) return Guid.Empty;
            // Other primitive types and decimal get 0 in their own type, for example 0 as int or
            // 0.0 as double.
            if (type.IsPrimitive || type == typeof(decimal)) return Convert.ChangeType(0, type);
            return null;
        }
        #endregion
    }
}
