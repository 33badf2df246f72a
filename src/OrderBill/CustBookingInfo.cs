// Missing from the first commit: column-name constants of TB_CustBookingInfo that FrmTB_CustBookingInfo_Detail reads.
namespace Services.UI.OrderBill
{
    /// <summary>
    /// Holds the column names of TB_CustBookingInfo as constants. Each value equals its identifier,
    /// so a misspelt name in a row or column lookup fails to compile instead of failing at run
    /// time.
    /// </summary>
    public static class CustBookingInfo
    {
        public const string BK_InvNo_List = "BK_InvNo_List";
        public const string BK_SUM_ITM_NAME = "BK_SUM_ITM_NAME";
        public const string BK_TOT_CTN = "BK_TOT_CTN";
        public const string BK_TOT_PCS = "BK_TOT_PCS";
        public const string BK_TOT_PLT = "BK_TOT_PLT";
        public const string BK_TOT_QTY = "BK_TOT_QTY";
        public const string BK_TOT_QTY_UNIT = "BK_TOT_QTY_UNIT";
        /// <summary>
        /// These BK_ToT_* names use ToT, while BK_TOT_CTN and its neighbours use TOT. Each string
        /// must stay exactly as written.
        /// </summary>
        public const string BK_ToT_CHG_WT = "BK_ToT_CHG_WT";
        public const string BK_ToT_NT = "BK_ToT_NT";
        public const string BK_ToT_VOL = "BK_ToT_VOL";
        public const string BK_ToT_VOL_WT = "BK_ToT_VOL_WT";
        public const string BK_ToT_Value = "BK_ToT_Value";
        public const string BK_ToT_WT = "BK_ToT_WT";
        public const string BK_Value_Ccy = "BK_Value_Ccy";
    }
}
