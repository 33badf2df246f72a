// Stand-in for the maker's SalesSystem.Sales.D screens (daily reports and analyses): each a plain window; the client sets the title.
using DevExpress.XtraEditors;

namespace SalesSystem.Sales.D
{
    public class FrmAddValue : XtraForm { }
    public class FrmBalCustRouteAnyCost : XtraForm { }
    public class FrmBillCustInq : XtraForm { }
    public class FrmBillCustRanking : XtraForm { }
    public class FrmCarTrendsList : XtraForm { }
    public class FrmCarpoolAnalysis : XtraForm { }
    public class FrmCostAnalysisTable : XtraForm { }
    public class FrmCostSummanyInfo : XtraForm { }
    public class FrmCustReceiptProFitAny : XtraForm { }
    public class FrmCustStatistics : XtraForm { }
    public class FrmFixedForAverage : XtraForm { }
    public class FrmINQ01 : XtraForm { }
    public class FrmINQ02 : XtraForm { }
    public class FrmINQ03 : XtraForm { }
    public class FrmINQ04 : XtraForm { }
    public class FrmINQ05 : XtraForm { }
    public class FrmINQBillCust : XtraForm { }
    public class FrmINQBillCust_Day : XtraForm { }
    public class FrmINQBillCust_Day_ByUser : XtraForm { }
    public class FrmINQBillCust_MainSale : XtraForm { }
    public class FrmInOutStock : XtraForm { }
    public class FrmNetworkWide : XtraForm { }
    public class FrmOilCardInfo : XtraForm { }
    public class FrmOptCollect : XtraForm { }
    public class FrmOptCollect_New : XtraForm { }
    public class FrmOrderSearch : XtraForm { }
    public class FrmProfitBalance : XtraForm { }
    public class FrmRouteReceiptProFitAny : XtraForm { }
    public class FrmSalesPerForIssueMain : XtraForm { }
    public class FrmStockMBAByCust : XtraForm { }
    public class FrmStockReport : XtraForm { }
    public class FrmStowageRateReport : XtraForm { }
    public class FrmSupplierSumSelect : XtraForm { }
    public class FrmTCList : XtraForm { }
    public class FrmTCList_Cust : XtraForm { }
    public class FrmTCList_Day : XtraForm { }
    public class FrmTCList_Dispatch : XtraForm { }
    public class FrmTrafficCompanySum : XtraForm { }
    public class FrmTrainSumSelect : XtraForm { }
    public class FrmTrainbalance : XtraForm { }
    public class FrmValueAnalysis : XtraForm { }
    public class FrmVehicleDis : XtraForm { }
    public class FrmWayBillSummaryFee : XtraForm { }
}
