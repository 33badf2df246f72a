// Stand-in for the maker's SalesSystem.Sales.Financial_Center screens (finance centre): each a plain window; the client sets the title.
using DevExpress.XtraEditors;

namespace SalesSystem.Sales.Financial_Center
{
    public class FrmAcInv : XtraForm { }
    public class FrmAcInv_Inq : XtraForm { }
    public class FrmAcInv_Inq1 : XtraForm { }
    public class FrmAcInv_Inq2 : XtraForm { }
    public class FrmAcInv_Inq3 : XtraForm { }
    public class FrmAcSalesInfo : XtraForm { }
    public class FrmAcSalesSummary : XtraForm { }
    public class FrmAcctCustInfo : XtraForm { }
    public class FrmCustomsFee : XtraForm { }
    public class FrmDriverFee : XtraForm { }
    public class FrmOptSummary : XtraForm { }
    public class FrmStockFee : XtraForm { }
    public class FrmSupplierArchives : XtraForm { }
    public class FrmTruckTotalFee : XtraForm { }
}
