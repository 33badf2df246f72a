// Services.PUBLIC (the program's own library): string helpers.
using System;

namespace Services.PUBLIC
{
    /// <summary>
    /// 字符串方法
    /// </summary>
    public static class StringMethod
    {
        /// <summary>编码与名称的分隔符，如 "HH-港车"</summary>
        public const char Delemeter = '-';

        /// <summary>null、DBNull 或空字符串</summary>
        public static bool IsNullOrEmpty(this object obj)
        {
            // An extension method on any object. The value is judged by its ToString, so an object
            // whose ToString is "" counts as empty, while whitespace such as " " does not.
            return obj == null || obj == DBNull.Value || obj.ToString().Length == 0;
        }

        /// <summary>不是 null、DBNull，也不是空字符串</summary>
        public static bool IsNotNullAndEmpty(this object obj)
        {
            return !IsNullOrEmpty(obj);
        }

        /// <summary>转为字符串；null、DBNull 为 ""</summary>
        public static string ObjectToString(object obj)
        {
            return obj == null || obj == DBNull.Value ? "" : obj.ToString();
        }

        /// <summary>
        /// 拆分 "编码-名称"：isCode 为 true 取编码（第一个分隔符之前），false 取名称（之后）；
        /// 没有分隔符时返回原字符串
        /// </summary>
        public static string ParseDelemeter(object codeName, bool isCode = true)
        {
            // The input is trimmed before the search. For example, " HH-港车 " gives code "HH" and
            // name "港车". Only the first '-' splits, so "A-B-C" gives name "B-C".
            string s = ObjectToString(codeName).Trim();
            int idx = s.IndexOf(Delemeter);
            // Without a delimiter, both isCode true and false return the whole trimmed string.
            if (idx < 0) return s;
            return isCode ? s.Substring(0, idx).Trim() : s.Substring(idx + 1).Trim();
        }

        /// <summary>左边 length 个字符</summary>
        public static string Left(string s, int length)
        {
            if (s == null) return "";
            // A length equal to or longer than the string returns it unchanged; a negative length
            // makes Substring throw.
            return s.Length <= length ? s : s.Substring(0, length);
        }

        /// <summary>右边 length 个字符</summary>
        public static string Right(string s, int length)
        {
            if (s == null) return "";
            // Right("abcdef", 2) gives "ef".
            return s.Length <= length ? s : s.Substring(s.Length - length);
        }

        /// <summary>币种统一为编码：人民币/RMB/CNY→RMB，港币/HKD→HKD，美元/USD→USD，其他原样（去空格、大写）</summary>
        public static string DisposeCurrency(string ccy)
        {
            // The value is trimmed and uppercased first, so " usd " becomes "USD" and "rmb" falls
            // through to default as "RMB". Codes not listed, including "HKD", are returned in that
            // normalised form.
            string c = ObjectToString(ccy).Trim().ToUpper();
            switch (c)
            {
                case "人民币": case "CNY": return "RMB";
                case "港币": case "港元": return "HKD";
                case "美元": return "USD";
                default: return c;
            }
        }
    }
}
