// Services.PUBLIC (the program's own library): date formatting for SQL text and captions.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Services.PUBLIC
{
    /// <summary>
    /// 日期方法
    /// </summary>
    public static class DateTimeMethod
    {
        /// <summary>短日期格式</summary>
        public const string ShortFormat = "yyyy-MM-dd";
        /// <summary>长日期格式</summary>
        public const string LongFormat = "yyyy-MM-dd HH:mm:ss";

        /// <summary>今天，yyyy-MM-dd</summary>
        public static string GetShortStr()
        {
            // Formats dates as fixed text for SQL conditions and captions, always with the
            // invariant culture so that digits and separators do not depend on the machine's
            // settings. The parameterless overloads read the local clock through DateTime.Now. The
            // short and long formats are also used by AsposeExcelTools when it turns date cells
            // into text. IsEmpty treats DBMethod.EmptyDate, and anything earlier, as no date.
            return GetShortStr(DateTime.Now);
        }

        /// <summary>yyyy-MM-dd</summary>
        public static string GetShortStr(this DateTime dt)
        {
            return dt.ToString(ShortFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>yyyy-MM-dd；null 为 ""</summary>
        public static string GetShortStr(this DateTime? dt)
        {
            return dt.HasValue ? GetShortStr(dt.Value) : "";
        }

        /// <summary>
        /// 日期框（DevExpress DateEdit）的日期加 addDays 天，yyyy-MM-dd（查询条件“小于”结束日时传 1）。
        /// 日期框按 Control 取，读它的 DateTime 属性，这样本库不必引用控件库。
        /// </summary>
        public static string GetShortStr(this Control dateEdit, double addDays = 0)
        {
            // The control must expose a public property named DateTime of type DateTime; without
            // one, GetProperty returns null and this line throws NullReferenceException.
            DateTime dt = (DateTime)dateEdit.GetType().GetProperty("DateTime", typeof(DateTime)).GetValue(dateEdit, null);
            // The time of day is dropped before adding, so picking day D with addDays 1 gives D+1,
            // and a condition "less than D+1" covers all of day D.
            return GetShortStr(dt.Date.AddDays(addDays));
        }

        /// <summary>yyyy-MM-dd HH:mm:ss</summary>
        public static string GetLongStr(DateTime dt)
        {
            return dt.ToString(LongFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>yyyy-MM-dd HH:mm:ss；null 为 ""</summary>
        public static string GetLongStr(DateTime? dt)
        {
            return dt.HasValue ? GetLongStr(dt.Value) : "";
        }

        /// <summary>本月第一天</summary>
        public static DateTime GetMonthFirst()
        {
            DateTime now = DateTime.Now;
            return new DateTime(now.Year, now.Month, 1);
        }

        /// <summary>月份（yyyy-MM）的下个月第一天，yyyy-MM-dd</summary>
        public static string GetNextMonthFirst(string yearMonth)
        {
            // The input must be exactly yyyy-MM after trimming, or ParseExact throws
            // FormatException. AddMonths rolls December into January of the next year.
            DateTime dt = DateTime.ParseExact(yearMonth.Trim(), "yyyy-MM", CultureInfo.InvariantCulture);
            return GetShortStr(dt.AddMonths(1));
        }

        /// <summary>空日期：不晚于 1900-01-01（DBMethod 处理空值时填入的值）</summary>
        public static bool IsEmpty(DateTime dt)
        {
            // EmptyDate itself and anything before it, such as DateTime.MinValue, count as empty.
            return dt <= DBMethod.EmptyDate;
        }

        /// <summary>空日期：null 或不晚于 1900-01-01</summary>
        public static bool IsEmpty(DateTime? dt)
        {
            return !dt.HasValue || IsEmpty(dt.Value);
        }
    }
}
