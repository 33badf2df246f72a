// Missing from the first commit: column-name constants of the label list table (TB_LabelList_ForSelect).
namespace Services.UI.OrderBill
{
    public static class ConstLabelList
    {
        public const string F_BKLineNO = "BK_LINENO";
    }
}
