// Services.MODEL (the program's own library): compact base classes for the typed DataSets (what xsd.exe generates, cut down).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Services.MODEL
{
    /// <summary>
    /// 强类型表基类；列由 "名称:类型" 列表建立(类型 s=string(缺省) d=DateTime m=decimal i=int l=long b=bool f=double)
    /// </summary>
    public abstract class TypedTable<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
    {
        /// <summary>
        /// Base classes for hand-built strongly typed DataSets. A TypedTable subclass passes a
        /// table name and a column spec to this constructor, a TypedRow subclass reads and writes
        /// columns through Get and Set, and a TypedDataSet subclass hands its tables to its
        /// constructor and fetches them again by name. The spec is split on commas and whitespace,
        /// and each "Name:code" item becomes one column, so "Wb,Plt:m Vol:m" makes Wb a string
        /// column and Plt and Vol decimal columns. A missing or unknown code gives string, and
        /// column names therefore cannot contain spaces or commas.
        /// </summary>
        protected TypedTable(string tableName, string columns)
        {
            TableName = tableName;
            foreach (string c in columns.Split(new[] { ',', ' ', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] p = c.Split(':');
                Columns.Add(p[0], ColumnType(p.Length > 1 ? p[1] : "s"));
            }
        }

        static Type ColumnType(string code)
        {
            switch (code)
            {
                case "d": return typeof(DateTime);
                case "m": return typeof(decimal);
                case "i": return typeof(int);
                case "l": return typeof(long);
                case "b": return typeof(bool);
                case "f": return typeof(double);
                default: return typeof(string);
            }
        }

        /// <summary>
        /// The indexer and the enumerator cast each row to TRow, so every row in Rows must be a
        /// TRow instance or the cast throws InvalidCastException.
        /// </summary>
        public TRow this[int index] { get { return (TRow)Rows[index]; } }
        public int Count { get { return Rows.Count; } }
        protected override Type GetRowType() { return typeof(TRow); }

        public IEnumerator<TRow> GetEnumerator()
        {
            foreach (DataRow r in Rows) yield return (TRow)r;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

        /// <summary>按键排序各行(LINQ 查询 orderby 所用，同 TypedTableBase 的扩展方法)</summary>
        public IOrderedEnumerable<TRow> OrderBy<TKey>(Func<TRow, TKey> keySelector)
        {
            return Enumerable.OrderBy(this, keySelector);
        }
    }

    /// <summary>
    /// 强类型行基类
    /// </summary>
    public abstract class TypedRow : DataRow
    {
        protected TypedRow(DataRowBuilder rb) : base(rb) { }

        /// <summary>取列值，DBNull 时抛出 StrongTypingException</summary>
        protected T Get<T>(string column)
        {
            object v = this[column];
            if (v == DBNull.Value)
                throw new StrongTypingException(string.Format("表“{0}”中列“{1}”的值为 DBNull。", Table.TableName, column), null);
            // This is an unboxing cast, so T must match the column's type exactly: reading an int
            // column as long throws InvalidCastException.
            return (T)v;
        }

        protected void Set(string column, object value)
        {
            // null is stored as DBNull, so a later Get on this column throws
            // StrongTypingException.
            this[column] = value ?? DBNull.Value;
        }
    }

    /// <summary>
    /// 强类型 DataSet 基类：建立时加入各表；Clone 经由 Activator 保持类型
    /// </summary>
    public abstract class TypedDataSet : DataSet
    {
        protected TypedDataSet(string dataSetName, params DataTable[] tables) : base(dataSetName)
        {
            foreach (DataTable t in tables) Tables.Add(t);
        }

        protected T Table<T>(string name) where T : DataTable
        {
            // If the set has no table with this name, the collection lookup yields null and this
            // method returns null; a table of another type makes the cast throw.
            return (T)Tables[name];
        }
    }
}
