// Stand-in for the maker's SalesSystem.Sales.C screens (customer service): each a plain window; the client sets the title.
using DevExpress.XtraEditors;

namespace SalesSystem.Sales.C
{
    public class FrmBookingInfo : XtraForm { }
    public class FrmCustBookWork : XtraForm { }
    public class FrmOptCostMenu : XtraForm { }
    public class FrmOptCostMenu_Car : XtraForm { }
    public class FrmOptJiZhong : XtraForm { }
    public class FrmSalesCust : XtraForm { }
    public class FrmSalesCustBusiness : XtraForm { }
}
