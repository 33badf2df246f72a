// Stand-in for the maker's SoftSysMain screens (balance follow-up and invoices): each a plain window; the client sets the title.
using DevExpress.XtraEditors;

namespace SoftSysMain
{
    public class FrmBalanceInfoToExcel_PayableInfoFollowCheck : XtraForm { }
    public class FrmBalanceInfoToExcel_ReceivableInfoFollow : XtraForm { }
    public class FrmBalanceInfoToExcel_ReceivableInfoFollow_HeXiao : XtraForm { }
    public class FrmBalanceInvoiceHK_Main : XtraForm { }
    public class FrmBalanceStockInJitBill : XtraForm { }
    public class FrmCustomerRelation : XtraForm { }
    public class FrmExchangerateFlie : XtraForm { }
    public class FrmOperateCostHKPayAbleInfo : XtraForm { }
    public class FrmOperateCostHKRecAbleInfo : XtraForm { }
    public class FrmServerSupplier : XtraForm { }
    public class TransportcopeinformationFollowuptable : XtraForm { }
    public class TransportcopeinformationFollowuptable_HeXiao : XtraForm { }
}
