// Stand-in for the maker's SalesSystem.Sales.O screens (warehouse operation): each a plain window; the client sets the title.
using DevExpress.XtraEditors;

namespace SalesSystem.Sales.O
{
    public class FrmDimension : XtraForm { }
    public class FrmMsgWareHouse : XtraForm { }
    public class FrmOPSRCL_New : XtraForm { }
    public class FrmScanMenuInfo : XtraForm { }
    public class FrmStockInMenu : XtraForm { }
    public class FrmStockMBA : XtraForm { }
    public class FrmStockOutMenu : XtraForm { }
}
