// Stand-in for the maker's SalesSystem.Sales.S screens (receivable and payable): each a plain window; the client sets the title.
using DevExpress.XtraEditors;

namespace SalesSystem.Sales.S
{
    public class FrmAPOptBaoXiao : XtraForm { }
    public class FrmAPOptHeXiao : XtraForm { }
    public class FrmARMenu : XtraForm { }
    public class FrmARMenuINQ : XtraForm { }
    public class FrmARMenu_prilelin : XtraForm { }
    public class FrmARPer : XtraForm { }
    public class FrmARdeclareJiz : XtraForm { }
    public class FrmBalanceForMultDates : XtraForm { }
    public class FrmDriverAnotherCharge : XtraForm { }
    public class FrmSalesPerAdj : XtraForm { }
    public class FrmSalesPerGiveOut : XtraForm { }
    public class FrmSalesPerGiveOut_Seach2 : XtraForm { }
    public class FrmSaleszPerOverdue_Payment : XtraForm { }
    public class FrmStockMBAForDayCharge : XtraForm { }
    public class FrmStockWayBillValueAddFee : XtraForm { }
}
