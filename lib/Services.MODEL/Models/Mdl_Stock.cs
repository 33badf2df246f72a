// Services.MODEL (the program's own library): stock lines (TB_StockMBA) and booking detail lines built from them on the client.
using System;
using System.Data;
using System.Reflection;

namespace Services.MODEL.Models
{
    /// <summary>
    /// 库存出入类别
    /// </summary>
    public static class StockInOutCode
    {
        /// <summary>
        /// Defines stock movement codes, a flat stock line from TB_StockMBA, and a booking detail
        /// line. The detail line can be copied property by property and turned into a one-row
        /// DataTable for ImportRow into TB_CustBookingDetail. Both the copy and the Row property
        /// use reflection over public properties, so a new property is copied automatically and, if
        /// it is a value type or string, also becomes a row column.
        /// </summary>
        public const string STO_STOCKOUT = "STOCKOUT";
        /// <summary>
        /// These are const strings, so they are compiled into every caller, and changing a value
        /// requires rebuilding the assemblies that use it.
        /// </summary>
        public const string STO_RECEIPT = "RECEIPT";
    }

    /// <summary>
    /// 库存
    /// </summary>
    public class Mdl_StockMBA : BaseModel
    {
        public int BK_LINENO { get; set; }
        /// <summary>
        /// Counts are int here but double on Mdl_CustBookingDetail, and BK_IN_DateTime is
        /// non-nullable here but nullable there, so moving values between the two converts types.
        /// </summary>
        public int BK_ITM_QTY { get; set; }
        public int BK_TOTAL_CTN { get; set; }
        public int BK_TOTAL_PLT { get; set; }
        public DateTime BK_IN_DateTime { get; set; }
        public string BK_WB_NO { get; set; }
        public string BK_INV_NO { get; set; }
        public string BK_ITM_NO { get; set; }
        public string BK_ITM_NAME { get; set; }
        public string BK_ITM_QTY_UNIT { get; set; }
        public string BK_ITM_CcyCode { get; set; }
        public string BK_PACKTYPE { get; set; }
        public string BK_ITM_EG_LOT_NO { get; set; }
        public string BK_TOTAL_QTY_UNIT { get; set; }
        public double BK_ITM_AMT { get; set; }
        public double BK_ITM_75PRICE { get; set; }
        public double BK_ITM_PRICE { get; set; }
        public double BK_ITM_DOLLER_RATE { get; set; }
        public double BK_ITM_VOL { get; set; }
        public double BK_ITM_WT { get; set; }
        public double BK_ITM_NT { get; set; }
        public double BK_ITM_PLT { get; set; }
        public double BK_ITM_CTN { get; set; }
        public double BK_ITM_PCS { get; set; }
        public double BK_ITM_CTNCBM { get; set; }
        public double BK_ITM_CTNVOLUME { get; set; }
        public decimal BK_TOTAL_NT { get; set; }
        public decimal BK_TOTAL_VOL { get; set; }
        public decimal BK_TOTAL_WT { get; set; }
    }

    /// <summary>
    /// 运单明细(由库存生成)；Row 为按属性名建立的一行，供 ImportRow 到 TB_CustBookingDetail
    /// </summary>
    public class Mdl_CustBookingDetail : BaseModel
    {
        public Mdl_CustBookingDetail() { }

        /// <summary>复制另一明细的全部属性</summary>
        public Mdl_CustBookingDetail(Mdl_CustBookingDetail src)
        {
            // Copies every public instance property that has a setter, inherited ones included.
            // Reference values such as ParentControl are shared rather than cloned, and src must
            // not be null because reflection's GetValue throws on a null target.
            foreach (PropertyInfo p in GetType().GetProperties())
                if (p.CanWrite) p.SetValue(this, p.GetValue(src, null), null);
        }

        public int BK_LINENO { get; set; }
        public int? BK_OLD_LINE { get; set; }
        public DateTime? BK_IN_DateTime { get; set; }
        public double? BK_ITM_QTY_OLD { get; set; }
        public int? BLANCE_MODE { get; set; }
        public object ParentControl { get; set; }
        public string BK_WB_NO { get; set; }
        public string BK_WBNO { get; set; }
        public string BK_OLD_NO { get; set; }
        public string BK_PACKTYPE { get; set; }
        public string BK_ITM_NO { get; set; }
        public string BK_ITM_NAME { get; set; }
        public string BK_ITM_MEMO { get; set; }
        public string BK_ITM_NO_RASH { get; set; }
        public string BK_ITM_QTY_UNIT { get; set; }
        public string BK_ITM_CcyCode { get; set; }
        public string BK_ITM_EG_LOT_NO { get; set; }
        public string STOCK_IN_OUT_CODE { get; set; }
        public string LAST_STOCK_IN_OUT { get; set; }
        public double BK_ITM_QTY { get; set; }
        public double BK_ITM_AMT { get; set; }
        public double BK_ITM_75PRICE { get; set; }
        public double BK_ITM_PRICE { get; set; }
        public double BK_ITM_DOLLER_RATE { get; set; }
        public double BK_ITM_VOL { get; set; }
        public double BK_ITM_WT { get; set; }
        public double BK_ITM_NT { get; set; }
        public double BK_ITM_PLT { get; set; }
        public double BK_ITM_CTN { get; set; }
        public double BK_ITM_PCS { get; set; }
        public double BK_ITM_CTNCBM { get; set; }
        public double BK_ITM_CTNVOLUME { get; set; }
        public double BK_ITM_QTY_CAL { get; set; }
        public double BK_ITM_VOL_CAL { get; set; }
        public double BK_ITM_WT_CAL { get; set; }
        public double BK_ITM_NT_CAL { get; set; }
        public double BK_ITM_PLT_CAL { get; set; }
        public double BK_ITM_CTN_CAL { get; set; }
        public double BK_ITM_PCS_CAL { get; set; }
        public double BK_ITM_NT_AMOUNT { get; set; }

        /// <summary>
        /// Each read builds a brand-new DataTable named TB_CustBookingDetail holding one row. Two
        /// reads therefore give two unrelated rows, and edits to a returned row never reach the
        /// model.
        /// </summary>
        public DataRow Row
        {
            get
            {
                DataTable dt = new DataTable("TB_CustBookingDetail");
                PropertyInfo[] ps = GetType().GetProperties();
                foreach (PropertyInfo p in ps)
                {
                    // DataColumn does not accept Nullable<T>, so int? and DateTime? properties
                    // become int and DateTime columns. ParentControl (object) and Row itself are
                    // left out, because only value types and strings become columns.
                    Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    if (p.Name != "Row" && (t.IsValueType || t == typeof(string))) dt.Columns.Add(p.Name, t);
                }
                DataRow r = dt.NewRow();
                foreach (DataColumn c in dt.Columns)
                    r[c] = GetType().GetProperty(c.ColumnName).GetValue(this, null) ?? DBNull.Value;
                // The row is added to its table before it is returned, so it reaches ImportRow in
                // the Added state.
                dt.Rows.Add(r);
                return r;
            }
        }
    }
}
