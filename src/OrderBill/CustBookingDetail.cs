// Missing from the first commit: column-name constants of TB_CustBookingDetail that FrmTB_CustBookingInfo_Detail reads.
namespace Services.UI.OrderBill
{
    /// <summary>
    /// Holds the column names of TB_CustBookingDetail as constants. Each value equals its
    /// identifier, so a misspelt name in a row or column lookup fails to compile instead of failing
    /// at run time.
    /// </summary>
    public static class CustBookingDetail
    {
        public const string BK_INV_NO = "BK_INV_NO";
        public const string BK_ITM_CTN = "BK_ITM_CTN";
        /// <summary>
        /// The mixed case follows the column name, so copy it exactly.
        /// </summary>
        public const string BK_ITM_CcyCode = "BK_ITM_CcyCode";
        public const string BK_ITM_NAME = "BK_ITM_NAME";
        public const string BK_ITM_NO = "BK_ITM_NO";
        public const string BK_ITM_NT = "BK_ITM_NT";
        public const string BK_ITM_PLT = "BK_ITM_PLT";
        public const string BK_ITM_QTY = "BK_ITM_QTY";
        public const string BK_ITM_QTY_UNIT = "BK_ITM_QTY_UNIT";
        public const string BK_ITM_VOL = "BK_ITM_VOL";
        public const string BK_ITM_WT = "BK_ITM_WT";
        public const string BK_LINENO = "BK_LINENO";
    }
}
