// Stand-in for the maker's SoftSales screens (sales management): each a plain window; the client sets the title.
using DevExpress.XtraEditors;

namespace SoftSales
{
    public class FrmBaseSaleManageArea : XtraForm { }
    public class FrmDecisionAccountsSum : XtraForm { }
    public class FrmExportYearPlanInfo : XtraForm { }
    public class FrmSalesUserRelation : XtraForm { }
    public class FrmSales_YearPlan : XtraForm { }
    public class FrmVeditionVisitCust : XtraForm { }
}
