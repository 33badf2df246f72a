// Stand-in for the maker's SalesSystem.Sales.K screens (base records of transport): each a plain window; the client sets the title.
using DevExpress.XtraEditors;

namespace SalesSystem.Sales.K
{
    public class FrmBaseAddressInfo : XtraForm { }
    public class FrmOverseasData : XtraForm { }
    public class FrmPartTimeInfo : XtraForm { }
    public class FrmPartTimeInfoForNI : XtraForm { }
    public class FrmScan : XtraForm { }
    public class FrmStock : XtraForm { }
    public class FrmTransCom : XtraForm { }
    public class FrmTruckManageFee : XtraForm { }
    public class FrmTruckQuote : XtraForm { }
    public class FrmVPPlanMenu : XtraForm { }
    public class FrmVehicle : XtraForm { }
    public class FrmVenSupplier : XtraForm { }
    public class FrmWelratra : XtraForm { }
}
