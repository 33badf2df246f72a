// Services.MODEL (the program's own library): base class of the models, with the table/key mapping used to build SQL.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Services.MODEL
{
    /// <summary>
    /// 标明 Model 对应的表(视图)及主键；未标明时表名即类名
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class ModelTableAttribute : Attribute
    {
        /// <summary>
        /// ModelTableAttribute maps a model class to a table or view and its key columns, and
        /// BaseModel builds reflection helpers on that mapping. setKeyValue stores the key values
        /// in key order and copies them into the matching properties, and getSelectQry turns the
        /// same stored values into quoted equality conditions. Calling getSelectQry first therefore
        /// gives SELECT * over the whole table. getFiledVl and setFiledVl work on properties by
        /// name, and both setFiledVl and ConvertType pass values through ChangeType.
        /// </summary>
        public string TableName { get; private set; }
        public string[] Keys { get; private set; }
        public ModelTableAttribute(string tableName, params string[] keys)
        {
            TableName = tableName;
            // With no key arguments, params gives an empty array, and getSelectQry then adds no
            // WHERE.
            Keys = keys;
        }
    }

    /// <summary>
    /// Model 基类
    /// </summary>
    [Serializable]
    public class BaseModel
    {
        public string Recorder { get; set; }
        public string Modifier { get; set; }

        const BindingFlags IgnoreCase = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
        /// <summary>
        /// Empty until setKeyValue is called.
        /// </summary>
        object[] _keyValues = new object[0];

        ModelTableAttribute TableInfo
        {
            get
            {
                // The attribute is not inherited, so a subclass of a mapped model falls back to
                // its own class name with no keys.
                return (ModelTableAttribute)GetType().GetCustomAttributes(typeof(ModelTableAttribute), false).FirstOrDefault()
                    ?? new ModelTableAttribute(GetType().Name);
            }
        }

        /// <summary>
        /// 设置主键值(按 ModelTable 中主键的顺序)，返回本身
        /// </summary>
        public T setKeyValue<T>(params object[] keys) where T : BaseModel
        {
            // A null argument gives no keys. Surplus values are stored but ignored, and missing
            // ones leave the trailing keys unset; for keys (A, B) and values ("x"), only A is set.
            _keyValues = keys ?? new object[0];
            string[] names = TableInfo.Keys;
            for (int i = 0; i < names.Length && i < _keyValues.Length; i++)
                setFiledVl(names[i], _keyValues[i]);
            return (T)this;
        }

        /// <summary>
        /// 按主键查询本表的 SQL
        /// </summary>
        public string getSelectQry()
        {
            ModelTableAttribute info = TableInfo;
            string sql = "SELECT * FROM " + info.TableName;
            List<string> conds = new List<string>();
            for (int i = 0; i < info.Keys.Length && i < _keyValues.Length; i++)
                conds.Add(string.Format("{0}='{1}'", info.Keys[i], Convert.ToString(_keyValues[i]).Replace("'", "''")));
            if (conds.Count > 0) sql += " WHERE " + string.Join(" AND ", conds);
            return sql;
        }

        /// <summary>
        /// 取属性值
        /// </summary>
        public object getFiledVl(string fieldName)
        {
            // This lookup is case-sensitive, unlike ConvertType. An unknown name returns null, and
            // setFiledVl silently ignores unknown or read-only properties.
            PropertyInfo p = GetType().GetProperty(fieldName);
            return p == null ? null : p.GetValue(this, null);
        }

        /// <summary>
        /// 设置属性值(转换为属性的类型)
        /// </summary>
        public void setFiledVl(string fieldName, object vl)
        {
            PropertyInfo p = GetType().GetProperty(fieldName);
            if (p == null || !p.CanWrite) return;
            p.SetValue(this, ChangeType(vl, p.PropertyType), null);
        }

        static object ChangeType(object vl, Type type)
        {
            Type t = Nullable.GetUnderlyingType(type);
            // null or DBNull become 0 for a decimal and null for a DateTime?, and "" becomes null
            // for a nullable type. For a non-nullable int, "" falls through to Convert.ChangeType
            // and throws.
            if (vl == null || vl == DBNull.Value || (t != null && vl is string && ((string)vl).Length == 0))
                return type.IsValueType && t == null ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(vl)) return vl;
            // Nullable targets convert to their underlying type, so "12.5" into decimal? gives
            // 12.5.
            return Convert.ChangeType(vl, t ?? type);
        }

        /// <summary>
        /// 复制同名属性(目标属性名以 toPrefix 开头时，对应源属性名为 frmPrefix + 其余部分)
        /// </summary>
        public static TTo ConvertType<TTo, TFrom>(TFrom src, string toPrefix, string frmPrefix)
            where TTo : BaseModel, new()
            where TFrom : BaseModel
        {
            TTo to = new TTo();
            if (src == null) return to;
            foreach (PropertyInfo p in typeof(TTo).GetProperties())
            {
                if (!p.CanWrite) continue;
                // With toPrefix "Bill_" and frmPrefix "PC_", target Bill_AMT reads source PC_AMT
                // and falls back to a source Bill_AMT. An empty toPrefix matches every name.
                string name = p.Name.StartsWith(toPrefix) ? frmPrefix + p.Name.Substring(toPrefix.Length) : p.Name;
                PropertyInfo sp = typeof(TFrom).GetProperty(name, IgnoreCase) ?? typeof(TFrom).GetProperty(p.Name, IgnoreCase);
                if (sp == null || !sp.CanRead) continue;
                // Values go through ChangeType, so null and DBNull become defaults or null.
                p.SetValue(to, ChangeType(sp.GetValue(src, null), p.PropertyType), null);
            }
            return to;
        }
    }
}
