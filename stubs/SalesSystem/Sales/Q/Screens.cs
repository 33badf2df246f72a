// Stand-in for the maker's SalesSystem.Sales.Q screens (quotations and sales commission): each a plain window; the client sets the title.
using DevExpress.XtraEditors;

namespace SalesSystem.Sales.Q
{
    public class FrmBaseRoute : XtraForm { }
    public class FrmRouteCostMenu : XtraForm { }
    public class FrmSalesInQ : XtraForm { }
    public class FrmSalesPerMenu : XtraForm { }
    public class FrmSalesPerSearch : XtraForm { }
    public class FrmStockOffer : XtraForm { }
}
